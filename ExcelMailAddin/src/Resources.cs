// FormAccountSetting's resources, which this checkout does not hold. Their texts are hidden: each is a
// stand-in token (its own name), except where a value must meet another name or be parsed: the
// new-account placeholder, the default mark, the mail-address pattern and the Documents placeholder.
namespace ExcelMailAddin
{
    /// <summary>
    /// Holds only static readonly strings, each set once when the class is first used, and most of
    /// them hold their own field name as text. A prefix groups the fields and a number orders them
    /// within a group.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The FormAccountSetting_ numbers run from 0 to 25 but skip 5, so code naming
        /// FormAccountSetting_Resources_5 does not compile.
        /// </summary>
        internal static readonly string FormAccountSetting_Resources_0 = "FormAccountSetting_Resources_0";
        internal static readonly string FormAccountSetting_Resources_1 = "FormAccountSetting_Resources_1";
        internal static readonly string FormAccountSetting_Resources_2 = "FormAccountSetting_Resources_2";
        internal static readonly string FormAccountSetting_Resources_3 = "FormAccountSetting_Resources_3";
        internal static readonly string FormAccountSetting_Resources_4 = "FormAccountSetting_Resources_4";
        internal static readonly string FormAccountSetting_Resources_6 = "FormAccountSetting_Resources_6";
        internal static readonly string FormAccountSetting_Resources_7 = "FormAccountSetting_Resources_7";
        internal static readonly string FormAccountSetting_Resources_8 = "FormAccountSetting_Resources_8";
        internal static readonly string FormAccountSetting_Resources_9 = "FormAccountSetting_Resources_9";
        internal static readonly string FormAccountSetting_Resources_10 = "FormAccountSetting_Resources_10";
        internal static readonly string FormAccountSetting_Resources_11 = "FormAccountSetting_Resources_11";
        internal static readonly string FormAccountSetting_Resources_12 = "FormAccountSetting_Resources_12";
        internal static readonly string FormAccountSetting_Resources_13 = "FormAccountSetting_Resources_13";
        internal static readonly string FormAccountSetting_Resources_14 = "FormAccountSetting_Resources_14";
        internal static readonly string FormAccountSetting_Resources_15 = "FormAccountSetting_Resources_15";
        internal static readonly string FormAccountSetting_Resources_16 = "FormAccountSetting_Resources_16";
        internal static readonly string FormAccountSetting_Resources_17 = "FormAccountSetting_Resources_17";
        /// <summary>
        /// This is the one value produced by a call, which runs in the type initializer along with
        /// the other fields. ResourceLookup returns "S" followed by the number, here "S21614". If
        /// that call throws, every later use of any field in Resources throws
        /// TypeInitializationException.
        /// </summary>
        internal static readonly string FormAccountSetting_Resources_18 = StringResources.ResourceLookup.lnfZkZe0Ch(21614);
        /// <summary>
        /// A one-letter literal: the capital letter O, not the digit zero.
        /// </summary>
        internal static readonly string FormAccountSetting_Resources_19 = "O";
        internal static readonly string FormAccountSetting_Resources_20 = "FormAccountSetting_Resources_20";
        internal static readonly string FormAccountSetting_Resources_21 = "FormAccountSetting_Resources_21";
        internal static readonly string FormAccountSetting_Resources_22 = "FormAccountSetting_Resources_22";
        internal static readonly string FormAccountSetting_Resources_23 = "FormAccountSetting_Resources_23";
        internal static readonly string FormAccountSetting_Resources_24 = "FormAccountSetting_Resources_24";
        internal static readonly string FormAccountSetting_Resources_25 = "FormAccountSetting_Resources_25";
        /// <summary>
        /// The pattern is unanchored, so a match can also be found inside longer text. In order it
        /// needs: one or more word characters or any of # % + - and dot; an @; one or more of the
        /// same set; a literal dot; then 1 to 64 ASCII letters or digits. The second set also takes
        /// dots, so the engine gives back characters until a final dot and suffix remain. Text with
        /// no dot after the @ does not match. In .NET, \w also covers non-ASCII letters and digits.
        /// </summary>
        internal static readonly string Regex_Email_Resources_0 = @"[\w#%\+\-\.]+@[\w#%\+\-\.]+\.[a-zA-Z0-9]{1,64}";
        internal static readonly string SpecialCharacterReplacer_Resources_0 = "SpecialCharacterReplacer_Resources_0";
        internal static readonly string SpecialCharacterReplacer_Resources_1 = "SpecialCharacterReplacer_Resources_1";
        internal static readonly string SpecialCharacterReplacer_Resources_2 = "SpecialCharacterReplacer_Resources_2";
        internal static readonly string SpecialCharacterReplacer_Resources_3 = "SpecialCharacterReplacer_Resources_3";
        internal static readonly string SpecialCharacterReplacer_Resources_4 = "SpecialCharacterReplacer_Resources_4";
        internal static readonly string SpecialCharacterReplacer_Resources_5 = "SpecialCharacterReplacer_Resources_5";
        internal static readonly string SpecialCharacterReplacer_Resources_6 = "SpecialCharacterReplacer_Resources_6";
        internal static readonly string SpecialCharacterReplacer_Resources_7 = "SpecialCharacterReplacer_Resources_7";
        internal static readonly string SpecialCharacterReplacer_Resources_8 = "SpecialCharacterReplacer_Resources_8";
        internal static readonly string SpecialCharacterReplacer_Resources_9 = "SpecialCharacterReplacer_Resources_9";
        internal static readonly string SpecialCharacterReplacer_Resources_10 = "SpecialCharacterReplacer_Resources_10";
        /// <summary>
        /// The only WhetherChanged_ field. Unlike most fields here it does not hold its own name:
        /// its text is the percent-delimited token %Document%.
        /// </summary>
        internal static readonly string WhetherChanged_Resources_0 = "%Document%";
    }
}
