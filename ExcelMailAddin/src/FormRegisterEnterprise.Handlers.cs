/*
 * Runs the enterprise license dialog. On load it shows a machine code from MachineCodeGenerator,
 * reads any saved key from a per-user registry value, and takes the enterprise id from Common or
 * from a file next to the add-in assembly. From these values it builds a request mail body and a
 * subject. If the saved key already validates, the inputs are locked. The register button
 * normalises the typed key, parses it as a long, validates it, and stores the raw text under the
 * same registry value that load reads.
 */
using LicenseValidation;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace ExcelMailAddin
{
    public partial class FormRegisterEnterprise
    {
        /// <summary>
        /// First part of the HKCU key path. Both handlers open registryBasePath +
        /// registrySubKeyName with nothing inserted between them, so read and write always hit the
        /// same key.
        /// </summary>
        private static readonly string registryBasePath;

        private static readonly string registrySubKeyName;

        /// <summary>
        /// Runs once before the type is first used, so both path parts are set before any handler
        /// builds the key path.
        /// </summary>
        static FormRegisterEnterprise()
        {
            registryBasePath = StringResources.ResourceLookup.lnfZkZe0Ch(30);
            registrySubKeyName = StringResources.ResourceLookup.lnfZkZe0Ch(122);
        }

        private void btnCancel_Click(object e, EventArgs o)
        {
            Close();
        }

        private void btnRegister_Click(object e, EventArgs o)
        {
            long result = 0L;
            // Strips every occurrence of a looked-up separator so grouped input parses as one
            // long. Only the check uses this stripped text; the registry gets txtKey.Text as
            // typed.
            string text = txtKey.Text.Replace(StringResources.ResourceLookup.lnfZkZe0Ch(4304), "");
            // Non-numeric input, and numbers beyond the range of long, fail here and get the same
            // message as a key that parses but does not validate.
            if (!long.TryParse(text, out result))
            {
                MessageBox.Show(StringResources.ResourceLookup.lnfZkZe0Ch(32558));
                return;
            }
            MachineCodeGenerator generator = new MachineCodeGenerator();
            if (generator.ValidateLicenseCode(result))
            {
                // Opened writable because SetValue follows.
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(registryBasePath + registrySubKeyName, writable: true);
                registryKey.SetValue(StringResources.ResourceLookup.lnfZkZe0Ch(21622), txtKey.Text);
                registryKey.Close();
                // The dialog closes first, so the success message box appears after the form is
                // gone.
                Close();
                MessageBox.Show(StringResources.ResourceLookup.lnfZkZe0Ch(32590));
            }
            else
            {
                MessageBox.Show(StringResources.ResourceLookup.lnfZkZe0Ch(32558));
            }
        }

        private void FormRegisterEnterprise_Load(object e, EventArgs o)
        {
            MachineCodeGenerator generator = new MachineCodeGenerator();
            long num = generator.ComputeMachineCode();
            txtSerial.Text = Conversions.ToString(num);
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(registryBasePath + registrySubKeyName, writable: true);
            txtKey.Text = Conversions.ToString(registryKey.GetValue(StringResources.ResourceLookup.lnfZkZe0Ch(21622)));
            registryKey.Close();
            // Common.EnterpriseId is the default. A file beside the executing assembly overrides
            // it, and the override is written back to Common.EnterpriseId so the browser link
            // below uses the same id.
            txtEnterpriseId.Text = Common.EnterpriseId;
            string location = Assembly.GetExecutingAssembly().Location;
            string directoryName = global::System.IO.Path.GetDirectoryName(location);
            if (global::System.IO.File.Exists(global::System.IO.Path.Combine(directoryName, StringResources.ResourceLookup.lnfZkZe0Ch(300))))
            {
                txtEnterpriseId.Text = global::System.IO.File.ReadAllText(global::System.IO.Path.Combine(directoryName, StringResources.ResourceLookup.lnfZkZe0Ch(300)));
                Common.EnterpriseId = txtEnterpriseId.Text;
            }
            // These three lines append to the mail box's existing text, adding the enterprise id
            // and the serial between looked-up fragments.
            txtLicenseMail.Text = txtLicenseMail.Text + StringResources.ResourceLookup.lnfZkZe0Ch(33108) + txtEnterpriseId.Text + StringResources.ResourceLookup.lnfZkZe0Ch(33142);
            txtLicenseMail.Text = txtLicenseMail.Text + StringResources.ResourceLookup.lnfZkZe0Ch(33158) + txtSerial.Text + StringResources.ResourceLookup.lnfZkZe0Ch(33188) + StringResources.ResourceLookup.lnfZkZe0Ch(33204);
            txtLicenseMail.Text = txtLicenseMail.Text + StringResources.ResourceLookup.lnfZkZe0Ch(33254) + StringResources.ResourceLookup.lnfZkZe0Ch(33278) + StringResources.ResourceLookup.lnfZkZe0Ch(33332);
            txtSubject.Text = StringResources.ResourceLookup.lnfZkZe0Ch(33358) + global::Microsoft.VisualBasic.Strings.Format(DateAndTime.Now, StringResources.ResourceLookup.lnfZkZe0Ch(33382));
            long result = 0L;
            // Uses the same normalisation as btnRegister_Click, so a stored key is judged exactly
            // as a freshly typed one.
            string text = txtKey.Text.Replace(StringResources.ResourceLookup.lnfZkZe0Ch(4304), "");
            if (!long.TryParse(text, out result))
            {
                txtKey.Text = "";
            }
            else if (generator.ValidateLicenseCode(result))
            {
                // A valid key is already on file, so every input and the register button are
                // disabled and the form title changes.
                txtEnterpriseId.Enabled = false;
                txtKey.Enabled = false;
                btnRegister.Enabled = false;
                base.Text = StringResources.ResourceLookup.lnfZkZe0Ch(32636);
                Label3.Visible = false;
                txtSubject.Enabled = false;
                txtLicenseMail.Enabled = false;
            }
            else
            {
                txtKey.Text = "";
            }
        }

        private void LinkLabel1_LinkClicked(object e, LinkLabelLinkClickedEventArgs o)
        {
            Process process = new Process();
            process.StartInfo.FileName = Common.GetDefaultBrowser();
            // The escaped id and serial fill a looked-up format template. A null is turned into an
            // empty string first because Uri.EscapeDataString throws on null.
            process.StartInfo.Arguments = string.Format(StringResources.ResourceLookup.lnfZkZe0Ch(32696), Uri.EscapeDataString(Common.EnterpriseId ?? ""), Uri.EscapeDataString(txtSerial.Text ?? ""), StringResources.ResourceLookup.lnfZkZe0Ch(32856), StringResources.ResourceLookup.lnfZkZe0Ch(30944));
            process.Start();
            // Close and Dispose release only this Process object's resources; the started browser
            // keeps running.
            process.Close();
            process.Dispose();
        }
    }
}
