/*
 * Drives the wrapper end to end against a FiscalPrinterStandIn and prints what comes back. A call
 * is first made with no control attached. Then a printer with preset reported values is attached,
 * the wrapper's multicaster is advised on it, and one handler is subscribed on the wrapper and one
 * on the control's event provider. Each command then runs in its short and long overload. The
 * three settings are written and read back, every reported value is printed, and one printer error
 * passes through both handlers. Last, the journal lists every command as the printer received it.
 */
using System;
using System.Windows.Forms;
using AxMelreRa;
using MelreRa;
using Stubs;

// The host's part: create the wrapper, attach the printer stand-in, subscribe to FPError, run the commands.
static class Program
{
    static void Main()
    {
        var control = new AxMivolixFPControl();
        try
        {
            // With nothing attached, this call is expected to throw InvalidActiveXStateException,
            // which is printed before the run goes on; no printer exists yet, so it leaves no
            // journal entry.
            control.readInstantLotteryActivationDate();
        }
        catch (AxHost.InvalidActiveXStateException e)
        {
            Console.WriteLine("before attaching, refused: " + e);
        }

        var printer = new FiscalPrinterStandIn
        {
            LastCurrentFirmwareVersion = "7.1",
            LastCurrentFirmwareBuildNumber = 42,
            LastSDFirmwareFilename = "fw71.bin",
            LastSDFirmwareSize = 1048576m,
            LastUUIDOrPassphrase = "0f3c-passphrase",
            LastNumberOfSentEReceiptFiles = 3,
            LastNumRemainingCodes = 120,
            LastInstantLotteryVersion = "2.0",
            LastLastCodesRequestResult = 1,
            LastLastCodesRequestSubError = "none",
        };
        // Must precede any command or property use: it sets AxHost's control object, then runs
        // AttachInterfaces, which fills ocx, and CreateSink.
        ActiveXSite.Attach(control, printer);
        // Mono's AxHost.ConnectionPointCookie cannot advise the wrapper's multicaster, so the host does.
        ActiveXSite.Advise(printer, new AxMivolixFPControlEventMulticaster(control), typeof(__MivolixFPControl));
        control.FPError += (sender, e) =>
        {
            Console.WriteLine("wrapper FPError handler: sender is the wrapper " + (sender == control) + ", codes " + e._XF + " " + e._YF);
            // The change travels back through the multicaster into the printer's ref argument, so
            // the next sink sees 0.
            e._YF = 0;
        };
        // Adding a handler makes the provider advise a second sink on the printer, which receives
        // the codes the wrapper handler left.
        ActiveXSite.EventProvider<__MivolixFPControl_Event>(printer).FPError += (ref short _XF, ref int _YF) =>
            Console.WriteLine("control FPError handler: codes " + _XF + " " + _YF);

        // Every command returns the printer's 0. Short overloads fill in what they omit, and the
        // final journal shows it; here that is sixteen zeros as the spare.
        Show("sendElectronicPayOfflineTransDetails (short)", control.sendElectronicPayOfflineTransDetails(1, 13, 12, 26, 10, 30, 0, 12.50m, (enum_EPS_TRANS_CODE_TYPE)1, "T123"));
        Show("sendElectronicPayOfflineTransDetails (long)", control.sendElectronicPayOfflineTransDetails(1, 13, 12, 26, 10, 31, 0, 7.25m, (enum_EPS_TRANS_CODE_TYPE)2, "T124", "1111222233334444"));
        Show("opReadTotaleFinanziarioRepartoResi", control.opReadTotaleFinanziarioRepartoResi((enumEPS_PERIODO)1, 4));
        Show("opReadTotaleFinanziarioRepartoAnnulli", control.opReadTotaleFinanziarioRepartoAnnulli((enumEPS_PERIODO)2, 4));
        Show("progWebServerConfigurationExt2", control.progWebServerConfigurationExt2("admin", "secret", 1, 2, "https://pos.example"));
        Show("progInstantLotteryActivationDate (short)", control.progInstantLotteryActivationDate(1, 1, 27));
        Show("progInstantLotteryActivationDate (long)", control.progInstantLotteryActivationDate(1, 2, 27, "S"));
        Show("readInstantLotteryActivationDate (short)", control.readInstantLotteryActivationDate());
        Show("readInstantLotteryActivationDate (long)", control.readInstantLotteryActivationDate("S"));
        Show("progLotteryParticipationCriteria (short)", control.progLotteryParticipationCriteria(1, 1, 27, 1.00m, 1, 2, 3, 4, 5, 6, 7, 8));
        Show("progLotteryParticipationCriteria (long)", control.progLotteryParticipationCriteria(1, 1, 27, 2.00m, 8, 7, 6, 5, 4, 3, 2, 1, "S"));
        // Runs after both programming calls, so the printer takes the criteria from the long one:
        // threshold 2.00 and the rules 8 down to 1, as the lottery values printed below show.
        Show("readLotteryParticipationCriteria (short)", control.readLotteryParticipationCriteria("C"));
        Show("readLotteryParticipationCriteria (long)", control.readLotteryParticipationCriteria("F", "S"));
        Show("authorizeSales (short)", control.authorizeSales(1, 20.00m));
        Show("authorizeSales (long)", control.authorizeSales(1, 30.00m, "Coffee", (enumPAYMENT_TYPE)2, 3, (enumEPS_ALIGNLIGHT)1, "S"));
        Show("readEmissionModeAndEReceiptTransmissionStatus (short)", control.readEmissionModeAndEReceiptTransmissionStatus(1, "TILL1", 15, 13, 12, 26, "A"));
        Show("readEmissionModeAndEReceiptTransmissionStatus (long)", control.readEmissionModeAndEReceiptTransmissionStatus(1, "TILL1", 15, 13, 12, 26, "A", "S"));
        Show("SetEReceiptCustomerDetails (short)", control.SetEReceiptCustomerDetails(1, (enum_EPS_EREC_CUSTOMER_ID_TYPE)1, "customer@example"));
        Show("SetEReceiptCustomerDetails (long)", control.SetEReceiptCustomerDetails(1, (enum_EPS_EREC_CUSTOMER_ID_TYPE)2, "+390000000", "S"));
        Show("SetDocumentEmissionMode (short)", control.SetDocumentEmissionMode(1, (enum_EPS_DOC_EMISSION_TYPES)1, (enum_EPS_DOC_EMISSION_VALIDITY)1));
        Show("SetDocumentEmissionMode (long)", control.SetDocumentEmissionMode(1, (enum_EPS_DOC_EMISSION_TYPES)2, (enum_EPS_DOC_EMISSION_VALIDITY)2, "S"));

        // Each setter reaches the printer's property through the wrapper, and the reads below come
        // back the same way.
        control.contentReadingMultiMode = true;
        control.ExtendedLicenseLottery = "license-lottery";
        control.ExtendedLotteryLicense = "lottery-license";
        Show("contentReadingMultiMode", control.contentReadingMultiMode);
        Show("ExtendedLicenseLottery", control.ExtendedLicenseLottery);
        Show("ExtendedLotteryLicense", control.ExtendedLotteryLicense);

        Show("LastCurrentFirmwareVersion", control.LastCurrentFirmwareVersion);
        Show("LastCurrentFirmwareBuildNumber", control.LastCurrentFirmwareBuildNumber);
        Show("LastSDFirmwareFilename", control.LastSDFirmwareFilename);
        Show("LastSDFirmwareSize", control.LastSDFirmwareSize);
        // 0, the result every printer command leaves.
        Show("LastResultCode", control.LastResultCode);
        Show("LastUUIDOrPassphrase", control.LastUUIDOrPassphrase);
        Show("LastNumberOfSentEReceiptFiles", control.LastNumberOfSentEReceiptFiles);
        Show("LastNumRemainingCodes", control.LastNumRemainingCodes);
        Show("LastInstantLotteryVersion", control.LastInstantLotteryVersion);
        Show("LastLastCodesRequestResult", control.LastLastCodesRequestResult);
        Show("LastLastCodesRequestSubError", control.LastLastCodesRequestSubError);
        Show("LastCorsOriginSupported", control.LastCorsOriginSupported);
        Show("LastCorsOrigin", control.LastCorsOrigin);
        Show("LastLotteryThresholdAmount", control.LastLotteryThresholdAmount);
        Show("LastCashPaymentLotteryRule", control.LastCashPaymentLotteryRule);
        Show("LastChequePaymentLotteryRule", control.LastChequePaymentLotteryRule);
        Show("LastElectronicPaymentLotteryRule", control.LastElectronicPaymentLotteryRule);
        Show("LastTicketPaymentLotteryRule", control.LastTicketPaymentLotteryRule);
        Show("LastNotPaidPaymentLotteryRule", control.LastNotPaidPaymentLotteryRule);
        Show("LastPayDiscountLotteryRule", control.LastPayDiscountLotteryRule);
        Show("LastPersonalTaxCodeLotteryRule", control.LastPersonalTaxCodeLotteryRule);
        Show("LastBusinessTaxCodeLotteryRule", control.LastBusinessTaxCodeLotteryRule);

        // Trace: the wrapper handler prints True and codes 5 1234, then sets the second code to 0.
        // The provider handler prints 5 0, and the line below shows 5 0.
        short xf = 5;
        int yf = 1234;
        printer.ReportError(ref xf, ref yf);
        Console.WriteLine("printer error reported; the codes came back as " + xf + " " + yf);

        Console.WriteLine("printer journal:");
        // One entry per command in call order, 21 in all.
        foreach (var entry in printer.Journal)
        {
            Console.WriteLine("  " + entry.Item1 + "(" + string.Join(", ", Array.ConvertAll(entry.Item2, arg => "\"" + arg + "\"")) + ")");
        }
    }

    /// <summary>
    /// Concatenation uses value's ToString, so a null value prints nothing after the colon.
    /// </summary>
    static void Show(string what, object value)
    {
        Console.WriteLine(what + ": " + value);
    }
}
