/*
 * Checks that MyProject.Forms.WinSys returns one shared instance that LibModule writes to, and
 * that it is replaced only after disposal.
 */
using WinSys;
using WinSys.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainFormTests
{
    [Fact]
    public void DefaultInstanceIsOneObjectThatLibModuleReads()
    {
        var form = MyProject.Forms.WinSys;
        Assert.Same(form, MyProject.Forms.WinSys);
        form.server_connect = null;
        form.Lang = "";
        // Even with no connection string and an empty Lang, MessageLang sets Lang to "EN".
        LibModule.MessageLang(1);
        Assert.Equal("EN", MyProject.Forms.WinSys.Lang);

        form.Dispose();
        Assert.NotSame(form, MyProject.Forms.WinSys);
    }
}
