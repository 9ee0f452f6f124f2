using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ExcelMailAddin.My
{
    // VB's XML helper: the value of the first element, or null.
    internal static class InternalXmlHelper
    {
        public static string get_Value(IEnumerable<XElement> source)
        {
            XElement first = source.FirstOrDefault();
            return first == null ? null : first.Value;
        }
    }
}
