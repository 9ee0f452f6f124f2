/*
 * Acts as an Excel COM add-in that supplies the ribbon, answers its callbacks and starts the
 * add-in's forms and file actions. OnConnection wraps the host Excel object, shares it through the
 * static Common class, reads an optional EnterpriseId.txt beside the DLL, then calls InitPath to
 * load the per-user configuration and settle the share folder. Office then calls GetCustomUI for
 * the ribbon XML. The static controls use GetImage, GetScreenTip and OnAction, which switch on the
 * control-id constants below. GetContent and MenuMyDocumentSamples_GetContent build dynamic menu
 * XML whose buttons carry paths or URLs in their tag attribute and route back to GetDynamicImage,
 * OnDynamicAction and MenuMyDocumentSamples_Click. Most callbacks depend on Common.Config and
 * Common.ShareFolder, which InitPath fills in.
 */
using Extensibility;
using NetOffice.ExcelApi;
using NetOffice.OfficeApi;
using System.Runtime.InteropServices;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Text;
using System.Configuration;
using Microsoft.Win32;
using ExcelMail.Helper;
using Application = NetOffice.ExcelApi.Application;
using AccountIcons = AppInfo.AccountIcons;

namespace ExcelMailAddin
{
	/// <summary>
	/// COM Addin class - implements Connection and related interfaces
	/// </summary>
	[GuidAttribute("0B316D0A-80C7-4535-9CBE-57F42E8C1597"), ProgId("ExcelMailAddin.RibbonAddin"), ComVisible(true)]
	public partial class Addin : Extensibility.IDTExtensibility2, IRibbonExtensibility
	{
        /// <summary>
        /// アドイン登録先レジストリキー
        /// </summary>
        private static readonly string gbstrAddinRegistryKey = "Software\\Microsoft\\Office\\Excel\\Addins\\";

        /// <summary>
        /// アドイン名（エラー表示のタイトル）
        /// </summary>
        private static readonly string gbstrConnectErrorTitle = "ExcelMailAddin.RibbonAddin";

        /// <summary>
        /// アドインの表示名
        /// </summary>
        private static readonly string gbstrFriendlyName = "ExcelMailAddin";

        /// <summary>
        /// アドインの説明
        /// </summary>
        private static readonly string gbstrDescription = "ExcelMailAddin";

        /// <summary>
        /// Win32 SHGetFileInfo flags, OR-ed together in the icon callbacks: return an icon handle,
        /// and make it the small icon.
        /// </summary>
        private const int SHGFI_ICON = 0x100;
        private const int SHGFI_SMALLICON = 0x1;

        /// <summary>
        /// Ribbon control ids; they must equal the id attributes in the embedded Ribbon.xml.
        /// GetScreenTip, GetImage, OnAction and GetContent each handle only their own subset, and
        /// an id that a switch does not list falls to its default.
        /// </summary>
        private const string btnDocAddNew = "btnDocAddNew";
        private const string btnSheetsAddNew = "btnSheetsAddNew";
        private const string btnDocCommon = "btnDocCommon";
        private const string btnRibbonSheetSave = "btnRibbonSheetSave";
        /// <summary>
        /// Handled in OnAction by btnRibbonFileLink_Click, so the handler name does not follow the
        /// id.
        /// </summary>
        private const string rbbtnRefFile = "rbbtnRefFile";
        private const string btnRibbonSaveCurrentFile = "btnRibbonSaveCurrentFile";
        private const string btnSendAllRows = "btnSendAllRows";
        private const string btnSendSelectedRows = "btnSendSelectedRows";
        private const string btnMailPreview = "btnMailPreview";
        private const string btnMail = "btnMail";
        private const string btnConfigure = "btnConfigure";
        private const string btnMailTo = "btnMailTo";
        private const string rbbtnAddSetting = "rbbtnAddSetting";
        private const string btnSampleandPrograss = "btnSampleandPrograss";
        /// <summary>
        /// Dispatched to rbbtnReloadOutBox_Click, which asks Outlook to send and receive.
        /// </summary>
        private const string rbbtnRibbonSentOutBox = "rbbtnRibbonSentOutBox";
        private const string rbbtnRibbonOpenPST = "rbbtnRibbonOpenPST";
        private const string btnRibbonOpenMyDocument = "btnRibbonOpenMyDocument";
        private const string rbtnVersion = "rbtnVersion";
        private const string rbbtnRibbonAccounting = "rbbtnRibbonAccounting";
        private const string rbtnSheetSetting = "rbtnSheetSetting";
        /// <summary>
        /// Appears only in GetImage; OnAction has no case for it, so clicking it does nothing here.
        /// </summary>
        private const string rbbtnReadPST = "rbbtnReadPST";
        /// <summary>
        /// Appears only in OnAction, so GetImage and GetScreenTip return null and "" for it.
        /// </summary>
        private const string rbbtnRibbonRegister = "rbbtnRibbonRegister";

        /// <summary>
        /// Excelアプリケーションオブジェクト
        /// </summary>
        private NetOffice.ExcelApi.Application _excelApp;

        /// <summary>
        /// ActiveWorkBookオブジェクト
        /// </summary>
        private object _workBook;

        /// <summary>
        /// アカウント一覧表示フォーム
        /// </summary>
        private FormAccountingsWizard formAccountings = null;

        /// <summary>
        /// 共有フォルダ内ファイルの通し番号
        /// </summary>
        private int fileCount = 1;

        /// <summary>
        /// 共有フォルダ内フォルダのカウンタ
        /// </summary>
        private int folderCount = 1;

        /// <summary>
        /// Fills a ShellFileInfo with the shell's icon for a path. The path goes by reference as
        /// VBByRefStr, so callers must pass a variable. When SHGFI_ICON is set, the caller owns the
        /// returned icon handle and must free it with DestroyIcon.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern IntPtr SHGetFileInfo(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszPath, int dwFileAttributes,
            ref ShellFileInfo psfi, int cbFileInfo, int uFlags);

        /// <summary>
        /// Frees an icon handle obtained from SHGetFileInfo once its image has been copied into a
        /// Bitmap.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool DestroyIcon(IntPtr hIcon);
        /// <summary> 
        /// Constructor 
        /// </summary> 
        public Addin()
		{
			this._workBook = 0;
		}

		#region IDTExtensibility2 members

		/// <summary>
		/// Called when the Extension is initially loaded
		/// </summary>
		/// <param name="Application">
		/// A root object of the NetOffice class library - in this case a NetOffice.ExcelApi.Application instance
		/// </param>
		/// <param name="ConnectMode"></param>
		/// <param name="AddInInst">A reference to your COMAddin registration</param>
		/// <param name="custom"></param>
		public void OnConnection(object Application, Extensibility.ext_ConnectMode ConnectMode, object AddInInst, ref System.Array custom)
		{
			// Any failure is caught and shown, so Excel keeps loading. The remaining steps of the
			// try are then skipped, and InitPath may not have run for the later callbacks.
			try
			{

                // Wraps the raw COM Application object from Office as a NetOffice root proxy with
                // no parent. Disposing it in OnDisconnection releases the proxies created under
                // it.
                _excelApp = new NetOffice.ExcelApi.Application((NetOffice.COMObject)null, Application);
                Common.ExcelApp = _excelApp;

                // EnterpriseId.txt is looked for in the folder holding the add-in DLL, not in the
                // user's data folder.
                string dllPath = Assembly.GetExecutingAssembly().Location;
                string dllFolder = Path.GetDirectoryName(dllPath);
                if (File.Exists(Path.Combine(dllFolder,  "EnterpriseId.txt")))
                {
                    String temp = File.ReadAllText(Path.Combine(dllFolder, "EnterpriseId.txt"));
                    // Rejects whitespace-only content, but stores the accepted text untrimmed. For
                    // example, a file holding " ABC\r\n" sets EnterpriseId to " ABC\r\n",
                    // surrounding whitespace included. rbtnRegister_Click later compares this
                    // value with "".
                    if (!String.IsNullOrEmpty(temp) && !"".Equals(temp.Trim()))
                    {
                        Common.EnterpriseId = temp;
                    }
                }

                // Loads Common.Config and Common.ShareFolder before Office starts asking for
                // ribbon content that reads them.
                InitPath();
			}
			catch (Exception exception)
			{
                String message = String.Format("コネクトに失敗しました。 {0}Message: {1}", Environment.NewLine, exception.Message.ToString());
                MessageBox.Show(message, gbstrConnectErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		/// <summary>
		/// Called when the Extension is being unloaded
		/// </summary>
		/// <param name="RemoveMode"></param>
		/// <param name="custom"></param>
		public void OnDisconnection(Extensibility.ext_DisconnectMode RemoveMode, ref System.Array custom)
		{
			try
			{
				// Skips the disposal when OnConnection failed before the wrapper was created.
				if (!(_excelApp == null))
				{
					_excelApp.Dispose();
				}
			}
			catch (Exception exception)
			{
                String message = String.Format("切断に失敗しました。 {0} Message: {1}", Environment.NewLine, exception.Message);
                MessageBox.Show(message, gbstrConnectErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}    

		/// <summary>
		/// Called after the host application has completed loading 
		/// </summary>
		/// <param name="custom"></param>
		public void OnStartupComplete(ref System.Array custom)
		{
		}

		/// <summary>
		/// Called when the collection of add-ins has changed
		/// </summary>
		/// <param name="custom"></param>
		public void OnAddInsUpdate(ref System.Array custom)
		{
		}

		/// <summary>
		/// Called when the host application begins unloading the Extension
		/// </summary>
		/// <param name="custom"></param>
		public void OnBeginShutdown(ref System.Array custom)
		{
        }

        #endregion

        #region COM登録

        /// <summary>
        /// COM登録時にアドイン情報をレジストリへ登録
        /// </summary>
        /// <param name="type"></param>
        [ComRegisterFunction]
        public static void RegisterFunction(Type type)
        {
            // Runs during COM registration of the assembly. It writes CodeBase under both the
            // versioned and the plain InprocServer32 keys of the class CLSID, ensures the
            // component category key has a default description, marks the class Programmable, and
            // creates the per-user Excel add-in key. Any registry error is shown in a message box
            // instead of failing the registration.
            try
            {
                Assembly assembly = Assembly.GetAssembly(typeof(Addin));
                RegistryKey key = Registry.ClassesRoot.CreateSubKey("CLSID\\{" + type.GUID.ToString().ToUpper() + "}\\InprocServer32\\1.0.0.0");
                key.SetValue("CodeBase", assembly.CodeBase);
                key.Close();
                key = Registry.ClassesRoot.CreateSubKey("CLSID\\{" + type.GUID.ToString().ToUpper() + "}\\InprocServer32");
                key.SetValue("CodeBase", assembly.CodeBase);
                key.Close();
                key = Registry.ClassesRoot.CreateSubKey("Component Categories\\{62C8FE65-4EBB-45E7-B440-6E39B2CDBF29}");
                // Writes the category's default value only when it has none, so an existing
                // description is left as it is.
                string defaultValue = key.GetValue("") as string;
                if (defaultValue == null)
                {
                    key.SetValue("", ".NET Category");
                }
                key.Close();
                Registry.ClassesRoot.CreateSubKey("CLSID\\{" + type.GUID.ToString().ToUpper() + "}\\Programmable");
                // The add-in key name equals the ProgId from the class attribute, and that is how
                // Office links this entry to the COM class. The key is created first and then
                // reopened writable to set its values.
                Registry.CurrentUser.CreateSubKey(gbstrAddinRegistryKey + gbstrConnectErrorTitle);
                RegistryKey addinKey = Registry.CurrentUser.OpenSubKey(gbstrAddinRegistryKey + gbstrConnectErrorTitle, true);
                // In Office, LoadBehavior 3 means the add-in is connected and loaded at startup.
                // FriendlyName and Description are what Excel's COM add-in dialog shows.
                addinKey.SetValue("LoadBehavior", 3);
                addinKey.SetValue("FriendlyName", gbstrFriendlyName);
                addinKey.SetValue("Description", gbstrDescription);
                addinKey.Close();
            }
            catch (Exception ex)
            {
                String message = String.Format("エラーが発生しました。 {0} Message: {1}", ex.Message, Environment.NewLine);
                MessageBox.Show("レジストリ操作エラー " + message,
                    "登録 - " + gbstrConnectErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// COM登録解除時にアドイン情報をレジストリから削除
        /// </summary>
        /// <param name="type"></param>
        [ComUnregisterFunction]
        public static void UnregisterFunction(Type type)
        {
            // Removes only the Programmable key and the per-user add-in key. Passing false means
            // an already missing key is not an error. The CodeBase values and the category key
            // written at registration are not touched here.
            try
            {
                Registry.ClassesRoot.DeleteSubKey("CLSID\\{" + type.GUID.ToString().ToUpper() + "}\\Programmable", false);
                Registry.CurrentUser.DeleteSubKey(gbstrAddinRegistryKey + gbstrConnectErrorTitle, false);
            }
            catch (Exception ex)
            {
                String message = String.Format("エラーが発生しました。 {0} Message: {1}", ex.Message, Environment.NewLine);
                MessageBox.Show("レジストリ操作エラー " + message,
                    "登録解除 - " + gbstrConnectErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region IRibbonExtensibility 実装
        #region リソース取得

        /// <summary>
        /// カスタムUI XMLの読み込み
        /// </summary>
        /// <returns></returns>
        public string GetCustomUI(string RibbonID)
        {
            // Office passes a ribbon id, but the same embedded XML is returned for every id.
            // Returning "" after an error leaves the ribbon without this custom UI.
            try
            {
                return GetResourceText("Ribbon.xml");

            }
            catch (Exception ex)
            {
                String message = String.Format("エラーが発生しました。 {0} Message: {1}", ex.Message, Environment.NewLine);
                MessageBox.Show("データ読み込みエラー " + message,
                    gbstrConnectErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// The IRibbonUI argument is not stored, so nothing in this class can invalidate ribbon
        /// controls.
        /// </summary>
        public void Ribbon_Load(IRibbonUI ribbonUI) {

        }

        /// <summary>
        /// リボンのスーパーヒント表示処理
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public string GetScreenTip(IRibbonControl control)
        {
            try
            {
                // Only the two "add new" buttons get tips that depend on data: the tip shows the
                // parent folder of ShareFolder joined with the matching subfolder name. For
                // example, ShareFolder "C:\Data\Share" gives GetDirectoryName "C:\Data", so the
                // tip path is "C:\Data\" plus USER_DOCPATH_SHARE. With a trailing separator,
                // "C:\Data\Share\" gives "C:\Data\Share" as the base.
                switch (control.Id)
                {
                    case (btnDocAddNew):
                        return
                            String.Format(AccountIcons.USER_DOCNEW_TOOLTIP, Path.Combine(Path.GetDirectoryName(Common.ShareFolder), Common.USER_DOCPATH_SHARE));
                    case (btnSheetsAddNew):
                        return
                            String.Format(AccountIcons.USER_SHEETNEW_TOOLTIP, Path.Combine(Path.GetDirectoryName(Common.ShareFolder), Common.USER_SHEETSPATH_SHARE));
                    case (btnDocCommon):
                        return AccountIcons.USER_AO_TOOLTIP;
                    case (btnRibbonSheetSave):
                        return AccountIcons.USER_TO_TOOLTIP;
                    case (rbbtnRefFile):
                        return AccountIcons.USER_SMTP_TOOLTIP;
                    case (btnRibbonSaveCurrentFile):
                        return AccountIcons.USER_MAILSD_TOOLTIP;
                    case (btnSendAllRows):
                        return AccountIcons.USER_SMTPPP_TOOLTIP;
                    case (btnSendSelectedRows):
                        return AccountIcons.USER_PP_TOOLTIP;
                    case (btnMailPreview):
                        return AccountIcons.USER_EH_TOOLTIP;
                    case (btnMail):
                        return AccountIcons.USER_WO_TOOLTIP;
                    case (btnConfigure):
                        return AccountIcons.USER_MDO_TOOLTIP;
                    case (btnMailTo):
                        return AccountIcons.USER_CWD_TOOLTIP;
                    case (rbbtnAddSetting):
                        return AccountIcons.USER_FPV_TOOLTIP;
                    case (btnSampleandPrograss):
                        return AccountIcons.USER_SINV_TOOLTIP;
                    case (rbbtnRibbonSentOutBox):
                        return AccountIcons.USER_MSO_TOOLTIP;
                    case (rbbtnRibbonOpenPST):
                        return AccountIcons.USER_ST_TOOLTIP;
                    // Controls without a tip entry, including several that have images, get an
                    // empty tip.
                    default:
                        return "";
                }
            }
            catch (Exception ex)
            {
                String message = String.Format("エラーが発生しました。 {0} Message: {1}", ex.Message, Environment.NewLine);
                MessageBox.Show("エラー！" + message,
                    gbstrConnectErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After the message box, null is returned to Office instead of a tip string.
                return null;
            }
        }
        #endregion

        #region callbackイベント

        /// <summary>
        /// カスタムボタンのイメージ設定（共通設定用）
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public Bitmap GetImage(IRibbonControl control)
        {
            // Has no try block, so it depends on every AccountIcons member being loadable. Ids not
            // listed, such as rbbtnRibbonRegister, get null, which means no image. btnMailTo and
            // rbbtnReadPST share the same icon.
            switch (control.Id)
            {
                case (btnDocAddNew):
                    return (AccountIcons.docAddNewIcon);
                case (btnSheetsAddNew):
                    return (AccountIcons.sheetAddNewIcon);
                case (btnRibbonSheetSave):
                    return (AccountIcons.templateIcon);
                case (rbbtnRefFile):
                    return (AccountIcons.fileLinkIcon);
                case (btnSendAllRows):
                    return (AccountIcons.sendAllIcon);
                case (btnSendSelectedRows):
                    return (AccountIcons.sendSelectedIcon);
                case (btnMail):
                    return (AccountIcons.mailIcon);
                case (btnConfigure):
                    return (AccountIcons.setting32);
                case (btnMailTo):
                    return (AccountIcons.sheetIcon);
                case (btnRibbonOpenMyDocument):
                    return (AccountIcons.myDocumentIcon);
                case (rbbtnAddSetting):
                    return (AccountIcons.documentSettingIcon);
                case (btnSampleandPrograss):
                    return (AccountIcons.sample);
                case (rbtnVersion):
                    return (AccountIcons.versionIcon);
                case (btnDocCommon):
                    return (AccountIcons.writerIcon);
                case (rbbtnRibbonAccounting):
                    return (AccountIcons.resultIcon);
                case (rbtnSheetSetting):
                    return (AccountIcons.excelSettingIcon);
                case (rbbtnRibbonSentOutBox):
                    return (AccountIcons.excelfileIcon);
                case (btnMailPreview):
                    return (AccountIcons.preview);
                case (rbbtnRibbonOpenPST):
                    return (AccountIcons.pstIcon);
                case (rbbtnReadPST):
                    return (AccountIcons.sheetIcon);
                // An empty id falls through to the null return, the same as an unknown id.
                case (""):
                    break;
            }
            return null;
        }

        /// <summary>
        /// ファイルボタンのイメージ設定（動的なもの）
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public Bitmap GetDynamicImage(IRibbonControl control)
        {
            // The tag of a generated file button holds the file's full path, set in
            // getFilePathInfo. The shell icon for that path is copied into a Bitmap and its native
            // handle is freed. Any failure yields null, so Office shows the button with no image.
            try
            {
                ShellFileInfo shinfo = new ShellFileInfo();

                // The tag is copied into a local because the by-reference path argument of
                // SHGetFileInfo needs a variable, and a property cannot be passed by ref.
                String temp = control.Tag;
                IntPtr hImgSmall = SHGetFileInfo(ref temp,
                                      0, ref shinfo, Marshal.SizeOf(shinfo),
                                      SHGFI_ICON |
                                      SHGFI_SMALLICON);
                // ToBitmap makes an independent copy, so the icon handle can be destroyed right
                // away without affecting the returned image.
                Bitmap bitmap = Icon.FromHandle(shinfo.IconHandle).ToBitmap();
                DestroyIcon(shinfo.IconHandle);
                return bitmap;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// メインブックのボタンイメージ設定
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public Bitmap GetSpreadsheetImage(IRibbonControl control)
        {
            // Returns the same fixed icon for every spreadsheet button, whatever the control.
            try
            {
                return AccountIcons.spreadsheetIcon;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// ドキュメントボタンのイメージ設定（動的なもの）
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public Bitmap GetDocumentDynamicImage(IRibbonControl control)
        {
            // The tag has the form type, then TAG_VALUE_SPLIT, then path or URL, as built in
            // MenuMyDocumentSamples_GetContent. Element 1 is the path. A tag without the separator
            // makes temps[1] out of range, which the catch turns into null.
            String[] temps = control.Tag.Split(new string[]{Common.TAG_VALUE_SPLIT},StringSplitOptions.None);
            try
            {
                ShellFileInfo shinfo = new ShellFileInfo();
                // An array element is a variable, so it can be passed by ref to SHGetFileInfo
                // directly.
                IntPtr hImgSmall = SHGetFileInfo(ref temps[1],
                                      0, ref shinfo, Marshal.SizeOf(shinfo),
                                      SHGFI_ICON |
                                      SHGFI_SMALLICON);
                Bitmap bitmap = Icon.FromHandle(shinfo.IconHandle).ToBitmap();
                DestroyIcon(shinfo.IconHandle);
                return bitmap;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region ダイナミックメニュー

        /// <summary>
        /// ファイルパス情報
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public String GetDynamicSupertip(IRibbonControl control)
        {
            // For generated file buttons the tag is the full file path, so the supertip shows
            // where the file lives.
            try
            {
                return control.Tag;
            }
            catch (Exception e)
            {
                MessageBox.Show("エラー：" + e.Message, AccountIcons.USER_CE_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// スプレッドシート用情報（パス別）取得
        /// </summary>
        /// <returns></returns>
        public String GetSpreadsheetSupertip(IRibbonControl control)
        {
            // Returns the control's tag unchanged as the supertip text, the same as
            // GetDynamicSupertip.
            try
            {
                return control.Tag;
            }
            catch (Exception e)
            {
                MessageBox.Show("エラー：" + e.Message, AccountIcons.USER_CE_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// 設定ファイルと共有フォルダの初期化
        /// </summary>
        private void InitPath()
        {
            // Runs once per process while Common.Config is unset. The first time for a user, the
            // configuration shipped beside the DLL is saved as a per-user copy in DataFolder. That
            // copy is then opened through a mapped exe configuration, so later edits go to the
            // user's file.
            if (Common.Config == null)
            {
                string appPath = Path.Combine(Common.DataFolder, Common.CONST_CONFIG_FILE);

                // An existing per-user file is never overwritten, so the user's saved settings
                // survive add-in restarts.
                if (!File.Exists(appPath)) {
                    //実行ファイルの設定ファイルを取得
                    Configuration baseConfig = ConfigurationManager.OpenExeConfiguration(Common.DllPath);

                    //ユーザ設定ファイルへ保存
                    baseConfig.SaveAs(appPath, ConfigurationSaveMode.Minimal, true);

                    // Saving uses Minimal mode with forceSaveAll true, so the shipped settings are
                    // written out even though none were changed.
                    baseConfig = null;
                }
                //ユーザ設定ファイルを取得
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = appPath;
                // CloseEmptySectionGroups is run on the file before ConfigurationManager opens it.
                Common.CloseEmptySectionGroups(appPath);
                Common.Config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            }
            
            // The share folder is resolved only while it is still empty, so a value set earlier in
            // the process is kept.
            if (Common.ShareFolder == "")
            {
                AccountSettingSectionGroup asg;
                try
                {
                    // The section group name comes from a resource lookup. A failing lookup or
                    // cast is treated like a missing group and leaves the share folder empty.
                    asg =
                        (AccountSettingSectionGroup)Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338));
                    
                }
                catch (Exception)
                {
                    Common.ShareFolder = "";
                    asg = null;
                }
                if (asg != null)
                {
                    // Every default account overwrites the value, so if several sections are
                    // marked default, the last one in the group wins.
                    foreach (AccountSettingSection acc in asg.Sections)
                    {
                        if (acc.IsDefaultAccount)
                        {
                            Common.ShareFolder = acc.ShareFolder;
                        }
                    }
                }
                // Used when there is no default account, or when the default account's ShareFolder
                // is empty. Unlike GetContent, this path also creates the folder if it is missing.
                if (Common.ShareFolder == "")
                {
                    Common.ShareFolder = Common.DataFolder;
                    if (!Directory.Exists(Common.ShareFolder)) {
                        Directory.CreateDirectory(Common.ShareFolder);
                    }
                }
            }
        }

        /// <summary>
        /// リボンイベントバインド
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public void OnAction(IRibbonControl control)
        {
            // The single onAction callback for the static ribbon buttons. Unknown ids do nothing.
            // Handlers without their own try block, such as the send and preview buttons, have
            // their exceptions shown by the catch below.
            try
            {
                switch (control.Id)
                {
                    case (rbbtnRibbonAccounting):
                        btnAccountings_Click(control);
                        return;
                    case (btnDocAddNew):
                        btnDocAddNew_Click(control);
                        return;
                    case (btnSheetsAddNew):
                        btnSheetsAddNew_Click(control);
                        return;
                    case (btnRibbonSheetSave):
                        btnRibbonSheetSave_Click(control);
                        return;
                    case (rbbtnRefFile):
                        btnRibbonFileLink_Click(control);
                        return;
                    case (btnRibbonSaveCurrentFile):
                        btnRibbonSaveCurrentFile_Click(control);
                        return;
                    case (btnSendAllRows):
                        btnSendAllRows_Click(control);
                        return;
                    case (btnMailPreview):
                        btnMailPreview_Click(control);
                        return;
                    case (btnSendSelectedRows):
                        btnSendSelectedRows_Click(control);
                        return;
                    case (btnMail):
                        btnMail_Click(control);
                        return;
                    case (btnConfigure):
                        btnConfigure_Click(control);
                        return;
                    case (btnMailTo):
                        btnMailTo_Click(control);
                        return;
                    case (btnRibbonOpenMyDocument):
                        MenuMyDocumentSamples_Click(control);
                        return;
                    case (rbbtnAddSetting):
                        btnDocumentSetting_Click(control);
                        return;
                    case (btnSampleandPrograss):
                        btnSampleandPrograss_Click(control);
                        return;
                    case (rbtnVersion):
                        rbtnVersion_Click(control);
                        return;
                    case (rbbtnRibbonRegister):
                        rbtnRegister_Click(control);
                        return;
                    case (rbbtnRibbonSentOutBox):
                        rbbtnReloadOutBox_Click(control);
                        return;
                    case (rbbtnRibbonOpenPST):
                        rbtnOpenPST_Click(control);
                        return;
                }
            }
            catch (Exception ex)
            {
                String message = String.Format("エラーが発生しました。 {0} Message: {1}", ex.Message, Environment.NewLine);
                MessageBox.Show("エラー！" + message,
                    gbstrConnectErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// サンプルファイルを開く
        /// </summary>
        /// <param name="e"></param>
        private void btnSampleandPrograss_Click(IRibbonControl e)
        {
            try
            {
                // The sample workbook ships in the add-in DLL's folder, not in the share folder.
                string samplePath = Path.Combine(Common.DllFolder, Common.SAMPLE_FILE_NAME);
                // SpinWait(500) is a busy loop of 500 iterations, not a 500-millisecond pause.
                System.Threading.Thread.SpinWait(500);
                Common.ExcelApp.Workbooks.Open(samplePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("サンプルファイルを開けませんでした。" + ex.Message,
                    gbstrConnectErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 動的メニューのファイルを開く
        /// </summary>
        /// <param name="control"></param>
        public void OnDynamicAction(IRibbonControl control)
        {
            // A file button from the dynamic menu opens its tagged path. An empty tag copies the
            // system sheet of the workbook Excel reports as ThisWorkbook; Worksheet.Copy with no
            // arguments places the copy in a new workbook.
            try
            {
                if (control.Tag != "")
                {
                    _excelApp.Workbooks.Open(control.Tag);
                    return;
                }
                ((Worksheet)_excelApp.ThisWorkbook.Worksheets[AccountIcons.SYSTEM_SHEET_NAME]).Copy();
            }
            catch (Exception e)
            {
                Common.ShowMessage(AccountIcons.USER_SHEET_OPEN_ERROR, e, true);
            }
        }

        /// <summary>
        /// ユーザ登録画面起動
        /// </summary>
        /// <param name="e"></param>
        private void rbtnRegister_Click(IRibbonControl e)
        {
            // The choice follows the enterprise id read from EnterpriseId.txt in OnConnection:
            // without it the plain registration form opens, with it the enterprise form does.
            if ("".Equals(Common.EnterpriseId))
            {
                FormRegister formRegister = new FormRegister();
                formRegister.Show();
            }
            else { 
                FormRegisterEnterprise formRegisterEnterprise = new FormRegisterEnterprise();
                formRegisterEnterprise.Show();
            }
        }

        /// <summary>
        /// 処理区切りのためテキスト加工
        /// </summary>
        /// <param name="control"></param>
        /// <param name="files"></param>
        /// <returns></returns>
        private String getFileNamesSTRHelper(String control, String[] files)
        {
            // Joins the existing cell text and the picked file names, putting MAIL_ADDRESS_SPLIT
            // after each, then drops the last character. Example with ";" as the separator: cell
            // "a.txt" and files b, c give "a.txt;", then "a.txt;b;c;", then "a.txt;b;c". An empty
            // cell adds no leading separator. IIf evaluates both branches, and both are plain
            // string expressions.
            String filessSTR = Convert.ToString(Microsoft.VisualBasic.Interaction.IIf(control == "", "", control + Common.MAIL_ADDRESS_SPLIT));
            foreach (String file in files)
            {
                filessSTR = filessSTR + file + Common.MAIL_ADDRESS_SPLIT;
            }
            filessSTR = Microsoft.VisualBasic.Strings.Left(filessSTR, filessSTR.Length - 1);
            return filessSTR;
            
        }

        #region ドキュメントボタン関連操作

        /// <summary>
        /// ドキュメント追加ボタン
        /// </summary>
        /// <param name="e"></param>
        private void btnDocAddNew_Click(IRibbonControl e)
        {
            try
            {
                // The tag is the document path given to this button by the ribbon XML. An empty
                // tag reports a not-found message instead of opening anything.
                if (e.Tag != "")
                {
                    _excelApp.Workbooks.Open(e.Tag);
                    return;
                }
                Common.ShowMessage(String.Format(AccountIcons.Common_DOC_FIND_ERROR, e.Tag), null, true);
            }
            catch (Exception ex)
            {
                Common.ShowMessage("ファイルを開けませんでした。", ex, true);
            }
        }

        /// <summary>
        /// スプレッドシート追加ボタン
        /// </summary>
        /// <param name="e"></param>
        private void btnSheetsAddNew_Click(IRibbonControl e)
        {
            try
            {
                String filePath;
                // Without a tag, the path is built as ShareFolder\SHEET_SETTING\ plus the string
                // form of the control's Context, followed by "テンプレ.xls". A file that does not
                // exist there makes Open throw, and the catch shows the error.
                if (e.Tag == "")
                {
                    filePath = Path.Combine(Path.Combine(Common.ShareFolder, Common.SHEET_SETTING), e.Context + "テンプレ.xls");
                }
                else
                {
                    filePath = e.Tag;
                }
                Common.ExcelApp.Workbooks.Open(filePath);
            }
            catch (Exception ex)
            {
                Common.ShowMessage("", ex, true);
            }
        }

        /// <summary>
        /// アカウント一覧フォームの起動
        /// </summary>
        /// <param name="e"></param>
        private void btnAccountings_Click(IRibbonControl e)
        {
            // Creates a new form only the first time or after the user closed the previous one;
            // otherwise the same window is shown again.
            if (formAccountings == null || formAccountings.IsDisposed)
            {
                formAccountings = new FormAccountingsWizard();
            }
            formAccountings.Show();
        }
        #endregion

        #region パス、ファイル名設定フォームの起動関連操作
        /// <summary>
        /// テンプレート選択フォームの起動
        /// </summary>
        /// <param name="e"></param>
        private void btnRibbonSheetSave_Click(IRibbonControl e) {
            try
            {
                // Opened modeless, so each click creates and shows another template selection
                // form.
                FormSelectTemplate formSelectTemplate = new FormSelectTemplate();
                formSelectTemplate.Show();
            }
            catch (Exception ex)
            {
                Common.ShowMessage("", ex, true);
            }
        }
        #endregion
        #region メールセンター設定フォームの起動関連操作
        /// <summary>
        /// メールセンター設定フォームの起動
        /// </summary>
        /// <param name="e"></param>
        private void btnConfigure_Click(IRibbonControl e)
        {
            // Each click shows a new account settings form; earlier instances are not reused.
            FormAccountSetting formAccountSetting = new FormAccountSetting();
            formAccountSetting.Show();
        }

        #endregion

        #region テキスト一括変換
        /// <summary>
        /// システムシートを選択する
        /// </summary>
        /// <param name="e"></param>
        private void btnMailTo_Click(IRibbonControl e)
        {
            // Looks for the system sheet by exact name in the active workbook and selects it. If
            // it is missing and the user answers Yes, the system-sheet template from the DLL's
            // template folder is opened. Workbooks.Open makes that workbook active, so the
            // following Select acts on the newly opened book.
            Boolean found = false;
            try
            {
                foreach (Worksheet ws in Common.ExcelApp.ActiveWorkbook.Worksheets)
                {
                    if (ws.Name.Equals(AccountIcons.SYSTEM_SHEET_NAME))
                    {
                        found = true;
                        break;
                    }
                }
                if (found)
                {
                    ((Worksheet)Common.ExcelApp.ActiveWorkbook.Worksheets[AccountIcons.SYSTEM_SHEET_NAME]).Select();
                }
                else
                {
                    DialogResult result = MessageBox.Show(AccountIcons.SYSTEM_SHEET_ERROR_MSG, gbstrConnectErrorTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    if (result == DialogResult.Yes)
                    {
                        // The template path is DllFolder, then CONST_TEMPLATE_FOLDER_CHANGE, then
                        // SYSTEM_SHEET_FILE_NAME. The same path is built in btnMail_Click and
                        // btnMailPreview_Click.
                        if (File.Exists(Path.Combine(Path.Combine(Common.DllFolder, Common.CONST_TEMPLATE_FOLDER_CHANGE), AccountIcons.SYSTEM_SHEET_FILE_NAME)))
                        {
                            Common.ExcelApp.Workbooks.Open(Path.Combine(Path.Combine(Common.DllFolder, Common.CONST_TEMPLATE_FOLDER_CHANGE), AccountIcons.SYSTEM_SHEET_FILE_NAME));
                            ((Worksheet)Common.ExcelApp.ActiveWorkbook.Worksheets[AccountIcons.SYSTEM_SHEET_NAME]).Select();
                        }
                        else
                        {
                            MessageBox.Show(String.Format(AccountIcons.Common_DOC_FIND_ERROR, Path.Combine(Path.Combine(Common.DllFolder, Common.CONST_TEMPLATE_FOLDER_CHANGE), AccountIcons.SYSTEM_SHEET_FILE_NAME)), gbstrConnectErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMessage("", ex, true);
            }
        }

        /// <summary>
        /// 全行を対象とした送信設定フォームの起動
        /// </summary>
        /// <param name="e"></param>
        private void btnSendAllRows_Click(IRibbonControl e)
        {
            // The flag is set before Show so the form knows it targets every row;
            // btnSendSelectedRows_Click sets it false for the current selection.
            FormMailSendByOutMail formSelectSettings = new FormMailSendByOutMail(Common.ExcelApp.ActiveWorkbook);
            formSelectSettings.IsSendAllRows = true;
            formSelectSettings.Show();
        }

        /// <summary>
        /// 選択行を対象とした送信設定フォームの起動
        /// </summary>
        /// <param name="e"></param>
        private void btnSendSelectedRows_Click(IRibbonControl e)
        {
            FormMailSendByOutMail formSelectSettings = new FormMailSendByOutMail(Common.ExcelApp.ActiveWorkbook);
            formSelectSettings.IsSendAllRows = false;
            formSelectSettings.Show();
        }

        /// <summary>
        /// メール一括送信ボタン
        /// </summary>
        /// <param name="e"></param>
        private void btnMail_Click(IRibbonControl e)
        {
            // Sending requires the system sheet in the active workbook. When it is missing, the
            // template may be opened, but the method returns either way, so the user has to click
            // again to continue. A workbook whose configuration check fails gets its form disposed
            // unshown.
            Boolean found = false;
            Workbook wb = Common.ExcelApp.ActiveWorkbook;
            var sheetName = AccountIcons.SYSTEM_SHEET_NAME;
            foreach (Worksheet ws in wb.Worksheets)
            {
                if (ws.Name == sheetName)
                {
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                DialogResult result = MessageBox.Show(AccountIcons.SYSTEM_SHEET_ERROR_MSG, AccountIcons.USER_CE_ERROR_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (result == DialogResult.Yes)
                {
                    if (File.Exists(Path.Combine(Path.Combine(Common.DllFolder, Common.CONST_TEMPLATE_FOLDER_CHANGE), AccountIcons.SYSTEM_SHEET_FILE_NAME)))
                    {
                        Common.ExcelApp.Workbooks.Open(Path.Combine(Path.Combine(Common.DllFolder, Common.CONST_TEMPLATE_FOLDER_CHANGE), AccountIcons.SYSTEM_SHEET_FILE_NAME));
                    }
                    else
                    {
                        MessageBox.Show(String.Format(AccountIcons.Common_DOC_FIND_ERROR, Path.Combine(Path.Combine(Common.DllFolder, Common.CONST_TEMPLATE_FOLDER_CHANGE), AccountIcons.SYSTEM_SHEET_FILE_NAME)), AccountIcons.USER_CE_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                return;
            }

            var mmForm = new FormMailSendByOutMail(wb);
            if (!mmForm.checkConfigurations(wb))
            {
                mmForm.Dispose();
                return;
            }

            // The form is shown before the default-account check, so a missing account message
            // appears while the send form is already open.
            mmForm.Show();
            Configuration config = Common.Config;
            ConfigurationSectionGroup csg =
            config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338));

            AccountSettingSection asSection = null;
            if (csg != null)
            {
                // Stops at the first section marked as the default account.
                foreach (ConfigurationSection cs in csg.Sections)
                {
                    asSection = cs as AccountSettingSection;
                    if (asSection.IsDefaultAccount)
                    {
                        break;
                    }
                }
            }
            if (asSection == null)
            {
                MessageBox.Show(AccountIcons.USER_NO_MAILSETTING, AccountIcons.USER_CE_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FormAccountSetting formAccountSetting = new FormAccountSetting();
                formAccountSetting.Show();
                return;
            }
        }

        /// <summary>
        /// メールプレビューボタン
        /// </summary>
        /// <param name="e"></param>
        private void btnMailPreview_Click(IRibbonControl e)
        {
            // Like btnMail_Click, this requires the system sheet first, and also keeps that sheet
            // for the cell check below.
            Boolean found = false;
            Workbook wb = Common.ExcelApp.ActiveWorkbook;
            var sheetName = AccountIcons.SYSTEM_SHEET_NAME;
            Worksheet worksheet = null;
            foreach (Worksheet ws in wb.Worksheets)
            {
                if (ws.Name == sheetName)
                {
                    found = true;
                    worksheet = (Worksheet)wb.Worksheets[AccountIcons.SYSTEM_SHEET_NAME];
                    break;
                }
            }
            if (!found)
            {
                DialogResult result = MessageBox.Show(AccountIcons.SYSTEM_SHEET_ERROR_MSG, AccountIcons.USER_CE_ERROR_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (result == DialogResult.Yes)
                {
                    if (File.Exists(Path.Combine(Path.Combine(Common.DllFolder, Common.CONST_TEMPLATE_FOLDER_CHANGE), AccountIcons.SYSTEM_SHEET_FILE_NAME)))
                    {
                        Common.ExcelApp.Workbooks.Open(Path.Combine(Path.Combine(Common.DllFolder, Common.CONST_TEMPLATE_FOLDER_CHANGE), AccountIcons.SYSTEM_SHEET_FILE_NAME));
                    }
                    else
                    {
                        MessageBox.Show(String.Format(AccountIcons.Common_DOC_FIND_ERROR, Path.Combine(Path.Combine(Common.DllFolder, Common.CONST_TEMPLATE_FOLDER_CHANGE), AccountIcons.SYSTEM_SHEET_FILE_NAME)), AccountIcons.USER_CE_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                return;
            }

            var mmForm = new FormMailSendByOutMail(wb);
            if (!mmForm.checkConfigurations(wb))
            {
                mmForm.Dispose();
                return;
            }

            // Cells[38, 4] is cell D38 of the system sheet. When its text equals
            // SHEET_PARM_MAILTYPE_COLUMNINDEX_VALUE, the send form is shown instead of generating
            // previews.
            if (Convert.ToString(worksheet.Cells[38, 4].Value) == Common.SHEET_PARM_MAILTYPE_COLUMNINDEX_VALUE)
            {
                mmForm.Show();
                return;
            }
            //送信先を送信アカウントから抽出
            Configuration config = Common.Config;
            ConfigurationSectionGroup asg = config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338));
            AccountSettingSection account = null;
            if (asg != null)
            {
                // account is reset to null after each non-default section, so it stays null unless
                // some section is marked as the default.
                foreach (ConfigurationSection cs in asg.Sections) {
                    account = cs as AccountSettingSection;
                    if (account.IsDefaultAccount)
                    {
                        break;
                    }
                    account = null;
                }
            }
            if (account == null)
            {
                MessageBox.Show(AccountIcons.USER_NO_MAILSETTING, AccountIcons.USER_CE_ERROR_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                FormAccountSetting formAccountSetting = new FormAccountSetting();
                formAccountSetting.Show();
                return;
            }
            // Previews are generated with the default account's settings. The form instance itself
            // is not shown on this path.
            mmForm.PrviewMails(account);
        }
        #endregion 

        #region OutBox関連操作
        /// <summary>
        /// PST読込フォーム起動
        /// </summary>
        /// <param name="e"></param>
        private void rbtnOpenPST_Click(IRibbonControl e)
        {
            FormReadPST fp = new FormReadPST();
            fp.Show();
        }

        /// <summary>
        /// Outlookの送信トレイにあるメールを送信
        /// </summary>
        /// <param name="e"></param>
        private void rbbtnReloadOutBox_Click(IRibbonControl e)
        {
            try
            {
                // Creating a NetOffice Outlook Application attaches to or starts Outlook.
                // SendAndReceive(false) starts a send and receive for all accounts without showing
                // the progress dialog.
                var outlookApp = new NetOffice.OutlookApi.Application();
                outlookApp.GetNamespace("MAPI").SendAndReceive(false);
            }
            catch (Exception ex)
            {
                Common.ShowMessage("", ex, true);
            }
        }
        #endregion

        #region 実データ例＆DB関連操作
        /// <summary>
        /// 選択したファイルのパスを選択セルに書き込む
        /// </summary>
        /// <param name="e"></param>
        private void btnRibbonFileLink_Click(IRibbonControl e)
        {
            try
            {
                Workbook wb = Common.ExcelApp.ActiveWorkbook;
                // Selection is cast to a Range. A non-range selection, such as a chart, makes the
                // cast throw, and the catch reports it.
                Range oSelection = (Range)((Application)wb.Application).Selection;
                System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                ofd.Filter = "任意のファイル|*";
                ofd.Multiselect = true;
                //ダイアログの表示
                ofd.ShowDialog();
                // The dialog result is not checked; an empty FileName is what signals that the
                // user cancelled.
                if (ofd.FileName == "")
                {
                    return;
                }

                // Every selected cell receives all picked paths appended to its current text, so
                // selecting three cells writes the same list three times. Null entries in the
                // enumeration are skipped.
                foreach (Range range in oSelection.Cells)
                {
                    if (range != null)
                    {
                        range.Value = getFileNamesSTRHelper(Convert.ToString(range.Value), ofd.FileNames);
                    }
                }

            }
            catch (Exception ex)
            {
                Common.ShowMessage("", ex, true);
            }
        }
        #endregion

        #region ヘルプ関連操作
        /// <summary>
        /// 現在のファイル保存フォーム起動
        /// </summary>
        /// <param name="e"></param>
        private void btnRibbonSaveCurrentFile_Click(IRibbonControl e)
        {
            // Opened modeless; each click creates a new instance of the save form.
            FormSaveCurrentFile formSaveCurrentFile = new FormSaveCurrentFile();
            formSaveCurrentFile.Show();

        }

        /// <summary>
        /// ドキュメント設定フォーム起動
        /// </summary>
        /// <param name="e"></param>
        private void btnDocumentSetting_Click(IRibbonControl e)
        {
            // Each click shows a new document settings form. MenuMyDocumentSamples_Click also
            // opens this form when a link is missing or fails.
            FormDocumentSetting formDocumentSetting = new FormDocumentSetting();
            formDocumentSetting.Show();

        }

        #endregion

        #region サンプルと進捗状況閲覧関連操作

        /// <summary>
        /// 登録済みのファイル、URLを開く
        /// </summary>
        /// <param name="button"></param>
        /// <returns></returns>
        public void MenuMyDocumentSamples_Click(IRibbonControl button)
        {
            try
            {
                // The tag has the form type, then TAG_VALUE_SPLIT, then value, as written by
                // MenuMyDocumentSamples_GetContent. File entries for the two menu-setting
                // workbooks open in Excel, with the second Open argument setting UpdateLinks to
                // false. Other files go to the shell's default handler, and URL entries go to the
                // default browser.
                if (button.Tag != "")
                {
                    String[] rs = button.Tag.Split(new string[] { Common.TAG_VALUE_SPLIT }, StringSplitOptions.None);
                    //最初の値はファイルであるかの判断
                    if (rs[0] == Common.TYPE_FILE)
                    {
                        if (rs[1].EndsWith(AccountIcons.DOCUMENT_MENU_SETTING_FILE_NAME) | rs[1].EndsWith(AccountIcons.DOCUMENT_MENU_SETTING_TEMP_FILE_NAME))
                        {
                            Common.ExcelApp.Workbooks.Open(rs[1], false);
                            return;
                        }
                        System.Diagnostics.Process.Start(rs[1]);
                        return;
                    }
                    //ブラウザを開いてURLを開く
                    System.Diagnostics.Process pr = new System.Diagnostics.Process();
                    pr.StartInfo.FileName = Common.GetDefaultBrowser();
                    // The URL is wrapped in quotes so it reaches the browser as one argument.
                    // Embedded quotes become %22 so they cannot end it early; for example, a"b
                    // becomes "a%22b".
                    pr.StartInfo.Arguments = "\"" + rs[1].Replace("\"", "%22") + "\"";
                    pr.Start();
                    // Closing and disposing releases only this process handle; the browser keeps
                    // running.
                    pr.Close();
                    pr.Dispose();
                    return;
                }
                // An empty tag means no link is configured, so the user is told and the settings
                // form is opened.
                Common.ShowMessage(AccountIcons.USER_DOC_PATH_NO, null, true);
                FormDocumentSetting formDocumentSetting = new FormDocumentSetting();
                formDocumentSetting.Show();
            }
            catch (Exception ex)
            {
                // Any failure to open also leads to the document settings form so the entry can be
                // corrected.
                Common.ShowMessage("", ex, true);
                FormDocumentSetting formDocumentSetting = new FormDocumentSetting();
                formDocumentSetting.Show();
            }
        }

        /// <summary>
        /// 共有フォルダ内のファイル一覧の取得（リボン表示用）
        /// </summary>
        /// <returns></returns>
        public String GetContent(IRibbonControl control)
        {
            // Supplies the dynamic menu XML. On each call it re-reads the default account's share
            // folder, where the last default account wins, and falls back to DataFolder without
            // creating it. It then lists the folder's subfolder for this control. An error such as
            // a missing directory is shown and null is returned.
            try
            {
                AccountSettingSectionGroup asg =
                    (AccountSettingSectionGroup)Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338));
                if (asg != null)
                {
                    foreach (AccountSettingSection acc in asg.Sections)
                    {
                        if (acc.IsDefaultAccount)
                        {
                            Common.ShareFolder = acc.ShareFolder;
                        }
                    }
                }
                if (Common.ShareFolder == "")
                {
                    Common.ShareFolder = Common.DataFolder;
                }

                String type = "";
                // Only the two "add new" buttons map to a subfolder. Any other id leaves type
                // empty, and the share folder itself is listed.
                switch (control.Id)
                {
                    case (btnDocAddNew):
                        type = Common.USER_DOCPATH_SHARE;
                        break;
                    case (btnSheetsAddNew):
                        type = Common.USER_SHEETSPATH_SHARE;
                        break;
                }
                
                // The outer element must be a menu in the 2006/01 customUI namespace for Office to
                // accept dynamic content.
                var temp = new StringBuilder(
                    "<menu xmlns=\"http://schemas.microsoft.com/office/2006/01/customui\">");
                temp.Append(getFilePathInfo(Path.Combine(Common.ShareFolder, type), control.Id));
                temp.Append("</menu>");
                return temp.ToString();
            }
            catch (Exception ex)
            {
                Common.ShowMessage("", ex, true);
                return null;
            }
        }
        /// <summary>
        /// 指定ディレクトリ以下のファイル、フォルダ情報の取得
        /// </summary>
        /// <param name="path"></param>
        /// <param name="controlId"></param>
        /// <returns></returns>
        private String getFilePathInfo(String path, String controlId)
        {
            // Recursively turns a folder into menu XML: its files become buttons first, then each
            // subfolder becomes a nested menu built the same way. Example, on the first call for
            // btnDocAddNew with two files and one subfolder holding one file: btnDocAddNewFile1,
            // btnDocAddNewFile2, then menu btnDocAddNewFolder2 containing btnDocAddNewFile3.
            StringBuilder temp = new StringBuilder();

            // 指定したファイル名のファイルリストの取得
            String[] names = Directory.GetFiles(path,"*");
            foreach (String name in names)
            {
                // Files whose name without extension starts with MY_SAMPLE_SHEET_FILE_NAME_HEADER
                // are left out of the menu.
                if (!Path.GetFileNameWithoutExtension(name).StartsWith(Common.MY_SAMPLE_SHEET_FILE_NAME_HEADER))
                {
                    // The label and the tag are escaped because they are placed inside XML
                    // attributes. The tag holds the full path that GetDynamicImage,
                    // GetDynamicSupertip and OnDynamicAction read back.
                    temp.Append("<button id=\"" + controlId + "File" + fileCount
                        + "\" label=\"" + SpecialCharacterReplacer.replaceXmlNonPermit(Path.GetFileNameWithoutExtension(name))
                        + "\" tag=\"" + SpecialCharacterReplacer.replaceXmlNonPermit(name)
                        + "\" getImage=\"GetDynamicImage\" getSupertip=\"GetDynamicSupertip\" onAction=\"OnDynamicAction\" />");
                    fileCount++;
                }
            }
            

            // 指定したディレクトリのディレクトリのリストの取得
            String[] directories = Directory.GetDirectories(path);
            foreach (String directory in directories)
            {
                DirectoryInfo dinfo=new DirectoryInfo(directory);
                folderCount++;
                temp.Append("<menu id=\"" + controlId + "Folder" + folderCount
                        + "\" label=\"" + SpecialCharacterReplacer.replaceXmlNonPermit(dinfo.Name) + "\">");
                // The recursion goes as deep as the folder tree, and nested buttons keep drawing
                // numbers from the same counters.
                temp.Append( getFilePathInfo(directory, controlId));
                temp.Append("</menu>");

            }
            return temp.ToString();
        }

        /// <summary>
        /// 登録済みのファイル、URLの一覧表示要素の取得（リボン表示用）
        /// </summary>
        /// <returns></returns>
        public String MenuMyDocumentSamples_GetContent(IRibbonControl control)
        {
            // Returns a menu with two fixed buttons for the menu-setting workbook and its temp
            // workbook under ShareFolder\DOCUMENT_MENU_SETTING, followed by one button per
            // configured document entry. It returns "" when the section group is missing or
            // building the menu fails.
            System.Configuration.ConfigurationSectionGroup csg1 =
                Common.Config.GetSectionGroup(Common.CONST_DOCUMENT_SECTION_NAME);
            try
            {
                if (csg1 != null)
                {
                    var temp = new StringBuilder(
                      "<menu xmlns=\"http://schemas.microsoft.com/office/2006/01/customui\">");
                    // Numbers the configured entries from 0, giving btnDocumentLink0,
                    // btnDocumentLink1 and so on, in section order.
                    int sindex=0;
                    temp.Append("<button id=\"btnMenuSetting\" label=\"" + AccountIcons.DOCUMENT_MENU_SETTING_LABEL
                        + "\" tag=\"" + Common.TYPE_FILE + Common.TAG_VALUE_SPLIT + Path.Combine(Path.Combine(Common.ShareFolder, Common.DOCUMENT_MENU_SETTING), AccountIcons.DOCUMENT_MENU_SETTING_FILE_NAME)
                        + "\" getImage=\"GetDocumentDynamicImage\" onAction=\"MenuMyDocumentSamples_Click\" />");
                    temp.Append("<button id=\"btnMenuSettingTemp\" label=\"" + AccountIcons.DOCUMENT_MENU_SETTING_TEMP_LABEL
                        + "\" tag=\"" + Common.TYPE_FILE + Common.TAG_VALUE_SPLIT + Path.Combine(Path.Combine(Common.ShareFolder, Common.DOCUMENT_MENU_SETTING), AccountIcons.DOCUMENT_MENU_SETTING_TEMP_FILE_NAME)
                        + "\" getImage=\"GetDocumentDynamicImage\" onAction=\"MenuMyDocumentSamples_Click\" />");

                    foreach (ConfigurationSection t in csg1.Sections) {
                        DocumentSettingSection ds = t as DocumentSettingSection;
                        // File entries get the shell-icon callback. URL entries get no getImage
                        // attribute, so they show no image. Both kinds use the type, separator,
                        // value tag format that MenuMyDocumentSamples_Click splits.
                        if (ds.TypeFile) {
                            temp.Append("<button id=\"btnDocumentLink" + sindex
                                + "\" label=\"" + SpecialCharacterReplacer.replaceXmlNonPermit(ds.DocumentName)
                                + "\" tag=\"" + Common.TYPE_FILE + Common.TAG_VALUE_SPLIT
                                + SpecialCharacterReplacer.replaceXmlNonPermit(ds.FileURL)
                                + "\" getImage=\"GetDocumentDynamicImage\" onAction=\"MenuMyDocumentSamples_Click\" />");
                        } else {
                            temp.Append("<button id=\"btnDocumentLink" + sindex
                                + "\" label=\"" + SpecialCharacterReplacer.replaceXmlNonPermit(ds.DocumentName)
                                + "\" tag=\"" + Common.TYPE_URL + Common.TAG_VALUE_SPLIT
                                + SpecialCharacterReplacer.replaceXmlNonPermit(ds.FileURL)
                                + "\" onAction=\"MenuMyDocumentSamples_Click\" />");
                        }
                        sindex++;
                    }
                    temp.Append("</menu>");
                    return temp.ToString();
                }
            }
            catch (Exception ex)
            {
                Common.ShowMessage("", ex, true);
            }

            return "";
        }
        #endregion

        #region その他
        /// <summary>
        /// バージョン情報
        /// </summary>
        /// <param name="e"></param>
        private void rbtnVersion_Click(IRibbonControl e)
        {
            // Opened modeless; each click shows a new version form.
            FormVersion formVersion = new FormVersion();
            formVersion.Show();
        }

        /// <summary>
        /// 埋め込みリソースのテキスト取得
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        private static string GetResourceText(string resourceName)
        {
            // Manifest resource names are the assembly's simple name, a dot, and the file name.
            // For an assembly named ExcelMailAddin, "Ribbon.xml" is looked up as
            // "ExcelMailAddin.Ribbon.xml". A missing resource throws, and GetCustomUI catches it
            // and returns an empty string.
            Assembly assembly = typeof(Addin).Assembly;
            Stream resourceStream = assembly.GetManifestResourceStream(assembly.GetName().Name + "." + resourceName);
            if (resourceStream == null)
            {
                throw new IOException("リボン定義のリソースが見つかりません。");
            }
            // Closing the stream and reader after reading releases the resource stream; the whole
            // text is already in memory.
            StreamReader textStreamReader = new StreamReader(resourceStream);
            string text = textStreamReader.ReadToEnd();
            resourceStream.Close();
            textStreamReader.Close();
            return text;
        }

        /// <summary>
        /// SHGetFileInfoの戻り値
        /// </summary>
        private struct ShellFileInfo
        {
            /// <summary>
            /// The fields mirror the native SHFILEINFO layout in order: icon handle, icon index,
            /// attributes, then fixed buffers of 260 and 80 characters. Marshal.SizeOf of this
            /// struct is passed as the buffer size, so the field order and sizes must not change.
            /// </summary>
            public IntPtr IconHandle;
            public int IconIndex;
            public int Attributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string DisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string TypeName;
        }
        #endregion
        #endregion
        #endregion
    }
}
