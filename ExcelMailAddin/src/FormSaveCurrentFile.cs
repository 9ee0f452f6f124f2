/*
 * Saves the active Excel workbook into one of four subfolders of Common.ShareFolder, chosen with
 * radio buttons. The load handler writes each folder path into a link label's text, and the OK
 * handler later reads that same text back as the save destination, so the labels both show and
 * hold the paths. For the address-list choice, a workbook that has neither standard sheet can
 * first be copied into a template workbook, which is then saved in its place. Each folder link
 * opens its folder, Escape or the cancel button closes the form, and a help link opens a help
 * page. Control fields sit behind properties whose setters attach the click handlers, so wiring
 * happens as InitializeComponent assigns the controls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace ExcelMailAddin
{
    /// <summary>
    /// Lays out one column of ten rows in TableLayoutPanel1: a heading, then a radio button and
    /// folder link for each of the four targets, then a flow panel holding the buttons, the status
    /// label and the help link.
    /// </summary>
    [DesignerGenerated()]
    public class FormSaveCurrentFile : Form
    {
        /// <summary>
        /// InitializeComponent must run before anything touches the controls, because its
        /// assignments go through the properties below and those setters hook up Click and
        /// LinkClicked. KeyDown is wired here instead, and it works together with KeyPreview, which
        /// InitializeComponent sets to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FormSaveCurrentFile() : base()
        {
            InitializeComponent();
            KeyDown += new KeyEventHandler(FormSaveCurrentFile_KeyDown);
            Load += new EventHandler(FormSaveCurrentFile_Load);
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, while the finally
            // block makes sure base.Dispose runs even if that step throws.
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each backing field below is paired with the property named in its attribute. All
        /// assignments go through that property so event handlers move with the control.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("ButtonOK")]
        private Button _ButtonOK;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ButtonClose")]
        private Button _ButtonClose;
        [System.Runtime.CompilerServices.AccessedThroughProperty("documentFolderLink")]
        private LinkLabel _documentFolderLink;
        [System.Runtime.CompilerServices.AccessedThroughProperty("infolistFolderLink")]
        private LinkLabel _infolistFolderLink;
        [System.Runtime.CompilerServices.AccessedThroughProperty("addresslistFolderLink")]
        private LinkLabel _addresslistFolderLink;
        [System.Runtime.CompilerServices.AccessedThroughProperty("RadioButtonDocument")]
        private RadioButton _RadioButtonDocument;
        [System.Runtime.CompilerServices.AccessedThroughProperty("RadioButtonInfoList")]
        private RadioButton _RadioButtonInfoList;
        [System.Runtime.CompilerServices.AccessedThroughProperty("RadioButtonSendingList")]
        private RadioButton _RadioButtonSendingList;
        [System.Runtime.CompilerServices.AccessedThroughProperty("LabelMessage")]
        private Label _LabelMessage;
        [System.Runtime.CompilerServices.AccessedThroughProperty("accountingsFolderLink")]
        private LinkLabel _accountingsFolderLink;
        [System.Runtime.CompilerServices.AccessedThroughProperty("RadioButtonAccountings")]
        private RadioButton _RadioButtonAccountings;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel1")]
        private TableLayoutPanel _TableLayoutPanel1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private Label _Label1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("FlowLayoutPanel1")]
        private FlowLayoutPanel _FlowLayoutPanel1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("LinkLabel1")]
        private LinkLabel _LinkLabel1;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.accountingsFolderLink = new System.Windows.Forms.LinkLabel();
            this.RadioButtonAccountings = new System.Windows.Forms.RadioButton();
            this.documentFolderLink = new System.Windows.Forms.LinkLabel();
            this.infolistFolderLink = new System.Windows.Forms.LinkLabel();
            this.addresslistFolderLink = new System.Windows.Forms.LinkLabel();
            this.RadioButtonDocument = new System.Windows.Forms.RadioButton();
            this.RadioButtonInfoList = new System.Windows.Forms.RadioButton();
            this.RadioButtonSendingList = new System.Windows.Forms.RadioButton();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.LabelMessage = new System.Windows.Forms.Label();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Label1 = new System.Windows.Forms.Label();
            this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.TableLayoutPanel1.SuspendLayout();
            this.FlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // accountingsFolderLink
            // 
            this.accountingsFolderLink.AutoSize = true;
            this.accountingsFolderLink.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.accountingsFolderLink.Location = new System.Drawing.Point(3, 259);
            this.accountingsFolderLink.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.accountingsFolderLink.Name = "accountingsFolderLink";
            this.accountingsFolderLink.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.accountingsFolderLink.Size = new System.Drawing.Size(86, 19);
            this.accountingsFolderLink.TabIndex = 3;
            this.accountingsFolderLink.TabStop = true;
            this.accountingsFolderLink.Text = "LinkLabel1";
            // 
            // RadioButtonAccountings
            // 
            this.RadioButtonAccountings.AutoSize = true;
            this.RadioButtonAccountings.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RadioButtonAccountings.Location = new System.Drawing.Point(3, 227);
            this.RadioButtonAccountings.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.RadioButtonAccountings.Name = "RadioButtonAccountings";
            this.RadioButtonAccountings.Size = new System.Drawing.Size(331, 23);
            this.RadioButtonAccountings.TabIndex = 2;
            this.RadioButtonAccountings.TabStop = true;
            this.RadioButtonAccountings.Text = "عنوان بندی فیلی که در حال ویرایش است به عنوان مدارک حسابداری";
            this.RadioButtonAccountings.UseVisualStyleBackColor = true;
            // 
            // documentFolderLink
            // 
            this.documentFolderLink.AutoSize = true;
            this.documentFolderLink.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.documentFolderLink.Location = new System.Drawing.Point(3, 193);
            this.documentFolderLink.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.documentFolderLink.Name = "documentFolderLink";
            this.documentFolderLink.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.documentFolderLink.Size = new System.Drawing.Size(86, 19);
            this.documentFolderLink.TabIndex = 1;
            this.documentFolderLink.TabStop = true;
            this.documentFolderLink.Text = "LinkLabel1";
            // 
            // infolistFolderLink
            // 
            this.infolistFolderLink.AutoSize = true;
            this.infolistFolderLink.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.infolistFolderLink.Location = new System.Drawing.Point(3, 127);
            this.infolistFolderLink.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.infolistFolderLink.Name = "infolistFolderLink";
            this.infolistFolderLink.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.infolistFolderLink.Size = new System.Drawing.Size(86, 19);
            this.infolistFolderLink.TabIndex = 1;
            this.infolistFolderLink.TabStop = true;
            this.infolistFolderLink.Text = "LinkLabel1";
            // 
            // addresslistFolderLink
            // 
            this.addresslistFolderLink.AutoEllipsis = true;
            this.addresslistFolderLink.AutoSize = true;
            this.addresslistFolderLink.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addresslistFolderLink.Location = new System.Drawing.Point(3, 61);
            this.addresslistFolderLink.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.addresslistFolderLink.Name = "addresslistFolderLink";
            this.addresslistFolderLink.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.addresslistFolderLink.Size = new System.Drawing.Size(86, 19);
            this.addresslistFolderLink.TabIndex = 1;
            this.addresslistFolderLink.TabStop = true;
            this.addresslistFolderLink.Text = "LinkLabel1";
            // 
            // RadioButtonDocument
            // 
            this.RadioButtonDocument.AutoSize = true;
            this.RadioButtonDocument.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RadioButtonDocument.Location = new System.Drawing.Point(3, 161);
            this.RadioButtonDocument.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.RadioButtonDocument.Name = "RadioButtonDocument";
            this.RadioButtonDocument.Size = new System.Drawing.Size(102, 23);
            this.RadioButtonDocument.TabIndex = 0;
            this.RadioButtonDocument.TabStop = true;
            this.RadioButtonDocument.Text = "مدارک حسابداری";
            this.RadioButtonDocument.UseVisualStyleBackColor = true;
            // 
            // RadioButtonInfoList
            // 
            this.RadioButtonInfoList.AutoSize = true;
            this.RadioButtonInfoList.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RadioButtonInfoList.Location = new System.Drawing.Point(3, 95);
            this.RadioButtonInfoList.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.RadioButtonInfoList.Name = "RadioButtonInfoList";
            this.RadioButtonInfoList.Size = new System.Drawing.Size(117, 23);
            this.RadioButtonInfoList.TabIndex = 0;
            this.RadioButtonInfoList.TabStop = true;
            this.RadioButtonInfoList.Text = "لیست های اطلاعاتی";
            this.RadioButtonInfoList.UseVisualStyleBackColor = true;
            // 
            // RadioButtonSendingList
            // 
            this.RadioButtonSendingList.AutoSize = true;
            this.RadioButtonSendingList.Checked = true;
            this.RadioButtonSendingList.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RadioButtonSendingList.Location = new System.Drawing.Point(3, 29);
            this.RadioButtonSendingList.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.RadioButtonSendingList.Name = "RadioButtonSendingList";
            this.RadioButtonSendingList.Size = new System.Drawing.Size(132, 23);
            this.RadioButtonSendingList.TabIndex = 0;
            this.RadioButtonSendingList.TabStop = true;
            this.RadioButtonSendingList.Text = "لیست های آدرس دهی";
            this.RadioButtonSendingList.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.AutoSize = true;
            this.ButtonOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ButtonOK.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonOK.Location = new System.Drawing.Point(388, 5);
            this.ButtonOK.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonOK.Size = new System.Drawing.Size(73, 29);
            this.ButtonOK.TabIndex = 5;
            this.ButtonOK.Text = "بایگانی";
            this.ButtonOK.UseVisualStyleBackColor = true;
            // 
            // ButtonClose
            // 
            this.ButtonClose.AutoSize = true;
            this.ButtonClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ButtonClose.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ButtonClose.Location = new System.Drawing.Point(284, 5);
            this.ButtonClose.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonClose.Size = new System.Drawing.Size(100, 29);
            this.ButtonClose.TabIndex = 9;
            this.ButtonClose.Text = "بی خیال...";
            this.ButtonClose.UseVisualStyleBackColor = true;
            // 
            // LabelMessage
            // 
            this.LabelMessage.AutoSize = true;
            this.LabelMessage.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelMessage.Location = new System.Drawing.Point(134, 3);
            this.LabelMessage.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LabelMessage.Name = "LabelMessage";
            this.LabelMessage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelMessage.Size = new System.Drawing.Size(147, 19);
            this.LabelMessage.TabIndex = 13;
            this.LabelMessage.Text = "فایل جاری در ویندوز...";
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 1;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.TableLayoutPanel1.Controls.Add(this.accountingsFolderLink, 0, 8);
            this.TableLayoutPanel1.Controls.Add(this.Label1, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.RadioButtonAccountings, 0, 7);
            this.TableLayoutPanel1.Controls.Add(this.RadioButtonSendingList, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.documentFolderLink, 0, 6);
            this.TableLayoutPanel1.Controls.Add(this.addresslistFolderLink, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.RadioButtonDocument, 0, 5);
            this.TableLayoutPanel1.Controls.Add(this.infolistFolderLink, 0, 4);
            this.TableLayoutPanel1.Controls.Add(this.RadioButtonInfoList, 0, 3);
            this.TableLayoutPanel1.Controls.Add(this.FlowLayoutPanel1, 0, 9);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.TableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.TableLayoutPanel1.RowCount = 10;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10f));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12f));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(477, 338);
            this.TableLayoutPanel1.TabIndex = 14;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(4, 2);
            this.Label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(265, 19);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "در پوشه محصولات نرم افزار ارزی کشاورز";
            // 
            // FlowLayoutPanel1
            // 
            this.FlowLayoutPanel1.Controls.Add(this.ButtonOK);
            this.FlowLayoutPanel1.Controls.Add(this.ButtonClose);
            this.FlowLayoutPanel1.Controls.Add(this.LabelMessage);
            this.FlowLayoutPanel1.Controls.Add(this.LinkLabel1);
            this.FlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel1.Location = new System.Drawing.Point(4, 294);
            this.FlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.FlowLayoutPanel1.Name = "FlowLayoutPanel1";
            this.FlowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.FlowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FlowLayoutPanel1.Size = new System.Drawing.Size(469, 40);
            this.FlowLayoutPanel1.TabIndex = 4;
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new System.Drawing.Point(79, 3);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(51, 19);
            this.LinkLabel1.TabIndex = 14;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "راهنمایی";
            // 
            // FormSaveCurrentFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120f, 120f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(483, 344);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "FormSaveCurrentFile";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "بایگانی فایل جاری در ویندوز";
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.FlowLayoutPanel1.ResumeLayout(false);
            this.FlowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Every setter follows one pattern: remove the handler from the control currently held,
        /// store the new value, and add the handler to it if it is not null. Replacing a control
        /// therefore never leaves the handler on the old one or adds it twice. Synchronized
        /// serialises concurrent setter calls on the instance.
        /// </summary>
        internal virtual Button ButtonOK
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ButtonOK;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The same delegate is removed from the old button and added to the new one, so
                // the removal matches the earlier addition.
                EventHandler eventHandler = ButtonOK_Click;
                if (_ButtonOK != null)
                {
                    _ButtonOK.Click -= eventHandler;
                }

                // Assigning null is allowed; the handler is then detached and not re-added.
                _ButtonOK = value;
                if (_ButtonOK != null)
                {
                    _ButtonOK.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Same detach-then-attach pattern, carrying ButtonClose_Click.
        /// </summary>
        internal virtual Button ButtonClose
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _ButtonClose;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                EventHandler eventHandler = ButtonClose_Click;
                if (_ButtonClose != null)
                {
                    _ButtonClose.Click -= eventHandler;
                }

                _ButtonClose = value;
                if (_ButtonClose != null)
                {
                    _ButtonClose.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Wires documentFolderLink_LinkClicked, which opens whatever path is in this label's text.
        /// </summary>
        internal virtual LinkLabel documentFolderLink
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _documentFolderLink;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                LinkLabelLinkClickedEventHandler eventHandler = documentFolderLink_LinkClicked;
                if (_documentFolderLink != null)
                {
                    _documentFolderLink.LinkClicked -= eventHandler;
                }

                _documentFolderLink = value;
                if (_documentFolderLink != null)
                {
                    _documentFolderLink.LinkClicked += eventHandler;
                }
            }
        }

        /// <summary>
        /// Wires infolistFolderLink_LinkClicked, which opens the info-list folder path held in this
        /// label's text.
        /// </summary>
        internal virtual LinkLabel infolistFolderLink
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _infolistFolderLink;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                LinkLabelLinkClickedEventHandler eventHandler = infolistFolderLink_LinkClicked;
                if (_infolistFolderLink != null)
                {
                    _infolistFolderLink.LinkClicked -= eventHandler;
                }

                _infolistFolderLink = value;
                if (_infolistFolderLink != null)
                {
                    _infolistFolderLink.LinkClicked += eventHandler;
                }
            }
        }

        /// <summary>
        /// Wires addresslistFolderLink_LinkClicked. This label's text is also the folder used for
        /// both address-list save paths in ButtonOK_Click.
        /// </summary>
        internal virtual LinkLabel addresslistFolderLink
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _addresslistFolderLink;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                LinkLabelLinkClickedEventHandler eventHandler = addresslistFolderLink_LinkClicked;
                if (_addresslistFolderLink != null)
                {
                    _addresslistFolderLink.LinkClicked -= eventHandler;
                }

                _addresslistFolderLink = value;
                if (_addresslistFolderLink != null)
                {
                    _addresslistFolderLink.LinkClicked += eventHandler;
                }
            }
        }

        /// <summary>
        /// The radio button properties attach no handlers. Their Checked state is read only when
        /// ButtonOK_Click runs.
        /// </summary>
        internal virtual RadioButton RadioButtonDocument
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _RadioButtonDocument;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _RadioButtonDocument = value;
            }
        }

        internal virtual RadioButton RadioButtonInfoList
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _RadioButtonInfoList;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _RadioButtonInfoList = value;
            }
        }

        internal virtual RadioButton RadioButtonSendingList
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _RadioButtonSendingList;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _RadioButtonSendingList = value;
            }
        }

        /// <summary>
        /// Status line. It is cleared on load and at the start of each save, then set to the
        /// completion text or to an error built from the caught exception.
        /// </summary>
        internal virtual Label LabelMessage
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _LabelMessage;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _LabelMessage = value;
            }
        }

        /// <summary>
        /// Wires accountingsFolderLink_LinkClicked. Its text is the destination for the accountings
        /// choice.
        /// </summary>
        internal virtual LinkLabel accountingsFolderLink
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _accountingsFolderLink;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                LinkLabelLinkClickedEventHandler eventHandler = accountingsFolderLink_LinkClicked;
                if (_accountingsFolderLink != null)
                {
                    _accountingsFolderLink.LinkClicked -= eventHandler;
                }

                _accountingsFolderLink = value;
                if (_accountingsFolderLink != null)
                {
                    _accountingsFolderLink.LinkClicked += eventHandler;
                }
            }
        }

        internal virtual RadioButton RadioButtonAccountings
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _RadioButtonAccountings;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _RadioButtonAccountings = value;
            }
        }

        internal virtual TableLayoutPanel TableLayoutPanel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _TableLayoutPanel1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _TableLayoutPanel1 = value;
            }
        }

        internal virtual Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _Label1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _FlowLayoutPanel1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                _FlowLayoutPanel1 = value;
            }
        }

        /// <summary>
        /// Wires the help handler LinkLabel1_LinkClicked.
        /// </summary>
        internal virtual LinkLabel LinkLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return _LinkLabel1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                LinkLabelLinkClickedEventHandler eventHandler = LinkLabel1_LinkClicked;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= eventHandler;
                }

                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += eventHandler;
                }
            }
        }

        /// <summary>
        /// Builds each destination from Common.ShareFolder plus a fixed subfolder name.
        /// ButtonOK_Click reads these label texts rather than rebuilding the paths, so changing a
        /// name here changes where files are saved. Nothing here creates the folders.
        /// </summary>
        private void FormSaveCurrentFile_Load(object sender, EventArgs e)
        {
            LabelMessage.Text = "";
            addresslistFolderLink.Text = Path.Combine(Common.ShareFolder, "AddressLists");
            infolistFolderLink.Text = Path.Combine(Common.ShareFolder, "InfoLists");
            documentFolderLink.Text = Path.Combine(Common.ShareFolder, "Documents");
            accountingsFolderLink.Text = Path.Combine(Common.ShareFolder, "Accountings");
        }

        /// <summary>
        /// Saves under the active workbook's current Name inside the chosen folder. Errors from
        /// Excel or the file system show in LabelMessage instead of escaping the click handler.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                LabelMessage.Text = "";
                // Whichever workbook is active when the button is clicked is the one saved, not
                // necessarily the one active when the form opened.
                NetOffice.ExcelApi.Workbook activeWorkbook = Common.ExcelApp.ActiveWorkbook;
                // The four radio buttons share one container, so only one is checked;
                // RadioButtonSendingList starts checked from the designer. The branches are tried
                // in order and only the first checked one runs.
                if (RadioButtonSendingList.Checked)
                {
                    bool hasAddressSheet = false;
                    bool hasSendingSheet = false;
                    // Scans every sheet for the two standard names. The == comparison is
                    // case-sensitive, so a sheet named addresslist does not count.
                    foreach (object item in activeWorkbook.Worksheets)
                    {
                        NetOffice.ExcelApi.Worksheet sheet = (NetOffice.ExcelApi.Worksheet)item;
                        if (sheet.Name == "AddressList")
                        {
                            hasAddressSheet = true;
                        }
                        if (sheet.Name == "SendingList")
                        {
                            hasSendingSheet = true;
                        }
                    }

                    // The user is asked only when both sheets are missing. If either one exists,
                    // the workbook is taken as already in the standard format and saved unchanged.
                    if (!hasAddressSheet && !hasSendingSheet)
                    {
                        // Yes copies the sheets into the template before saving. No saves the
                        // workbook as it is, the same as the format-matching case.
                        if (Microsoft.VisualBasic.Interaction.MsgBox("این فایل در قالب لیست آدرس دهی نیست. آیا برگه های آن به قالب استاندارد منتقل شود؟", Microsoft.VisualBasic.MsgBoxStyle.Question | Microsoft.VisualBasic.MsgBoxStyle.YesNo, AppInfo.AccountIcons.GetTitle()) == Microsoft.VisualBasic.MsgBoxResult.Yes)
                        {
                            // The template is opened from a Templates folder under
                            // Common.DllFolder and becomes an extra open workbook in the same
                            // Excel instance.
                            NetOffice.ExcelApi.Workbook template = Common.ExcelApp.Workbooks.Open(Path.Combine(Path.Combine(Common.DllFolder, "Templates"), "AddressListTemplate.xlsx"));
                            try
                            {
                                // Sheets[1] is the template's first sheet (Excel collections start
                                // at 1). Copying before it puts all of the active workbook's
                                // sheets ahead of the template's own sheets, and the result is
                                // saved under the active workbook's name in the address-list
                                // folder. The active workbook itself is not saved in this branch.
                                activeWorkbook.Worksheets.Copy(template.Sheets[1]);
                                template.SaveAs(Path.Combine(addresslistFolderLink.Text, activeWorkbook.Name));
                            }
                            finally
                            {
                                // Runs even if the copy or SaveAs throws, so the template never
                                // stays open. Passing false discards unsaved changes, which after
                                // a successful SaveAs have already been written to the new file.
                                template.Close(false);
                            }
                        }
                        else
                        {
                            // After SaveAs, Excel ties the active workbook to the new path, so
                            // later saves from Excel go to the share folder.
                            activeWorkbook.SaveAs(Path.Combine(addresslistFolderLink.Text, activeWorkbook.Name));
                        }
                    }
                    else
                    {
                        activeWorkbook.SaveAs(Path.Combine(addresslistFolderLink.Text, activeWorkbook.Name));
                    }
                }
                else if (RadioButtonInfoList.Checked)
                {
                    activeWorkbook.SaveAs(Path.Combine(infolistFolderLink.Text, activeWorkbook.Name));
                }
                else if (RadioButtonDocument.Checked)
                {
                    activeWorkbook.SaveAs(Path.Combine(documentFolderLink.Text, activeWorkbook.Name));
                }
                else if (RadioButtonAccountings.Checked)
                {
                    activeWorkbook.SaveAs(Path.Combine(accountingsFolderLink.Text, activeWorkbook.Name));
                }

                // Set only after the chosen branch finishes without an exception, including when
                // the user answered No.
                LabelMessage.Text = "فایل جاری در ویندوز...";
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends here. The text shown comes from the
                // exception returned by Common.GetExcelException, not from ex directly.
                LabelMessage.Text = "خطا در بایگانی: " + Common.GetExcelException(ex).Message;
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void addresslistFolderLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the label's path to Process.Start, which opens the folder through the shell.
            // The path is the one set in the load handler.
            Process.Start(addresslistFolderLink.Text);
        }

        private void infolistFolderLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(infolistFolderLink.Text);
        }

        private void documentFolderLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(documentFolderLink.Text);
        }

        private void accountingsFolderLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(accountingsFolderLink.Text);
        }

        /// <summary>
        /// Works because the form has KeyPreview set, so Escape reaches this handler even while a
        /// child control has focus.
        /// </summary>
        private void FormSaveCurrentFile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A failure to start the help page is caught and reported through
                // Common.ShowMessage rather than thrown out of the click handler.
                Process.Start("Help\\SaveCurrentFile.htm");
            }
            catch (Exception ex)
            {
                Common.ShowMessage("", ex, true);
            }
        }
    }
}
