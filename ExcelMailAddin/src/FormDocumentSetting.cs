/*
 * Lets the user add, change and delete document entries, each stored as one section inside a
 * configuration section group and shown as one list row. The constructor opens or creates the
 * group, lists every section and loads the first one into the detail fields. ButtonOK_Click checks
 * the fields, writes them into the current section, saves, reopens Common.Config from its file and
 * closes the form. Two hidden text boxes carry state between handlers: one holds the list index of
 * the loaded row, the other the section name of the loaded entry, which is empty for an entry not
 * yet saved. The add, list-click and delete handlers share the flags and documentSettingSection,
 * and they call ButtonOK_Click when pending edits must be saved before switching.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Collections.Generic;

namespace ExcelMailAddin
{
	public partial class FormDocumentSetting
	{
		/// <summary>
		/// Only the constructor sets this true; each failed check or exception in ButtonOK_Click
		/// sets it false, and the add and list-click handlers read it after calling ButtonOK_Click
		/// to decide whether to reselect the previous row.
		/// </summary>
		bool saveSucceeded;
		/// <summary>
		/// True from an add click until a save, a row switch or a delete; while it is set, clicking
		/// another row is refused.
		/// </summary>
		bool isAddingNew;
		/// <summary>
		/// Set by a delete; while set, switching rows skips the unsaved-changes prompt.
		/// </summary>
		bool isDeleted;
		/// <summary>
		/// Holds one section per document entry; it is fetched again after every save because
		/// Common.Config is replaced by a freshly opened object.
		/// </summary>
		ConfigurationSectionGroup documentSectionGroup;
		/// <summary>
		/// The section whose values fill the detail fields; null when nothing is loaded.
		/// </summary>
		DocumentSettingSection documentSettingSection;

		public FormDocumentSetting()
		{
			// Escape is handled at form level; KeyPreview, set in the designer, lets the form see
			// keys before the focused control.
			this.KeyDown += new KeyEventHandler(FormDocumentSetting_KeyDown);
			saveSucceeded = true;
			isAddingNew = false;
			isDeleted = false;
			// Looked up before the controls exist and may be null the first time the form opens.
			documentSectionGroup = Common.Config.GetSectionGroup(Common.CONST_DOCUMENT_SECTION_NAME);
			//この呼び出しはデザイナーで必要です。
			InitializeComponent();
			// Only the first three slots are used: the hidden section-name column, the type label
			// and the document name.
			string[] NameAndType = new string[4];

			try {
				// A missing group is created, declared, saved in Full mode and the file reopened,
				// so the group fetched afterwards belongs to the new Config object; the detail
				// panel and delete button stay off until an entry exists.
				if (documentSectionGroup == null) {
					documentSectionGroup = new DocumentSettingSectionGroup();
					Common.Config.SectionGroups.Add(Common.CONST_DOCUMENT_SECTION_NAME, documentSectionGroup);
					documentSectionGroup.ForceDeclaration();
					Common.Config.Save(ConfigurationSaveMode.Full);
					ExeConfigurationFileMap ConfigFileMap = new ExeConfigurationFileMap();
					ConfigFileMap.ExeConfigFilename = Common.Config.FilePath;
					Common.CloseEmptySectionGroups(Common.Config.FilePath);
					Common.Config = ConfigurationManager.OpenMappedExeConfiguration(ConfigFileMap, ConfigurationUserLevel.None);
					documentSectionGroup = Common.Config.GetSectionGroup(Common.CONST_DOCUMENT_SECTION_NAME);
					//              セクションがないので設定ファイルを新規作成する
					ButtonDeleteDocument.Enabled = false;
					SplitContainerSettings.Panel2.Visible = false;
				} else if (documentSectionGroup.Sections.Count == 0) {
					ButtonDeleteDocument.Enabled = false;
					SplitContainerSettings.Panel2.Visible = false;
				}

				// Only the first section is loaded and selected; the others appear as rows only.
				bool FirstIndex = false;
				DocumentSettingSection section = null;

				// "ロケットドキュメント"というセクションを見る
				foreach (ConfigurationSection currentSection in documentSectionGroup.Sections) {
					documentSettingSection = currentSection as DocumentSettingSection;
					NameAndType[0] = documentSettingSection.SectionInformation.Name;
					NameAndType[1] = Interaction.IIf(documentSettingSection.TypeFile, "ファイル", "URLまたはコマンド").ToString();
					NameAndType[2] = documentSettingSection.DocumentName;
					//  その配下にあるセクションをリストビューに追加する
					var _lv1item = new ListViewItem(NameAndType);
					ListViewDocuments.Items.Add(_lv1item);
					if (!FirstIndex) {
						LoadDocumentSettings(documentSettingSection);
						section = documentSettingSection;
						// Right after the first add, Count - 1 is 0, so the stored index points at
						// the first row.
						TextBoxListViewIndex.Text = (ListViewDocuments.Items.Count - 1).ToString();
						ListViewDocuments.Items[Convert.ToInt32(TextBoxListViewIndex.Text)].Selected = true;
						FirstIndex = true;
					}
				}
				// The loop overwrote the field on each pass, so this puts back the first section;
				// with no sections it stays null.
				documentSettingSection = section;

			} catch (ConfigurationErrorsException E) {
				Interaction.MsgBox(E.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetProductionTool());
			}
		}

		private void ButtonAddDocument_Click(object eventSender, EventArgs eventArgs)
		{
			DocumentSettingSection newSection = new DocumentSettingSection();

			// A row with empty text is an unsaved new entry; only one may exist, so a second add
			// click does nothing.
			foreach (ListViewItem item in ListViewDocuments.Items) {
				if (item.Text == "") {
					return;
				}
			}
			// Set before the prompt so that a row click during the add is refused.
			isAddingNew = true;
			// With pending edits and a Yes answer, the current entry is saved through
			// ButtonOK_Click first; if that fails, the old row is reselected and no new row is
			// added.
			if (IsEditing(documentSettingSection) && Interaction.MsgBox("現在編集中のドキュメントが存在します。編集を破棄しますか?", MsgBoxStyle.YesNo, AppInfo.AccountIcons.GetProductionTool()) == MsgBoxResult.Yes) {
				ButtonOK_Click(RuntimeHelpers.GetObjectValue(eventSender), eventArgs);
				if (!saveSucceeded) {
					ListViewDocuments.Items[Convert.ToInt32(TextBoxListViewIndex.Text)].Selected = true;
					return;
				}
			}

			SplitContainerSettings.Panel2.Visible = true;

			// Fills the fields from a fresh section's default values.
			LoadDocumentSettings(newSection);
			// Adds the placeholder row whose empty text marks it as unsaved for the add and delete
			// handlers.
			ListViewDocuments.Items.Add("").SubItems.Add("");
			ListViewDocuments.Items[ListViewDocuments.Items.Count - 1].Selected = true;
			ListViewDocuments.Select();
			// Stores the new row's index so later row clicks compare against it.
			TextBoxListViewIndex.Text = ListViewDocuments.SelectedItems[0].Index.ToString();
		}

		private void ButtonOK_Click(object eventSender, EventArgs eventArgs)
		{

			try {
				// The checks run in order and stop at the first failure, each showing a message
				// and setting saveSucceeded false: empty name, empty location, missing file in
				// file mode, text that is not a URL in URL mode.
				if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Strings.Trim(TextBoxDocumentName.Text), "", false) == 0) {
					//                                       ドキュメントの名前が設定されているか
					Interaction.MsgBox("ドキュメントファイルの名称を入力してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetProductionTool());
					TextBoxDocumentName.Focus();
					//                                       エラーの場合はフォーカスを元に戻す
					saveSucceeded = false;
					return;
				}

				if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Strings.Trim(TextBoxFileURL.Text), "", false) == 0) {
					if (RadioButtonTypeFile.Checked) {
						Interaction.MsgBox("ドキュメントを保存する場所を指定してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetProductionTool());
					} else {
						Interaction.MsgBox("アクセスしたいURLまたはファイルのパスウェイを入力してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetProductionTool());
					}
					TextBoxFileURL.Focus();
					//                                                       エラーの場合はフォーカスを元に戻す
					saveSucceeded = false;
					return;
				}

				if (RadioButtonTypeFile.Checked && !System.IO.File.Exists(Strings.Trim(TextBoxFileURL.Text))) {
					//                                           ファイルの存在チェック
					Interaction.MsgBox("ドキュメントを保存する場所はファイルとなっていますが" + "指定パスにファイルが存在しなかったので" + "ドキュメントを保存できません。ファイルを選択しなおしてください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetProductionTool());
					saveSucceeded = false;
					return;
				}

				// Case-insensitive pattern: optional http or https scheme, a host starting with a
				// letter and holding at least one dot part, an optional port, then path segments;
				// for example "example.com/a" matches, while "localhost" fails for lack of a dot.
				if (RadioButtonTypeURL.Checked && !Regex.IsMatch(Strings.Trim(TextBoxFileURL.Text), "^(https?://)?[a-z]+[a-z0-9]*(\\.[a-z0-9]+)+(:[0-9]+)?(/[a-z0-9-_%&\\?=.]*)*/?$", RegexOptions.IgnoreCase)) {
					Interaction.MsgBox("URLを入力してください。" + "ローカルファイルを登録したい場合は " + "ドキュメントを保存する場所を「ファイルを指定」にしてください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetProductionTool());
					saveSucceeded = false;
					return;
				}

				// A null section, or an empty hidden section name (a new entry), gets a fresh
				// section; otherwise the loaded section is updated in place.
				if (documentSettingSection == null) {
					documentSettingSection = new DocumentSettingSection();
				} else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Strings.Trim(TextBoxSectionName.Text), "", false) == 0) {
					// "情報"が空ならまた新しくする
					documentSettingSection = new DocumentSettingSection();
				}

				documentSettingSection.TypeFile = RadioButtonTypeFile.Checked;
				documentSettingSection.TypeURL = RadioButtonTypeURL.Checked;
				documentSettingSection.DocumentName = TextBoxDocumentName.Text;
				// The folder word is replaced by the user's Personal folder path, here and on
				// load, so the stored value holds the full path.
				documentSettingSection.FileURL = TextBoxFileURL.Text.Replace("マイドキュメント", Environment.GetFolderPath(Environment.SpecialFolder.Personal));

				// New entries are added under a name built from the current time to the second, so
				// two new entries saved in the same second would get the same name.
				if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Strings.Trim(TextBoxSectionName.Text), "", false) == 0) {
					//                                       "情報"が空かどうか
					documentSectionGroup.Sections.Add("Setting_Section_Name_" + Strings.Format(DateTime.Now, "yyyy-MM-dd_HH-mm-ss"), documentSettingSection);
					// ForceSave makes the section be written even when all its values equal the
					// defaults.
					documentSettingSection.SectionInformation.ForceSave = true;
					Common.Config.Save();
					ButtonDeleteDocument.Enabled = true;
				} else {
					Common.Config.Save();
				}

				// Reopens the file as the constructor does, so later lookups use a new Config
				// object and group.
				ExeConfigurationFileMap ConfigFileMap = new ExeConfigurationFileMap();
				ConfigFileMap.ExeConfigFilename = Common.Config.FilePath;
				Common.CloseEmptySectionGroups(Common.Config.FilePath);
				Common.Config = ConfigurationManager.OpenMappedExeConfiguration(ConfigFileMap, ConfigurationUserLevel.None);
				documentSectionGroup = Common.Config.GetSectionGroup(Common.CONST_DOCUMENT_SECTION_NAME);
				isAddingNew = false;
				// A successful save always closes the form, including when the add or row-click
				// handlers call this method.
				Close();

			} catch (Exception ex) {
				// Any exception is shown and marks the save as failed; the form stays open.
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetProductionTool());
				saveSucceeded = false;
				//ここでは終了しない
			}
		}

		private void ButtonCancel_Click(object eventSender, EventArgs eventArgs)
		{
			Close();
		}

		private void ListViewDocuments_Click(object eventSender, EventArgs eventArgs)
		{
			// Acts only when the clicked row differs from the stored index, so clicking the loaded
			// row again does nothing.
			if (ListViewDocuments.SelectedItems.Count > 0) {
				//このチェックがないと、初回に落ちる（Selectedがない状態でSelectedIndexと比較するため）
				if (Convert.ToInt32(TextBoxListViewIndex.Text) != ListViewDocuments.SelectedItems[0].Index) {
					// 連打に対応
					if (isAddingNew) {
						Interaction.MsgBox("登録処理の実行中です← " + "少し時間を置いて再試行してください…", MsgBoxStyle.Information, AppInfo.AccountIcons.GetProductionTool());
						ListViewDocuments.Items[Convert.ToInt32(TextBoxListViewIndex.Text)].Selected = true;
						return;
					}

					// The prompt is shown only when the fields differ from the loaded section and
					// no delete has just happened; a Yes answer saves through ButtonOK_Click.
					if (IsEditing(documentSettingSection) & !isDeleted && Interaction.MsgBox("現在編集中のドキュメントが存在します。編集を破棄しますか?", MsgBoxStyle.YesNo, AppInfo.AccountIcons.GetProductionTool()) == MsgBoxResult.Yes) {
						ButtonOK_Click(RuntimeHelpers.GetObjectValue(eventSender), eventArgs);
						//falseで処理を中断したら元に戻って描写を再開している
						if (!saveSucceeded) {
							ListViewDocuments.Items[Convert.ToInt32(TextBoxListViewIndex.Text)].Selected = true;
							return;
						}
					}

					try {
						if (documentSectionGroup != null) {
							// The row's text is the hidden first column holding the section name;
							// if the lookup does not yield a DocumentSettingSection, the fields
							// stay as they were.
							documentSettingSection = documentSectionGroup.Sections.Get(ListViewDocuments.SelectedItems[0].Text) as DocumentSettingSection;

							if (documentSettingSection != null) {
								LoadDocumentSettings(documentSettingSection);
								isAddingNew = false;
								isDeleted = false;
							}
						}
					} catch (ConfigurationErrorsException Ex) {
						Interaction.MsgBox(Ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetProductionTool());
					}

					if (ListViewDocuments.SelectedItems.Count > 0) {
						// The stored index follows the selection even when the lookup failed.
						TextBoxListViewIndex.Text = ListViewDocuments.SelectedItems[0].Index.ToString();
					}
				}
			}
		}

		private bool IsEditing(DocumentSettingSection section)
		{
			if (section == null) {
				return false;
			}

			// Returns false only when all four values match the section, compared
			// case-sensitively; a null section counts as unchanged.
			if (RadioButtonTypeFile.Checked == section.TypeFile & RadioButtonTypeURL.Checked == section.TypeURL & Microsoft.VisualBasic.CompilerServices.Operators.CompareString(TextBoxFileURL.Text, section.FileURL, false) == 0 & Microsoft.VisualBasic.CompilerServices.Operators.CompareString(TextBoxDocumentName.Text, section.DocumentName, false) == 0) {
				return false;
			}
			return true;
		}

		private void ButtonDeleteDocument_Click(object eventSender, EventArgs eventArgs)
		{
			if (ListViewDocuments.SelectedItems.Count == 0) {
				Interaction.MsgBox("リストビューで削除したい項目を一つ選択してください。", MsgBoxStyle.Critical, AppInfo.AccountIcons.GetProductionTool());
				return;
			}

			if (Interaction.MsgBox("選択しているドキュメント情報を削除してもいいですか？", MsgBoxStyle.YesNo | MsgBoxStyle.Information) == MsgBoxResult.Yes) {
				try {
					// A placeholder row with an empty name is only removed from the list; a saved
					// entry is removed from the group, saved, passed to Common.RemoveSavedSection,
					// removed from the list, and the file is then reopened.
					if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(ListViewDocuments.SelectedItems[0].SubItems[0].Text, "", false) == 0) {
						ListViewDocuments.SelectedItems[0].Remove();
					} else {
						documentSectionGroup.Sections.Remove(ListViewDocuments.SelectedItems[0].SubItems[0].Text);
						Common.Config.Save();
						Common.RemoveSavedSection(Common.CONST_DOCUMENT_SECTION_NAME, ListViewDocuments.SelectedItems[0].SubItems[0].Text);
						ListViewDocuments.SelectedItems[0].Remove();
						ExeConfigurationFileMap ConfigFileMap = new ExeConfigurationFileMap();
						ConfigFileMap.ExeConfigFilename = Common.Config.FilePath;
						Common.CloseEmptySectionGroups(Common.Config.FilePath);
						Common.Config = ConfigurationManager.OpenMappedExeConfiguration(ConfigFileMap, ConfigurationUserLevel.None);
						documentSectionGroup = Common.Config.GetSectionGroup(Common.CONST_DOCUMENT_SECTION_NAME);
					}
					isDeleted = true;
					isAddingNew = false;
					// After a delete the last remaining row is selected and loaded from the new
					// Config; with no rows left the panel is hidden and delete is disabled.
					if (ListViewDocuments.Items.Count > 0) {
						ListViewDocuments.Items[ListViewDocuments.Items.Count - 1].Selected = true;
						documentSettingSection = Common.Config.GetSectionGroup(Common.CONST_DOCUMENT_SECTION_NAME).Sections.Get(ListViewDocuments.SelectedItems[0].SubItems[0].Text) as DocumentSettingSection;
						TextBoxListViewIndex.Text = (ListViewDocuments.Items.Count - 1).ToString();
						LoadDocumentSettings(documentSettingSection);
					} else {
						SplitContainerSettings.Panel2.Visible = false;
						ButtonDeleteDocument.Enabled = false;
						documentSettingSection = null;
					}

					ListViewDocuments_Click(RuntimeHelpers.GetObjectValue(eventSender), eventArgs);
				} catch (ConfigurationErrorsException ex) {
					Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetProductionTool());
				}
			}
		}

		private void LoadDocumentSettings(DocumentSettingSection section)
		{
			// Nothing happens for null; the file-select button is shown only in file mode.
			if (section != null) {
				RadioButtonTypeFile.Checked = section.TypeFile;
				if (RadioButtonTypeFile.Checked) {
					ButtonSelectDocumentFile.Visible = true;
				} else {
					ButtonSelectDocumentFile.Visible = false;
				}

				// Both radio buttons sit in one panel, so checking one of them unchecks the other.
				RadioButtonTypeURL.Checked = section.TypeURL;
				TextBoxFileURL.Text = section.FileURL.Replace("マイドキュメント", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
				TextBoxDocumentName.Text = section.DocumentName;
				TextBoxSectionName.Text = section.SectionInformation.Name;
			}
		}

		/// <summary>
		/// Bound to Click, so setting Checked in code while loading does not change the label or
		/// the button.
		/// </summary>
		private void RadioButtonTypeFile_Click(object eventSender, EventArgs eventArgs)
		{
			LabelURL.Text = "ドキュメントの場所：";
			ButtonSelectDocumentFile.Visible = true;
		}

		private void RadioButtonTypeURL_Click(object eventSender, EventArgs eventArgs)
		{
			LabelURL.Text = "URLまたはコマンド：";
			ButtonSelectDocumentFile.Visible = false;
		}

		private void ButtonSelectDocumentFile_Click(object eventSender, EventArgs eventArgs)
		{
			// The path is copied only when the dialog returns OK; on cancel the text box keeps its
			// old value.
			if (GetOpenFileDialogDocument().ShowDialog() == DialogResult.OK) {
				GetOpenFileDialogDocument().Multiselect = false;
				TextBoxFileURL.Text = GetOpenFileDialogDocument().FileName;
			}
		}

		private void FormDocumentSetting_KeyDown(object eventSender, KeyEventArgs eventArgs)
		{
			KeyEventArgs KeyCode = eventArgs;
			// Escape closes the form without saving.
			if (KeyCode.KeyCode == Keys.Escape) {
				Close();
			}
		}

		private void LinkLabel1_LinkClicked(object eventSender, LinkLabelLinkClickedEventArgs eventArgs)
		{

			// Opens the help page through the shell; any failure is passed to Common.ShowMessage.
			try {
				using (Process HelpSiteSetting = new Process()) {
					// ヘルプサイトのURLに飛ばす
					Process.Start("http://helpsite.example/document-setting.html");
				}

			} catch (Exception ExceptionMessage) {
				Common.ShowMessage("", ExceptionMessage, true);
			}
		}


	}
}
