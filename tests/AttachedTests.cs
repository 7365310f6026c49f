/*
 * Checks the wrapper against a FiscalPrinterStandIn attached in the constructor, reading the
 * printer's journal and properties to see what each call delivered. xUnit creates a new instance
 * for every fact, so each test starts with an empty journal, no advised sinks and default values.
 * Command tests call the short overload and then the long one and compare both journal entries,
 * which pins down the defaults that short overloads fill in. Event tests raise errors with
 * ReportError and trace the codes through the wrapper's handlers and through the event provider's
 * sinks.
 */
using System.Collections.Generic;
using AxMelreRa;
using MelreRa;
using Stubs;
using Xunit;

// Every command, setting and event through the wrapper as a program joins it: the printer stand-in attached by the site stand-in.
public class AttachedTests
{
    readonly FiscalPrinterStandIn printer = new FiscalPrinterStandIn();
    readonly AxMivolixFPControl control = new AxMivolixFPControl();

    public AttachedTests()
    {
        ActiveXSite.Attach(control, printer);
    }

    /// <summary>
    /// Assert.Equal compares the arrays element by element with each boxed value's Equals. The
    /// expected values need the exact types the printer received, because a boxed int 1 does not
    /// equal a boxed short 1; hence the (short) casts.
    /// </summary>
    void AssertSent(int entry, string command, params object[] args)
    {
        Assert.Equal(command, printer.Journal[entry].Item1);
        Assert.Equal(args, printer.Journal[entry].Item2);
    }

    [Fact]
    public void ValuesThePrinterReportsComeBack()
    {
        printer.LastCurrentFirmwareVersion = "7.1";
        printer.LastCurrentFirmwareBuildNumber = 42;
        printer.LastSDFirmwareFilename = "fw.bin";
        printer.LastSDFirmwareSize = 2048m;
        printer.LastUUIDOrPassphrase = "uuid";
        printer.LastNumberOfSentEReceiptFiles = 3;
        printer.LastNumRemainingCodes = 120;
        printer.LastInstantLotteryVersion = "2.0";
        printer.LastLastCodesRequestResult = 5;
        printer.LastLastCodesRequestSubError = "sub";

        Assert.Equal("7.1", control.LastCurrentFirmwareVersion);
        Assert.Equal(42, control.LastCurrentFirmwareBuildNumber);
        Assert.Equal("fw.bin", control.LastSDFirmwareFilename);
        Assert.Equal(2048m, control.LastSDFirmwareSize);
        Assert.Equal("uuid", control.LastUUIDOrPassphrase);
        Assert.Equal(3, control.LastNumberOfSentEReceiptFiles);
        Assert.Equal(120, control.LastNumRemainingCodes);
        Assert.Equal("2.0", control.LastInstantLotteryVersion);
        Assert.Equal(5, control.LastLastCodesRequestResult);
        Assert.Equal("sub", control.LastLastCodesRequestSubError);
        // No command has run yet, so this is the property's default 0.
        Assert.Equal(0, control.LastResultCode);
    }

    /// <summary>
    /// The two licence properties have mirrored names; each write must land on its own printer
    /// property and read back unchanged.
    /// </summary>
    [Fact]
    public void SettingsAreReadBackAndTheTwoLicencesStaySeparate()
    {
        control.contentReadingMultiMode = true;
        control.ExtendedLicenseLottery = "license-lottery";
        control.ExtendedLotteryLicense = "lottery-license";

        Assert.True(printer.contentReadingMultiMode);
        Assert.True(control.contentReadingMultiMode);
        Assert.Equal("license-lottery", printer.ExtendedLicenseLottery);
        Assert.Equal("license-lottery", control.ExtendedLicenseLottery);
        Assert.Equal("lottery-license", printer.ExtendedLotteryLicense);
        Assert.Equal("lottery-license", control.ExtendedLotteryLicense);
    }

    [Fact]
    public void OfflineTransDetailsShortOverloadSendsTheZeroSpare()
    {
        var code = (enum_EPS_TRANS_CODE_TYPE)2;
        Assert.Equal(0, control.sendElectronicPayOfflineTransDetails(1, 2, 3, 4, 5, 6, 7, 8.5m, code, "T"));
        Assert.Equal(0, control.sendElectronicPayOfflineTransDetails(1, 2, 3, 4, 5, 6, 7, 8.5m, code, "T", "S"));

        // This short overload sends sixteen zeros as the spare, unlike the empty spare the other
        // short overloads send.
        AssertSent(0, "sendElectronicPayOfflineTransDetails", (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, 8.5m, code, "T", "0000000000000000");
        AssertSent(1, "sendElectronicPayOfflineTransDetails", (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, 8.5m, code, "T", "S");
    }

    [Fact]
    public void DepartmentTotalsForAPeriod()
    {
        Assert.Equal(0, control.opReadTotaleFinanziarioRepartoResi((enumEPS_PERIODO)1, 4));
        Assert.Equal(0, control.opReadTotaleFinanziarioRepartoAnnulli((enumEPS_PERIODO)2, 5));

        AssertSent(0, "opReadTotaleFinanziarioRepartoResi", (enumEPS_PERIODO)1, (short)4);
        AssertSent(1, "opReadTotaleFinanziarioRepartoAnnulli", (enumEPS_PERIODO)2, (short)5);
    }

    [Fact]
    public void WebServerConfiguration()
    {
        Assert.Equal(0, control.progWebServerConfigurationExt2("user", "password", 1, 2, "https://pos"));

        AssertSent(0, "progWebServerConfigurationExt2", "user", "password", (short)1, (short)2, "https://pos");
        // progWebServerConfigurationExt2 is the only command that changes these two values in the
        // printer, so they show what it stored.
        Assert.True(control.LastCorsOriginSupported);
        Assert.Equal("https://pos", control.LastCorsOrigin);
    }

    [Fact]
    public void InstantLotteryActivationDate()
    {
        Assert.Equal(0, control.progInstantLotteryActivationDate(1, 2, 27));
        Assert.Equal(0, control.progInstantLotteryActivationDate(3, 4, 28, "S"));
        Assert.Equal(0, control.readInstantLotteryActivationDate());
        Assert.Equal(0, control.readInstantLotteryActivationDate("R"));

        // The short overloads send an empty string as the spare.
        AssertSent(0, "progInstantLotteryActivationDate", (short)1, (short)2, (short)27, "");
        AssertSent(1, "progInstantLotteryActivationDate", (short)3, (short)4, (short)28, "S");
        AssertSent(2, "readInstantLotteryActivationDate", "");
        AssertSent(3, "readInstantLotteryActivationDate", "R");
    }

    [Fact]
    public void LotteryCriteriaComeBackEachInItsOwnPlace()
    {
        // Worked mapping: the journal entry holds 1, 2, 27, 9.5, then 11 to 18, then an empty
        // spare. The read copies argument 3 (9.5) to the threshold, and arguments 4 to 11 (11 to
        // 18) to the eight rules in the order asserted below.
        Assert.Equal(0, control.progLotteryParticipationCriteria(1, 2, 27, 9.5m, 11, 12, 13, 14, 15, 16, 17, 18));
        Assert.Equal(0, control.readLotteryParticipationCriteria("C"));

        AssertSent(0, "progLotteryParticipationCriteria", (short)1, (short)2, (short)27, 9.5m, (short)11, (short)12, (short)13, (short)14, (short)15, (short)16, (short)17, (short)18, "");
        AssertSent(1, "readLotteryParticipationCriteria", "C", "");
        Assert.Equal(9.5m, control.LastLotteryThresholdAmount);
        Assert.Equal(11, control.LastCashPaymentLotteryRule);
        Assert.Equal(12, control.LastChequePaymentLotteryRule);
        Assert.Equal(13, control.LastElectronicPaymentLotteryRule);
        Assert.Equal(14, control.LastTicketPaymentLotteryRule);
        Assert.Equal(15, control.LastNotPaidPaymentLotteryRule);
        Assert.Equal(16, control.LastPayDiscountLotteryRule);
        Assert.Equal(17, control.LastPersonalTaxCodeLotteryRule);
        Assert.Equal(18, control.LastBusinessTaxCodeLotteryRule);
    }

    [Fact]
    public void AuthorizeSales()
    {
        Assert.Equal(0, control.authorizeSales(1, 20m));
        Assert.Equal(0, control.authorizeSales(2, 30m, "Coffee", (enumPAYMENT_TYPE)2, 3, (enumEPS_ALIGNLIGHT)1, "S"));

        // The short overload's defaults are an empty description, cash payment, index 1, cash
        // alignment and an empty spare.
        AssertSent(0, "authorizeSales", (short)1, 20m, "", enumPAYMENT_TYPE.EPS_PAY_TYPE_CASH, (short)1, enumEPS_ALIGNLIGHT.EPS_CASHALIGNLIGHT, "");
        AssertSent(1, "authorizeSales", (short)2, 30m, "Coffee", (enumPAYMENT_TYPE)2, (short)3, (enumEPS_ALIGNLIGHT)1, "S");
    }

    [Fact]
    public void EmissionModeAndEReceiptTransmissionStatus()
    {
        Assert.Equal(0, control.readEmissionModeAndEReceiptTransmissionStatus(1, "TILL", 2, 3, 4, 5, "A"));
        Assert.Equal(0, control.readEmissionModeAndEReceiptTransmissionStatus(1, "TILL", 2, 3, 4, 5, "A", "S"));

        AssertSent(0, "readEmissionModeAndEReceiptTransmissionStatus", (short)1, "TILL", (short)2, (short)3, (short)4, (short)5, "A", "");
        AssertSent(1, "readEmissionModeAndEReceiptTransmissionStatus", (short)1, "TILL", (short)2, (short)3, (short)4, (short)5, "A", "S");
    }

    [Fact]
    public void EReceiptCustomerDetails()
    {
        var type = (enum_EPS_EREC_CUSTOMER_ID_TYPE)2;
        Assert.Equal(0, control.SetEReceiptCustomerDetails(1, type, "ID"));
        Assert.Equal(0, control.SetEReceiptCustomerDetails(1, type, "ID", "S"));

        AssertSent(0, "SetEReceiptCustomerDetails", (short)1, type, "ID", "");
        AssertSent(1, "SetEReceiptCustomerDetails", (short)1, type, "ID", "S");
    }

    [Fact]
    public void DocumentEmissionMode()
    {
        var type = (enum_EPS_DOC_EMISSION_TYPES)2;
        var validity = (enum_EPS_DOC_EMISSION_VALIDITY)3;
        Assert.Equal(0, control.SetDocumentEmissionMode(1, type, validity));
        Assert.Equal(0, control.SetDocumentEmissionMode(1, type, validity, "S"));

        AssertSent(0, "SetDocumentEmissionMode", (short)1, type, validity, "");
        AssertSent(1, "SetDocumentEmissionMode", (short)1, type, validity, "S");
    }

    [Fact]
    public void PrinterErrorsReachTheWrapperHandlers()
    {
        // Attach advises no sink of its own, so this multicaster is the only sink and each handler
        // runs once per report.
        ActiveXSite.Advise(printer, new AxMivolixFPControlEventMulticaster(control), typeof(__MivolixFPControl));
        var seen = new List<string>();
        AxMelreRa.__MivolixFPControl_FPErrorEventHandler first = (sender, e) => { Assert.Same(control, sender); seen.Add("first " + e._XF + " " + e._YF); e._XF = 9; e._YF = 99; };
        AxMelreRa.__MivolixFPControl_FPErrorEventHandler second = (sender, e) => seen.Add("second " + e._XF + " " + e._YF);
        control.FPError += first;
        control.FPError += second;

        short xf = 1;
        int yf = 2;
        // First report: first sees 1 2 and sets 9 99, second sees 9 99, and the multicaster writes
        // 9 99 back into xf and yf. Once second is removed, the next report starts from 9 99 and
        // only first runs.
        printer.ReportError(ref xf, ref yf);
        control.FPError -= second;
        printer.ReportError(ref xf, ref yf);

        Assert.Equal(new[] { "first 1 2", "second 9 99", "first 9 99" }, seen);
        Assert.Equal(9, xf);
        Assert.Equal(99, yf);
    }

    [Fact]
    public void EachHandlerOnTheControlObjectHasItsOwnSink()
    {
        var events = ActiveXSite.EventProvider<__MivolixFPControl_Event>(printer);
        var seen = new List<string>();
        // These use MelreRa's ref-code delegate, so a change to _YF lands in the printer's own
        // argument and reaches the next sink.
        MelreRa.__MivolixFPControl_FPErrorEventHandler first = (ref short _XF, ref int _YF) => { seen.Add("first " + _XF + " " + _YF); _YF = 7; };
        MelreRa.__MivolixFPControl_FPErrorEventHandler second = (ref short _XF, ref int _YF) => seen.Add("second " + _XF + " " + _YF);
        events.FPError += first;
        events.FPError += second;
        // One sink per handler, advised in adding order, so first's sink has the lower cookie and
        // runs first.
        Assert.Equal(2, printer.SinkCount);

        short xf = 1;
        int yf = 2;
        // Trace: first sees 1 2 and sets yf to 7, and second sees 1 7. After second is removed,
        // only first runs and sees 1 7 again, leaving yf at 7.
        printer.ReportError(ref xf, ref yf);
        events.FPError -= second;
        Assert.Equal(1, printer.SinkCount);
        printer.ReportError(ref xf, ref yf);

        Assert.Equal(new[] { "first 1 2", "second 1 7", "first 1 7" }, seen);
        Assert.Equal(7, yf);
    }

    [Fact]
    public void EventProviderIgnoresRemovalBeforeAnyAddAndDisposeUnadvisesEverySink()
    {
        var events = ActiveXSite.EventProvider<__MivolixFPControl_Event>(printer);
        MelreRa.__MivolixFPControl_FPErrorEventHandler handler = (ref short _XF, ref int _YF) => { };
        // Removing a handler that was never added throws nothing and advises or unadvises nothing.
        events.FPError -= handler;
        events.FPError += handler;
        events.FPError += handler;

        ((System.IDisposable)events).Dispose();

        Assert.Equal(0, printer.SinkCount);
    }
}
