using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelMailAddin;

// The add-in as the Excel host stand-in loads it, on a copy of the shipped sample workbook. The user
// config lives under $HOME/ExcelMail ($HOME is a folder of the test run's own, set by .ci/test).
public static class Host
{
    public static readonly string Dir = Path.GetDirectoryName(typeof(Addin).Assembly.Location);

    public static ExcelHost Start(string workbook = null)
    {
        string copy = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
        File.Copy(workbook ?? Path.Combine(Dir, "Templates", "MailAddinSample.xlsx"), copy);
        return new ExcelHost(new[] { copy });
    }

    public static T OpenForm<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().Last();
    }

    public static void CloseForms()
    {
        foreach (Form form in Application.OpenForms.OfType<Form>().ToList()) form.Dispose();
    }
}
