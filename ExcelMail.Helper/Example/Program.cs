using System;
using ExcelMail.Helper;

// Example of the helper library: a password through Encrypter and back, and a providers file written
// and read back. Usage: mono Example.exe PASSWORD PROVIDERS.xml [SMTP-HOST]
// Providers.Deserialize shows the XML it reads in a message box: answer it with OK.
class Program
{
    static void Main(string[] args)
    {
        string cipher = Encrypter.Encrypt(args[0]);
        Console.WriteLine("encrypted: " + cipher);
        Console.WriteLine("decrypted: " + Encrypter.Decrypt(cipher));

        ProvidersProvider provider = new ProvidersProvider();
        provider.Items = new string[] { args.Length > 2 ? args[2] : "smtp.example.com", "587" };
        provider.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.smtp, ItemsChoiceType.smtpport };
        Providers providers = new Providers();
        providers.Provider.Add(provider);
        providers.SaveToFile(args[1]);
        Providers loaded = Providers.LoadFromFile(args[1]);
        ProvidersProvider read = loaded.Provider[0];
        for (int i = 0; i < read.Items.Length; i++)
        {
            Console.WriteLine(read.ItemsElementName[i] + ": " + read.Items[i]);
        }
    }
}
