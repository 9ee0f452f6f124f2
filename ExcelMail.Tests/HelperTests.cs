/*
 * Tests static helpers without an Excel host: encryption round trips and failures, saving and
 * loading the Providers XML with its success flags and error outputs, column letter and number
 * conversion, column-list parsing, and XML escaping for attributes.
 */
using System.IO;
using System.Windows.Forms;
using ExcelMail.Helper;
using Xunit;

public class HelperTests
{
    [Fact]
    public void J19_PasswordAndProvidersFileRoundTrip()
    {
        // Non-ASCII text must come back unchanged after encrypting and decrypting.
        Assert.Equal("秘密-pass", Encrypter.Decrypt(Encrypter.Encrypt("秘密-pass")));

        string file = Path.GetTempFileName();
        Providers providers = new Providers();
        // Items and ItemsElementName are parallel arrays: Items[i] is written under the element
        // named by ItemsElementName[i], so "465" becomes sslport, as checked below.
        providers.Provider.Add(new ProvidersProvider
        {
            Items = new[] { "example", "smtp.example.test", "465" },
            ItemsElementName = new[] { ItemsChoiceType.domain, ItemsChoiceType.smtp, ItemsChoiceType.sslport }
        });
        providers.SaveToFile(file);
        Assert.Contains("<sslport>465</sslport>", File.ReadAllText(file));

        Providers loaded;
        // Any box the load shows is answered so it cannot block the test thread.
        using (new ModalAnswerer())
        {
            loaded = Providers.LoadFromFile(file);
        }
        Assert.Equal(new[] { "example", "smtp.example.test", "465" }, loaded.Provider[0].Items);
        Assert.Equal(new[] { ItemsChoiceType.domain, ItemsChoiceType.smtp, ItemsChoiceType.sslport }, loaded.Provider[0].ItemsElementName);
    }

    [Fact]
    public void ProvidersFileFailuresAreReportedAndTheFileIsKept()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "<Providers />");
        // The folder ".dir" is never created, so every save or load on this path fails.
        string missing = Path.Combine(file + ".dir", "providers.xml");
        System.Exception error;
        Providers providers;
        ProvidersProvider provider;
        using (new ModalAnswerer())
        {
            // Two items named by one element name can't be written: the file keeps what it held.
            Providers unwritable = new Providers();
            // Two items but one element name: the arrays disagree, so serialization fails.
            unwritable.Provider.Add(new ProvidersProvider { Items = new[] { "a", "b" }, ItemsElementName = new[] { ItemsChoiceType.smtp } });
            Assert.False(unwritable.SaveToFile(file, out error));
            Assert.NotNull(error);
            // The failed save left the file's earlier content in place, so the file was not
            // truncated.
            Assert.Equal("<Providers />", File.ReadAllText(file));
            Assert.False(new ProvidersProvider().SaveToFile(missing, out error));
            Assert.False(new Providers().SaveToFile(missing, out error));

            // Truncated XML: each Deserialize returns false instead of throwing.
            Assert.False(Providers.Deserialize("<Providers>", out providers));
            Assert.False(ProvidersProvider.Deserialize("<Provider>", out provider));
            // A missing file gives false and a non-null error.
            Assert.False(Providers.LoadFromFile(missing, out providers, out error));
            Assert.NotNull(error);
            Assert.False(ProvidersProvider.LoadFromFile(missing, out provider));
        }
    }

    [Fact]
    public void DecryptOfEmptyOrBrokenCipherGivesEmptyText()
    {
        Assert.Equal("", Encrypter.Decrypt(""));
        Assert.Equal("", Encrypter.Decrypt(null));
        Assert.Equal("", Encrypter.Decrypt("not base64!"));
        // Even well-formed base64 that fails to decrypt returns an empty string, as the empty,
        // null and non-base64 inputs do.
        Assert.Equal("", Encrypter.Decrypt("AAAAAAAAAAA="));
    }

    [Fact]
    public void ColumnLettersAndNumbersBothWays()
    {
        Assert.Equal(1, ColumnNumberConverter.ConvertToNumber("A"));
        // Lower case is accepted: "z" gives 26.
        Assert.Equal(26, ColumnNumberConverter.ConvertToNumber("z"));
        // Bijective base 26: AB = 1×26 + 2 = 28.
        Assert.Equal(28, ColumnNumberConverter.ConvertToNumber("AB"));
        // XFD = 24×676 + 6×26 + 4 = 16384, which is the last column of a sheet.
        Assert.Equal(16384, ColumnNumberConverter.ConvertToNumber("XFD"));
        // Any non-letter makes the whole input give 0.
        Assert.Equal(0, ColumnNumberConverter.ConvertToNumber("A1"));
        Assert.Equal("Z", ColumnNumberConverter.ConvertToLetter(26));
        Assert.Equal("AA", ColumnNumberConverter.ConvertToLetter(27));
        Assert.Equal("XFD", ColumnNumberConverter.ConvertToLetter(16384));
        // Zero gives an empty string.
        Assert.Equal("", ColumnNumberConverter.ConvertToLetter(0));
    }

    [Fact]
    public void FlowParameterListTakesLettersNumbersAndRanges()
    {
        // Letters, "C:E" ranges and plain numbers mix, and the spaces after commas are skipped:
        // A→1, C:E→3,4,5, 28 stays 28.
        Assert.Equal(new object[] { 1, 3, 4, 5, 28 }, ColumnNumberConverter.ConvertFlowParameterToColumnArrayList("A, C:E, 28").ToArray());
        // A hyphen works as a range too.
        Assert.Equal(new object[] { 2, 3 }, ColumnNumberConverter.ConvertFlowParameterToColumnArrayList("B-C").ToArray());
        Assert.Empty(ColumnNumberConverter.ConvertFlowParameterToColumnArrayList(""));
    }

    [Fact]
    public void XmlNonPermitCharactersAreEscapedForAnAttribute()
    {
        // All five XML-special characters are replaced by entities, so the text is safe inside a
        // quoted attribute.
        Assert.Equal("a&amp;b &lt;c&gt; &quot;d&quot; &apos;e&apos;", SpecialCharacterReplacer.replaceXmlNonPermit("a&b <c> \"d\" 'e'"));
        Assert.Equal("", SpecialCharacterReplacer.replaceXmlNonPermit(null));
    }
}
