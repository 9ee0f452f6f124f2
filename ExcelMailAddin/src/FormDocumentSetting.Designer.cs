using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Collections.Generic;

namespace ExcelMailAddin
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class FormDocumentSetting : System.Windows.Forms.Form
	{

		#region "Windows Form Designer generated code "
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ListViewDocuments = new System.Windows.Forms.ListView();
			this.SetColumnHeaderSectionName(new System.Windows.Forms.ColumnHeader());
			this.SetColumnHeaderType(new System.Windows.Forms.ColumnHeader());
			this.SetColumnHeaderName(new System.Windows.Forms.ColumnHeader());
			this.ButtonAddDocument = new System.Windows.Forms.Button();
			this.ButtonDeleteDocument = new System.Windows.Forms.Button();
			this.TextBoxSectionName = new System.Windows.Forms.TextBox();
			this.TextBoxListViewIndex = new System.Windows.Forms.TextBox();
			this.ButtonSelectDocumentFile = new System.Windows.Forms.Button();
			this.RadioButtonTypeURL = new System.Windows.Forms.RadioButton();
			this.RadioButtonTypeFile = new System.Windows.Forms.RadioButton();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.TextBoxFileURL = new System.Windows.Forms.TextBox();
			this.TextBoxDocumentName = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.LabelDocumentName = new System.Windows.Forms.Label();
			this.LabelURL = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.SetToolTipHelp(new System.Windows.Forms.ToolTip(this.components));
			this.SetOpenFileDialogDocument(new System.Windows.Forms.OpenFileDialog());
			this.SplitContainerSettings = new System.Windows.Forms.SplitContainer();
			this.TableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
			this.FlowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.FlowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
			this.FlowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.FlowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.FlowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize) SplitContainerSettings).BeginInit();
			SplitContainerSettings.Panel1.SuspendLayout();
			SplitContainerSettings.Panel2.SuspendLayout();
			SplitContainerSettings.SuspendLayout();
			TableLayoutPanel9.SuspendLayout();
			FlowLayoutPanel14.SuspendLayout();
			TableLayoutPanel1.SuspendLayout();
			FlowLayoutPanel5.SuspendLayout();
			FlowLayoutPanel4.SuspendLayout();
			FlowLayoutPanel3.SuspendLayout();
			FlowLayoutPanel2.SuspendLayout();
			FlowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			//ListViewDocuments
			//
			this.ListViewDocuments.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.ListViewDocuments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.GetColumnHeaderSectionName(), this.GetColumnHeaderType(), this.GetColumnHeaderName()});
			this.ListViewDocuments.Dock = DockStyle.Fill;
			this.ListViewDocuments.FullRowSelect = true;
			this.ListViewDocuments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ListViewDocuments.HideSelection = false;
			this.ListViewDocuments.Location = new System.Drawing.Point(2, 40);
			this.ListViewDocuments.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ListViewDocuments.MultiSelect = false;
			this.ListViewDocuments.Name = "ListViewDocuments";
			this.ListViewDocuments.Size = new System.Drawing.Size(236, 293);
			this.ListViewDocuments.TabIndex = 0;
			this.ListViewDocuments.UseCompatibleStateImageBehavior = false;
			this.ListViewDocuments.View = System.Windows.Forms.View.Details;
			//
			//ColumnHeaderSectionName
			//
			this.GetColumnHeaderSectionName().Width = 0;
			//
			//ColumnHeaderType
			//
			this.GetColumnHeaderType().Text = "Name";
			this.GetColumnHeaderType().Width = 103;
			//
			//ColumnHeaderName
			//
			this.GetColumnHeaderName().Text = "ColumnHeader3";
			this.GetColumnHeaderName().Width = 117;
			//
			//ButtonAddDocument
			//
			this.ButtonAddDocument.Image = (System.Drawing.Image) AppInfo.AccountIcons.GetAddImage();
			this.ButtonAddDocument.Location = new System.Drawing.Point(31, 2);
			this.ButtonAddDocument.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ButtonAddDocument.MinimumSize = new System.Drawing.Size(25, 25);
			this.ButtonAddDocument.Name = "ButtonAddDocument";
			this.ButtonAddDocument.Size = new System.Drawing.Size(25, 25);
			this.ButtonAddDocument.TabIndex = 1;
			this.ButtonAddDocument.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.GetToolTipHelp().SetToolTip(this.ButtonAddDocument, "Add");
			this.ButtonAddDocument.UseVisualStyleBackColor = true;
			//
			//ButtonDeleteDocument
			//
			this.ButtonDeleteDocument.Image = (System.Drawing.Image) AppInfo.AccountIcons.GetDeleteImage();
			this.ButtonDeleteDocument.Location = new System.Drawing.Point(2, 2);
			this.ButtonDeleteDocument.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ButtonDeleteDocument.MinimumSize = new System.Drawing.Size(25, 25);
			this.ButtonDeleteDocument.Name = "ButtonDeleteDocument";
			this.ButtonDeleteDocument.Size = new System.Drawing.Size(25, 25);
			this.ButtonDeleteDocument.TabIndex = 2;
			this.ButtonDeleteDocument.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.GetToolTipHelp().SetToolTip(this.ButtonDeleteDocument, "Delete");
			this.ButtonDeleteDocument.UseVisualStyleBackColor = true;
			//
			//TextBoxSectionName
			//
			this.TextBoxSectionName.Location = new System.Drawing.Point(101, 2);
			this.TextBoxSectionName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.TextBoxSectionName.Name = "TextBoxSectionName";
			this.TextBoxSectionName.Size = new System.Drawing.Size(74, 27);
			this.TextBoxSectionName.TabIndex = 21;
			this.TextBoxSectionName.Visible = false;
			//
			//TextBoxListViewIndex
			//
			this.TextBoxListViewIndex.Location = new System.Drawing.Point(179, 2);
			this.TextBoxListViewIndex.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.TextBoxListViewIndex.Name = "TextBoxListViewIndex";
			this.TextBoxListViewIndex.Size = new System.Drawing.Size(74, 27);
			this.TextBoxListViewIndex.TabIndex = 20;
			this.TextBoxListViewIndex.Visible = false;
			//
			//ButtonSelectDocumentFile
			//
			this.ButtonSelectDocumentFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ButtonSelectDocumentFile.AutoSize = true;
			this.ButtonSelectDocumentFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ButtonSelectDocumentFile.Location = new System.Drawing.Point(308, 2);
			this.ButtonSelectDocumentFile.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ButtonSelectDocumentFile.Name = "ButtonSelectDocumentFile";
			this.ButtonSelectDocumentFile.Size = new System.Drawing.Size(91, 29);
			this.ButtonSelectDocumentFile.TabIndex = 7;
			this.ButtonSelectDocumentFile.Text = "ファイル選択";
			this.ButtonSelectDocumentFile.UseVisualStyleBackColor = true;
			//
			//RadioButtonTypeURL
			//
			this.RadioButtonTypeURL.AutoSize = true;
			this.RadioButtonTypeURL.Location = new System.Drawing.Point(182, 2);
			this.RadioButtonTypeURL.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.RadioButtonTypeURL.Name = "RadioButtonTypeURL";
			this.RadioButtonTypeURL.Size = new System.Drawing.Size(143, 23);
			this.RadioButtonTypeURL.TabIndex = 2;
			this.RadioButtonTypeURL.Text = "URLまたはコマンド";
			this.RadioButtonTypeURL.UseVisualStyleBackColor = true;
			//
			//RadioButtonTypeFile
			//
			this.RadioButtonTypeFile.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.RadioButtonTypeFile.AutoSize = true;
			this.RadioButtonTypeFile.Checked = true;
			this.RadioButtonTypeFile.Location = new System.Drawing.Point(60, 2);
			this.RadioButtonTypeFile.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.RadioButtonTypeFile.Name = "RadioButtonTypeFile";
			this.RadioButtonTypeFile.Size = new System.Drawing.Size(118, 23);
			this.RadioButtonTypeFile.TabIndex = 1;
			this.RadioButtonTypeFile.TabStop = true;
			this.RadioButtonTypeFile.Text = "ファイルを指定";
			this.RadioButtonTypeFile.UseVisualStyleBackColor = true;
			//
			//ButtonOK
			//
			this.ButtonOK.AutoSize = true;
			this.ButtonOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ButtonOK.Location = new System.Drawing.Point(361, 2);
			this.ButtonOK.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(64, 29);
			this.ButtonOK.TabIndex = 5;
			this.ButtonOK.Text = "OK";
			this.GetToolTipHelp().SetToolTip(this.ButtonOK, "登録されているドキュメントの内容を上書き保存します");
			this.ButtonOK.UseVisualStyleBackColor = true;
			//
			//ButtonCancel
			//
			this.ButtonCancel.AutoSize = true;
			this.ButtonCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ButtonCancel.Location = new System.Drawing.Point(257, 2);
			this.ButtonCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(100, 29);
			this.ButtonCancel.TabIndex = 6;
			this.ButtonCancel.Text = "キャンセル";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			//
			//TextBoxFileURL
			//
			this.TextBoxFileURL.Location = new System.Drawing.Point(96, 2);
			this.TextBoxFileURL.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.TextBoxFileURL.Name = "TextBoxFileURL";
			this.TextBoxFileURL.Size = new System.Drawing.Size(208, 27);
			this.TextBoxFileURL.TabIndex = 4;
			this.GetToolTipHelp().SetToolTip(this.TextBoxFileURL, "ドキュメントまたはコマンドのパスを指定してください");
			//
			//TextBoxDocumentName
			//
			this.TextBoxDocumentName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TextBoxDocumentName.BackColor = System.Drawing.SystemColors.Info;
			this.TextBoxDocumentName.Location = new System.Drawing.Point(110, 2);
			this.TextBoxDocumentName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.TextBoxDocumentName.Name = "TextBoxDocumentName";
			this.TextBoxDocumentName.Size = new System.Drawing.Size(283, 27);
			this.TextBoxDocumentName.TabIndex = 3;
			this.GetToolTipHelp().SetToolTip(this.TextBoxDocumentName, "「ドキュメントファイル」をクリックするとExcelで入力しているのと同じメニューが出てきます");
			//
			//Label2
			//
			this.Label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(2, 4);
			this.Label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(54, 19);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "登録方法：";
			//
			//LabelDocumentName
			//
			this.LabelDocumentName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelDocumentName.AutoSize = true;
			this.LabelDocumentName.Location = new System.Drawing.Point(2, 6);
			this.LabelDocumentName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDocumentName.Name = "LabelDocumentName";
			this.LabelDocumentName.Size = new System.Drawing.Size(104, 19);
			this.LabelDocumentName.TabIndex = 1;
			this.LabelDocumentName.Text = "ドキュメントファイル：";
			this.GetToolTipHelp().SetToolTip(this.LabelDocumentName, "メニューにドキュメントファイルを登録してください");
			//
			//LabelURL
			//
			this.LabelURL.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.LabelURL.AutoSize = true;
			this.LabelURL.Location = new System.Drawing.Point(2, 7);
			this.LabelURL.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelURL.Name = "LabelURL";
			this.LabelURL.Size = new System.Drawing.Size(90, 19);
			this.LabelURL.TabIndex = 1;
			this.LabelURL.Text = "ドキュメントの場所：";
			//
			//Label1
			//
			this.Label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(128));
			this.Label1.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(000), Convert.ToInt32(000), Convert.ToInt32(192));
			this.Label1.Location = new System.Drawing.Point(2, 2);
			this.Label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(110, 15);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "ドキュメント情報：";
			//
			//SplitContainerSettings
			//
			this.SplitContainerSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SplitContainerSettings.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.SplitContainerSettings.Location = new System.Drawing.Point(0, 0);
			this.SplitContainerSettings.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.SplitContainerSettings.Name = "SplitContainerSettings";
			//
			//SplitContainerSettings.Panel1
			//
			this.SplitContainerSettings.Panel1.BackColor = System.Drawing.SystemColors.Window;
			this.SplitContainerSettings.Panel1.Controls.Add(this.TableLayoutPanel9);
			this.SplitContainerSettings.Panel1MinSize = 240;
			//
			//SplitContainerSettings.Panel2
			//
			this.SplitContainerSettings.Panel2.Controls.Add(this.TableLayoutPanel1);
			this.SplitContainerSettings.Size = new System.Drawing.Size(676, 332);
			this.SplitContainerSettings.SplitterDistance = 240;
			this.SplitContainerSettings.SplitterWidth = 5;
			this.SplitContainerSettings.TabIndex = 4;
			//
			//TableLayoutPanel9
			//
			this.TableLayoutPanel9.ColumnCount = 1;
			this.TableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanel9.Controls.Add(this.ListViewDocuments, 0, 1);
			this.TableLayoutPanel9.Controls.Add(this.FlowLayoutPanel14, 0, 0);
			this.TableLayoutPanel9.Dock = DockStyle.Fill;
			this.TableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
			this.TableLayoutPanel9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.TableLayoutPanel9.Name = "TableLayoutPanel9";
			this.TableLayoutPanel9.RowCount = 2;
			this.TableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.TableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.TableLayoutPanel9.Size = new System.Drawing.Size(240, 332);
			this.TableLayoutPanel9.TabIndex = 4;
			//
			//FlowLayoutPanel14
			//
			this.FlowLayoutPanel14.Controls.Add(this.ButtonDeleteDocument);
			this.FlowLayoutPanel14.Controls.Add(this.ButtonAddDocument);
			this.FlowLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel14.Location = new System.Drawing.Point(2, 2);
			this.FlowLayoutPanel14.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.FlowLayoutPanel14.Name = "FlowLayoutPanel14";
			this.FlowLayoutPanel14.Size = new System.Drawing.Size(236, 34);
			this.FlowLayoutPanel14.TabIndex = 3;
			//
			//TableLayoutPanel1
			//
			this.TableLayoutPanel1.ColumnCount = 1;
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanel1.Controls.Add(this.FlowLayoutPanel5, 0, 4);
			this.TableLayoutPanel1.Controls.Add(this.FlowLayoutPanel4, 0, 3);
			this.TableLayoutPanel1.Controls.Add(this.FlowLayoutPanel3, 0, 2);
			this.TableLayoutPanel1.Controls.Add(this.FlowLayoutPanel2, 0, 1);
			this.TableLayoutPanel1.Controls.Add(this.FlowLayoutPanel1, 0, 0);
			this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 5;
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TableLayoutPanel1.Size = new System.Drawing.Size(431, 332);
			this.TableLayoutPanel1.TabIndex = 0;
			//
			//FlowLayoutPanel5
			//
			this.FlowLayoutPanel5.Controls.Add(this.ButtonOK);
			this.FlowLayoutPanel5.Controls.Add(this.ButtonCancel);
			this.FlowLayoutPanel5.Controls.Add(this.TextBoxListViewIndex);
			this.FlowLayoutPanel5.Controls.Add(this.TextBoxSectionName);
			this.FlowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.FlowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.FlowLayoutPanel5.Location = new System.Drawing.Point(2, 302);
			this.FlowLayoutPanel5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.FlowLayoutPanel5.Name = "FlowLayoutPanel5";
			this.FlowLayoutPanel5.Size = new System.Drawing.Size(427, 28);
			this.FlowLayoutPanel5.TabIndex = 4;
			//
			//FlowLayoutPanel4
			//
			this.FlowLayoutPanel4.Controls.Add(this.LabelURL);
			this.FlowLayoutPanel4.Controls.Add(this.TextBoxFileURL);
			this.FlowLayoutPanel4.Controls.Add(this.ButtonSelectDocumentFile);
			this.FlowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel4.Location = new System.Drawing.Point(2, 95);
			this.FlowLayoutPanel4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.FlowLayoutPanel4.Name = "FlowLayoutPanel4";
			this.FlowLayoutPanel4.Size = new System.Drawing.Size(427, 27);
			this.FlowLayoutPanel4.TabIndex = 3;
			//
			//FlowLayoutPanel3
			//
			this.FlowLayoutPanel3.Controls.Add(this.LabelDocumentName);
			this.FlowLayoutPanel3.Controls.Add(this.TextBoxDocumentName);
			this.FlowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel3.Location = new System.Drawing.Point(2, 64);
			this.FlowLayoutPanel3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.FlowLayoutPanel3.Name = "FlowLayoutPanel3";
			this.FlowLayoutPanel3.Size = new System.Drawing.Size(427, 27);
			this.FlowLayoutPanel3.TabIndex = 2;
			//
			//FlowLayoutPanel2
			//
			this.FlowLayoutPanel2.Controls.Add(this.Label2);
			this.FlowLayoutPanel2.Controls.Add(this.RadioButtonTypeFile);
			this.FlowLayoutPanel2.Controls.Add(this.RadioButtonTypeURL);
			this.FlowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel2.Location = new System.Drawing.Point(2, 33);
			this.FlowLayoutPanel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.FlowLayoutPanel2.Name = "FlowLayoutPanel2";
			this.FlowLayoutPanel2.Size = new System.Drawing.Size(427, 27);
			this.FlowLayoutPanel2.TabIndex = 1;
			//
			//FlowLayoutPanel1
			//
			this.FlowLayoutPanel1.Controls.Add(this.Label1);
			this.FlowLayoutPanel1.Controls.Add(this.LinkLabel1);
			this.FlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowLayoutPanel1.Location = new System.Drawing.Point(2, 2);
			this.FlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
			this.FlowLayoutPanel1.Size = new System.Drawing.Size(427, 27);
			this.FlowLayoutPanel1.TabIndex = 0;
			//
			//LinkLabel1
			//
			this.LinkLabel1.AutoSize = true;
			this.LinkLabel1.Location = new System.Drawing.Point(117, 0);
			this.LinkLabel1.Name = "LinkLabel1";
			this.LinkLabel1.Size = new System.Drawing.Size(96, 19);
			this.LinkLabel1.TabIndex = 1;
			this.LinkLabel1.TabStop = true;
			this.LinkLabel1.Text = "[ヘルプサイトへ]";
			//
			//FormDocumentSetting
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(120.0F, 120.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(676, 332);
			this.Controls.Add(this.SplitContainerSettings);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(128));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.Name = "FormDocumentSetting";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ドキュメント設定";
			this.TopMost = true;
			SplitContainerSettings.Panel1.ResumeLayout(false);
			SplitContainerSettings.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) SplitContainerSettings).EndInit();
			SplitContainerSettings.ResumeLayout(false);
			TableLayoutPanel9.ResumeLayout(false);
			FlowLayoutPanel14.ResumeLayout(false);
			TableLayoutPanel1.ResumeLayout(false);
			FlowLayoutPanel5.ResumeLayout(false);
			FlowLayoutPanel5.PerformLayout();
			FlowLayoutPanel4.ResumeLayout(false);
			FlowLayoutPanel4.PerformLayout();
			FlowLayoutPanel3.ResumeLayout(false);
			FlowLayoutPanel3.PerformLayout();
			FlowLayoutPanel2.ResumeLayout(false);
			FlowLayoutPanel2.PerformLayout();
			FlowLayoutPanel1.ResumeLayout(false);
			FlowLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			
		}
		private ListView _ListViewDocuments;
		internal virtual ListView ListViewDocuments {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ListViewDocuments;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = ListViewDocuments_Click;
				if (_ListViewDocuments != null) {
					_ListViewDocuments.Click -= eventHandler;
				}
				_ListViewDocuments = value;
				if (_ListViewDocuments != null) {
					_ListViewDocuments.Click += eventHandler;
				}
			}
		}
		private ColumnHeader _ColumnHeaderName;
		[System.Diagnostics.DebuggerNonUserCode()]
		internal virtual ColumnHeader GetColumnHeaderName()
		{
			return _ColumnHeaderName;
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		internal virtual void SetColumnHeaderName(ColumnHeader WithEventsValue)
		{
			_ColumnHeaderName = WithEventsValue;
		}
		private Button _ButtonAddDocument;
		internal virtual Button ButtonAddDocument {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ButtonAddDocument;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = ButtonAddDocument_Click;
				if (_ButtonAddDocument != null) {
					_ButtonAddDocument.Click -= eventHandler;
				}
				_ButtonAddDocument = value;
				if (_ButtonAddDocument != null) {
					_ButtonAddDocument.Click += eventHandler;
				}
			}
		}
		private Button _ButtonDeleteDocument;
		internal virtual Button ButtonDeleteDocument {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ButtonDeleteDocument;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = ButtonDeleteDocument_Click;
				if (_ButtonDeleteDocument != null) {
					_ButtonDeleteDocument.Click -= eventHandler;
				}
				_ButtonDeleteDocument = value;
				if (_ButtonDeleteDocument != null) {
					_ButtonDeleteDocument.Click += eventHandler;
				}
			}
		}
		private Label _Label1;
		internal virtual Label Label1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label1 = value;
			}
		}
		private Label _LabelURL;
		internal virtual Label LabelURL {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LabelURL;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_LabelURL = value;
			}
		}
		private TextBox _TextBoxFileURL;
		internal virtual TextBox TextBoxFileURL {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _TextBoxFileURL;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBoxFileURL = value;
			}
		}
		private ToolTip _ToolTipHelp;
		[System.Diagnostics.DebuggerNonUserCode()]
		internal virtual ToolTip GetToolTipHelp()
		{
			return _ToolTipHelp;
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		internal virtual void SetToolTipHelp(ToolTip WithEventsValue)
		{
			_ToolTipHelp = WithEventsValue;
		}
		private Button _ButtonOK;
		internal virtual Button ButtonOK {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ButtonOK;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = ButtonOK_Click;
				if (_ButtonOK != null) {
					_ButtonOK.Click -= eventHandler;
				}
				_ButtonOK = value;
				if (_ButtonOK != null) {
					_ButtonOK.Click += eventHandler;
				}
			}
		}
		private Button _ButtonCancel;
		internal virtual Button ButtonCancel {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ButtonCancel;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = ButtonCancel_Click;
				if (_ButtonCancel != null) {
					_ButtonCancel.Click -= eventHandler;
				}
				_ButtonCancel = value;
				if (_ButtonCancel != null) {
					_ButtonCancel.Click += eventHandler;
				}
			}
		}
		private ColumnHeader _ColumnHeaderType;
		[System.Diagnostics.DebuggerNonUserCode()]
		internal virtual ColumnHeader GetColumnHeaderType()
		{
			return _ColumnHeaderType;
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		internal virtual void SetColumnHeaderType(ColumnHeader WithEventsValue)
		{
			_ColumnHeaderType = WithEventsValue;
		}
		private Label _LabelDocumentName;
		internal virtual Label LabelDocumentName {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LabelDocumentName;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_LabelDocumentName = value;
			}
		}
		private TextBox _TextBoxDocumentName;
		internal virtual TextBox TextBoxDocumentName {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _TextBoxDocumentName;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBoxDocumentName = value;
			}
		}
		private RadioButton _RadioButtonTypeURL;
		internal virtual RadioButton RadioButtonTypeURL {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _RadioButtonTypeURL;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = RadioButtonTypeURL_Click;
				if (_RadioButtonTypeURL != null) {
					_RadioButtonTypeURL.Click -= eventHandler;
				}
				_RadioButtonTypeURL = value;
				if (_RadioButtonTypeURL != null) {
					_RadioButtonTypeURL.Click += eventHandler;
				}
			}
		}
		private RadioButton _RadioButtonTypeFile;
		internal virtual RadioButton RadioButtonTypeFile {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _RadioButtonTypeFile;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = RadioButtonTypeFile_Click;
				if (_RadioButtonTypeFile != null) {
					_RadioButtonTypeFile.Click -= eventHandler;
				}
				_RadioButtonTypeFile = value;
				if (_RadioButtonTypeFile != null) {
					_RadioButtonTypeFile.Click += eventHandler;
				}
			}
		}
		private Label _Label2;
		internal virtual Label Label2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _Label2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_Label2 = value;
			}
		}
		private Button _ButtonSelectDocumentFile;
		internal virtual Button ButtonSelectDocumentFile {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _ButtonSelectDocumentFile;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = ButtonSelectDocumentFile_Click;
				if (_ButtonSelectDocumentFile != null) {
					_ButtonSelectDocumentFile.Click -= eventHandler;
				}
				_ButtonSelectDocumentFile = value;
				if (_ButtonSelectDocumentFile != null) {
					_ButtonSelectDocumentFile.Click += eventHandler;
				}
			}
		}
		private TextBox _TextBoxListViewIndex;
		internal virtual TextBox TextBoxListViewIndex {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _TextBoxListViewIndex;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBoxListViewIndex = value;
			}
		}
		private TextBox _TextBoxSectionName;
		internal virtual TextBox TextBoxSectionName {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _TextBoxSectionName;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TextBoxSectionName = value;
			}
		}
		private ColumnHeader _ColumnHeaderSectionName;
		[System.Diagnostics.DebuggerNonUserCode()]
		internal virtual ColumnHeader GetColumnHeaderSectionName()
		{
			return _ColumnHeaderSectionName;
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		internal virtual void SetColumnHeaderSectionName(ColumnHeader WithEventsValue)
		{
			_ColumnHeaderSectionName = WithEventsValue;
		}
		private OpenFileDialog _OpenFileDialogDocument;
		[System.Diagnostics.DebuggerNonUserCode()]
		internal virtual OpenFileDialog GetOpenFileDialogDocument()
		{
			return _OpenFileDialogDocument;
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		internal virtual void SetOpenFileDialogDocument(OpenFileDialog WithEventsValue)
		{
			_OpenFileDialogDocument = WithEventsValue;
		}
		private SplitContainer _SplitContainerSettings;
		internal virtual SplitContainer SplitContainerSettings {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _SplitContainerSettings;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_SplitContainerSettings = value;
			}
		}
		private TableLayoutPanel _TableLayoutPanel9;
		internal virtual TableLayoutPanel TableLayoutPanel9 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _TableLayoutPanel9;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TableLayoutPanel9 = value;
			}
		}
		private FlowLayoutPanel _FlowLayoutPanel14;
		internal virtual FlowLayoutPanel FlowLayoutPanel14 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _FlowLayoutPanel14;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_FlowLayoutPanel14 = value;
			}
		}
		private TableLayoutPanel _TableLayoutPanel1;
		internal virtual TableLayoutPanel TableLayoutPanel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _TableLayoutPanel1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_TableLayoutPanel1 = value;
			}
		}
		private FlowLayoutPanel _FlowLayoutPanel5;
		internal virtual FlowLayoutPanel FlowLayoutPanel5 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _FlowLayoutPanel5;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_FlowLayoutPanel5 = value;
			}
		}
		private FlowLayoutPanel _FlowLayoutPanel4;
		internal virtual FlowLayoutPanel FlowLayoutPanel4 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _FlowLayoutPanel4;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_FlowLayoutPanel4 = value;
			}
		}
		private FlowLayoutPanel _FlowLayoutPanel3;
		internal virtual FlowLayoutPanel FlowLayoutPanel3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _FlowLayoutPanel3;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_FlowLayoutPanel3 = value;
			}
		}
		private FlowLayoutPanel _FlowLayoutPanel2;
		internal virtual FlowLayoutPanel FlowLayoutPanel2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _FlowLayoutPanel2;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_FlowLayoutPanel2 = value;
			}
		}
		private FlowLayoutPanel _FlowLayoutPanel1;
		internal virtual FlowLayoutPanel FlowLayoutPanel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _FlowLayoutPanel1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				_FlowLayoutPanel1 = value;
			}
		}
		private LinkLabel _LinkLabel1;
		internal virtual LinkLabel LinkLabel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _LinkLabel1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				LinkLabelLinkClickedEventHandler eventHandler = LinkLabel1_LinkClicked;
				if (_LinkLabel1 != null) {
					_LinkLabel1.LinkClicked -= eventHandler;
				}
				_LinkLabel1 = value;
				if (_LinkLabel1 != null) {
					_LinkLabel1.LinkClicked += eventHandler;
				}
			}
		}
		#endregion
	}
}
