/*
 * Sends one mail per marked row of the active worksheet, driven by settings kept on the workbook's
 * "_MailAddinConfig" sheet. The constructor reads that sheet into a DefinationSettingSection plus
 * several flags. Load lists accounts from Common.Config and candidate body sheets from the
 * workbook. ButtonOK_Click resolves the account and body sheet, copies the checkbox states into
 * the flags, and runs checkConfigurations and then PrviewMails. PrviewMails validates the selected
 * rows, may require a license above 50 addressed rows, asks for confirmation, and passes each
 * marked row to one MailSender, writing the outcome back to the sheet.
 */
using ExcelMail.Helper;
using LicenseValidation;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Workbook = NetOffice.ExcelApi.Workbook;
using Worksheet = NetOffice.ExcelApi.Worksheet;
using Range = NetOffice.ExcelApi.Range;

namespace ExcelMailAddin
{
    /// <summary>
    /// Controls that raise handled events sit in withEventsField_ fields behind properties that
    /// rewire the handler on assignment; the remaining controls are auto-properties.
    /// </summary>
    [DesignerGenerated()]
    public class FormMailSendByOutMail : Form
    {
        private IContainer components;
        private Button withEventsField_btnAccountSetting;
        private ToolTip withEventsField_ToolTip1;
        private Button withEventsField_ButtonOK;
        private Button withEventsField_ButtonClose;
        private LinkLabel withEventsField_LinkLabel1;

        // フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even when disposing the component container
            // throws.
            try
            {
                if (disposing && components is object)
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
        /// Creates and lays out the controls. btnAccountSetting, ButtonOK, ButtonClose and
        /// LinkLabel1 are assigned through their property setters, which attach their handlers, so
        /// those controls must be created through the properties and not through the backing
        /// fields. In TableLayoutPanel1, row 0 holds the account prompt and row 1 the account list.
        /// Row 2 holds the HTML checkbox and settings button, rows 3 and 4 the body-sheet prompt
        /// and list, row 5 the keep-files and AES checkboxes, and row 8 the buttons. KeyPreview is
        /// set so FormMailSendByOutMail_KeyDown sees Escape before the focused control.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            CheckBoxHTMLFormat = new CheckBox();
            btnAccountSetting = new Button();
            CheckBoxRemainDirectory = new CheckBox();
            ComboBoxMailBodySheet = new ComboBox();
            Label2 = new Label();
            TableLayoutPanel1 = new TableLayoutPanel();
            ComboBoxAccountSetting = new ComboBox();
            FlowLayoutPanel2 = new FlowLayoutPanel();
            ButtonOK = new Button();
            ButtonClose = new Button();
            LinkLabel1 = new LinkLabel();
            Label3 = new Label();
            FlowLayoutPanel1 = new FlowLayoutPanel();
            FlowLayoutPanel4 = new FlowLayoutPanel();
            CheckBoxAes256 = new CheckBox();
            SetToolTip1(new ToolTip(components));
            StatusStrip1 = new StatusStrip();
            ToolStripProgressBarProcess = new ToolStripProgressBar();
            ToolStripStatusLabelStop = new ToolStripStatusLabel();
            TableLayoutPanel1.SuspendLayout();
            FlowLayoutPanel2.SuspendLayout();
            FlowLayoutPanel1.SuspendLayout();
            FlowLayoutPanel4.SuspendLayout();
            StatusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // CheckBoxHTMLFormat
            // 
            CheckBoxHTMLFormat.Anchor = AnchorStyles.Left;
            CheckBoxHTMLFormat.AutoSize = true;
            CheckBoxHTMLFormat.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxHTMLFormat.Location = new Point(4, 7);
            CheckBoxHTMLFormat.Margin = new Padding(4);
            CheckBoxHTMLFormat.Name = "CheckBoxHTMLFormat";
            CheckBoxHTMLFormat.Size = new Size(124, 22);
            CheckBoxHTMLFormat.TabIndex = 4;
            CheckBoxHTMLFormat.Text = "HTMLメールにする";
            CheckBoxHTMLFormat.UseVisualStyleBackColor = true;
            // 
            // btnAccountSetting
            // 
            btnAccountSetting.AutoSize = true;
            btnAccountSetting.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btnAccountSetting.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            btnAccountSetting.Image = (Image)AppInfo.AccountIcons.GetAccountSettingImage();
            btnAccountSetting.ImageAlign = ContentAlignment.MiddleLeft;
            btnAccountSetting.Location = new Point(136, 4);
            btnAccountSetting.Margin = new Padding(4);
            btnAccountSetting.Name = "btnAccountSetting";
            btnAccountSetting.Size = new Size(86, 28);
            btnAccountSetting.TabIndex = 6;
            btnAccountSetting.Text = "詳細設定";
            btnAccountSetting.TextAlign = ContentAlignment.MiddleRight;
            btnAccountSetting.UseVisualStyleBackColor = true;
            // 
            // CheckBoxRemainDirectory
            // 
            CheckBoxRemainDirectory.AutoSize = true;
            CheckBoxRemainDirectory.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxRemainDirectory.Location = new Point(4, 4);
            CheckBoxRemainDirectory.Margin = new Padding(4);
            CheckBoxRemainDirectory.Name = "CheckBoxRemainDirectory";
            CheckBoxRemainDirectory.Size = new Size(252, 22);
            CheckBoxRemainDirectory.TabIndex = 4;
            CheckBoxRemainDirectory.Text = "送信後も zip・圧縮したファイルを残す";
            CheckBoxRemainDirectory.UseVisualStyleBackColor = true;
            // 
            // ComboBoxMailBodySheet
            // 
            ComboBoxMailBodySheet.Dock = DockStyle.Fill;
            ComboBoxMailBodySheet.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            ComboBoxMailBodySheet.FormattingEnabled = true;
            ComboBoxMailBodySheet.Location = new Point(3, 151);
            ComboBoxMailBodySheet.Name = "ComboBoxMailBodySheet";
            ComboBoxMailBodySheet.Size = new Size(442, 26);
            ComboBoxMailBodySheet.TabIndex = 19;
            // 
            // Label2
            // 
            Label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Label2.AutoSize = true;
            Label2.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            Label2.Location = new Point(3, 130);
            Label2.Name = "Label2";
            Label2.Size = new Size(359, 18);
            Label2.TabIndex = 20;
            Label2.Text = "メールの本文が書かれたシートを選んでください\r\n";
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.ColumnCount = 1;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel1.Controls.Add(ComboBoxAccountSetting, 0, 1);
            TableLayoutPanel1.Controls.Add(FlowLayoutPanel2, 0, 8);
            TableLayoutPanel1.Controls.Add(Label3, 0, 0);
            TableLayoutPanel1.Controls.Add(FlowLayoutPanel1, 0, 2);
            TableLayoutPanel1.Controls.Add(ComboBoxMailBodySheet, 0, 4);
            TableLayoutPanel1.Controls.Add(Label2, 0, 3);
            TableLayoutPanel1.Controls.Add(FlowLayoutPanel4, 0, 5);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            TableLayoutPanel1.Location = new Point(5, 5);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 9;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 9.999999f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14.57726f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 13.41108f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 9.999999f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10.78717f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 11.66181f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 3.45912f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 4.402516f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 24.21384f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 16.0f));
            TableLayoutPanel1.Size = new Size(448, 318);
            TableLayoutPanel1.TabIndex = 23;
            // 
            // ComboBoxAccountSetting
            // 
            ComboBoxAccountSetting.Dock = DockStyle.Fill;
            ComboBoxAccountSetting.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxAccountSetting.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            ComboBoxAccountSetting.FormattingEnabled = true;
            ComboBoxAccountSetting.Location = new Point(4, 35);
            ComboBoxAccountSetting.Margin = new Padding(4);
            ComboBoxAccountSetting.Name = "ComboBoxAccountSetting";
            ComboBoxAccountSetting.Size = new Size(440, 26);
            ComboBoxAccountSetting.TabIndex = 29;
            // 
            // FlowLayoutPanel2
            // 
            FlowLayoutPanel2.Controls.Add(ButtonOK);
            FlowLayoutPanel2.Controls.Add(ButtonClose);
            FlowLayoutPanel2.Controls.Add(LinkLabel1);
            FlowLayoutPanel2.Dock = DockStyle.Fill;
            FlowLayoutPanel2.FlowDirection = FlowDirection.RightToLeft;
            FlowLayoutPanel2.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            FlowLayoutPanel2.Location = new Point(3, 243);
            FlowLayoutPanel2.Name = "FlowLayoutPanel2";
            FlowLayoutPanel2.Size = new Size(442, 72);
            FlowLayoutPanel2.TabIndex = 28;
            // 
            // ButtonOK
            // 
            ButtonOK.AutoSize = true;
            ButtonOK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ButtonOK.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            ButtonOK.Location = new Point(323, 4);
            ButtonOK.Margin = new Padding(4);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new Size(115, 28);
            ButtonOK.TabIndex = 0;
            ButtonOK.Text = "メール送信";
            ButtonOK.UseVisualStyleBackColor = true;
            // 
            // ButtonClose
            // 
            ButtonClose.AutoSize = true;
            ButtonClose.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ButtonClose.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            ButtonClose.Location = new Point(224, 4);
            ButtonClose.Margin = new Padding(4);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new Size(91, 28);
            ButtonClose.TabIndex = 9;
            ButtonClose.Text = "キャンセル";
            ButtonClose.UseVisualStyleBackColor = true;
            // 
            // LinkLabel1
            // 
            LinkLabel1.Anchor = AnchorStyles.Left;
            LinkLabel1.AutoSize = true;
            LinkLabel1.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            LinkLabel1.Location = new Point(171, 9);
            LinkLabel1.Margin = new Padding(2, 0, 2, 0);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new Size(47, 18);
            LinkLabel1.TabIndex = 11;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "HELP";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            Label3.Location = new Point(3, 0);
            Label3.Name = "Label3";
            Label3.Size = new Size(255, 18);
            Label3.TabIndex = 0;
            Label3.Text = "メール送信に使用するアカウントを選んでください";
            // 
            // FlowLayoutPanel1
            // 
            FlowLayoutPanel1.Controls.Add(CheckBoxHTMLFormat);
            FlowLayoutPanel1.Controls.Add(btnAccountSetting);
            FlowLayoutPanel1.Dock = DockStyle.Fill;
            FlowLayoutPanel1.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            FlowLayoutPanel1.Location = new Point(3, 79);
            FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            FlowLayoutPanel1.Size = new Size(442, 35);
            FlowLayoutPanel1.TabIndex = 2;
            // 
            // FlowLayoutPanel4
            // 
            FlowLayoutPanel4.Controls.Add(CheckBoxRemainDirectory);
            FlowLayoutPanel4.Controls.Add(CheckBoxAes256);
            FlowLayoutPanel4.Dock = DockStyle.Fill;
            FlowLayoutPanel4.Location = new Point(2, 183);
            FlowLayoutPanel4.Margin = new Padding(2);
            FlowLayoutPanel4.Name = "FlowLayoutPanel4";
            FlowLayoutPanel4.Size = new Size(444, 32);
            FlowLayoutPanel4.TabIndex = 25;
            // 
            // CheckBoxAes256
            // 
            CheckBoxAes256.Anchor = AnchorStyles.Left;
            CheckBoxAes256.AutoSize = true;
            CheckBoxAes256.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxAes256.Location = new Point(264, 4);
            CheckBoxAes256.Margin = new Padding(4);
            CheckBoxAes256.Name = "CheckBoxAes256";
            CheckBoxAes256.Size = new Size(134, 22);
            CheckBoxAes256.TabIndex = 8;
            CheckBoxAes256.Text = "パスワードAES256";
            CheckBoxAes256.UseVisualStyleBackColor = true;
            // 
            // ToolTip1
            // 
            GetToolTip1().ToolTipTitle = "参考";
            // 
            // StatusStrip1
            // 
            StatusStrip1.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            StatusStrip1.Items.AddRange(new ToolStripItem[] { ToolStripProgressBarProcess, ToolStripStatusLabelStop });
            StatusStrip1.Location = new Point(5, 295);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Padding = new Padding(1, 0, 20, 0);
            StatusStrip1.Size = new Size(448, 28);
            StatusStrip1.TabIndex = 24;
            StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripProgressBarProcess
            // 
            ToolStripProgressBarProcess.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            ToolStripProgressBarProcess.Name = "ToolStripProgressBarProcess";
            ToolStripProgressBarProcess.Size = new Size(350, 22);
            // 
            // ToolStripStatusLabelStop
            // 
            ToolStripStatusLabelStop.Font = new Font("游ゴシック", 10.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            ToolStripStatusLabelStop.Image = (Image)AppInfo.AccountIcons.GetStopImage();
            ToolStripStatusLabelStop.IsLink = true;
            ToolStripStatusLabelStop.Name = "ToolStripStatusLabelStop";
            ToolStripStatusLabelStop.Size = new Size(16, 23);
            ToolStripStatusLabelStop.ToolTipText = "送信を中断する";
            // 
            // FormMailSendByOutMail
            // 
            AutoScaleDimensions = new SizeF(96.0f, 96.0f);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            ClientSize = new Size(458, 328);
            Controls.Add(StatusStrip1);
            Controls.Add(TableLayoutPanel1);
            Font = new Font("游ゴシック", 12.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(128));
            KeyPreview = true;
            Margin = new Padding(4);
            Name = "FormMailSendByOutMail";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Excel メール";
            TopMost = true;
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            FlowLayoutPanel2.ResumeLayout(false);
            FlowLayoutPanel2.PerformLayout();
            FlowLayoutPanel1.ResumeLayout(false);
            FlowLayoutPanel1.PerformLayout();
            FlowLayoutPanel4.ResumeLayout(false);
            FlowLayoutPanel4.PerformLayout();
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Replacing the button detaches btnAccountSetting_Click from the previous instance and
        /// attaches it to the new one; a null value only detaches.
        /// </summary>
        internal virtual Button btnAccountSetting
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_btnAccountSetting;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnAccountSetting_Click;
                if (withEventsField_btnAccountSetting != null)
                {
                    withEventsField_btnAccountSetting.Click -= handler;
                }

                withEventsField_btnAccountSetting = value;
                if (withEventsField_btnAccountSetting != null)
                {
                    withEventsField_btnAccountSetting.Click += handler;
                }
            }
        }

        /// <summary>
        /// Auto-properties with no handler; the send code reads these controls' state when OK is
        /// pressed.
        /// </summary>
        internal virtual CheckBox CheckBoxRemainDirectory { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual CheckBox CheckBoxHTMLFormat { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual ComboBox ComboBoxMailBodySheet { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual Label Label2 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual TableLayoutPanel TableLayoutPanel1 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual Label Label3 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual FlowLayoutPanel FlowLayoutPanel1 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual CheckBox CheckBoxAes256 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual FlowLayoutPanel FlowLayoutPanel4 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        /// <summary>
        /// The tooltip is reached through a get and set method pair: InitializeComponent creates it
        /// with SetToolTip1 and then sets its title through GetToolTip1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual ToolTip GetToolTip1()
        {
            return withEventsField_ToolTip1;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual void SetToolTip1(ToolTip value)
        {
            withEventsField_ToolTip1 = value;
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel2 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        /// <summary>
        /// Same handler move as btnAccountSetting, keeping ButtonOK_Click on the current OK button.
        /// </summary>
        internal virtual Button ButtonOK
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_ButtonOK;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonOK_Click;
                if (withEventsField_ButtonOK != null)
                {
                    withEventsField_ButtonOK.Click -= handler;
                }

                withEventsField_ButtonOK = value;
                if (withEventsField_ButtonOK != null)
                {
                    withEventsField_ButtonOK.Click += handler;
                }
            }
        }

        /// <summary>
        /// Keeps ButtonClose_Click attached to the current close button.
        /// </summary>
        internal virtual Button ButtonClose
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_ButtonClose;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ButtonClose_Click;
                if (withEventsField_ButtonClose != null)
                {
                    withEventsField_ButtonClose.Click -= handler;
                }

                withEventsField_ButtonClose = value;
                if (withEventsField_ButtonClose != null)
                {
                    withEventsField_ButtonClose.Click += handler;
                }
            }
        }

        /// <summary>
        /// Moves LinkLabel1_LinkClicked using the LinkClicked event and its own handler type rather
        /// than Click.
        /// </summary>
        internal virtual LinkLabel LinkLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_LinkLabel1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler handler = LinkLabel1_LinkClicked;
                if (withEventsField_LinkLabel1 != null)
                {
                    withEventsField_LinkLabel1.LinkClicked -= handler;
                }

                withEventsField_LinkLabel1 = value;
                if (withEventsField_LinkLabel1 != null)
                {
                    withEventsField_LinkLabel1.LinkClicked += handler;
                }
            }
        }

        internal virtual StatusStrip StatusStrip1 { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual ToolStripProgressBar ToolStripProgressBarProcess { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual ToolStripStatusLabel ToolStripStatusLabelStop { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }

        internal virtual ComboBox ComboBoxAccountSetting { [System.Diagnostics.DebuggerNonUserCode()] get; [System.Diagnostics.DebuggerNonUserCode()] set; }
        // フォーム独自の定数を定義します。
        private static readonly string registerRegPath = @"SOFTWARE\" + "ExcelMailAddInEnterprise";
        /// <summary>
        /// PrviewMails opens the HKEY_CURRENT_USER subkey formed by registerRegPath followed
        /// directly by registerKeyPath, both to read and to blank the stored license key.
        /// </summary>
        private static readonly string registerKeyPath = @"SOFTWARE\" + @"Microsoft\Office\Excel\Addins\" + "ExcelMailAddInEnterprise";
        /// <summary>
        /// True by default, so PrviewMails sends every content row below the title row; false makes
        /// it use the cells currently selected in Excel.
        /// </summary>
        public bool IsSendAllRows;
        //  設定情報
        private DefinationSettingSection definationSettingSection;
        /// <summary>
        /// Receives, through the ref parameter of checkFilesExist, the first missing file name
        /// found, which the error messages show. It is not cleared between checks.
        /// </summary>
        private string _onlyAttatchmentColumnCountErrorMail = "";
        /// <summary>
        /// Kept as object and cast to Workbook at each use; Load skips the workbook steps when it
        /// is null.
        /// </summary>
        private object _currentWorkbook;
        /// <summary>
        /// These flags start from column D of the settings sheet: row 42 for AES, 41 for keeping
        /// files, 40 for the body sheet name, 39 for HTML and 43 for _IsSaveMSG. ButtonOK_Click
        /// overwrites the keep-files, body-sheet and HTML values from the controls and sets
        /// _IsSaveMSG to false before sending, so the sheet values only seed the form.
        /// </summary>
        private bool CheckBoxAes256Flag;
        private bool CheckBoxRemainDirectoryFlag;
        private string _mailBodySheetName;
        private bool CheckBoxHTMLFormatFlag;
        private bool _IsSaveMSG;

        /// <summary>
        /// The settings sheet is read before InitializeComponent, and the two checkboxes are set
        /// from the flags once they exist. Matching differs per cell. Row 42 gives true for
        /// anything but exactly "OFF", so an empty cell means true. Rows 41 and 43 give true only
        /// for exactly "ON". Row 39 uses text comparison, so "On" and "ON" also give true.
        /// </summary>
        public FormMailSendByOutMail(object _currentWorkbook)
        {
            KeyDown += new KeyEventHandler(FormMailSendByOutMail_KeyDown);
            Load += new EventHandler(FormMailSendByOutMail_Load);
            IsSendAllRows = true;
            _onlyAttatchmentColumnCountErrorMail = "";
            _IsSaveMSG = false;
            // The fresh section is filled from the sheet by loadDefinationSettingFromWorkbook,
            // which returns that same instance.
            definationSettingSection = new DefinationSettingSection();
            // Excel ブック設定
            definationSettingSection = loadDefinationSettingFromWorkbook((Workbook)_currentWorkbook, definationSettingSection);
            var workbook = (Workbook)_currentWorkbook;
            if (workbook.Worksheets["_MailAddinConfig"] != null)
            {
                CheckBoxAes256Flag = Conversions.ToBoolean(Interaction.IIf(Operators.ConditionalCompareObjectEqual(((Worksheet)workbook.Worksheets["_MailAddinConfig"]).Cells[42, 4].Value, "OFF", false), false, true));
                CheckBoxRemainDirectoryFlag = Conversions.ToBoolean(Interaction.IIf(Operators.ConditionalCompareObjectEqual(((Worksheet)workbook.Worksheets["_MailAddinConfig"]).Cells[41, 4].Value, "ON", false), true, false));
                _mailBodySheetName = Conversions.ToString(((Worksheet)workbook.Worksheets["_MailAddinConfig"]).Cells[40, 4].Value);
                CheckBoxHTMLFormatFlag = Conversions.ToBoolean(Interaction.IIf(Operators.ConditionalCompareObjectEqual(((Worksheet)workbook.Worksheets["_MailAddinConfig"]).Cells[39, 4].Value, "on", true), true, false));
                _IsSaveMSG = Conversions.ToBoolean(Interaction.IIf(Operators.ConditionalCompareObjectEqual(((Worksheet)workbook.Worksheets["_MailAddinConfig"]).Cells[43, 4].Value, "ON", false), true, false));
            }

            // The parameter shares the field's name, so the this. qualifier is what stores it in
            // the field.
            this._currentWorkbook = _currentWorkbook;
            InitializeComponent();
            CheckBoxRemainDirectory.Checked = CheckBoxRemainDirectoryFlag;
            CheckBoxHTMLFormat.Checked = CheckBoxHTMLFormatFlag;
        }

        /// <summary>
        /// Fills the account list from the section group named by lnfZkZe0Ch(2338); when several
        /// accounts are marked default, the last one in iteration order ends up selected. The
        /// body-sheet list gets every sheet except "_MailAddinConfig", and a default is then picked
        /// in two passes. Focus ends on the send button.
        /// </summary>
        private void FormMailSendByOutMail_Load(object sender, EventArgs e)
        {
            // シートリストをコンボボックスに設定する
            AccountSettingSection accountSettingSection;
            if (Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338)) != null)
            {
                var sectionGroup = Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338));
                foreach (ConfigurationSection configurationSection in sectionGroup.Sections)
                {
                    accountSettingSection = configurationSection as AccountSettingSection;
                    ComboBoxAccountSetting.Items.Add(accountSettingSection.SectionInformation.Name);
                    if (accountSettingSection.IsDefaultAccount)
                    {
                        ComboBoxAccountSetting.Text = accountSettingSection.SectionInformation.Name;
                    }
                }
            }

            if (this._currentWorkbook != null)
            {
                var workbook = (Workbook)this._currentWorkbook;
                foreach (object sheet in workbook.Worksheets)
                {
                    if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(sheet, null, "Name", new object[0], null, null, null), "_MailAddinConfig", false))
                    {
                        ComboBoxMailBodySheet.Items.Add(NewLateBinding.LateGet(sheet, null, "Name", new object[0], null, null, null));
                    }
                }

                // First pass: the first sheet that is neither the active sheet of Excel's active
                // workbook nor the settings sheet becomes the default.
                foreach (object sheet in workbook.Worksheets)
                {
                    if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(NewLateBinding.LateGet(Common.ExcelApp.ActiveWorkbook.ActiveSheet, null, "Name", new object[0], null, null, null), NewLateBinding.LateGet(sheet, null, "Name", new object[0], null, null, null), false), Operators.CompareObjectNotEqual(NewLateBinding.LateGet(sheet, null, "Name", new object[0], null, null, null), "_MailAddinConfig", false))))
                    {
                        ComboBoxMailBodySheet.Text = Conversions.ToString(NewLateBinding.LateGet(sheet, null, "Name", new object[0], null, null, null));
                        break;
                    }
                }

                // Second pass: if the active sheet is in the list and is not last, the entry after
                // it overrides the first choice. Example with sheets Data, Body1 and Body2: with
                // Body1 active, the first pass picks Data and this pass picks Body2. With Data
                // active, both passes pick Body1. With Body2 active it is last, so Data from the
                // first pass stays.
                int i = 0;
                int loopTo = ComboBoxMailBodySheet.Items.Count - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(Common.ExcelApp.ActiveWorkbook.ActiveSheet, null, "Name", new object[0], null, null, null), ComboBoxMailBodySheet.Items[i].ToString(), false) && i < ComboBoxMailBodySheet.Items.Count - 1)
                    {
                        ComboBoxMailBodySheet.Text = Conversions.ToString(ComboBoxMailBodySheet.Items[i + 1]);
                        break;
                    }
                }
            }

            ButtonOK.Focus();
        }

        /// <summary>
        /// Validates the run, confirms it with the user and sends. It returns true only after the
        /// send loop completes. Each failed check shows a message and returns false, often
        /// selecting the offending cell. The order is: sheet and title row, selection, body sheets
        /// and common attachments, per-row attachments, addresses and counts, license,
        /// confirmation, sending. Exceptions not caught per row end in the outer handler, which
        /// also returns false.
        /// </summary>
        public bool PrviewMails(AccountSettingSection accountSettingSection)
        {
            try
            {
                var workbook = (Workbook)this._currentWorkbook;
                // シートが正しいか確認する
                object activeSheetName = NewLateBinding.LateGet(workbook.ActiveSheet, null, "Name", new object[0], null, null, null);
                // The active sheet must be a data sheet: the settings sheet, the current content
                // sheet and the chosen body sheet are all refused.
                if (Conversions.ToBoolean(Operators.OrObject(Operators.OrObject(Operators.CompareObjectEqual(activeSheetName, "_MailAddinConfig", false), Operators.CompareObjectEqual(activeSheetName, definationSettingSection.ContentSheet, false)), Operators.CompareObjectEqual(activeSheetName, _mailBodySheetName, false))))
                {
                    Interaction.MsgBox("選択したシート名のシートがありません。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                    return false;
                }

                // The active sheet is the data sheet for the rest of the run. It must have at
                // least one used row past the title row: with TitleRow 3 and three used rows the
                // run stops.
                var worksheet = (Worksheet)workbook.ActiveSheet;
                // タイトル行のチェックを行ういます
                if (worksheet.UsedRange.Rows.Count <= definationSettingSection.TitleRow)
                {
                    Interaction.MsgBox("設定されている「タイトル行」は存在しません。" + Conversions.ToString(definationSettingSection.TitleRow) + "行未満のため、操作を中断します。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                    return false;
                }

                // 選択範囲を変数に格納する
                var selection = IsSendAllRows ? worksheet.Range(worksheet.Cells[definationSettingSection.TitleRow + 1, 1], worksheet.Cells[worksheet.UsedRange.Rows.Count, 1]) : (Range)worksheet.Application.Selection;
                // The range is column A from TitleRow + 1 down to row UsedRange.Rows.Count when
                // IsSendAllRows is set, otherwise Excel's current selection. Example: TitleRow 2
                // and ten used rows give A3:A10, eight rows. A selection with more rows than the
                // used range is refused.
                if (selection.Rows.Count > worksheet.UsedRange.Rows.Count)
                {
                    Interaction.MsgBox("選択個所がコンテンツ行を超えています。操作を中断します。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                    return false;
                }
                // メール本文シート名の列が指定されていない場合は、選択されたシートをチェックする
                if (definationSettingSection.MailBodySheetNameColumn == 0)
                {
                    // テンプレートシート名が指定されているのにシートがない場合はエラーを出して終了
                    if (_mailBodySheetName is null | Operators.CompareString(_mailBodySheetName, "", false) == 0)
                    {
                        // Without a body-sheet column, the single sheet named by
                        // _mailBodySheetName serves every row, so a blank name stops the run;
                        // Show() keeps the dialog visible for a new choice.
                        Interaction.MsgBox("「メール本文シート名」で指定された、または「テンプレートシート名選択」で指定されたシートを取得できませんでした。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                        Show();
                        return false;
                    }

                    // ContentSheet is pointed at that sheet, and its common attachment cell is
                    // checked once for the whole run.
                    var ret = (Worksheet)workbook.Worksheets[_mailBodySheetName];
                    definationSettingSection.ContentSheet = _mailBodySheetName;
                    if (!checkCommonAttatchmentFile(ret))
                        return false;
                }
                // 本文メッセージの個別シード時のチェックします
                foreach (Range rowRange in selection.Rows)
                {
                    // A hidden row in the range stops the whole run unless SendInvisibleRows is
                    // on; the same hidden-row test also guards the counting and sending passes.
                    if (Conversions.ToBoolean(Operators.AndObject(worksheet.Rows[rowRange.Row].Hidden, !definationSettingSection.SendInvisibleRows)))
                    {
                        Interaction.MsgBox("選択範囲にはコンテンツ行に非表示の行があり、「送信する」が無効になっています。定義シートの「コンテンツを非表示の行は送信しない」を「ON」にしているか解除してください。処理を中断します。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                        return false;
                    }

                    // テンプレートシート名の値が指定されている場合はチェックを行う
                    if (definationSettingSection.MailBodySheetNameColumn != 0)
                    {
                        // With a body-sheet column, each row's cell must name an existing sheet,
                        // matched by exact name. ContentSheet is reassigned row by row, so after
                        // this loop it holds the last row's sheet. The common attachment cell of
                        // each named sheet is checked for every row that names it. A blank cell
                        // stops the run.
                        if (Operators.CompareString(Conversions.ToString(worksheet.Cells[rowRange.Row, definationSettingSection.MailBodySheetNameColumn].Value), "", false) != 0)
                        {
                            bool exists = false;
                            foreach (object sheet in workbook.Worksheets)
                            {
                                if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sheet, null, "Name", new object[0], null, null, null), worksheet.Cells[rowRange.Row, definationSettingSection.MailBodySheetNameColumn].Value.ToString(), false))
                                {
                                    exists = true;
                                    break;
                                }
                            }

                            if (!exists)
                            {
                                Interaction.MsgBox("(" + Conversions.ToString(rowRange.Row) + "行目) " + definationSettingSection.MailBodySheetNameColumn + "列目 シートID:シート「" + worksheet.Cells[rowRange.Row, definationSettingSection.MailBodySheetNameColumn].Value + "」が見つかりませんでした。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                                // A missing sheet also closes the dialog, unlike the other
                                // failures in this pass.
                                Close();
                                return false;
                            }

                            definationSettingSection.ContentSheet = Conversions.ToString(worksheet.Cells[rowRange.Row, definationSettingSection.MailBodySheetNameColumn].Value);
                            var ret = (Worksheet)workbook.Worksheets[definationSettingSection.ContentSheet];
                            if (!checkCommonAttatchmentFile(ret))
                                return false;
                            // The same common attachment cell is checked once more through
                            // checkFilesExist; on failure its sheet and cell are selected.
                            if (!checkFilesExist(Conversions.ToString(ret.Cells[definationSettingSection.CommonAttatchmentRow, definationSettingSection.CommonAttatchmentColumn].Value), ref _onlyAttatchmentColumnCountErrorMail))
                            {
                                Interaction.MsgBox("共通添付ファイル欄にセットされている添付ファイルが見つかりませんでした。ファイル名には間違いがないかご確認ください。" + Environment.NewLine + "入力シート：" + definationSettingSection.ContentSheet + Environment.NewLine + "ファイル名：" + _onlyAttatchmentColumnCountErrorMail, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                                ret.Select();
                                ret.Cells[definationSettingSection.CommonAttatchmentRow, definationSettingSection.CommonAttatchmentColumn].Select();
                                return false;
                            }
                        }
                        else
                        {
                            Interaction.MsgBox("(" + Conversions.ToString(rowRange.Row) + "行目) " + definationSettingSection.MailBodySheetNameColumn + "列目 メール本文シート名がセットされていません。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                            return false;
                        }
                    }
                    // 個別添付ファイルのチェックを行う
                    if (definationSettingSection.AttatchmentColumn != 0 && !checkFilesExist(Conversions.ToString(worksheet.Cells[rowRange.Row, definationSettingSection.AttatchmentColumn].Value), ref _onlyAttatchmentColumnCountErrorMail))
                    {
                        // Each row's own attachment list must exist as well. The message names the
                        // first missing file and the column letter, and that cell is selected.
                        Interaction.MsgBox("添付ファイル欄にセットされている添付ファイルが見つかりませんでした。ファイル名には間違いがないかご確認ください。" + Environment.NewLine + "添付ファイル列：" + ColumnNumberConverter.ConvertToLetter(definationSettingSection.AttatchmentColumn) + Environment.NewLine + "ファイル名：" + _onlyAttatchmentColumnCountErrorMail, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                        worksheet.Cells[rowRange.Row, definationSettingSection.AttatchmentColumn].Select();
                        return false;
                    }
                }
                // メールアドレスのチェックを行う
                // 送信対象データは「送信する」が"1"の行
                int selectionRowCount = 0;
                // Counting pass. selectionRowCount counts rows with any text in the TO, CC or BCC
                // cell, whether or not the row is marked. sendCount counts rows whose judge cell's
                // displayed text equals SendChar exactly, skipping hidden rows when those are not
                // sent, and only those rows go through checkAddressColumn. Example: 60 addressed
                // rows of which 5 are marked give 60 and 5, so the license check applies although
                // only 5 mails go out.
                int sendCount = 0;
                foreach (Range rowRange in selection.Rows)
                {
                    if ((worksheet.Cells[rowRange.Row, definationSettingSection.TOColumn] != null && Conversions.ToBoolean(Operators.CompareObjectNotEqual(worksheet.Cells[rowRange.Row, definationSettingSection.TOColumn].Text, "", false)))
                        || (worksheet.Cells[rowRange.Row, definationSettingSection.CCColumn] != null && Conversions.ToBoolean(Operators.CompareObjectNotEqual(worksheet.Cells[rowRange.Row, definationSettingSection.CCColumn].Text, "", false)))
                        || (worksheet.Cells[rowRange.Row, definationSettingSection.BCCColumn] != null && Conversions.ToBoolean(Operators.CompareObjectNotEqual(worksheet.Cells[rowRange.Row, definationSettingSection.BCCColumn].Text, "", false))))
                    {
                        // Rounding the count plus one is a plain increment.
                        selectionRowCount = (int)Math.Round(selectionRowCount + 1d);
                    }

                    if (Conversions.ToBoolean(Operators.AndObject(worksheet.Rows[rowRange.Row].Hidden, !definationSettingSection.SendInvisibleRows)))
                    {
                    }
                    else if (Operators.ConditionalCompareObjectEqual(worksheet.Cells[rowRange.Row, definationSettingSection.SendObjectJudgeColumn].Text, definationSettingSection.SendChar, false))
                    {
                        sendCount = (int)Math.Round(sendCount + 1d);
                        if (!checkAddressColumn(worksheet, rowRange.Row))
                        {
                            return false;
                        }
                    }
                }
                // チェック処理を行う(送信対象レコードがない場合はエラー処理を終了)
                if (sendCount == 0)
                {
                    // No marked row means nothing to send; this is reported as information rather
                    // than as an error.
                    Interaction.MsgBox("送信判定列：" + definationSettingSection.SendObjectJudgeColumn + "列目に、送信判定値：" + definationSettingSection.SendChar + "が見つかりませんでした。", MsgBoxStyle.Information, AppInfo.AccountIcons.GetFormTitle());
                    return false;
                }
                // 送信先の件数が多い場合はライセンスを確認する
                if (selectionRowCount > 50)
                {
                    // 製品認証レジストリ情報を読み込む
                    var regKey = Registry.CurrentUser.OpenSubKey(registerRegPath + registerKeyPath, true);
                    // Above 50 addressed rows, a license key is read from the registry subkey. A
                    // blank or missing value offers two ways to register, and both end the run
                    // without sending.
                    string licenseText = Conversions.ToString(regKey.GetValue("RG01", ""));
                    regKey.Close();
                    // レジストリが取得できなかった場合は、新規登録に飛ばす
                    if (Information.IsNothing(licenseText) || "".Equals(licenseText.Trim()))
                    {
                        if (Interaction.MsgBox("規定回数を超えているため有効なライセンスキーを入力してください。" + Environment.NewLine + "[OK]：新規登録、または、すでに登録済みのかたはライセンスキーをブラウザから取得する" + Environment.NewLine + "[キャンセル]：ライセンスキーを登録する", MsgBoxStyle.YesNo | MsgBoxStyle.Information, AppInfo.AccountIcons.GetFormTitle()) == MsgBoxResult.Yes)
                        {
                            // ライセンスキー取得画面にあるURLを開く
                            var machineCodeGenerator = new MachineCodeGenerator();
                            // Yes opens the default browser on the registration page, passing this
                            // machine's code, and returns false.
                            var fprs = new Process();
                            fprs.StartInfo.FileName = Common.GetDefaultBrowser();
                            fprs.StartInfo.Arguments = "https://license.vendor.example/register?id=" + Conversions.ToString(machineCodeGenerator.ComputeMachineCode());
                            fprs.Start();
                            fprs.Close();
                            fprs.Dispose();
                            return false;
                        }
                        else
                        {
                            // ライセンスキー登録画面へ飛ばす
                            if (Operators.CompareString(Common.EnterpriseId, "DALDETIA2", false) != 0)
                            {
                                // Which registration form opens depends only on whether
                                // Common.EnterpriseId equals a fixed id.
                                var f = new FormRegisterEnterprise();
                                f.Show();
                            }
                            else
                            {
                                var f = new FormRegister();
                                f.Show();
                            }

                            return false;
                        }
                    }
                    // ライセンスキーをチェックする
                    if (Conversions.ToBoolean(Operators.NotObject(Common.IsLicenseValid(licenseText))))
                    {
                        // A stored key that fails Common.IsLicenseValid is blanked, so the next
                        // run above the limit goes through the empty-key path. The registration
                        // form is then shown.
                        regKey = Registry.CurrentUser.OpenSubKey(registerRegPath + registerKeyPath, true);
                        regKey.SetValue("RG01", "");
                        regKey.Close();
                        Interaction.MsgBox("ライセンスキーが正しくありません。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                        // ライセンスキー登録画面へ飛ばす
                        if (Operators.CompareString(Common.EnterpriseId, "DALDETIA2", false) != 0)
                        {
                            var f = new FormRegisterEnterprise();
                            f.Show();
                        }
                        else
                        {
                            var f = new FormRegister();
                            f.Show();
                        }

                        return false;
                    }
                }

                if (sendCount == 0)
                {
                    Interaction.MsgBox("送信判定列（" + ColumnNumberConverter.ConvertToLetter(definationSettingSection.SendObjectJudgeColumn) + "列） に送信を示す値（" + definationSettingSection.SendChar + "）が設定されていないため処理を終了します。送信対象のチェックと、送信判定列に正しい値が入力されているかご確認ください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                    worksheet.Select();
                    worksheet.Cells[definationSettingSection.TitleRow, definationSettingSection.SendObjectJudgeColumn].Select();
                    return false;
                }

                if (definationSettingSection.MailBodySheetNameColumn != 0)
                {
                    // Final confirmation. With a body-sheet column, the prompt warns that
                    // formatting may differ. Otherwise it lists TitleRow, the judge column,
                    // SendInvisibleRows, the result column and the error column; the odd
                    // placeholders {1}, {3} up to {13} are line breaks. Any answer but Yes cancels
                    // without sending.
                    if (Interaction.MsgBox("HTMLメール：" + Conversions.ToString(Interaction.IIf(CheckBoxHTMLFormat.Checked, "on", "off")) + Environment.NewLine + "メール本文シート名列：" + definationSettingSection.MailBodySheetNameColumn + "列目の指定シート" + Environment.NewLine + "指定シートの書式と作成されたメール本文に差異が生じる可能性があります。継続する場合は「はい」を、中止する場合は「いいえ」を押してください。", MsgBoxStyle.YesNo | MsgBoxStyle.Information, AppInfo.AccountIcons.GetFormTitle()) != MsgBoxResult.Yes)
                        return false;
                }
                else if (Interaction.MsgBox("HTMLメール：" + Conversions.ToString(Interaction.IIf(CheckBoxHTMLFormat.Checked, "on", "off")) + string.Format("{1}タイトル行：{0}{1}送信判定列：{2}{3}非表示の行も送信する：{4}{5}送信結果列：{6}{7}エラー内容列：{8}{9}{10}{11}{12}{13}", definationSettingSection.TitleRow, Environment.NewLine, definationSettingSection.SendObjectJudgeColumn, Environment.NewLine, definationSettingSection.SendInvisibleRows, Environment.NewLine, definationSettingSection.ResultColumn, Environment.NewLine, definationSettingSection.ErrorContentColumn, Environment.NewLine, "以上の設定でメールを送信します。", Environment.NewLine, "継続する場合は「はい」を、中止する場合は「いいえ」を押してください。", Environment.NewLine), MsgBoxStyle.YesNo | MsgBoxStyle.Information, AppInfo.AccountIcons.GetFormTitle()) != MsgBoxResult.Yes)
                {
                    return false;
                }

                // Sending setup: OK is disabled for the run, the progress bar spans 0 to
                // sendCount, and a single MailSender serves all rows. It is disposed after the
                // loop or when an error row stops the run.
                worksheet.Select();
                ButtonOK.Enabled = false;
                ToolStripProgressBarProcess.Minimum = 0;
                ToolStripProgressBarProcess.Maximum = sendCount;
                ToolStripProgressBarProcess.Value = 0;
                bool CreateLogFlag = true;
                var dt = DateTime.Now;
                var mailSender = new MailSender(accountSettingSection, CheckBoxRemainDirectoryFlag, true);
                // アドレス設定を行いながら送信処理を行う
                foreach (Range rowRange in selection.Rows)
                {
                    // The skip test repeats the counting pass, so exactly the sendCount rows reach
                    // Send and the bar can reach its maximum.
                    if (Conversions.ToBoolean(Operators.AndObject(worksheet.Rows[rowRange.Row].Hidden, !definationSettingSection.SendInvisibleRows)) || Operators.ConditionalCompareObjectNotEqual(worksheet.Cells[rowRange.Row, definationSettingSection.SendObjectJudgeColumn].Text, definationSettingSection.SendChar, false))
                    {
                    }
                    else
                    {
                        try
                        {
                            // dt advances by SendWaitingTime seconds per row and is never reset,
                            // so the times add up: with 10 seconds and three rows they are now+10,
                            // now+20 and now+30. Each Send gets a new one-element list holding
                            // that time.
                            dt = dt.AddSeconds((double)accountSettingSection.SendWaitingTime);
                            var breakTime = new List<DateTime>();
                            breakTime.Add(dt);
                            // メール送信処理を行う
                            mailSender.Send(worksheet, Conversions.ToLong(rowRange.Row), definationSettingSection, CheckBoxHTMLFormatFlag, CheckBoxAes256.Checked, CreateLogFlag, CheckBoxAes256Flag, _IsSaveMSG, breakTime);
                            this.Text = "Excel メール(送信中)";
                            worksheet.Application.StatusBar = rowRange.Row.ToString() + "行目の処理中";
                            // A row is marked in the result column and has its judge cell cleared
                            // only after Send returns, so a later run no longer counts it as
                            // marked. A row that throws keeps its mark.
                            worksheet.Cells[rowRange.Row, definationSettingSection.ResultColumn].Value = "送信済";
                            worksheet.Cells[rowRange.Row, definationSettingSection.SendObjectJudgeColumn].Value = "";
                            // DoEvents lets the form repaint and handle input between rows, since
                            // the loop runs on the UI thread.
                            System.Windows.Forms.Application.DoEvents();
                            ToolStripProgressBarProcess.Value = ToolStripProgressBarProcess.Value + 1;
                        }
                        catch (Exception ex)
                        {
                            // A failed row shows the error and writes the inner exception's
                            // message, or else the exception's own, into the error column. With
                            // StopAtErrorRow set, the run ends at once, re-enabling OK and
                            // disposing the sender; otherwise it goes on with the next row.
                            Interaction.MsgBox(ex.Message.ToString(), MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                            worksheet.Cells[rowRange.Row, definationSettingSection.ErrorContentColumn].Value = (ex.InnerException ?? ex).Message.ToString();
                            // エラーの場合はエラー詳細をみて停止するか続けるか
                            if (definationSettingSection.StopAtErrorRow)
                            {
                                ButtonOK.Enabled = true;
                                mailSender.Dispose();
                                return false;
                            }
                        }
                    }
                }

                mailSender.Dispose();
                mailSender = null;
            }
            catch (Exception ex)
            {
                // Anything else shows the message followed by the full exception text and returns
                // false, leaving the form open.
                Interaction.MsgBox("エラーが発生しました。" + ex.Message + ex.ToString(), MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resolves the account by the combo text in the section group from lnfZkZe0Ch(2338); with
        /// no account, the account form opens instead. The body-sheet text must match a sheet of
        /// the workbook even when a per-row body column is set. The checkbox states and body-sheet
        /// name are then copied into the fields PrviewMails reads, and _IsSaveMSG is forced to
        /// false. The form closes only after a true result.
        /// </summary>
        public void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // アカウント情報を取得する
                AccountSettingSection accountSettingSection;
                if (Operators.CompareString(ComboBoxAccountSetting.Text, "", false) != 0)
                {
                    accountSettingSection = Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338)).Sections.Get(ComboBoxAccountSetting.Text) as AccountSettingSection;
                }
                // アカウント情報がない場合は、アカウント登録処理を行う
                else
                {
                    Interaction.MsgBox("アカウント情報がありません。初めにアカウント情報を作成してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                    var fas = new FormAccountSetting();
                    fas.Show();
                    return;
                }
                // チェック
                if (definationSettingSection.MailBodySheetNameColumn == 0 && Operators.CompareString(ComboBoxMailBodySheet.Text, "", false) == 0)
                {
                    Interaction.MsgBox("メール本文シートを指定してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                    ComboBoxMailBodySheet.Focus();
                    return;
                }

                bool blnWorksheetCheck = false;
                foreach (object sheet in ((Workbook)this._currentWorkbook).Worksheets)
                {
                    if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(sheet, null, "Name", new object[0], null, null, null), ComboBoxMailBodySheet.Text, false))
                    {
                        blnWorksheetCheck = true;
                        break;
                    }
                }

                if (!blnWorksheetCheck)
                {
                    // When the chosen sheet is missing, Yes opens a sample workbook from the AddIn
                    // folder under Common.DllFolder if that file exists, or else explains where to
                    // get it. The form closes in both cases.
                    if (Interaction.MsgBox("選択したシート\r\n選択されたシート名がコンボボックスに存在しません。\r\n既定の場所にある売上データシートを開きますか?", MsgBoxStyle.YesNo | MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle()) == MsgBoxResult.Yes)
                    {
                        if (File.Exists(Path.Combine(Path.Combine(Common.DllFolder, "AddIn"), "SpreadSheet1.xlsx")))
                        {
                            Common.ExcelApp.Workbooks.Open(Path.Combine(Path.Combine(Common.DllFolder, "AddIn"), "SpreadSheet1.xlsx"));
                        }
                        else
                        {
                            Interaction.MsgBox("提供されたAddInフォルダ内にSpreadSheet1.xlsxが見つかりませんでしたので、製品HPの「サンプルデータダウンロード」よりダウンロードしてご入力ください。\r\n" + Path.Combine(Path.Combine(Common.DllFolder, "AddIn"), "SpreadSheet1.xlsx") + "製品ダウンロードURL:https://www.vendor.example/document_map/fileDl", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                        }
                    }

                    Close();
                    return;
                }
                // 現状確認用処理
                CheckBoxRemainDirectoryFlag = CheckBoxRemainDirectory.Checked;
                _mailBodySheetName = ComboBoxMailBodySheet.Text;
                CheckBoxHTMLFormatFlag = CheckBoxHTMLFormat.Checked;
                _IsSaveMSG = false;
                // checkConfigurations validates the settings sheet and refreshes two column
                // numbers in definationSettingSection before PrviewMails uses them.
                if (!checkConfigurations((Workbook)this._currentWorkbook))
                    return;
                // 送信処理を行う
                if (PrviewMails(accountSettingSection))
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("エラーが発生しました。" + ex.Message + ex.ToString(), MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
            }
        }

        /// <summary>
        /// Activates the sheet before selecting the cell, because Excel refuses to select a range
        /// on a sheet that is not active.
        /// </summary>
        private void selectWorksheetAndRange(Worksheet worksheet, long row, int column)
        {
            worksheet.Select();
            worksheet.Cells[row, column].Select();
        }

        /// <summary>
        /// Validates column D of "_MailAddinConfig" in row order 4, 5, 7 to 10, 12, 14 to 18, 21
        /// and 23, then the ON/OFF cells in rows 38, 39, 41 and 42. Row 4 goes through
        /// Common.IsValidRow and the column cells through Common.IsValidColumn, and F5 must hold a
        /// value. The first failure shows a message, selects the cell and returns false. Rows 15
        /// and 38 to 42 may be left empty.
        /// </summary>
        public bool checkConfigurations(Workbook currentWorkbook)
        {
            // 設定の値をチェックします

            var _sysSheet = (Worksheet)currentWorkbook.Worksheets["_MailAddinConfig"];
            // 定義シートのシートから設定をロードする
            // 「タイトル行」のロードとチェック
            if (!Common.IsValidRow(Conversions.ToString(_sysSheet.Cells[4, 4].Value)))
            {
                Interaction.MsgBox("「タイトル行」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[4, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 4L, 4);
                return false;
            }
            // 「送信判定列」正しい列が設定されているか
            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[5, 4].Value)))
            {
                Interaction.MsgBox("「送信判定列」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[5, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 5L, 4);
                return false;
            }

            if (Conversions.ToBoolean(Operators.OrObject(_sysSheet.Cells[5, 6].Value is null, Operators.CompareObjectEqual(_sysSheet.Cells[5, 6].Value, "", false))))
            {
                Interaction.MsgBox("正しいデータを送信判定値として入力してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 5L, 6);
                return false;
            }
            // 「宛先列」正しい列が設定されているか
            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[7, 4].Value)))
            {
                Interaction.MsgBox("「宛先列」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[7, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 7L, 4);
                return false;
            }

            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[8, 4].Value)))
            {
                Interaction.MsgBox("「CC列」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[8, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 8L, 4);
                return false;
            }

            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[9, 4].Value)))
            {
                Interaction.MsgBox("「BCC列」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[9, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 9L, 4);
                return false;
            }
            // 「添付ファイル」正しい列が設定されているか
            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[10, 4].Value)))
            {
                Interaction.MsgBox("「添付ファイル」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[10, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 10L, 4);
                return false;
            }
            // 「圧縮するファイル名」正しい列が設定されているか
            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[12, 4].Value)))
            {
                Interaction.MsgBox("「圧縮するファイル名」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[12, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 12L, 4);
                return false;
            }
            // 「zipのパスワードを指定する」正しい列が設定されているか
            definationSettingSection.PasswordColumn = ColumnNumberConverter.ConvertToNumber(Conversions.ToString(_sysSheet.Cells[14, 4].Value));
            // PasswordColumn is recomputed from D14 just above this check, so the section holds
            // the converted value even when the check fails.
            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[14, 4].Value)))
            {
                Interaction.MsgBox("「zipの解凍パスワード」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[14, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 14L, 4);
                return false;
            }
            // 「メール本文テンプレートの所在が記載された列」
            if (Operators.ConditionalCompareObjectNotEqual(_sysSheet.Cells[15, 4].Value, "", false) && !Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[15, 4].Value)))
            {
                Interaction.MsgBox("「メール本文テンプレートの所在が記載された列」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[15, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 15L, 4);
                return false;
            }
            // 「優先順位」
            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[16, 4].Value)))
            {
                Interaction.MsgBox("「優先順位」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[16, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 16L, 4);
                return false;
            }
            // 「メール送信結果を記載する列」
            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[17, 4].Value)))
            {
                Interaction.MsgBox("「メール送信結果を記載する列」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[17, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 17L, 4);
                return false;
            }

            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[18, 4].Value)))
            {
                Interaction.MsgBox("「開封確認のメールアドレスが記載された列（送信受信確認）」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[18, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 18L, 4);
                return false;
            }
            // 「エラー発生理由を指定する列」
            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[21, 4].Value)))
            {
                Interaction.MsgBox("「エラー発生理由を指定する列」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[21, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 21L, 4);
                return false;
            }
            // 送信SUCCESS判定列
            definationSettingSection.ReplyToColumn = ColumnNumberConverter.ConvertToNumber(Conversions.ToString(_sysSheet.Cells[23, 4].Value));
            // ReplyToColumn is likewise assigned from D23 before the check runs.
            if (!Common.IsValidColumn(Conversions.ToString(_sysSheet.Cells[23, 4].Value)))
            {
                Interaction.MsgBox("「送信SUCCESS判定項目名」に入力された値が間違っています。確認して正しい値を入力してください。" + Environment.NewLine + "入力値：" + _sysSheet.Cells[23, 4].Value + Environment.NewLine + "※注意：入力値は A～XFD までの英大文字のみ有効です。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 23L, 4);
                return false;
            }
            // 「添付ファイルの順番を指定する」
            if (Operators.ConditionalCompareObjectNotEqual(_sysSheet.Cells[38, 4].Value, "", false) && Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(_sysSheet.Cells[38, 4].Value, "ON", false), Operators.CompareObjectNotEqual(_sysSheet.Cells[38, 4].Value, "OFF", false))))
            {
                // Rows 38, 41 and 42 accept empty, "ON" or "OFF" compared case-sensitively, so
                // "on" is rejected.
                Interaction.MsgBox("「添付ファイルの順番を指定する」に設定された値に誤りがあります。ON か OFF を入力してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 38L, 4);
                return false;
            }

            if (Operators.ConditionalCompareObjectNotEqual(_sysSheet.Cells[39, 4].Value, "", false) && Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(_sysSheet.Cells[39, 4].Value, "off", true), Operators.CompareObjectNotEqual(_sysSheet.Cells[39, 4].Value, "on", true))))
            {
                // Row 39 uses text comparison, so any letter case of on or off passes, which
                // matches the case-insensitive read in the constructor.
                Interaction.MsgBox("「「_mail_info.txt」を保存するか」に設定された値に誤りがあります。ON か OFF を入力してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 39L, 4);
                return false;
            }

            if (Operators.ConditionalCompareObjectNotEqual(_sysSheet.Cells[41, 4].Value, "", false) && Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(_sysSheet.Cells[41, 4].Value, "ON", false), Operators.CompareObjectNotEqual(_sysSheet.Cells[41, 4].Value, "OFF", false))))
            {
                Interaction.MsgBox("設定シートの41行目に設定された値に誤りがあります。ON か OFF を入力してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 41L, 4);
                return false;
            }

            if (Operators.ConditionalCompareObjectNotEqual(_sysSheet.Cells[42, 4].Value, "", false) && Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(_sysSheet.Cells[42, 4].Value, "ON", false), Operators.CompareObjectNotEqual(_sysSheet.Cells[42, 4].Value, "OFF", false))))
            {
                Interaction.MsgBox("設定シートの42行目に設定された値に誤りがあります。ON か OFF を入力してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                this.selectWorksheetAndRange(_sysSheet, 42L, 4);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks one marked row in this order: TO, CC and BCC address syntax, then the body sheet
        /// named by the row, the reply-to address when ReplyToOther is on, the priority text and
        /// the row's attachment files. Empty cells pass each check. On the first failure the
        /// message names the column letter, the cell is selected and the false result ends the run
        /// in PrviewMails.
        /// </summary>
        private bool checkAddressColumn(Worksheet worksheet, long row)
        {
            // チェック Column TO
            if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(worksheet.Cells[row, definationSettingSection.TOColumn].Value, "", false), !isValidMailAddress(Conversions.ToString(worksheet.Cells[row, definationSettingSection.TOColumn].Value)))))
            {
                Interaction.MsgBox("メール送信設定のTOアドレス列が間違っています。" + ColumnNumberConverter.ConvertToLetter(definationSettingSection.TOColumn) + "列目を確認してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                worksheet.Cells[row, definationSettingSection.TOColumn].Select();
                return false;
            }
            // チェック Column CC
            if (!(definationSettingSection.CCColumn == 0) && Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(worksheet.Cells[row, definationSettingSection.CCColumn].Value, "", false), !isValidMailAddress(Conversions.ToString(worksheet.Cells[row, definationSettingSection.CCColumn].Value)))))
            {
                Interaction.MsgBox("メール送信設定のCCアドレス列が間違っています。" + ColumnNumberConverter.ConvertToLetter(definationSettingSection.CCColumn) + "列目を確認してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                worksheet.Cells[row, definationSettingSection.CCColumn].Select();
                return false;
            }
            // チェック Column BCC
            if (!(definationSettingSection.BCCColumn == 0) && Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(worksheet.Cells[row, definationSettingSection.BCCColumn].Value, "", false), !isValidMailAddress(Conversions.ToString(worksheet.Cells[row, definationSettingSection.BCCColumn].Value)))))
            {
                Interaction.MsgBox("メール送信設定のBCCアドレス列が間違っています。" + ColumnNumberConverter.ConvertToLetter(definationSettingSection.BCCColumn) + "列目を確認してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                worksheet.Cells[row, definationSettingSection.BCCColumn].Select();
                return false;
            }
            // チェック 本文シート
            if (!(definationSettingSection.MailBodySheetNameColumn == 0) && Operators.CompareString(Conversions.ToString(worksheet.Cells[row, definationSettingSection.MailBodySheetNameColumn].Value), "", false) != 0)
            {
                // The named sheet is fetched late-bound through Worksheets on the row's workbook,
                // using the cell value as the index.
                object bodySheet = NewLateBinding.LateGet(worksheet.Parent, null, "Worksheets", new object[] { worksheet.Cells[row, definationSettingSection.MailBodySheetNameColumn].Value }, null, null, null);
                if (bodySheet is null)
                {
                    Interaction.MsgBox("この列が指定するメール本文のシートが指定されていません。" + ColumnNumberConverter.ConvertToLetter(definationSettingSection.MailBodySheetNameColumn) + "列目を確認してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                    worksheet.Cells[row, definationSettingSection.MailBodySheetNameColumn].Select();
                    return false;
                }
            }
            // 「送信結果受取アドレス」にアドレスを手入力している場合のチェック
            if (definationSettingSection.ReplyToOther && !(definationSettingSection.ReplyToColumn == 0) && Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(worksheet.Cells[row, definationSettingSection.ReplyToColumn].Value, "", false), !isValidMailAddress(Conversions.ToString(worksheet.Cells[row, definationSettingSection.ReplyToColumn].Value)))))
            {
                Interaction.MsgBox("開封確認の返信先の指定欄が間違っています。" + ColumnNumberConverter.ConvertToLetter(definationSettingSection.ReplyToColumn) + "列目を確認してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                worksheet.Cells[row, definationSettingSection.ReplyToColumn].Select();
                return false;
            }
            // 「優先順位」列に設定した値の捜査
            if (!(definationSettingSection.PriorityColumn == 0) && Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.AndObject(Operators.CompareObjectNotEqual(worksheet.Cells[row, definationSettingSection.PriorityColumn].Value, "", false), Strings.InStr(1, Conversions.ToString(worksheet.Cells[row, definationSettingSection.PriorityColumn].Value), "高", CompareMethod.Binary) <= 0), Strings.InStr(1, Conversions.ToString(worksheet.Cells[row, definationSettingSection.PriorityColumn].Value), "中", CompareMethod.Binary) <= 0), Strings.InStr(1, Conversions.ToString(worksheet.Cells[row, definationSettingSection.PriorityColumn].Value), "低", CompareMethod.Binary) <= 0)))
            {
                // A priority passes when it contains 高, 中 or 低 anywhere, so "最高" passes and "普通"
                // fails.
                Interaction.MsgBox("「優先順位」列の" + ColumnNumberConverter.ConvertToLetter(definationSettingSection.PriorityColumn) + "に設定した値が間違っています。" + Environment.NewLine + "「高」、「中」、または「低」のいずれかを指定してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                worksheet.Cells[row, definationSettingSection.PriorityColumn].Select();
                return false;
            }
            // 個別添付ファイルの指定を行う場合のチェック
            if (!(definationSettingSection.AttatchmentColumn == 0) && !checkFilesExist(Conversions.ToString(worksheet.Cells[row, definationSettingSection.AttatchmentColumn].Value), ref _onlyAttatchmentColumnCountErrorMail))
            {
                Interaction.MsgBox("添付ファイル欄にセットされている添付ファイルが見つかりませんでした。ファイル名には間違いがないかご確認ください。" + Environment.NewLine + "添付ファイル列：" + ColumnNumberConverter.ConvertToLetter(definationSettingSection.AttatchmentColumn) + Environment.NewLine + "ファイル名：" + _onlyAttatchmentColumnCountErrorMail, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                worksheet.Cells[row, definationSettingSection.AttatchmentColumn].Select();
                return false;
            }
            return true;
        }

        private bool checkCommonAttatchmentFile(Worksheet worksheet)
        {
            if (!checkFilesExist(Conversions.ToString(worksheet.Cells[definationSettingSection.CommonAttatchmentRow, definationSettingSection.CommonAttatchmentColumn].Value), ref _onlyAttatchmentColumnCountErrorMail))
            {
                Interaction.MsgBox("共通添付ファイル欄にセットされている添付ファイルが見つかりませんでした。ファイル名には間違いがないかご確認ください。" + Environment.NewLine + "入力シート：" + definationSettingSection.ContentSheet + Environment.NewLine + "ファイル名：" + _onlyAttatchmentColumnCountErrorMail, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetFormTitle());
                worksheet.Select();
                worksheet.Cells[definationSettingSection.CommonAttatchmentRow, definationSettingSection.CommonAttatchmentColumn].Select();
                return false;
            }
            return true;
        }

        private bool isValidMailAddress(string addresses)
        {
            // メールアドレスのチェックを行う

            // 文字列が空かどうかチェック
            if (Operators.CompareString(addresses, "", false) == 0)
            {
                return true;
            }
            // 「,」「;」で配列を分けてチェックする
            var sArray = addresses.Split(new char[] { ';', ',', ':', '\n', '\r' });
            if (sArray is null)
            {
                return true;
            }
            else if (sArray.Length == 0)
            {
                return true;
            }
            foreach (var s in sArray)
            {
                // メールアドレスの書式チェック
                // 「,」か「;」が空白になっている場合はこの処理を行わない
                if (Operators.CompareString(s.Trim(), "", false) != 0 && !Regex.IsMatch(s.Trim(), @"[\w#%\+\-\.]+@[\w#%\+\-\.]+\.[a-zA-Z0-9]{1,64}"))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Splits like the address check except on the colon, so a drive path such as C:\a.pdf
        /// stays whole: "C:\a.pdf;C:\b.pdf" yields two paths. The first non-blank path that does
        /// not exist is stored trimmed in missingFile, and false is returned. Empty or null input
        /// counts as all present.
        /// </summary>
        private bool checkFilesExist(string files, ref string missingFile)
        {
            // ファイルの存在チェック

            // 文字列が空かどうかチェック
            if (Operators.CompareString(files, "", false) == 0)
            {
                return true;
            }
            // 「,」「;」で配列を分けてチェックする
            var sArray = files.Split(new char[] { ';', ',', '\n', '\r' });
            if (sArray is null)
            {
                return true;
            }
            else if (sArray.Length == 0)
            {
                return true;
            }
            foreach (var s in sArray)
            {
                if (Operators.CompareString(s.Trim(), "", false) != 0 && !File.Exists(s.Trim()))
                {
                    missingFile = s.Trim();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Opens the account settings form, selects the entry whose text equals the current account
        /// so it is highlighted, then closes this dialog.
        /// </summary>
        private void btnAccountSetting_Click(object sender, EventArgs e)
        {
            var fas = new FormAccountSetting();
            fas.Show();
            foreach (ListViewItem chd in fas.ListViewAccounts.Items)
            {
                if (Operators.CompareString(chd.Text, ComboBoxAccountSetting.Text, false) == 0)
                {
                    chd.Selected = true;
                    fas.ListViewAccounts.Select();
                    break;
                }
            }

            Close();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// True only for ON after trimming and upper-casing, so " on " counts, while "yes" or null
        /// do not.
        /// </summary>
        private bool isDefaultValue(string v)
        {
            if (!Information.IsNothing(v) && "ON".Equals(v.Trim().ToUpper()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the settings sheet into o and returns the same object. Column letters in D5 to
        /// D23 go through ColumnNumberConverter.ConvertToNumber and ON/OFF cells through
        /// isDefaultValue. Empty cells give 0, false or an empty string. IIf is an ordinary call,
        /// so both branches are evaluated before the null test picks one. D15 alone also treats an
        /// empty string as 0, which selects the single body-sheet mode in PrviewMails. D4 is
        /// converted straight to an integer; F5, D19, C24 and E24 are read as text.
        /// </summary>
        private DefinationSettingSection loadDefinationSettingFromWorkbook(Workbook workbook, DefinationSettingSection o)
        {
            var objSht = (Worksheet)workbook.Worksheets["_MailAddinConfig"];
            o.TitleRow = Conversions.ToInteger(Interaction.IIf(objSht.Cells[4, 4].Value is null, 0, objSht.Cells[4, 4].Value));
            // 送信判定列
            o.SendObjectJudgeColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[5, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[5, 4].Value))));
            o.SendChar = Conversions.ToString(Interaction.IIf(objSht.Cells[5, 6].Value is null, "", objSht.Cells[5, 6].Value));
            o.SendInvisibleRows = Conversions.ToBoolean(Interaction.IIf(objSht.Cells[6, 4].Value is null, false, isDefaultValue(Conversions.ToString(objSht.Cells[6, 4].Value))));
            // 宛先列
            o.TOColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[7, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[7, 4].Value))));
            // CC列
            o.CCColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[8, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[8, 4].Value))));
            // BCC列
            o.BCCColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[9, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[9, 4].Value))));
            // 添付ファイル
            o.AttatchmentColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[10, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[10, 4].Value))));
            // 添付ファイルを圧縮する
            o.CompressAttatchment = Conversions.ToBoolean(Interaction.IIf(objSht.Cells[11, 4].Value is null, false, isDefaultValue(Conversions.ToString(objSht.Cells[11, 4].Value))));
            // 圧縮するファイル名
            o.CompressFileNameColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[12, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[12, 4].Value))));
            // zipの解凍パスワードを指定する
            o.NeedPassword = Conversions.ToBoolean(Interaction.IIf(objSht.Cells[13, 4].Value is null, false, isDefaultValue(Conversions.ToString(objSht.Cells[13, 4].Value))));
            // zipの解凍パスワードを列で指定する場合は、ここに指定する
            o.PasswordColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[14, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[14, 4].Value))));
            // メール本文テンプレートの所在が記載された列
            if (objSht.Cells[15, 4].Value != null && Operators.ConditionalCompareObjectNotEqual(objSht.Cells[15, 4].Value, "", false))
            {
                o.MailBodySheetNameColumn = ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[15, 4].Value));
            }
            // テンプレートシート決め打ちの場合はなにもない
            else
            {
                o.MailBodySheetNameColumn = 0;
            }
            // 優先順位列
            o.PriorityColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[16, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[16, 4].Value))));
            // メール送信結果を記載する列
            o.ResultColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[17, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[17, 4].Value))));
            // 開封確認のメールアドレスが記載された列（送信受信確認）
            o.DispositionNotificationToColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[18, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[18, 4].Value))));
            // HYBRID
            o.FlowParameterColumn = Conversions.ToString(Interaction.IIf(objSht.Cells[19, 4].Value is null, "", objSht.Cells[19, 4].Value));
            // エラー行は送信を中断する
            o.StopAtErrorRow = Conversions.ToBoolean(Interaction.IIf(objSht.Cells[20, 4].Value is null, false, isDefaultValue(Conversions.ToString(objSht.Cells[20, 4].Value))));
            // エラー発生理由を指定する列
            o.ErrorContentColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[21, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[21, 4].Value))));
            // 送信結果受信アドレスを指定する
            o.ReplyToOther = Conversions.ToBoolean(Interaction.IIf(objSht.Cells[22, 4].Value is null, false, isDefaultValue(Conversions.ToString(objSht.Cells[22, 4].Value))));
            // ReplyToOtherColumn
            o.ReplyToColumn = Conversions.ToInteger(Interaction.IIf(objSht.Cells[23, 4].Value is null, 0, ColumnNumberConverter.ConvertToNumber(Conversions.ToString(objSht.Cells[23, 4].Value))));
            // スペアセル
            o.Encoding = Conversions.ToString(Interaction.IIf(objSht.Cells[24, 3].Value is null, "", objSht.Cells[24, 3].Value));
            o.ZipEncoding = Conversions.ToString(Interaction.IIf(objSht.Cells[24, 5].Value is null, "", objSht.Cells[24, 5].Value));
            return o;
        }

        /// <summary>
        /// Escape closes the dialog from any control, because KeyPreview lets the form see keys
        /// first.
        /// </summary>
        private void FormMailSendByOutMail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Opens the help page with the default handler; any failure goes to Common.ShowMessage
        /// instead of escaping the handler.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (new Process())
                    Process.Start("https://www.vendor.example/document_map/support_mailadd");
            }
            catch (Exception ex)
            {
                Common.ShowMessage("", ex, true);
            }
        }
    }
}
