// The add-in's resource class, which this checkout does not hold. Named strings carry plain values that
// fit their callers; the images are blank placeholders; the members with scrambled names hide their
// text, so each returns a stand-in token (its own name) and no invented text.
using System.Drawing;
using System.Reflection;

namespace AppInfo
{
    /// <summary>
    /// All members are static, so there is one shared set of values; the string fields are fixed
    /// once the type initializer has run and are read by dialogs and tooltips across the add-in.
    /// </summary>
    public static class AccountIcons
    {
        /// <summary>
        /// GetTitle, GetFormTitle and GetProductionTool return this value and GetApplicationVersion
        /// prefixes it, so changing it changes every caption that uses those methods.
        /// </summary>
        public static readonly string AppTitle = "ExcelMail";
        public static readonly string SYSTEM_SHEET_NAME = "_MailAddinConfig";
        public static readonly string SYSTEM_SHEET_FILE_NAME = "MailAddinSample.xlsx";
        /// <summary>
        /// Static field initializers run in textual order, so SYSTEM_SHEET_NAME must stay declared
        /// above this line; moved below, it would still be null here and the text would read "The
        /// active workbook has no  sheet".
        /// </summary>
        public static readonly string SYSTEM_SHEET_ERROR_MSG = "The active workbook has no " + SYSTEM_SHEET_NAME + " sheet. Open the workbook that holds it?";
        /// <summary>
        /// The {0} slot is filled by string.Format, e.g. {0} = "a.xlsx" gives "The file a.xlsx was
        /// not found."
        /// </summary>
        public static readonly string Common_DOC_FIND_ERROR = "The file {0} was not found.";
        public static readonly string DOCUMENT_MENU_SETTING_FILE_NAME = "DocumentMenu.xlsx";
        public static readonly string DOCUMENT_MENU_SETTING_TEMP_FILE_NAME = "DocumentMenuTemplate.xlsx";
        public static readonly string DOCUMENT_MENU_SETTING_LABEL = "Document menu settings";
        public static readonly string DOCUMENT_MENU_SETTING_TEMP_LABEL = "Document menu template";
        public static readonly string USER_CE_ERROR_TITLE = "ExcelMail error";
        public static readonly string USER_DOC_PATH_NO = "The document path is not set.";
        public static readonly string USER_NO_MAILSETTING = "No mail account is set. Add one under the account settings.";
        public static readonly string USER_SHEET_OPEN_ERROR = "The sheet could not be opened.";
        /// <summary>
        /// This and the next tooltip each take one string.Format argument, e.g. {0} = "Reports"
        /// gives "Documents in Reports".
        /// </summary>
        public static readonly string USER_DOCNEW_TOOLTIP = "Documents in {0}";
        public static readonly string USER_SHEETNEW_TOOLTIP = "Sheets in {0}";
        public static readonly string USER_AO_TOOLTIP = "Common documents";
        public static readonly string USER_TO_TOOLTIP = "Mail templates";
        public static readonly string USER_SMTP_TOOLTIP = "Link files into the selected cells";
        public static readonly string USER_MAILSD_TOOLTIP = "Save the current file to the share folder";
        public static readonly string USER_SMTPPP_TOOLTIP = "Send mails for all rows";
        public static readonly string USER_PP_TOOLTIP = "Send mails for the selected rows";
        public static readonly string USER_EH_TOOLTIP = "Preview the mails";
        public static readonly string USER_WO_TOOLTIP = "Send mails";
        public static readonly string USER_MDO_TOOLTIP = "Mail accounts";
        public static readonly string USER_CWD_TOOLTIP = "Go to the mail settings sheet";
        public static readonly string USER_FPV_TOOLTIP = "Document settings";
        public static readonly string USER_SINV_TOOLTIP = "Open the sample workbook";
        public static readonly string USER_MSO_TOOLTIP = "Send what waits in the Outlook Outbox";
        public static readonly string USER_ST_TOOLTIP = "Import a mail store into a sheet";

        /// <summary>
        /// All three return AppTitle unchanged; FormAccountSetting uses GetTitle as the caption of
        /// its message boxes.
        /// </summary>
        public static string GetTitle() { return AppTitle; }
        public static string GetFormTitle() { return AppTitle; }
        public static string GetProductionTool() { return AppTitle; }
        /// <summary>
        /// Version comes from the assembly that contains this class and prints as four
        /// dot-separated parts, so the result has the form "ExcelMail major.minor.build.revision";
        /// Common.ShowMessage uses it as the title of its error boxes.
        /// </summary>
        public static string GetApplicationVersion() { return AppTitle + " " + Assembly.GetExecutingAssembly().GetName().Version; }

        /// <summary>
        /// Every call allocates a new 32×32 Bitmap, so each getter below returns a separate GDI+
        /// object that the caller owns and should dispose; two reads of the same member never give
        /// the same reference.
        /// </summary>
        private static Bitmap Blank() { return new Bitmap(32, 32); }

        /// <summary>
        /// These methods return the same kind of bitmap through the Image base type, for callers
        /// that take an Image rather than a Bitmap.
        /// </summary>
        public static Image GetAccountSettingImage() { return Blank(); }
        public static Image GetAddIcon() { return Blank(); }
        public static Image GetAddImage() { return Blank(); }
        public static Image GetDefaultIcon() { return Blank(); }
        public static Image GetDeleteIcon() { return Blank(); }
        public static Image GetDeleteImage() { return Blank(); }
        public static Image GetStopImage() { return Blank(); }
        /// <summary>
        /// Each property builds a fresh image on every read, so a caller that uses one image
        /// several times should keep the first result instead of reading again.
        /// </summary>
        public static Bitmap cancel { get { return Blank(); } }
        public static Bitmap docAddNewIcon { get { return Blank(); } }
        public static Bitmap documentSettingIcon { get { return Blank(); } }
        public static Bitmap excelSettingIcon { get { return Blank(); } }
        public static Bitmap excelfileIcon { get { return Blank(); } }
        public static Bitmap fileLinkIcon { get { return Blank(); } }
        public static Bitmap mailIcon { get { return Blank(); } }
        public static Bitmap myDocumentIcon { get { return Blank(); } }
        public static Bitmap preview { get { return Blank(); } }
        public static Bitmap pstIcon { get { return Blank(); } }
        public static Bitmap resultIcon { get { return Blank(); } }
        public static Bitmap sample { get { return Blank(); } }
        public static Bitmap sendAllIcon { get { return Blank(); } }
        public static Bitmap sendSelectedIcon { get { return Blank(); } }
        public static Bitmap setting32 { get { return Blank(); } }
        public static Bitmap sheetAddNewIcon { get { return Blank(); } }
        public static Bitmap sheetIcon { get { return Blank(); } }
        public static Bitmap spreadsheetIcon { get { return Blank(); } }
        public static Bitmap templateIcon { get { return Blank(); } }
        public static Bitmap versionIcon { get { return Blank(); } }
        public static Bitmap writerIcon { get { return Blank(); } }

        /// <summary>
        /// Each method from here down returns a string equal to its own name, with no lookup or
        /// formatting.
        /// </summary>
        public static string A3KRKXbqI8() { return "A3KRKXbqI8"; }
        public static string ArmmrlcmiN() { return "ArmmrlcmiN"; }
        public static string BhSmFB5wcK() { return "BhSmFB5wcK"; }
        public static string D9SmR7WPHi() { return "D9SmR7WPHi"; }
        public static string DXFm5SQKHT() { return "DXFm5SQKHT"; }
        public static string IkAmNPeaai() { return "IkAmNPeaai"; }
        public static string J3SRScbLyg() { return "J3SRScbLyg"; }
        public static string NM6Rz5PHd3() { return "NM6Rz5PHd3"; }
        public static string PVnmycU2DN() { return "PVnmycU2DN"; }
        public static string Qc6mT4g0T7() { return "Qc6mT4g0T7"; }
        public static string URWmYhYhOf() { return "URWmYhYhOf"; }
        public static string W0JRMUaxv9() { return "W0JRMUaxv9"; }
        public static string Wcvmo10fsR() { return "Wcvmo10fsR"; }
        public static string aPUmaWX5gn() { return "aPUmaWX5gn"; }
        public static string c72mWge1dr() { return "c72mWge1dr"; }
        public static string ibUmc45geh() { return "ibUmc45geh"; }
        public static string o3rmLvll5c() { return "o3rmLvll5c"; }
        public static string oMrmpv6TVd() { return "oMrmpv6TVd"; }
        public static string pOqR8Wjuks() { return "pOqR8Wjuks"; }
        public static string pdHmsxr60K() { return "pdHmsxr60K"; }
        public static string s2NmEV6101() { return "s2NmEV6101"; }
        public static string wn5mnHWkXL() { return "wn5mnHWkXL"; }
        public static string z2dmAS5XIG() { return "z2dmAS5XIG"; }
        public static string zcCmZ2Ud8k() { return "zcCmZ2Ud8k"; }
    }
}
