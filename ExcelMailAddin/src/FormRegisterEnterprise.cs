/*
 * Builds a modal registration dialog. It has fields for an enterprise ID, a read-only serial, a
 * key, a subject and a multiline license text, with a bottom row holding Register, Cancel and a
 * link. The constructor runs InitializeComponent, which assigns the button and link properties,
 * and their setters attach the Click and LinkClicked handlers. Load is subscribed afterwards.
 * Register and Cancel set DialogResult to OK and Cancel, so clicking either closes a form shown
 * with ShowDialog and returns that value.
 */
#pragma warning disable 1591

namespace ExcelMailAddin
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FormRegisterEnterprise : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Dispose checks this for null first, because InitializeComponent never assigns it.
        /// </summary>
        private global::System.ComponentModel.IContainer components;

        /// <summary>
        /// The AccessedThroughProperty attribute ties each backing field to the property whose
        /// setter moves its event handler, so code should assign through the property.
        /// </summary>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnRegister")]
        private global::System.Windows.Forms.Button _btnRegister;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnCancel")]
        private global::System.Windows.Forms.Button _btnCancel;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LinkLabel1")]
        private global::System.Windows.Forms.LinkLabel _LinkLabel1;

        public FormRegisterEnterprise()
        {
            InitializeComponent();
            // InitializeComponent has already wired the Click handlers by the time Load is
            // attached, so all handlers are in place before the form is shown.
            Load += FormRegisterEnterprise_Load;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, so managed children are
            // left alone.
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer table has fixed rows of 150, 70 and 60 pixels. On the 749x581 client area the
        /// percent row gets 581 - 280 = 301, which is 295 after the 3-pixel margins of the inner
        /// table. The button row flows right-to-left, which puts Register at x 654, Cancel at 550
        /// and the link at 485. AutoScaleDimensions of 192 means these sizes are rescaled from 192
        /// DPI to the screen's DPI.
        /// </summary>
        private void InitializeComponent()
        {
            lblCustRef = new global::System.Windows.Forms.Label();
            btnRegister = new global::System.Windows.Forms.Button();
            btnCancel = new global::System.Windows.Forms.Button();
            txtKey = new global::System.Windows.Forms.TextBox();
            txtSerial = new global::System.Windows.Forms.TextBox();
            Label4 = new global::System.Windows.Forms.Label();
            Label5 = new global::System.Windows.Forms.Label();
            LinkLabel1 = new global::System.Windows.Forms.LinkLabel();
            txtEnterpriseId = new global::System.Windows.Forms.TextBox();
            Label1 = new global::System.Windows.Forms.Label();
            Label3 = new global::System.Windows.Forms.Label();
            Label6 = new global::System.Windows.Forms.Label();
            txtSubject = new global::System.Windows.Forms.TextBox();
            Label7 = new global::System.Windows.Forms.Label();
            TableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
            TableLayoutPanel3 = new global::System.Windows.Forms.TableLayoutPanel();
            TableLayoutPanel4 = new global::System.Windows.Forms.TableLayoutPanel();
            txtLicenseMail = new global::System.Windows.Forms.TextBox();
            FlowLayoutPanel7 = new global::System.Windows.Forms.FlowLayoutPanel();
            TableLayoutPanel2.SuspendLayout();
            TableLayoutPanel3.SuspendLayout();
            TableLayoutPanel4.SuspendLayout();
            FlowLayoutPanel7.SuspendLayout();
            SuspendLayout();
            // 
            // lblCustRef
            // 
            lblCustRef.AutoSize = true;
            lblCustRef.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            lblCustRef.ForeColor = global::System.Drawing.Color.SeaGreen;
            lblCustRef.Location = new global::System.Drawing.Point(159, 72);
            lblCustRef.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            lblCustRef.Name = "lblCustRef";
            lblCustRef.Size = new global::System.Drawing.Size(0, 30);
            lblCustRef.TabIndex = 2;
            // 
            // btnRegister
            // 
            btnRegister.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            btnRegister.AutoSize = true;
            btnRegister.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            btnRegister.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            btnRegister.Location = new global::System.Drawing.Point(654, 2);
            btnRegister.Margin = new global::System.Windows.Forms.Padding(2);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new global::System.Drawing.Size(87, 40);
            btnRegister.TabIndex = 2;
            btnRegister.Text = "ვერიფიკაცია";
            btnRegister.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            btnCancel.AutoSize = true;
            btnCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            btnCancel.Location = new global::System.Drawing.Point(550, 2);
            btnCancel.Margin = new global::System.Windows.Forms.Padding(2);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new global::System.Drawing.Size(100, 40);
            btnCancel.TabIndex = 9;
            btnCancel.Text = "გაუქმება";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // txtKey
            // 
            txtKey.Dock = global::System.Windows.Forms.DockStyle.Fill;
            txtKey.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            txtKey.Location = new global::System.Drawing.Point(203, 99);
            txtKey.Name = "txtKey";
            txtKey.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            txtKey.Size = new global::System.Drawing.Size(537, 38);
            txtKey.TabIndex = 14;
            // 
            // txtSerial
            // 
            txtSerial.Dock = global::System.Windows.Forms.DockStyle.Fill;
            txtSerial.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            txtSerial.Location = new global::System.Drawing.Point(203, 51);
            txtSerial.Name = "txtSerial";
            txtSerial.ReadOnly = true;
            txtSerial.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            txtSerial.Size = new global::System.Drawing.Size(537, 38);
            txtSerial.TabIndex = 13;
            // 
            // Label4
            // 
            Label4.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            Label4.AutoSize = true;
            Label4.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            Label4.Location = new global::System.Drawing.Point(89, 57);
            Label4.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            Label4.Name = "Label4";
            Label4.Size = new global::System.Drawing.Size(109, 30);
            Label4.TabIndex = 3;
            Label4.Text = "მოწყობილობის სერიული ნომერი";
            // 
            // Label5
            // 
            Label5.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            Label5.AutoSize = true;
            Label5.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            Label5.Location = new global::System.Drawing.Point(55, 105);
            Label5.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            Label5.Name = "Label5";
            Label5.Size = new global::System.Drawing.Size(143, 30);
            Label5.TabIndex = 15;
            Label5.Text = "რეგისტრაციის კოდი (მოწგ)";
            // 
            // LinkLabel1
            // 
            LinkLabel1.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
            LinkLabel1.AutoSize = true;
            LinkLabel1.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            LinkLabel1.Location = new global::System.Drawing.Point(485, 7);
            LinkLabel1.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new global::System.Drawing.Size(61, 30);
            LinkLabel1.TabIndex = 16;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "please see";
            // 
            // txtEnterpriseId
            // 
            txtEnterpriseId.Dock = global::System.Windows.Forms.DockStyle.Fill;
            txtEnterpriseId.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            txtEnterpriseId.Location = new global::System.Drawing.Point(203, 3);
            txtEnterpriseId.Name = "txtEnterpriseId";
            txtEnterpriseId.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            txtEnterpriseId.Size = new global::System.Drawing.Size(537, 38);
            txtEnterpriseId.TabIndex = 18;
            // 
            // Label1
            // 
            Label1.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            Label1.AutoSize = true;
            Label1.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            Label1.Location = new global::System.Drawing.Point(109, 9);
            Label1.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            Label1.Name = "Label1";
            Label1.Size = new global::System.Drawing.Size(89, 30);
            Label1.TabIndex = 17;
            Label1.Text = "ენტერპრაისის ID";
            // 
            // Label3
            // 
            Label3.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
            Label3.AutoSize = true;
            Label3.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            Label3.Location = new global::System.Drawing.Point(2, 190);
            Label3.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            Label3.Name = "Label3";
            Label3.Size = new global::System.Drawing.Size(600, 30);
            Label3.TabIndex = 20;
            Label3.Text = "შეავსეთ მოთხოვნილი ფორმები და გამოგზავნე რეგისტრაციის კოდის მისაღებად license@vendor.example";
            // 
            // Label6
            // 
            Label6.Anchor = global::System.Windows.Forms.AnchorStyles.Right;
            Label6.AutoSize = true;
            Label6.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            Label6.Location = new global::System.Drawing.Point(137, 10);
            Label6.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            Label6.Name = "Label6";
            Label6.Size = new global::System.Drawing.Size(61, 30);
            Label6.TabIndex = 21;
            Label6.Text = "სათაური";
            // 
            // txtSubject
            // 
            txtSubject.Dock = global::System.Windows.Forms.DockStyle.Fill;
            txtSubject.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            txtSubject.Location = new global::System.Drawing.Point(203, 3);
            txtSubject.Name = "txtSubject";
            txtSubject.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            txtSubject.Size = new global::System.Drawing.Size(537, 38);
            txtSubject.TabIndex = 22;
            // 
            // Label7
            // 
            Label7.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            Label7.AutoSize = true;
            Label7.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            Label7.Location = new global::System.Drawing.Point(137, 50);
            Label7.Margin = new global::System.Windows.Forms.Padding(2, 0, 2, 0);
            Label7.Name = "Label7";
            Label7.Size = new global::System.Drawing.Size(61, 30);
            Label7.TabIndex = 23;
            Label7.Text = "ლიცენზია";
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.ColumnCount = 1;
            TableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100.0f));
            TableLayoutPanel2.Controls.Add(TableLayoutPanel3, 0, 0);
            TableLayoutPanel2.Controls.Add(TableLayoutPanel4, 0, 2);
            TableLayoutPanel2.Controls.Add(Label3, 0, 1);
            TableLayoutPanel2.Controls.Add(FlowLayoutPanel7, 0, 3);
            TableLayoutPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel2.Font = new global::System.Drawing.Font("Calibri", 10.125f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            TableLayoutPanel2.Location = new global::System.Drawing.Point(0, 0);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.RowCount = 4;
            TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 150.0f));
            TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 70.0f));
            TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100.0f));
            TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 60.0f));
            TableLayoutPanel2.Size = new global::System.Drawing.Size(749, 581);
            TableLayoutPanel2.TabIndex = 25;
            // 
            // TableLayoutPanel3
            // 
            TableLayoutPanel3.ColumnCount = 2;
            TableLayoutPanel3.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 200.0f));
            TableLayoutPanel3.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100.0f));
            TableLayoutPanel3.Controls.Add(txtKey, 1, 2);
            TableLayoutPanel3.Controls.Add(txtSerial, 1, 1);
            TableLayoutPanel3.Controls.Add(txtEnterpriseId, 1, 0);
            TableLayoutPanel3.Controls.Add(Label1, 0, 0);
            TableLayoutPanel3.Controls.Add(Label5, 0, 2);
            TableLayoutPanel3.Controls.Add(Label4, 0, 1);
            TableLayoutPanel3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel3.Location = new global::System.Drawing.Point(3, 3);
            TableLayoutPanel3.Name = "TableLayoutPanel3";
            TableLayoutPanel3.RowCount = 3;
            TableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333f));
            TableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333f));
            TableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 33.33333f));
            TableLayoutPanel3.Size = new global::System.Drawing.Size(743, 144);
            TableLayoutPanel3.TabIndex = 13;
            // 
            // TableLayoutPanel4
            // 
            TableLayoutPanel4.ColumnCount = 2;
            TableLayoutPanel4.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 200.0f));
            TableLayoutPanel4.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100.0f));
            TableLayoutPanel4.Controls.Add(txtLicenseMail, 1, 1);
            TableLayoutPanel4.Controls.Add(Label6, 0, 0);
            TableLayoutPanel4.Controls.Add(Label7, 0, 1);
            TableLayoutPanel4.Controls.Add(txtSubject, 1, 0);
            TableLayoutPanel4.Dock = global::System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel4.Location = new global::System.Drawing.Point(3, 223);
            TableLayoutPanel4.Name = "TableLayoutPanel4";
            TableLayoutPanel4.RowCount = 2;
            TableLayoutPanel4.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 50.0f));
            TableLayoutPanel4.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100.0f));
            TableLayoutPanel4.Size = new global::System.Drawing.Size(743, 295);
            TableLayoutPanel4.TabIndex = 18;
            // 
            // txtLicenseMail
            // 
            txtLicenseMail.Dock = global::System.Windows.Forms.DockStyle.Fill;
            txtLicenseMail.Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
            txtLicenseMail.Location = new global::System.Drawing.Point(202, 52);
            txtLicenseMail.Margin = new global::System.Windows.Forms.Padding(2);
            txtLicenseMail.Multiline = true;
            txtLicenseMail.Name = "txtLicenseMail";
            txtLicenseMail.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            txtLicenseMail.Size = new global::System.Drawing.Size(539, 241);
            txtLicenseMail.TabIndex = 24;
            // 
            // FlowLayoutPanel7
            // 
            FlowLayoutPanel7.Controls.Add(btnRegister);
            FlowLayoutPanel7.Controls.Add(btnCancel);
            FlowLayoutPanel7.Controls.Add(LinkLabel1);
            FlowLayoutPanel7.Dock = global::System.Windows.Forms.DockStyle.Fill;
            FlowLayoutPanel7.Location = new global::System.Drawing.Point(3, 524);
            FlowLayoutPanel7.Name = "FlowLayoutPanel7";
            FlowLayoutPanel7.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            FlowLayoutPanel7.Size = new global::System.Drawing.Size(743, 54);
            FlowLayoutPanel7.TabIndex = 21;
            // 
            // FormRegisterEnterprise
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(192.0f, 192.0f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            ClientSize = new global::System.Drawing.Size(749, 581);
            Controls.Add(TableLayoutPanel2);
            Controls.Add(lblCustRef);
            Font = new global::System.Drawing.Font("Calibri", 9.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            KeyPreview = true;
            Name = "FormRegisterEnterprise";
            ShowInTaskbar = false;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Excel გაგზავნა მაილით";
            TopMost = true;
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel2.PerformLayout();
            TableLayoutPanel3.ResumeLayout(false);
            TableLayoutPanel3.PerformLayout();
            TableLayoutPanel4.ResumeLayout(false);
            TableLayoutPanel4.PerformLayout();
            FlowLayoutPanel7.ResumeLayout(false);
            FlowLayoutPanel7.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual global::System.Windows.Forms.Label lblCustRef { get; set; }

        internal virtual global::System.Windows.Forms.Button btnRegister
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnRegister;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // One delegate is taken from the handler and used to unsubscribe from the old
                // button and subscribe the new one. Reassigning the property moves the handler
                // instead of doubling it, and assigning null just detaches it.
                global::System.EventHandler obj = btnRegister_Click;
                if (_btnRegister is object)
                {
                    _btnRegister.Click -= obj;
                }

                _btnRegister = value;
                if (_btnRegister is object)
                {
                    _btnRegister.Click += obj;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnCancel
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnCancel;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler obj = btnCancel_Click;
                if (_btnCancel is object)
                {
                    _btnCancel.Click -= obj;
                }

                _btnCancel = value;
                if (_btnCancel is object)
                {
                    _btnCancel.Click += obj;
                }
            }
        }

        internal virtual global::System.Windows.Forms.TextBox txtKey { get; set; }

        internal virtual global::System.Windows.Forms.TextBox txtSerial { get; set; }

        internal virtual global::System.Windows.Forms.Label Label4 { get; set; }

        internal virtual global::System.Windows.Forms.Label Label5 { get; set; }

        internal virtual global::System.Windows.Forms.LinkLabel LinkLabel1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LinkLabel1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same move-the-handler pattern as the buttons, but for LinkClicked.
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler obj = LinkLabel1_LinkClicked;
                if (_LinkLabel1 is object)
                {
                    _LinkLabel1.LinkClicked -= obj;
                }

                _LinkLabel1 = value;
                if (_LinkLabel1 is object)
                {
                    _LinkLabel1.LinkClicked += obj;
                }
            }
        }

        internal virtual global::System.Windows.Forms.TextBox txtEnterpriseId { get; set; }

        internal virtual global::System.Windows.Forms.Label Label1 { get; set; }

        internal virtual global::System.Windows.Forms.Label Label3 { get; set; }

        internal virtual global::System.Windows.Forms.Label Label6 { get; set; }

        internal virtual global::System.Windows.Forms.TextBox txtSubject { get; set; }

        internal virtual global::System.Windows.Forms.Label Label7 { get; set; }

        internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel2 { get; set; }

        internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel3 { get; set; }

        internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel4 { get; set; }

        internal virtual global::System.Windows.Forms.TextBox txtLicenseMail { get; set; }

        internal virtual global::System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel7 { get; set; }
    }
}
