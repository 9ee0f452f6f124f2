/*
 * A small fixed-border version dialog with two labels side by side above a link label; pressing
 * Escape closes it, and clicking the link starts a process named by the link's text. All captions,
 * control names and the font family are read from StringResources.ResourceLookup by numeric id.
 * The key handler and the link's click handler are wired up before and during InitializeComponent.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ExcelMailAddin
{
    public class FormVersion : Form
    {
        private IContainer components;
        private Label _Label1;
        private Label _Label2;
        private LinkLabel _LinkLabel1;
        private Label _Label3;
        private TableLayoutPanel _TableLayoutPanel1;
        private FlowLayoutPanel _FlowLayoutPanel1;

        [DebuggerNonUserCode()]
        public FormVersion()
            : base()
        {
            // This subscribes the form itself; keys pressed while a child control has focus still
            // reach it because InitializeComponent sets KeyPreview to true.
            this.KeyDown += new KeyEventHandler(FormVersion_KeyDown);
            InitializeComponent();
        }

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
                // Running base.Dispose in finally means the form is still torn down even if
                // disposing the container throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.LinkLabel1 = new LinkLabel();
            this.Label3 = new Label();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.FlowLayoutPanel1 = new FlowLayoutPanel();
            this.TableLayoutPanel1.SuspendLayout();
            this.FlowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(138, 0);
            this.Label1.Margin = new Padding(2, 0, 2, 0);
            this.Label1.Name = StringResources.ResourceLookup.GetString(15642);
            this.Label1.Size = new Size(133, 19);
            this.Label1.TabIndex = 0;
            this.Label1.Text = StringResources.ResourceLookup.GetString(38426);
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(2, 0);
            this.Label2.Margin = new Padding(2, 0, 2, 0);
            this.Label2.Name = StringResources.ResourceLookup.GetString(15734);
            this.Label2.Size = new Size(132, 19);
            this.Label2.TabIndex = 0;
            this.Label2.Text = StringResources.ResourceLookup.GetString(38462);
            //
            // LinkLabel1
            //
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new Point(2, 35);
            this.LinkLabel1.Margin = new Padding(2, 0, 2, 0);
            this.LinkLabel1.Name = StringResources.ResourceLookup.GetString(23826);
            this.LinkLabel1.Size = new Size(413, 19);
            this.LinkLabel1.TabIndex = 1;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = StringResources.ResourceLookup.GetString(38500);
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(9, 54);
            this.Label3.Margin = new Padding(2, 0, 2, 0);
            this.Label3.Name = StringResources.ResourceLookup.GetString(12270);
            this.Label3.Size = new Size(0, 19);
            this.Label3.TabIndex = 2;
            //
            // TableLayoutPanel1
            //
            this.TableLayoutPanel1.AutoSize = true;
            this.TableLayoutPanel1.ColumnCount = 1;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.Controls.Add(this.FlowLayoutPanel1, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.LinkLabel1, 0, 1);
            this.TableLayoutPanel1.Location = new Point(1, 8);
            this.TableLayoutPanel1.Margin = new Padding(2);
            this.TableLayoutPanel1.Name = StringResources.ResourceLookup.GetString(9946);
            this.TableLayoutPanel1.RowCount = 2;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.TableLayoutPanel1.Size = new Size(450, 71);
            this.TableLayoutPanel1.TabIndex = 3;
            //
            // FlowLayoutPanel1
            //
            this.FlowLayoutPanel1.AutoSize = true;
            this.FlowLayoutPanel1.Controls.Add(this.Label2);
            this.FlowLayoutPanel1.Controls.Add(this.Label1);
            this.FlowLayoutPanel1.Location = new Point(2, 2);
            this.FlowLayoutPanel1.Margin = new Padding(2);
            this.FlowLayoutPanel1.Name = StringResources.ResourceLookup.GetString(10022);
            this.FlowLayoutPanel1.Size = new Size(273, 19);
            this.FlowLayoutPanel1.TabIndex = 0;
            //
            // FormVersion
            //
            this.AutoScaleDimensions = new SizeF(120f, 120f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new Size(459, 86);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Controls.Add(this.Label3);
            this.Font = new Font(StringResources.ResourceLookup.GetString(10058), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringResources.ResourceLookup.GetString(38604);
            this.Text = StringResources.ResourceLookup.GetString(38630);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.FlowLayoutPanel1.ResumeLayout(false);
            this.FlowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual Label Label1
        {
            get { return _Label1; }
            set { _Label1 = value; }
        }

        internal virtual Label Label2
        {
            get { return _Label2; }
            set { _Label2 = value; }
        }

        internal virtual LinkLabel LinkLabel1
        {
            get { return _LinkLabel1; }
            set
            {
                // Delegates compare equal by target and method, so this new instance still removes
                // the one added earlier. The setter moves the subscription from the old control to
                // the new one, and the assignment in InitializeComponent is what hooks up the
                // link.
                LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= handler;
                }
                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += handler;
                }
            }
        }

        internal virtual Label Label3
        {
            get { return _Label3; }
            set { _Label3 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel1
        {
            get { return _TableLayoutPanel1; }
            set { _TableLayoutPanel1 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel1
        {
            get { return _FlowLayoutPanel1; }
            set { _FlowLayoutPanel1 = value; }
        }

        private void FormVersion_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled; every other key passes through untouched.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The displayed text itself is the process target, so it must be something the system
            // can start or open.
            Process.Start(LinkLabel1.Text);
        }
    }
}
