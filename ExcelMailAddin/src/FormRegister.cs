/*
 * Shows a registration dialog with a serial computed for this machine, an enterprise ID and a
 * field for a numeric key, and stores that key in a current-user registry value once the license
 * check accepts it. On load it computes the serial and reads any stored key from the same value.
 * If that key parses and validates, the form becomes display-only. The registry path is built from
 * two static strings set once in the static constructor. Click handlers are attached in the
 * control properties' setters, so InitializeComponent must assign btnRegister, btnCancel and
 * LinkLabel1 through those properties rather than their fields.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;

namespace ExcelMailAddin
{
	[DesignerGenerated]
	public class FormRegister : Form
	{
		private System.ComponentModel.IContainer components;
		[AccessedThroughProperty("btnRegister")]
		private Button _btnRegister;
		[AccessedThroughProperty("btnCancel")]
		private Button _btnCancel;
		[AccessedThroughProperty("LabelDescription")]
		private Label _LabelDescription;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("txtKey")]
		private TextBox _txtKey;
		[AccessedThroughProperty("txtSerial")]
		private TextBox _txtSerial;
		[AccessedThroughProperty("Label4")]
		private Label _Label4;
		[AccessedThroughProperty("Label5")]
		private Label _Label5;
		[AccessedThroughProperty("LinkLabel1")]
		private LinkLabel _LinkLabel1;
		[AccessedThroughProperty("txtEnterpriseId")]
		private TextBox _txtEnterpriseId;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("TableLayoutPanel1")]
		private TableLayoutPanel _TableLayoutPanel1;
		[AccessedThroughProperty("FlowLayoutPanel1")]
		private FlowLayoutPanel _FlowLayoutPanel1;
		[AccessedThroughProperty("Label3")]
		private Label _Label3;
		[AccessedThroughProperty("TableLayoutPanel2")]
		private TableLayoutPanel _TableLayoutPanel2;
		/// <summary>
		/// Concatenated as kV + kP to form the subkey path under HKEY_CURRENT_USER that both
		/// Form1_Load and btnRegister_Click open, so the key read on load is the one written on
		/// register.
		/// </summary>
		private static readonly string kV;
		private static readonly string kP;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerNonUserCode]
		public FormRegister()
		{
			// Load fires only when the form is first shown, which is after InitializeComponent has
			// created the controls that Form1_Load reads and fills in.
			Load += new EventHandler(Form1_Load);
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose; the base class disposes
			// the child controls.
			if (disposing && components != null)
			{
                components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required by the Windows Form Designer
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this._LabelDescription = new System.Windows.Forms.Label();
            this._Label2 = new System.Windows.Forms.Label();
            this._txtKey = new System.Windows.Forms.TextBox();
            this._txtSerial = new System.Windows.Forms.TextBox();
            this._Label4 = new System.Windows.Forms.Label();
            this._Label5 = new System.Windows.Forms.Label();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this._txtEnterpriseId = new System.Windows.Forms.TextBox();
            this._Label1 = new System.Windows.Forms.Label();
            this._TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this._Label3 = new System.Windows.Forms.Label();
            this._TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._TableLayoutPanel1.SuspendLayout();
            this._FlowLayoutPanel1.SuspendLayout();
            this._TableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            //
            //btnRegister
            //
            this._btnRegister.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnRegister.AutoSize = true;
            this._btnRegister.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._btnRegister.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnRegister.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._btnRegister.Location = new System.Drawing.Point(405, 2);
            this._btnRegister.Margin = new System.Windows.Forms.Padding(2);
            this._btnRegister.Name = StringResources.ResourceLookup.lnfZkZe0Ch(32176);
            this._btnRegister.Size = new System.Drawing.Size(185, 40);
            this._btnRegister.TabIndex = 2;
            this._btnRegister.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32202);
            this._btnRegister.UseVisualStyleBackColor = true;
            //
            //btnCancel
            //
            this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnCancel.AutoSize = true;
            this._btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._btnCancel.Location = new System.Drawing.Point(594, 2);
            this._btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this._btnCancel.Name = StringResources.ResourceLookup.lnfZkZe0Ch(32244);
            this._btnCancel.Size = new System.Drawing.Size(100, 40);
            this._btnCancel.TabIndex = 9;
            this._btnCancel.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32266);
            this._btnCancel.UseVisualStyleBackColor = true;
            //
            //LabelDescription
            //
            this._LabelDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._LabelDescription.AutoSize = true;
            this._LabelDescription.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._LabelDescription.Location = new System.Drawing.Point(2, 20);
            this._LabelDescription.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._LabelDescription.Name = StringResources.ResourceLookup.lnfZkZe0Ch(9014);
            this._LabelDescription.Size = new System.Drawing.Size(689, 30);
            this._LabelDescription.TabIndex = 11;
            this._LabelDescription.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32284);
            //
            //Label2
            //
            this._Label2.AutoSize = true;
            this._Label2.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._Label2.Location = new System.Drawing.Point(20, 7);
            this._Label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._Label2.Name = StringResources.ResourceLookup.lnfZkZe0Ch(15734);
            this._Label2.Size = new System.Drawing.Size(0, 30);
            this._Label2.TabIndex = 12;
            //
            //txtKey
            //
            this._txtKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtKey.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._txtKey.Location = new System.Drawing.Point(179, 105);
            this._txtKey.Name = StringResources.ResourceLookup.lnfZkZe0Ch(32356);
            this._txtKey.Size = new System.Drawing.Size(514, 38);
            this._txtKey.TabIndex = 14;
            //
            //txtSerial
            //
            this._txtSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtSerial.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._txtSerial.Location = new System.Drawing.Point(179, 54);
            this._txtSerial.Name = StringResources.ResourceLookup.lnfZkZe0Ch(32372);
            this._txtSerial.ReadOnly = true;
            this._txtSerial.Size = new System.Drawing.Size(514, 38);
            this._txtSerial.TabIndex = 13;
            //
            //Label4
            //
            this._Label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._Label4.AutoSize = true;
            this._Label4.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._Label4.Location = new System.Drawing.Point(65, 61);
            this._Label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._Label4.Name = StringResources.ResourceLookup.lnfZkZe0Ch(12448);
            this._Label4.Size = new System.Drawing.Size(109, 30);
            this._Label4.TabIndex = 3;
            this._Label4.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32394);
            //
            //Label5
            //
            this._Label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._Label5.AutoSize = true;
            this._Label5.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._Label5.Location = new System.Drawing.Point(31, 112);
            this._Label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._Label5.Name = StringResources.ResourceLookup.lnfZkZe0Ch(12622);
            this._Label5.Size = new System.Drawing.Size(143, 30);
            this._Label5.TabIndex = 15;
            this._Label5.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32408);
            //
            //LinkLabel1
            //
            this._LinkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._LinkLabel1.AutoSize = true;
            this._LinkLabel1.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._LinkLabel1.Location = new System.Drawing.Point(193, 7);
            this._LinkLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._LinkLabel1.Name = StringResources.ResourceLookup.lnfZkZe0Ch(23826);
            this._LinkLabel1.Size = new System.Drawing.Size(61, 30);
            this._LinkLabel1.TabIndex = 16;
            this._LinkLabel1.TabStop = true;
            this._LinkLabel1.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32426);
            //
            //txtEnterpriseId
            //
            this._txtEnterpriseId.Dock = System.Windows.Forms.DockStyle.Fill;
            this._txtEnterpriseId.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._txtEnterpriseId.Location = new System.Drawing.Point(179, 3);
            this._txtEnterpriseId.Name = StringResources.ResourceLookup.lnfZkZe0Ch(32434);
            this._txtEnterpriseId.ReadOnly = true;
            this._txtEnterpriseId.Size = new System.Drawing.Size(514, 38);
            this._txtEnterpriseId.TabIndex = 18;
            //
            //Label1
            //
            this._Label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this._Label1.AutoSize = true;
            this._Label1.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._Label1.Location = new System.Drawing.Point(85, 10);
            this._Label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._Label1.Name = StringResources.ResourceLookup.lnfZkZe0Ch(15642);
            this._Label1.Size = new System.Drawing.Size(89, 30);
            this._Label1.TabIndex = 17;
            this._Label1.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32468);
            //
            //TableLayoutPanel1
            //
            this._TableLayoutPanel1.ColumnCount = 1;
            this._TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this._TableLayoutPanel1.Controls.Add(this._LabelDescription, 0, 0);
            this._TableLayoutPanel1.Controls.Add(this._FlowLayoutPanel1, 0, 2);
            this._TableLayoutPanel1.Controls.Add(this._TableLayoutPanel2, 0, 1);
            this._TableLayoutPanel1.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 10.125f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this._TableLayoutPanel1.Location = new System.Drawing.Point(2, 7);
            this._TableLayoutPanel1.Name = StringResources.ResourceLookup.lnfZkZe0Ch(9946);
            this._TableLayoutPanel1.RowCount = 3;
            this._TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70f));
            this._TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this._TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55f));
            this._TableLayoutPanel1.Size = new System.Drawing.Size(702, 284);
            this._TableLayoutPanel1.TabIndex = 19;
            //
            //FlowLayoutPanel1
            //
            this._FlowLayoutPanel1.Controls.Add(this._btnCancel);
            this._FlowLayoutPanel1.Controls.Add(this._btnRegister);
            this._FlowLayoutPanel1.Controls.Add(this._Label3);
            this._FlowLayoutPanel1.Controls.Add(this._LinkLabel1);
            this._FlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._FlowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this._FlowLayoutPanel1.Location = new System.Drawing.Point(3, 232);
            this._FlowLayoutPanel1.Name = StringResources.ResourceLookup.lnfZkZe0Ch(10022);
            this._FlowLayoutPanel1.Size = new System.Drawing.Size(696, 49);
            this._FlowLayoutPanel1.TabIndex = 12;
            //
            //Label3
            //
            this._Label3.AutoSize = true;
            this._Label3.Location = new System.Drawing.Point(259, 0);
            this._Label3.Name = StringResources.ResourceLookup.lnfZkZe0Ch(12270);
            this._Label3.Size = new System.Drawing.Size(141, 35);
            this._Label3.TabIndex = 17;
            this._Label3.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32480);
            //
            //TableLayoutPanel2
            //
            this._TableLayoutPanel2.ColumnCount = 2;
            this._TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.39683f));
            this._TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.60317f));
            this._TableLayoutPanel2.Controls.Add(this._Label1, 0, 0);
            this._TableLayoutPanel2.Controls.Add(this._txtKey, 1, 2);
            this._TableLayoutPanel2.Controls.Add(this._txtEnterpriseId, 1, 0);
            this._TableLayoutPanel2.Controls.Add(this._txtSerial, 1, 1);
            this._TableLayoutPanel2.Controls.Add(this._Label4, 0, 1);
            this._TableLayoutPanel2.Controls.Add(this._Label5, 0, 2);
            this._TableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TableLayoutPanel2.Location = new System.Drawing.Point(3, 73);
            this._TableLayoutPanel2.Name = StringResources.ResourceLookup.lnfZkZe0Ch(9984);
            this._TableLayoutPanel2.RowCount = 3;
            this._TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334f));
            this._TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334f));
            this._TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334f));
            this._TableLayoutPanel2.Size = new System.Drawing.Size(696, 153);
            this._TableLayoutPanel2.TabIndex = 13;
            //
            //FormRegister
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(192f, 192f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(713, 291);
            this.Controls.Add(this._TableLayoutPanel1);
            this.Controls.Add(this._Label2);
            this.Font = new System.Drawing.Font(StringResources.ResourceLookup.lnfZkZe0Ch(10058), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringResources.ResourceLookup.lnfZkZe0Ch(32512);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32540);
            this.TopMost = true;
            this._TableLayoutPanel1.ResumeLayout(false);
            this._TableLayoutPanel1.PerformLayout();
            this._FlowLayoutPanel1.ResumeLayout(false);
            this._FlowLayoutPanel1.PerformLayout();
            this._TableLayoutPanel2.ResumeLayout(false);
            this._TableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		/// <summary>
		/// The setter moves the Click subscription from the old button to the new one, so replacing
		/// the button leaves exactly one btnRegister_Click handler attached.
		/// </summary>
		internal virtual Button btnRegister
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _btnRegister;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				// A freshly built delegate still removes the earlier subscription, because
				// delegates compare equal by target and method.
				EventHandler value2 = new EventHandler(btnRegister_Click);
				if (_btnRegister != null)
				{
					_btnRegister.Click -= value2;
				}
				_btnRegister = value;
				if (_btnRegister != null)
				{
					_btnRegister.Click += value2;
				}
			}
		}

		/// <summary>
		/// Uses the same swap pattern as btnRegister, wiring btnCancel_Click.
		/// </summary>
		internal virtual Button btnCancel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _btnCancel;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = new EventHandler(btnCancel_Click);
				if (_btnCancel != null)
				{
					_btnCancel.Click -= value2;
				}
				_btnCancel = value;
				if (_btnCancel != null)
				{
					_btnCancel.Click += value2;
				}
			}
		}

		internal virtual Label LabelDescription
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _LabelDescription;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_LabelDescription = value;
			}
		}

		internal virtual Label Label2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual TextBox txtKey
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _txtKey;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_txtKey = value;
			}
		}

		internal virtual TextBox txtSerial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _txtSerial;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_txtSerial = value;
			}
		}

		internal virtual Label Label4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label4 = value;
			}
		}

		internal virtual Label Label5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label5 = value;
			}
		}

		/// <summary>
		/// Uses the same swap pattern for LinkClicked, so the link works only if
		/// InitializeComponent assigns through this property.
		/// </summary>
		internal virtual LinkLabel LinkLabel1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _LinkLabel1;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				LinkLabelLinkClickedEventHandler value2 = new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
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

		internal virtual TextBox txtEnterpriseId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _txtEnterpriseId;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_txtEnterpriseId = value;
			}
		}

		internal virtual Label Label1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual TableLayoutPanel TableLayoutPanel1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _TableLayoutPanel1;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_TableLayoutPanel1 = value;
			}
		}

		internal virtual FlowLayoutPanel FlowLayoutPanel1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _FlowLayoutPanel1;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_FlowLayoutPanel1 = value;
			}
		}

		internal virtual Label Label3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label3 = value;
			}
		}

		internal virtual TableLayoutPanel TableLayoutPanel2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerNonUserCode]
			get
			{
				return _TableLayoutPanel2;
			}
			[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_TableLayoutPanel2 = value;
			}
		}
		/// <summary>
		/// Runs once, before the first FormRegister is created, so both path parts are set before
		/// any load or register handler uses them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static FormRegister()
		{
            kV = StringResources.ResourceLookup.lnfZkZe0Ch(30);
            kP = StringResources.ResourceLookup.lnfZkZe0Ch(122);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The button also carries DialogResult.Cancel, which ends a modal showing; Close also
			// covers a form shown modelessly.
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnRegister_Click(object sender, EventArgs e)
		{
			long productKey;
			// The key must parse as a 64-bit integer. Empty text, letters such as "12a", or values
			// beyond long's range get the same message as a key that parses but is rejected.
			if (!long.TryParse(txtKey.Text, out productKey))
			{
				MessageBox.Show(StringResources.ResourceLookup.lnfZkZe0Ch(32558));
			}
			else
			{
				LicenseValidation.MachineCodeGenerator generator = new LicenseValidation.MachineCodeGenerator();
				// The generator decides validity from the parsed number, so only a key it accepts
				// reaches the registry.
				if (generator.ValidateLicenseCode(productKey))
				{
					// The key is opened writable; it is closed right after the single write,
					// before the success message.
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(kV + kP, true);
					// The raw text is stored, not the parsed number. Default long parsing accepts
					// surrounding spaces and a sign, so " 123" is saved as typed and parses the
					// same way on the next load.
					key.SetValue(StringResources.ResourceLookup.lnfZkZe0Ch(21622), txtKey.Text);
					key.Close();
					MessageBox.Show(StringResources.ResourceLookup.lnfZkZe0Ch(32590));
					// Closing after success means a reopened form goes through Form1_Load again
					// and finds the stored key.
					Close();
				}
				else
				{
					MessageBox.Show(StringResources.ResourceLookup.lnfZkZe0Ch(32558));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Form1_Load(object sender, EventArgs e)
		{
			LicenseValidation.MachineCodeGenerator generator = new LicenseValidation.MachineCodeGenerator();
			// Shown read-only so the user can copy it; the link handler sends this same text, not
			// a recomputed value.
			long serial = generator.ComputeMachineCode();
			txtSerial.Text = Conversions.ToString(serial);
			txtEnterpriseId.Text = Common.EnterpriseId;
			// Read-only access would be enough here; the handle is closed as soon as the stored
			// value has been copied into the text box.
			var key = Registry.CurrentUser.OpenSubKey(kV + kP, true);
			// If no value is stored, the box ends up empty, the parse below fails, and the field
			// stays editable.
			txtKey.Text = Conversions.ToString(key.GetValue(StringResources.ResourceLookup.lnfZkZe0Ch(21622)));
			key.Close();
			long productKey;
			// A stored value that does not parse, or parses but fails validation, is cleared from
			// the box only; the registry entry itself is left as it was.
			if (!long.TryParse(txtKey.Text, out productKey))
			{
				txtKey.Text = "";
			}
			else if (generator.ValidateLicenseCode(productKey))
			{
				// A valid stored key turns the form into a status view: the key box and Register
				// are disabled and the description text is replaced, while Cancel still closes the
				// form.
				txtKey.Enabled = false;
				btnRegister.Enabled = false;
				LabelDescription.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32636);
			}
			else
			{
				txtKey.Text = "";
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Starts the executable from Common.GetDefaultBrowser with one argument string
			// formatted from a resource template. The template is filled with the enterprise ID,
			// the displayed serial and two more resource strings as {0} to {3}.
			Process process = new Process();
			process.StartInfo.FileName = Common.GetDefaultBrowser();
			process.StartInfo.Arguments = string.Format(StringResources.ResourceLookup.lnfZkZe0Ch(32696), Common.EnterpriseId, txtSerial.Text, StringResources.ResourceLookup.lnfZkZe0Ch(32856), StringResources.ResourceLookup.lnfZkZe0Ch(30944));
			process.Start();
			// Close and Dispose only release this Process object's handle; the started browser
			// keeps running.
			process.Close();
			process.Dispose();
		}
	}
}
