/*
 * Checks that an ActiveX wrapper constructed but never attached refuses a property read, a
 * property write and a method call, each with InvalidActiveXStateException.
 */
using System.Windows.Forms;
using AxMelreRa;
using Xunit;

public class NotAttachedTests
{
    // Mono's InvalidActiveXStateException names the access kind and the member in ToString.
    [Fact]
    public void MembersUsedBeforeTheControlIsAttachedAreRefused()
    {
        // The control is not added to any form or container, so it is still unattached for every
        // access below.
        var control = new AxMivolixFPControl();

        var get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.LastResultCode);
        var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.ExtendedLotteryLicense = "x");
        var call = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.readInstantLotteryActivationDate());

        // Each expected string pairs the access kind with the member that the matching lambda
        // above touched.
        Assert.Equal("PropertyGet:LastResultCode", get.ToString());
        Assert.Equal("PropertySet:ExtendedLotteryLicense", set.ToString());
        Assert.Equal("Invoke:readInstantLotteryActivationDate", call.ToString());
    }
}
