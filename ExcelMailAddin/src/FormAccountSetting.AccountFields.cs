/*
 * Moves account data between a configuration section and the controls of the account settings
 * form. LoadAccountSettings copies one AccountSettingSection into the fields, decrypting the
 * password and resolving the save path. SetDefaultAccount moves the default marker in the list
 * view, flips IsDefaultAccount on the matching sections of accountSectionGroup and leaves
 * currentAccount on the new default. LoadServerDefaults looks up the address's domain in
 * MailIni.xml beside the add-in DLL and fills in host, SSL and port. The remaining handlers pick
 * folders and close the form on Escape.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;

namespace ExcelMailAddin
{
    public partial class FormAccountSetting : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// A null section leaves the form untouched. Any exception shows a message box and stops
        /// the copy, so controls after the failing step keep their previous values.
        /// </summary>
        private void LoadAccountSettings(AccountSettingSection e)
        {
            try
            {
                if (e != null)
                {
                    LabelSendWaitingTime.Text = System.Convert.ToString(e.SendWaitingTime);
                    // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
                    // which the catch turns into a message that skips every later field.
                    TrackBarSendWaitingTime.Value = e.SendWaitingTime;
                    LabelTimeout.Text = System.Convert.ToString(e.Timeout);
                    // The label shows the stored timeout while the track bar is raised to at least
                    // 100, e.g. Timeout 50 shows "50" with the bar at 100.
                    TrackBarTimeout.Value = System.Convert.ToInt32(Microsoft.VisualBasic.Interaction.IIf(e.Timeout < 100, 100, e.Timeout));
                    CheckBoxSaveLog.Checked = e.SaveLog;
                    CheckBoxSaveSentMail.Checked = e.SaveSentMail;
                    CheckBoxEnableSsl.Checked = e.EnableSsl;
                    TextBoxRetryTimes.Text = System.Convert.ToString(e.RetryTimes);
                    TextBoxPort.Text = System.Convert.ToString(e.Port);
                    ComboBoxHost.Text = e.Host;
                    // The password is stored encrypted; when it is null the text box keeps
                    // whatever it already held.
                    if (e.Password != null)
                    {
                        TextBoxPassword.Text = global::ExcelMail.Helper.Encrypter.Decrypt(e.Password);
                    }
                    // ${USERPROFILE} is replaced with the Documents folder, not the profile root.
                    // If the resolved folder does not exist, <Documents>\Send Backup is created
                    // when needed and shown instead; the section's SavePath itself is not changed.
                    if (!System.IO.Directory.Exists(e.SavePath.Replace("${USERPROFILE}", global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal))))
                    {
                        string savePath = System.IO.Path.Combine(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal), "Send Backup");
                        if (!System.IO.Directory.Exists(savePath))
                        {
                            System.IO.Directory.CreateDirectory(savePath);
                        }
                        TextBoxSavePath.Text = savePath;
                    }
                    else
                    {
                        TextBoxSavePath.Text = e.SavePath.Replace("${USERPROFILE}", global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal));
                    }
                    TextBoxMailAddress.Text = e.MailAddress;
                    TextBoxAccountName.Text = e.AccountName;
                    TextBoxUserName.Text = e.UserName;
                    TextBoxSectionName.Text = e.SectionInformation.Name;
                    TextBoxListsPath.Text = e.ShareFolder;
                }
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical | MsgBoxStyle.OkOnly, AppInfo.AccountIcons.GetTitle());
            }
        }

        /// <summary>
        /// Needs a selected row whose text is not Resources.FormAccountSetting_Resources_18. Row
        /// text serves as the section name in accountSectionGroup and SubItems[1] holds the
        /// Resources_19 marker. Changes stay in the in-memory sections, and only
        /// ConfigurationErrorsException is caught here.
        /// </summary>
        private void SetDefaultAccount(object sender, System.EventArgs e)
        {

            if (ListViewAccounts.SelectedItems.Count == 0)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("アカウントを選択してください。", MsgBoxStyle.Critical | MsgBoxStyle.OkOnly, AppInfo.AccountIcons.GetTitle());
                return;
            }
            if (ListViewAccounts.SelectedItems[0].Text == Resources.FormAccountSetting_Resources_18)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("既定のアカウントには設定できません。", MsgBoxStyle.Critical | MsgBoxStyle.OkOnly, AppInfo.AccountIcons.GetTitle());
                return;
            }
            try
            {
                // Clearing every marked row first leaves exactly one default; currentAccount
                // briefly points at the old default and is replaced right after the loop.
                foreach (System.Windows.Forms.ListViewItem account in ListViewAccounts.Items)
                {
                    if (account.SubItems[1].Text == Resources.FormAccountSetting_Resources_19)
                    {
                        account.SubItems[1].Text = "";
                        this.currentAccount = accountSectionGroup.Sections.Get(account.SubItems[0].Text) as AccountSettingSection;
                        this.currentAccount.IsDefaultAccount = false;
                    }
                }
                this.currentAccount = accountSectionGroup.Sections.Get(ListViewAccounts.SelectedItems[0].Text) as AccountSettingSection;
                this.currentAccount.IsDefaultAccount = true;
                ListViewAccounts.SelectedItems[0].SubItems[1].Text = Resources.FormAccountSetting_Resources_19;
            }
            catch (System.Configuration.ConfigurationErrorsException ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical | MsgBoxStyle.OkOnly, AppInfo.AccountIcons.GetTitle());
            }
        }

        private void BrowseSavePath(object sender, System.EventArgs e)
        {
            // The dialog is fetched twice, so the chosen path is read back only if
            // GetFolderBrowserDialog returns the same instance on each call.
            if (this.GetFolderBrowserDialog().ShowDialog() == System.Windows.Forms.DialogResult.OK)
                TextBoxSavePath.Text = this.GetFolderBrowserDialog().SelectedPath;
        }

        private void BrowseListsPath(object sender, System.EventArgs e)
        {
            if (this.GetFolderBrowserDialog().ShowDialog() == System.Windows.Forms.DialogResult.OK)
                TextBoxListsPath.Text = this.GetFolderBrowserDialog().SelectedPath;
        }

        private void CloseOnEscape(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

        private void LoadServerDefaults(object sender, System.EventArgs e)
        {
            try
            {
                var xdoc = System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(Common.DllFolder, "MailIni.xml"));
                string rootDomain = TextBoxMailAddress.Text.Substring(TextBoxMailAddress.Text.IndexOf("@") + 1).Trim();
                var n = System.Xml.Linq.XNamespace.Get("");
                var Root = n.GetName("Root");
                var ServiceDomain = n.GetName("ServiceDomain");
                var Smtp = n.GetName("Smtp");
                var SslPort = n.GetName("SslPort");
                var MyName = n.GetName("Name");
                var SmtpPort = n.GetName("SmtpPort");
                var Ssl = n.GetName("Ssl");
                // First throws for a Root element with no ServiceDomain child, which ends the
                // lookup through the empty catch.
                var data = xdoc.Descendants(Root)
                .Where(item => System.Linq.Enumerable.First(item.Elements(ServiceDomain)).Value == rootDomain)
                .Select(item => new
                {
                    smtp = ExcelMailAddin.My.InternalXmlHelper.get_Value(item.Elements(Smtp)),
                    sslport = ExcelMailAddin.My.InternalXmlHelper.get_Value(item.Elements(SslPort)),
                    smtpport = ExcelMailAddin.My.InternalXmlHelper.get_Value(item.Elements(SmtpPort)),
                    name = ExcelMailAddin.My.InternalXmlHelper.get_Value(item.Elements(MyName)),
                    ssl = ExcelMailAddin.My.InternalXmlHelper.get_Value(item.Elements(Ssl))
                }).ToList();

                string smtp = "";
                string sslport = "";
                string smtpport = "";
                string name = "";
                string ssl = "";

                // When several Root entries share the domain, the last one wins because each pass
                // overwrites the locals.
                foreach (var item in data)
                {
                    smtp = item.smtp;
                    sslport = item.sslport;
                    smtpport = item.smtpport;
                    name = item.name;
                    ssl = item.ssl;
                }
                if (string.IsNullOrEmpty(smtp))
                {
                    return;
                }
                // Smtp may list several hosts separated by ";"; all go into the combo box and the
                // first becomes the host, e.g. "smtp1;smtp2" selects smtp1.
                string[] smtpArray = smtp.Split(';');
                ComboBoxHost.Items.Clear();
                foreach (var item in smtpArray)
                {
                    ComboBoxHost.Items.Add(item);
                }
                if (smtpArray.Length > 0)
                    ComboBoxHost.Text = smtpArray[0];
                else
                    return;

                // "false" or "true" in any letter case set SSL accordingly and anything else
                // clears it; a null value leaves the check box as it was, and that state then
                // picks the port branch below.
                if (ssl != null)
                {
                    if (ssl.ToLower().Equals("false"))
                        CheckBoxEnableSsl.Checked = false;
                    else if (true == bool.TryParse(ssl, out bool result))
                        CheckBoxEnableSsl.Checked = result;
                    else
                        CheckBoxEnableSsl.Checked = false;

                }

                // With SSL on, a blank SslPort leaves the port unchanged; with SSL off, an empty
                // SmtpPort falls back to 587 and a null one leaves the port unchanged.
                if (CheckBoxEnableSsl.Checked == true)
                {
                    if (sslport != null && !string.IsNullOrEmpty(sslport.Trim()))
                    {
                        TextBoxPort.Text = sslport;
                    }
                }
                else
                {
                    if (smtpport != null)
                    {
                        if (smtpport == "")
                        {
                            TextBoxPort.Text = "587";
                        }
                        else
                        {
                            TextBoxPort.Text = smtpport;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
