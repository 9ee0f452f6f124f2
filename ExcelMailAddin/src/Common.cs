/*
 * Holds process-wide static state for the add-in and the helpers that depend on it. The Excel
 * application handle, folder paths built from the add-in assembly's location and the user's
 * Documents folder, the loaded configuration and the processing limits live in public static
 * fields that any caller may read or reassign. Column and row checks compare input with the grid
 * size of the running Excel, so ExcelApp must be assigned before they run. Error boxes search an
 * exception's inner chain for Excel's own error and are titled with the version text from
 * AccountIcons. Two XML helpers rewrite a saved configuration file in place.
 */
using System;
using System.IO;
using ExcelMail.Helper;

namespace ExcelMailAddin
{
    public class Common
    {
        
       
        /// <summary>
        /// Null until assigned; IsValidColumn and IsValidRow read its Version, Columns and Rows, so
        /// calling them before assignment throws NullReferenceException.
        /// </summary>
        public static NetOffice.ExcelApi.Application ExcelApp;
        public static string XlsExt;
        /// <summary>
        /// Static initializers run top to bottom and DllFolder reads DllPath, so DllPath must stay
        /// above it; e.g. a location of C:\addin\x.dll gives DllFolder C:\addin, which is where
        /// FormAccountSetting looks for MailIni.xml.
        /// </summary>
        public static string DllPath = Path.GetFullPath(typeof(Addin).Assembly.Location);
        public static string DllFolder = Path.GetDirectoryName(DllPath);
        /// <summary>
        /// SpecialFolder.Personal is the user's Documents folder, so this resolves to
        /// &lt;Documents&gt;\ExcelMail.
        /// </summary>
        public static string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ExcelMail");
        public static string ShareFolder = "";       
        public static System.Configuration.Configuration Config;
        public static string SeperateChar = @"#~#";
        public static bool IsCanceled = false;
        public static string EnterpriseId = "etmail290";

        public const string CONST_CONFIG_FILE = "ExcelMail.config";
        public const string CONST_TEMPLATE_FOLDER_CHANGE = "Templates";
        public const string CONST_DOCUMENT_SECTION_NAME = "ロケットドキュメント";
        public const string TAG_VALUE_SPLIT = "|";
        public const string TYPE_FILE = "FILE";
        public const string TYPE_URL = "URL";
        public const string USER_DOCPATH_SHARE = "Documents";
        public const string USER_SHEETSPATH_SHARE = "InfoLists";
        public const string DOCUMENT_MENU_SETTING = "DocumentMenu";
        public const string SHEET_SETTING = "SheetSettings";
        public const string MAIL_ADDRESS_SPLIT = ";";
        public const string SHEET_PARM_MAILTYPE_COLUMNINDEX_VALUE = "ON";
        public const string SAMPLE_FILE_NAME = "Templates/MailAddinSample.xlsx";
        public const string MY_SAMPLE_SHEET_FILE_NAME_HEADER = "~$";

        public static long ExcelMaxRows;
        public static long ExcelMaxColumns;
        public static string ExcelDefaultExt;

        #region 单次处理文件上限
        /// <summary>
        /// These are static and writable rather than const, so they can be changed at run time and
        /// every reader sees the new value.
        /// </summary>
        public static long MAX_PROCESS_COLUMNS = 80;
        public static long MAX_PROCESS_ROWS = 1999;
        public static long MAX_PROCESS_WORKSHEETS = 50;
        public static long MAX_PROCESS_WORKBOOKS = 50;
        public static long MAX_PROCESS_FILES = 50;
        #endregion

        /// <summary>
        /// Accepts either a column number such as "3" or letters passed to ColumnNumberConverter,
        /// and returns true only when the resulting index lies in 1..column count of the running
        /// Excel; null or empty gives false.
        /// </summary>
        public static bool IsValidColumn(string sCol) {
                if (string.IsNullOrEmpty(sCol)) { return false; }
                long lCount;
    

                // Excel 11 and earlier have a fixed grid of 256 columns; later versions report
                // their own count through CountLarge.
                if (Convert.ToDouble(Common.ExcelApp.Version) <= 11)
                {
                    lCount = 256;
                }
                else
                {
                    lCount = Convert.ToInt64(Common.ExcelApp.Columns.CountLarge);
                }

                if (Microsoft.VisualBasic.Information.IsNumeric(sCol))
                {
                    // Numeric input is range-checked directly, e.g. "300" fails on a 256-column
                    // grid and "0" fails on any grid.
                    if (Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(sCol) <= 0 | Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(sCol) > lCount)
                    {
                        return false;
                    }
                }
                else
                {                   
                    int iCol = ColumnNumberConverter.ConvertToNumber(sCol);
                    if (iCol <= 0 | iCol > lCount)
                    {
                        return false;
                    }
                }
            return true;
        }

        public static bool IsValidRow(string sRow) {
           
                // Rows must be numeric, so mixed text such as "A1" gives false before Excel is
                // asked for anything.
                if (string.IsNullOrEmpty(sRow)) { return false;}
                if (!Microsoft.VisualBasic.Information.IsNumeric(sRow)) { return false; }
                long lCount;
                

                if (Convert.ToDouble(Common.ExcelApp.Version) <= 11)
                {
                    lCount = 65536;
                }
                else
                {
                    lCount = Convert.ToInt64(Common.ExcelApp.Rows.CountLarge);
                }
                //裸用Rows.Count的话,如果数量超过Integer的最大数.如Excel 2010 16W .就会出错,改为Rows.CountLarge解决
                int iRow = checked((int)Microsoft.VisualBasic.CompilerServices.Conversions.ToLong(sRow));
                // iRow comes from a checked cast, so a numeric string beyond int range throws
                // OverflowException instead of returning false; within range, e.g. "1048577" on a
                // 1048576-row grid, fails this test.
                if (iRow <= 0 | iRow > lCount)
                {
                    return false;
                }
                return true;           
        }

        /// <summary>
        /// Returns the first inner exception whose Source is "Excel"; the outer exception's own
        /// Source is never tested. With no such link it returns the innermost exception, e.g. ex →
        /// A with A having no inner returns A, and ex with no inner returns ex itself.
        /// </summary>
        public static Exception GetExcelException(Exception ex)
        {
            if (ex.InnerException != null)
            {
                if ("Excel".Equals(ex.InnerException.Source))
                {
                    return ex.InnerException;
                }
                else
                {
                    return GetExcelException(ex.InnerException);
                }
            }
            return ex;

        }
        /// <summary>
        /// 判断是否含有Addin授权
        /// </summary>
        /// <param name="remark"></param>
        /// <returns></returns>
        public static object IsLicenseValid(string remark)
        {
            // Entries are separated by "|"; empty ones are skipped, the text "MailReader" is
            // removed and the rest must parse as a long, e.g. "MailReader123|" checks only 123.
            string[] allowList = Microsoft.VisualBasic.Strings.Split(remark, "|");
            bool isValid = false;
            foreach (string allowString in allowList)
            {
                if (!"".Equals(allowString))
                {
                    LicenseValidation.MachineCodeGenerator codeGenerator = new LicenseValidation.MachineCodeGenerator();
                    string allowStringTmp = allowString.Replace("MailReader", "");
                    long userNo;
                    if(long.TryParse(allowStringTmp,out userNo))
                    { if (codeGenerator.ValidateLicenseCode(userNo))
                        {
                            isValid = true;
                            break;
                        }
                      
                    }
                    
                }
            }
            // The result is a boxed bool typed as object, true as soon as one entry validates, so
            // callers must cast or compare it rather than use it as a bool.
            if (!isValid)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Retrieve the path to the default Web browser installed on this machine
        /// </summary>
        /// <returns></returns>
        public static String GetDefaultBrowser()
        {
            // Reads the default value of HKCR\HTTP\shell\open\command, lowercases it and drops
            // quotes, then cuts it after the last ".exe"; e.g. "C:\Apps\Web.exe" -- "%1" becomes
            // c:\apps\web.exe. A missing key or value makes the method throw after the finally
            // block runs.
            string browser = string.Empty;
            Microsoft.Win32.RegistryKey key = null;
            string quote = "\"";
            const string Suffix = ".exe";

            try
            {
                key = My.MyProject.Computer.Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);

                //trim off quotes
                browser = key.GetValue(null).ToString().ToLower().Replace(quote, "");
                if (!browser.EndsWith(Suffix))
                {
                    //get rid of everything after the ".exe"
                    browser = browser.Substring(0, (browser.LastIndexOf(Suffix) + Suffix.Length));
                }
            }
            finally
            {
                if (key != null) { key.Close(); }
            }
            return browser;
        }
        /// <summary>
        /// 显示错误信息,如果需要显示StackTrace加true
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        /// <param name="needShowStack"></param>
        public static void ShowMessage(string message, Exception ex, bool needShowStack = true) {
            // A null or empty message shows only the exception text; otherwise the message is
            // prepended with no separator, so callers supply their own spacing. The second line is
            // GetExcelException's message, which repeats the first when ex has no inner exception.
            if ("".Equals(message) | null == message)
            {
                if (needShowStack)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox(ex.Message + "\r\n" + Common.GetExcelException(ex).Message + "\r\n" + ex.StackTrace, Microsoft.VisualBasic.MsgBoxStyle.Critical, AppInfo.AccountIcons.GetApplicationVersion());
                }
                else
                {
                    Microsoft.VisualBasic.Interaction.MsgBox(ex.Message + "\r\n" + Common.GetExcelException(ex).Message, Microsoft.VisualBasic.MsgBoxStyle.Critical, AppInfo.AccountIcons.GetApplicationVersion());


                }
            }
            else
            {
                if (needShowStack)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox(message + ex.Message + "\r\n" + Common.GetExcelException(ex).Message + "\r\n" + ex.StackTrace, Microsoft.VisualBasic.MsgBoxStyle.Critical, AppInfo.AccountIcons.GetApplicationVersion());
                }
                else
                {
                    Microsoft.VisualBasic.Interaction.MsgBox(message + ex.Message + "\r\n" + Common.GetExcelException(ex).Message, Microsoft.VisualBasic.MsgBoxStyle.Critical, AppInfo.AccountIcons.GetApplicationVersion());


                }

            }
        }
        /// <summary>
        /// 判断文件是否被打开 true 已打开,false 未打开
        /// </summary>
        /// <param name="fullFilePath"></param>
        /// <returns></returns>
        public static bool IsBookOpened(string fullFilePath)
        {
            // Opening with FileShare.None succeeds only when no other handle is open on the file;
            // after that success the method returns false, meaning the file is free.
            try
            {
                using (FileStream fileStream = new FileStream(fullFilePath, FileMode.Open,
               FileAccess.Read, FileShare.None))
                {
                    int i = fileStream.ReadByte();
                }
                return false;
            }
            catch (IOException ex)
            { 
               
               // The low word of HResult is the Win32 error code, and 32 is a sharing violation;
               // the English and Chinese message checks catch the same case by its text. Any other
               // IOException, a missing file included, returns false, while exceptions that are
               // not IOException propagate.
               if((ex.HResult & 0xFFFF) == 32 || ex.Message!=null&&(ex.Message.Contains("because it is being used by another process")|ex.Message.Contains("正由另一进程使用")))
               {
                   return true;
               }
               else
               {
                   return false;
               }

            }
          }
        /// <summary>
        /// 替换文件名中非法字符
        /// </summary>
        /// <param name="fullFilePath"></param>
        /// <returns></returns>
        public static string RemoveFileNameSpecialChars(string fullFilePath)
        { 
         // Removes exactly the nine characters / \ < > : " | ? * and nothing else; separators go
         // too, so C:\a\b.txt becomes Cab.txt, and the argument should be a bare file name.
         string fileName=fullFilePath.Replace("/","").Replace(@"\","").Replace("<","").Replace(">","").Replace(":","").Replace("\"","").Replace("|","").Replace("?","").Replace("*","");
         return fileName;
      }
        //Mono は削除したセクションの宣言を残すため、保存済み設定ファイルから除く
        public static void RemoveSavedSection(string groupName, string sectionName)
        {
            // Loads the file behind Config, so Config must be set; only the file changes, not the
            // in-memory Config object. Both loops walk ToList snapshots because removing nodes
            // from live XLinq sequences during iteration can skip elements.
            System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Load(Config.FilePath);
            foreach (System.Xml.Linq.XElement group in System.Linq.Enumerable.ToList(doc.Root.Descendants()))
            {
                // Matching by element name or by name attribute at any depth hits both the
                // <sectionGroup name=...> declaration and the group's data element, so the
                // section's declaration and its data are removed together.
                if (group.Name.LocalName == groupName || (string)group.Attribute("name") == groupName)
                {
                    foreach (System.Xml.Linq.XElement section in System.Linq.Enumerable.ToList(group.Elements()))
                    {
                        if (section.Name.LocalName == sectionName || (string)section.Attribute("name") == sectionName) section.Remove();
                    }
                }
            }
            doc.Save(Config.FilePath);
        }
        //Mono は項目のないグループの宣言 <sectionGroup ... /> を読み戻せないため、終了タグ付きに書き直す
        public static void CloseEmptySectionGroups(string filePath)
        {
            System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Load(filePath);
            foreach (System.Xml.Linq.XElement group in doc.Root.Descendants("sectionGroup"))
            {
                // IsEmpty is true only for a self-closing element; setting Value to an empty
                // string gives it empty content, so it saves with an end tag. Only sectionGroup
                // elements without a namespace are matched.
                if (group.IsEmpty) group.Value = "";
            }
            doc.Save(filePath);
        }



    }
}
