/*
 * Exposes each control of the account settings form through an internal virtual property backed by
 * a private field, so the rest of the form reads and replaces controls in one place. Setters for
 * the buttons and the two track bars also move an event handler: they detach it from the control
 * being replaced and attach it to the new one, so handlers such as SaveAccount or
 * UpdateTimeoutLabel stay bound to whichever control the property holds. Every setter is
 * Synchronized, which locks on the form instance, so two replacements cannot interleave their
 * detach and attach steps. The remaining properties, for labels, text boxes and layout panels,
 * only store the field.
 */
using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace ExcelMailAddin
{
    public partial class FormAccountSetting : Form
    {

        /// <summary>
        /// Holds the add button and keeps ValidateAndAddAccount subscribed to its Click event,
        /// whichever button instance is assigned.
        /// </summary>
        internal virtual Button ButtonAddAccount
        {
            // NoInlining keeps the accessor a real call, and DebuggerNonUserCode lets the debugger
            // step over it instead of stopping inside.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return buttonAddAccount;
            }
            // Synchronized takes a lock on this form for the whole setter, so the detach, the swap
            // and the attach happen as one step relative to other synchronized members.
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // A new delegate is built on each set, yet removing it still unsubscribes the
                // earlier one, because delegates with the same target and method compare equal.
                EventHandler eventHandler = new EventHandler(ValidateAndAddAccount);
                // On the first assignment the field is still null, so there is nothing to detach;
                // the old button must lose the handler or its clicks would keep calling
                // ValidateAndAddAccount.
                if ((buttonAddAccount != null))
                {
                    buttonAddAccount.Click -= eventHandler;
                }
                // The field is replaced before attaching, so the handler always ends up on the
                // button the getter returns.
                buttonAddAccount = value;
                // Assigning null leaves the field empty with no handler attached anywhere.
                if ((buttonAddAccount != null))
                {
                    buttonAddAccount.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Holds the delete button, wired to DeleteAccount; SaveAccount enables it once a new
        /// section is stored, and DeleteAccount disables it when the list empties.
        /// </summary>
        internal virtual Button ButtonDeleteAccount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return buttonDeleteAccount;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // Same detach-then-attach pattern as the add button, moving DeleteAccount from the
                // old button to the new one.
                EventHandler eventHandler = new EventHandler(DeleteAccount);
                if ((buttonDeleteAccount != null))
                {
                    buttonDeleteAccount.Click -= eventHandler;
                }
                buttonDeleteAccount = value;
                if ((buttonDeleteAccount != null))
                {
                    buttonDeleteAccount.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Holds the default-account button, wired to SetDefaultAccount; it is enabled and disabled
        /// together with the delete button.
        /// </summary>
        internal virtual Button ButtonSetDefault
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return buttonSetDefault;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // Keeps exactly one SetDefaultAccount subscription, on whichever button the field
                // holds after the swap.
                EventHandler eventHandler = new EventHandler(SetDefaultAccount);
                if ((buttonSetDefault != null))
                {
                    buttonSetDefault.Click -= eventHandler;
                }
                buttonSetDefault = value;
                if ((buttonSetDefault != null))
                {
                    buttonSetDefault.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// DeleteAccount hides this container's Panel2 when no account is left, so the detail
        /// fields vanish with the last entry.
        /// </summary>
        internal virtual SplitContainer SplitContainerSettings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return splitContainerSettings;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // No event is attached here, so swapping the container only replaces the
                // reference.
                splitContainerSettings = value;
            }
        }

        /// <summary>
        /// Reader half of a get/set method pair for toolTipHelp; it returns the field as stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        [DebuggerNonUserCode]
        internal virtual ToolTip GetToolTip()
        {
            return this.toolTipHelp;
        }

        /// <summary>
        /// Stores the tooltip component under the form lock without wiring any event, so a
        /// replacement takes effect only through this field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        [SpecialName]
        [DebuggerNonUserCode]
        internal virtual void SetToolTip(ToolTip WithEventsValue)
        {
            this.toolTipHelp = WithEventsValue;
        }

        /// <summary>
        /// Returns folderBrowserDialogPath, the dialog stored by the matching setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        [DebuggerNonUserCode]
        internal virtual FolderBrowserDialog GetFolderBrowserDialog()
        {
            return folderBrowserDialogPath;
        }

        /// <summary>
        /// Replaces the folder dialog reference under the form lock; no handler is moved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
        [SpecialName]
        [DebuggerNonUserCode]
        internal virtual void SetFolderBrowserDialog(FolderBrowserDialog WithEventsValue)
        {
            this.folderBrowserDialogPath = WithEventsValue;
        }

        /// <summary>
        /// Its text holds the ListViewAccounts index of the account on screen as a number string;
        /// SaveAccount, LoadSelectedAccount and DeleteAccount parse it with Conversions, so it must
        /// hold an integer string whenever those handlers run.
        /// </summary>
        internal virtual TextBox TextBoxListViewIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return textBoxListViewIndex;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // Storing a new box discards the index text held by the old one.
                textBoxListViewIndex = value;
            }
        }

        internal virtual TableLayoutPanel TableLayoutPanel8
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return tableLayoutPanel8;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                tableLayoutPanel8 = value;
            }
        }

        internal virtual TableLayoutPanel TableLayoutPanel7
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return tableLayoutPanel7;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                tableLayoutPanel7 = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel11
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return flowLayoutPanel11;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                flowLayoutPanel11 = value;
            }
        }

        internal virtual Label Label15
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return label15;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                label15 = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel12
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return flowLayoutPanel12;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                flowLayoutPanel12 = value;
            }
        }

        /// <summary>
        /// Caption for the section name field; the property only stores the label.
        /// </summary>
        internal virtual Label LabelSectionName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return labelSectionName;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                labelSectionName = value;
            }
        }

        /// <summary>
        /// Its trimmed text names the configuration section of the account; SaveAccount refuses it
        /// when it is empty or holds characters that are not permitted.
        /// </summary>
        internal virtual TextBox TextBoxSectionName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return textBoxSectionName;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                textBoxSectionName = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel13
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return flowLayoutPanel13;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                flowLayoutPanel13 = value;
            }
        }

        /// <summary>
        /// Plain stored text box with no handler attached.
        /// </summary>
        internal virtual TextBox TextBoxConfigPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return textBoxConfigPath;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                textBoxConfigPath = value;
            }
        }

        /// <summary>
        /// Holds the OK button, wired to SaveAccount, which validates the fields, writes the
        /// configuration file and closes the form on success.
        /// </summary>
        internal virtual Button ButtonOK
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return buttonOK;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // Moves SaveAccount from the replaced button to the new one, so one click never
                // saves twice.
                EventHandler eventHandler = new EventHandler(SaveAccount);
                if ((buttonOK != null))
                {
                    buttonOK.Click -= eventHandler;
                }
                buttonOK = value;
                if ((buttonOK != null))
                {
                    buttonOK.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Holds the cancel button, wired to CancelAndClose, which closes the form without writing
        /// anything.
        /// </summary>
        internal virtual Button ButtonCancel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return buttonCancel;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // Only the newly assigned button carries CancelAndClose after this setter returns.
                EventHandler eventHandler = new EventHandler(CancelAndClose);
                if ((buttonCancel != null))
                {
                    buttonCancel.Click -= eventHandler;
                }
                buttonCancel = value;
                if ((buttonCancel != null))
                {
                    buttonCancel.Click += eventHandler;
                }
            }
        }

        internal virtual TableLayoutPanel TableLayoutPanel4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return tableLayoutPanel4;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                tableLayoutPanel4 = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return flowLayoutPanel1;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                flowLayoutPanel1 = value;
            }
        }

        internal virtual Label Label4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return label4;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                label4 = value;
            }
        }

        /// <summary>
        /// Its Checked state is copied to EnableSsl on save and compared with the stored value in
        /// IsAccountChanged.
        /// </summary>
        internal virtual CheckBox CheckBoxEnableSsl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return checkBoxEnableSsl;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                checkBoxEnableSsl = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return flowLayoutPanel2;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                flowLayoutPanel2 = value;
            }
        }

        /// <summary>
        /// The property name is spelled SMTPServer while the backing field is labelSmtpServer; both
        /// refer to the same label.
        /// </summary>
        internal virtual Label LabelSMTPServer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return labelSmtpServer;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                labelSmtpServer = value;
            }
        }

        /// <summary>
        /// Host is free text rather than a fixed pick from the list; SaveAccount requires the
        /// trimmed text to be non-empty and stores it as Host.
        /// </summary>
        internal virtual ComboBox ComboBoxHost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return comboBoxHost;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                comboBoxHost = value;
            }
        }

        internal virtual Label Label6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return label6;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                label6 = value;
            }
        }

        /// <summary>
        /// SaveAccount requires this text to be present and numeric, then converts it with
        /// Conversions.ToInteger into Port.
        /// </summary>
        internal virtual TextBox TextBoxPort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return textBoxPort;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                textBoxPort = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return flowLayoutPanel3;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                flowLayoutPanel3 = value;
            }
        }

        internal virtual Label LabelServerTimeoutCaption
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return labelServerTimeoutCaption;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                labelServerTimeoutCaption = value;
            }
        }

        /// <summary>
        /// Holds the timeout slider; its Value is saved as Timeout, and its Scroll event drives
        /// UpdateTimeoutLabel.
        /// </summary>
        internal virtual TrackBar TrackBarTimeout
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return trackBarTimeout;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // Scroll fires only when the user moves the slider by mouse or keyboard, so
                // setting Value from code does not refresh LabelTimeout through this handler.
                EventHandler eventHandler = new EventHandler(UpdateTimeoutLabel);
                if ((trackBarTimeout != null))
                {
                    trackBarTimeout.Scroll -= eventHandler;
                }
                // Swapping sliders before attaching keeps the label in step with the slider the
                // getter returns.
                trackBarTimeout = value;
                if ((trackBarTimeout != null))
                {
                    trackBarTimeout.Scroll += eventHandler;
                }
            }
        }

        /// <summary>
        /// Shows the timeout slider's current value as text, written by UpdateTimeoutLabel.
        /// </summary>
        internal virtual Label LabelTimeout
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return labelTimeout;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                labelTimeout = value;
            }
        }

        internal virtual Label Label11
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return label11;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                label11 = value;
            }
        }

        internal virtual Label LabelRetryTimes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return labelRetryTimes;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                labelRetryTimes = value;
            }
        }

        /// <summary>
        /// SaveAccount rejects a non-numeric value here; an empty box fails the same numeric test,
        /// then the value is stored as RetryTimes.
        /// </summary>
        internal virtual TextBox TextBoxRetryTimes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return textBoxRetryTimes;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                textBoxRetryTimes = value;
            }
        }

        internal virtual TableLayoutPanel TableLayoutPanel5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return tableLayoutPanel5;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                tableLayoutPanel5 = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return flowLayoutPanel5;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                flowLayoutPanel5 = value;
            }
        }

        internal virtual Label Label12
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return label12;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                label12 = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return flowLayoutPanel6;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                flowLayoutPanel6 = value;
            }
        }

        /// <summary>
        /// When this or CheckBoxSaveLog is checked, SaveAccount requires TextBoxSavePath to name an
        /// existing folder.
        /// </summary>
        internal virtual CheckBox CheckBoxSaveSentMail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return checkBoxSaveSentMail;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                checkBoxSaveSentMail = value;
            }
        }

        /// <summary>
        /// Copied to SaveLog on save and shares the save-folder requirement with
        /// CheckBoxSaveSentMail.
        /// </summary>
        internal virtual CheckBox CheckBoxSaveLog
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return checkBoxSaveLog;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                checkBoxSaveLog = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel7
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return flowLayoutPanel7;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                flowLayoutPanel7 = value;
            }
        }

        /// <summary>
        /// Holds the folder button, wired to BrowseSavePath on Click.
        /// </summary>
        internal virtual Button ButtonSelectFolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return buttonSelectFolder;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // Detaching BrowseSavePath first keeps the old button from opening the folder
                // dialog after it is replaced.
                EventHandler eventHandler = new EventHandler(BrowseSavePath);
                if ((buttonSelectFolder != null))
                {
                    buttonSelectFolder.Click -= eventHandler;
                }
                buttonSelectFolder = value;
                if ((buttonSelectFolder != null))
                {
                    buttonSelectFolder.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Its trimmed text becomes SavePath; IsAccountChanged compares it with the stored path
        /// after a resource token in that path is expanded.
        /// </summary>
        internal virtual TextBox TextBoxSavePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return textBoxSavePath;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                textBoxSavePath = value;
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel8
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return flowLayoutPanel8;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                flowLayoutPanel8 = value;
            }
        }

        internal virtual Label LabelSendWaitingTimeCaption
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return labelSendWaitingTimeCaption;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                labelSendWaitingTimeCaption = value;
            }
        }

        /// <summary>
        /// Holds the send waiting time slider; its Value is saved as SendWaitingTime, and Scroll
        /// drives UpdateSendWaitingTimeLabel.
        /// </summary>
        internal virtual TrackBar TrackBarSendWaitingTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [DebuggerNonUserCode]
            get
            {
                return trackBarSendWaitingTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // Like the timeout slider, only user moves raise Scroll, so LabelSendWaitingTime
                // follows drags and key presses but not values set from code.
                EventHandler eventHandler = new EventHandler(UpdateSendWaitingTimeLabel);
                if ((trackBarSendWaitingTime != null))
                {
                    trackBarSendWaitingTime.Scroll -= eventHandler;
                }
                trackBarSendWaitingTime = value;
                if ((trackBarSendWaitingTime != null))
                {
                    trackBarSendWaitingTime.Scroll += eventHandler;
                }
            }
        }
    }
}
