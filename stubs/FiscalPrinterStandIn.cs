// Stand-in for the fiscal printer ActiveX control and the printer behind it (a device, not rebuilt).
// Every command returns 0, leaves that in LastResultCode and is kept in Journal with its arguments as
// they arrived; the values the printer reports are state a caller sets here. Its connection point
// serves MelreRa.__MivolixFPControl, and ReportError raises FPError on each advised sink.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using MelreRa;

    public class FiscalPrinterStandIn : _MivolixFPControl, IConnectionPointContainer, IConnectionPoint
    {
        public readonly List<Tuple<string, object[]>> Journal = new List<Tuple<string, object[]>>();
        private readonly SortedDictionary<int, __MivolixFPControl> sinks = new SortedDictionary<int, __MivolixFPControl>();
        private int nextCookie;

        public string LastCurrentFirmwareVersion { get; set; }
        public short LastCurrentFirmwareBuildNumber { get; set; }
        public string LastSDFirmwareFilename { get; set; }
        public decimal LastSDFirmwareSize { get; set; }
        public int LastResultCode { get; private set; }
        public string LastUUIDOrPassphrase { get; set; }
        public short LastNumberOfSentEReceiptFiles { get; set; }
        public short LastNumRemainingCodes { get; set; }
        public string LastInstantLotteryVersion { get; set; }
        public short LastLastCodesRequestResult { get; set; }
        public string LastLastCodesRequestSubError { get; set; }
        public bool contentReadingMultiMode { get; set; }
        public bool LastCorsOriginSupported { get; private set; }
        public string LastCorsOrigin { get; private set; }
        public decimal LastLotteryThresholdAmount { get; private set; }
        public short LastCashPaymentLotteryRule { get; private set; }
        public short LastChequePaymentLotteryRule { get; private set; }
        public short LastElectronicPaymentLotteryRule { get; private set; }
        public short LastTicketPaymentLotteryRule { get; private set; }
        public short LastNotPaidPaymentLotteryRule { get; private set; }
        public short LastPayDiscountLotteryRule { get; private set; }
        public short LastPersonalTaxCodeLotteryRule { get; private set; }
        public short LastBusinessTaxCodeLotteryRule { get; private set; }
        public string ExtendedLicenseLottery { get; set; }
        public string ExtendedLotteryLicense { get; set; }

        private short Record(string command, params object[] args)
        {
            Journal.Add(Tuple.Create(command, args));
            LastResultCode = 0;
            return 0;
        }

        public short sendElectronicPayOfflineTransDetails(short operatorCode, short dateDD, short dateMM, short dateYY, short timeHH, short timeMM, short timeSS, decimal amount, enum_EPS_TRANS_CODE_TYPE transCodeType, string transCode, string spare)
        {
            return Record("sendElectronicPayOfflineTransDetails", operatorCode, dateDD, dateMM, dateYY, timeHH, timeMM, timeSS, amount, transCodeType, transCode, spare);
        }

        public short opReadTotaleFinanziarioRepartoResi(enumEPS_PERIODO period, short departmentCode)
        {
            return Record("opReadTotaleFinanziarioRepartoResi", period, departmentCode);
        }

        public short opReadTotaleFinanziarioRepartoAnnulli(enumEPS_PERIODO period, short departmentCode)
        {
            return Record("opReadTotaleFinanziarioRepartoAnnulli", period, departmentCode);
        }

        public short progWebServerConfigurationExt2(string webServerUserID, string webServerPassword, short webServerSSLMode, short webSocketMode, string corsOrigin)
        {
            LastCorsOrigin = corsOrigin;
            LastCorsOriginSupported = true;
            return Record("progWebServerConfigurationExt2", webServerUserID, webServerPassword, webServerSSLMode, webSocketMode, corsOrigin);
        }

        public short progInstantLotteryActivationDate(short dateDD, short dateMM, short dateYY, string spare)
        {
            return Record("progInstantLotteryActivationDate", dateDD, dateMM, dateYY, spare);
        }

        public short progLotteryParticipationCriteria(short dateDD, short dateMM, short dateYY, decimal lotteryThresholdAmount, short cashPaymentLotteryRule, short chequePaymentLotteryRule, short electronicPaymentLotteryRule, short ticketPaymentLotteryRule, short notPaidLotteryRule, short paymentDiscountLotteryRule, short personalTaxCodeLotteryRule, short businessTaxCodeLotteryRule, string spare)
        {
            return Record("progLotteryParticipationCriteria", dateDD, dateMM, dateYY, lotteryThresholdAmount, cashPaymentLotteryRule, chequePaymentLotteryRule, electronicPaymentLotteryRule, ticketPaymentLotteryRule, notPaidLotteryRule, paymentDiscountLotteryRule, personalTaxCodeLotteryRule, businessTaxCodeLotteryRule, spare);
        }

        public short readInstantLotteryActivationDate(string spare)
        {
            return Record("readInstantLotteryActivationDate", spare);
        }

        public short readLotteryParticipationCriteria(string requestType, string spare)
        {
            // The criteria reported are those of the last programming command the journal holds.
            var programmed = Journal.FindLast(entry => entry.Item1 == "progLotteryParticipationCriteria");
            if (programmed != null)
            {
                object[] criteria = programmed.Item2;
                LastLotteryThresholdAmount = (decimal)criteria[3];
                LastCashPaymentLotteryRule = (short)criteria[4];
                LastChequePaymentLotteryRule = (short)criteria[5];
                LastElectronicPaymentLotteryRule = (short)criteria[6];
                LastTicketPaymentLotteryRule = (short)criteria[7];
                LastNotPaidPaymentLotteryRule = (short)criteria[8];
                LastPayDiscountLotteryRule = (short)criteria[9];
                LastPersonalTaxCodeLotteryRule = (short)criteria[10];
                LastBusinessTaxCodeLotteryRule = (short)criteria[11];
            }
            return Record("readLotteryParticipationCriteria", requestType, spare);
        }

        public short authorizeSales(short operatorCode, decimal amount, string description32, enumPAYMENT_TYPE typePayment, short indexPayment, enumEPS_ALIGNLIGHT textAlignment, string spare)
        {
            return Record("authorizeSales", operatorCode, amount, description32, typePayment, indexPayment, textAlignment, spare);
        }

        public short readEmissionModeAndEReceiptTransmissionStatus(short operatorCode, string tillId, short zReportNumber, short dateDD, short dateMM, short dateYY, string requestType, string spare)
        {
            return Record("readEmissionModeAndEReceiptTransmissionStatus", operatorCode, tillId, zReportNumber, dateDD, dateMM, dateYY, requestType, spare);
        }

        public short SetEReceiptCustomerDetails(short operatorCode, enum_EPS_EREC_CUSTOMER_ID_TYPE customerIDType, string customerID, string spare)
        {
            return Record("SetEReceiptCustomerDetails", operatorCode, customerIDType, customerID, spare);
        }

        public short SetDocumentEmissionMode(short operatorCode, enum_EPS_DOC_EMISSION_TYPES documentEmissionTypes, enum_EPS_DOC_EMISSION_VALIDITY documentEmissionValidity, string spare)
        {
            return Record("SetDocumentEmissionMode", operatorCode, documentEmissionTypes, documentEmissionValidity, spare);
        }

        // The printer reports an error: each advised sink in turn gets the codes the one before left.
        public void ReportError(ref short _XF, ref int _YF)
        {
            foreach (__MivolixFPControl sink in new List<__MivolixFPControl>(sinks.Values))
            {
                sink.FPError(ref _XF, ref _YF);
            }
        }

        public int SinkCount
        {
            get { return sinks.Count; }
        }

        // The container has one connection point, this object itself, for the control's event interface.
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(__MivolixFPControl).GUID)
            {
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++nextCookie;
            // A sink lacking __MivolixFPControl fails here with InvalidCastException, while a COM
            // connection point refuses it with CONNECT_E_CANNOTCONNECT.
            sinks.Add(pdwCookie, (__MivolixFPControl)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // An unknown cookie is silently ignored here, while IConnectionPoint::Unadvise on a
            // COM connection point reports CONNECT_E_NOCONNECTION.
            sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(__MivolixFPControl).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
