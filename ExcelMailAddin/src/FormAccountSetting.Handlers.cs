/*
 * Handles the account settings form's actions: saving the edited account to the mapped
 * configuration file, switching between accounts in ListViewAccounts, telling whether the fields
 * differ from a stored section, and deleting an account. SaveAccount checks the fields in a fixed
 * order and stops at the first failure with a message, focus on the field and isAccountListLoaded
 * set false; LoadSelectedAccount reads that flag after calling SaveAccount to decide whether to
 * restore the previous selection. The handlers share currentAccount, accountSectionGroup, the
 * isDirty and isAccountListChanged flags, and TextBoxListViewIndex. After each write to the file,
 * Common.Config is reopened and accountSectionGroup fetched again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ExcelMailAddin
{
    public partial class FormAccountSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs from the OK button and from LoadSelectedAccount's save prompt; on success it closes
        /// the form, and on any failure it returns with the form open and isAccountListLoaded
        /// false.
        /// </summary>
        private void SaveAccount(object sender, System.EventArgs e)
        {
            try
            {
                // The text is trimmed first, so a name of only spaces counts as empty.
                if (string.Compare(TextBoxSectionName.Text.Trim(), "") == 0)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_0, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxSectionName.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                // The name is refused if replaceXmlNonPermit would change it or if it contains any
                // of the eleven resource strings; the single | operators evaluate every test
                // before the result is used.
                if (string.CompareOrdinal(ExcelMail.Helper.SpecialCharacterReplacer.replaceXmlNonPermit(TextBoxSectionName.Text.Trim()), TextBoxSectionName.Text.Trim()) != 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_0, CompareMethod.Binary) > 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_1, CompareMethod.Binary) > 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_2, CompareMethod.Binary) > 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_3, CompareMethod.Binary) > 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_4, CompareMethod.Binary) > 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_5, CompareMethod.Binary) > 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_6, CompareMethod.Binary) > 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_7, CompareMethod.Binary) > 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_8, CompareMethod.Binary) > 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_9, CompareMethod.Binary) > 0 | Strings.InStr(TextBoxSectionName.Text.Trim(), Resources.SpecialCharacterReplacer_Resources_10, CompareMethod.Binary) > 0)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_1, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxSectionName.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                if (string.Compare(TextBoxUserName.Text.Trim(), "") == 0)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_2, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxUserName.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                if (string.Compare(TextBoxMailAddress.Text.Trim(), "") == 0)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_3, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxMailAddress.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                // Validate throws when the address does not match the resource pattern, and the
                // catch below turns any such exception into the invalid-address message.
                RegexStringValidator Validator = new RegexStringValidator(Resources.Regex_Email_Resources_0);

                try
                {
                    Validator.Validate(TextBoxMailAddress.Text.Trim());
                }
                catch (Exception)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_4, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxMailAddress.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                if (string.Compare(TextBoxAccountName.Text.Trim(), "") == 0)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_6, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxAccountName.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                if (string.Compare(TextBoxPassword.Text.Trim(), "") == 0)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_7, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxPassword.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                if (string.Compare(ComboBoxHost.Text.Trim(), "") == 0)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_8, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ComboBoxHost.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                // An empty port gets its own message before the numeric test, so
                // Conversions.ToInteger below only ever sees numeric text.
                if (string.Compare(TextBoxPort.Text.Trim(), "") == 0)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_9, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxPort.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                if (!Versioned.IsNumeric(TextBoxPort.Text.Trim()))
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_10, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxPort.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                // Retry count has no separate empty check: an empty string is not numeric, so it
                // is caught here.
                if (!Versioned.IsNumeric(TextBoxRetryTimes.Text.Trim()))
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_11, AppInfo.AccountIcons.GetTitle(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxRetryTimes.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                // A save folder is needed only when sent mail or logs are kept; with both boxes
                // unchecked the path may be empty or absent.
                if (CheckBoxSaveSentMail.Checked | CheckBoxSaveLog.Checked)
                {
                    if (string.Compare(TextBoxSavePath.Text.Trim(), "") == 0)
                    {
                        MessageBox.Show(Resources.FormAccountSetting_Resources_12, AppInfo.AccountIcons.GetTitle(),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        isAccountListLoaded = false;
                        TextBoxSavePath.Focus();
                        return;
                    }

                    if (!System.IO.Directory.Exists(TextBoxSavePath.Text))
                    {
                        MessageBox.Show(Resources.FormAccountSetting_Resources_13 + TextBoxSavePath.Text + Resources.FormAccountSetting_Resources_14 + TextBoxSavePath.Text + Resources.FormAccountSetting_Resources_15, AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        isAccountListLoaded = false;
                        return;
                    }
                }

                // Items[string] finds a list item by its Name key, here the mail address, or gives
                // null. A match at another index means the address belongs to a different account:
                // editing index 2 while the address keys item 0 is rejected.
                if (ListViewAccounts.Items[TextBoxMailAddress.Text.Trim()] != null && ListViewAccounts.Items[TextBoxMailAddress.Text.Trim()].Index != Conversions.ToDouble(TextBoxListViewIndex.Text))
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_16 + TextBoxMailAddress.Text.Trim() + Resources.FormAccountSetting_Resources_17, AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TextBoxMailAddress.Focus();
                    isAccountListLoaded = false;
                    return;
                }

                // A fresh section is made when none is loaded or when the entered name is not yet
                // in the group, so a newly named account gets its own section instead of the one
                // loaded.
                if (currentAccount == null)
                {
                    currentAccount = new AccountSettingSection();
                }
                else if (accountSectionGroup.Sections.Get(TextBoxSectionName.Text.Trim()) == null)
                {
                    currentAccount = new AccountSettingSection();
                }

                currentAccount.SendWaitingTime = TrackBarSendWaitingTime.Value;
                currentAccount.Timeout = TrackBarTimeout.Value;
                currentAccount.SaveLog = CheckBoxSaveLog.Checked;
                currentAccount.SaveSentMail = CheckBoxSaveSentMail.Checked;
                currentAccount.EnableSsl = CheckBoxEnableSsl.Checked;
                currentAccount.RetryTimes = Conversions.ToInteger(TextBoxRetryTimes.Text.Trim());
                currentAccount.Port = Conversions.ToInteger(TextBoxPort.Text.Trim());
                currentAccount.Host = ComboBoxHost.Text.Trim();
                currentAccount.SavePath = TextBoxSavePath.Text.Trim();
                currentAccount.MailAddress = TextBoxMailAddress.Text.Trim();
                currentAccount.AccountName = TextBoxAccountName.Text.Trim();
                currentAccount.UserName = TextBoxUserName.Text.Trim();
                currentAccount.ShareFolder = TextBoxListsPath.Text.Trim();
                // The password is kept only as Encrypter output, never as the typed text.
                if (string.Compare(TextBoxPassword.Text, "") != 0)
                {
                    currentAccount.Password = ExcelMail.Helper.Encrypter.Encrypt(TextBoxPassword.Text);
                }

                // An item whose text equals resource 18 is a list entry with no section yet, which
                // DeleteAccount also treats as absent from the file; its first save renames it to
                // the section name.
                if (string.Compare(ListViewAccounts.Items[Conversions.ToInteger(TextBoxListViewIndex.Text)].Text, Resources.FormAccountSetting_Resources_18) == 0)
                {
                    ListViewAccounts.Items[Conversions.ToInteger(TextBoxListViewIndex.Text)].Text = TextBoxSectionName.Text.Trim();
                    // When it is the only item, its second column is set and IsDefaultAccount
                    // becomes true, so the first account saved is the default.
                    if ((ListViewAccounts.Items.Count == 1))
                    {
                        ListViewAccounts.Items[Conversions.ToInteger(TextBoxListViewIndex.Text)].SubItems[1].Text = Resources.FormAccountSetting_Resources_19;
                        currentAccount.IsDefaultAccount = true;
                    }
                }

                try
                {
                    // ForceSave makes the new section be written even when its values equal the
                    // defaults; the default and delete buttons are enabled now that a stored
                    // account exists.
                    if (accountSectionGroup.Sections.Get(TextBoxSectionName.Text.Trim()) == null)
                    {
                        accountSectionGroup.Sections.Add(TextBoxSectionName.Text.Trim(), currentAccount);
                        currentAccount.SectionInformation.ForceSave = true;
                        Common.Config.Save();
                        ButtonSetDefault.Enabled = true;
                        ButtonDeleteAccount.Enabled = true;
                    }
                    else
                    {
                        // An existing section was changed in place above, so saving the
                        // configuration writes those values.
                        Common.Config.Save();
                    }

                    // The file is tidied by CloseEmptySectionGroups, then opened afresh and the
                    // group fetched again, so later lookups work on objects read from disk.
                    ExeConfigurationFileMap objFileMap = new ExeConfigurationFileMap() { ExeConfigFilename = Common.Config.FilePath };
                    Common.CloseEmptySectionGroups(Common.Config.FilePath);
                    Common.Config = ConfigurationManager.OpenMappedExeConfiguration(objFileMap, ConfigurationUserLevel.None);
                    accountSectionGroup = Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338));
                }
                catch (Exception ex)
                {
                    // A failed write keeps the form open and reports failure through
                    // isAccountListLoaded.
                    MessageBox.Show(ex.Message, AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isAccountListLoaded = false;
                    return;
                }

                // Clearing the flag before closing records that nothing is pending.
                isAccountListChanged = false;
                Close();
            }
            catch (Exception ex)
            {
                // Unexpected errors show the stack trace along with the message.
                MessageBox.Show(ex.Message + ex.StackTrace.ToString(), AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                isAccountListLoaded = false;
            }
        }

        /// <summary>
        /// Shows the raw slider value with no unit attached.
        /// </summary>
        private void UpdateTimeoutLabel(object sender, System.EventArgs e)
        {
            LabelTimeout.Text = Conversions.ToString(TrackBarTimeout.Value);
        }

        /// <summary>
        /// Mirrors UpdateTimeoutLabel for the send waiting time slider.
        /// </summary>
        private void UpdateSendWaitingTimeLabel(object sender, System.EventArgs e)
        {
            LabelSendWaitingTime.Text = Conversions.ToString(TrackBarSendWaitingTime.Value);
        }

        /// <summary>
        /// Closes without writing, so field edits since the last save are dropped.
        /// </summary>
        private void CancelAndClose(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Moves the editor to the account now selected. It returns early when nothing is selected
        /// or the selection is the account already shown, blocks the move while
        /// isAccountListChanged is set, and offers to save unsaved edits first.
        /// </summary>
        private void LoadSelectedAccount(object sender, System.EventArgs e)
        {
            try
            {
                if (ListViewAccounts.SelectedItems.Count > 0)
                {
                    // The stored index equals the selection, so the account on screen is already
                    // loaded.
                    if (Conversions.ToInteger(TextBoxListViewIndex.Text) == ListViewAccounts.SelectedItems[0].Index)
                    {
                        //nochange
                        return;
                    }
                }
                else
                {
                    return;
                }

                if (isAccountListChanged)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_20, AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reselecting the item at the stored index puts the highlight back on the
                    // account being edited.
                    ListViewAccounts.Items[Conversions.ToInteger(TextBoxListViewIndex.Text)].Selected = true;
                    return;
                }

                // The prompt appears only when the fields differ from currentAccount and isDirty
                // is false; DeleteAccount sets isDirty, so no prompt follows a deletion. Answering
                // No drops the edits.
                if (IsAccountChanged(currentAccount) == true & isDirty == false)
                {
                    if (MessageBox.Show(Resources.FormAccountSetting_Resources_21, AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SaveAccount(sender, e);
                        // SaveAccount reports failure only through isAccountListLoaded; the
                        // previous item is reselected so the entered values stay on screen for
                        // correction.
                        if (isAccountListLoaded == false)
                        {
                            ListViewAccounts.Items[Conversions.ToInteger(TextBoxListViewIndex.Text)].Selected = true;
                            return;
                        }
                    }
                }

                try
                {
                    if ((accountSectionGroup != null))
                    {
                        // The section is looked up by the item's text; the as cast gives null for
                        // a missing section or another type, leaving the fields and flags
                        // untouched.
                        currentAccount = accountSectionGroup.Sections.Get(ListViewAccounts.SelectedItems[0].Text) as AccountSettingSection;
                        if ((currentAccount != null))
                        {
                            LoadAccountSettings(currentAccount);
                            isAccountListChanged = false;
                            isDirty = false;
                        }
                    }
                }
                catch (ConfigurationErrorsException ex)
                {
                    MessageBox.Show(ex.Message, AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Recording the new index is what the no-change check above and later saves rely
                // on.
                if (ListViewAccounts.SelectedItems.Count > 0)
                {
                    TextBoxListViewIndex.Text = Conversions.ToString(ListViewAccounts.SelectedItems[0].Index);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.FormAccountSetting_Resources_22 + ex.Message, AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns true when any field differs from the given section, and false for a null
        /// section.
        /// </summary>
        private bool IsAccountChanged(AccountSettingSection Section)
        {
            if ((Section == null))
            {
                return false;
            }

            // Raw control text is compared, so a trailing space counts as a change. The password
            // is compared with the decrypted stored value, and the stored path has a resource
            // token replaced by the Personal folder path first. Example: port text 587 against
            // Port 25 fails one test, so the method returns true.
            if (TrackBarSendWaitingTime.Value == Section.SendWaitingTime & TrackBarTimeout.Value == Section.Timeout & CheckBoxSaveLog.Checked == Section.SaveLog & CheckBoxSaveSentMail.Checked == Section.SaveSentMail & CheckBoxEnableSsl.Checked == Section.EnableSsl & string.Compare(TextBoxRetryTimes.Text, Conversions.ToString(Section.RetryTimes)) == 0 & string.Compare(TextBoxPort.Text, Conversions.ToString(Section.Port)) == 0 & string.Compare(ComboBoxHost.Text, Section.Host) == 0 & string.Compare(TextBoxPassword.Text, ExcelMail.Helper.Encrypter.Decrypt(Section.Password)) == 0 & string.Compare(TextBoxSavePath.Text, Section.SavePath.Replace(Resources.WhetherChanged_Resources_0, Environment.GetFolderPath(Environment.SpecialFolder.Personal))) == 0 & string.Compare(TextBoxMailAddress.Text, Section.MailAddress) == 0 & string.Compare(TextBoxAccountName.Text, Section.AccountName) == 0 & string.Compare(TextBoxUserName.Text, Section.UserName) == 0 & string.Compare(TextBoxListsPath.Text, Section.ShareFolder) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes the selected account after a confirmation, from the list and, if it has a
        /// section, from the configuration file.
        /// </summary>
        private void DeleteAccount(object sender, System.EventArgs e)
        {
            try
            {
                if (ListViewAccounts.SelectedItems.Count == 0)
                {
                    MessageBox.Show(Resources.FormAccountSetting_Resources_23, AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (Interaction.MsgBox(Resources.FormAccountSetting_Resources_24, MsgBoxStyle.YesNo | MsgBoxStyle.Information, null) == MsgBoxResult.Yes)
                {
                    try
                    {
                        // An item with the unsaved marker text has no section, so removing it from
                        // the list is all that is needed.
                        if (string.Compare(ListViewAccounts.SelectedItems[0].Text, Resources.FormAccountSetting_Resources_18) == 0)
                        {
                            ListViewAccounts.SelectedItems[0].Remove();
                        }
                        else
                        {
                            // The section is removed by the item's text before the item itself is
                            // removed, since the name is read from that item.
                            accountSectionGroup.Sections.Remove(ListViewAccounts.SelectedItems[0].Text);
                            ListViewAccounts.SelectedItems[0].Remove();
                            Common.Config.Save();
                            ExeConfigurationFileMap objFileMap = new ExeConfigurationFileMap() { ExeConfigFilename = Common.Config.FilePath };
                            Common.CloseEmptySectionGroups(Common.Config.FilePath);
                            Common.Config = ConfigurationManager.OpenMappedExeConfiguration(objFileMap, ConfigurationUserLevel.None);
                            accountSectionGroup = Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338));
                            // Close does not end this method; the steps below still run on the
                            // closing form.
                            Close();
                        }

                        // Setting isDirty stops LoadSelectedAccount from offering to save the
                        // account shown next.
                        isDirty = true;
                        isAccountListChanged = false;
                        if (ListViewAccounts.Items.Count > 0)
                        {
                            // The last item is selected and its section read from the reopened
                            // configuration; the index box is updated to match before loading.
                            ListViewAccounts.Items[ListViewAccounts.Items.Count - 1].Selected = true;
                            currentAccount = Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338)).Sections.Get(ListViewAccounts.SelectedItems[0].SubItems[0].Text) as AccountSettingSection;
                            TextBoxListViewIndex.Text = Conversions.ToString(ListViewAccounts.Items.Count - 1);
                            LoadAccountSettings(currentAccount);
                        }
                        else
                        {
                            // With no accounts left, the details panel is hidden, both buttons are
                            // disabled and currentAccount is cleared, so IsAccountChanged reports
                            // no change.
                            SplitContainerSettings.Panel2.Visible = false;
                            ButtonSetDefault.Enabled = false;
                            ButtonDeleteAccount.Enabled = false;
                            currentAccount = null;
                        }

                        // With the index already set to the last item, LoadSelectedAccount returns
                        // at its no-change check, or at its empty-selection check when the list is
                        // empty.
                        LoadSelectedAccount(sender, e);
                    }
                    catch (ConfigurationErrorsException ex)
                    {
                        MessageBox.Show(ex.Message, AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (ConfigurationErrorsException ex)
            {
                // Only configuration errors are caught here; any other exception leaves this
                // handler.
                MessageBox.Show(Resources.FormAccountSetting_Resources_25 + ex.Message, AppInfo.AccountIcons.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
