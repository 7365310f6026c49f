/*
 * Declares the COM interop surface of the fiscal printer control. The dual interface
 * _MivolixFPControl holds the reported values and the commands, each command returning a short.
 * The control calls FPError on its sinks through the dispatch-only source interface
 * __MivolixFPControl. __MivolixFPControl_Event lets .NET code subscribe ref-code delegates,
 * through the provider class that its ComEventInterface attribute names. That provider's accessors
 * forward to add_FPError and remove_FPError, and when it is finalized its Cleanup unadvises the
 * registered sink helpers.
 */
namespace MelreRa
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// A ComImport interface like this one is laid out as a dual vtable in declaration order, so
    /// members must not be reordered, inserted or removed unless the control's type library
    /// matches.
    /// </summary>
    [ComImport, Guid("C06D16AB-628C-48B3-AC09-198516AD3133"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _MivolixFPControl
    {
        [DispId(1745035914)]
        string LastCurrentFirmwareVersion { get; }
        [DispId(1745035913)]
        short LastCurrentFirmwareBuildNumber { get; }
        [DispId(1745035912)]
        string LastSDFirmwareFilename { get; }
        [DispId(1745035911)]
        decimal LastSDFirmwareSize { get; }
        [DispId(1745035910)]
        int LastResultCode { get; }
        [DispId(1745035909)]
        string LastUUIDOrPassphrase { get; }
        [DispId(1745036142)]
        short LastNumberOfSentEReceiptFiles { get; }
        [DispId(1745036335)]
        short LastNumRemainingCodes { get; }
        [DispId(1745036334)]
        string LastInstantLotteryVersion { get; }
        [DispId(1745036333)]
        short LastLastCodesRequestResult { get; }
        [DispId(1745036332)]
        string LastLastCodesRequestSubError { get; }
        [DispId(1745036331)]
        bool contentReadingMultiMode { get; set; }
        [DispId(1745036330)]
        bool LastCorsOriginSupported { get; }
        [DispId(1745036329)]
        string LastCorsOrigin { get; }
        [DispId(1745036328)]
        decimal LastLotteryThresholdAmount { get; }
        [DispId(1745036327)]
        short LastCashPaymentLotteryRule { get; }
        [DispId(1745036326)]
        short LastChequePaymentLotteryRule { get; }
        [DispId(1745036325)]
        short LastElectronicPaymentLotteryRule { get; }
        [DispId(1745036324)]
        short LastTicketPaymentLotteryRule { get; }
        [DispId(1745036323)]
        short LastNotPaidPaymentLotteryRule { get; }
        [DispId(1745036322)]
        short LastPayDiscountLotteryRule { get; }
        [DispId(1745036321)]
        short LastPersonalTaxCodeLotteryRule { get; }
        [DispId(1745036320)]
        short LastBusinessTaxCodeLotteryRule { get; }
        [DispId(1745036526)]
        string ExtendedLicenseLottery { get; set; }
        [DispId(1745036525)]
        string ExtendedLotteryLicense { get; set; }
        short sendElectronicPayOfflineTransDetails(short operatorCode, short dateDD, short dateMM, short dateYY, short timeHH, short timeMM, short timeSS, decimal amount, enum_EPS_TRANS_CODE_TYPE transCodeType, string transCode, string spare);
        short opReadTotaleFinanziarioRepartoResi(enumEPS_PERIODO period, short departmentCode);
        short opReadTotaleFinanziarioRepartoAnnulli(enumEPS_PERIODO period, short departmentCode);
        short progWebServerConfigurationExt2(string webServerUserID, string webServerPassword, short webServerSSLMode, short webSocketMode, string corsOrigin);
        short progInstantLotteryActivationDate(short dateDD, short dateMM, short dateYY, string spare);
        short progLotteryParticipationCriteria(short dateDD, short dateMM, short dateYY, decimal lotteryThresholdAmount, short cashPaymentLotteryRule, short chequePaymentLotteryRule, short electronicPaymentLotteryRule, short ticketPaymentLotteryRule, short notPaidLotteryRule, short paymentDiscountLotteryRule, short personalTaxCodeLotteryRule, short businessTaxCodeLotteryRule, string spare);
        short readInstantLotteryActivationDate(string spare);
        short readLotteryParticipationCriteria(string requestType, string spare);
        short authorizeSales(short operatorCode, decimal amount, string description32, enumPAYMENT_TYPE typePayment, short indexPayment, enumEPS_ALIGNLIGHT textAlignment, string spare);
        short readEmissionModeAndEReceiptTransmissionStatus(short operatorCode, string tillId, short zReportNumber, short dateDD, short dateMM, short dateYY, string requestType, string spare);
        short SetEReceiptCustomerDetails(short operatorCode, enum_EPS_EREC_CUSTOMER_ID_TYPE customerIDType, string customerID, string spare);
        short SetDocumentEmissionMode(short operatorCode, enum_EPS_DOC_EMISSION_TYPES documentEmissionTypes, enum_EPS_DOC_EMISSION_VALIDITY documentEmissionValidity, string spare);
    }

    /// <summary>
    /// IDispatch-only; an object advised for this interface receives FPError with both codes by
    /// reference, so the sink can change them for the control.
    /// </summary>
    [ComImport, Guid("17ACBA53-6EF4-46CC-9BA6-0BE95B78BEF2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible)]
    public interface __MivolixFPControl
    {
        void FPError(ref short _XF, ref int _YF);
    }

    /// <summary>
    /// Shares its name with the (object, event) delegate in AxMelreRa but takes the codes by
    /// reference; code importing both namespaces must qualify it, as the tests do.
    /// </summary>
    [ComVisible(false)]
    public delegate void __MivolixFPControl_FPErrorEventHandler(ref short _XF, ref int _YF);

    /// <summary>
    /// ActiveXSite.EventProvider builds the provider named here with the source object, and each
    /// handler added to FPError becomes a sink advised on that source.
    /// </summary>
    [ComEventInterface(typeof(__MivolixFPControl), typeof(__MivolixFPControl_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __MivolixFPControl_Event
    {
        event __MivolixFPControl_FPErrorEventHandler FPError;
    }

    internal sealed partial class __MivolixFPControl_EventProvider
    {
        event __MivolixFPControl_FPErrorEventHandler __MivolixFPControl_Event.FPError
        {
            add { this.add_FPError(value); }
            remove { this.remove_FPError(value); }
        }

        private void Cleanup()
        {
            // The whole teardown holds the provider's own monitor and releases it in finally, so
            // it cannot interleave with other code that locks the same provider.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Helpers are unadvised in list order; an exception from any Unadvise is
                    // swallowed and skips the remaining helpers and the release.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __MivolixFPControl_SinkHelper sink = (__MivolixFPControl_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    // ReleaseComObject throws ArgumentException for an object that is not a COM
                    // object, such as a FiscalPrinterStandIn, and the catch swallows it after
                    // every sink is unadvised.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs Cleanup when the garbage collector finalizes a provider, so sinks still advised at
        /// that point are unadvised on the finalizer thread.
        /// </summary>
        ~__MivolixFPControl_EventProvider()
        {
            this.Cleanup();
        }
    }

    /// <summary>
    /// Has no members, like several enums below; callers pass any value by casting a number, as
    /// (enum_EPS_TRANS_CODE_TYPE)1 in the example.
    /// </summary>
    public enum enum_EPS_TRANS_CODE_TYPE
    {
    }

    public enum enumEPS_PERIODO
    {
    }

    public enum enumPAYMENT_TYPE
    {
        /// <summary>
        /// The only named value, and the payment type the short authorizeSales overload sends, as
        /// AttachedTests checks.
        /// </summary>
        EPS_PAY_TYPE_CASH = 0
    }

    public enum enumEPS_ALIGNLIGHT
    {
        EPS_CASHALIGNLIGHT = 0
    }

    public enum enum_EPS_EREC_CUSTOMER_ID_TYPE
    {
    }

    public enum enum_EPS_DOC_EMISSION_TYPES
    {
    }

    public enum enum_EPS_DOC_EMISSION_VALIDITY
    {
    }
}
