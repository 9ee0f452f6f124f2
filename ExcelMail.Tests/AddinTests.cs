/*
 * Integration tests that start the add-in in ExcelHost and check config loading, ribbon wiring,
 * registry registration and the version form. The "host" collection keeps these tests from running
 * in parallel with each other.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ExcelMailAddin;
using Microsoft.Win32;
using Xunit;

[Collection("host")]
public class AddinTests
{
    [Fact]
    public void J1_LoadsConfigAndServesTheRibbon()
    {
        ExcelHost host = Host.Start();
        Assert.Equal(Path.Combine(Common.DataFolder, Common.CONST_CONFIG_FILE), Common.Config.FilePath);
        Assert.True(File.Exists(Common.Config.FilePath));
        Assert.NotEqual("", Common.ShareFolder);
        string[] handled = { "rbbtnRibbonAccounting", "btnDocAddNew", "btnSheetsAddNew", "btnRibbonSheetSave", "rbbtnRefFile",
            "btnRibbonSaveCurrentFile", "btnSendAllRows", "btnMailPreview", "btnSendSelectedRows", "btnMail", "btnConfigure", "btnMailTo",
            "btnRibbonOpenMyDocument", "rbbtnAddSetting", "btnSampleandPrograss", "rbtnVersion", "rbbtnRibbonRegister",
            "rbbtnRibbonSentOutBox", "rbbtnRibbonOpenPST" };
        foreach (string id in handled)
        {
            XElement control = host.Find(id);
            Assert.NotNull(control.Attribute("label"));
            // onAction is tried first and getContent is the fallback; GetMethod finds only a
            // public Addin method with that exact name, so a renamed callback fails here.
            Assert.NotNull(typeof(Addin).GetMethod((string)(control.Attribute("onAction") ?? control.Attribute("getContent"))));
        }
        Assert.NotNull(host.Call("GetImage", host.Find("btnMail")));
        Assert.Equal(AppInfo.AccountIcons.USER_WO_TOOLTIP, host.Call("GetScreenTip", host.Find("btnMail")));
        host.Close();
    }

    [Fact]
    public void J2_RegisterWritesAndUnregisterRemovesTheAddinKey()
    {
        string key = "Software\\Microsoft\\Office\\Excel\\Addins\\ExcelMailAddin.RibbonAddin";
        ExcelHost.Main(new[] { "--register" });
        using (RegistryKey addin = Registry.CurrentUser.OpenSubKey(key))
        {
            // LoadBehavior is compared as a boxed int, so a value stored as text would not equal
            // 3.
            Assert.Equal(3, addin.GetValue("LoadBehavior"));
            Assert.Equal("ExcelMailAddin", addin.GetValue("FriendlyName"));
        }
        ExcelHost.Main(new[] { "--unregister" });
        // Unregistering must delete the whole key under HKEY_CURRENT_USER, not just its values,
        // for OpenSubKey to return null.
        Assert.Null(Registry.CurrentUser.OpenSubKey(key));
    }

    [Fact]
    public void J17_VersionButtonOpensTheVersionForm()
    {
        ExcelHost host = Host.Start();
        host.Click("rbtnVersion");
        // The click must leave a visible FormVersion that Host.OpenForm can return.
        Assert.True(Host.OpenForm<FormVersion>().Visible);
        Host.CloseForms();
    }
}
