/*
 * Drives the add-in's file features through a started Excel host and checks what they leave
 * behind: the share-folder menu and the workbook it opens, the path-joining helper for cells,
 * saving the active workbook into the share folder, the accounting wizard's save checks, a config
 * that survives a restart, importing a mail store into a new sheet, and refused registration keys.
 * Each test calls Host.Start for a fresh data folder, an empty share folder and a copy of the
 * sample workbook. Forms are reached through Host.Get by control name. Message boxes are answered
 * by ModalAnswerer, whose Texts keeps the text each box showed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ExcelMailAddin;
using Microsoft.Win32;
using NetOffice.ExcelApi;
using Xunit;
using Outlook = NetOffice.OutlookApi;

/// <summary>
/// Tests in one xUnit collection never run in parallel, which matters because Common's config and
/// folders are static and every host start resets them.
/// </summary>
[Collection("host")]
public class FileTests
{
    [Fact]
    public void J10_ShareFolderMenuListsFilesAndSubfolders()
    {
        ExcelHost host = Host.Start();
        // Host.Start leaves Common.ShareFolder as "", and Path.Combine("", x) returns x, so this
        // folder is relative to the working directory.
        string sheets = Path.Combine(Common.ShareFolder, Common.USER_SHEETSPATH_SHARE);
        Directory.CreateDirectory(Path.Combine(sheets, "2026"));
        // The name holds XML-special characters, so the test also checks that they survive into
        // the menu XML label and back.
        File.Copy(Path.Combine(Host.Dir, "AddIn", "SpreadSheet1.xlsx"), Path.Combine(sheets, "2026", "名簿 <A&B>.xlsx"));
        // A top-level file starting with "~$" must not appear: the Single() on the next line fails
        // if the menu lists it next to the folder.
        File.WriteAllText(Path.Combine(sheets, "~$lock.xlsx"), "");
        XElement menu = host.Menu("btnSheetsAddNew");
        XElement folder = menu.Elements().Single();
        Assert.Equal("2026", (string)folder.Attribute("label"));
        XElement file = folder.Elements().Single();
        // The label drops the extension. XElement has already unescaped the attribute, so the raw
        // characters are compared.
        Assert.Equal("名簿 <A&B>", (string)file.Attribute("label"));
        // Calls the callback named by onAction with the element, as a click on that menu item
        // would.
        host.Call((string)file.Attribute("onAction"), file);
        Assert.Equal("名簿 <A&B>.xlsx", host.App.ActiveWorkbook.Name);
    }

    [Fact]
    public void J12_FileLinkAppendsThePathsToTheCell()
    {
        MethodInfoHelper helper = new MethodInfoHelper();
        // The first argument is the cell's current text, and each file is appended after a ';'
        // separator.
        Assert.Equal("/a.txt;/b.txt;/c.txt", helper.Join("/a.txt", "/b.txt", "/c.txt"));
        // An empty cell gives no leading separator, only the file itself.
        Assert.Equal("/b.txt", helper.Join("", "/b.txt"));
    }

    private class MethodInfoHelper
    {
        /// <summary>
        /// The private instance method is looked up by name. If its name or signature changes,
        /// GetMethod returns null and every Join call throws.
        /// </summary>
        private readonly System.Reflection.MethodInfo method = typeof(Addin).GetMethod("getFileNamesSTRHelper", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        public string Join(string cell, params string[] files)
        {
            // The files array is passed as a single element so that it binds to the method's
            // string[] parameter. A new Addin is made for each call.
            return (string)method.Invoke(new Addin(), new object[] { cell, files });
        }
    }

    [Fact]
    public void J13_CurrentWorkbookIsSavedIntoInfoLists()
    {
        ExcelHost host = Host.Start();
        // Share folder is "" here, so InfoLists is created relative to the working directory,
        // which is where the save is expected to land.
        Directory.CreateDirectory(Path.Combine(Common.ShareFolder, "InfoLists"));
        ((Worksheet)host.App.ActiveWorkbook.Worksheets["送信リスト"]).Cells[5, 2].Value = "追加";
        // Name is read before saving because the saved copy is expected under the same file name.
        string name = host.App.ActiveWorkbook.Name;
        host.Click("btnRibbonSaveCurrentFile");
        Form form = Host.OpenForm<FormSaveCurrentFile>();
        Host.Get<RadioButton>(form, "RadioButtonInfoList").Checked = true;
        // Any confirmation box during the save is answered by clicking its first button, or with
        // OK if it has no button.
        using (new ModalAnswerer())
        {
            Host.Get<Button>(form, "ButtonOK").PerformClick();
        }
        string saved = Path.Combine(Common.ShareFolder, "InfoLists", name);
        // A separate Application reads the file from disk, so the cell value proves the edit was
        // written and is not just held by the host.
        Workbook reread = new NetOffice.ExcelApi.Application().Workbooks.Open(saved);
        Assert.Equal("追加", ((Worksheet)reread.Worksheets["送信リスト"]).Cells[5, 2].Text);
        Host.CloseForms();
    }

    [Fact]
    public void J14_AccountingDefinitionSaveRefusesAMissingNameAndDataFile()
    {
        ExcelHost host = Host.Start();
        host.Click("rbbtnRibbonAccounting");
        FormAccountingsWizard form = Host.OpenForm<FormAccountingsWizard>();
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            // First save has no definition name. The second save, below, has a name but no data
            // file, and each is expected to raise one box.
            Host.Get<Button>(form, "ButtonSave").PerformClick();
            Host.Get<ComboBox>(form, "ComboBoxDefinationName").Text = "月次";
            Host.Get<Button>(form, "ButtonSave").PerformClick();
            // Describe puts each box's caption before its message, separated by a space. Token [1]
            // is therefore the message's first word when the caption has no spaces. The two values
            // must come in this order.
            Assert.Equal(new[] { AppInfo.AccountIcons.ArmmrlcmiN(), AppInfo.AccountIcons.D9SmR7WPHi() }, answers.Texts.Select(t => t.Split(' ')[1]));
        }
        Host.CloseForms();
    }

    [Fact]
    public void WizardOpenedAndClosedLeavesAConfigTheNextStartReads()
    {
        ExcelHost host = Host.Start();
        // Writes an account section and saves the config, so the file has content to compare.
        Accounts.Add("main", "me@example.test", true);
        // This snapshot is compared after the wizard opens and closes without saving: the file
        // must be unchanged.
        string saved = File.ReadAllText(Common.Config.FilePath);
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            host.Click("rbbtnRibbonAccounting");
            Host.CloseForms();
            Assert.Equal(saved, File.ReadAllText(Common.Config.FilePath));
            // Clearing Config makes the keepConfig start below read the same data folder's file
            // again from disk.
            Common.Config = null;
            Host.Start(keepConfig: true);
            // The reread must raise no box, so the config the wizard left can still be parsed.
            Assert.Empty(answers.Texts);
        }
        Assert.NotNull(Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338)).Sections.Get("main"));
    }

    [Fact]
    public void J15_StoreIsImportedWithTheTickedFields()
    {
        // A random file in the temp folder, so each run imports a new store.
        string store = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pst");
        // The variable holds the store path only while the three mails are created and sent. It is
        // cleared before the add-in starts.
        Environment.SetEnvironmentVariable("OUTLOOK_STORE", store);
        Outlook.Application outlook = new Outlook.Application();
        foreach (string subject in new[] { "見積", "請求", "納品" })
        {
            Outlook.MailItem mail = (Outlook.MailItem)outlook.CreateItem(Outlook.Enums.OlItemType.olMailItem);
            mail.Subject = subject;
            mail.To = "to@example.test";
            mail.SendUsingAccount = new Outlook.Account { SmtpAddress = "from@example.test" };
            mail.DeferredDeliveryTime = DateTime.Now;
            mail.Send();
        }
        outlook.Session.SendAndReceive(false);
        Environment.SetEnvironmentVariable("OUTLOOK_STORE", null);

        ExcelHost host = Host.Start();
        host.Click("rbbtnRibbonOpenPST");
        Form form = Host.OpenForm<FormReadPST>();
        Host.Get<TextBox>(form, "TextBoxPSTFilePath").Text = store;
        // Unticks every other field, so only From and Subject should become columns.
        foreach (string box in new[] { "CheckBoxTo", "CheckBoxRecipients", "CheckBoxCC", "CheckBoxReceivedTime", "CheckBoxAttatchments", "CheckBoxBCC", "CheckBoxBody" })
        {
            Host.Get<CheckBox>(form, box).Checked = false;
        }
        Host.Get<CheckBox>(form, "CheckBoxFrom").Checked = true;
        Host.Get<CheckBox>(form, "CheckBoxSubject").Checked = true;
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            Host.Get<Button>(form, "ButtonImport").PerformClick();
            Assert.Empty(answers.Texts);
        }
        Worksheet sheet = (Worksheet)host.App.ActiveSheet;
        // The new sheet takes the store's file name without its extension.
        Assert.Equal(Path.GetFileNameWithoutExtension(store), sheet.Name);
        // Rows 1 to 4 are read pair by pair: a header row, then one row per mail in send order. An
        // empty C1 closes the list, proving no third column was written.
        Assert.Equal(new[] { "From", "Subject", "from@example.test", "見積", "from@example.test", "請求", "from@example.test", "納品", "" },
            Enumerable.Range(1, 4).SelectMany(r => new[] { (string)sheet.Cells[r, 1].Text, (string)sheet.Cells[r, 2].Text }).Concat(new[] { (string)sheet.Cells[1, 3].Text }));

        // A second import of the same store cannot take the sheet's name.
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            // Second import of the same store: exactly one box must name the sheet already taken.
            Host.Get<Button>(form, "ButtonImport").PerformClick();
            Assert.Contains(sheet.Name, answers.Texts.Single());
        }
        // No second sheet with that name was added.
        Assert.Single(host.App.ActiveWorkbook.Worksheets.Cast<Worksheet>(), s => s.Name == sheet.Name);
        Host.CloseForms();
    }

    [Fact]
    public void J18_RegistrationShowsTheMachineCodeAndRefusesAWrongKey()
    {
        string key = StringResources.ResourceLookup.lnfZkZe0Ch(30) + StringResources.ResourceLookup.lnfZkZe0Ch(122);
        // Sets the value to an empty string before the host starts. It is read back below to prove
        // a refused key writes nothing.
        Registry.CurrentUser.CreateSubKey(key).SetValue(StringResources.ResourceLookup.lnfZkZe0Ch(21622), "");
        ExcelHost host = Host.Start();
        host.Click("rbbtnRibbonRegister");
        Form form = Host.OpenForm<FormRegisterEnterprise>();
        // long.Parse throws unless the field holds only digits, and the value must be nonzero.
        Assert.True(long.Parse(Host.Get<TextBox>(form, "txtSerial").Text) != 0);
        Host.Get<TextBox>(form, "txtKey").Text = "123456789";
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            Host.Get<Button>(form, "btnRegister").PerformClick();
            // The one box shown must contain the resource text looked up with 32558.
            Assert.Contains(StringResources.ResourceLookup.lnfZkZe0Ch(32558), answers.Texts.Single());
        }
        // The value is still "", so the wrong key was not stored.
        Assert.Equal("", Registry.CurrentUser.OpenSubKey(key).GetValue(StringResources.ResourceLookup.lnfZkZe0Ch(21622)));
        Host.CloseForms();
    }
}
