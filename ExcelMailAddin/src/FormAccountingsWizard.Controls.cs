/*
 * Wraps each control of the accountings wizard form in a property whose getter returns the backing
 * field and whose setter replaces it. For controls whose events the form handles, the setter first
 * unhooks the handler from the control being replaced and then hooks it onto the new one. This
 * keeps the event wiring on whichever instance the field holds. Handlers such as
 * BrowseConfigurationFile or OpenOutputFolder then read and write other wrapped controls, for
 * example by filling a sheet combo box or setting a link label's text. Controls with no handlers
 * get a setter that only stores the value.
 */
namespace ExcelMailAddin {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FormAccountingsWizard : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// The setter is marked Synchronized, so the runtime locks the form instance while it runs.
        /// It is also marked DebuggerNonUserCode, so the debugger steps over it. Every setter in
        /// this region carries the same two attributes. The tab control gets two handlers:
        /// ValidateColumnsTab on SelectedIndexChanged and LoadWorkbookColumns on Click.
        /// </summary>
        internal virtual System.Windows.Forms.TabControl TabControlAccountingsWizard { get { return this.tabControlAccountingsWizard; } [global::System.Diagnostics.DebuggerNonUserCode] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                // The null check covers the first assignment, when the field is still null and
                // there is nothing to unhook.
                if (this.tabControlAccountingsWizard != null)
                {
                    // Unhooking before the field changes stops the replaced tab control from still
                    // calling into this form. Without it, the old instance would keep both
                    // handlers attached.
                    this.tabControlAccountingsWizard.SelectedIndexChanged -= this.ValidateColumnsTab;
                    this.tabControlAccountingsWizard.Click -= this.LoadWorkbookColumns;
                }
                this.tabControlAccountingsWizard = value;
                // Assigning null leaves the field empty with no handlers attached. Assigning the
                // same instance again removes and then re-adds both handlers, so each still runs
                // once per event.
                if (this.tabControlAccountingsWizard != null)
                {
                    this.tabControlAccountingsWizard.SelectedIndexChanged += this.ValidateColumnsTab;
                    this.tabControlAccountingsWizard.Click += this.LoadWorkbookColumns;
                }
            }
        }

        /// <summary>
        /// Tab pages, like the labels and most text boxes below, raise no events the form handles.
        /// Their setters only store the value, so swapping one needs no unhooking.
        /// </summary>
        internal virtual System.Windows.Forms.TabPage TabPageSettings { get { return this.tabPageSettings; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.tabPageSettings = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPageOutputFile { get { return this.tabPageOutputFile; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.tabPageOutputFile = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPageOutputSheet { get { return this.tabPageOutputSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.tabPageOutputSheet = value;
            }
        }

        /// <summary>
        /// Filled by BrowseDestinationTemplateFile, which clears it, adds one late-bound value per
        /// worksheet of the chosen workbook and selects the first entry when any exist.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox ComboBoxDestinationSheet { get { return this.comboBoxDestinationSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.comboBoxDestinationSheet = value;
            }
        }

        /// <summary>
        /// The labels in this region have plain setters with no event wiring; replacing one only
        /// changes the field.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label2 { get { return this.label2; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label2 = value;
            }
        }

        /// <summary>
        /// Filled by BrowseConfigurationFile in the same way: cleared, refilled with one entry per
        /// worksheet, and its first entry selected if the workbook has any sheets.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox ComboBoxConfigurationSheet { get { return this.comboBoxConfigurationSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.comboBoxConfigurationSheet = value;
            }
        }

        /// <summary>
        /// Filled by BrowseOriginalDataFile from the worksheets of the opened data workbook. When
        /// Worksheets.Count is zero, the list stays empty and SelectedIndex is left unset.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox ComboBoxOriginalDataSheet { get { return this.comboBoxOriginalDataSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.comboBoxOriginalDataSheet = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label5 { get { return this.label5; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label5 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label4 { get { return this.label4; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label4 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label3 { get { return this.label3; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label3 = value;
            }
        }

        /// <summary>
        /// Click runs BrowseOutputFolder, which writes the chosen folder path into
        /// LinkLabelOutputFolder's text. A cancelled dialog leaves that text unchanged.
        /// </summary>
        internal virtual System.Windows.Forms.Button ButtonSelectOutputFolder { get { return this.buttonSelectOutputFolder; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.buttonSelectOutputFolder != null)
                {
                    this.buttonSelectOutputFolder.Click -= this.BrowseOutputFolder;
                }

                this.buttonSelectOutputFolder = value;
                if (this.buttonSelectOutputFolder != null)
                {
                    this.buttonSelectOutputFolder.Click += this.BrowseOutputFolder;
                }
            }
        }

        /// <summary>
        /// Click runs BrowseDestinationTemplateFile, which stores the chosen path in
        /// LinkLabelDestinationTemplateFile, opens that workbook in Excel and refills
        /// ComboBoxDestinationSheet from it.
        /// </summary>
        internal virtual System.Windows.Forms.Button ButtonSelectOutputTemplateFile { get { return this.buttonSelectOutputTemplateFile; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.buttonSelectOutputTemplateFile != null)
                {
                    this.buttonSelectOutputTemplateFile.Click -= this.BrowseDestinationTemplateFile;
                }

                this.buttonSelectOutputTemplateFile = value;
                if (this.buttonSelectOutputTemplateFile != null)
                {
                    this.buttonSelectOutputTemplateFile.Click += this.BrowseDestinationTemplateFile;
                }
            }
        }

        /// <summary>
        /// Click runs BrowseConfigurationFile, which updates LinkLabelConfigurationFile and
        /// ComboBoxConfigurationSheet in the same way from the chosen workbook.
        /// </summary>
        internal virtual System.Windows.Forms.Button ButtonSelectConfigurationFile { get { return this.buttonSelectConfigurationFile; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.buttonSelectConfigurationFile != null)
                {
                    this.buttonSelectConfigurationFile.Click -= this.BrowseConfigurationFile;
                }

                this.buttonSelectConfigurationFile = value;
                if (this.buttonSelectConfigurationFile != null)
                {
                    this.buttonSelectConfigurationFile.Click += this.BrowseConfigurationFile;
                }
            }
        }

        internal virtual System.Windows.Forms.ComboBox ComboBoxDefinationName { get { return this.comboBoxDefinationName; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.comboBoxDefinationName = value;
            }
        }

        /// <summary>
        /// LinkClicked runs OpenOriginalDataFile, which passes this label's text to
        /// OpenWorkbookFromLink. That text is the path BrowseOriginalDataFile set, so the label
        /// text is both what the user sees and the stored file path.
        /// </summary>
        internal virtual System.Windows.Forms.LinkLabel LinkLabelOriginalDataFile { get { return this.linkLabelOriginalDataFile; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.linkLabelOriginalDataFile != null)
                {
                    this.linkLabelOriginalDataFile.LinkClicked -= this.OpenOriginalDataFile;
                }

                this.linkLabelOriginalDataFile = value;
                if (this.linkLabelOriginalDataFile != null)
                {
                    this.linkLabelOriginalDataFile.LinkClicked += this.OpenOriginalDataFile;
                }
            }
        }

        /// <summary>
        /// LinkClicked runs OpenOutputFolder. It opens the folder named by this label's text
        /// through the shell when the directory exists, and shows an error message when it does
        /// not.
        /// </summary>
        internal virtual System.Windows.Forms.LinkLabel LinkLabelOutputFolder { get { return this.linkLabelOutputFolder; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.linkLabelOutputFolder != null)
                {
                    this.linkLabelOutputFolder.LinkClicked -= this.OpenOutputFolder;
                }

                this.linkLabelOutputFolder = value;
                if (this.linkLabelOutputFolder != null)
                {
                    this.linkLabelOutputFolder.LinkClicked += this.OpenOutputFolder;
                }
            }
        }

        /// <summary>
        /// LinkClicked runs OpenDestinationTemplateFile. It activates the workbook if Excel already
        /// has one open with exactly this full path, and otherwise opens it from disk.
        /// </summary>
        internal virtual System.Windows.Forms.LinkLabel LinkLabelDestinationTemplateFile { get { return this.linkLabelDestinationTemplateFile; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.linkLabelDestinationTemplateFile != null)
                {
                    this.linkLabelDestinationTemplateFile.LinkClicked -= this.OpenDestinationTemplateFile;
                }

                this.linkLabelDestinationTemplateFile = value;
                if (this.linkLabelDestinationTemplateFile != null)
                {
                    this.linkLabelDestinationTemplateFile.LinkClicked += this.OpenDestinationTemplateFile;
                }
            }
        }

        /// <summary>
        /// LinkClicked runs OpenConfigurationFile, which goes through the same OpenWorkbookFromLink
        /// lookup as the other two workbook links.
        /// </summary>
        internal virtual System.Windows.Forms.LinkLabel LinkLabelConfigurationFile { get { return this.linkLabelConfigurationFile; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.linkLabelConfigurationFile != null)
                {
                    this.linkLabelConfigurationFile.LinkClicked -= this.OpenConfigurationFile;
                }

                this.linkLabelConfigurationFile = value;
                if (this.linkLabelConfigurationFile != null)
                {
                    this.linkLabelConfigurationFile.LinkClicked += this.OpenConfigurationFile;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label13 { get { return this.label13; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label13 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label12 { get { return this.label12; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label12 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label11 { get { return this.label11; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label11 = value;
            }
        }

        internal virtual System.Windows.Forms.Label LabelSelectColumns1 { get { return this.labelSelectColumns1; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.labelSelectColumns1 = value;
            }
        }

        /// <summary>
        /// Rebuilt by BuildOutputFileNameTemplate, which clears it and then concatenates the first
        /// cell of every row in ListBoxCols.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBoxOutputFileNameTemplate { get { return this.textBoxOutputFileNameTemplate; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.textBoxOutputFileNameTemplate = value;
            }
        }

        /// <summary>
        /// Rebuilt by BuildOutputColumns from the ListBoxCols rows whose second cell carries the
        /// resource 11566 marker. The entries are joined by a separator, and the final character is
        /// trimmed.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBoxOutputCols { get { return this.textBoxOutputCols; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.textBoxOutputCols = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBoxAppend { get { return this.textBoxAppend; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.textBoxAppend = value;
            }
        }

        /// <summary>
        /// Click is wired to ButtonAppend_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button CommandButtonAddText { get { return this.commandButtonAddText; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.commandButtonAddText != null)
                {
                    this.commandButtonAddText.Click -= this.ButtonAppend_Click;
                }

                this.commandButtonAddText = value;
                if (this.commandButtonAddText != null)
                {
                    this.commandButtonAddText.Click += this.ButtonAppend_Click;
                }
            }
        }

        /// <summary>
        /// Click is wired to RemoveColumnClick.
        /// </summary>
        internal virtual System.Windows.Forms.Button CommandButtonRemove { get { return this.commandButtonRemove; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.commandButtonRemove != null)
                {
                    this.commandButtonRemove.Click -= this.RemoveColumnClick;
                }

                this.commandButtonRemove = value;
                if (this.commandButtonRemove != null)
                {
                    this.commandButtonRemove.Click += this.RemoveColumnClick;
                }
            }
        }

        /// <summary>
        /// Click is wired to AddColumnClick. Each add, remove and append button here owns exactly
        /// one handler, which moves to the new control whenever the button is reassigned.
        /// </summary>
        internal virtual System.Windows.Forms.Button CommandButtonAdd { get { return this.commandButtonAdd; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.commandButtonAdd != null)
                {
                    this.commandButtonAdd.Click -= this.AddColumnClick;
                }

                this.commandButtonAdd = value;
                if (this.commandButtonAdd != null)
                {
                    this.commandButtonAdd.Click += this.AddColumnClick;
                }
            }
        }

        internal virtual System.Windows.Forms.ComboBox ComboBoxCols { get { return this.comboBoxCols; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.comboBoxCols = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label1 { get { return this.label1; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label1 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label6 { get { return this.label6; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label6 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label7 { get { return this.label7; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label7 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label8 { get { return this.label8; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.label8 = value;
            }
        }

        /// <summary>
        /// Neither BuildOutputFileNameTemplate nor BuildOutputColumns writes this box; they fill
        /// only the text boxes without the Sheet suffix.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBoxOutputFileNameTemplateSheet { get { return this.textBoxOutputFileNameTemplateSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.textBoxOutputFileNameTemplateSheet = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox TextBoxOutputColsSheet { get { return this.textBoxOutputColsSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.textBoxOutputColsSheet = value;
            }
        }

        /// <summary>
        /// Read by AddAppendSheet. Non-empty text becomes a new two-cell row in ListBoxColsSheet,
        /// while empty text only moves the focus back to this box.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox TextBoxAppendSheet { get { return this.textBoxAppendSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.textBoxAppendSheet = value;
            }
        }

        /// <summary>
        /// Click runs AddAppendSheet, which adds TextBoxAppendSheet's text as a row. That row's
        /// second cell holds the resource 16060 value, not the 11566 marker used for column rows.
        /// </summary>
        internal virtual System.Windows.Forms.Button CommandButtonAddTextSheet { get { return this.commandButtonAddTextSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.commandButtonAddTextSheet != null)
                {
                    this.commandButtonAddTextSheet.Click -= this.AddAppendSheet;
                }

                this.commandButtonAddTextSheet = value;
                if (this.commandButtonAddTextSheet != null)
                {
                    this.commandButtonAddTextSheet.Click += this.AddAppendSheet;
                }
            }
        }

        /// <summary>
        /// Click runs RemoveSelectedColumns, which removes the selected rows from ListBoxColsSheet.
        /// </summary>
        internal virtual System.Windows.Forms.Button CommandButtonRemoveSheet { get { return this.commandButtonRemoveSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.commandButtonRemoveSheet != null)
                {
                    this.commandButtonRemoveSheet.Click -= this.RemoveSelectedColumns;
                }

                this.commandButtonRemoveSheet = value;
                if (this.commandButtonRemoveSheet != null)
                {
                    this.commandButtonRemoveSheet.Click += this.RemoveSelectedColumns;
                }
            }
        }

        /// <summary>
        /// Click runs AddSelectedSheet, which adds ComboBoxColsSheet's current text as a row marked
        /// with resource 11566. It does nothing while no entry is selected, that is, while
        /// SelectedIndex is -1.
        /// </summary>
        internal virtual System.Windows.Forms.Button CommandButtonAddSheet { get { return this.commandButtonAddSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.commandButtonAddSheet != null)
                {
                    this.commandButtonAddSheet.Click -= this.AddSelectedSheet;
                }

                this.commandButtonAddSheet = value;
                if (this.commandButtonAddSheet != null)
                {
                    this.commandButtonAddSheet.Click += this.AddSelectedSheet;
                }
            }
        }

        /// <summary>
        /// Supplies the entries that AddSelectedSheet turns into rows. Only its Text is copied, so
        /// an added row keeps that text even if this combo box is later refilled.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox ComboBoxColsSheet { get { return this.comboBoxColsSheet; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                this.comboBoxColsSheet = value;
            }
        }

        /// <summary>
        /// Click is wired to ButtonSave_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button ButtonSave { get { return this.buttonSave; } [global::System.Diagnostics.DebuggerNonUserCode()] [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set {
                if (this.buttonSave != null)
                {
                    this.buttonSave.Click -= this.ButtonSave_Click;
                }

                this.buttonSave = value;
                if (this.buttonSave != null)
                {
                    // The handler is attached only after the field holds the new button, and it
                    // was removed from the old one above. So a button replaced at runtime no
                    // longer fires ButtonSave_Click.
                    this.buttonSave.Click += this.ButtonSave_Click;
                }
            }
        }
        #endregion
    }
}
