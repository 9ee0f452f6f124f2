/*
 * Wraps the wizard's designer fields in properties and holds the constructor and the handlers that
 * add or remove column rows. The setters of CommandCancel, ListBoxCols and
 * ButtonSelectOriginalDataFile move their event handler from the old control to the new one, so
 * the handler follows whichever instance is current. The other properties only store the field.
 * The constructor reads the shared section group before building the controls and then drops the
 * output-sheet tab. Adding or removing a column rebuilds the output columns and file-name
 * template, as appending text does.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ExcelMailAddin
{
    public partial class FormAccountingsWizard : Form
    {
        /// <summary>
        /// Assigning a new button detaches OnCancelClick from the old one before attaching it to
        /// the new one. Without the detach the old button would keep raising it, and without the
        /// attach the new one never would. Synchronized locks the form instance for the duration of
        /// the setter, as it does on every setter here.
        /// </summary>
        internal virtual Button CommandCancel
        {
            get { return commandCancel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = OnCancelClick;
                if (commandCancel != null)
                {
                    commandCancel.Click -= handler;
                }
                commandCancel = value;
                if (commandCancel != null)
                {
                    commandCancel.Click += handler;
                }
            }
        }

        /// <summary>
        /// Same handler move for SelectedIndexChanged, so ListBoxCols_SelectedIndexChanged follows
        /// whichever list view is assigned, including the first assignment from null.
        /// </summary>
        internal virtual ListView ListBoxCols
        {
            get { return listBoxCols; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = ListBoxCols_SelectedIndexChanged;
                if (listBoxCols != null)
                {
                    listBoxCols.SelectedIndexChanged -= handler;
                }
                listBoxCols = value;
                if (listBoxCols != null)
                {
                    listBoxCols.SelectedIndexChanged += handler;
                }
            }
        }

        /// <summary>
        /// A plain store with no handler attached, unlike the three wiring setters; most of the
        /// label, layout and header properties below follow this form.
        /// </summary>
        internal virtual Label Label9
        {
            get { return label9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { label9 = value; }
        }

        internal virtual TextBox TextBoxOriginalDataTitleRow
        {
            get { return textBoxOriginalDataTitleRow; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { textBoxOriginalDataTitleRow = value; }
        }

        internal virtual Label Label10
        {
            get { return label10; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { label10 = value; }
        }

        internal virtual Label Label14
        {
            get { return label14; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { label14 = value; }
        }

        internal virtual Label Label15
        {
            get { return label15; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { label15 = value; }
        }

        /// <summary>
        /// No handler is attached here; ButtonSave_Click packs this list's rows into the
        /// output-sheet fields.
        /// </summary>
        internal virtual ListView ListBoxColsSheet
        {
            get { return listBoxColsSheet; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { listBoxColsSheet = value; }
        }

        internal virtual ColumnHeader 値
        {
            get { return jaColumnValue; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { jaColumnValue = value; }
        }

        internal virtual ColumnHeader タイプ
        {
            get { return jaColumnType; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { jaColumnType = value; }
        }

        internal virtual ColumnHeader Value
        {
            get { return columnValue; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { columnValue = value; }
        }

        /// <summary>
        /// The column-type header is exposed as a get and set method pair instead of a property;
        /// only the setter is synchronized.
        /// </summary>
        internal virtual ColumnHeader GetColumnType()
        {
            return columnType;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetColumnType(ColumnHeader withEventsValue)
        {
            columnType = withEventsValue;
        }

        internal virtual TableLayoutPanel TableLayoutPanel2
        {
            get { return tableLayoutPanel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel2 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel1
        {
            get { return tableLayoutPanel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel1 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel1
        {
            get { return flowLayoutPanel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel1 = value; }
        }

        /// <summary>
        /// Same handler move for Click, keeping BrowseOriginalDataFile attached to the current
        /// browse button.
        /// </summary>
        internal virtual Button ButtonSelectOriginalDataFile
        {
            get { return buttonSelectOriginalDataFile; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = BrowseOriginalDataFile;
                if (buttonSelectOriginalDataFile != null)
                {
                    buttonSelectOriginalDataFile.Click -= handler;
                }
                buttonSelectOriginalDataFile = value;
                if (buttonSelectOriginalDataFile != null)
                {
                    buttonSelectOriginalDataFile.Click += handler;
                }
            }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel2
        {
            get { return flowLayoutPanel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel2 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel3
        {
            get { return flowLayoutPanel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel3 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel4
        {
            get { return flowLayoutPanel4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel4 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel5
        {
            get { return flowLayoutPanel5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel5 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel6
        {
            get { return flowLayoutPanel6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel6 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel7
        {
            get { return flowLayoutPanel7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel7 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel8
        {
            get { return flowLayoutPanel8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel8 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel9
        {
            get { return flowLayoutPanel9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel9 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel10
        {
            get { return flowLayoutPanel10; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel10 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel11
        {
            get { return flowLayoutPanel11; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel11 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel12
        {
            get { return flowLayoutPanel12; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel12 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel13
        {
            get { return flowLayoutPanel13; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel13 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel14
        {
            get { return flowLayoutPanel14; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel14 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel7
        {
            get { return tableLayoutPanel7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel7 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel3
        {
            get { return tableLayoutPanel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel3 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel6
        {
            get { return tableLayoutPanel6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel6 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel5
        {
            get { return tableLayoutPanel5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel5 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel4
        {
            get { return tableLayoutPanel4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel4 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel8
        {
            get { return tableLayoutPanel8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel8 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel9
        {
            get { return tableLayoutPanel9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel9 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel10
        {
            get { return tableLayoutPanel10; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel10 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel11
        {
            get { return tableLayoutPanel11; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel11 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel12
        {
            get { return tableLayoutPanel12; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel12 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel13
        {
            get { return tableLayoutPanel13; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { tableLayoutPanel13 = value; }
        }

        internal virtual FlowLayoutPanel FlowLayoutPanel15
        {
            get { return flowLayoutPanel15; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { flowLayoutPanel15 = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormAccountingsWizard()
        {
            // The order matters. Load is hooked first, and the section group named by
            // lnfZkZe0Ch(10278) is fetched from Common.Config before any control exists. That
            // group stays null when it is missing, and ButtonSave_Click handles that case by
            // creating it.
            base.Load += FormAccountingsWizard_Load;
            configurationSectionGroup = Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(10278));
            InitializeComponent();
            // InitializeComponent has to run before the output-sheet page can be removed. After
            // the removal, the numbers passed to SelectTab and compared with SelectedIndex (0, 1,
            // 2) count only the pages that are left.
            TabControlAccountingsWizard.TabPages.Remove(this.TabPageOutputSheet);
        }
        /// <summary>
        /// Lets a caller replace the section group read in the constructor; ButtonSave_Click adds
        /// and looks up sections in whatever group was set last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setSectionGroup(ConfigurationSectionGroup sectionGroup)
        {
            this.configurationSectionGroup = sectionGroup;
        }

        /// <summary>
        /// Adds the selected ComboBoxCols entry as a row tagged lnfZkZe0Ch(11566), the tag
        /// ButtonSave_Click puts into both the columns and the columns-and-texts strings.
        /// SelectedIndex must be 0 or more, so text typed into the combo without picking an item
        /// adds nothing; the rebuild still runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddColumnClick(object sender, EventArgs e)
        {
            try
            {
                string[] item = new string[2];
                if (ComboBoxCols.SelectedIndex >= 0)
                {
                    item[0] = ComboBoxCols.Text;
                    item[1] = StringResources.ResourceLookup.lnfZkZe0Ch(11566);
                    ListBoxCols.Items.Add(new ListViewItem(item));
                }
                BuildOutputColumns();
                this.BuildOutputFileNameTemplate();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception err = ex;
                Interaction.MsgBox(err.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Removes each selected row, then rebuilds the derived outputs. With nothing selected the
        /// loop body never runs and only the rebuild happens. Errors are shown and swallowed as in
        /// the other column handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveColumnClick(object sender, EventArgs e)
        {
            try
            {
                if (ListBoxCols.SelectedItems.Count >= 0)
                {
                    foreach (ListViewItem item in ListBoxCols.SelectedItems)
                    {
                        ListBoxCols.Items.Remove(item);
                    }
                }
                BuildOutputColumns();
                this.BuildOutputFileNameTemplate();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception err = ex;
                Interaction.MsgBox(err.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
                ProjectData.ClearProjectError();
            }
        }
    }
}
