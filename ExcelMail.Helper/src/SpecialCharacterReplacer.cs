namespace ExcelMail.Helper
{
    // Makes a text safe inside an XML attribute (the ribbon's dynamic menus).
    public class SpecialCharacterReplacer
    {
        public static string replaceXmlNonPermit(string text)
        {
            if (text == null)
            {
                return "";
            }
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }
    }
}
