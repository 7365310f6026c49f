#pragma warning disable 1591

namespace AxMelreRa
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// Represents the Mivolix Fiscal Printer 2 ActiveX control
    /// </summary>
    public partial class AxMivolixFPControl : AxHost
    {
        /// <summary>
        /// DispId ties this property to a fixed dispatch member id on the control.
        /// DesignerSerializationVisibility.Hidden keeps the Forms designer from writing the value
        /// into generated InitializeComponent code, so the value only comes from the live control
        /// at run time and never from saved designer state.
        /// </summary>
        [
        DispId(1745035914),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.String LastCurrentFirmwareVersion
        {
            get
            {
                // Same guard as every member here: when ocx is null there is no control to ask, so
                // the call throws. ActiveXInvokeKind.PropertyGet marks the failure as a read, and
                // the string names the property in the exception.
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastCurrentFirmwareVersion", AxHost.ActiveXInvokeKind.PropertyGet); }
                // Nothing is cached in this class; each read goes to the control at the moment of
                // the call, so two reads can return different values if the control changes in
                // between.
                return ocx.LastCurrentFirmwareVersion;
            }
        }
        [
        DispId(1745035913),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual short LastCurrentFirmwareBuildNumber
        {
            get
            {
                // Read-only like most properties here: there is no setter, so callers cannot
                // assign it through this wrapper.
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastCurrentFirmwareBuildNumber", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastCurrentFirmwareBuildNumber;
            }
        }
        [
        DispId(1745035912),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.String LastSDFirmwareFilename
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastSDFirmwareFilename", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastSDFirmwareFilename;
            }
        }
        [
        DispId(1745035911),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual decimal LastSDFirmwareSize
        {
            get
            {
                // Returned as decimal, exactly as the control hands it back; no scaling or
                // rounding happens in the wrapper.
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastSDFirmwareSize", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastSDFirmwareSize;
            }
        }
        [
        DispId(1745035910),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual int LastResultCode
        {
            get
            {
                // Pass-through read of an int, the only property in this class with that type; the
                // value is returned unchanged.
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastResultCode", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastResultCode;
            }
        }
        [
        DispId(1745035909),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.String LastUUIDOrPassphrase
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastUUIDOrPassphrase", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastUUIDOrPassphrase;
            }
        }
        [
        DispId(1745036142),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual short LastNumberOfSentEReceiptFiles
        {
            get
            {
                // Pass-through read of a short count; the wrapper neither checks its range nor
                // converts it.
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastNumberOfSentEReceiptFiles", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastNumberOfSentEReceiptFiles;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036335),
        ]
        public virtual short LastNumRemainingCodes
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastNumRemainingCodes", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastNumRemainingCodes;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036334),
        ]
        public virtual System.String LastInstantLotteryVersion
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastInstantLotteryVersion", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastInstantLotteryVersion;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036333),
        ]
        public virtual short LastLastCodesRequestResult
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastLastCodesRequestResult", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastLastCodesRequestResult;
            }
        }
        [
        DispId(1745036332),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.String LastLastCodesRequestSubError
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastLastCodesRequestSubError", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastLastCodesRequestSubError;
            }
        }
        /// <summary>
        /// One of the few read-write properties in this class; both accessors guard on ocx, so the
        /// value can only be read or changed while a control is attached.
        /// </summary>
        [
        DispId(1745036331),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool contentReadingMultiMode
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("contentReadingMultiMode", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.contentReadingMultiMode;
            }
            set
            {
                // The set guard reports ActiveXInvokeKind.PropertySet, so an exception raised here
                // can be told apart from a failed read of the same property.
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("contentReadingMultiMode", AxHost.ActiveXInvokeKind.PropertySet); }
                // The assigned value goes straight to the control with no validation or local
                // copy, so the next get returns whatever the control reports.
                ocx.contentReadingMultiMode = value;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036330),
        ]
        public virtual bool LastCorsOriginSupported
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastCorsOriginSupported", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastCorsOriginSupported;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036329),
        ]
        public virtual System.String LastCorsOrigin
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastCorsOrigin", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastCorsOrigin;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036328),
        ]
        public virtual decimal LastLotteryThresholdAmount
        {
            get
            {
                // Returned as decimal without conversion, like the other monetary values in this
                // class.
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastLotteryThresholdAmount", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastLotteryThresholdAmount;
            }
        }
        [
        DispId(1745036327),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public virtual short LastCashPaymentLotteryRule
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastCashPaymentLotteryRule", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastCashPaymentLotteryRule;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036326),
        ]
        public virtual short LastChequePaymentLotteryRule
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastChequePaymentLotteryRule", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastChequePaymentLotteryRule;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036325),
        ]
        public virtual short LastElectronicPaymentLotteryRule
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastElectronicPaymentLotteryRule", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastElectronicPaymentLotteryRule;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036324),
        ]
        public virtual short LastTicketPaymentLotteryRule
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastTicketPaymentLotteryRule", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastTicketPaymentLotteryRule;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036323),
        ]
        public virtual short LastNotPaidPaymentLotteryRule
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastNotPaidPaymentLotteryRule", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastNotPaidPaymentLotteryRule;
            }
        }
        [
        DispId(1745036322),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public virtual short LastPayDiscountLotteryRule
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastPayDiscountLotteryRule", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastPayDiscountLotteryRule;
            }
        }
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036321),
        ]
        public virtual short LastPersonalTaxCodeLotteryRule
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastPersonalTaxCodeLotteryRule", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastPersonalTaxCodeLotteryRule;
            }
        }
        [
        DispId(1745036320),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        ]
        public virtual short LastBusinessTaxCodeLotteryRule
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LastBusinessTaxCodeLotteryRule", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.LastBusinessTaxCodeLotteryRule;
            }
        }
        /// <summary>
        /// Has a different DispId from ExtendedLotteryLicense below, so the two are separate
        /// members on the control; writing one does not set the other through this wrapper.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1745036526),
        ]
        public virtual String ExtendedLicenseLottery
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("ExtendedLicenseLottery", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.ExtendedLicenseLottery;
            }
            set
            {
                // Write guard: a set while ocx is null throws rather than keeping the string for
                // later.
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("ExtendedLicenseLottery", AxHost.ActiveXInvokeKind.PropertySet); }
                ocx.ExtendedLicenseLottery = value;
            }
        }
        /// <summary>
        /// Read-write pair to ExtendedLicenseLottery above but a separate dispatch id, so each name
        /// reaches its own member on the control.
        /// </summary>
        [
        DispId(1745036525),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.String ExtendedLotteryLicense
        {
            get
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("ExtendedLotteryLicense", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.ExtendedLotteryLicense;
            }
            set
            {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("ExtendedLotteryLicense", AxHost.ActiveXInvokeKind.PropertySet); }
                ocx.ExtendedLotteryLicense = value;
            }
        }
        /// <summary>
        /// Custom add and remove accessors keep FPError subscribers in the fpErrorHandlers delegate
        /// field instead of a compiler-generated backing field.
        /// </summary>
        public event AxMelreRa.__MivolixFPControl_FPErrorEventHandler FPError
        {
            // Synchronized locks on this instance for the duration of the accessor, so concurrent
            // subscribe and unsubscribe calls cannot lose a handler in the read-combine-write of
            // the delegate field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate combine: when no handler is stored yet, the field simply becomes value;
                // adding the same handler twice stores it twice.
                fpErrorHandlers += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removes the last matching occurrence; removing a handler that is not present
                // leaves the list unchanged, and removing the final one leaves fpErrorHandlers
                // null.
                fpErrorHandlers -= value;
            }
        }

        /// <summary>
        /// Sends the electronic pay offline transactions
        /// </summary>
        public virtual short sendElectronicPayOfflineTransDetails(short operatorCode, short dateDD,
            short dateMM, short dateYY, short timeHH, short timeMM, short timeSS, decimal amount,
            MelreRa.enum_EPS_TRANS_CODE_TYPE transCodeType, System.String transCode)
        {
            // The guard runs before the argument array is built, so no reflection work is done
            // when there is no control.
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("sendElectronicPayOfflineTransDetails", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Missing Args: spare

            object[] _args =
                {
                    operatorCode,
                    dateDD,
                    dateMM,
                    dateYY,
                    timeHH,
                    timeMM,
                    timeSS,
                    amount,
                    transCodeType,
                    transCode,
                    "0000000000000000"
                };

            // The array above mirrors the eleven-parameter overload position by position and ends
            // with a fixed sixteen-character string in the spare slot. Reflection matches
            // arguments by position only, so moving an entry would send a value to the wrong
            // parameter or fail type conversion.
            System.Type TempType = typeof(MelreRa._MivolixFPControl);
            // GetMethod(string) looks the member up by name on the interop interface and expects a
            // single match; more than one public method of that name would make it throw
            // AmbiguousMatchException.
            System.Reflection.MethodInfo TempMethod = TempType.GetMethod("sendElectronicPayOfflineTransDetails");
            // MethodInfo.Invoke wraps any exception thrown by the called method in
            // TargetInvocationException, unlike the direct-call overload below. The cast unboxes
            // the result, so the control must return a boxed short.
            short returnObj = (short)TempMethod.Invoke(ocx, _args);

            return returnObj;
        }
        /// <summary>
        /// Full overload: calls the control's typed member directly, so exceptions from the control
        /// reach the caller unwrapped, and the caller chooses the spare value.
        /// </summary>
        public virtual short sendElectronicPayOfflineTransDetails(short operatorCode, short dateDD, short dateMM, short dateYY, short timeHH, short timeMM, short timeSS, decimal amount, MelreRa.enum_EPS_TRANS_CODE_TYPE transCodeType, System.String transCode, System.String spare)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("sendElectronicPayOfflineTransDetails", AxHost.ActiveXInvokeKind.MethodInvoke); }
            short retval = ocx.sendElectronicPayOfflineTransDetails(operatorCode, dateDD, dateMM, dateYY, timeHH, timeMM, timeSS, amount, transCodeType, transCode, spare);
            return retval;
        }
        public virtual short opReadTotaleFinanziarioRepartoResi(MelreRa.enumEPS_PERIODO period, short departmentCode)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("opReadTotaleFinanziarioRepartoResi", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // The short result from the control is passed back unchanged; the period enum and
            // department code are forwarded without any range check.
            short retval = ocx.opReadTotaleFinanziarioRepartoResi(period, departmentCode);
            return retval;
        }
        public virtual short opReadTotaleFinanziarioRepartoAnnulli(MelreRa.enumEPS_PERIODO period, short departmentCode)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("opReadTotaleFinanziarioRepartoAnnulli", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Same shape as the method above, calling the control's member for the other kind of
            // total; the result is returned as given.
            short retval = ocx.opReadTotaleFinanziarioRepartoAnnulli(period, departmentCode);
            return retval;
        }
        public virtual short progWebServerConfigurationExt2(System.String webServerUserID, System.String webServerPassword, short webServerSSLMode, short webSocketMode, System.String corsOrigin)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("progWebServerConfigurationExt2", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // All five values, including the user id and password strings, are forwarded
            // unchanged; the returned short is the control's result.
            short retval = ocx.progWebServerConfigurationExt2(webServerUserID, webServerPassword, webServerSSLMode, webSocketMode, corsOrigin);
            return retval;
        }
        /// <summary>
        /// Set the Instant Lottery activation date command
        /// </summary>
        public virtual short progInstantLotteryActivationDate(short dateDD, short dateMM, short dateYY)
        {
            // Guard first; the three date parts are forwarded as separate shorts, and no date
            // validation happens in the wrapper.
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("progInstantLotteryActivationDate", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Missing Args: spare
            object[] _args =
                {
                    dateDD,
                    dateMM,
                    dateYY,
                    ""
                };

            // The four-element array holds the day, month and year in that order, followed by an
            // empty string for spare, matching the four-parameter overload below.
            System.Type TempType = typeof(MelreRa._MivolixFPControl);
            System.Reflection.MethodInfo TempMethod = TempType.GetMethod("progInstantLotteryActivationDate");
            // Late-bound call; a failure inside the control surfaces as TargetInvocationException,
            // and the unboxing cast expects a short result.
            short returnObj = (short)TempMethod.Invoke(ocx, _args);

            return returnObj;
        }
        /// <summary>
        /// Set the Instant Lottery activation date command
        /// </summary>
        public virtual short progInstantLotteryActivationDate(short dateDD, short dateMM, short dateYY, System.String spare)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("progInstantLotteryActivationDate", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Direct typed call with the caller's own spare string.
            short retval = ocx.progInstantLotteryActivationDate(dateDD, dateMM, dateYY, spare);
            return retval;
        }
        /// <summary>
        /// Set the Lottery Participation Criteria command
        /// </summary>
        public virtual short progLotteryParticipationCriteria(short dateDD, short dateMM, short dateYY, decimal lotteryThresholdAmount, short cashPaymentLotteryRule, short chequePaymentLotteryRule, short electronicPaymentLotteryRule, short ticketPaymentLotteryRule, short notPaidLotteryRule, short paymentDiscountLotteryRule, short personalTaxCodeLotteryRule, short businessTaxCodeLotteryRule)
        {
            // The thirteen argument positions must line up exactly with the full overload: three
            // date parts, the decimal threshold, eight rule shorts, then spare.
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("progLotteryParticipationCriteria", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Missing Args: spare
            object[] _args =
                {
                    dateDD,
                    dateMM,
                    dateYY,
                    lotteryThresholdAmount,
                    cashPaymentLotteryRule,
                    chequePaymentLotteryRule,
                    electronicPaymentLotteryRule,
                    ticketPaymentLotteryRule,
                    notPaidLotteryRule,
                    paymentDiscountLotteryRule,
                    personalTaxCodeLotteryRule,
                    businessTaxCodeLotteryRule,
                    ""
                };

            // Reflection lookup by name on the interface type; the array built above supplies an
            // empty string as the thirteenth argument.
            System.Type TempType = typeof(MelreRa._MivolixFPControl);
            System.Reflection.MethodInfo TempMethod = TempType.GetMethod("progLotteryParticipationCriteria");
            // The result is cast from object to short; exceptions from the control arrive wrapped
            // in TargetInvocationException.
            short returnObj = (short)TempMethod.Invoke(ocx, _args);

            return returnObj;
        }
        /// <summary>
        /// Set the Lottery Participation Criteria command
        /// </summary>
        public virtual short progLotteryParticipationCriteria(short dateDD, short dateMM, short dateYY, decimal lotteryThresholdAmount, short cashPaymentLotteryRule, short chequePaymentLotteryRule, short electronicPaymentLotteryRule, short ticketPaymentLotteryRule, short notPaidLotteryRule, short paymentDiscountLotteryRule, short personalTaxCodeLotteryRule, short businessTaxCodeLotteryRule, System.String spare)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("progLotteryParticipationCriteria", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Direct call forwarding all thirteen values in declaration order; the wrapper does no
            // checking of the threshold or the rule codes.
            short retval = ocx.progLotteryParticipationCriteria(dateDD, dateMM, dateYY, lotteryThresholdAmount, cashPaymentLotteryRule, chequePaymentLotteryRule, electronicPaymentLotteryRule, ticketPaymentLotteryRule, notPaidLotteryRule, paymentDiscountLotteryRule, personalTaxCodeLotteryRule, businessTaxCodeLotteryRule, spare);
            return retval;
        }
        /// <summary>
        /// Read Instant Lottery Activation Date command
        /// </summary>
        public virtual short readInstantLotteryActivationDate()
        {
            // This overload takes no arguments of its own; the single array entry below fills the
            // spare parameter with an empty string.
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("readInstantLotteryActivationDate", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Missing Args: spare
            object[] _args =
                {
                    ""
                };

            // Because spare is the only parameter, the invoke array has exactly one element; a
            // different count would make Invoke throw TargetParameterCountException.
            System.Type TempType = typeof(MelreRa._MivolixFPControl);
            System.Reflection.MethodInfo TempMethod = TempType.GetMethod("readInstantLotteryActivationDate");
            short returnObj = (short)TempMethod.Invoke(ocx, _args);

            return returnObj;
        }
        /// <summary>
        /// Read Instant Lottery Activation Date command
        /// </summary>
        public virtual short readInstantLotteryActivationDate(System.String spare)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("readInstantLotteryActivationDate", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Typed call with the caller's spare value; the returned short is handed back
            // unchanged.
            short retval = ocx.readInstantLotteryActivationDate(spare);
            return retval;
        }
        /// <summary>
        /// Read current or future rules for the participation code lottery to be performed at each fiscal transaction
        /// </summary>
        public virtual short readLotteryParticipationCriteria(System.String requestType)
        {
            // requestType is forwarded as given. For example readLotteryParticipationCriteria("X")
            // builds the array {"X", ""}, the same as calling the two-argument overload with an
            // empty spare.
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("readLotteryParticipationCriteria", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Missing Args: spare
            object[] _args =
                {
                    requestType,
                    ""
                };

            // Late-bound lookup of the member by name; the two-element array above must match its
            // parameter count.
            System.Type TempType = typeof(MelreRa._MivolixFPControl);
            System.Reflection.MethodInfo TempMethod = TempType.GetMethod("readLotteryParticipationCriteria");
            short returnObj = (short)TempMethod.Invoke(ocx, _args);

            return returnObj;
        }
        /// <summary>
        /// Read current or future rules for the participation code lottery to be performed at each fiscal transaction
        /// </summary>
        public virtual short readLotteryParticipationCriteria(System.String requestType, System.String spare)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("readLotteryParticipationCriteria", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Direct call; requestType and spare go through unchanged.
            short retval = ocx.readLotteryParticipationCriteria(requestType, spare);
            return retval;
        }
        /// <summary>
        /// Short overload that fills five trailing arguments with defaults: an empty description,
        /// cash payment type, index 1, the cash alignment value and an empty spare.
        /// </summary>
        public virtual short authorizeSales(short operatorCode, decimal amount)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("authorizeSales", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Set default values for missing optional arguments
            // Missing Args: spare, typePayment, indexPayment, textAlignment, description32
            object[] _args =
                {
                    operatorCode,
                    amount,
                    "",
                    MelreRa.enumPAYMENT_TYPE.EPS_PAY_TYPE_CASH,
                    (short)1,
                    MelreRa.enumEPS_ALIGNLIGHT.EPS_CASHALIGNLIGHT,
                    ""
                };

            // The array above follows the full overload's parameter order, not the order listed in
            // the note above it. authorizeSales(3, 12.50m) sends {3, 12.50, "", EPS_PAY_TYPE_CASH,
            // (short)1, EPS_CASHALIGNLIGHT, ""}, so description32 comes third and spare last.
            System.Type TempType = typeof(MelreRa._MivolixFPControl);
            System.Reflection.MethodInfo TempMethod = TempType.GetMethod("authorizeSales");
            // Unboxes the control's result to short; a failure inside the control reaches the
            // caller as TargetInvocationException rather than the original exception.
            short returnObj = (short)TempMethod.Invoke(ocx, _args);

            return returnObj;
        }
        /// <summary>
        /// Full overload: description32 comes before the payment type, index and alignment, and
        /// spare is last. This order differs from the default list in the note above, so positional
        /// callers should follow this signature.
        /// </summary>
        public virtual short authorizeSales(short operatorCode, decimal amount, System.String description32, MelreRa.enumPAYMENT_TYPE typePayment, short indexPayment, MelreRa.enumEPS_ALIGNLIGHT textAlignment, System.String spare)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("authorizeSales", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Direct typed call; none of the seven values is checked or adjusted by the wrapper.
            short retval = ocx.authorizeSales(operatorCode, amount, description32, typePayment, indexPayment, textAlignment, spare);
            return retval;
        }
        /// <summary>
        /// Reads operating mode together with information about electronic receipt transmissions
        /// </summary>
        public virtual short readEmissionModeAndEReceiptTransmissionStatus(short operatorCode, System.String tillId, short zReportNumber, short dateDD, short dateMM, short dateYY, System.String requestType)
        {
            // Guard first; this overload fills only spare with an empty string and forwards all
            // seven of the caller's values.
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("readEmissionModeAndEReceiptTransmissionStatus", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Set default values for missing optional arguments
            // Missing Args: spare
            object[] _args =
                {
                    operatorCode,
                    tillId,
                    zReportNumber,
                    dateDD,
                    dateMM,
                    dateYY,
                    requestType,
                    ""
                };

            // Eight-element array: operator, till id, report number, day, month, year, request
            // type, then the empty spare, matching the full overload.
            System.Type TempType = typeof(MelreRa._MivolixFPControl);
            System.Reflection.MethodInfo TempMethod = TempType.GetMethod("readEmissionModeAndEReceiptTransmissionStatus");
            // Result unboxed to short; errors from the control come back wrapped by reflection.
            short returnObj = (short)TempMethod.Invoke(ocx, _args);

            return returnObj;
        }
        /// <summary>
        /// Reads operating mode together with information about electronic receipt transmissions
        /// </summary>
        public virtual short readEmissionModeAndEReceiptTransmissionStatus(short operatorCode, System.String tillId, short zReportNumber, short dateDD, short dateMM, short dateYY, System.String requestType, System.String spare)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("readEmissionModeAndEReceiptTransmissionStatus", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Direct call with the caller's spare; the result is returned unchanged.
            short retval = ocx.readEmissionModeAndEReceiptTransmissionStatus(operatorCode, tillId, zReportNumber, dateDD, dateMM, dateYY, requestType, spare);
            return retval;
        }
        /// <summary>
        /// Sends the customer ID
        /// </summary>
        public virtual short SetEReceiptCustomerDetails(short operatorCode, MelreRa.enum_EPS_EREC_CUSTOMER_ID_TYPE customerIDType, System.String customerID)
        {
            // The customer ID type enum and ID string are forwarded as given; the array adds an
            // empty string for spare.
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("SetEReceiptCustomerDetails", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Missing Args: spare
            object[] _args =
                {
                    operatorCode,
                    customerIDType,
                    customerID,
                    ""
                };

            // Lookup by name on the interface; the four-element array must match the four
            // parameters of the full member.
            System.Type TempType = typeof(MelreRa._MivolixFPControl);
            System.Reflection.MethodInfo TempMethod = TempType.GetMethod("SetEReceiptCustomerDetails");
            short returnObj = (short)TempMethod.Invoke(ocx, _args);

            return returnObj;
        }
        /// <summary>
        /// Sends the customer ID
        /// </summary>
        public virtual short SetEReceiptCustomerDetails(short operatorCode, MelreRa.enum_EPS_EREC_CUSTOMER_ID_TYPE customerIDType, System.String customerID, System.String spare)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("SetEReceiptCustomerDetails", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Direct typed call; spare is whatever the caller passes.
            short retval = ocx.SetEReceiptCustomerDetails(operatorCode, customerIDType, customerID, spare);
            return retval;
        }
        /// <summary>
        /// Sets the document emission type and validity
        /// </summary>
        public virtual short SetDocumentEmissionMode(short operatorCode, MelreRa.enum_EPS_DOC_EMISSION_TYPES documentEmissionTypes, MelreRa.enum_EPS_DOC_EMISSION_VALIDITY documentEmissionValidity)
        {
            // Both enum values are forwarded as given, and the array appends an empty string for
            // spare.
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("SetDocumentEmissionMode", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Missing Args: spare
            object[] _args =
                {
                    operatorCode,
                    documentEmissionTypes,
                    documentEmissionValidity,
                    ""
                };

            // Late-bound lookup; the result below is cast from object to short.
            System.Type TempType = typeof(MelreRa._MivolixFPControl);
            System.Reflection.MethodInfo TempMethod = TempType.GetMethod("SetDocumentEmissionMode");
            short returnObj = (short)TempMethod.Invoke(ocx, _args);

            return returnObj;
        }
        /// <summary>
        /// Sets the document emission type and validity
        /// </summary>
        public virtual short SetDocumentEmissionMode(short operatorCode, MelreRa.enum_EPS_DOC_EMISSION_TYPES documentEmissionTypes, MelreRa.enum_EPS_DOC_EMISSION_VALIDITY documentEmissionValidity, System.String spare)
        {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("SetDocumentEmissionMode", AxHost.ActiveXInvokeKind.MethodInvoke); }
            // Direct call carrying the caller's spare; the control's short result is the return
            // value.
            short retval = ocx.SetDocumentEmissionMode(operatorCode, documentEmissionTypes, documentEmissionValidity, spare);
            return retval;
        }
    }
}
