/*
 * Handles the column and save steps of a tabbed wizard that records how output is built from three
 * workbooks (original data, configuration, destination template) and an output folder. Column
 * choices live in ListBoxCols as two-cell rows holding a text and a type tag. Every add, append or
 * reload rebuilds the output columns and the file-name template. ButtonSave_Click checks the form
 * field by field, writes the choices into an AccountingGenerationSection inside a section group of
 * Common.Config, saves and reopens that configuration, then replaces itself with a fresh wizard.
 * LoadWorkbookColumns fills the column pickers from the header cells on the chosen title row.
 */
#region Using Directives

using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using ExcelMail.Helper;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using NetOffice.ExcelApi;

#endregion

namespace ExcelMailAddin
{
	public partial class FormAccountingsWizard : Form
	{
		/// <summary>
		/// Appends free text as a column row tagged with lnfZkZe0Ch(16060), the tag
		/// ButtonSave_Click recognises as a text entry when it packs the columns-and-texts string.
		/// With an empty box nothing is added and focus returns to the box, but both rebuilds below
		/// still run.
		/// </summary>
		private void ButtonAppend_Click(object sender, EventArgs e)
		{
			try
			{
				// Cell 0 is the shown text and cell 1 the type tag; ButtonSave_Click reads them
				// back as SubItems[0] and SubItems[1].
				string[] row = new string[2];

				if (Operators.CompareString(TextBoxAppend.Text, "", false) != 0)
				{
					row[0] = TextBoxAppend.Text;
					row[1] = StringResources.ResourceLookup.lnfZkZe0Ch(16060);
					ListBoxCols.Items.Add(new ListViewItem(row));
				}
				else
				{
					TextBoxAppend.Focus();
				}

				// Both derived outputs are rebuilt after every change, in this order, so they
				// match the list even when nothing was added.
				BuildOutputColumns();
				BuildOutputFileNameTemplate();

			}
			catch (Exception ex)
			{
				// The error is recorded in the Visual Basic Err state, shown with its own message,
				// then cleared, so nothing escapes the click handler.
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure, mostly switching to the tab
		/// that holds the bad field. Only when all of them pass does the second block create or
		/// reuse the named section, fill every field from the form, then save and reload the
		/// configuration. A declined overwrite or a failed save leaves the form open with its input
		/// intact.
		/// </summary>
		private void ButtonSave_Click(object sender, EventArgs e)
		{
			AccountingGenerationSection definition;

			// The name is trimmed at every use, so " Sales " and "Sales" address the same section,
			// and whitespace alone counts as empty.
			if (Operators.CompareString(ComboBoxDefinationName.Text.Trim(), "", false) == 0)
			{
				Interaction.MsgBox(AppInfo.AccountIcons.ArmmrlcmiN(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
				return;
			}

			try
			{
				// StringValidator accepts a length of 1 to 60 and rejects the characters given by
				// lnfZkZe0Ch(16072). Validate throws on a bad name, and the inner catch turns that
				// into a message and an early return. Example: a 61-character name fails here even
				// though it passed the empty check above.
				StringValidator validator = new StringValidator(1, 60, StringResources.ResourceLookup.lnfZkZe0Ch(16072));
				try
				{
					validator.Validate(ComboBoxDefinationName.Text.Trim());
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(AppInfo.AccountIcons.NM6Rz5PHd3(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					ProjectData.ClearProjectError();
					return;
				}

				// The three workbook paths must name existing files and the output path an
				// existing folder; each failure returns to tab 0.
				if (!File.Exists(LinkLabelOriginalDataFile.Text))
				{
					Interaction.MsgBox(AppInfo.AccountIcons.D9SmR7WPHi(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					TabControlAccountingsWizard.SelectTab(0);
					return;
				}
				if (!File.Exists(LinkLabelConfigurationFile.Text))
				{
					Interaction.MsgBox(AppInfo.AccountIcons.c72mWge1dr(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					TabControlAccountingsWizard.SelectTab(0);
					return;
				}
				if (!File.Exists(LinkLabelDestinationTemplateFile.Text))
				{
					Interaction.MsgBox(AppInfo.AccountIcons.DXFm5SQKHT(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					TabControlAccountingsWizard.SelectTab(0);
					return;
				}
				if (!Directory.Exists(LinkLabelOutputFolder.Text))
				{
					Interaction.MsgBox(AppInfo.AccountIcons.ibUmc45geh(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					TabControlAccountingsWizard.SelectTab(0);
					return;
				}

				// The title row must be non-blank, numeric and, once converted, within 1 to 10000:
				// "0" and "10001" are refused and "12" passes. The non-short-circuit Or evaluates
				// both conversions even when the first comparison already decides.
				if (Operators.CompareString(TextBoxOriginalDataTitleRow.Text.Trim(), "", false) == 0)
				{
					Interaction.MsgBox(AppInfo.AccountIcons.wn5mnHWkXL(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					TabControlAccountingsWizard.SelectTab(0);
					return;
				}

				if (!Versioned.IsNumeric(TextBoxOriginalDataTitleRow.Text))
				{
					Interaction.MsgBox(AppInfo.AccountIcons.pdHmsxr60K(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					TabControlAccountingsWizard.SelectTab(0);
					return;
				}

				if (Conversions.ToInteger(TextBoxOriginalDataTitleRow.Text) > 10000 | Conversions.ToInteger(TextBoxOriginalDataTitleRow.Text) <= 0)
				{
					Interaction.MsgBox(AppInfo.AccountIcons.Wcvmo10fsR(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					TabControlAccountingsWizard.SelectTab(0);
					return;
				}

				// No two of the three workbook paths may be equal. CompareString with false is a
				// binary, case-sensitive comparison, so paths that differ only in letter case
				// count as different. This check stays on the current tab.
				if (Operators.CompareString(LinkLabelOriginalDataFile.Text, LinkLabelConfigurationFile.Text, false) == 0 | Operators.CompareString(LinkLabelDestinationTemplateFile.Text, LinkLabelOriginalDataFile.Text, false) == 0 | Operators.CompareString(LinkLabelConfigurationFile.Text, LinkLabelDestinationTemplateFile.Text, false) == 0)
				{
					Interaction.MsgBox(AppInfo.AccountIcons.Qc6mT4g0T7(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					return;
				}

				// An empty column list sends the user to tab 1 and loads the column pickers from
				// the original workbook, so a choice can be made at once; the same sender and
				// event args are passed through.
				if (ListBoxCols.Items.Count == 0)
				{
					Interaction.MsgBox(AppInfo.AccountIcons.o3rmLvll5c(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					TabControlAccountingsWizard.SelectTab(1);
					LoadWorkbookColumns(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(sender), e);
					ListBoxCols.Focus();
					return;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
				ProjectData.ClearProjectError();
				return;
			}

			try
			{
				// When the constructor found no section group, one is added under the name from
				// lnfZkZe0Ch(10278) and read back through GetSectionGroup. Later lookups and adds
				// then act on the instance registered in Common.Config.
				if (configurationSectionGroup == null)
				{
					Common.Config.SectionGroups.Add(StringResources.ResourceLookup.lnfZkZe0Ch(10278), new AccountingGenerationSectionGroup());
					configurationSectionGroup = Common.Config.GetSectionGroup(StringResources.ResourceLookup.lnfZkZe0Ch(10278));
				}
				// An existing section with the same trimmed name is reused and overwritten only
				// after a Yes. No goes back to tab 0 with focus on the name and writes nothing.
				if (configurationSectionGroup.Sections.Get(ComboBoxDefinationName.Text.Trim()) != null)
				{
					if (Interaction.MsgBox(String.Format(AppInfo.AccountIcons.IkAmNPeaai(), ComboBoxDefinationName.Text.Trim()), MsgBoxStyle.YesNo | MsgBoxStyle.Question, AppInfo.AccountIcons.BhSmFB5wcK()) == MsgBoxResult.Yes)
					{
						definition = configurationSectionGroup.Sections.Get(ComboBoxDefinationName.Text.Trim()) as AccountingGenerationSection;
					}
					else
					{
						TabControlAccountingsWizard.SelectTab(0);
						ComboBoxDefinationName.Focus();
						return;
					}

				}
				else
				{
					definition = new AccountingGenerationSection();
				}

				definition.OriginalDataFileName = LinkLabelOriginalDataFile.Text;
				definition.ConfigurationFileName = LinkLabelConfigurationFile.Text;
				definition.DestinationTemplateFileName = LinkLabelDestinationTemplateFile.Text;
				definition.DestinationFileOutputFolder = LinkLabelOutputFolder.Text;

				// Sheet names come from each combo's SelectedItem rather than its Text; the title
				// row is stored as the integer already range-checked above.
				definition.OriginalDataSheet = Conversions.ToString(ComboBoxOriginalDataSheet.SelectedItem);
				definition.ConfigurationSheet = Conversions.ToString(ComboBoxConfigurationSheet.SelectedItem);
				definition.DestinationSheet = Conversions.ToString(ComboBoxDestinationSheet.SelectedItem);

				definition.OriginalDataTitleRow = Conversions.ToInteger(TextBoxOriginalDataTitleRow.Text);

				// Both arrays always keep one empty last slot: a value is written into it and the
				// array is then grown by one, with Utils.CopyArray carrying the old values over.
				// columns grows only for rows tagged lnfZkZe0Ch(11566). columnsAndTexts grows for
				// every row, so a row with neither tag leaves a null slot, which String.Join
				// writes as empty. Example: rows "A" tagged 11566 and "x" tagged 16060 give
				// columns [A+s, ""] and columnsAndTexts [A+s, x+t, ""], where s and t are the
				// 16120 and 16140 suffixes. Each joined string therefore ends with SeperateChar.
				string[] columns = new string[1];
				string[] columnsAndTexts = new string[1];

				foreach (ListViewItem item in ListBoxCols.Items)
				{
					if (Operators.CompareString(item.SubItems[1].Text, StringResources.ResourceLookup.lnfZkZe0Ch(11566), false) == 0)
					{
						columnsAndTexts[columnsAndTexts.GetUpperBound(0)] = item.SubItems[0].Text + StringResources.ResourceLookup.lnfZkZe0Ch(16120);
						columns[columns.GetUpperBound(0)] = item.SubItems[0].Text + StringResources.ResourceLookup.lnfZkZe0Ch(16120);
						columns = (string[]) Utils.CopyArray(columns, new string[checked(columns.GetUpperBound(0) + 1 + 1)]);
					}
					if (Operators.CompareString(item.SubItems[1].Text, StringResources.ResourceLookup.lnfZkZe0Ch(16060), false) == 0)
					{
						columnsAndTexts[columnsAndTexts.GetUpperBound(0)] = item.SubItems[0].Text + StringResources.ResourceLookup.lnfZkZe0Ch(16140);
					}
					columnsAndTexts = (string[]) Utils.CopyArray(columnsAndTexts, new string[checked(columnsAndTexts.GetUpperBound(0) + 1 + 1)]);
				}
				definition.OutputFileColumns = String.Join(Common.SeperateChar, columns);
				definition.OutputFileColumnsAndTexts = String.Join(Common.SeperateChar, columnsAndTexts);

				// The sheet-column list is packed the same way into the sheet fields, starting
				// again from fresh one-slot arrays. With no rows each array stays [null], and both
				// joined strings are empty.
				columns = new string[1];
				columnsAndTexts = new string[1];

				foreach (ListViewItem item in ListBoxColsSheet.Items)
				{
					if (Operators.CompareString(item.SubItems[1].Text, StringResources.ResourceLookup.lnfZkZe0Ch(11566), false) == 0)
					{
						columnsAndTexts[columnsAndTexts.GetUpperBound(0)] = item.SubItems[0].Text + StringResources.ResourceLookup.lnfZkZe0Ch(16120);
						columns[columns.GetUpperBound(0)] = item.SubItems[0].Text + StringResources.ResourceLookup.lnfZkZe0Ch(16120);
						columns = (string[]) Utils.CopyArray(columns, new string[checked(columns.GetUpperBound(0) + 1 + 1)]);
					}
					if (Operators.CompareString(item.SubItems[1].Text, StringResources.ResourceLookup.lnfZkZe0Ch(16060), false) == 0)
					{
						columnsAndTexts[columnsAndTexts.GetUpperBound(0)] = item.SubItems[0].Text + StringResources.ResourceLookup.lnfZkZe0Ch(16140);
					}
					columnsAndTexts = (string[]) Utils.CopyArray(columnsAndTexts, new string[checked(columnsAndTexts.GetUpperBound(0) + 1 + 1)]);
				}
				definition.OutputSheetColumns = String.Join(Common.SeperateChar, columns);
				definition.OutputSheetColumnsAndTexts = String.Join(Common.SeperateChar, columnsAndTexts);

				try
				{
					// ForceSave makes Save write this section even when nothing counts as
					// modified. MachineToLocalUser allows the section to be defined at machine,
					// application, roaming or local-user level.
					definition.SectionInformation.ForceSave = true;
					definition.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToLocalUser;
					//作为新元素，添回自定义字段
					if (configurationSectionGroup.Sections.Get(ComboBoxDefinationName.Text.Trim()) == null)
					{
						// A new section must be added to the group before Save for it to be
						// written. A reused section already belongs to the group, so Save alone
						// stores the edits.
						configurationSectionGroup.Sections.Add(ComboBoxDefinationName.Text.Trim(), definition);
						Common.Config.Save();
					}
					else
					{
						Common.Config.Save();
					}

					//刷新内存中的设置
					ExeConfigurationFileMap Filemap = new ExeConfigurationFileMap();
					// The file just saved is reopened into Common.Config after
					// CloseEmptySectionGroups has run on it. Later readers, including the next
					// wizard's constructor, therefore see the written state.
					Filemap.ExeConfigFilename = Common.Config.FilePath;
					Common.CloseEmptySectionGroups(Common.Config.FilePath);
					Common.Config = ConfigurationManager.OpenMappedExeConfiguration(Filemap, ConfigurationUserLevel.None);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					// A save or reload failure is reported with Common.DllFolder in the message
					// and returns, keeping the wizard open.
					Interaction.MsgBox(String.Format(AppInfo.AccountIcons.s2NmEV6101(), Common.DllFolder), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
					ProjectData.ClearProjectError();
					return;
				}
				// On success this form closes and a new one opens, so the next definition starts
				// from blank controls and a section group read afresh from Common.Config.
				Interaction.MsgBox(AppInfo.AccountIcons.pOqR8Wjuks(), MsgBoxStyle.Information, AppInfo.AccountIcons.BhSmFB5wcK());
				Close();
				FormAccountingsWizard accountingsForm = new FormAccountingsWizard();
				accountingsForm.Show();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// Any other error is passed through Common.GetExcelException and its message is
				// shown.
				Interaction.MsgBox(Common.GetExcelException(ex).Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
				ProjectData.ClearProjectError();
			}
		}
		/// <summary>
		/// Attached to Load in the constructor and does nothing; Reserved_Click below is likewise
		/// empty.
		/// </summary>
		private void FormAccountingsWizard_Load(object sender, EventArgs e) {}
		private void Reserved_Click(object sender, EventArgs e) {}

		/// <summary>
		/// Fills ComboBoxCols and ComboBoxColsSheet with the header cells of the original data
		/// sheet. It acts only when a tab other than 0 is selected. Each required tab-0 field is
		/// checked in the order shown, and an empty one switches back to tab 0 with its own message
		/// and stops. The workbook is reused if it is already open, otherwise opened, and it is
		/// activated at the end.
		/// </summary>
		private void LoadWorkbookColumns(object sender, EventArgs e)
		{
			NetOffice.ExcelApi.Workbook originalWB = null;

			try
			{
				if (TabControlAccountingsWizard.SelectedIndex != 0)
				{
					if (Operators.CompareString(LinkLabelOriginalDataFile.Text, "", false) == 0)
					{
						TabControlAccountingsWizard.SelectTab(0);
						Interaction.MsgBox(AppInfo.AccountIcons.zcCmZ2Ud8k(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
						return;
					}

					if (Operators.CompareString(ComboBoxOriginalDataSheet.Text, "", false) == 0)
					{
						TabControlAccountingsWizard.SelectTab(0);
						Interaction.MsgBox(AppInfo.AccountIcons.W0JRMUaxv9(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
						return;
					}

					if (Operators.CompareString(TextBoxOriginalDataTitleRow.Text, "", false) == 0)
					{
						TabControlAccountingsWizard.SelectTab(0);
						Interaction.MsgBox(AppInfo.AccountIcons.oMrmpv6TVd(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
						return;
					}

					if (Operators.CompareString(LinkLabelConfigurationFile.Text, "", false) == 0)
					{
						TabControlAccountingsWizard.SelectTab(0);
						Interaction.MsgBox(AppInfo.AccountIcons.PVnmycU2DN(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
						return;
					}

					if (Operators.CompareString(ComboBoxConfigurationSheet.Text, "", false) == 0)
					{
						TabControlAccountingsWizard.SelectTab(0);
						Interaction.MsgBox(AppInfo.AccountIcons.J3SRScbLyg(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
						return;
					}

					if (Operators.CompareString(LinkLabelDestinationTemplateFile.Text, "", false) == 0)
					{
						TabControlAccountingsWizard.SelectTab(0);
						Interaction.MsgBox(AppInfo.AccountIcons.z2dmAS5XIG(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
						return;
					}
					if (Operators.CompareString(ComboBoxDestinationSheet.Text, "", false) == 0)
					{
						TabControlAccountingsWizard.SelectTab(0);
						Interaction.MsgBox(AppInfo.AccountIcons.A3KRKXbqI8(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
						return;
					}

					if (Operators.CompareString(LinkLabelOutputFolder.Text, "", false) == 0)
					{
						TabControlAccountingsWizard.SelectTab(0);
						Interaction.MsgBox(AppInfo.AccountIcons.aPUmaWX5gn(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
						return;
					}

					// An open workbook is reused when its FullName equals the stored path exactly,
					// which avoids opening the same file twice. Otherwise the file is opened with
					// the ReadOnly argument set to true.
					foreach (NetOffice.ExcelApi.Workbook wb in Common.ExcelApp.Workbooks)
					{
						if (Operators.CompareString(wb.FullName, LinkLabelOriginalDataFile.Text, false) == 0)
						{
							originalWB = wb;
							break;
						}
					}

					if (originalWB == null)
					{
						originalWB = Common.ExcelApp.Workbooks.Open(LinkLabelOriginalDataFile.Text, Visible, true);
					}

					ComboBoxCols.Items.Clear();
					NetOffice.ExcelApi.Worksheet originalWS = (NetOffice.ExcelApi.Worksheet) originalWB.Worksheets[ComboBoxOriginalDataSheet.Text];

					// Columns 1 through UsedRange.Columns.Count of the title row are scanned. Each
					// non-empty header becomes the column letter, the title row, the
					// lnfZkZe0Ch(4472) separator and the header text. Example: title row 2 with
					// "Name" in column 3 gives "C2", the separator, then "Name"; an empty cell
					// adds nothing.
					int loopTo = originalWS.UsedRange.Columns.Count;
					for (int i = 1; i <= loopTo; i++)
					{
						if (Operators.ConditionalCompareObjectNotEqual(originalWS.Cells[Conversions.ToInteger(TextBoxOriginalDataTitleRow.Text), i].Text, "", false))
						{
							ComboBoxCols.Items.Add(Operators.ConcatenateObject(ColumnNumberConverter.ConvertToLetter(i) + TextBoxOriginalDataTitleRow.Text + StringResources.ResourceLookup.lnfZkZe0Ch(4472), originalWS.Cells[Conversions.ToInteger(TextBoxOriginalDataTitleRow.Text), i].Text));
						}
					}

					// The sheet picker is filled from the same sheet and row with identical
					// entries.
					ComboBoxColsSheet.Items.Clear();
					int sheetLoopTo = originalWS.UsedRange.Columns.Count;
					for (int i = 1; i <= sheetLoopTo; i++)
					{
						if (Operators.ConditionalCompareObjectNotEqual(originalWS.Cells[Conversions.ToInteger(TextBoxOriginalDataTitleRow.Text), i].Text, "", false))
						{
							ComboBoxColsSheet.Items.Add(Operators.ConcatenateObject(ColumnNumberConverter.ConvertToLetter(i) + TextBoxOriginalDataTitleRow.Text + StringResources.ResourceLookup.lnfZkZe0Ch(4472), originalWS.Cells[Conversions.ToInteger(TextBoxOriginalDataTitleRow.Text), i].Text));
						}
					}

					BuildOutputColumns();
					BuildOutputFileNameTemplate();

					// The workbook and then the scanned sheet are activated, so that sheet is
					// brought forward in Excel.
					originalWB.Activate();
					originalWS.Activate();

				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Entering tab 2 with no columns chosen forces tab 1 back and explains why; any other tab
		/// passes.
		/// </summary>
		private void ValidateColumnsTab(object sender, EventArgs e)
		{
			if (TabControlAccountingsWizard.SelectedIndex == 2 && ListBoxCols.Items.Count == 0)
			{
				TabControlAccountingsWizard.SelectTab(1);
				Interaction.MsgBox(AppInfo.AccountIcons.URWmYhYhOf(), MsgBoxStyle.Critical, AppInfo.AccountIcons.BhSmFB5wcK());
			}
		}
	}
}
