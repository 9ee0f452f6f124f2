using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelMailAddin;

// The add-in as the Excel host stand-in loads it, on a copy of the shipped sample workbook. The user
// config lives under $HOME/ExcelMail ($HOME is a folder of the test run's own, set by .ci/test).
public static class Host
{
    public static readonly string Dir = Path.GetDirectoryName(typeof(Addin).Assembly.Location);

    // Each start gets a config folder of its own unless the test keeps the one before.
    public static ExcelHost Start(string workbook = null, bool keepConfig = false)
    {
        if (!keepConfig)
        {
            Common.DataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Common.DataFolder);
            Common.Config = null;
        }
        Common.ShareFolder = "";
        string copy = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
        File.Copy(workbook ?? Path.Combine(Dir, "Templates", "MailAddinSample.xlsx"), copy);
        return new ExcelHost(new[] { copy });
    }

    public static T OpenForm<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().Last();
    }

    // A control of a form, as the user reaches it.
    public static T Get<T>(Form form, string name)
    {
        System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
        System.Reflection.PropertyInfo property = form.GetType().GetProperty(name, flags);
        return (T)(property != null ? property.GetValue(form) : form.GetType().GetField(name, flags).GetValue(form));
    }

    public static void CloseForms()
    {
        foreach (Form form in Application.OpenForms.OfType<Form>().ToList()) form.Dispose();
    }
}

// Mail accounts as FormAccountSetting saves them, written straight into the user config for the mail tests.
public static class Accounts
{
    public static void Add(string name, string address, bool isDefault)
    {
        string group = StringResources.ResourceLookup.lnfZkZe0Ch(2338);
        if (Common.Config.GetSectionGroup(group) == null) Common.Config.SectionGroups.Add(group, new AccountSettingSectionGroup());
        System.Configuration.ConfigurationSectionGroup accounts = Common.Config.GetSectionGroup(group);
        if (accounts.Sections.Get(name) != null) return;
        AccountSettingSection account = new AccountSettingSection();
        account.MailAddress = address;
        account.AccountName = address;
        account.UserName = name;
        account.Host = "localhost";
        account.IsDefaultAccount = isDefault;
        account.SendWaitingTime = 0;
        account.SavePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(account.SavePath);
        accounts.Sections.Add(name, account);
        Common.Config.Save();
        ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Common.Config.FilePath };
        Common.Config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
    }
}
