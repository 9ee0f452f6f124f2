/*
 * Lists mail account settings kept as sections of a shared configuration group and edits one
 * account at a time. The constructor loads the group, or creates it and reopens the configuration
 * file. It fills the list view with one row per account, shows the default account, or else the
 * last one, in the editor, and records that row's index in TextBoxListViewIndex.
 * ValidateAndAddAccount appends a blank placeholder row. Once three or more rows exist, it first
 * checks a value stored under the current user's registry and, if that value is missing or fails
 * Common.IsLicenseValid, opens a browser or registration form instead. The currentAccount,
 * isAccountListLoaded and isAccountListChanged fields carry state between these steps.
 */
#pragma warning disable
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ExcelMailAddin
{
    
    public partial class FormAccountSetting : System.Windows.Forms.Form
    {
        #region " Windows フォーム デザイナで生成されたコードです "

        /// <summary>
        /// Builds the account list from configuration and leaves currentAccount pointing at the
        /// account whose settings are shown, or null when no row was selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FormAccountSetting() : base()
        {
            KeyDown += new System.Windows.Forms.KeyEventHandler(CloseOnEscape);
            // ValidateAndAddAccount reads isAccountListLoaded right after SaveAccount. Starting at
            // true lets an add go ahead unless SaveAccount clears the flag.
            isAccountListLoaded = true;
            isAccountListChanged = false;
            isDirty = false;
            // Returns null when the configuration has no group under this name, which the branch
            // below handles by creating one.
            accountSectionGroup = Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338));
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            // InitializeComponent() 呼び出しの必ず後に初期化を追加してください。
            try
            {
                // First run with no account group: the group is created, declared, written in full
                // and then reloaded, so later reads work on a configuration opened fresh from
                // disk.
                if (accountSectionGroup == null)
                {
                    accountSectionGroup = new AccountSettingSectionGroup();
                    Common.Config.SectionGroups.Add(StringResources.ResourceLookup.lnfZkZe0Ch(2338), accountSectionGroup);
                    // Forces the group's declaration to be written even though it holds no
                    // sections yet. Without it a Save of an empty group could leave nothing to
                    // reopen.
                    accountSectionGroup.ForceDeclaration();
                    Common.Config.Save(System.Configuration.ConfigurationSaveMode.Full);
                    var FilePath = new System.Configuration.ExeConfigurationFileMap();
                    FilePath.ExeConfigFilename = Common.Config.FilePath;
                    // Runs on the saved file between the Save and the reopen, so the reopened
                    // configuration reflects whatever this call rewrites.
                    Common.CloseEmptySectionGroups(Common.Config.FilePath);
                    Common.Config = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(FilePath, System.Configuration.ConfigurationUserLevel.None);
                    // Fetched again so accountSectionGroup belongs to the reopened Configuration,
                    // not the one that was saved and discarded.
                    accountSectionGroup = Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(2338));
                    // With no accounts there is nothing to mark as default, delete or edit, so the
                    // buttons are disabled and the detail panel is hidden. ValidateAndAddAccount
                    // shows the panel again.
                    ButtonSetDefault.Enabled = false;
                    ButtonDeleteAccount.Enabled = false;
                    SplitContainerSettings.Panel2.Visible = false;
                }
                else if (accountSectionGroup.Sections.Count == 0)
                {
                    // The group exists but holds no sections: the same controls are disabled, but
                    // the file is not rewritten.
                    ButtonSetDefault.Enabled = false;
                    ButtonDeleteAccount.Enabled = false;
                    SplitContainerSettings.Panel2.Visible = false;
                }
                bool hasDefaultAccount = false;
                AccountSettingSection selectedAccount = null;
                // Sections that are not AccountSettingSection cast to null and add no row. Because
                // currentAccount is assigned on every pass, after the loop it holds the cast
                // result of the last section, which may be null.
                foreach (System.Configuration.ConfigurationSection item in accountSectionGroup.Sections)
                {
                    currentAccount = item as AccountSettingSection;
                    if (currentAccount != null)
                    {
                        // Adds a row named after the section, then calls by late binding a member
                        // of its SubItems collection, named by a resource string. The second
                        // column gets a resource string for the default account and an empty
                        // string otherwise. IIf evaluates both values before choosing.
                        NewLateBinding.LateCall(ListViewAccounts.Items.Add(currentAccount.SectionInformation.Name).SubItems, null, StringResources.ResourceLookup.lnfZkZe0Ch(21596), new object[] { Microsoft.VisualBasic.Interaction.IIf(currentAccount.IsDefaultAccount, StringResources.ResourceLookup.lnfZkZe0Ch(21606), "") }, null, null, null, true);
                        // If several sections are flagged default, each one is loaded in turn. The
                        // last one becomes selectedAccount and the recorded index.
                        if (currentAccount.IsDefaultAccount)
                        {
                            LoadAccountSettings(currentAccount);
                            // The row just added is the last one, so its index is Count - 1. For
                            // example, with the default as the second section, Count is 2 and the
                            // text becomes "1". Count is at least 1 here, so the checked
                            // subtraction cannot overflow.
                            TextBoxListViewIndex.Text = Conversions.ToString(checked(ListViewAccounts.Items.Count - 1));
                            // The index is parsed back from the text box, which is the stored
                            // selection that ValidateAndAddAccount later uses to restore the row.
                            ListViewAccounts.Items[Conversions.ToInteger(TextBoxListViewIndex.Text)].Selected = true;
                            hasDefaultAccount = true;
                            selectedAccount = currentAccount;
                        }
                    }
                }
                // No default was found, so the editor shows the last section the loop reached, and
                // its row is selected when any rows exist.
                if (hasDefaultAccount == false)
                {
                    // Receives whatever the loop left in currentAccount. If the group had no
                    // sections, the loop never ran and the field is unchanged.
                    LoadAccountSettings(currentAccount);
                    if (ListViewAccounts.Items.Count > 0)
                    {
                        // The last row is selected. For example, with three accounts and no
                        // default, the index text is "2".
                        TextBoxListViewIndex.Text = Conversions.ToString(checked(ListViewAccounts.Items.Count - 1));
                        ListViewAccounts.Items[Conversions.ToInteger(TextBoxListViewIndex.Text)].Selected = true;
                        selectedAccount = currentAccount;
                    }
                }
                // Leaves currentAccount equal to the account whose row was selected. When the
                // group has no rows, selectedAccount is still null, so currentAccount becomes
                // null.
                currentAccount = selectedAccount;
                if (Common.Config != null)
                {
                    // Shows the path of the configuration file in use, which after first-run
                    // creation is the reopened file.
                    TextBoxConfigPath.Text = Common.Config.FilePath;
                }
            }
            catch (System.Configuration.ConfigurationErrorsException exception)
            {
                // A configuration error while loading shows a critical message with the exception
                // text and leaves the form with whatever rows were added before the failure.
                // SetProjectError and ClearProjectError keep the Visual Basic Err object in step
                // with the caught exception.
                ProjectData.SetProjectError(exception);
                System.Configuration.ConfigurationErrorsException ex = exception;
                Microsoft.VisualBasic.Interaction.MsgBox(StringResources.ResourceLookup.lnfZkZe0Ch(10332) + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
                ProjectData.ClearProjectError();
            }
        }

        #endregion

        /// <summary>
        /// Handler that adds a new blank account. In order it checks for an existing placeholder,
        /// checks the registry value once three or more rows exist, offers to save pending edits,
        /// then appends and selects a placeholder row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateAndAddAccount(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.ListViewItem item in ListViewAccounts.Items)
            {
                if (Operators.CompareString(item.Text, StringResources.ResourceLookup.lnfZkZe0Ch(21614), false) == 0)
                {
                    return;
                }
            }
            try
            {
                if (ListViewAccounts.Items.Count > 2)
                {
                    var statKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(configSectionName + sectionGroupName, true);
                    // GetValue returns the empty-string default when the value is absent, so a
                    // missing value and an empty one both take the branch below.
                    string text = Conversions.ToString(statKey.GetValue(StringResources.ResourceLookup.lnfZkZe0Ch(21622), ""));
                    statKey.Close();
                    // A missing, empty or whitespace-only value leads to a Yes/No prompt, and
                    // every outcome of that prompt returns without adding a row.
                    if (Information.IsNothing(text) || "".Equals(text.Trim()))
                    {
                        if (Interaction.MsgBox(StringResources.ResourceLookup.lnfZkZe0Ch(21638), Microsoft.VisualBasic.MsgBoxStyle.YesNo | Microsoft.VisualBasic.MsgBoxStyle.Information, AppInfo.AccountIcons.BhSmFB5wcK()) == Microsoft.VisualBasic.MsgBoxResult.Yes)
                        {
                            // On Yes, the default browser is launched with an argument made of a
                            // resource string followed by the computed machine code. Close and
                            // Dispose release this Process object only, not the browser it
                            // started.
                            var machineCodeGenerator = new LicenseValidation.MachineCodeGenerator();
                            var discFullInfoProcess = new System.Diagnostics.Process();
                            discFullInfoProcess.StartInfo.FileName = Common.GetDefaultBrowser();
                            discFullInfoProcess.StartInfo.Arguments = StringResources.ResourceLookup.lnfZkZe0Ch(21796) + Conversions.ToString(machineCodeGenerator.ComputeMachineCode());
                            discFullInfoProcess.Start();
                            discFullInfoProcess.Close();
                            discFullInfoProcess.Dispose();
                            return;
                        }
                        // On No, Common.EnterpriseId chooses which registration form opens. Either
                        // form is shown modelessly, and the method returns at once.
                        if (Operators.CompareString(Common.EnterpriseId, StringResources.ResourceLookup.lnfZkZe0Ch(4030), false) != 0)
                        {
                            var registerEnterpriseForm = new FormRegisterEnterprise();
                            registerEnterpriseForm.Show();
                            return;
                        }
                        var registerForm = new FormRegister();
                        registerForm.Show();
                        return;
                    }
                    // Common.IsLicenseValid returns an object, so the negation is late-bound and
                    // then converted to bool. A value that passes falls through to the add below.
                    if (Conversions.ToBoolean(Operators.NotObject(Common.IsLicenseValid(text))))
                    {
                        statKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(configSectionName + sectionGroupName, true);
                        statKey.SetValue(StringResources.ResourceLookup.lnfZkZe0Ch(21622), "");
                        statKey.Close();
                        Interaction.MsgBox(StringResources.ResourceLookup.lnfZkZe0Ch(21884), Microsoft.VisualBasic.MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
                        if (Operators.CompareString(Common.EnterpriseId, StringResources.ResourceLookup.lnfZkZe0Ch(4030), false) != 0)
                        {
                            var invalidEnterpriseForm = new FormRegisterEnterprise();
                            invalidEnterpriseForm.Show();
                            return;
                        }
                        else
                        {
                            var invalidRegisterForm = new FormRegister();
                            invalidRegisterForm.Show();
                            return;
                        }
                    }
                }
                isAccountListChanged = true;
                if (IsAccountChanged(currentAccount) && Microsoft.VisualBasic.Interaction.MsgBox(StringResources.ResourceLookup.lnfZkZe0Ch(21918), Microsoft.VisualBasic.MsgBoxStyle.YesNo, AppInfo.AccountIcons.BhSmFB5wcK()) == Microsoft.VisualBasic.MsgBoxResult.Yes)
                {
                    // Passes the original sender and event arguments through. GetObjectValue makes
                    // a copy if the sender is a boxed value type.
                    SaveAccount(RuntimeHelpers.GetObjectValue(sender), e);
                    // If SaveAccount leaves isAccountListLoaded false, the row recorded in
                    // TextBoxListViewIndex is selected again and no placeholder is added.
                    if (!isAccountListLoaded)
                    {
                        ListViewAccounts.Items[Conversions.ToInteger(TextBoxListViewIndex.Text)].Selected = true;
                        return;
                    }
                }
                // Shows the detail panel again, since the constructor hides it when there are no
                // accounts.
                SplitContainerSettings.Panel2.Visible = true;
                // The editor is filled from a new, empty section. That section is not added to
                // accountSectionGroup here.
                LoadAccountSettings(new AccountSettingSection());
                ListViewAccounts.Items.Add(StringResources.ResourceLookup.lnfZkZe0Ch(21614)).SubItems.Add("");
                ListViewAccounts.Items[checked(ListViewAccounts.Items.Count - 1)].Selected = true;
                ListViewAccounts.Select();
                TextBoxListViewIndex.Text = Conversions.ToString(ListViewAccounts.SelectedItems[0].Index);
            }
            catch (System.Configuration.ConfigurationErrorsException exception)
            {
                // Configuration errors during the add are reported the same way as in the
                // constructor, with the exception text appended to a resource string.
                ProjectData.SetProjectError(exception);
                System.Configuration.ConfigurationErrorsException ex = exception;
                Microsoft.VisualBasic.Interaction.MsgBox(StringResources.ResourceLookup.lnfZkZe0Ch(10332) + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Plain wrapper over the designer field. Like the other control setters here, the setter
        /// is Synchronized, so each assignment holds a lock on the form instance.
        /// </summary>
        internal virtual System.Windows.Forms.Label LabelSendWaitingTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return labelSendWaitingTime;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                labelSendWaitingTime = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label16
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return label16;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                label16 = value;
            }
        }
        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel6
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return tableLayoutPanel6;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                tableLayoutPanel6 = value;
            }
        }
        internal virtual System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel9
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return flowLayoutPanel9;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                flowLayoutPanel9 = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return label3;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                label3 = value;
            }
        }
        internal virtual System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel10
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return flowLayoutPanel10;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                flowLayoutPanel10 = value;
            }
        }
        /// <summary>
        /// Setter moves the Click subscription to BrowseListsPath from the old button to the new
        /// one. Removal works even though a new delegate is built each time, because delegates with
        /// the same target and method compare equal.
        /// </summary>
        internal virtual System.Windows.Forms.Button ButtonSelectShareFolder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return buttonSelectShareFolder;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler handler = new EventHandler(BrowseListsPath);
                if (buttonSelectShareFolder != null)
                {
                    buttonSelectShareFolder.Click -= handler;
                }
                buttonSelectShareFolder = value;
                if (buttonSelectShareFolder != null)
                {
                    buttonSelectShareFolder.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBoxListsPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return textBoxListsPath;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                textBoxListsPath = value;
            }
        }
        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel9
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return tableLayoutPanel9;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                tableLayoutPanel9 = value;
            }
        }
        /// <summary>
        /// Keeps LoadSelectedAccount attached to the Click event of whichever ListView is assigned.
        /// Clicking a row is how another account is loaded into the editor.
        /// </summary>
        internal virtual System.Windows.Forms.ListView ListViewAccounts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return listViewAccounts;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler handler = new EventHandler(LoadSelectedAccount);
                if (listViewAccounts != null)
                {
                    listViewAccounts.Click -= handler;
                }
                listViewAccounts = value;
                if (listViewAccounts != null)
                {
                    listViewAccounts.Click += handler;
                }
            }
        }

        /// <summary>
        /// The column headers are reached through get and set methods instead of properties. They
        /// wire no events, so the setters only store the value under the instance lock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.DebuggerNonUserCode]
        internal virtual System.Windows.Forms.ColumnHeader GetColumnName()
        {
            return columnHeaderName;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode]
        internal virtual void SetColumnName(System.Windows.Forms.ColumnHeader WithEventsValue)
        {
            columnHeaderName = WithEventsValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Diagnostics.DebuggerNonUserCode]
        internal virtual System.Windows.Forms.ColumnHeader GetColumnType()
        {
            return columnHeaderType;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode]
        internal virtual void SetColumnType(System.Windows.Forms.ColumnHeader WithEventsValue)
        {
            columnHeaderType = WithEventsValue;
        }
        internal virtual System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel14
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return flowLayoutPanel14;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                flowLayoutPanel14 = value;
            }
        }
        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return tableLayoutPanel1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                tableLayoutPanel1 = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBoxPassword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return textBoxPassword;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                textBoxPassword = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBoxAccountName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return textBoxAccountName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                textBoxAccountName = value;
            }
        }
        internal virtual System.Windows.Forms.Label LabelAccountName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return labelAccountName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                labelAccountName = value;
            }
        }
        internal virtual System.Windows.Forms.Label LabelPassword
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return labelPassword;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                labelPassword = value;
            }
        }
        /// <summary>
        /// Moves the LostFocus subscription to LoadServerDefaults onto the assigned text box, so
        /// leaving the mail address field triggers that handler.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBoxMailAddress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return textBoxMailAddress;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler handler = new EventHandler(LoadServerDefaults);
                if (textBoxMailAddress != null)
                {
                    textBoxMailAddress.LostFocus -= handler;
                }
                textBoxMailAddress = value;
                if (textBoxMailAddress != null)
                {
                    textBoxMailAddress.LostFocus += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.Label LabelMailAddress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return labelMailAddress;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                labelMailAddress = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return label1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                label1 = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBoxUserName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return textBoxUserName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                textBoxUserName = value;
            }
        }
        internal virtual System.Windows.Forms.Label LabelUserName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return labelUserName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                labelUserName = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label8
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return label8;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                label8 = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static FormAccountSetting()
        {
            configSectionName = StringResources.ResourceLookup.lnfZkZe0Ch(30);
            sectionGroupName = StringResources.ResourceLookup.lnfZkZe0Ch(122);
        }

    }
}
