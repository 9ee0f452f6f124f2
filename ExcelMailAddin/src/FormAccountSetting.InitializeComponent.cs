/*
 * Builds the settings form: an account list beside SMTP, sending and folder fields.
 */
namespace ExcelMailAddin
{
	public partial class FormAccountSetting : System.Windows.Forms.Form
	{
		/// <summary>
		/// Layout stays suspended until every control is placed, then resumes once.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SplitContainerSettings = new System.Windows.Forms.SplitContainer();
			this.TableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.ListViewAccounts = new System.Windows.Forms.ListView();
			this.SetColumnName(new System.Windows.Forms.ColumnHeader());
			this.SetColumnType(new System.Windows.Forms.ColumnHeader());
			this.FlowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
			this.ButtonAddAccount = new System.Windows.Forms.Button();
			this.ButtonDeleteAccount = new System.Windows.Forms.Button();
			this.ButtonSetDefault = new System.Windows.Forms.Button();
			this.TableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.TextBoxPassword = new System.Windows.Forms.TextBox();
			this.TextBoxAccountName = new System.Windows.Forms.TextBox();
			this.LabelAccountName = new System.Windows.Forms.Label();
			this.LabelPassword = new System.Windows.Forms.Label();
			this.TextBoxMailAddress = new System.Windows.Forms.TextBox();
			this.LabelMailAddress = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.TextBoxUserName = new System.Windows.Forms.TextBox();
			this.LabelUserName = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.TableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.FlowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
			this.Label15 = new System.Windows.Forms.Label();
			this.FlowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
			this.LabelSectionName = new System.Windows.Forms.Label();
			this.TextBoxSectionName = new System.Windows.Forms.TextBox();
			this.TextBoxListViewIndex = new System.Windows.Forms.TextBox();
			this.FlowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
			this.TextBoxConfigPath = new System.Windows.Forms.TextBox();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.TableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.Label4 = new System.Windows.Forms.Label();
			this.CheckBoxEnableSsl = new System.Windows.Forms.CheckBox();
			this.FlowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.LabelSMTPServer = new System.Windows.Forms.Label();
			this.ComboBoxHost = new System.Windows.Forms.ComboBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.TextBoxPort = new System.Windows.Forms.TextBox();
			this.FlowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.LabelServerTimeoutCaption = new System.Windows.Forms.Label();
			this.TrackBarTimeout = new System.Windows.Forms.TrackBar();
			this.LabelTimeout = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.LabelRetryTimes = new System.Windows.Forms.Label();
			this.TextBoxRetryTimes = new System.Windows.Forms.TextBox();
			this.TableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.FlowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
			this.Label12 = new System.Windows.Forms.Label();
			this.FlowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
			this.CheckBoxSaveSentMail = new System.Windows.Forms.CheckBox();
			this.CheckBoxSaveLog = new System.Windows.Forms.CheckBox();
			this.FlowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
			this.ButtonSelectFolder = new System.Windows.Forms.Button();
			this.TextBoxSavePath = new System.Windows.Forms.TextBox();
			this.FlowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
			this.LabelSendWaitingTimeCaption = new System.Windows.Forms.Label();
			this.TrackBarSendWaitingTime = new System.Windows.Forms.TrackBar();
			this.LabelSendWaitingTime = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.TableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.FlowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
			this.Label3 = new System.Windows.Forms.Label();
			this.FlowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
			this.ButtonSelectShareFolder = new System.Windows.Forms.Button();
			this.TextBoxListsPath = new System.Windows.Forms.TextBox();
			this.SetToolTip(new System.Windows.Forms.ToolTip(this.components));
			this.SetFolderBrowserDialog(new System.Windows.Forms.FolderBrowserDialog());
			((System.ComponentModel.ISupportInitialize)this.SplitContainerSettings).BeginInit();
			this.SplitContainerSettings.Panel1.SuspendLayout();
			this.SplitContainerSettings.Panel2.SuspendLayout();
			this.SplitContainerSettings.SuspendLayout();
			this.TableLayoutPanel9.SuspendLayout();
			this.FlowLayoutPanel14.SuspendLayout();
			this.TableLayoutPanel8.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			this.TableLayoutPanel7.SuspendLayout();
			this.FlowLayoutPanel11.SuspendLayout();
			this.FlowLayoutPanel12.SuspendLayout();
			this.FlowLayoutPanel13.SuspendLayout();
			this.TableLayoutPanel4.SuspendLayout();
			this.FlowLayoutPanel1.SuspendLayout();
			this.FlowLayoutPanel2.SuspendLayout();
			this.FlowLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.TrackBarTimeout).BeginInit();
			this.TableLayoutPanel5.SuspendLayout();
			this.FlowLayoutPanel5.SuspendLayout();
			this.FlowLayoutPanel6.SuspendLayout();
			this.FlowLayoutPanel7.SuspendLayout();
			this.FlowLayoutPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.TrackBarSendWaitingTime).BeginInit();
			this.TableLayoutPanel6.SuspendLayout();
			this.FlowLayoutPanel9.SuspendLayout();
			this.FlowLayoutPanel10.SuspendLayout();
			this.SuspendLayout();
			// 
			// SplitContainerSettings
			// 
			this.SplitContainerSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainerSettings.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.SplitContainerSettings.Location = new System.Drawing.Point(3, 3);
			this.SplitContainerSettings.Name = "SplitContainerSettings";
			// 
			// SplitContainerSettings.Panel1
			// 
			this.SplitContainerSettings.Panel1.BackColor = System.Drawing.SystemColors.Window;
			this.SplitContainerSettings.Panel1.Controls.Add(this.TableLayoutPanel9);
			this.SplitContainerSettings.Panel1MinSize = 220;
			// 
			// SplitContainerSettings.Panel2
			// 
			this.SplitContainerSettings.Panel2.Controls.Add(this.TableLayoutPanel8);
			this.SplitContainerSettings.Size = new System.Drawing.Size(726, 465);
			this.SplitContainerSettings.SplitterDistance = 268;
			this.SplitContainerSettings.TabIndex = 3;
			// 
			// TableLayoutPanel9
			// 
			this.TableLayoutPanel9.ColumnCount = 1;
			this.TableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel9.Controls.Add(this.ListViewAccounts, 0, 1);
			this.TableLayoutPanel9.Controls.Add(this.FlowLayoutPanel14, 0, 0);
			this.TableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
			this.TableLayoutPanel9.Margin = new System.Windows.Forms.Padding(2);
			this.TableLayoutPanel9.Name = "TableLayoutPanel9";
			this.TableLayoutPanel9.RowCount = 2;
			this.TableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42.0f));
			this.TableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.TableLayoutPanel9.Size = new System.Drawing.Size(268, 465);
			this.TableLayoutPanel9.TabIndex = 4;
			// 
			// ListViewAccounts
			// 
			this.ListViewAccounts.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.ListViewAccounts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.GetColumnName(), this.GetColumnType() });
			this.ListViewAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListViewAccounts.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ListViewAccounts.FullRowSelect = true;
			this.ListViewAccounts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ListViewAccounts.HideSelection = false;
			this.ListViewAccounts.Location = new System.Drawing.Point(1, 43);
			this.ListViewAccounts.Margin = new System.Windows.Forms.Padding(1);
			this.ListViewAccounts.MultiSelect = false;
			this.ListViewAccounts.Name = "ListViewAccounts";
			this.ListViewAccounts.Size = new System.Drawing.Size(266, 511);
			this.ListViewAccounts.TabIndex = 1;
			this.ListViewAccounts.UseCompatibleStateImageBehavior = false;
			this.ListViewAccounts.View = System.Windows.Forms.View.Details;
			// 
			// ColumnHeaderName
			// 
			GetColumnName().Text = "アカウント名";
			GetColumnName().Width = 117;
			// 
			// ColumnHeaderType
			// 
			GetColumnType().Text = "メールアドレス";
			GetColumnType().Width = 113;
			// 
			// FlowLayoutPanel14
			// 
			this.FlowLayoutPanel14.Controls.Add(this.ButtonAddAccount);
			this.FlowLayoutPanel14.Controls.Add(this.ButtonDeleteAccount);
			this.FlowLayoutPanel14.Controls.Add(this.ButtonSetDefault);
			this.FlowLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel14.Location = new System.Drawing.Point(2, 2);
			this.FlowLayoutPanel14.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel14.Name = "FlowLayoutPanel14";
			this.FlowLayoutPanel14.Size = new System.Drawing.Size(264, 38);
			this.FlowLayoutPanel14.TabIndex = 3;
			// 
			// ButtonAddAccount
			// 
			this.ButtonAddAccount.AutoSize = true;
			this.ButtonAddAccount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ButtonAddAccount.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ButtonAddAccount.Image = AppInfo.AccountIcons.GetAddIcon();
			this.ButtonAddAccount.Location = new System.Drawing.Point(3, 3);
			this.ButtonAddAccount.MinimumSize = new System.Drawing.Size(15, 20);
			this.ButtonAddAccount.Name = "ButtonAddAccount";
			this.ButtonAddAccount.Size = new System.Drawing.Size(22, 22);
			this.ButtonAddAccount.TabIndex = 1;
			this.ButtonAddAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.GetToolTip().SetToolTip(this.ButtonAddAccount, "アカウントを追加");
			this.ButtonAddAccount.UseVisualStyleBackColor = true;
			// 
			// ButtonDeleteAccount
			// 
			this.ButtonDeleteAccount.AutoSize = true;
			this.ButtonDeleteAccount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ButtonDeleteAccount.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ButtonDeleteAccount.Image = AppInfo.AccountIcons.GetDeleteIcon();
			this.ButtonDeleteAccount.Location = new System.Drawing.Point(31, 3);
			this.ButtonDeleteAccount.MinimumSize = new System.Drawing.Size(15, 20);
			this.ButtonDeleteAccount.Name = "ButtonDeleteAccount";
			this.ButtonDeleteAccount.Size = new System.Drawing.Size(22, 22);
			this.ButtonDeleteAccount.TabIndex = 2;
			this.ButtonDeleteAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.GetToolTip().SetToolTip(this.ButtonDeleteAccount, "アカウントを削除");
			this.ButtonDeleteAccount.UseVisualStyleBackColor = true;
			// 
			// ButtonSetDefault
			// 
			this.ButtonSetDefault.AutoSize = true;
			this.ButtonSetDefault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ButtonSetDefault.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.ButtonSetDefault.Image = AppInfo.AccountIcons.GetDefaultIcon();
			this.ButtonSetDefault.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ButtonSetDefault.Location = new System.Drawing.Point(59, 3);
			this.ButtonSetDefault.Name = "ButtonSetDefault";
			this.ButtonSetDefault.Size = new System.Drawing.Size(82, 25);
			this.ButtonSetDefault.TabIndex = 2;
			this.ButtonSetDefault.Text = "メインに設定";
			this.ButtonSetDefault.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ButtonSetDefault.UseVisualStyleBackColor = true;
			// 
			// TableLayoutPanel8
			// 
			this.TableLayoutPanel8.ColumnCount = 1;
			this.TableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel8.Controls.Add(this.TableLayoutPanel1, 0, 0);
			this.TableLayoutPanel8.Controls.Add(this.TableLayoutPanel7, 0, 4);
			this.TableLayoutPanel8.Controls.Add(this.TableLayoutPanel4, 0, 1);
			this.TableLayoutPanel8.Controls.Add(this.TableLayoutPanel5, 0, 2);
			this.TableLayoutPanel8.Controls.Add(this.TableLayoutPanel6, 0, 3);
			this.TableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
			this.TableLayoutPanel8.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.TableLayoutPanel8.Name = "TableLayoutPanel8";
			this.TableLayoutPanel8.RowCount = 5;
			this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80.0f));
			this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.99882f));
			this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.97874f));
			this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.02244f));
			this.TableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90.0f));
			this.TableLayoutPanel8.Size = new System.Drawing.Size(454, 465);
			this.TableLayoutPanel8.TabIndex = 26;
			// 
			// TableLayoutPanel1
			// 
			this.TableLayoutPanel1.ColumnCount = 4;
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120.0f));
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120.0f));
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.Controls.Add(this.TextBoxPassword, 3, 2);
			this.TableLayoutPanel1.Controls.Add(this.TextBoxAccountName, 3, 1);
			this.TableLayoutPanel1.Controls.Add(this.LabelAccountName, 2, 1);
			this.TableLayoutPanel1.Controls.Add(this.LabelPassword, 2, 2);
			this.TableLayoutPanel1.Controls.Add(this.TextBoxMailAddress, 1, 2);
			this.TableLayoutPanel1.Controls.Add(this.LabelMailAddress, 0, 2);
			this.TableLayoutPanel1.Controls.Add(this.Label1, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.TextBoxUserName, 1, 1);
			this.TableLayoutPanel1.Controls.Add(this.LabelUserName, 0, 1);
			this.TableLayoutPanel1.Controls.Add(this.Label8, 2, 0);
			this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
			this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 3;
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
			this.TableLayoutPanel1.Size = new System.Drawing.Size(450, 76);
			this.TableLayoutPanel1.TabIndex = 27;
			// 
			// TextBoxPassword
			// 
			this.TextBoxPassword.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBoxPassword.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.TextBoxPassword.Location = new System.Drawing.Point(348, 53);
			this.TextBoxPassword.Name = "TextBoxPassword";
			this.TextBoxPassword.PasswordChar = '*';
			this.TextBoxPassword.Size = new System.Drawing.Size(99, 21);
			this.TextBoxPassword.TabIndex = 4;
			this.GetToolTip().SetToolTip(this.TextBoxPassword, "メールサーバ認証用のパスワード");
			// 
			// TextBoxAccountName
			// 
			this.TextBoxAccountName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBoxAccountName.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.TextBoxAccountName.Location = new System.Drawing.Point(348, 28);
			this.TextBoxAccountName.Name = "TextBoxAccountName";
			this.TextBoxAccountName.Size = new System.Drawing.Size(99, 21);
			this.TextBoxAccountName.TabIndex = 3;
			this.GetToolTip().SetToolTip(this.TextBoxAccountName, "アカウント名称を任意に設定（ファイルの保存場所に指定したフォルダ配下に名称のフォルダ作成されます。）");
			// 
			// LabelAccountName
			// 
			this.LabelAccountName.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelAccountName.AutoSize = true;
			this.LabelAccountName.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelAccountName.Location = new System.Drawing.Point(273, 30);
			this.LabelAccountName.Name = "LabelAccountName";
			this.LabelAccountName.Size = new System.Drawing.Size(69, 15);
			this.LabelAccountName.TabIndex = 1;
			this.LabelAccountName.Text = "アカウント名：";
			this.GetToolTip().SetToolTip(this.LabelAccountName, "アカウント名称を任意に設定（ファイルの保存場所に指定したフォルダ配下に名称のフォルダ作成されます。）");
			// 
			// LabelPassword
			// 
			this.LabelPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelPassword.AutoSize = true;
			this.LabelPassword.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelPassword.Location = new System.Drawing.Point(282, 55);
			this.LabelPassword.Name = "LabelPassword";
			this.LabelPassword.Size = new System.Drawing.Size(60, 15);
			this.LabelPassword.TabIndex = 1;
			this.LabelPassword.Text = "パスワード：";
			this.GetToolTip().SetToolTip(this.LabelPassword, "メールサーバ認証用のパスワード");
			// 
			// TextBoxMailAddress
			// 
			this.TextBoxMailAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBoxMailAddress.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.TextBoxMailAddress.Location = new System.Drawing.Point(123, 53);
			this.TextBoxMailAddress.Name = "TextBoxMailAddress";
			this.TextBoxMailAddress.Size = new System.Drawing.Size(99, 21);
			this.TextBoxMailAddress.TabIndex = 5;
			this.GetToolTip().SetToolTip(this.TextBoxMailAddress, " メールアドレス （From)");
			// 
			// LabelMailAddress
			// 
			this.LabelMailAddress.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelMailAddress.AutoSize = true;
			this.LabelMailAddress.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelMailAddress.Location = new System.Drawing.Point(40, 55);
			this.LabelMailAddress.Name = "LabelMailAddress";
			this.LabelMailAddress.Size = new System.Drawing.Size(77, 15);
			this.LabelMailAddress.TabIndex = 4;
			this.LabelMailAddress.Text = "メールアドレス：";
			this.GetToolTip().SetToolTip(this.LabelMailAddress, " メールアドレス （From)");
			// 
			// Label1
			// 
			this.Label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.Label1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Label1.Location = new System.Drawing.Point(3, 6);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(75, 12);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "送信者の情報";
			// 
			// TextBoxUserName
			// 
			this.TextBoxUserName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBoxUserName.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.TextBoxUserName.Location = new System.Drawing.Point(123, 28);
			this.TextBoxUserName.Name = "TextBoxUserName";
			this.TextBoxUserName.Size = new System.Drawing.Size(99, 21);
			this.TextBoxUserName.TabIndex = 3;
			this.GetToolTip().SetToolTip(this.TextBoxUserName, " ユーザ名");
			// 
			// LabelUserName
			// 
			this.LabelUserName.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.LabelUserName.AutoSize = true;
			this.LabelUserName.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelUserName.Location = new System.Drawing.Point(80, 30);
			this.LabelUserName.Name = "LabelUserName";
			this.LabelUserName.Size = new System.Drawing.Size(37, 15);
			this.LabelUserName.TabIndex = 2;
			this.LabelUserName.Text = "氏名：";
			this.GetToolTip().SetToolTip(this.LabelUserName, " ユーザ名");
			// 
			// Label8
			// 
			this.Label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Label8.AutoSize = true;
			this.Label8.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.Label8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Label8.Location = new System.Drawing.Point(228, 6);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(106, 12);
			this.Label8.TabIndex = 0;
			this.Label8.Text = "アカウントアクセス情報";
			// 
			// TableLayoutPanel7
			// 
			this.TableLayoutPanel7.ColumnCount = 1;
			this.TableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel7.Controls.Add(this.FlowLayoutPanel11, 0, 0);
			this.TableLayoutPanel7.Controls.Add(this.FlowLayoutPanel12, 0, 1);
			this.TableLayoutPanel7.Controls.Add(this.FlowLayoutPanel13, 0, 2);
			this.TableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel7.Location = new System.Drawing.Point(2, 375);
			this.TableLayoutPanel7.Margin = new System.Windows.Forms.Padding(2);
			this.TableLayoutPanel7.Name = "TableLayoutPanel7";
			this.TableLayoutPanel7.RowCount = 3;
			this.TableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));
			this.TableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30.0f));
			this.TableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30.0f));
			this.TableLayoutPanel7.Size = new System.Drawing.Size(450, 88);
			this.TableLayoutPanel7.TabIndex = 26;
			// 
			// FlowLayoutPanel11
			// 
			this.FlowLayoutPanel11.Controls.Add(this.Label15);
			this.FlowLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel11.Location = new System.Drawing.Point(2, 2);
			this.FlowLayoutPanel11.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel11.Name = "FlowLayoutPanel11";
			this.FlowLayoutPanel11.Size = new System.Drawing.Size(446, 16);
			this.FlowLayoutPanel11.TabIndex = 0;
			// 
			// Label15
			// 
			this.Label15.AutoSize = true;
			this.Label15.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label15.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Label15.Location = new System.Drawing.Point(3, 0);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(85, 15);
			this.Label15.TabIndex = 0;
			this.Label15.Text = "アカウント設定";
			// 
			// FlowLayoutPanel12
			// 
			this.FlowLayoutPanel12.Controls.Add(this.LabelSectionName);
			this.FlowLayoutPanel12.Controls.Add(this.TextBoxSectionName);
			this.FlowLayoutPanel12.Controls.Add(this.TextBoxListViewIndex);
			this.FlowLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel12.Location = new System.Drawing.Point(2, 22);
			this.FlowLayoutPanel12.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel12.MinimumSize = new System.Drawing.Size(0, 30);
			this.FlowLayoutPanel12.Name = "FlowLayoutPanel12";
			this.FlowLayoutPanel12.Size = new System.Drawing.Size(446, 30);
			this.FlowLayoutPanel12.TabIndex = 1;
			// 
			// LabelSectionName
			// 
			this.LabelSectionName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelSectionName.AutoSize = true;
			this.LabelSectionName.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelSectionName.Location = new System.Drawing.Point(3, 6);
			this.LabelSectionName.Name = "LabelSectionName";
			this.LabelSectionName.Size = new System.Drawing.Size(61, 15);
			this.LabelSectionName.TabIndex = 1;
			this.LabelSectionName.Text = "iniファイル";
			this.GetToolTip().SetToolTip(this.LabelSectionName, "iniファイルに記載する[]内を入力. ※[]は不要");
			// 
			// TextBoxSectionName
			// 
			this.TextBoxSectionName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TextBoxSectionName.BackColor = System.Drawing.SystemColors.Info;
			this.TextBoxSectionName.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.TextBoxSectionName.Location = new System.Drawing.Point(70, 3);
			this.TextBoxSectionName.Name = "TextBoxSectionName";
			this.TextBoxSectionName.Size = new System.Drawing.Size(243, 21);
			this.TextBoxSectionName.TabIndex = 15;
			this.GetToolTip().SetToolTip(this.TextBoxSectionName, "iniファイルに記載する[]内を入力. ※[]は不要");
			// 
			// TextBoxListViewIndex
			// 
			this.TextBoxListViewIndex.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.TextBoxListViewIndex.Location = new System.Drawing.Point(319, 3);
			this.TextBoxListViewIndex.Name = "TextBoxListViewIndex";
			this.TextBoxListViewIndex.Size = new System.Drawing.Size(101, 21);
			this.TextBoxListViewIndex.TabIndex = 11;
			this.TextBoxListViewIndex.Visible = false;
			// 
			// FlowLayoutPanel13
			// 
			this.FlowLayoutPanel13.AutoSize = true;
			this.FlowLayoutPanel13.Controls.Add(this.TextBoxConfigPath);
			this.FlowLayoutPanel13.Controls.Add(this.ButtonOK);
			this.FlowLayoutPanel13.Controls.Add(this.ButtonCancel);
			this.FlowLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.FlowLayoutPanel13.Location = new System.Drawing.Point(2, 52);
			this.FlowLayoutPanel13.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel13.Name = "FlowLayoutPanel13";
			this.FlowLayoutPanel13.Size = new System.Drawing.Size(446, 34);
			this.FlowLayoutPanel13.TabIndex = 2;
			// 
			// TextBoxConfigPath
			// 
			this.TextBoxConfigPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TextBoxConfigPath.Location = new System.Drawing.Point(2, 4);
			this.TextBoxConfigPath.Margin = new System.Windows.Forms.Padding(2);
			this.TextBoxConfigPath.Name = "TextBoxConfigPath";
			this.TextBoxConfigPath.ReadOnly = true;
			this.TextBoxConfigPath.Size = new System.Drawing.Size(311, 23);
			this.TextBoxConfigPath.TabIndex = 20;
			// 
			// ButtonOK
			// 
			this.ButtonOK.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ButtonOK.AutoSize = true;
			this.ButtonOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ButtonOK.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.ButtonOK.Location = new System.Drawing.Point(318, 3);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(74, 25);
			this.ButtonOK.TabIndex = 16;
			this.ButtonOK.Text = "保　存";
			this.GetToolTip().SetToolTip(this.ButtonOK, "アカウント情報の保存");
			this.ButtonOK.UseVisualStyleBackColor = true;
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ButtonCancel.AutoSize = true;
			this.ButtonCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ButtonCancel.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.ButtonCancel.Location = new System.Drawing.Point(3, 34);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(80, 25);
			this.ButtonCancel.TabIndex = 17;
			this.ButtonCancel.Text = "キャンセル";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			// 
			// TableLayoutPanel4
			// 
			this.TableLayoutPanel4.ColumnCount = 1;
			this.TableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel4.Controls.Add(this.FlowLayoutPanel1, 0, 0);
			this.TableLayoutPanel4.Controls.Add(this.FlowLayoutPanel2, 0, 1);
			this.TableLayoutPanel4.Controls.Add(this.FlowLayoutPanel3, 0, 2);
			this.TableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel4.Location = new System.Drawing.Point(2, 82);
			this.TableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
			this.TableLayoutPanel4.Name = "TableLayoutPanel4";
			this.TableLayoutPanel4.RowCount = 3;
			this.TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.14286f));
			this.TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.14286f));
			this.TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.71429f));
			this.TableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10.0f));
			this.TableLayoutPanel4.Size = new System.Drawing.Size(450, 93);
			this.TableLayoutPanel4.TabIndex = 23;
			// 
			// FlowLayoutPanel1
			// 
			this.FlowLayoutPanel1.Controls.Add(this.Label4);
			this.FlowLayoutPanel1.Controls.Add(this.CheckBoxEnableSsl);
			this.FlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel1.Location = new System.Drawing.Point(2, 2);
			this.FlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
			this.FlowLayoutPanel1.Size = new System.Drawing.Size(446, 25);
			this.FlowLayoutPanel1.TabIndex = 0;
			// 
			// Label4
			// 
			this.Label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Label4.Location = new System.Drawing.Point(3, 5);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(77, 15);
			this.Label4.TabIndex = 0;
			this.Label4.Text = "SMTP設定";
			// 
			// CheckBoxEnableSsl
			// 
			this.CheckBoxEnableSsl.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.CheckBoxEnableSsl.AutoSize = true;
			this.CheckBoxEnableSsl.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.CheckBoxEnableSsl.Location = new System.Drawing.Point(86, 3);
			this.CheckBoxEnableSsl.Name = "CheckBoxEnableSsl";
			this.CheckBoxEnableSsl.Size = new System.Drawing.Size(247, 19);
			this.CheckBoxEnableSsl.TabIndex = 5;
			this.CheckBoxEnableSsl.Text = "SMTPサーバはTLS(SSL)での接続を要求する";
			this.GetToolTip().SetToolTip(this.CheckBoxEnableSsl, "サーバーがTLS(SSL)での接続を要求している場合にチェックを付ける。一般的にTLSを要求している場合はポートは 587を使用する ");
			this.CheckBoxEnableSsl.UseVisualStyleBackColor = true;
			// 
			// FlowLayoutPanel2
			// 
			this.FlowLayoutPanel2.Controls.Add(this.LabelSMTPServer);
			this.FlowLayoutPanel2.Controls.Add(this.ComboBoxHost);
			this.FlowLayoutPanel2.Controls.Add(this.Label6);
			this.FlowLayoutPanel2.Controls.Add(this.TextBoxPort);
			this.FlowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel2.Location = new System.Drawing.Point(2, 31);
			this.FlowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel2.Name = "FlowLayoutPanel2";
			this.FlowLayoutPanel2.Size = new System.Drawing.Size(446, 25);
			this.FlowLayoutPanel2.TabIndex = 1;
			// 
			// LabelSMTPServer
			// 
			this.LabelSMTPServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelSMTPServer.AutoSize = true;
			this.LabelSMTPServer.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelSMTPServer.Location = new System.Drawing.Point(3, 6);
			this.LabelSMTPServer.Name = "LabelSMTPServer";
			this.LabelSMTPServer.Size = new System.Drawing.Size(119, 15);
			this.LabelSMTPServer.TabIndex = 3;
			this.LabelSMTPServer.Text = "SMTpサーバーアドレス";
			this.GetToolTip().SetToolTip(this.LabelSMTPServer, "送信に使用するSMTPのサーバーアドレスと使用ポート番号。プロバイダが\"25番ポート\"を提供できない時は \"587番ポート\"を使用してください");
			// 
			// ComboBoxHost
			// 
			this.ComboBoxHost.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ComboBoxHost.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.ComboBoxHost.FormattingEnabled = true;
			this.ComboBoxHost.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.ComboBoxHost.Location = new System.Drawing.Point(127, 2);
			this.ComboBoxHost.Margin = new System.Windows.Forms.Padding(2);
			this.ComboBoxHost.Name = "ComboBoxHost";
			this.ComboBoxHost.Size = new System.Drawing.Size(140, 23);
			this.ComboBoxHost.TabIndex = 19;
			this.GetToolTip().SetToolTip(this.ComboBoxHost, "接続先のSMTPホスト名。ドメイン名から検索した SMTPサーバーで使用できるは メールサーバーアドレスは詳細設定ボタンで確認ができます。");
			// 
			// Label6
			// 
			this.Label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Label6.AutoSize = true;
			this.Label6.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label6.Location = new System.Drawing.Point(272, 6);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(107, 15);
			this.Label6.TabIndex = 3;
			this.Label6.Text = "SMTPポート番号：";
			this.GetToolTip().SetToolTip(this.Label6, "接続先のSMTPポート番号で、通常は\"25\"か\"587\"のどれか");
			// 
			// TextBoxPort
			// 
			this.TextBoxPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TextBoxPort.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.TextBoxPort.Location = new System.Drawing.Point(385, 3);
			this.TextBoxPort.MaxLength = 6;
			this.TextBoxPort.Name = "TextBoxPort";
			this.TextBoxPort.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TextBoxPort.Size = new System.Drawing.Size(42, 21);
			this.TextBoxPort.TabIndex = 7;
			this.TextBoxPort.Text = "25";
			this.GetToolTip().SetToolTip(this.TextBoxPort, "接続先のポートは通常は\"25\"か\"587\"");
			// 
			// FlowLayoutPanel3
			// 
			this.FlowLayoutPanel3.Controls.Add(this.LabelServerTimeoutCaption);
			this.FlowLayoutPanel3.Controls.Add(this.TrackBarTimeout);
			this.FlowLayoutPanel3.Controls.Add(this.LabelTimeout);
			this.FlowLayoutPanel3.Controls.Add(this.Label11);
			this.FlowLayoutPanel3.Controls.Add(this.LabelRetryTimes);
			this.FlowLayoutPanel3.Controls.Add(this.TextBoxRetryTimes);
			this.FlowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel3.Location = new System.Drawing.Point(2, 60);
			this.FlowLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel3.Name = "FlowLayoutPanel3";
			this.FlowLayoutPanel3.Size = new System.Drawing.Size(446, 31);
			this.FlowLayoutPanel3.TabIndex = 2;
			// 
			// LabelServerTimeoutCaption
			// 
			this.LabelServerTimeoutCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelServerTimeoutCaption.AutoSize = true;
			this.LabelServerTimeoutCaption.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelServerTimeoutCaption.Location = new System.Drawing.Point(3, 4);
			this.LabelServerTimeoutCaption.Name = "LabelServerTimeoutCaption";
			this.LabelServerTimeoutCaption.Size = new System.Drawing.Size(116, 15);
			this.LabelServerTimeoutCaption.TabIndex = 3;
			this.LabelServerTimeoutCaption.Text = "サーバーの待機時間";
			// 
			// TrackBarTimeout
			// 
			this.TrackBarTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TrackBarTimeout.AutoSize = false;
			this.TrackBarTimeout.Location = new System.Drawing.Point(125, 3);
			this.TrackBarTimeout.Maximum = 9999;
			this.TrackBarTimeout.Minimum = 20;
			this.TrackBarTimeout.Name = "TrackBarTimeout";
			this.TrackBarTimeout.Size = new System.Drawing.Size(123, 17);
			this.TrackBarTimeout.SmallChange = 10;
			this.TrackBarTimeout.TabIndex = 8;
			this.GetToolTip().SetToolTip(this.TrackBarTimeout, "サーバーからの応答を待つ時間 ");
			this.TrackBarTimeout.Value = 20;
			// 
			// LabelTimeout
			// 
			this.LabelTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelTimeout.AutoSize = true;
			this.LabelTimeout.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelTimeout.Location = new System.Drawing.Point(254, 4);
			this.LabelTimeout.Name = "LabelTimeout";
			this.LabelTimeout.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelTimeout.Size = new System.Drawing.Size(35, 15);
			this.LabelTimeout.TabIndex = 6;
			this.LabelTimeout.Text = "50 ms";
			this.LabelTimeout.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label11
			// 
			this.Label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Label11.AutoSize = true;
			this.Label11.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label11.Location = new System.Drawing.Point(295, 4);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(19, 15);
			this.Label11.TabIndex = 6;
			this.Label11.Text = "秒";
			// 
			// LabelRetryTimes
			// 
			this.LabelRetryTimes.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelRetryTimes.AutoSize = true;
			this.LabelRetryTimes.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelRetryTimes.Location = new System.Drawing.Point(3, 29);
			this.LabelRetryTimes.Name = "LabelRetryTimes";
			this.LabelRetryTimes.Size = new System.Drawing.Size(144, 15);
			this.LabelRetryTimes.TabIndex = 3;
			this.LabelRetryTimes.Text = "送信失敗後のリトライ回数";
			this.GetToolTip().SetToolTip(this.LabelRetryTimes, "送信失敗の場合に、リトライ送信する回数");
			this.LabelRetryTimes.Visible = false;
			// 
			// TextBoxRetryTimes
			// 
			this.TextBoxRetryTimes.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TextBoxRetryTimes.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.TextBoxRetryTimes.Location = new System.Drawing.Point(153, 26);
			this.TextBoxRetryTimes.MaxLength = 2;
			this.TextBoxRetryTimes.Name = "TextBoxRetryTimes";
			this.TextBoxRetryTimes.Size = new System.Drawing.Size(23, 21);
			this.TextBoxRetryTimes.TabIndex = 9;
			this.TextBoxRetryTimes.Text = "3";
			this.GetToolTip().SetToolTip(this.TextBoxRetryTimes, "送信失敗の場合に、リトライ送信する回数");
			this.TextBoxRetryTimes.Visible = false;
			// 
			// TableLayoutPanel5
			// 
			this.TableLayoutPanel5.ColumnCount = 1;
			this.TableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel5.Controls.Add(this.FlowLayoutPanel5, 0, 0);
			this.TableLayoutPanel5.Controls.Add(this.FlowLayoutPanel6, 0, 1);
			this.TableLayoutPanel5.Controls.Add(this.FlowLayoutPanel7, 0, 2);
			this.TableLayoutPanel5.Controls.Add(this.FlowLayoutPanel8, 0, 3);
			this.TableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel5.Location = new System.Drawing.Point(2, 179);
			this.TableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
			this.TableLayoutPanel5.Name = "TableLayoutPanel5";
			this.TableLayoutPanel5.RowCount = 4;
			this.TableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
			this.TableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
			this.TableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
			this.TableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0f));
			this.TableLayoutPanel5.Size = new System.Drawing.Size(450, 125);
			this.TableLayoutPanel5.TabIndex = 24;
			// 
			// FlowLayoutPanel5
			// 
			this.FlowLayoutPanel5.Controls.Add(this.Label12);
			this.FlowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel5.Location = new System.Drawing.Point(2, 2);
			this.FlowLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel5.Name = "FlowLayoutPanel5";
			this.FlowLayoutPanel5.Size = new System.Drawing.Size(446, 27);
			this.FlowLayoutPanel5.TabIndex = 0;
			// 
			// Label12
			// 
			this.Label12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.Label12.AutoSize = true;
			this.Label12.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Label12.Location = new System.Drawing.Point(3, 0);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(59, 15);
			this.Label12.TabIndex = 0;
			this.Label12.Text = "送信時の設定";
			// 
			// FlowLayoutPanel6
			// 
			this.FlowLayoutPanel6.Controls.Add(this.CheckBoxSaveSentMail);
			this.FlowLayoutPanel6.Controls.Add(this.CheckBoxSaveLog);
			this.FlowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel6.Location = new System.Drawing.Point(2, 33);
			this.FlowLayoutPanel6.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel6.Name = "FlowLayoutPanel6";
			this.FlowLayoutPanel6.Size = new System.Drawing.Size(446, 27);
			this.FlowLayoutPanel6.TabIndex = 1;
			// 
			// CheckBoxSaveSentMail
			// 
			this.CheckBoxSaveSentMail.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.CheckBoxSaveSentMail.AutoSize = true;
			this.CheckBoxSaveSentMail.Checked = true;
			this.CheckBoxSaveSentMail.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CheckBoxSaveSentMail.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.CheckBoxSaveSentMail.Location = new System.Drawing.Point(3, 3);
			this.CheckBoxSaveSentMail.Name = "CheckBoxSaveSentMail";
			this.CheckBoxSaveSentMail.Size = new System.Drawing.Size(142, 19);
			this.CheckBoxSaveSentMail.TabIndex = 10;
			this.CheckBoxSaveSentMail.Text = "送信メールを保存する";
			this.GetToolTip().SetToolTip(this.CheckBoxSaveSentMail, "送信メールを保存する");
			this.CheckBoxSaveSentMail.UseVisualStyleBackColor = true;
			// 
			// CheckBoxSaveLog
			// 
			this.CheckBoxSaveLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.CheckBoxSaveLog.AutoSize = true;
			this.CheckBoxSaveLog.Checked = true;
			this.CheckBoxSaveLog.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CheckBoxSaveLog.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.CheckBoxSaveLog.Location = new System.Drawing.Point(151, 3);
			this.CheckBoxSaveLog.Name = "CheckBoxSaveLog";
			this.CheckBoxSaveLog.Size = new System.Drawing.Size(120, 19);
			this.CheckBoxSaveLog.TabIndex = 11;
			this.CheckBoxSaveLog.Text = "送信ログを保存する";
			this.GetToolTip().SetToolTip(this.CheckBoxSaveLog, "送信ログを保存する");
			this.CheckBoxSaveLog.UseVisualStyleBackColor = true;
			// 
			// FlowLayoutPanel7
			// 
			this.FlowLayoutPanel7.Controls.Add(this.ButtonSelectFolder);
			this.FlowLayoutPanel7.Controls.Add(this.TextBoxSavePath);
			this.FlowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel7.Location = new System.Drawing.Point(2, 64);
			this.FlowLayoutPanel7.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel7.Name = "FlowLayoutPanel7";
			this.FlowLayoutPanel7.Size = new System.Drawing.Size(446, 27);
			this.FlowLayoutPanel7.TabIndex = 2;
			// 
			// ButtonSelectFolder
			// 
			this.ButtonSelectFolder.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ButtonSelectFolder.AutoSize = true;
			this.ButtonSelectFolder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ButtonSelectFolder.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.ButtonSelectFolder.Location = new System.Drawing.Point(3, 3);
			this.ButtonSelectFolder.Name = "ButtonSelectFolder";
			this.ButtonSelectFolder.Size = new System.Drawing.Size(100, 25);
			this.ButtonSelectFolder.TabIndex = 12;
			this.ButtonSelectFolder.Text = "保存先選択...";
			this.GetToolTip().SetToolTip(this.ButtonSelectFolder, "送信メールの保存パスを指定。指定されない場合は、添付ファイルと同じフォルダに保存される。アカウント名のフォルダも作成されます。");
			this.ButtonSelectFolder.UseVisualStyleBackColor = true;
			// 
			// TextBoxSavePath
			// 
			this.TextBoxSavePath.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.TextBoxSavePath.Location = new System.Drawing.Point(109, 3);
			this.TextBoxSavePath.Name = "TextBoxSavePath";
			this.TextBoxSavePath.Size = new System.Drawing.Size(318, 21);
			this.TextBoxSavePath.TabIndex = 13;
			this.GetToolTip().SetToolTip(this.TextBoxSavePath, "送信メールの保存パスを指定。指定されない場合は、添付ファイルと同じフォルダに保存される。アカウント名のフォルダも作成されます。");
			// 
			// FlowLayoutPanel8
			// 
			this.FlowLayoutPanel8.Controls.Add(this.LabelSendWaitingTimeCaption);
			this.FlowLayoutPanel8.Controls.Add(this.TrackBarSendWaitingTime);
			this.FlowLayoutPanel8.Controls.Add(this.LabelSendWaitingTime);
			this.FlowLayoutPanel8.Controls.Add(this.Label16);
			this.FlowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel8.Location = new System.Drawing.Point(2, 95);
			this.FlowLayoutPanel8.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel8.Name = "FlowLayoutPanel8";
			this.FlowLayoutPanel8.Size = new System.Drawing.Size(446, 28);
			this.FlowLayoutPanel8.TabIndex = 3;
			// 
			// LabelSendWaitingTimeCaption
			// 
			this.LabelSendWaitingTimeCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelSendWaitingTimeCaption.AutoSize = true;
			this.LabelSendWaitingTimeCaption.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelSendWaitingTimeCaption.Location = new System.Drawing.Point(3, 9);
			this.LabelSendWaitingTimeCaption.Name = "LabelSendWaitingTimeCaption";
			this.LabelSendWaitingTimeCaption.Size = new System.Drawing.Size(121, 15);
			this.LabelSendWaitingTimeCaption.TabIndex = 3;
			this.LabelSendWaitingTimeCaption.Text = "次送信までの待機時間";
			this.GetToolTip().SetToolTip(this.LabelSendWaitingTimeCaption, "3通以上送信する場合は、指定した秒数を毎回待機してから次のメールを送信する");
			// 
			// TrackBarSendWaitingTime
			// 
			this.TrackBarSendWaitingTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TrackBarSendWaitingTime.AutoSize = false;
			this.TrackBarSendWaitingTime.Location = new System.Drawing.Point(130, 3);
			this.TrackBarSendWaitingTime.Maximum = 300;
			this.TrackBarSendWaitingTime.Name = "TrackBarSendWaitingTime";
			this.TrackBarSendWaitingTime.Size = new System.Drawing.Size(246, 27);
			this.TrackBarSendWaitingTime.TabIndex = 14;
			this.GetToolTip().SetToolTip(this.TrackBarSendWaitingTime, "3通以上送信する場合は、指定した秒数を毎回待機してから次のメールを送信する");
			this.TrackBarSendWaitingTime.Value = 10;
			// 
			// LabelSendWaitingTime
			// 
			this.LabelSendWaitingTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelSendWaitingTime.AutoSize = true;
			this.LabelSendWaitingTime.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.LabelSendWaitingTime.Location = new System.Drawing.Point(382, 9);
			this.LabelSendWaitingTime.Name = "LabelSendWaitingTime";
			this.LabelSendWaitingTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelSendWaitingTime.Size = new System.Drawing.Size(28, 15);
			this.LabelSendWaitingTime.TabIndex = 6;
			this.LabelSendWaitingTime.Text = "50秒";
			this.LabelSendWaitingTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label16
			// 
			this.Label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Label16.AutoSize = true;
			this.Label16.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label16.Location = new System.Drawing.Point(416, 9);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(19, 15);
			this.Label16.TabIndex = 6;
			this.Label16.Text = "秒";
			// 
			// TableLayoutPanel6
			// 
			this.TableLayoutPanel6.AutoSize = true;
			this.TableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TableLayoutPanel6.ColumnCount = 1;
			this.TableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
			this.TableLayoutPanel6.Controls.Add(this.FlowLayoutPanel9, 0, 0);
			this.TableLayoutPanel6.Controls.Add(this.FlowLayoutPanel10, 0, 1);
			this.TableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel6.Location = new System.Drawing.Point(2, 308);
			this.TableLayoutPanel6.Margin = new System.Windows.Forms.Padding(2);
			this.TableLayoutPanel6.Name = "TableLayoutPanel6";
			this.TableLayoutPanel6.RowCount = 2;
			this.TableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40.0f));
			this.TableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.0f));
			this.TableLayoutPanel6.Size = new System.Drawing.Size(450, 63);
			this.TableLayoutPanel6.TabIndex = 25;
			// 
			// FlowLayoutPanel9
			// 
			this.FlowLayoutPanel9.Controls.Add(this.Label3);
			this.FlowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel9.Location = new System.Drawing.Point(2, 2);
			this.FlowLayoutPanel9.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel9.Name = "FlowLayoutPanel9";
			this.FlowLayoutPanel9.Size = new System.Drawing.Size(446, 21);
			this.FlowLayoutPanel9.TabIndex = 0;
			// 
			// Label3
			// 
			this.Label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.Label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.Label3.Location = new System.Drawing.Point(3, 0);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(374, 15);
			this.Label3.TabIndex = 18;
			this.Label3.Text = "※共有フォルダのパス（ ｜Server\\Share\\Lists\\ にする　を指定します ";
			this.GetToolTip().SetToolTip(this.Label3, "リストが置いてある共有フォルダのパスを指定します。\r\n共有アカウントのルールはに下記に作成します。\r\n共有パス\\Lists\\名前\r\n");
			// 
			// FlowLayoutPanel10
			// 
			this.FlowLayoutPanel10.Controls.Add(this.ButtonSelectShareFolder);
			this.FlowLayoutPanel10.Controls.Add(this.TextBoxListsPath);
			this.FlowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel10.Location = new System.Drawing.Point(2, 27);
			this.FlowLayoutPanel10.Margin = new System.Windows.Forms.Padding(2);
			this.FlowLayoutPanel10.Name = "FlowLayoutPanel10";
			this.FlowLayoutPanel10.Size = new System.Drawing.Size(446, 34);
			this.FlowLayoutPanel10.TabIndex = 1;
			// 
			// ButtonSelectShareFolder
			// 
			this.ButtonSelectShareFolder.AutoSize = true;
			this.ButtonSelectShareFolder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ButtonSelectShareFolder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ButtonSelectShareFolder.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.ButtonSelectShareFolder.Location = new System.Drawing.Point(3, 3);
			this.ButtonSelectShareFolder.Name = "ButtonSelectShareFolder";
			this.ButtonSelectShareFolder.Size = new System.Drawing.Size(76, 25);
			this.ButtonSelectShareFolder.TabIndex = 12;
			this.ButtonSelectShareFolder.Text = "参照...";
			this.GetToolTip().SetToolTip(this.ButtonSelectShareFolder, "共有フォルダのパスを設定");
			this.ButtonSelectShareFolder.UseVisualStyleBackColor = true;
			// 
			// TextBoxListsPath
			// 
			this.TextBoxListsPath.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextBoxListsPath.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.TextBoxListsPath.Location = new System.Drawing.Point(85, 3);
			this.TextBoxListsPath.Name = "TextBoxListsPath";
			this.TextBoxListsPath.Size = new System.Drawing.Size(342, 21);
			this.TextBoxListsPath.TabIndex = 13;
			this.GetToolTip().SetToolTip(this.TextBoxListsPath, "共有フォルダのパスを設定");
			// 
			// FormSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(732, 471);
			this.Controls.Add(this.SplitContainerSettings);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)128));
			this.KeyPreview = true;
			this.Name = "FormSetting";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "個人アカウント設定";
			this.TopMost = true;
			this.SplitContainerSettings.Panel1.ResumeLayout(false);
			this.SplitContainerSettings.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.SplitContainerSettings).EndInit();
			this.SplitContainerSettings.ResumeLayout(false);
			this.TableLayoutPanel9.ResumeLayout(false);
			this.FlowLayoutPanel14.ResumeLayout(false);
			this.FlowLayoutPanel14.PerformLayout();
			this.TableLayoutPanel8.ResumeLayout(false);
			this.TableLayoutPanel8.PerformLayout();
			this.TableLayoutPanel1.ResumeLayout(false);
			this.TableLayoutPanel1.PerformLayout();
			this.TableLayoutPanel7.ResumeLayout(false);
			this.TableLayoutPanel7.PerformLayout();
			this.FlowLayoutPanel11.ResumeLayout(false);
			this.FlowLayoutPanel11.PerformLayout();
			this.FlowLayoutPanel12.ResumeLayout(false);
			this.FlowLayoutPanel12.PerformLayout();
			this.FlowLayoutPanel13.ResumeLayout(false);
			this.FlowLayoutPanel13.PerformLayout();
			this.TableLayoutPanel4.ResumeLayout(false);
			this.FlowLayoutPanel1.ResumeLayout(false);
			this.FlowLayoutPanel1.PerformLayout();
			this.FlowLayoutPanel2.ResumeLayout(false);
			this.FlowLayoutPanel2.PerformLayout();
			this.FlowLayoutPanel3.ResumeLayout(false);
			this.FlowLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.TrackBarTimeout).EndInit();
			this.TableLayoutPanel5.ResumeLayout(false);
			this.FlowLayoutPanel5.ResumeLayout(false);
			this.FlowLayoutPanel5.PerformLayout();
			this.FlowLayoutPanel6.ResumeLayout(false);
			this.FlowLayoutPanel6.PerformLayout();
			this.FlowLayoutPanel7.ResumeLayout(false);
			this.FlowLayoutPanel7.PerformLayout();
			this.FlowLayoutPanel8.ResumeLayout(false);
			this.FlowLayoutPanel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.TrackBarSendWaitingTime).EndInit();
			this.TableLayoutPanel6.ResumeLayout(false);
			this.FlowLayoutPanel9.ResumeLayout(false);
			this.FlowLayoutPanel9.PerformLayout();
			this.FlowLayoutPanel10.ResumeLayout(false);
			this.FlowLayoutPanel10.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
