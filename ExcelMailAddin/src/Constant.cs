/*
 * Holds shared constants: anchored regex patterns, a count, small groups of integer codes, a
 * worksheet name, a default font size and four corner codes.
 */
namespace ExcelMailAddin
{
    static public class Constant
    {
        /// <summary>
        /// Anchored at both ends, so the whole string must be one or more ASCII digits; an empty
        /// string never matches.
        /// </summary>
        public const string REGEX_NUMBER = "^([0-9]+)$";
        public const string REGEX_ALPHABET = "^([a-zA-Z]+)$";
        public const int TRAIL_RUNS = 5000;

        public const int ToRightAction_ToRightDelete = 0;
        public const int ToRightAction_ToRightDeleteEntireColumn = 1;
        public const int ToRightAction_ToRightInsert = 2;
        public const int ToRightAction_ToRightInsertEntireColumn = 3;
        public const int ToRightAction_ToRightClear = 4;

        public const int CopyRngToWhere_ToDigTempsheet = 0;
        public const int CopyRngToWhere_ToNewSheet = 1;
        public const int CopyRngToWhere_ToStartCel = 2;

        public const string DigXlsTempWorksheet = "DigXlsTempWorksheet";
        public const int DefaultUserFormFontSize = 8;


        public const int RIGHT_BOTTOM = 1;
        public const int RIGHT_TOP = 2;
        public const int LEFT_TOP = 3;
        public const int LEFT_BOTTOM = 4;

      
    }
}
