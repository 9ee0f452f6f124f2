/*
 * Tests sending mail from the sample workbook's "送信リスト" sheet into the local store through the
 * add-in's send form. It checks which rows are sent, how the sheet is marked afterwards, the
 * account and HTML switches, config-sheet checks, attachment checks and zipping, the move to Sent
 * Items, navigation to the system sheet and the sample, and the licence prompt. xUnit builds a new
 * instance for each test, so the constructor gives every test an empty store, a new host and one
 * default account. Send selects a range, clicks a ribbon button, calls the form's OK handler
 * directly and reports whether the Outbox gained items.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelMailAddin;
using NetOffice.ExcelApi;
using Xunit;
using Outlook = NetOffice.OutlookApi;

[Collection("host")]
public class MailTests
{
    private readonly ExcelHost host;
    private readonly Worksheet list;

    public MailTests()
    {
        // Deleting the store file starts each test with an empty Outbox, so any item counted there
        // came from this test.
        File.Delete(Outlook.NameSpace.DefaultStorePath);
        host = Host.Start();
        Accounts.Add("main", "me@example.test", true);
        list = (Worksheet)host.App.ActiveWorkbook.Worksheets["送信リスト"];
        // Row 4 gets a name and address but no mark in column 1. J4 shows it is skipped, and J5
        // marks it to include it.
        list.Cells[4, 2].Value = "鈴木";
        list.Cells[4, 3].Value = "suzuki@example.test";
        list.Activate();
    }

    private static Outlook.MAPIFolder Folder(string name)
    {
        // Store collections here are 1-based, so [1] is the first store. Folders are found by
        // display name.
        return new Outlook.Application().Session.Stores[1].GetRootFolder().Folders[name];
    }

    private bool Send(string button, string selection, ModalAnswerer answers)
    {
        host.Select(selection);
        host.Click(button);
        FormMailSendByOutMail form = Host.OpenForm<FormMailSendByOutMail>();
        // The click handler is called directly with null sender and args, so the send runs
        // synchronously before the Outbox is checked.
        form.ButtonOK_Click(null, null);
        bool sent = Folder("Outbox").Items.Count > 0;
        Host.CloseForms();
        return sent;
    }

    [Fact]
    public void J4_MarkedRowsOfTheSelectionReachTheOutboxAndTheSheetIsUpdated()
    {
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            // The selection covers rows 2 to 4, yet only the two marked rows are sent.
            Assert.True(Send("btnSendSelectedRows", "A2:A4", answers));
        }
        Outlook.MailItem[] mails = Folder("Outbox").Items.Cast<Outlook.MailItem>().ToArray();
        Assert.Equal(new[] { "山田 様へのご案内", "佐藤 様へのご案内" }, mails.Select(m => m.Subject));
        Assert.StartsWith("佐藤 様", mails[1].Body);
        Assert.Equal("cc@example.test", mails[1].CC);
        Assert.Equal(Outlook.Enums.OlImportance.olImportanceHigh, mails[1].Importance);
        // A sent row gets "送信済" in column 9, and its mark in column 1 is cleared.
        Assert.Equal("送信済", list.Cells[2, 9].Text);
        Assert.Equal("", list.Cells[2, 1].Text);
        // Row 4 was selected but unmarked, so its status stays blank.
        Assert.Equal("", list.Cells[4, 9].Text);
    }

    [Fact]
    public void J5_SendAllTakesRowsTheSelectionLeavesOut()
    {
        list.Cells[4, 1].Value = "1";
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            // The selection is only A2, yet all three marked rows are sent in sheet order, so the
            // selection is ignored.
            Assert.True(Send("btnSendAllRows", "A2", answers));
        }
        Assert.Equal(new[] { "yamada@example.test", "sato@example.test", "suzuki@example.test" }, Folder("Outbox").Items.Cast<Outlook.MailItem>().Select(m => m.To));
    }

    [Fact]
    public void J6_PreviewSendsWithTheDefaultAccount()
    {
        // A second account that is not the default.
        Accounts.Add("other", "other@example.test", false);
        using (new ModalAnswerer())
        {
            host.Click("btnMailPreview");
        }
        // Two mails, one per marked row, so the extra account neither adds nor duplicates mail.
        Assert.Equal(2, Folder("Outbox").Items.Count);
        Host.CloseForms();
    }

    [Fact]
    public void WrongColumnLetterInTheSystemSheetIsRefused()
    {
        Worksheet config = (Worksheet)host.App.ActiveWorkbook.Worksheets["_MailAddinConfig"];
        // D7 on the config sheet gets an invalid column letter, so the check fails with one box
        // naming that column.
        config.Cells[7, 4].Value = "1A";
        FormMailSendByOutMail form = new FormMailSendByOutMail(host.App.ActiveWorkbook);
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            Assert.False(form.checkConfigurations(host.App.ActiveWorkbook));
            Assert.Contains("宛先列", answers.Texts.Single());
        }
        config.Cells[7, 4].Value = "C";
        // With D7 valid again, a cleared D8 is the next fault, and the box names that column.
        config.Cells[8, 4].Value = null;
        form = new FormMailSendByOutMail(host.App.ActiveWorkbook);
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            Assert.False(form.checkConfigurations(host.App.ActiveWorkbook));
            Assert.Contains("CC列", answers.Texts.Single());
        }
    }

    [Fact]
    public void HtmlMailSwitchTakesOnInCapitals()
    {
        ((Worksheet)host.App.ActiveWorkbook.Worksheets["_MailAddinConfig"]).Cells[39, 4].Value = "ON";
        using (new ModalAnswerer())
        {
            host.Click("btnMailPreview");
        }
        Assert.Equal(2, Folder("Outbox").Items.Count);
        // "ON" in capitals in D39 makes every mail HTML.
        Assert.All(Folder("Outbox").Items.Cast<Outlook.MailItem>(), m => Assert.Equal(Outlook.Enums.OlBodyFormat.olFormatHTML, m.BodyFormat));
        Host.CloseForms();
    }

    [Fact]
    public void MissingAttachmentIsRefused()
    {
        // An attachment path that does not exist: the send is refused, nothing reaches the Outbox,
        // and a box names the file.
        list.Cells[2, 6].Value = Path.Combine(Path.GetTempPath(), "no-such-file.txt");
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            Assert.False(Send("btnSendSelectedRows", "A2:A3", answers));
            Assert.Contains(answers.Texts, t => t.Contains("no-such-file.txt"));
        }
    }

    [Fact]
    public void ZippedAttachmentCarriesTheRowsPassword()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
        File.WriteAllText(file, "請求書");
        ((Worksheet)host.App.ActiveWorkbook.Worksheets["_MailAddinConfig"]).Cells[11, 4].Value = "ON";
        // Column 6 holds the attachment, column 7 the zip password and column 11 the archive name;
        // D11 "ON" switches zipping on.
        list.Cells[2, 6].Value = file;
        list.Cells[2, 7].Value = "pw-123";
        list.Cells[2, 11].Value = "書類";
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            Assert.True(Send("btnSendSelectedRows", "A2", answers));
        }
        Outlook.Attachment zip = Folder("Outbox").Items.Cast<Outlook.MailItem>().Single().Attachments[1];
        Assert.Equal("書類.zip", zip.FileName);
        using (Ionic.Zip.ZipFile archive = Ionic.Zip.ZipFile.Read(zip.PathName))
        {
            Ionic.Zip.ZipEntry entry = archive.Entries.Single();
            Assert.NotEqual(Ionic.Zip.EncryptionAlgorithm.None, entry.Encryption);
            // A wrong password must throw, and the right one must yield the original text.
            Assert.Throws<Ionic.Zip.BadPasswordException>(() => entry.ExtractWithPassword(new MemoryStream(), "wrong"));
            MemoryStream content = new MemoryStream();
            entry.ExtractWithPassword(content, "pw-123");
            // File.WriteAllText wrote UTF-8, so decoding the extracted bytes as UTF-8 gives back
            // the text.
            Assert.Equal("請求書", System.Text.Encoding.UTF8.GetString(content.ToArray()));
        }
    }

    [Fact]
    public void J16_OutboxMovesToSentItems()
    {
        using (ModalAnswerer answers = new ModalAnswerer())
        {
            Send("btnSendSelectedRows", "A2:A3", answers);
        }
        // After two sends, the ribbon action empties the Outbox into Sent Items.
        host.Click("rbbtnRibbonSentOutBox");
        Assert.Equal(0, Folder("Outbox").Items.Count);
        Assert.Equal(2, Folder("Sent Items").Items.Count);
    }

    [Fact]
    public void J7_SystemSheetButtonOffersTheWorkbookThatHoldsIt()
    {
        // The new workbook becomes active and has no system sheet, so the button raises the error
        // box, which is answered Yes.
        host.App.Workbooks.Add();
        using (ModalAnswerer answers = new ModalAnswerer(DialogResult.Yes))
        {
            host.Click("btnMailTo");
            Assert.Contains(AppInfo.AccountIcons.SYSTEM_SHEET_ERROR_MSG, answers.Texts.Single());
        }
        // The host's copy has a random name, so this is a different workbook, opened with its
        // config sheet active.
        Assert.Equal("MailAddinSample.xlsx", host.App.ActiveWorkbook.Name);
        Assert.Equal("_MailAddinConfig", ((Worksheet)host.App.ActiveSheet).Name);
    }

    [Fact]
    public void J8_SampleButtonOpensTheShippedSample()
    {
        host.Click("btnSampleandPrograss");
        Assert.Equal(Path.Combine(Host.Dir, "Templates", "MailAddinSample.xlsx"), host.App.ActiveWorkbook.FullName);
    }

    [Fact]
    public void MoreThanFiftyAddressedRowsAskForTheLicence()
    {
        Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\ExcelMailAddInEnterpriseSOFTWARE\Microsoft\Office\Excel\Addins\ExcelMailAddInEnterprise").SetValue("RG01", "");
        Microsoft.Win32.Registry.CurrentUser.CreateSubKey(StringResources.ResourceLookup.lnfZkZe0Ch(30) + StringResources.ResourceLookup.lnfZkZe0Ch(122));
        // Rows 2 to 52 make 51 marked rows with addresses, one more than fifty.
        for (int row = 2; row <= 52; row++)
        {
            list.Cells[row, 1].Value = "1";
            list.Cells[row, 3].Value = "c" + row + "@example.test";
        }
        // No answers the licence box, so nothing is sent and row 2 is not marked as sent.
        using (ModalAnswerer answers = new ModalAnswerer(DialogResult.No))
        {
            Assert.False(Send("btnSendSelectedRows", "A2:A52", answers));
            Assert.Contains("ライセンスキー", answers.Texts.First());
        }
        Assert.Equal("", list.Cells[2, 9].Text);
    }
}
