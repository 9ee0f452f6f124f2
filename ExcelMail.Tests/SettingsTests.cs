/*
 * Tests the settings forms as the ribbon opens them. Accounts are saved into the user config with
 * an encrypted password, a share folder that feeds the menus and server defaults taken from the
 * address, and invalid addresses are refused. Documents appear in the ribbon menu and can be
 * deleted. Templates are saved, merged with the marked rows, and stay deleted after a restart. A
 * config left by closing a form unsaved can still be read. Helpers fill each form by control name
 * and press its buttons. A restart sets Common.Config to null and calls Host.Start(keepConfig:
 * true), so the config is reread from the same data folder.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ExcelMail.Helper;
using ExcelMailAddin;
using Xunit;

[Collection("host")]
public class SettingsTests
{
    /// <summary>
    /// The same section group name that Accounts.Add writes into.
    /// </summary>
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
        // The share folder path. An empty string leaves it unset.
        Host.Get<TextBox>(form, "TextBoxListsPath").Text = shareFolder;
        // OK validates the fields. On success the section is saved, and on failure a box is shown
        // instead.
        Host.Get<Button>(form, "ButtonOK").PerformClick();
        return form;
    }

    [Fact]
    public void J3_AccountIsSavedWithItsPasswordEncryptedAndItsShareFolderServesTheMenus()
    {
        string share = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(share, Common.USER_DOCPATH_SHARE));
        File.WriteAllText(Path.Combine(share, Common.USER_DOCPATH_SHARE, "手順書.txt"), "");
        ExcelHost host = Host.Start();
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            AddAccount(host, "main", "me@example.test", share, answers);
            // No box means validation passed on this input.
            Assert.Empty(answers.Texts);
        }
        AccountSettingSection saved = (AccountSettingSection)Common.Config.GetSectionGroup(AccountGroup).Sections.Get("main");
        // The stored password is not the plain text, and Encrypter.Decrypt restores it.
        Assert.NotEqual("secret", saved.Password);
        Assert.Equal("secret", Encrypter.Decrypt(saved.Password));
        // The only account becomes the default, although the form never set that.
        Assert.True(saved.IsDefaultAccount);

        // Host.Start clears ShareFolder, so the assertion below proves the restarted host read it
        // back from the saved account.
        host = Host.Start(keepConfig: true);
        Assert.Equal(share, Common.ShareFolder);
        // The file appears in the menu without its extension.
        Assert.Equal("手順書", (string)host.Menu("btnDocAddNew").Elements().Single().Attribute("label"));
        Host.CloseForms();
    }

    [Fact]
    public void ServerDefaultsFollowTheMailDomainWhenTheAddressIsLeft()
    {
        ExcelHost host = Host.Start();
        host.Click("btnConfigure");
        FormAccountSetting form = Host.OpenForm<FormAccountSetting>();
        Host.Get<Button>(form, "ButtonAddAccount").PerformClick();
        TextBox address = Host.Get<TextBox>(form, "TextBoxMailAddress");
        // Invoking OnLostFocus runs the address box's leave handling without moving real focus.
        System.Reflection.MethodInfo leave = typeof(Control).GetMethod("OnLostFocus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        address.Text = "me@localhost";
        leave.Invoke(address, new object[] { System.EventArgs.Empty });
        // A localhost address gives plain SMTP on port 25.
        Assert.False(Host.Get<CheckBox>(form, "CheckBoxEnableSsl").Checked);
        Assert.Equal("25", Host.Get<TextBox>(form, "TextBoxPort").Text);
        address.Text = "me@example.test";
        leave.Invoke(address, new object[] { System.EventArgs.Empty });
        // Any other domain here gives SSL on port 465.
        Assert.True(Host.Get<CheckBox>(form, "CheckBoxEnableSsl").Checked);
        Assert.Equal("465", Host.Get<TextBox>(form, "TextBoxPort").Text);
        Host.CloseForms();
    }

    [Fact]
    public void AccountWithAnInvalidAddressIsRefused()
    {
        ExcelHost host = Host.Start();
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            AddAccount(host, "main", "not-an-address", "", answers);
            // The one box must contain this resource text, and no section is saved.
            Assert.Contains("FormAccountSetting_Resources_4", answers.Texts.Single());
        }
        Assert.Equal(0, Common.Config.GetSectionGroup(AccountGroup).Sections.Count);
        Host.CloseForms();
    }

    private static void AddDocument(ExcelHost host, string name, bool file, string fileUrl)
    {
        host.Click("rbbtnAddSetting");
        FormDocumentSetting form = Host.OpenForm<FormDocumentSetting>();
        Host.Get<Button>(form, "ButtonAddDocument").PerformClick();
        Host.Get<RadioButton>(form, file ? "RadioButtonTypeFile" : "RadioButtonTypeURL").Checked = true;
        Host.Get<TextBox>(form, "TextBoxDocumentName").Text = name;
        Host.Get<TextBox>(form, "TextBoxFileURL").Text = fileUrl;
        Host.Get<Button>(form, "ButtonOK").PerformClick();
    }

    [Fact]
    public void J9_DocumentsAreListedByTheRibbonMenu()
    {
        ExcelHost host = Host.Start();
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
        File.WriteAllText(file, "");
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            AddDocument(host, "手順書 & 規程", true, file);
            // Keeps the adds more than one second apart. The menu order checked below is the order
            // of adding.
            System.Threading.Thread.Sleep(1100);
            AddDocument(host, "社内サイト", false, "http://intranet.example.test/docs");
            System.Threading.Thread.Sleep(1100);
            AddDocument(host, "検証環境", false, "https://Staging.example.test:8443/index.html?lang=ja");
            // An invalid URL is refused with a box, so only three documents are stored.
            AddDocument(host, "間違い", false, "not a url");
            Assert.Contains(answers.Texts, t => t.Contains("URLを入力してください。"));

            // An edit that fails its check stays on screen when the user goes on to add another document.
            host.Click("rbbtnAddSetting");
            FormDocumentSetting form = Host.OpenForm<FormDocumentSetting>();
            Host.Get<TextBox>(form, "TextBoxFileURL").Text = "not a url";
            // Adding again while the URL text is invalid leaves the list at three and keeps the
            // typed text in the box.
            Host.Get<Button>(form, "ButtonAddDocument").PerformClick();
            Assert.Equal(3, Host.Get<ListView>(form, "ListViewDocuments").Items.Count);
            Assert.Equal("not a url", Host.Get<TextBox>(form, "TextBoxFileURL").Text);
        }
        // The first two menu elements are not document entries, so they are skipped.
        XElement[] buttons = host.Menu("btnRibbonOpenMyDocument").Elements().Skip(2).ToArray();
        Assert.Equal(new[] { "手順書 & 規程", "社内サイト", "検証環境" }, buttons.Select(b => (string)b.Attribute("label")));
        // A tag is the type, the separator, then the file path or URL.
        Assert.Equal(Common.TYPE_FILE + Common.TAG_VALUE_SPLIT + file, (string)buttons[0].Attribute("tag"));
        Assert.Equal(Common.TYPE_URL + Common.TAG_VALUE_SPLIT + "http://intranet.example.test/docs", (string)buttons[1].Attribute("tag"));
        Host.CloseForms();
    }

    private static void SaveTemplate(FormSelectTemplate form, string name, string body)
    {
        Host.Get<TextBox>(form, "txtTemplateName").Text = name;
        Host.Get<TextBox>(form, "txtTemplateBody").Text = body;
        // Start row, column letter and two numeric fields get valid values, so only the name and
        // body vary between saves.
        Host.Get<TextBox>(form, "txtTemplateListStartRow").Text = "1";
        Host.Get<TextBox>(form, "txtObjectColumn").Text = "A";
        Host.Get<TextBox>(form, "txtObjectChar").Text = "1";
        Host.Get<TextBox>(form, "txtChangeLinesNumber").Text = "1";
        Host.Get<Button>(form, "ButtonSave").PerformClick();
    }

    // The template form as the ribbon opens it again, and the names its drop-down lists.
    private static string[] ReopenedTemplates(ExcelHost host)
    {
        // Closing first leaves the form opened by the click as the only one.
        Host.CloseForms();
        host.Click("btnRibbonSheetSave");
        return Host.Get<ComboBox>(Host.OpenForm<FormSelectTemplate>(), "ComboBoxTemplate").Items.Cast<string>().ToArray();
    }

    [Fact]
    public void J11_TemplateIsSavedAndMergedWithTheMarkedRows()
    {
        ExcelHost host = Host.Start();
        ((NetOffice.ExcelApi.Worksheet)host.App.ActiveWorkbook.Worksheets["送信リスト"]).Activate();
        host.Click("btnRibbonSheetSave");
        FormSelectTemplate form = Host.OpenForm<FormSelectTemplate>();
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            // Saving with empty fields raises one box saying the body is missing.
            Host.Get<Button>(form, "ButtonSave").PerformClick();
            Assert.Contains("定型テンプレート本文が入力されていません", answers.Texts.Single());
            // Each placeholder is a column heading between two '{'. For the row of 山田, "{名前{ 様
            // ({宛先{)" becomes the name, then " 様 (", then that row's address, then ")".
            SaveTemplate(form, "案内", "{名前{ 様 ({宛先{)");
            Assert.Contains("案内 の定型文を登録しました", answers.Texts.Last());
            // OK merges the selected template with the marked rows into txtMailDetails.
            Host.Get<Button>(form, "ButtonOK").PerformClick();
        }
        Assert.Equal("{名前{ 様 ({宛先{)", ((TemplateSettingSection)Common.Config.GetSectionGroup("UserSettingGroup").Sections.Get("案内")).TemplateBody);
        Assert.Equal("案内", Host.Get<ComboBox>(form, "ComboBoxTemplate").SelectedItem);
        string[] merged = Host.Get<TextBox>(form, "txtMailDetails").Text.Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(new[] { "山田 様 (yamada@example.test)", "佐藤 様 (sato@example.test)" }, merged);
        Host.Get<Button>(form, "ButtonCopy").PerformClick();
        // Copy puts the merged text on the clipboard unchanged.
        Assert.Equal(Host.Get<TextBox>(form, "txtMailDetails").Text, Clipboard.GetText());
        Assert.Equal(new[] { "案内" }, ReopenedTemplates(host));
        Host.CloseForms();
    }

    [Fact]
    public void DeletedTemplateStaysGoneAfterTheHostRestarts()
    {
        ExcelHost host = Host.Start();
        host.Click("btnRibbonSheetSave");
        FormSelectTemplate form = Host.OpenForm<FormSelectTemplate>();
        ComboBox templates = Host.Get<ComboBox>(form, "ComboBoxTemplate");
        // Yes answers the delete confirmation, and any other box gets the first button.
        using (ModalAnswerer answers = new ModalAnswerer(DialogResult.Yes))
        {
            SaveTemplate(form, "請求", "請求書");
            SaveTemplate(form, "案内", "ご案内");
            templates.SelectedItem = "案内";
            Host.Get<Button>(form, "ButtonDeleteDefination").PerformClick();
        }
        Assert.Equal(new[] { "請求" }, templates.Items.Cast<string>());
        // After the restart, the reread config must list only the remaining template.
        Common.Config = null;
        host = Host.Start(keepConfig: true);
        Assert.Equal(new[] { "請求" }, ReopenedTemplates(host));
        Host.CloseForms();
    }

    [Fact]
    public void DocumentFormClosedUnsavedLeavesAConfigTheNextStartReads()
    {
        ExcelHost host = Host.Start();
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            AddAccount(host, "main", "me@example.test", "", answers);
            // Both forms are closed without saving. The restart must then raise no box and still
            // find the account.
            Host.CloseForms();
            host.Click("rbbtnAddSetting");
            Host.CloseForms();
            Common.Config = null;
            Host.Start(keepConfig: true);
            Assert.Empty(answers.Texts);
        }
        Assert.NotNull(Common.Config.GetSectionGroup(AccountGroup).Sections.Get("main"));
        Host.CloseForms();
    }

    [Fact]
    public void DeletedDocumentLeavesNoEntryInTheFormOrTheMenu()
    {
        ExcelHost host = Host.Start();
        using (ModalAnswerer answers = new ModalAnswerer(DialogResult.Yes))
        {
            AddDocument(host, "手順書", false, "http://intranet.example.test/a");
            System.Threading.Thread.Sleep(1100);
            AddDocument(host, "規程", false, "http://intranet.example.test/b");
            // Delete is pressed just after the form opens, with Yes to the confirmation. The
            // assertions show 手順書 is the entry removed.
            host.Click("rbbtnAddSetting");
            Host.Get<Button>(Host.OpenForm<FormDocumentSetting>(), "ButtonDeleteDocument").PerformClick();
        }
        Common.Config = null;
        host = Host.Start(keepConfig: true);
        Assert.Equal(new[] { "規程" }, host.Menu("btnRibbonOpenMyDocument").Elements().Skip(2).Select(b => (string)b.Attribute("label")));
        host.Click("rbbtnAddSetting");
        ListView listed = Host.Get<ListView>(Host.OpenForm<FormDocumentSetting>(), "ListViewDocuments");
        // Sub-item 2 of each list row holds the document name.
        Assert.Equal(new[] { "規程" }, listed.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
        Host.CloseForms();
    }
}
