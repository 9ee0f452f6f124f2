/*
 * Handles the wizard's file and sheet choices. Each browse handler shows a file or folder dialog
 * and puts the chosen path into a link label; for workbooks it also opens the file in Excel
 * read-only and lists its worksheets in a combo box. The link-click handlers later reuse that
 * label text as the path, either activating an already open workbook or opening the file or
 * folder. The sheet-tab handlers add two-cell rows to ListBoxColsSheet and remove selected ones.
 * The Build methods turn the rows of ListBoxCols into an output file name template and a column
 * list. Most handlers catch exceptions and report them in a critical message box.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using NetOffice.ExcelApi;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ExcelMailAddin
{
	public partial class FormAccountingsWizard : Form
	{
		// Event methods, Controls

		private void BrowseOriginalDataFile(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.Title = StringResources.ResourceLookup.GetString(16156);
				dialog.InitialDirectory = Path.Combine(Common.DataFolder, StringResources.ResourceLookup.GetString(16184));
				dialog.FileName = StringResources.ResourceLookup.GetString(16220);
				dialog.Filter = StringResources.ResourceLookup.GetString(16242);
				// FilterIndex is 1-based, so 2 preselects the second filter of the resource 16242
				// filter string.
				dialog.FilterIndex = 2;
				dialog.RestoreDirectory = true;
				dialog.Multiselect = false;
				dialog.ShowHelp = true;
				// ShowReadOnly together with ReadOnlyChecked shows the read-only check box already
				// ticked. The workbook below is opened read-only whatever the user does with it.
				dialog.ShowReadOnly = true;
				dialog.ReadOnlyChecked = true;
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					LinkLabelOriginalDataFile.Text = dialog.FileName;
					// The third argument, true, opens the workbook read-only. The form's Visible
					// flag is passed as Excel's UpdateLinks argument.
					Workbook workbook = Common.ExcelApp.Workbooks.Open(LinkLabelOriginalDataFile.Text, this.Visible, true);
					ComboBoxOriginalDataSheet.Items.Clear();
					// Worksheets enumerates as plain objects, so the member named by resource
					// 16316 is read from each sheet through late binding. Each value becomes one
					// combo box item, in workbook order.
					foreach (object sheet in workbook.Worksheets)
					{
						ComboBoxOriginalDataSheet.Items.Add(NewLateBinding.LateGet(sheet, null, StringResources.ResourceLookup.GetString(16316), new object[0], null, null, null));
					}
					// Setting SelectedIndex to 0 on an empty combo box throws, so index 0 is
					// chosen only when at least one sheet exists.
					if (workbook.Worksheets.Count > 0)
					{
						ComboBoxOriginalDataSheet.SelectedIndex = 0;
					}
				}
				dialog.Dispose();
			}
			catch (Exception ex)
			{
				// Any failure, including a file Excel cannot open, is shown as the message of the
				// exception GetExcelException returns, instead of escaping the event handler.
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		private void BrowseConfigurationFile(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.Title = StringResources.ResourceLookup.GetString(16328);
				dialog.InitialDirectory = Path.Combine(Common.DataFolder, StringResources.ResourceLookup.GetString(16184));
				dialog.FileName = StringResources.ResourceLookup.GetString(16352);
				dialog.Filter = StringResources.ResourceLookup.GetString(16242);
				dialog.FilterIndex = 2;
				dialog.RestoreDirectory = true;
				dialog.Multiselect = false;
				dialog.ShowHelp = true;
				dialog.ShowReadOnly = true;
				dialog.ReadOnlyChecked = true;
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					LinkLabelConfigurationFile.Text = dialog.FileName;
					Workbook workbook = Common.ExcelApp.Workbooks.Open(LinkLabelConfigurationFile.Text, this.Visible, true);
					ComboBoxConfigurationSheet.Items.Clear();
					foreach (object sheet in workbook.Worksheets)
					{
						ComboBoxConfigurationSheet.Items.Add(NewLateBinding.LateGet(sheet, null, StringResources.ResourceLookup.GetString(16316), new object[0], null, null, null));
					}
					if (workbook.Worksheets.Count > 0)
					{
						ComboBoxConfigurationSheet.SelectedIndex = 0;
					}
				}
				dialog.Dispose();
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		private void BrowseDestinationTemplateFile(object sender, EventArgs e)
		{
			try
			{
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.Title = StringResources.ResourceLookup.GetString(16392);
				dialog.InitialDirectory = Path.Combine(Common.DataFolder, StringResources.ResourceLookup.GetString(16184));
				dialog.FileName = StringResources.ResourceLookup.GetString(16424);
				dialog.Filter = StringResources.ResourceLookup.GetString(16242);
				dialog.FilterIndex = 2;
				dialog.RestoreDirectory = true;
				dialog.Multiselect = false;
				dialog.ShowHelp = true;
				dialog.ShowReadOnly = true;
				dialog.ReadOnlyChecked = true;
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					LinkLabelDestinationTemplateFile.Text = dialog.FileName;
					Workbook workbook = Common.ExcelApp.Workbooks.Open(LinkLabelDestinationTemplateFile.Text, this.Visible, true);
					ComboBoxDestinationSheet.Items.Clear();
					foreach (object sheet in workbook.Worksheets)
					{
						ComboBoxDestinationSheet.Items.Add(NewLateBinding.LateGet(sheet, null, StringResources.ResourceLookup.GetString(16316), new object[0], null, null, null));
					}
					if (workbook.Worksheets.Count > 0)
					{
						ComboBoxDestinationSheet.SelectedIndex = 0;
					}
				}
				dialog.Dispose();
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		private void BrowseOutputFolder(object sender, EventArgs e)
		{
			try
			{
				FolderBrowserDialog dialog = new FolderBrowserDialog();
				dialog.Description = StringResources.ResourceLookup.GetString(16446);
				dialog.RootFolder = Environment.SpecialFolder.MyComputer;
				// SelectedPath preselects a folder under Common.DataFolder, and RootFolder
				// MyComputer lets the user browse any drive.
				dialog.SelectedPath = Path.Combine(Common.DataFolder, StringResources.ResourceLookup.GetString(16468));
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					// A cancelled dialog leaves the label's previous text, and so the previous
					// path, in place.
					LinkLabelOutputFolder.Text = dialog.SelectedPath;
				}
				dialog.Dispose();
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		private void ListBoxCols_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void OnCancelClick(object sender, EventArgs e)
		{
			Close();
		}

		private void OpenOriginalDataFile(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenWorkbookFromLink(LinkLabelOriginalDataFile.Text);
		}

		private void AddSelectedSheet(object sender, EventArgs e)
		{
			try
			{
				string[] columns = new string[2];
				// SelectedIndex is -1 when nothing is picked, so no row is added in that case.
				if (ComboBoxColsSheet.SelectedIndex >= 0)
				{
					columns[0] = ComboBoxColsSheet.Text;
					// The second cell marks the row as a column entry. BuildOutputColumns keeps
					// only the rows that carry this resource 11566 value.
					columns[1] = StringResources.ResourceLookup.GetString(11566);
					ListBoxColsSheet.Items.Add(new ListViewItem(columns));
				}
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		private void RemoveSelectedColumns(object sender, EventArgs e)
		{
			try
			{
				if (ListBoxColsSheet.SelectedItems.Count >= 0)
				{
					foreach (ListViewItem item in ListBoxColsSheet.SelectedItems)
					{
						ListBoxColsSheet.Items.Remove(item);
					}
				}
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		private void AddAppendSheet(object sender, EventArgs e)
		{
			try
			{
				string[] columns = new string[2];
				// Empty text adds nothing and returns the focus to the box. Any other text, even
				// spaces, becomes a row marked with resource 16060.
				if (TextBoxAppendSheet.Text != "")
				{
					columns[0] = TextBoxAppendSheet.Text;
					columns[1] = StringResources.ResourceLookup.GetString(16060);
					ListBoxColsSheet.Items.Add(new ListViewItem(columns));
					return;
				}
				TextBoxAppendSheet.Focus();
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		private void OpenConfigurationFile(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenWorkbookFromLink(LinkLabelConfigurationFile.Text);
		}

		private void OpenDestinationTemplateFile(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenWorkbookFromLink(LinkLabelDestinationTemplateFile.Text);
		}

		private void OpenWorkbookFromLink(string fileName)
		{
			try
			{
				// When the link still shows the text of resource 12836, nothing is opened.
				if (fileName != StringResources.ResourceLookup.GetString(12836))
				{
					Workbook openWorkbook = null;
					// The loop scans every open workbook without stopping, so when several match,
					// the last one wins. FullName is compared with a case-sensitive ==, so a path
					// that differs only in letter case counts as not open.
					foreach (Workbook workbook in Common.ExcelApp.Workbooks)
					{
						if (workbook.FullName == fileName)
						{
							openWorkbook = workbook;
						}
					}
					if (openWorkbook == null)
					{
						// A path that is neither open nor on disk gets the resource 16480 message
						// instead of an Excel error.
						if (File.Exists(fileName))
						{
							// This open passes no read-only argument, unlike the opens in the
							// browse handlers.
							Common.ExcelApp.Workbooks.Open(fileName, this.Visible);
						}
						else
						{
							Interaction.MsgBox(StringResources.ResourceLookup.GetString(16480), MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
						}
					}
					else
					{
						openWorkbook.Activate();
					}
				}
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		private void OpenOutputFolder(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// When the label still shows the text of resource 16546, nothing is opened.
				if (LinkLabelOutputFolder.Text != StringResources.ResourceLookup.GetString(16546))
				{
					if (Directory.Exists(LinkLabelOutputFolder.Text))
					{
						// Process.Start on a directory path hands it to the shell, which opens it
						// in a file browser window.
						Process.Start(LinkLabelOutputFolder.Text);
					}
					else
					{
						Interaction.MsgBox(StringResources.ResourceLookup.GetString(16576), MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
					}
				}
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		private void BuildOutputFileNameTemplate()
		{
			try
			{
				TextBoxOutputFileNameTemplate.Text = "";
				// Joins the first cell of every row, with no separator and no marker check. For
				// example, rows holding Inv, - and Q1 give Inv-Q1.
				foreach (ListViewItem item in ListBoxCols.Items)
				{
					TextBoxOutputFileNameTemplate.Text = TextBoxOutputFileNameTemplate.Text + item.SubItems[0].Text;
				}
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}

		private void BuildOutputColumns()
		{
			try
			{
				TextBoxOutputCols.Text = "";
				foreach (ListViewItem item in ListBoxCols.Items)
				{
					// Only rows marked with resource 11566 are kept; each kept entry is followed
					// by the resource 2262 separator.
					if (item.SubItems[1].Text == StringResources.ResourceLookup.GetString(11566))
					{
						TextBoxOutputCols.Text = TextBoxOutputCols.Text + item.SubItems[0].Text + StringResources.ResourceLookup.GetString(2262);
					}
				}
				// The final character is cut off. For example, kept rows AB and CD produce AB,
				// separator, CD, separator, and the cut drops the last separator when it is one
				// character long. A result of length 0 or 1 is left as is.
				if (TextBoxOutputCols.Text.Length > 1)
				{
					TextBoxOutputCols.Text = TextBoxOutputCols.Text.Substring(0, TextBoxOutputCols.Text.Length - 1);
				}
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
			}
		}
	}
}
