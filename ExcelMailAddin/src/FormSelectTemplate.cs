/*
 * Lets the user pick, edit, save and delete named mail-merge templates, and turns rows of the
 * active Excel sheet into mail text. Templates are stored as TemplateSettingSection entries in the
 * "UserSettingGroup" section group of the shared Common.Config. The constructor lists those
 * sections in the combo box and loads the flagged default into the fields; picking another entry
 * reloads the fields through SetSettingValues. Save and delete change the section collection, save
 * Common.Config, then reopen the file from its path and fetch the group again, so newConfigSection
 * has to be refreshed after every write. Generating reads a header row of placeholders, fills the
 * template body once per marked data row, and writes the result to the output box; closing offers
 * to save if the fields differ from Setting.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Excel = NetOffice.ExcelApi;
namespace ExcelMailAddin
{
	/// <summary>
	/// Window for template selection and mail generation. Every control field is reached through a
	/// property whose setter moves the event handler from the old control to the new one, so the
	/// assignments in InitializeComponent are what wire the events.
	/// </summary>
	[DesignerGenerated()]
	public class FormSelectTemplate : Form
	{
		/// <summary>
		/// Owns the tooltip created in InitializeComponent, so the tooltip is disposed together
		/// with the form.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// The property setter below hooks SelectedIndexChanged, so the handler runs when an item
		/// is selected from code as well as by the user.
		/// </summary>
		[AccessedThroughProperty("ComboBoxTemplate")]
		private ComboBox _ComboBoxTemplate;
		[AccessedThroughProperty("ButtonSave")]
		private Button _ButtonSave;
		[AccessedThroughProperty("ButtonOK")]
		private Button _ButtonOK;
		[AccessedThroughProperty("CheckBoxSplitByLine")]
		private CheckBox _CheckBoxSplitByLine;
		[AccessedThroughProperty("ButtonClose")]
		private Button _ButtonClose;
		[AccessedThroughProperty("txtTemplateBody")]
		private TextBox _txtTemplateBody;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("txtTemplateListStartRow")]
		private TextBox _txtTemplateListStartRow;
		[AccessedThroughProperty("txtIsObjectColumn")]
		private Label _txtIsObjectColumn;
		[AccessedThroughProperty("txtObjectColumn")]
		private TextBox _txtObjectColumn;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("txtObjectChar")]
		private TextBox _txtObjectChar;
		[AccessedThroughProperty("Label3")]
		private Label _Label3;
		[AccessedThroughProperty("Label4")]
		private Label _Label4;
		[AccessedThroughProperty("txtChangeLinesNumber")]
		private TextBox _txtChangeLinesNumber;
		[AccessedThroughProperty("ButtonDeleteDefination")]
		private Button _ButtonDeleteDefination;
		[AccessedThroughProperty("Label5")]
		private Label _Label5;
		[AccessedThroughProperty("txtTemplateName")]
		private TextBox _txtTemplateName;
		[AccessedThroughProperty("txtMailDetails")]
		private TextBox _txtMailDetails;
		[AccessedThroughProperty("ButtonCopy")]
		private Button _ButtonCopy;
		[AccessedThroughProperty("TemplateToolTip")]
		private ToolTip _TemplateToolTip;
		[AccessedThroughProperty("TableLayoutPanel1")]
		private TableLayoutPanel _TableLayoutPanel1;
		[AccessedThroughProperty("FlowLayoutPanel2")]
		private FlowLayoutPanel _FlowLayoutPanel2;
		[AccessedThroughProperty("FlowLayoutPanel1")]
		private FlowLayoutPanel _FlowLayoutPanel1;
		[AccessedThroughProperty("FlowLayoutPanel3")]
		private FlowLayoutPanel _FlowLayoutPanel3;
		[AccessedThroughProperty("FlowLayoutPanel4")]
		private FlowLayoutPanel _FlowLayoutPanel4;
		[AccessedThroughProperty("FlowLayoutPanel5")]
		private FlowLayoutPanel _FlowLayoutPanel5;
		[AccessedThroughProperty("FlowLayoutPanel6")]
		private FlowLayoutPanel _FlowLayoutPanel6;
		[AccessedThroughProperty("Label6")]
		private Label _Label6;
		[AccessedThroughProperty("LinkLabel1")]
		private LinkLabel _LinkLabel1;
		private bool flgLoaded;
		private bool declarationUpdateFlg;
		private bool declarationAddNewFlg;
		/// <summary>
		/// The "UserSettingGroup" group of the current Common.Config. Save and delete replace it
		/// after reopening the file, because section objects from the older Configuration no longer
		/// belong to the live one.
		/// </summary>
		private ConfigurationSectionGroup newConfigSection;
		/// <summary>
		/// The template section loaded, selected or saved most recently. CheckSettingsModified
		/// compares the fields against it when the form closes.
		/// </summary>
		private TemplateSettingSection Setting;
		/// <summary>
		/// True while the constructor fills the combo box. It is reset afterwards only if loading
		/// finishes without an exception.
		/// </summary>
		private bool flgComboboxLoading;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// Builds the eight-row table layout. The rows are the link, template choice and delete,
		/// marker settings, separator checkbox and blank-line count, template name, template body
		/// (50%), buttons, and output (50%). Designer defaults are start row "1", marker column
		/// "A", marker "●", one blank line and name "A". KeyPreview lets the form's KeyDown see
		/// Escape from any child control. DPI autoscaling is set against 120 dpi.
		/// </summary>
		[DebuggerStepThrough()]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
			ComboBoxTemplate = new ComboBox();
			ButtonSave = new Button();
			txtObjectChar = new TextBox();
			txtObjectColumn = new TextBox();
			txtChangeLinesNumber = new TextBox();
			txtTemplateListStartRow = new TextBox();
			txtTemplateName = new TextBox();
			txtTemplateBody = new TextBox();
			ButtonDeleteDefination = new Button();
			Label3 = new Label();
			Label2 = new Label();
			txtIsObjectColumn = new Label();
			CheckBoxSplitByLine = new CheckBox();
			Label1 = new Label();
			Label4 = new Label();
			Label5 = new Label();
			ButtonOK = new Button();
			ButtonClose = new Button();
			txtMailDetails = new TextBox();
			ButtonCopy = new Button();
			SetTemplateToolTip(new ToolTip(components));
			TableLayoutPanel1 = new TableLayoutPanel();
			FlowLayoutPanel2 = new FlowLayoutPanel();
			FlowLayoutPanel1 = new FlowLayoutPanel();
			FlowLayoutPanel3 = new FlowLayoutPanel();
			FlowLayoutPanel4 = new FlowLayoutPanel();
			FlowLayoutPanel5 = new FlowLayoutPanel();
			FlowLayoutPanel6 = new FlowLayoutPanel();
			Label6 = new Label();
			LinkLabel1 = new LinkLabel();
			TableLayoutPanel1.SuspendLayout();
			FlowLayoutPanel2.SuspendLayout();
			FlowLayoutPanel1.SuspendLayout();
			FlowLayoutPanel3.SuspendLayout();
			FlowLayoutPanel4.SuspendLayout();
			FlowLayoutPanel5.SuspendLayout();
			FlowLayoutPanel6.SuspendLayout();
			SuspendLayout();
			ComboBoxTemplate.Anchor = AnchorStyles.Left;
			ComboBoxTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboBoxTemplate.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			ComboBoxTemplate.FormattingEnabled = true;
			ComboBoxTemplate.Location = new Point(5, 8);
			ComboBoxTemplate.Margin = new Padding(5);
			ComboBoxTemplate.Name = "ComboBoxTemplate";
			ComboBoxTemplate.Size = new Size(375, 23);
			ComboBoxTemplate.TabIndex = 1;
			ButtonSave.AutoSize = true;
			ButtonSave.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			ButtonSave.Location = new Point(194, 5);
			ButtonSave.Margin = new Padding(5);
			ButtonSave.Name = "ButtonSave";
			ButtonSave.Size = new Size(151, 29);
			ButtonSave.TabIndex = 9;
			ButtonSave.Text = "定型文を保存(&S)";
			ButtonSave.UseVisualStyleBackColor = true;
			txtObjectChar.Anchor = AnchorStyles.Left;
			txtObjectChar.Location = new Point(469, 5);
			txtObjectChar.Margin = new Padding(5);
			txtObjectChar.Name = "txtObjectChar";
			txtObjectChar.Size = new Size(48, 29);
			txtObjectChar.TabIndex = 4;
			txtObjectChar.Text = "●";
			txtObjectColumn.Anchor = AnchorStyles.Left;
			txtObjectColumn.Location = new Point(369, 5);
			txtObjectColumn.Margin = new Padding(5);
			txtObjectColumn.Name = "txtObjectColumn";
			txtObjectColumn.Size = new Size(44, 29);
			txtObjectColumn.TabIndex = 3;
			txtObjectColumn.Text = "A";
			txtChangeLinesNumber.Anchor = AnchorStyles.Left;
			txtChangeLinesNumber.Location = new Point(319, 5);
			txtChangeLinesNumber.Margin = new Padding(5);
			txtChangeLinesNumber.Name = "txtChangeLinesNumber";
			txtChangeLinesNumber.Size = new Size(33, 29);
			txtChangeLinesNumber.TabIndex = 6;
			txtChangeLinesNumber.Text = "1";
			txtTemplateListStartRow.Anchor = AnchorStyles.Left;
			txtTemplateListStartRow.Location = new Point(172, 5);
			txtTemplateListStartRow.Margin = new Padding(5);
			txtTemplateListStartRow.Name = "txtTemplateListStartRow";
			txtTemplateListStartRow.Size = new Size(48, 29);
			txtTemplateListStartRow.TabIndex = 2;
			txtTemplateListStartRow.Text = "1";
			GetTemplateToolTip().SetToolTip(txtTemplateListStartRow, "置換文字が書かれている行番号を指定してください");
			txtTemplateName.Anchor = AnchorStyles.Left;
			txtTemplateName.Location = new Point(121, 5);
			txtTemplateName.Margin = new Padding(5);
			txtTemplateName.Name = "txtTemplateName";
			txtTemplateName.Size = new Size(130, 29);
			txtTemplateName.TabIndex = 7;
			txtTemplateName.Text = "A";
			txtTemplateBody.Dock = DockStyle.Fill;
			txtTemplateBody.Location = new Point(5, 195);
			txtTemplateBody.Margin = new Padding(5);
			txtTemplateBody.Multiline = true;
			txtTemplateBody.Name = "txtTemplateBody";
			txtTemplateBody.ScrollBars = ScrollBars.Both;
			txtTemplateBody.Size = new Size(626, 105);
			txtTemplateBody.TabIndex = 8;
			ButtonDeleteDefination.Anchor = AnchorStyles.Left;
			ButtonDeleteDefination.AutoSize = true;
			ButtonDeleteDefination.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			ButtonDeleteDefination.Location = new Point(390, 5);
			ButtonDeleteDefination.Margin = new Padding(5);
			ButtonDeleteDefination.Name = "ButtonDeleteDefination";
			ButtonDeleteDefination.Size = new Size(204, 29);
			ButtonDeleteDefination.TabIndex = 5;
			ButtonDeleteDefination.Text = "この定型文設定を削除";
			ButtonDeleteDefination.UseVisualStyleBackColor = true;
			Label3.Anchor = AnchorStyles.Left;
			Label3.AutoSize = true;
			Label3.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			Label3.Location = new Point(5, 39);
			Label3.Margin = new Padding(5, 0, 5, 0);
			Label3.Name = "Label3";
			Label3.Size = new Size(238, 19);
			Label3.TabIndex = 15;
			Label3.Text = "から下の行が差し込みデータ対象";
			Label2.Anchor = AnchorStyles.Left;
			Label2.AutoSize = true;
			Label2.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			Label2.Location = new Point(423, 10);
			Label2.Margin = new Padding(5, 0, 5, 0);
			Label2.Name = "Label2";
			Label2.Size = new Size(36, 19);
			Label2.TabIndex = 15;
			Label2.Text = "見出し";
			txtIsObjectColumn.Anchor = AnchorStyles.Left;
			txtIsObjectColumn.AutoSize = true;
			txtIsObjectColumn.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			txtIsObjectColumn.ForeColor = Color.Red;
			txtIsObjectColumn.Location = new Point(230, 10);
			txtIsObjectColumn.Margin = new Padding(5, 0, 5, 0);
			txtIsObjectColumn.Name = "txtIsObjectColumn";
			txtIsObjectColumn.Size = new Size(129, 19);
			txtIsObjectColumn.TabIndex = 15;
			txtIsObjectColumn.Text = "件名の置換文字";
			CheckBoxSplitByLine.Anchor = AnchorStyles.Left;
			CheckBoxSplitByLine.AutoSize = true;
			CheckBoxSplitByLine.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			CheckBoxSplitByLine.Location = new Point(5, 8);
			CheckBoxSplitByLine.Margin = new Padding(5);
			CheckBoxSplitByLine.Name = "CheckBoxSplitByLine";
			CheckBoxSplitByLine.Size = new Size(153, 23);
			CheckBoxSplitByLine.TabIndex = 5;
			CheckBoxSplitByLine.Text = "置換文字確認行を挿入";
			CheckBoxSplitByLine.UseVisualStyleBackColor = true;
			Label1.Anchor = AnchorStyles.Left;
			Label1.AutoSize = true;
			Label1.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			Label1.ForeColor = Color.Red;
			Label1.Location = new Point(5, 10);
			Label1.Margin = new Padding(5, 0, 5, 0);
			Label1.Name = "Label1";
			Label1.Size = new Size(157, 19);
			Label1.TabIndex = 15;
			Label1.Text = "定型文の置換文字が";
			Label4.Anchor = AnchorStyles.Left;
			Label4.AutoSize = true;
			Label4.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			Label4.Location = new Point(168, 10);
			Label4.Margin = new Padding(5, 0, 5, 0);
			Label4.Name = "Label4";
			Label4.Size = new Size(141, 19);
			Label4.TabIndex = 15;
			Label4.Text = "行目に書かれている";
			Label5.Anchor = AnchorStyles.Left;
			Label5.AutoSize = true;
			Label5.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			Label5.Location = new Point(5, 10);
			Label5.Margin = new Padding(5, 0, 5, 0);
			Label5.Name = "Label5";
			Label5.Size = new Size(106, 19);
			Label5.TabIndex = 15;
			Label5.Text = "定型文登録名：";
			ButtonOK.AutoSize = true;
			ButtonOK.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			ButtonOK.Location = new Point(5, 5);
			ButtonOK.Margin = new Padding(5);
			ButtonOK.Name = "ButtonOK";
			ButtonOK.Size = new Size(179, 29);
			ButtonOK.TabIndex = 10;
			ButtonOK.Text = "作成する Web メール文";
			ButtonOK.UseVisualStyleBackColor = true;
			ButtonClose.AutoSize = true;
			ButtonClose.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			ButtonClose.Location = new Point(355, 5);
			ButtonClose.Margin = new Padding(5);
			ButtonClose.Name = "ButtonClose";
			ButtonClose.Size = new Size(100, 29);
			ButtonClose.TabIndex = 12;
			ButtonClose.Text = "閉じる(&C)";
			ButtonClose.UseVisualStyleBackColor = true;
			txtMailDetails.AcceptsReturn = true;
			txtMailDetails.AcceptsTab = true;
			txtMailDetails.Dock = DockStyle.Fill;
			txtMailDetails.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			txtMailDetails.HideSelection = false;
			txtMailDetails.Location = new Point(5, 360);
			txtMailDetails.Margin = new Padding(5);
			txtMailDetails.Multiline = true;
			txtMailDetails.Name = "txtMailDetails";
			txtMailDetails.ScrollBars = ScrollBars.Both;
			txtMailDetails.Size = new Size(626, 106);
			txtMailDetails.TabIndex = 13;
			ButtonCopy.AutoSize = true;
			ButtonCopy.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			ButtonCopy.Location = new Point(465, 5);
			ButtonCopy.Margin = new Padding(5);
			ButtonCopy.Name = "ButtonCopy";
			ButtonCopy.Size = new Size(75, 29);
			ButtonCopy.TabIndex = 11;
			ButtonCopy.Text = "コピー(&D)";
			ButtonCopy.UseVisualStyleBackColor = true;
			TableLayoutPanel1.ColumnCount = 1;
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			TableLayoutPanel1.Controls.Add(txtTemplateBody, 0, 5);
			TableLayoutPanel1.Controls.Add(txtMailDetails, 0, 7);
			TableLayoutPanel1.Controls.Add(FlowLayoutPanel2, 0, 2);
			TableLayoutPanel1.Controls.Add(FlowLayoutPanel1, 0, 1);
			TableLayoutPanel1.Controls.Add(FlowLayoutPanel3, 0, 3);
			TableLayoutPanel1.Controls.Add(FlowLayoutPanel4, 0, 4);
			TableLayoutPanel1.Controls.Add(FlowLayoutPanel5, 0, 6);
			TableLayoutPanel1.Controls.Add(FlowLayoutPanel6, 0, 0);
			TableLayoutPanel1.Dock = DockStyle.Fill;
			TableLayoutPanel1.Font = new Font("Meiryo UI", 10.125f, FontStyle.Regular, GraphicsUnit.Point, 128);
			TableLayoutPanel1.Location = new Point(0, 0);
			TableLayoutPanel1.Margin = new Padding(2);
			TableLayoutPanel1.Name = "TableLayoutPanel1";
			TableLayoutPanel1.RowCount = 8;
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			TableLayoutPanel1.Size = new Size(636, 471);
			TableLayoutPanel1.TabIndex = 14;
			FlowLayoutPanel2.Controls.Add(Label1);
			FlowLayoutPanel2.Controls.Add(txtTemplateListStartRow);
			FlowLayoutPanel2.Controls.Add(txtIsObjectColumn);
			FlowLayoutPanel2.Controls.Add(txtObjectColumn);
			FlowLayoutPanel2.Controls.Add(Label2);
			FlowLayoutPanel2.Controls.Add(txtObjectChar);
			FlowLayoutPanel2.Controls.Add(Label3);
			FlowLayoutPanel2.Dock = DockStyle.Fill;
			FlowLayoutPanel2.Location = new Point(2, 78);
			FlowLayoutPanel2.Margin = new Padding(2);
			FlowLayoutPanel2.Name = "FlowLayoutPanel2";
			FlowLayoutPanel2.Size = new Size(632, 34);
			FlowLayoutPanel2.TabIndex = 2;
			FlowLayoutPanel1.Controls.Add(ComboBoxTemplate);
			FlowLayoutPanel1.Controls.Add(ButtonDeleteDefination);
			FlowLayoutPanel1.Dock = DockStyle.Fill;
			FlowLayoutPanel1.Location = new Point(2, 40);
			FlowLayoutPanel1.Margin = new Padding(2);
			FlowLayoutPanel1.Name = "FlowLayoutPanel1";
			FlowLayoutPanel1.Size = new Size(632, 34);
			FlowLayoutPanel1.TabIndex = 1;
			FlowLayoutPanel3.Controls.Add(CheckBoxSplitByLine);
			FlowLayoutPanel3.Controls.Add(Label4);
			FlowLayoutPanel3.Controls.Add(txtChangeLinesNumber);
			FlowLayoutPanel3.Dock = DockStyle.Fill;
			FlowLayoutPanel3.Location = new Point(2, 116);
			FlowLayoutPanel3.Margin = new Padding(2);
			FlowLayoutPanel3.Name = "FlowLayoutPanel3";
			FlowLayoutPanel3.Size = new Size(632, 34);
			FlowLayoutPanel3.TabIndex = 3;
			FlowLayoutPanel4.Controls.Add(Label5);
			FlowLayoutPanel4.Controls.Add(txtTemplateName);
			FlowLayoutPanel4.Dock = DockStyle.Fill;
			FlowLayoutPanel4.Location = new Point(2, 154);
			FlowLayoutPanel4.Margin = new Padding(2);
			FlowLayoutPanel4.Name = "FlowLayoutPanel4";
			FlowLayoutPanel4.Size = new Size(632, 34);
			FlowLayoutPanel4.TabIndex = 4;
			FlowLayoutPanel5.Controls.Add(ButtonOK);
			FlowLayoutPanel5.Controls.Add(ButtonSave);
			FlowLayoutPanel5.Controls.Add(ButtonClose);
			FlowLayoutPanel5.Controls.Add(ButtonCopy);
			FlowLayoutPanel5.Dock = DockStyle.Fill;
			FlowLayoutPanel5.Location = new Point(2, 307);
			FlowLayoutPanel5.Margin = new Padding(2);
			FlowLayoutPanel5.Name = "FlowLayoutPanel5";
			FlowLayoutPanel5.Size = new Size(632, 46);
			FlowLayoutPanel5.TabIndex = 9;
			FlowLayoutPanel6.Controls.Add(Label6);
			FlowLayoutPanel6.Controls.Add(LinkLabel1);
			FlowLayoutPanel6.Dock = DockStyle.Fill;
			FlowLayoutPanel6.Location = new Point(3, 3);
			FlowLayoutPanel6.Name = "FlowLayoutPanel6";
			FlowLayoutPanel6.Size = new Size(630, 32);
			FlowLayoutPanel6.TabIndex = 14;
			Label6.AutoSize = true;
			Label6.Font = new Font("Meiryo UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			Label6.Location = new Point(2, 0);
			Label6.Margin = new Padding(2, 0, 2, 0);
			Label6.Name = "Label6";
			Label6.Size = new Size(192, 19);
			Label6.TabIndex = 1;
			Label6.Text = "定型文作成支援ツールはこちらから";
			LinkLabel1.AutoSize = true;
			LinkLabel1.Location = new Point(199, 0);
			LinkLabel1.Name = "LinkLabel1";
			LinkLabel1.Size = new Size(58, 22);
			LinkLabel1.TabIndex = 2;
			LinkLabel1.TabStop = true;
			LinkLabel1.Text = "ダウンロード";
			AutoScaleDimensions = new SizeF(120f, 120f);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			ClientSize = new Size(636, 471);
			Controls.Add(TableLayoutPanel1);
			Font = new Font("Meiryo UI", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 128);
			KeyPreview = true;
			Margin = new Padding(5);
			Name = "FormSelectTemplate";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "定型テンプレートから生成";
			TopMost = true;
			TableLayoutPanel1.ResumeLayout(false);
			TableLayoutPanel1.PerformLayout();
			FlowLayoutPanel2.ResumeLayout(false);
			FlowLayoutPanel2.PerformLayout();
			FlowLayoutPanel1.ResumeLayout(false);
			FlowLayoutPanel1.PerformLayout();
			FlowLayoutPanel3.ResumeLayout(false);
			FlowLayoutPanel3.PerformLayout();
			FlowLayoutPanel4.ResumeLayout(false);
			FlowLayoutPanel4.PerformLayout();
			FlowLayoutPanel5.ResumeLayout(false);
			FlowLayoutPanel5.PerformLayout();
			FlowLayoutPanel6.ResumeLayout(false);
			FlowLayoutPanel6.PerformLayout();
			ResumeLayout(false);
		}

		internal virtual ComboBox ComboBoxTemplate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _ComboBoxTemplate;
			}

			// Synchronized locks on the form instance while handlers are swapped. The old control
			// is unhooked first so the handler never stays attached to a control that has been
			// replaced.
			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = ComboBoxTemplate_SelectedIndexChanged;
				if (_ComboBoxTemplate != null)
				{
					_ComboBoxTemplate.SelectedIndexChanged -= value2;
				}
				_ComboBoxTemplate = value;
				if (_ComboBoxTemplate != null)
				{
					_ComboBoxTemplate.SelectedIndexChanged += value2;
				}
			}
		}

		internal virtual Button ButtonSave
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _ButtonSave;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = new EventHandler(ButtonSave_Click);
				if (_ButtonSave != null)
				{
					_ButtonSave.Click -= value2;
				}
				_ButtonSave = value;
				if (_ButtonSave != null)
				{
					_ButtonSave.Click += value2;
				}
			}
		}

		internal virtual Button ButtonOK
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _ButtonOK;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = ButtonOK_Click;
				if (_ButtonOK != null)
				{
					_ButtonOK.Click -= value2;
				}
				_ButtonOK = value;
				if (_ButtonOK != null)
				{
					_ButtonOK.Click += value2;
				}
			}
		}

		/// <summary>
		/// No handler is attached; the checkbox is only read when generating, saving or comparing.
		/// </summary>
		internal virtual CheckBox CheckBoxSplitByLine
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _CheckBoxSplitByLine;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_CheckBoxSplitByLine = value;
			}
		}

		internal virtual Button ButtonClose
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _ButtonClose;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = ButtonClose_Click;
				if (_ButtonClose != null)
				{
					_ButtonClose.Click -= value2;
				}
				_ButtonClose = value;
				if (_ButtonClose != null)
				{
					_ButtonClose.Click += value2;
				}
			}
		}

		/// <summary>
		/// Hooks KeyDown so Ctrl+A selects the whole template body.
		/// </summary>
		internal virtual TextBox txtTemplateBody
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _txtTemplateBody;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				KeyEventHandler value2 = txtTemplateBody_KeyDown;
				if (_txtTemplateBody != null)
				{
					_txtTemplateBody.KeyDown -= value2;
				}
				_txtTemplateBody = value;
				if (_txtTemplateBody != null)
				{
					_txtTemplateBody.KeyDown += value2;
				}
			}
		}

		internal virtual Label Label1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _Label1;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_Label1 = value;
			}
		}

		/// <summary>
		/// Hooks GotFocus so entering the start-row field selects its contents.
		/// </summary>
		internal virtual TextBox txtTemplateListStartRow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _txtTemplateListStartRow;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = txtTemplateListStartRow_GotFocus;
				if (_txtTemplateListStartRow != null)
				{
					_txtTemplateListStartRow.GotFocus -= value2;
				}
				_txtTemplateListStartRow = value;
				if (_txtTemplateListStartRow != null)
				{
					_txtTemplateListStartRow.GotFocus += value2;
				}
			}
		}

		internal virtual Label txtIsObjectColumn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _txtIsObjectColumn;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_txtIsObjectColumn = value;
			}
		}

		internal virtual TextBox txtObjectColumn
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _txtObjectColumn;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_txtObjectColumn = value;
			}
		}

		internal virtual Label Label2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _Label2;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual TextBox txtObjectChar
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _txtObjectChar;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_txtObjectChar = value;
			}
		}

		internal virtual Label Label3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _Label3;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_Label3 = value;
			}
		}

		internal virtual Label Label4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _Label4;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_Label4 = value;
			}
		}

		internal virtual TextBox txtChangeLinesNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _txtChangeLinesNumber;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_txtChangeLinesNumber = value;
			}
		}

		internal virtual Button ButtonDeleteDefination
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _ButtonDeleteDefination;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = ButtonDeleteDefination_Click;
				if (_ButtonDeleteDefination != null)
				{
					_ButtonDeleteDefination.Click -= value2;
				}
				_ButtonDeleteDefination = value;
				if (_ButtonDeleteDefination != null)
				{
					_ButtonDeleteDefination.Click += value2;
				}
			}
		}

		internal virtual Label Label5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _Label5;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_Label5 = value;
			}
		}

		internal virtual TextBox txtTemplateName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _txtTemplateName;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_txtTemplateName = value;
			}
		}

		/// <summary>
		/// Hooks KeyDown so Ctrl+A selects the whole generated output.
		/// </summary>
		internal virtual TextBox txtMailDetails
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _txtMailDetails;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				KeyEventHandler value2 = txtMailDetails_KeyDown;
				if (_txtMailDetails != null)
				{
					_txtMailDetails.KeyDown -= value2;
				}
				_txtMailDetails = value;
				if (_txtMailDetails != null)
				{
					_txtMailDetails.KeyDown += value2;
				}
			}
		}

		internal virtual Button ButtonCopy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _ButtonCopy;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = ButtonCopy_Click;
				if (_ButtonCopy != null)
				{
					_ButtonCopy.Click -= value2;
				}
				_ButtonCopy = value;
				if (_ButtonCopy != null)
				{
					_ButtonCopy.Click += value2;
				}
			}
		}

		/// <summary>
		/// The tooltip is exposed through a get/set method pair instead of a property;
		/// InitializeComponent uses both methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerNonUserCode()]
		internal virtual ToolTip GetTemplateToolTip()
		{
			return _TemplateToolTip;
		}

		[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
		[DebuggerNonUserCode()]
		internal virtual void SetTemplateToolTip(ToolTip WithEventsValue)
		{
			_TemplateToolTip = WithEventsValue;
		}

		internal virtual TableLayoutPanel TableLayoutPanel1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _TableLayoutPanel1;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_TableLayoutPanel1 = value;
			}
		}

		internal virtual FlowLayoutPanel FlowLayoutPanel2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _FlowLayoutPanel2;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_FlowLayoutPanel2 = value;
			}
		}

		internal virtual FlowLayoutPanel FlowLayoutPanel1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _FlowLayoutPanel1;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_FlowLayoutPanel1 = value;
			}
		}

		internal virtual FlowLayoutPanel FlowLayoutPanel3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _FlowLayoutPanel3;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_FlowLayoutPanel3 = value;
			}
		}

		internal virtual FlowLayoutPanel FlowLayoutPanel4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _FlowLayoutPanel4;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_FlowLayoutPanel4 = value;
			}
		}

		internal virtual FlowLayoutPanel FlowLayoutPanel5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _FlowLayoutPanel5;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_FlowLayoutPanel5 = value;
			}
		}

		internal virtual FlowLayoutPanel FlowLayoutPanel6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _FlowLayoutPanel6;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_FlowLayoutPanel6 = value;
			}
		}

		internal virtual Label Label6
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _Label6;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				_Label6 = value;
			}
		}

		internal virtual LinkLabel LinkLabel1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			get
			{
				return _LinkLabel1;
			}

			[MethodImpl(MethodImplOptions.Synchronized | MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode()]
			set
			{
				// The link handler opens a fixed web page when the link is clicked.
				LinkLabelLinkClickedEventHandler value2 = LinkLabel1_LinkClicked;
				if (_LinkLabel1 != null)
				{
					_LinkLabel1.LinkClicked -= value2;
				}
				_LinkLabel1 = value;
				if (_LinkLabel1 != null)
				{
					_LinkLabel1.LinkClicked += value2;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormSelectTemplate()
		{
			// Handlers are attached before InitializeComponent, so they are in place before any
			// control or event exists.
			Closing += new CancelEventHandler(FormSelectTemplate_FormClosing);
			KeyDown += new KeyEventHandler(FormSelectTemplate_KeyDown);
			Load += new EventHandler(FormSelectTemplate_Load);
			flgLoaded = true;
			declarationUpdateFlg = false;
			declarationAddNewFlg = false;
			// Read before the controls are built. It is null when the user configuration has no
			// such group yet.
			newConfigSection = Common.Config.GetSectionGroup("UserSettingGroup");
			flgComboboxLoading = false;
			InitializeComponent();
			flgComboboxLoading = true;
			try
			{
				// On first use the group is created, forced into the file and saved in full. The
				// file is then reopened by path and the group fetched again, so the sections
				// enumerated below come from the reloaded Configuration.
				if (newConfigSection == null)
				{
					newConfigSection = new TemplateSettingSectionGroup();
					Common.Config.SectionGroups.Add("UserSettingGroup", newConfigSection);
					newConfigSection.ForceDeclaration(true);
					Common.Config.Save(ConfigurationSaveMode.Full);
					ExeConfigurationFileMap userConfigFile = new ExeConfigurationFileMap();
					userConfigFile.ExeConfigFilename = Common.Config.FilePath;
					Common.CloseEmptySectionGroups(Common.Config.FilePath);
					Common.Config = ConfigurationManager.OpenMappedExeConfiguration(userConfigFile, ConfigurationUserLevel.None);
					newConfigSection = Common.Config.GetSectionGroup("UserSettingGroup");
				}

				ConfigurationSectionCollection settingSections = newConfigSection.Sections;
				// After this loop Setting holds the last section enumerated, not necessarily the
				// one shown as selected, and close-time comparisons use that section.
				foreach (ConfigurationSection defination in settingSections)
				{
					Setting = defination as TemplateSettingSection;

					// The item text is the section name. Save registers sections under the trimmed
					// template name, so later lookups by combo text find the same section.
					var intIndex = ComboBoxTemplate.Items.Add(Setting.SectionInformation.Name);

					// Setting SelectedIndex fires SelectedIndexChanged, which already loads the
					// fields; SetSettingValues then loads them again. If several sections are
					// flagged as default, the last one enumerated stays selected.
					if (Setting.IsDefaultDefination)
					{
						ComboBoxTemplate.SelectedIndex = intIndex;
						SetSettingValues(Setting);
					}


				}
				flgComboboxLoading = false;
			}

			catch (ConfigurationErrorsException excep)
			{
				// The error is reported and the form still opens, possibly with a partly filled
				// combo box.
				ConfigurationErrorsException ex = excep;
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		/// <summary>
		/// Copies every stored value into its field, with numbers shown as text. A null section
		/// leaves the fields as they are. The template name is copied too, so a later save targets
		/// the same section.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetSettingValues(TemplateSettingSection defination)
		{

			if (defination != null)
			{
				txtTemplateBody.Text = defination.TemplateBody;
				txtTemplateListStartRow.Text = Conversions.ToString(defination.TemplateListStartRow);
				txtObjectColumn.Text = defination.ObjectColumn;
				txtObjectChar.Text = defination.ObjectChar;
				CheckBoxSplitByLine.Checked = defination.SplitByLine;
				txtChangeLinesNumber.Text = Conversions.ToString(defination.ChangeLinesNumber);
				txtTemplateName.Text = defination.TemplateName;
			}
		}

		/// <summary>
		/// Attached in the constructor; it has no work to do because loading already happens there.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FormSelectTemplate_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Checks the fields in a fixed order and stops at the first failure, focusing that field
		/// and marking it pink. It then creates or updates the section named by the trimmed
		/// template name, saves the configuration and reloads it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ButtonSave_Click(object sender, EventArgs e)
		{
			try

			{
				//// 入力チェック
				txtTemplateBody.BackColor = Color.White;
				// Colours from an earlier failed check are cleared first, so only the field that
				// fails now is highlighted.
				txtTemplateListStartRow.BackColor = Color.White;
				txtObjectColumn.BackColor = Color.White;
				txtObjectChar.BackColor = Color.White;
				txtChangeLinesNumber.BackColor = Color.White;
				txtTemplateName.BackColor = Color.White;

				if (txtTemplateName.Text.Trim() == "")
				{
					Interaction.MsgBox("定型文登録名を入力してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					txtTemplateName.Focus();
					txtTemplateName.BackColor = Color.Pink;
					return;
				}

				// An existing section with this exact name needs confirmation; answering No
				// cancels the save before any field is checked.
				if (newConfigSection.Sections.Get(txtTemplateName.Text) is TemplateSettingSection && Interaction.MsgBox("登録定型名：" + txtTemplateName.Text + " はすでに定義済みです。" + Constants.vbLf + "上書きしますか？", MsgBoxStyle.YesNo | MsgBoxStyle.Question, AppInfo.AccountIcons.GetTitle()) == MsgBoxResult.No)
				{
					return;
				}


				if (txtTemplateBody.Text.Trim() == "")
				{
					Interaction.MsgBox("定型テンプレート本文が入力されていません", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					txtTemplateBody.Focus();
					txtTemplateBody.BackColor = Color.Pink;
					return;
				}

				if (txtObjectColumn.Text.Trim() == "")
				{
					Interaction.MsgBox("差し込みデータ対象列を入力してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					txtObjectColumn.Focus();
					txtObjectColumn.BackColor = Color.Pink;
					return;
				}

				// Common.IsValidColumn decides whether the text is an accepted Excel column
				// letter.
				if (!Common.IsValidColumn(txtObjectColumn.Text.Trim()))
				{
					Interaction.MsgBox("差し止みデータ対象列には、正しいExcel列記号を入力してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					txtObjectColumn.Focus();
					txtObjectColumn.BackColor = Color.Pink;
					return;
				}

				if (txtObjectChar.Text.Trim() == "")
				{
					Interaction.MsgBox("差し込みデータ対象の置換え文字を入力してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					txtObjectChar.Focus();
					txtObjectChar.BackColor = Color.Pink;
					return;
				}

				if (txtChangeLinesNumber.Text.Trim() == "")
				{
					Interaction.MsgBox("改行置き換え数を入力してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					txtChangeLinesNumber.Focus();
					txtChangeLinesNumber.BackColor = Color.Pink;
					return;
				}

				// IsNumeric also accepts decimal text, which ToInteger below turns into an
				// integer.
				if (!Information.IsNumeric(txtChangeLinesNumber.Text.Trim()))
				{
					Interaction.MsgBox("改行置き換え数には、数値を入力してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					txtChangeLinesNumber.Focus();
					txtChangeLinesNumber.BackColor = Color.Pink;
					return;
				}

				//未登録の設定のため、新規登録
				if (newConfigSection.Sections.Get(txtTemplateName.Text.Trim()) == null)
				{
					Setting = new TemplateSettingSection();
				}
				else
				{
					Setting = (TemplateSettingSection)newConfigSection.Sections.Get(txtTemplateName.Text.Trim());
				}

				Setting.TemplateBody = txtTemplateBody.Text;

				// An empty or non-numeric start row is stored as 1 instead of being rejected,
				// unlike the other fields.
				if ("".Equals(txtTemplateListStartRow.Text))
				{
					Setting.TemplateListStartRow = 1;
				}
				else if (Information.IsNumeric(txtTemplateListStartRow.Text))
				{
					Setting.TemplateListStartRow = Conversions.ToInteger(txtTemplateListStartRow.Text);
				}
				else
				{
					Setting.TemplateListStartRow = 1;
				}

				Setting.ObjectColumn = txtObjectColumn.Text.Trim();
				Setting.ObjectChar = txtObjectChar.Text.Trim();
				Setting.SplitByLine = CheckBoxSplitByLine.Checked;
				Setting.ChangeLinesNumber = Conversions.ToInteger(txtChangeLinesNumber.Text.Trim());
				Setting.TemplateName = txtTemplateName.Text;

				// Every saved template is flagged as default. On the next load, the last flagged
				// section in the collection is the one preselected.
				Setting.IsDefaultDefination = true;

				// MachineToLocalUser lets the section be defined at any level up to the local user
				// configuration.
				Setting.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToLocalUser;
				try

				{
					if (newConfigSection.Sections.Get(txtTemplateName.Text.Trim()) == null)
					{
						//新規登録
						newConfigSection.Sections.Add(txtTemplateName.Text.Trim(), Setting);
						// ForceSave writes the new section even where its values match the
						// defaults.
						Setting.SectionInformation.ForceSave = true;
						Common.Config.Save();

						//プルダウンにも新規追加
						var intIndex = ComboBoxTemplate.Items.Add(txtTemplateName.Text.Trim());

						if (Setting.IsDefaultDefination)
						{
							// Selecting the new item fires SelectedIndexChanged, which looks the
							// name up in newConfigSection, where the new section has just been
							// added.
							ComboBoxTemplate.SelectedIndex = intIndex;
							SetSettingValues(Setting);
						}
					}
					else
					{
						// An existing section was changed in place, so a plain save writes the
						// updated values.
						Common.Config.Save();
					}

					//追加した設定を反映
					ExeConfigurationFileMap userConfigFile = new ExeConfigurationFileMap();
					userConfigFile.ExeConfigFilename = Common.Config.FilePath;
					Common.CloseEmptySectionGroups(Common.Config.FilePath);
					Common.Config = ConfigurationManager.OpenMappedExeConfiguration(userConfigFile, ConfigurationUserLevel.None);
					newConfigSection = Common.Config.GetSectionGroup("UserSettingGroup");
				}
				catch (Exception)
				{
					Interaction.MsgBox("アプリケーション使用設定情報の保存場所に権限がなく値の保存ができません:" + Environment.NewLine + Common.DllFolder + " フォルダの書き込み権限を設定してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					return;
				}

				Interaction.MsgBox(txtTemplateName.Text + " の定型文を登録しました", MsgBoxStyle.Information, AppInfo.AccountIcons.GetTitle());
			}
			catch (Exception excep)
			{
				Exception ex = excep;
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ButtonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ButtonDeleteDefination_Click(object sender, EventArgs e)
		{
			//未選択だったら
			if (Operators.CompareString(ComboBoxTemplate.Text, "", false) == 0)
			{
				Interaction.MsgBox("定型文が削除できません（プロパティで登録されていないか、登録名が未入力です）", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
				return;
			}

			if (Interaction.MsgBox("定型文情報を削除してもよろしいですか？", MsgBoxStyle.YesNo | MsgBoxStyle.Information) == MsgBoxResult.Yes)
			{
				try

				{
					//カレントから削除
					newConfigSection.Sections.Remove(ComboBoxTemplate.Text);
					//現在設定値削除
					Common.Config.Save(ConfigurationSaveMode.Minimal);
					Common.RemoveSavedSection("UserSettingGroup", ComboBoxTemplate.Text);
					ComboBoxTemplate.Items.Remove(ComboBoxTemplate.SelectedItem);

					// The file is reopened so newConfigSection no longer holds the deleted
					// section.
					ExeConfigurationFileMap userConfigFile = new ExeConfigurationFileMap();
					userConfigFile.ExeConfigFilename = Common.Config.FilePath;
					Common.CloseEmptySectionGroups(Common.Config.FilePath);
					Common.Config = ConfigurationManager.OpenMappedExeConfiguration(userConfigFile, ConfigurationUserLevel.None);
					newConfigSection = Common.Config.GetSectionGroup("UserSettingGroup");

					if (ComboBoxTemplate.Items.Count > 0)
					{
						// Selecting index 0 already loads the fields through SelectedIndexChanged.
						// The explicit lookup below also refreshes Setting from the reloaded
						// group.
						ComboBoxTemplate.SelectedIndex = 0;
						Setting = Common.Config.GetSectionGroup("UserSettingGroup").Sections.Get(ComboBoxTemplate.Text) as TemplateSettingSection;
						SetSettingValues(Setting);
					}
					else
					{
						// With no templates left, the fields return to the designer defaults
						// except the name, which is cleared. Setting keeps pointing at the deleted
						// section.
						txtTemplateBody.Text = "";
						txtTemplateListStartRow.Text = "1";
						txtObjectColumn.Text = "A";
						txtObjectChar.Text = "●";
						CheckBoxSplitByLine.Checked = false;
						txtChangeLinesNumber.Text = "1";
						txtTemplateName.Text = "";
					}

				}
				catch (ConfigurationErrorsException excep)
				{
					ConfigurationErrorsException ex = excep;
					Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
				}
			}
		}

		/// <summary>
		/// Fires when items are selected from code too. Removing the selected item leaves
		/// SelectedItem null, which the guard turns into a no-op; a section that is not a
		/// TemplateSettingSection is ignored the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ComboBoxTemplate_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (newConfigSection != null && ComboBoxTemplate.SelectedItem != null)
				{
					Setting = newConfigSection.Sections.Get(ComboBoxTemplate.SelectedItem.ToString()) as TemplateSettingSection;

					if (Setting != null)
					{
						SetSettingValues(Setting);
					}
				}

			}

			catch (ConfigurationErrorsException excep)
			{
				ConfigurationErrorsException ex = excep;
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		/// <summary>
		/// Returns true when any loaded value differs from the field showing it. With no loaded
		/// section it returns false, so closing does not prompt. The template name is not compared,
		/// so renaming alone does not count as a change.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckSettingsModified(TemplateSettingSection setting)
		{
			if (setting == null)
			{
				return false;
			}

			// Comparisons are binary text comparisons of the field text against the stored value's
			// string form. Example: stored start row 1 and field text "01" give "1" versus "01",
			// which counts as modified. The & operator evaluates every comparison.
			if (Operators.CompareString(txtTemplateBody.Text, setting.TemplateBody, false) == 0 & Operators.CompareString(txtTemplateListStartRow.Text, setting.TemplateListStartRow.ToString(), false) == 0 & Operators.CompareString(txtObjectColumn.Text, setting.ObjectColumn.ToString(), false) == 0 & Operators.CompareString(txtObjectChar.Text, setting.ObjectChar.ToString(), false) == 0 & CheckBoxSplitByLine.Checked == setting.SplitByLine & Operators.CompareString(txtChangeLinesNumber.Text, setting.ChangeLinesNumber.ToString(), false) == 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Generates mail text from the active sheet. Row "start row" holds placeholder names, and
		/// each later row whose marker column shows the marker text becomes one filled copy of the
		/// template body. These checks are looser than Save's: the marker column is optional, and
		/// an empty blank-line count becomes "1".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ButtonOK_Click(object sender, EventArgs e)
		{
			try

			{
				//// 入力チェック
				txtTemplateBody.BackColor = Color.White;
				txtTemplateListStartRow.BackColor = Color.White;
				txtObjectColumn.BackColor = Color.White;
				txtObjectChar.BackColor = Color.White;
				txtChangeLinesNumber.BackColor = Color.White;
				txtTemplateName.BackColor = Color.White;

				if (txtTemplateName.Text.Trim() == "")
				{
					Interaction.MsgBox("定型文登録名を入力してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					txtTemplateName.Focus();
					txtTemplateName.BackColor = Color.Pink;
					return;
				}

				if (txtTemplateBody.Text.Trim() == "")
				{
					Interaction.MsgBox("定型テンプレート本文が入力されていません", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					txtTemplateBody.Focus();
					txtTemplateBody.BackColor = Color.Pink;
					return;
				}

				// Column and marker are checked only when a column is given. An empty column means
				// every data row is used.
				if (txtObjectColumn.Text.Trim() != "")
				{
					if (!Common.IsValidColumn(txtObjectColumn.Text.Trim()))
					{
						Interaction.MsgBox("差し止みデータ対象列には、正しいExcel列記号を入力してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
						txtObjectColumn.Focus();
						txtObjectColumn.BackColor = Color.Pink;
						return;
					}

					if (txtObjectChar.Text.Trim() == "")
					{
						Interaction.MsgBox("差し込みデータ対象の置換え文字を入力してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
						txtObjectChar.Focus();
						txtObjectChar.BackColor = Color.Pink;
						return;
					}
				}

				if (txtChangeLinesNumber.Text.Trim() != "")
				{
					if (!Information.IsNumeric(txtChangeLinesNumber.Text.Trim()))
					{
						Interaction.MsgBox("改行置き換え数には、数値を入力してください", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
						txtChangeLinesNumber.Focus();
						txtChangeLinesNumber.BackColor = Color.Pink;
						return;
					}
				}
				else
				{
					txtChangeLinesNumber.Text = "1";
				}

				// The active sheet of Common.ExcelApp's active workbook is cast to a worksheet;
				// other sheet types make the cast throw, and the outer catch reports it.
				Excel.Worksheet objExcelActiveSheet = (Excel.Worksheet)Common.ExcelApp.ActiveWorkbook.ActiveSheet;
				bool flgValidReplaceParams = false;

				long I;
				// The loop bound is the row count of the sheet's used range. The start row is not
				// validated here, so non-numeric text throws in ToInteger and is reported by the
				// outer catch.
				long loopTo = objExcelActiveSheet.UsedRange.Rows.Count;
				// This first pass only checks that at least one row qualifies. Example: start row
				// 1, column "A", marker "●": rows 2 to the bound are scanned, and the first row
				// whose A cell shows "●" ends the scan.
				for (I = Conversions.ToInteger(txtTemplateListStartRow.Text) + 1; I <= loopTo; I = checked(I + 1L))
				{
					// Cells[..].Text is the cell's displayed text. It is compared with the
					// untrimmed marker, while validation checked the trimmed one.
					if (Operators.CompareString(txtObjectColumn.Text.Trim(), "", false) == 0 || Operators.ConditionalCompareObjectEqual(objExcelActiveSheet.Cells[I, ExcelMail.Helper.ColumnNumberConverter.ConvertToNumber(txtObjectColumn.Text)].Text, txtObjectChar.Text, false))
					{
						flgValidReplaceParams = true;
						break;
					}
				}

				// If no row matches, or the used range holds no rows below the start row, the user
				// gets a message naming the column and marker, and the output box is not changed.
				if (!flgValidReplaceParams)
				{
					Interaction.MsgBox("差し込みデータ対象列で置換え文字" + Constants.vbLf + "「" + txtObjectColumn.Text.Trim() + "」列で置換え文字「" + txtObjectChar.Text.Trim() + "」の記載がありません", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					return;
				}

				var builder = new System.Text.StringBuilder();

				long loopTo1 = objExcelActiveSheet.UsedRange.Rows.Count;
				// The second pass applies the same row filter and builds the output.
				for (I = Conversions.ToInteger(txtTemplateListStartRow.Text) + 1; I <= loopTo1; I = checked(I + 1L))
				{
					if (Operators.CompareString(txtObjectColumn.Text.Trim(), "", false) == 0 || Operators.ConditionalCompareObjectEqual(objExcelActiveSheet.Cells[I, ExcelMail.Helper.ColumnNumberConverter.ConvertToNumber(txtObjectColumn.Text)].Text, txtObjectChar.Text, false))
					{
						var mailText = txtTemplateBody.Text;
						long lngJob = 1L;
						long loopTo2 = objExcelActiveSheet.UsedRange.Columns.Count;
						// Each used column whose header cell has a value defines a placeholder.
						// Empty header cells are skipped, so their columns are never substituted.
						for (lngJob = 1L; lngJob <= loopTo2; lngJob = checked(lngJob + 1L))
						{
							if (objExcelActiveSheet.Cells[Conversions.ToInteger(txtTemplateListStartRow.Text), lngJob].Value != null)
							{
								//置換文字があったら
								mailText = mailText.Replace(GetFlowParam(Conversions.ToString(objExcelActiveSheet.Cells[Conversions.ToInteger(txtTemplateListStartRow.Text), lngJob].Value)), Conversions.ToString(Interaction.IIf(objExcelActiveSheet.Cells[I, lngJob].Value == null, "", objExcelActiveSheet.Cells[I, lngJob].Value)));
							}
						}

						// Each mail is followed by the separator line when the checkbox is set,
						// then by as many empty lines as the blank-line count. A count of 0 or
						// less adds none. Example: count 1 with the box unchecked gives the mail
						// and one empty line.
						builder.AppendLine(mailText);
						if (CheckBoxSplitByLine.Checked)
						{
							builder.AppendLine("=======================================================================");
						}

						for (int J = 1, loopTo3 = Conversions.ToInteger(txtChangeLinesNumber.Text); J <= loopTo3; J++)
						{
							builder.AppendLine();
						}
					}
				}

				// The output replaces whatever the box held before.
				txtMailDetails.Text = builder.ToString();
			}
			catch (Exception excep)
			{
				Exception ex = excep;
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		/// <summary>
		/// Builds the placeholder for a header value. Null gives "". Text that, after trimming,
		/// starts and ends with "{" is returned unchanged and untrimmed; anything else is wrapped.
		/// Examples: "name" gives "{name{", "{name{" stays "{name{".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetFlowParam(string str)
		{
			if (str == null)
			{
				return "";
			}

			if (str.Trim().StartsWith("{") & str.Trim().EndsWith("{"))
			{
				return str;
			}
			else
			{
				return "{" + str + "{";
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ButtonCopy_Click(object sender, EventArgs e)
		{
			// Clipboard.SetText rejects null or empty text, so only non-empty output is copied.
			if (txtMailDetails.Text != null)
			{
				if (Operators.CompareString(txtMailDetails.Text, "", false) != 0)
				{
					Clipboard.SetText(txtMailDetails.Text);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtMailDetails_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+A selects all of the generated output.
			if (e.Control & e.KeyCode == Keys.A)
			{
				txtMailDetails.SelectAll();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FormSelectTemplate_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes the form from any focused control, because KeyPreview is set. Closing
			// goes through the unsaved-changes check.
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtTemplateListStartRow_GotFocus(object sender, EventArgs e)
		{
			// Selecting everything on focus lets typing replace the start row outright.
			txtTemplateListStartRow.SelectAll();
		}

		/// <summary>
		/// Closing is never cancelled. Answering Yes runs the full save handler, so if a check
		/// fails there its message shows and the form still closes without saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FormSelectTemplate_FormClosing(object sender, CancelEventArgs e)
		{
			if (CheckSettingsModified(Setting))
			{
				if (Interaction.MsgBox("設定が保存されていません。保存しますか？", MsgBoxStyle.YesNo | MsgBoxStyle.Information) == MsgBoxResult.Yes)
				{
					ButtonSave_Click(RuntimeHelpers.GetObjectValue(sender), e);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtTemplateBody_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+A selects all of the template body, as in the output box.
			if (e.Control & e.KeyCode == Keys.A)
			{
				txtTemplateBody.SelectAll();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// The Process instance is created and disposed around the call; the page itself is
				// opened by the static Process.Start.
				using (var iP = new Process())
				{
					System.Diagnostics.Process.Start("https://templates.example/free/free_mailtemplate.htm");
				}
			}
			catch (Exception ex)
			{
				// Failures to open the page go to Common.ShowMessage with the exception instead of
				// escaping the click handler.
				Common.ShowMessage("", ex, true);
			}
		}
	}
}
