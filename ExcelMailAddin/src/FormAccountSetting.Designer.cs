using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ExcelMailAddin
{
	[DesignerGenerated()]
	public partial class FormAccountSetting : Form
	{
		// Form は、Dispose を使用してコンポーネント一覧をクリーンアップします。
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}
		
		private IContainer components;
		
		[AccessedThroughProperty("ButtonAddAccount")]
		private Button buttonAddAccount;
		
		[AccessedThroughProperty("ButtonDeleteAccount")]
		private Button buttonDeleteAccount;
		
		[AccessedThroughProperty("ButtonSetDefault")]
		private Button buttonSetDefault;
		
		[AccessedThroughProperty("SplitContainerSettings")]
		private SplitContainer splitContainerSettings;
		
		[AccessedThroughProperty("ToolTipHelp")]
		private ToolTip toolTipHelp;
		
		[AccessedThroughProperty("FolderBrowserDialogPath")]
		private FolderBrowserDialog folderBrowserDialogPath;
		
		[AccessedThroughProperty("TextBoxListViewIndex")]
		private TextBox textBoxListViewIndex;
		
		[AccessedThroughProperty("TableLayoutPanel8")]
		private TableLayoutPanel tableLayoutPanel8;
		
		[AccessedThroughProperty("TableLayoutPanel7")]
		private TableLayoutPanel tableLayoutPanel7;
		
		[AccessedThroughProperty("FlowLayoutPanel11")]
		private FlowLayoutPanel flowLayoutPanel11;
		
		[AccessedThroughProperty("Label15")]
		private Label label15;
		
		[AccessedThroughProperty("FlowLayoutPanel12")]
		private FlowLayoutPanel flowLayoutPanel12;
		
		[AccessedThroughProperty("LabelSectionName")]
		private Label labelSectionName;
		
		[AccessedThroughProperty("TextBoxSectionName")]
		private TextBox textBoxSectionName;
		
		[AccessedThroughProperty("FlowLayoutPanel13")]
		private FlowLayoutPanel flowLayoutPanel13;
		
		[AccessedThroughProperty("TextBoxConfigPath")]
		private TextBox textBoxConfigPath;
		
		[AccessedThroughProperty("ButtonOK")]
		private Button buttonOK;
		
		[AccessedThroughProperty("ButtonCancel")]
		private Button buttonCancel;
		
		[AccessedThroughProperty("TableLayoutPanel4")]
		private TableLayoutPanel tableLayoutPanel4;
		
		[AccessedThroughProperty("FlowLayoutPanel1")]
		private FlowLayoutPanel flowLayoutPanel1;
		
		[AccessedThroughProperty("Label4")]
		private Label label4;
		
		[AccessedThroughProperty("CheckBoxEnableSsl")]
		private CheckBox checkBoxEnableSsl;
		
		[AccessedThroughProperty("FlowLayoutPanel2")]
		private FlowLayoutPanel flowLayoutPanel2;
		
		[AccessedThroughProperty("LabelSMTPServer")]
		private Label labelSmtpServer;
		
		[AccessedThroughProperty("ComboBoxHost")]
		private ComboBox comboBoxHost;
		
		[AccessedThroughProperty("Label6")]
		private Label label6;
		
		[AccessedThroughProperty("TextBoxPort")]
		private TextBox textBoxPort;
		
		[AccessedThroughProperty("FlowLayoutPanel3")]
		private FlowLayoutPanel flowLayoutPanel3;
		
		[AccessedThroughProperty("LabelServerTimeoutCaption")]
		private Label labelServerTimeoutCaption;
		
		[AccessedThroughProperty("TrackBarTimeout")]
		private TrackBar trackBarTimeout;
		
		[AccessedThroughProperty("LabelTimeout")]
		private Label labelTimeout;
		
		[AccessedThroughProperty("Label11")]
		private Label label11;
		
		[AccessedThroughProperty("LabelRetryTimes")]
		private Label labelRetryTimes;
		
		[AccessedThroughProperty("TextBoxRetryTimes")]
		private TextBox textBoxRetryTimes;
		
		[AccessedThroughProperty("TableLayoutPanel5")]
		private TableLayoutPanel tableLayoutPanel5;
		
		[AccessedThroughProperty("FlowLayoutPanel5")]
		private FlowLayoutPanel flowLayoutPanel5;
		
		[AccessedThroughProperty("Label12")]
		private Label label12;
		
		[AccessedThroughProperty("FlowLayoutPanel6")]
		private FlowLayoutPanel flowLayoutPanel6;
		
		[AccessedThroughProperty("CheckBoxSaveSentMail")]
		private CheckBox checkBoxSaveSentMail;
		
		[AccessedThroughProperty("CheckBoxSaveLog")]
		private CheckBox checkBoxSaveLog;
		
		[AccessedThroughProperty("FlowLayoutPanel7")]
		private FlowLayoutPanel flowLayoutPanel7;
		
		[AccessedThroughProperty("ButtonSelectFolder")]
		private Button buttonSelectFolder;
		
		[AccessedThroughProperty("TextBoxSavePath")]
		private TextBox textBoxSavePath;
		
		[AccessedThroughProperty("FlowLayoutPanel8")]
		private FlowLayoutPanel flowLayoutPanel8;
		
		[AccessedThroughProperty("LabelSendWaitingTimeCaption")]
		private Label labelSendWaitingTimeCaption;
		
		[AccessedThroughProperty("TrackBarSendWaitingTime")]
		private TrackBar trackBarSendWaitingTime;
		
		[AccessedThroughProperty("LabelSendWaitingTime")]
		private Label labelSendWaitingTime;
		
		[AccessedThroughProperty("Label16")]
		private Label label16;
		
		[AccessedThroughProperty("TableLayoutPanel6")]
		private TableLayoutPanel tableLayoutPanel6;
		
		[AccessedThroughProperty("FlowLayoutPanel9")]
		private FlowLayoutPanel flowLayoutPanel9;
		
		[AccessedThroughProperty("Label3")]
		private Label label3;
		
		[AccessedThroughProperty("FlowLayoutPanel10")]
		private FlowLayoutPanel flowLayoutPanel10;
		
		[AccessedThroughProperty("ButtonSelectShareFolder")]
		private Button buttonSelectShareFolder;
		
		[AccessedThroughProperty("TextBoxListsPath")]
		private TextBox textBoxListsPath;
		
		[AccessedThroughProperty("TableLayoutPanel9")]
		private TableLayoutPanel tableLayoutPanel9;
		
		[AccessedThroughProperty("ListViewAccounts")]
		private ListView listViewAccounts;
		
		[AccessedThroughProperty("ColumnHeaderName")]
		private ColumnHeader columnHeaderName;
		
		[AccessedThroughProperty("ColumnHeaderType")]
		private ColumnHeader columnHeaderType;
		
		[AccessedThroughProperty("FlowLayoutPanel14")]
		private FlowLayoutPanel flowLayoutPanel14;
		
		[AccessedThroughProperty("TableLayoutPanel1")]
		private TableLayoutPanel tableLayoutPanel1;
		
		[AccessedThroughProperty("TextBoxPassword")]
		private TextBox textBoxPassword;
		
		[AccessedThroughProperty("TextBoxAccountName")]
		private TextBox textBoxAccountName;
		
		[AccessedThroughProperty("LabelAccountName")]
		private Label labelAccountName;
		
		[AccessedThroughProperty("LabelPassword")]
		private Label labelPassword;
		
		[AccessedThroughProperty("TextBoxMailAddress")]
		private TextBox textBoxMailAddress;
		
		[AccessedThroughProperty("LabelMailAddress")]
		private Label labelMailAddress;
		
		[AccessedThroughProperty("Label1")]
		private Label label1;
		
		[AccessedThroughProperty("TextBoxUserName")]
		private TextBox textBoxUserName;
		
		[AccessedThroughProperty("LabelUserName")]
		private Label labelUserName;
		
		[AccessedThroughProperty("Label8")]
		private Label label8;
		
		private bool isAccountListLoaded;
		
		private bool isAccountListChanged;
		
		private bool isDirty;
		
		private ConfigurationSectionGroup accountSectionGroup;
		
		private AccountSettingSection currentAccount;
		private static readonly string configSectionName;

		private static readonly string sectionGroupName;
	}
}
