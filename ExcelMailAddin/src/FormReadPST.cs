/*
 * Windows Forms dialog that imports the mails of an Outlook PST file into a new Excel worksheet,
 * one row per mail, with one column for each ticked checkbox. ButtonImport_Click copies the
 * checkboxes into a PSTOutputOpinions and attaches the PST to a NetOffice Outlook session. It
 * gathers the store's folders with CollectFolders, writes a header row, and calls WriteMailRow for
 * each MailItem; WriteMailRow uses GetSenderSmtpAddress and GetAttachmentNames. The options,
 * target sheet and counters are fields that WriteMailRow reads, so the import handler must set
 * them before the first row is written. The Stop button, the Escape key and the status-strip label
 * all set the shared Common.IsCanceled flag, which the import loop polls between items.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using NetOffice.ExcelApi;
using NetOffice.OutlookApi;
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ExcelMailAddin
{
    [DesignerGenerated()]
    public partial class FormReadPST : Form
    {
        /// <summary>
        /// Attaches the Escape handler, then builds the controls; InitializeComponent also wires
        /// the Click handlers of the three buttons.
        /// </summary>
        [DebuggerNonUserCode()]
        public FormReadPST()
        {
            KeyDown += FormReadPST_KeyDown;
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose, not from a
            // finalizer; the finally makes base cleanup run even if that step throws.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Builds the layout: a five-row table holding the PST path row, a 4x3 checkbox grid, a
        /// hidden Excel save-path row, the folder, import and stop row, and the progress label row,
        /// with the status strip below. Every checkbox starts ticked except Body and Attachments.
        /// ButtonStop is the form's CancelButton, so Escape also clicks it.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            OpenFileDialog1 = new OpenFileDialog();
            ButtonSelectPSTFilePath = new Button();
            ButtonSelectPSTFilePath.Click += new EventHandler(ButtonSelectPSTFilePath_Click);
            TextBoxPSTFilePath = new TextBox();
            ButtonImport = new Button();
            ButtonImport.Click += new EventHandler(ButtonImport_Click);
            Label1 = new Label();
            TextBoxFolderName = new TextBox();
            ButtonStop = new Button();
            ButtonStop.Click += new EventHandler(ButtonStop_Click);
            LabelProcess = new Label();
            ButtonSelectExcelFileSavePath = new Button();
            TextBoxExcelFileSavePath = new TextBox();
            SetSaveFileDialog1(new SaveFileDialog());
            StatusStrip1 = new StatusStrip();
            ProgressBarItems = new ToolStripProgressBar();
            ToolStripStatusLabelStop = new ToolStripStatusLabel();
            TableLayoutPanel1 = new TableLayoutPanel();
            TableLayoutPanel2 = new TableLayoutPanel();
            CheckBoxFrom = new CheckBox();
            CheckBoxTo = new CheckBox();
            CheckBoxRecipients = new CheckBox();
            CheckBoxCC = new CheckBox();
            CheckBoxReceivedTime = new CheckBox();
            CheckBoxSubject = new CheckBox();
            CheckBoxAttatchments = new CheckBox();
            CheckBoxBCC = new CheckBox();
            CheckBoxBody = new CheckBox();
            FlowLayoutPanel5 = new FlowLayoutPanel();
            FlowLayoutPanel4 = new FlowLayoutPanel();
            FlowLayoutPanel3 = new FlowLayoutPanel();
            FlowLayoutPanel1 = new FlowLayoutPanel();
            LinkLabel1 = new LinkLabel();
            StatusStrip1.SuspendLayout();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            FlowLayoutPanel5.SuspendLayout();
            FlowLayoutPanel4.SuspendLayout();
            FlowLayoutPanel3.SuspendLayout();
            FlowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "既存データベース";
            // 
            // ButtonSelectPSTFilePath
            // 
            ButtonSelectPSTFilePath.Anchor = AnchorStyles.Left;
            ButtonSelectPSTFilePath.AutoSize = true;
            ButtonSelectPSTFilePath.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ButtonSelectPSTFilePath.DialogResult = DialogResult.Cancel;
            ButtonSelectPSTFilePath.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            ButtonSelectPSTFilePath.Location = new System.Drawing.Point(1, 1);
            ButtonSelectPSTFilePath.Margin = new Padding(1, 1, 1, 1);
            ButtonSelectPSTFilePath.Name = "ButtonSelectPSTFilePath";
            ButtonSelectPSTFilePath.Size = new System.Drawing.Size(133, 32);
            ButtonSelectPSTFilePath.TabIndex = 0;
            ButtonSelectPSTFilePath.Text = "参照";
            ButtonSelectPSTFilePath.UseVisualStyleBackColor = true;
            // 
            // TextBoxPSTFilePath
            // 
            TextBoxPSTFilePath.Anchor = AnchorStyles.Left;
            TextBoxPSTFilePath.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            TextBoxPSTFilePath.Location = new System.Drawing.Point(136, 3);
            TextBoxPSTFilePath.Margin = new Padding(1, 1, 1, 1);
            TextBoxPSTFilePath.Name = "TextBoxPSTFilePath";
            TextBoxPSTFilePath.Size = new System.Drawing.Size(350, 27);
            TextBoxPSTFilePath.TabIndex = 1;
            // 
            // ButtonImport
            // 
            ButtonImport.Anchor = AnchorStyles.Left;
            ButtonImport.AutoSize = true;
            ButtonImport.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ButtonImport.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            ButtonImport.Location = new System.Drawing.Point(398, 1);
            ButtonImport.Margin = new Padding(1, 1, 1, 1);
            ButtonImport.Name = "ButtonImport";
            ButtonImport.Size = new System.Drawing.Size(54, 32);
            ButtonImport.TabIndex = 3;
            ButtonImport.Text = "実行";
            ButtonImport.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.Anchor = AnchorStyles.Left;
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            Label1.Location = new System.Drawing.Point(1, 6);
            Label1.Margin = new Padding(1, 0, 1, 0);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(293, 22);
            Label1.TabIndex = 4;
            Label1.Text = "下記フォルダに関わらず全てインポートします";
            // 
            // TextBoxFolderName
            // 
            TextBoxFolderName.Anchor = AnchorStyles.Left;
            TextBoxFolderName.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            TextBoxFolderName.Location = new System.Drawing.Point(296, 3);
            TextBoxFolderName.Margin = new Padding(1, 1, 1, 1);
            TextBoxFolderName.Name = "TextBoxFolderName";
            TextBoxFolderName.Size = new System.Drawing.Size(100, 27);
            TextBoxFolderName.TabIndex = 5;
            TextBoxFolderName.Text = "受信トレイ";
            // 
            // ButtonStop
            // 
            ButtonStop.Anchor = AnchorStyles.Left;
            ButtonStop.AutoSize = true;
            ButtonStop.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ButtonStop.DialogResult = DialogResult.Cancel;
            ButtonStop.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            ButtonStop.Location = new System.Drawing.Point(454, 1);
            ButtonStop.Margin = new Padding(1, 1, 1, 1);
            ButtonStop.Name = "ButtonStop";
            ButtonStop.Size = new System.Drawing.Size(54, 32);
            ButtonStop.TabIndex = 3;
            ButtonStop.Text = "中止";
            ButtonStop.UseVisualStyleBackColor = true;
            // 
            // LabelProcess
            // 
            LabelProcess.Anchor = AnchorStyles.Left;
            LabelProcess.AutoSize = true;
            LabelProcess.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            LabelProcess.Location = new System.Drawing.Point(1, 0);
            LabelProcess.Margin = new Padding(1, 0, 1, 0);
            LabelProcess.MaximumSize = new System.Drawing.Size(535, 20);
            LabelProcess.Name = "LabelProcess";
            LabelProcess.Size = new System.Drawing.Size(366, 20);
            LabelProcess.TabIndex = 7;
            LabelProcess.Text = "処理せずに停止しています";
            // 
            // ButtonSelectExcelFileSavePath
            // 
            ButtonSelectExcelFileSavePath.Anchor = AnchorStyles.Left;
            ButtonSelectExcelFileSavePath.AutoSize = true;
            ButtonSelectExcelFileSavePath.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            ButtonSelectExcelFileSavePath.Location = new System.Drawing.Point(1, 1);
            ButtonSelectExcelFileSavePath.Margin = new Padding(1, 1, 1, 1);
            ButtonSelectExcelFileSavePath.Name = "ButtonSelectExcelFileSavePath";
            ButtonSelectExcelFileSavePath.Size = new System.Drawing.Size(169, 32);
            ButtonSelectExcelFileSavePath.TabIndex = 9;
            ButtonSelectExcelFileSavePath.Text = "Excelファイル保存先";
            ButtonSelectExcelFileSavePath.UseVisualStyleBackColor = true;
            ButtonSelectExcelFileSavePath.Visible = false;
            // 
            // TextBoxExcelFileSavePath
            // 
            TextBoxExcelFileSavePath.Anchor = AnchorStyles.Left;
            TextBoxExcelFileSavePath.Font = new System.Drawing.Font("HGP明朝E", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            TextBoxExcelFileSavePath.Location = new System.Drawing.Point(172, 5);
            TextBoxExcelFileSavePath.Margin = new Padding(1, 1, 1, 1);
            TextBoxExcelFileSavePath.Name = "TextBoxExcelFileSavePath";
            TextBoxExcelFileSavePath.Size = new System.Drawing.Size(383, 24);
            TextBoxExcelFileSavePath.TabIndex = 10;
            TextBoxExcelFileSavePath.Visible = false;
            // 
            // StatusStrip1
            // 
            StatusStrip1.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            StatusStrip1.Items.AddRange(new ToolStripItem[] { ProgressBarItems, ToolStripStatusLabelStop });
            StatusStrip1.Location = new System.Drawing.Point(3, 263);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Padding = new Padding(1, 0, 25, 0);
            StatusStrip1.Size = new System.Drawing.Size(584, 34);
            StatusStrip1.TabIndex = 20;
            StatusStrip1.Text = "StatusStrip1";
            // 
            // ProgressBarItems
            // 
            ProgressBarItems.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            ProgressBarItems.Name = "ProgressBarItems";
            ProgressBarItems.Size = new System.Drawing.Size(438, 28);
            // 
            // ToolStripStatusLabelStop
            // 
            ToolStripStatusLabelStop.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            ToolStripStatusLabelStop.Image = (System.Drawing.Image)AppInfo.AccountIcons.cancel;
            ToolStripStatusLabelStop.IsLink = true;
            ToolStripStatusLabelStop.Name = "ToolStripStatusLabelStop";
            ToolStripStatusLabelStop.Size = new System.Drawing.Size(16, 29);
            ToolStripStatusLabelStop.ToolTipText = "中止";
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.ColumnCount = 1;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 0, 1);
            TableLayoutPanel1.Controls.Add(FlowLayoutPanel5, 0, 4);
            TableLayoutPanel1.Controls.Add(FlowLayoutPanel4, 0, 3);
            TableLayoutPanel1.Controls.Add(FlowLayoutPanel3, 0, 2);
            TableLayoutPanel1.Controls.Add(FlowLayoutPanel1, 0, 0);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            TableLayoutPanel1.Margin = new Padding(2, 2, 2, 2);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 5;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 44f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            TableLayoutPanel1.Size = new System.Drawing.Size(584, 260);
            TableLayoutPanel1.TabIndex = 21;
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.ColumnCount = 4;
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            TableLayoutPanel2.Controls.Add(CheckBoxFrom, 0, 0);
            TableLayoutPanel2.Controls.Add(CheckBoxTo, 1, 0);
            TableLayoutPanel2.Controls.Add(CheckBoxRecipients, 0, 2);
            TableLayoutPanel2.Controls.Add(CheckBoxCC, 2, 0);
            TableLayoutPanel2.Controls.Add(CheckBoxReceivedTime, 3, 1);
            TableLayoutPanel2.Controls.Add(CheckBoxSubject, 0, 1);
            TableLayoutPanel2.Controls.Add(CheckBoxAttatchments, 2, 1);
            TableLayoutPanel2.Controls.Add(CheckBoxBCC, 3, 0);
            TableLayoutPanel2.Controls.Add(CheckBoxBody, 1, 1);
            TableLayoutPanel2.Dock = DockStyle.Fill;
            TableLayoutPanel2.Location = new System.Drawing.Point(2, 36);
            TableLayoutPanel2.Margin = new Padding(2, 2, 2, 2);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.RowCount = 3;
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334f));
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334f));
            TableLayoutPanel2.Size = new System.Drawing.Size(580, 104);
            TableLayoutPanel2.TabIndex = 23;
            // 
            // CheckBoxFrom
            // 
            CheckBoxFrom.Anchor = AnchorStyles.Left;
            CheckBoxFrom.AutoSize = true;
            CheckBoxFrom.Checked = true;
            CheckBoxFrom.CheckState = CheckState.Checked;
            CheckBoxFrom.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxFrom.Location = new System.Drawing.Point(1, 4);
            CheckBoxFrom.Margin = new Padding(1, 1, 1, 1);
            CheckBoxFrom.Name = "CheckBoxFrom";
            CheckBoxFrom.Size = new System.Drawing.Size(83, 26);
            CheckBoxFrom.TabIndex = 2;
            CheckBoxFrom.Text = "From";
            CheckBoxFrom.UseVisualStyleBackColor = true;
            // 
            // CheckBoxTo
            // 
            CheckBoxTo.Anchor = AnchorStyles.Left;
            CheckBoxTo.AutoSize = true;
            CheckBoxTo.Checked = true;
            CheckBoxTo.CheckState = CheckState.Checked;
            CheckBoxTo.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxTo.Location = new System.Drawing.Point(146, 4);
            CheckBoxTo.Margin = new Padding(1, 1, 1, 1);
            CheckBoxTo.Name = "CheckBoxTo";
            CheckBoxTo.Size = new System.Drawing.Size(56, 26);
            CheckBoxTo.TabIndex = 2;
            CheckBoxTo.Text = "To";
            CheckBoxTo.UseVisualStyleBackColor = true;
            // 
            // CheckBoxRecipients
            // 
            CheckBoxRecipients.Anchor = AnchorStyles.Left;
            CheckBoxRecipients.AutoSize = true;
            CheckBoxRecipients.Checked = true;
            CheckBoxRecipients.CheckState = CheckState.Checked;
            CheckBoxRecipients.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxRecipients.Location = new System.Drawing.Point(1, 73);
            CheckBoxRecipients.Margin = new Padding(1, 1, 1, 1);
            CheckBoxRecipients.Name = "CheckBoxRecipients";
            CheckBoxRecipients.Size = new System.Drawing.Size(117, 26);
            CheckBoxRecipients.TabIndex = 8;
            CheckBoxRecipients.Text = "Recipients";
            CheckBoxRecipients.UseVisualStyleBackColor = true;
            // 
            // CheckBoxCC
            // 
            CheckBoxCC.Anchor = AnchorStyles.Left;
            CheckBoxCC.AutoSize = true;
            CheckBoxCC.Checked = true;
            CheckBoxCC.CheckState = CheckState.Checked;
            CheckBoxCC.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxCC.Location = new System.Drawing.Point(291, 4);
            CheckBoxCC.Margin = new Padding(1, 1, 1, 1);
            CheckBoxCC.Name = "CheckBoxCC";
            CheckBoxCC.Size = new System.Drawing.Size(54, 26);
            CheckBoxCC.TabIndex = 2;
            CheckBoxCC.Text = "CC";
            CheckBoxCC.UseVisualStyleBackColor = true;
            // 
            // CheckBoxReceivedTime
            // 
            CheckBoxReceivedTime.Anchor = AnchorStyles.Left;
            CheckBoxReceivedTime.AutoSize = true;
            CheckBoxReceivedTime.Checked = true;
            CheckBoxReceivedTime.CheckState = CheckState.Checked;
            CheckBoxReceivedTime.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxReceivedTime.Location = new System.Drawing.Point(436, 38);
            CheckBoxReceivedTime.Margin = new Padding(1, 1, 1, 1);
            CheckBoxReceivedTime.Name = "CheckBoxReceivedTime";
            CheckBoxReceivedTime.Size = new System.Drawing.Size(100, 26);
            CheckBoxReceivedTime.TabIndex = 2;
            CheckBoxReceivedTime.Text = "送信日時";
            CheckBoxReceivedTime.UseVisualStyleBackColor = true;
            // 
            // CheckBoxSubject
            // 
            CheckBoxSubject.Anchor = AnchorStyles.Left;
            CheckBoxSubject.AutoSize = true;
            CheckBoxSubject.Checked = true;
            CheckBoxSubject.CheckState = CheckState.Checked;
            CheckBoxSubject.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxSubject.Location = new System.Drawing.Point(1, 38);
            CheckBoxSubject.Margin = new Padding(1, 1, 1, 1);
            CheckBoxSubject.Name = "CheckBoxSubject";
            CheckBoxSubject.Size = new System.Drawing.Size(107, 26);
            CheckBoxSubject.TabIndex = 2;
            CheckBoxSubject.Text = "Subject";
            CheckBoxSubject.UseVisualStyleBackColor = true;
            // 
            // CheckBoxAttatchments
            // 
            CheckBoxAttatchments.Anchor = AnchorStyles.Left;
            CheckBoxAttatchments.AutoSize = true;
            CheckBoxAttatchments.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxAttatchments.Location = new System.Drawing.Point(291, 38);
            CheckBoxAttatchments.Margin = new Padding(1, 1, 1, 1);
            CheckBoxAttatchments.Name = "CheckBoxAttatchments";
            CheckBoxAttatchments.Size = new System.Drawing.Size(130, 26);
            CheckBoxAttatchments.TabIndex = 2;
            CheckBoxAttatchments.Text = "Attachments";
            CheckBoxAttatchments.UseVisualStyleBackColor = true;
            // 
            // CheckBoxBCC
            // 
            CheckBoxBCC.Anchor = AnchorStyles.Left;
            CheckBoxBCC.AutoSize = true;
            CheckBoxBCC.Checked = true;
            CheckBoxBCC.CheckState = CheckState.Checked;
            CheckBoxBCC.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxBCC.Location = new System.Drawing.Point(436, 4);
            CheckBoxBCC.Margin = new Padding(1, 1, 1, 1);
            CheckBoxBCC.Name = "CheckBoxBCC";
            CheckBoxBCC.Size = new System.Drawing.Size(65, 26);
            CheckBoxBCC.TabIndex = 2;
            CheckBoxBCC.Text = "BCC";
            CheckBoxBCC.UseVisualStyleBackColor = true;
            // 
            // CheckBoxBody
            // 
            CheckBoxBody.Anchor = AnchorStyles.Left;
            CheckBoxBody.AutoSize = true;
            CheckBoxBody.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            CheckBoxBody.Location = new System.Drawing.Point(146, 38);
            CheckBoxBody.Margin = new Padding(1, 1, 1, 1);
            CheckBoxBody.Name = "CheckBoxBody";
            CheckBoxBody.Size = new System.Drawing.Size(66, 26);
            CheckBoxBody.TabIndex = 2;
            CheckBoxBody.Text = "本文";
            CheckBoxBody.UseVisualStyleBackColor = true;
            // 
            // FlowLayoutPanel5
            // 
            FlowLayoutPanel5.Controls.Add(LabelProcess);
            FlowLayoutPanel5.Dock = DockStyle.Fill;
            FlowLayoutPanel5.Location = new System.Drawing.Point(2, 228);
            FlowLayoutPanel5.Margin = new Padding(2, 2, 2, 2);
            FlowLayoutPanel5.Name = "FlowLayoutPanel5";
            FlowLayoutPanel5.Size = new System.Drawing.Size(580, 30);
            FlowLayoutPanel5.TabIndex = 4;
            // 
            // FlowLayoutPanel4
            // 
            FlowLayoutPanel4.Controls.Add(Label1);
            FlowLayoutPanel4.Controls.Add(TextBoxFolderName);
            FlowLayoutPanel4.Controls.Add(ButtonImport);
            FlowLayoutPanel4.Controls.Add(ButtonStop);
            FlowLayoutPanel4.Dock = DockStyle.Fill;
            FlowLayoutPanel4.Location = new System.Drawing.Point(2, 184);
            FlowLayoutPanel4.Margin = new Padding(2, 2, 2, 2);
            FlowLayoutPanel4.Name = "FlowLayoutPanel4";
            FlowLayoutPanel4.Size = new System.Drawing.Size(580, 40);
            FlowLayoutPanel4.TabIndex = 3;
            // 
            // FlowLayoutPanel3
            // 
            FlowLayoutPanel3.Controls.Add(ButtonSelectExcelFileSavePath);
            FlowLayoutPanel3.Controls.Add(TextBoxExcelFileSavePath);
            FlowLayoutPanel3.Dock = DockStyle.Fill;
            FlowLayoutPanel3.Location = new System.Drawing.Point(2, 144);
            FlowLayoutPanel3.Margin = new Padding(2, 2, 2, 2);
            FlowLayoutPanel3.Name = "FlowLayoutPanel3";
            FlowLayoutPanel3.Size = new System.Drawing.Size(580, 36);
            FlowLayoutPanel3.TabIndex = 2;
            // 
            // FlowLayoutPanel1
            // 
            FlowLayoutPanel1.Controls.Add(ButtonSelectPSTFilePath);
            FlowLayoutPanel1.Controls.Add(TextBoxPSTFilePath);
            FlowLayoutPanel1.Controls.Add(LinkLabel1);
            FlowLayoutPanel1.Dock = DockStyle.Fill;
            FlowLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            FlowLayoutPanel1.Margin = new Padding(2, 2, 2, 2);
            FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            FlowLayoutPanel1.Size = new System.Drawing.Size(580, 30);
            FlowLayoutPanel1.TabIndex = 0;
            // 
            // LinkLabel1
            // 
            LinkLabel1.AutoSize = true;
            LinkLabel1.Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            LinkLabel1.Location = new System.Drawing.Point(490, 0);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new System.Drawing.Size(58, 22);
            LinkLabel1.TabIndex = 2;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "ヘルプ";
            // 
            // FormReadPST
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(120f, 120f);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoSize = true;
            CancelButton = ButtonStop;
            ClientSize = new System.Drawing.Size(590, 300);
            Controls.Add(TableLayoutPanel1);
            Controls.Add(StatusStrip1);
            Font = new System.Drawing.Font("ＭＳ Ｐ明朝", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(128));
            Margin = new Padding(1, 1, 1, 1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormReadPST";
            Padding = new Padding(3, 3, 3, 3);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PSTインポート(RENEWAL)";
            TopMost = true;
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel2.PerformLayout();
            FlowLayoutPanel5.ResumeLayout(false);
            FlowLayoutPanel5.PerformLayout();
            FlowLayoutPanel4.ResumeLayout(false);
            FlowLayoutPanel4.PerformLayout();
            FlowLayoutPanel3.ResumeLayout(false);
            FlowLayoutPanel3.PerformLayout();
            FlowLayoutPanel1.ResumeLayout(false);
            FlowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Plain auto-properties: the button handlers are attached to the instances created in
        /// InitializeComponent, so assigning a new control here later leaves it without a Click
        /// handler.
        /// </summary>
        internal virtual OpenFileDialog OpenFileDialog1 { get; set; }
        internal virtual Button ButtonSelectPSTFilePath { get; set; }
        internal virtual TextBox TextBoxPSTFilePath { get; set; }
        internal virtual Button ButtonImport { get; set; }
        internal virtual Label Label1 { get; set; }
        internal virtual TextBox TextBoxFolderName { get; set; }
        internal virtual Button ButtonStop { get; set; }
        internal virtual Label LabelProcess { get; set; }
        internal virtual Button ButtonSelectExcelFileSavePath { get; set; }
        internal virtual TextBox TextBoxExcelFileSavePath { get; set; }
        /// <summary>
        /// Backing field for the save dialog; unlike the other withEvents fields, its setter
        /// attaches no event handler.
        /// </summary>
        private SaveFileDialog withEventsField_SaveFileDialog1;
        internal virtual SaveFileDialog GetSaveFileDialog1()
        {
            return withEventsField_SaveFileDialog1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetSaveFileDialog1(SaveFileDialog value)
        {
            withEventsField_SaveFileDialog1 = value;
        }

        internal virtual StatusStrip StatusStrip1 { get; set; }
        internal virtual ToolStripProgressBar ProgressBarItems { get; set; }
        private ToolStripStatusLabel withEventsField_ToolStripStatusLabelStop;
        /// <summary>
        /// Detaching from the old label before attaching to the new one keeps exactly one Click
        /// subscription, even when the property is reassigned; Synchronized locks on the form
        /// instance.
        /// </summary>
        internal virtual ToolStripStatusLabel ToolStripStatusLabelStop
        {
            get
            {
                return withEventsField_ToolStripStatusLabelStop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (withEventsField_ToolStripStatusLabelStop != null)
                {
                    withEventsField_ToolStripStatusLabelStop.Click -= ToolStripStatusLabelStop_Click;
                }

                withEventsField_ToolStripStatusLabelStop = value;
                if (withEventsField_ToolStripStatusLabelStop != null)
                {
                    withEventsField_ToolStripStatusLabelStop.Click += ToolStripStatusLabelStop_Click;
                }
            }
        }

        internal virtual TableLayoutPanel TableLayoutPanel1 { get; set; }
        internal virtual TableLayoutPanel TableLayoutPanel2 { get; set; }
        internal virtual CheckBox CheckBoxFrom { get; set; }
        internal virtual CheckBox CheckBoxTo { get; set; }
        internal virtual CheckBox CheckBoxRecipients { get; set; }
        internal virtual CheckBox CheckBoxCC { get; set; }
        internal virtual CheckBox CheckBoxReceivedTime { get; set; }
        internal virtual CheckBox CheckBoxSubject { get; set; }
        internal virtual CheckBox CheckBoxAttatchments { get; set; }
        internal virtual CheckBox CheckBoxBCC { get; set; }
        internal virtual CheckBox CheckBoxBody { get; set; }
        internal virtual FlowLayoutPanel FlowLayoutPanel5 { get; set; }
        internal virtual FlowLayoutPanel FlowLayoutPanel4 { get; set; }
        internal virtual FlowLayoutPanel FlowLayoutPanel3 { get; set; }
        internal virtual FlowLayoutPanel FlowLayoutPanel1 { get; set; }
        private LinkLabel withEventsField_LinkLabel1;
        /// <summary>
        /// Same swap pattern as ToolStripStatusLabelStop, for LinkClicked.
        /// </summary>
        internal virtual LinkLabel LinkLabel1
        {
            get
            {
                return withEventsField_LinkLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler handler = this.LinkLabel1_LinkClicked;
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

        /// <summary>
        /// Counts every item in every collected folder, non-mail items included; it sets only the
        /// progress bar maximum.
        /// </summary>
        long fileCountall;   //アウトルック全メール件数
        /// <summary>
        /// Counts only MailItems written so far; it drives both the progress value and the target
        /// row.
        /// </summary>
        long fileCount;    //総メール件数
        long fileCount2;   //作業用メール件数
        /// <summary>
        /// Snapshot of the checkbox states taken when the import starts, so ticking a box
        /// mid-import does not change the columns.
        /// </summary>
        PSTOutputOpinions OutputOpinions;
        /// <summary>
        /// Sheet created by ButtonImport_Click; WriteMailRow writes into it, so it must exist
        /// before any row is written.
        /// </summary>
        Worksheet wstemp;
        string WstempName;

        /// <summary>
        /// PSTファイルのメールを新しいシートに取り込む
        /// </summary>
        private void ButtonImport_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing file stops the import here with the path shown in the message, before
                // Outlook or Excel is touched.
                if (!System.IO.File.Exists(TextBoxPSTFilePath.Text))
                {
                    Interaction.MsgBox(string.Format(AppInfo.AccountIcons.Common_DOC_FIND_ERROR, TextBoxPSTFilePath.Text), MsgBoxStyle.Critical, AppInfo.AccountIcons.AppTitle);
                    return;
                }
                OutputOpinions = new PSTOutputOpinions();
                OutputOpinions.needSenderEmailAddress = CheckBoxFrom.Checked;
                OutputOpinions.needTo = CheckBoxTo.Checked;
                OutputOpinions.needCC = CheckBoxCC.Checked;
                OutputOpinions.needBCC = CheckBoxBCC.Checked;
                OutputOpinions.needSubject = CheckBoxSubject.Checked;
                OutputOpinions.needBody = CheckBoxBody.Checked;
                OutputOpinions.needAttachments = CheckBoxAttatchments.Checked;
                OutputOpinions.needReceivedTime = CheckBoxReceivedTime.Checked;
                OutputOpinions.needRecipients = CheckBoxRecipients.Checked;
                // Clears a cancellation left over from an earlier run; without this, a second
                // import would stop at its first item.
                Common.IsCanceled = false;

                var outlookApp = new NetOffice.OutlookApi.Application();
                NameSpace session = outlookApp.GetNamespace("MAPI");
                // Outlook collections are 1-based, so Stores[Count] is the store at the last
                // index, which the code takes to be the PST just added.
                session.AddStore(TextBoxPSTFilePath.Text);
                MAPIFolder root = session.Stores[session.Stores.Count].GetRootFolder();
                var folders = new System.Collections.Generic.List<MAPIFolder>();
                CollectFolders(root, folders);
                // Example: folders holding 10, 0 and 5 items give a total of 15, which becomes the
                // progress maximum.
                fileCountall = 0;
                foreach (MAPIFolder folder in folders)
                {
                    fileCountall += folder.Items.Count;
                }

                // Worksheets.Add inserts the sheet into the active workbook, so a workbook must be
                // open; a sheet name Excel rejects, such as a name already in use, throws and is
                // reported by the catch below.
                wstemp = Common.ExcelApp.ActiveWorkbook.Worksheets.Add();
                WstempName = System.IO.Path.GetFileNameWithoutExtension(TextBoxPSTFilePath.Text);
                wstemp.Name = WstempName;
                var titles = new System.Collections.Generic.List<string>();
                // This order must match the order of the value checks in WriteMailRow, or the
                // values land under the wrong headers. The header text is each checkbox's Text.
                foreach (CheckBox box in new CheckBox[] { CheckBoxFrom, CheckBoxTo, CheckBoxCC, CheckBoxBCC, CheckBoxRecipients, CheckBoxSubject, CheckBoxBody, CheckBoxAttatchments, CheckBoxReceivedTime })
                {
                    if (box.Checked)
                    {
                        titles.Add(box.Text);
                    }
                }
                for (int i = 0; i < titles.Count; i++)
                {
                    wstemp.Cells[1, i + 1].Value = titles[i];
                }

                // Math.Max keeps the maximum at 1 or more when the PST is empty. Because fileCount
                // counts only mail, the Value set below never exceeds this total.
                ProgressBarItems.Maximum = (int)Math.Max(1, fileCountall);
                ProgressBarItems.Value = 0;
                fileCount = 0;
                foreach (MAPIFolder folder in folders)
                {
                    foreach (object item in folder.Items)
                    {
                        // DoEvents lets the Stop button, the Escape key or the status label run
                        // their handlers during the loop. On cancel, the method returns with the
                        // rows already written and leaves the sheet unselected.
                        System.Windows.Forms.Application.DoEvents();
                        if (Common.IsCanceled)
                        {
                            return;
                        }
                        // Non-mail items such as meeting requests fail the cast and are skipped
                        // without using up a row.
                        MailItem mail = item as MailItem;
                        if (mail == null)
                        {
                            continue;
                        }
                        // Row 1 holds the headers, so the n-th mail goes to row n+1; the first
                        // mail is written to row 2.
                        fileCount++;
                        WriteMailRow(mail, session, (int)fileCount + 1);
                        ProgressBarItems.Value = (int)fileCount;
                    }
                }
                wstemp.Select();
            }
            catch (Exception ex)
            {
                // Any COM or Excel failure aborts the rest of the import; rows written before the
                // failure stay in the sheet.
                Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.AppTitle);
            }
        }

        /// <summary>
        /// Depth-first, parent before its children, so the root folder comes first and every
        /// subfolder at any depth is included.
        /// </summary>
        private void CollectFolders(MAPIFolder folder, System.Collections.Generic.List<MAPIFolder> folders)
        {
            folders.Add(folder);
            foreach (MAPIFolder child in folder.Folders)
            {
                CollectFolders(child, folders);
            }
        }

        private void WriteMailRow(MailItem mail, NameSpace session, int row)
        {
            // Every field is read from the mail whether or not its column is ticked; only the
            // selection below depends on OutputOpinions.
            ExtractMailItem extract = new ExtractMailItem();
            extract.FromAddress = GetSenderSmtpAddress(mail, session);
            extract.ToAddress = mail.To;
            extract.CCAddress = mail.CC;
            extract.BCCAddress = mail.BCC;
            extract.Subject = mail.Subject;
            extract.Body = mail.Body;
            extract.Attachments = GetAttachmentNames(mail);
            // Fixed pattern, year first with a 24-hour clock, so the text does not depend on the
            // user's locale.
            extract.ReceivedTime = mail.ReceivedTime.ToString("yyyy/MM/dd HH:mm:ss");
            foreach (Recipient recipient in mail.Recipients)
            {
                extract.RecipientNames.Add(recipient.Name);
                extract.RecipientAddresses.Add(recipient.Address);
            }
            // Values are appended in the same order as the headers built in ButtonImport_Click.
            // Column i+1 pairs with header i only while both lists skip the same unticked boxes.
            var values = new System.Collections.Generic.List<string>();
            if (OutputOpinions.needSenderEmailAddress) values.Add(extract.FromAddress);
            if (OutputOpinions.needTo) values.Add(extract.ToAddress);
            if (OutputOpinions.needCC) values.Add(extract.CCAddress);
            if (OutputOpinions.needBCC) values.Add(extract.BCCAddress);
            // The Recipients column holds the recipient addresses joined by
            // Common.MAIL_ADDRESS_SPLIT.
            if (OutputOpinions.needRecipients) values.Add(string.Join(Common.MAIL_ADDRESS_SPLIT, extract.RecipientAddresses));
            if (OutputOpinions.needSubject) values.Add(extract.Subject);
            if (OutputOpinions.needBody) values.Add(extract.Body);
            if (OutputOpinions.needAttachments) values.Add(extract.Attachments);
            if (OutputOpinions.needReceivedTime) values.Add(extract.ReceivedTime);
            for (int i = 0; i < values.Count; i++)
            {
                wstemp.Cells[row, i + 1].Value = values[i];
            }
        }

        /// <summary>
        /// Returns an SMTP-style sender address: for the matched sender type it resolves the
        /// Exchange user, otherwise it strips a fixed prefix from the raw address.
        /// </summary>
        private string GetSenderSmtpAddress(MailItem mail, NameSpace session)
        {
            string address;
            // The sender type is lowercased first, so the comparison ignores the case Outlook
            // reports it in.
            if (mail.SenderEmailType.ToLower() == "<exchange-sender-type>")
            {
                Recipient recipient = session.CreateRecipient(mail.SenderEmailAddress);
                ExchangeUser exchangeUser = recipient.AddressEntry.GetExchangeUser();
                // When the entry is not an Exchange user, the raw SenderEmailAddress is returned
                // unchanged.
                address = exchangeUser != null ? exchangeUser.PrimarySmtpAddress : mail.SenderEmailAddress;
            }
            else
            {
                // Replace removes every occurrence of the prefix, not only a leading one.
                address = mail.SenderEmailAddress.Replace("<sender-address-prefix>", "");
            }

            return address;
        }

        /// <summary>
        /// Joins attachment file names with a separator; a mail with no attachments yields an empty
        /// string. Example: two attachments a.txt and b.pdf give "a.txt", the separator, then
        /// "b.pdf".
        /// </summary>
        private string GetAttachmentNames(MailItem mail)
        {
            string names = "";
            // Attachments is 1-based, hence the loop from 1 through Count inclusive.
            int count = mail.Attachments.Count;
            for (int i = 1; i <= count; i++)
            {
                if (names == "")
                {
                    names += mail.Attachments[i].FileName;
                }
                else
                {
                    names = names + "<attachment-separator>" + mail.Attachments[i].FileName;
                }
            }

            return names;
        }

        /// <summary>
        /// Late-bound lookup of a child by its name property. The match is case-sensitive; the
        /// first match wins, and null comes back when none matches.
        /// </summary>
        private object FindChildByName(object parent, string name)
        {
            IEnumerable children = (IEnumerable)NewLateBinding.LateGet(parent, null, "<child-collection-property>", new object[0], null, null, null);
            foreach (object child in children)
            {
                if (NewLateBinding.LateGet(child, null, "<name-property>", new object[0], null, null, null).ToString().Equals(name, StringComparison.InvariantCulture))
                {
                    return child;
                }
            }

            return null;
        }

        /// <summary>
        /// Shows a PST picker and copies the chosen path into TextBoxPSTFilePath; a cancelled
        /// dialog leaves the text box unchanged.
        /// </summary>
        private void ButtonSelectPSTFilePath_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Title = "<pst-dialog-title>";
                dialog.FileName = "";
                dialog.Filter = "PST (*.pst)|*.pst|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 opens the dialog on the all-files filter rather
                // than on *.pst.
                dialog.FilterIndex = 2;
                dialog.RestoreDirectory = true;
                dialog.Multiselect = false;
                dialog.ShowHelp = true;
                dialog.ShowReadOnly = true;
                dialog.ReadOnlyChecked = true;
                dialog.InitialDirectory = "<initial-directory>";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    TextBoxPSTFilePath.Text = dialog.FileName;
                }

                dialog.Dispose();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.AppTitle);
            }
        }

        /// <summary>
        /// Only raises the flag; the import loop notices it at its next item.
        /// </summary>
        private void ButtonStop_Click(object sender, EventArgs e)
        {
            Common.IsCanceled = true;
        }

        /// <summary>
        /// Releases the COM reference and swallows any failure, then forces a garbage collection in
        /// every case.
        /// </summary>
        private void ReleaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception)
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Walks a folder path by name through late binding and returns null on a missing segment
        /// or any exception. Example: segments A, B, C resolve A at session level, then B among A's
        /// folders, then C among B's.
        /// </summary>
        private object GetFolderByPath(string folderPath, object application)
        {
            string separator = "<path-separator>";
            try
            {
                // When the path starts with the prefix, the first two characters are removed so
                // that splitting does not give a leading empty segment.
                if (folderPath.StartsWith("<path-prefix>"))
                {
                    folderPath = folderPath.Remove(0, 2);
                }

                // Split treats each character of separator as a delimiter.
                string[] folderNames = folderPath.Split(separator.ToCharArray());
                object session = NewLateBinding.LateGet(application, null, "<session-property>", new object[0], null, null, null);
                object folder = NewLateBinding.LateGet(session, null, "<folders-property>", new object[] { folderNames[0] }, null, null, null);
                if (folder != null)
                {
                    // The walk starts at index 1 because segment 0 was already resolved at session
                    // level; GetUpperBound(0) is the last index.
                    for (int i = 1; i <= folderNames.GetUpperBound(0); i++)
                    {
                        object subFolders = NewLateBinding.LateGet(folder, null, "<folders-property>", new object[0], null, null, null);
                        folder = NewLateBinding.LateIndexGet(subFolders, new object[] { folderNames[i] }, null);
                        if (folder == null)
                        {
                            return null;
                        }
                    }
                }

                return folder;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sets the same cancellation flag as the Stop button.
        /// </summary>
        private void FormReadPST_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Common.IsCanceled = true;
            }
        }

        /// <summary>
        /// Clicking the status-strip cancel icon sets the same cancellation flag.
        /// </summary>
        private void ToolStripStatusLabelStop_Click(object sender, EventArgs e)
        {
            Common.IsCanceled = true;
        }

        /// <summary>
        /// Opens the help page; a failure to start is reported through Common.ShowMessage instead
        /// of being thrown.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // using disposes the returned Process object right away; the started browser keeps
                // running.
                using (Process.Start("https://help.example/pst-import"))
                {
                }
            }
            catch (Exception ex)
            {
                Common.ShowMessage("", ex, true);
            }
        }
    }
}
