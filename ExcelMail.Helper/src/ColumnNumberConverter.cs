/*
 * Converts column letters to 1-based numbers and back, and expands lists like "A,C:E" into an
 * ArrayList of ints, where each bound may be digits or letters.
 */
using System.Collections;

namespace ExcelMail.Helper
{
    // Converts between sheet column letters ("A", "AB") and column numbers (1, 28).
    public class ColumnNumberConverter
    {
        public static int ConvertToNumber(string column)
        {
            int number = 0;
            foreach (char c in (column ?? "").Trim().ToUpper())
            {
                if (c < 'A' || c > 'Z')
                {
                    return 0;
                }
                // Base 26 with digits 1 to 26: "AB" gives 1, then 1*26+2=28; any non-letter makes
                // the whole result 0.
                number = number * 26 + (c - 'A' + 1);
            }
            return number;
        }

        public static string ConvertToLetter(int number)
        {
            string letter = "";
            while (number > 0)
            {
                // Subtracting 1 lets Z be a full digit: 28 gives 'B' from 27%26=1, then 27/26=1
                // gives 'A'; 0 or less gives "".
                letter = (char)('A' + (number - 1) % 26) + letter;
                number = (number - 1) / 26;
            }
            return letter;
        }

        // "A,C:E" (or "C-E") gives the column numbers 1, 3, 4, 5.
        public static ArrayList ConvertFlowParameterToColumnArrayList(string flowParameter)
        {
            ArrayList columns = new ArrayList();
            if (string.IsNullOrEmpty(flowParameter))
            {
                return columns;
            }
            foreach (string part in flowParameter.Split(','))
            {
                string[] range = part.Split(':', '-');
                int first = ToNumber(range[0]);
                int last = ToNumber(range[range.Length - 1]);
                // A part with one bound repeats it as both ends; a bound that converts to 0 or a
                // reversed range adds nothing.
                for (int i = first; i <= last && i > 0; i++)
                {
                    columns.Add(i);
                }
            }
            return columns;
        }

        private static int ToNumber(string column)
        {
            int number;
            return int.TryParse(column.Trim(), out number) ? number : ConvertToNumber(column);
        }
    }
}
