using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelMail.Helper;
using ExcelMailAddin;
using Xunit;

[Collection("host")]
public class SettingsTests
{
    private static readonly string AccountGroup = StringResources.ResourceLookup.lnfZkZe0Ch(2338);

    private static FormAccountSetting AddAccount(ExcelHost host, string name, string address, string shareFolder, ModalAnswerer answers)
    {
        host.Click("btnConfigure");
        FormAccountSetting form = Host.OpenForm<FormAccountSetting>();
        Host.Get<Button>(form, "ButtonAddAccount").PerformClick();
        Host.Get<TextBox>(form, "TextBoxSectionName").Text = name;
        Host.Get<TextBox>(form, "TextBoxUserName").Text = "Me";
        Host.Get<TextBox>(form, "TextBoxMailAddress").Text = address;
        Host.Get<TextBox>(form, "TextBoxAccountName").Text = address;
        Host.Get<TextBox>(form, "TextBoxPassword").Text = "secret";
        Host.Get<ComboBox>(form, "ComboBoxHost").Text = "smtp.example.test";
        Host.Get<TextBox>(form, "TextBoxPort").Text = "587";
        Host.Get<TextBox>(form, "TextBoxListsPath").Text = shareFolder;
        Host.Get<Button>(form, "ButtonOK").PerformClick();
        return form;
    }

    [Fact]
    public void J3_AccountIsSavedWithItsPasswordEncryptedAndItsShareFolderServesTheMenus()
    {
        string share = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(share, Daldetia.USER_DOCPATH_SHARE));
        File.WriteAllText(Path.Combine(share, Daldetia.USER_DOCPATH_SHARE, "手順書.txt"), "");
        ExcelHost host = Host.Start();
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            AddAccount(host, "main", "me@example.test", share, answers);
            Assert.Empty(answers.Texts);
        }
        AccountSettingSection saved = (AccountSettingSection)Daldetia.Config.GetSectionGroup(AccountGroup).Sections.Get("main");
        Assert.NotEqual("secret", saved.Password);
        Assert.Equal("secret", Encrypter.Decrypt(saved.Password));
        Assert.True(saved.IsDefaultAccount);

        host = Host.Start(keepConfig: true);
        Assert.Equal(share, Daldetia.ShareFolder);
        Assert.Equal("手順書", (string)host.Menu("btnDocAddNew").Elements().Single().Attribute("label"));
        Host.CloseForms();
    }

    [Fact]
    public void AccountWithAnInvalidAddressIsRefused()
    {
        ExcelHost host = Host.Start();
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            AddAccount(host, "main", "not-an-address", "", answers);
            Assert.Contains("FormAccountSetting_Resources_4", answers.Texts.Single());
        }
        Assert.Equal(0, Daldetia.Config.GetSectionGroup(AccountGroup).Sections.Count);
        Host.CloseForms();
    }
}
