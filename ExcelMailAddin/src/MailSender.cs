/*
 * Turns one row of an Excel mailing list into an email and then sends it, schedules it, or saves
 * it. MailSender is an SmtpClient, and its constructor copies the SMTP account settings into the
 * base client. Send runs one row through several steps: it picks the body sheet, fills the subject
 * and body templates from the row's placeholder columns, adds recipients and attachments, and then
 * delivers. Delivery goes through CDO on port 465, through SmtpClient on any other port, through
 * Outlook when a send time is given in preview, or as an .eml file. The attachmentFiles list is
 * rebuilt on every Send and holds the file paths that the CDO and Outlook paths attach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using ExcelMail.Helper;
using Ionic.Zip;
using Ionic.Zlib;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using NetOffice.ExcelApi;

namespace ExcelMailAddin
{
	public class MailSender : SmtpClient
	{
		/// <summary>
		/// SMTP account settings for this sender. The constructor expands the %Document% token in
		/// its SavePath and ShareFolder.
		/// </summary>
		private AccountSettingSection accountSetting;
		/// <summary>
		/// When true, zipped attachments keep their folder path inside the archive. When false,
		/// they go in the archive root.
		/// </summary>
		private bool keepDirectoryStructure;
		/// <summary>
		/// Paths of the files attached during the current Send. CDO and Outlook attach files from
		/// these paths instead of from MailMessage.Attachments.
		/// </summary>
		private ArrayList attachmentFiles;
		
		/// <summary>
		/// Copies host, port, SSL, timeout and credentials into the base SmtpClient only when not
		/// in preview, so a preview sender has no SMTP setup. The timeout setting is in seconds, so
		/// 30 becomes 30000 ms, and the checked multiply throws OverflowException if the result is
		/// too large for an int. An empty stored password stays empty; any other is passed through
		/// Encrypter.Decrypt first. %Document% in the stored paths is then replaced with the user's
		/// Documents folder, in both modes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MailSender(AccountSettingSection section, bool remainDirectory, bool IsPreview = false)
		{
			if (IsPreview == false)
			{
				this.Host = section.Host;
				this.Port = section.Port;
				this.EnableSsl = section.EnableSsl;
				this.DeliveryMethod = SmtpDeliveryMethod.Network;
				this.Timeout = checked(section.Timeout * 1000);
				string strPassword;
				if ("".Equals(section.Password))
				{
					strPassword = "";
				}
				else
				{
					strPassword = ExcelMail.Helper.Encrypter.Decrypt(section.Password);
				}
				this.Credentials = new NetworkCredential(section.AccountName, strPassword);
			}
			this.accountSetting = section;
			this.accountSetting.ShareFolder = this.accountSetting.ShareFolder.Replace("%Document%", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
			this.accountSetting.SavePath = this.accountSetting.SavePath.Replace("%Document%", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
			this.keepDirectoryStructure = remainDirectory;
		}
		
		/// <summary>
		/// Builds and delivers the message for the worksheet row rowCnt. The body sheet is named in
		/// the row's MailBodySheetNameColumn when that column is set and a sheet of that name
		/// exists; otherwise it is the ContentSheet. Outside preview the mail goes out over SMTP or
		/// CDO and may be logged. In preview with a non-empty currentDateTime it becomes a deferred
		/// Outlook item. Otherwise it is saved as .eml and opened. The MailMessage is always
		/// disposed in the finally block, and exceptions are rethrown to the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Send(Worksheet mailListSheet, long rowCnt, DefinationSettingSection section, bool IsBodyHtml, bool Aes256, bool IsPreview = false, bool IsEditMode = true, bool IgnoreFromAddress = false, List<System.DateTime> currentDateTime = null)
		{
			Worksheet currentMailBodySheet;
			Workbook contentBook = (Workbook) mailListSheet.Parent;
			if (section.MailBodySheetNameColumn != 0)
			{
				if (Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.MailBodySheetNameColumn].Text, "", false))
				{
					// Checks every sheet name against the cell text first, because indexing
					// Worksheets by a missing name would fail.
					if (System.Linq.Enumerable.Any(System.Linq.Enumerable.Cast<Worksheet>(contentBook.Worksheets), sheet => Operators.ConditionalCompareObjectEqual(sheet.Name, mailListSheet.Cells[rowCnt, section.MailBodySheetNameColumn].Text, false)))
					{
						currentMailBodySheet = (Worksheet) contentBook.Worksheets[mailListSheet.Cells[rowCnt, section.MailBodySheetNameColumn].Text];
					}
					else
					{
						currentMailBodySheet = (Worksheet) contentBook.Worksheets[section.ContentSheet];
					}
				}
				else
				{
					currentMailBodySheet = (Worksheet) contentBook.Worksheets[section.ContentSheet];
				}
			}
			else
			{
				currentMailBodySheet = (Worksheet) contentBook.Worksheets[section.ContentSheet];
			}
			MailMessage mail = new MailMessage();
			try
			{
				MailAddressCollection addressList;
				AttachmentCollection attachmentList;
				// From is set only when the account has an address. A configured encoding name is
				// also used to encode the display name.
				if (Operators.CompareString(accountSetting.MailAddress, "", false) != 0)
				{
					if (Operators.CompareString(section.Encoding, "", false) != 0)
					{
						mail.From = new MailAddress(accountSetting.MailAddress, accountSetting.UserName, Encoding.GetEncoding(section.Encoding));
					}
					else
					{
						mail.From = new MailAddress(accountSetting.MailAddress, accountSetting.UserName);
					}
				}
				// To, CC and BCC cells may hold several addresses. AddAddress splits them and adds
				// each one to the matching collection.
				if (Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.TOColumn].Text, "", false))
				{
					addressList = mail.To;
					AddAddress(Conversions.ToString(mailListSheet.Cells[rowCnt, section.TOColumn].Text), ref addressList);
				}
				if (section.CCColumn != 0)
				{
					if (Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.CCColumn].Text, "", false))
					{
						addressList = mail.CC;
						AddAddress(Conversions.ToString(mailListSheet.Cells[rowCnt, section.CCColumn].Text), ref addressList);
					}
				}
				if (section.BCCColumn != 0)
				{
					if (Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.BCCColumn].Text, "", false))
					{
						addressList = mail.Bcc;
						AddAddress(Conversions.ToString(mailListSheet.Cells[rowCnt, section.BCCColumn].Text), ref addressList);
					}
				}
				// Reply-To is set only when the setting is enabled, a column is configured and the
				// cell is not blank. The cell is parsed as a single address.
				if (section.ReplyToOther)
				{
					if (section.ReplyToColumn != 0)
					{
						if (Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.ReplyToColumn].Text, "", false))
						{
							mail.ReplyTo = new MailAddress(Conversions.ToString(mailListSheet.Cells[rowCnt, section.ReplyToColumn].Text));
						}
					}
				}
				// Priority is High when the cell contains 高, Low when it contains 低, and Normal
				// otherwise. A cell containing both counts as High, because that test runs first.
				if (section.PriorityColumn != 0)
				{
					if (Strings.InStr(1, Conversions.ToString(mailListSheet.Cells[rowCnt, section.PriorityColumn].Text), "高", CompareMethod.Binary) > 0)
					{
						mail.Priority = MailPriority.High;
					}
					else
					{
						if (Strings.InStr(1, Conversions.ToString(mailListSheet.Cells[rowCnt, section.PriorityColumn].Text), "低", CompareMethod.Binary) != 0)
						{
							mail.Priority = MailPriority.Low;
						}
						else
						{
							mail.Priority = MailPriority.Normal;
						}
					}
				}
				// The configured encoding name is used for body, subject and headers; with no name
				// set, all three use UTF-8.
				if (Operators.CompareString(section.Encoding, "", false) != 0)
				{
					mail.BodyEncoding = Encoding.GetEncoding(section.Encoding);
					mail.SubjectEncoding = Encoding.GetEncoding(section.Encoding);
					mail.HeadersEncoding = Encoding.GetEncoding(section.Encoding);
				}
				else
				{
					mail.BodyEncoding = Encoding.UTF8;
					mail.SubjectEncoding = Encoding.UTF8;
					mail.HeadersEncoding = Encoding.UTF8;
				}
				// The subject and body templates are read from fixed cells on the chosen body
				// sheet. A null cell text becomes an empty string.
				string strSubject = Conversions.ToString(Interaction.IIf(currentMailBodySheet.Cells[section.SubjectRow, section.SubjectColumn].Text == null, "", currentMailBodySheet.Cells[section.SubjectRow, section.SubjectColumn].Text));
				string strBody = Conversions.ToString(Interaction.IIf(currentMailBodySheet.Cells[section.BodyRow, section.BodyColumn].Text == null, "", currentMailBodySheet.Cells[section.BodyRow, section.BodyColumn].Text));
				// For each flow parameter column, the header text in TitleRow is wrapped by
				// GetFlowParam into a placeholder. Every occurrence of that placeholder in the
				// subject and body is replaced with this row's cell text in the same column.
				foreach (var arItem in ColumnNumberConverter.ConvertFlowParameterToColumnArrayList(section.FlowParameterColumn))
				{
					if (mailListSheet.Cells[section.TitleRow, RuntimeHelpers.GetObjectValue(arItem)].Text != null)
					{
						if (GetFlowParam(Conversions.ToString(mailListSheet.Cells[section.TitleRow, RuntimeHelpers.GetObjectValue(arItem)].Text)) != null)
						{
							strSubject = strSubject.Replace(GetFlowParam(Conversions.ToString(mailListSheet.Cells[section.TitleRow, RuntimeHelpers.GetObjectValue(arItem)].Text)), Conversions.ToString(mailListSheet.Cells[rowCnt, RuntimeHelpers.GetObjectValue(arItem)].Text));
							strBody = strBody.Replace(GetFlowParam(Conversions.ToString(mailListSheet.Cells[section.TitleRow, RuntimeHelpers.GetObjectValue(arItem)].Text)), Conversions.ToString(mailListSheet.Cells[rowCnt, RuntimeHelpers.GetObjectValue(arItem)].Text));
						}
					}
				}
				mail.Subject = strSubject;
				mail.Body = strBody;
				attachmentFiles = new ArrayList();
				// In compressed mode, the row's attachments and the body sheet's common
				// attachments are packed into one zip. A zip is built only if at least one of the
				// two cells is non-empty.
				if (section.CompressAttatchment)
				{
					string strAttatchment = "";
					string strCommonAttatchment = ""; 
					if (section.AttatchmentColumn != 0)
					{
						strAttatchment = Conversions.ToString(mailListSheet.Cells[rowCnt, section.AttatchmentColumn].Text);
					}
					if (section.CommonAttatchmentColumn != 0)
					{
						strCommonAttatchment = Conversions.ToString(currentMailBodySheet.Cells[section.CommonAttatchmentRow, section.CommonAttatchmentColumn].Text);
					}
					if ((Operators.CompareString(strAttatchment, "", false) != 0) | (Operators.CompareString(strCommonAttatchment, "", false) != 0))
					{
						string strCompressFileName;
						// With no name column or a blank name cell, the zip is named from today's
						// yyMMdd plus the row padded to four digits, so row 12 gives the six date
						// digits followed by 0012.zip. A name from the cell gets .zip appended
						// unless the untrimmed text already ends with .zip.
						if (section.CompressFileNameColumn == 0)
						{
							strCompressFileName = Strings.Format(DateTime.Now, "yyMMdd") + Strings.Format(rowCnt, "0000") + ".zip";
						}
						else
						{
							if (mailListSheet.Cells[rowCnt, section.CompressFileNameColumn].Text != null)
							{
								if (Operators.CompareString(Strings.Trim(Conversions.ToString(mailListSheet.Cells[rowCnt, section.CompressFileNameColumn].Text)), "", false) != 0)
								{
									if (mailListSheet.Cells[rowCnt, section.CompressFileNameColumn].Text.ToString().EndsWith(".zip"))
									{
										strCompressFileName = Strings.Trim(Conversions.ToString(mailListSheet.Cells[rowCnt, section.CompressFileNameColumn].Text));
									}
									else
									{
										strCompressFileName = Strings.Trim(Conversions.ToString(mailListSheet.Cells[rowCnt, section.CompressFileNameColumn].Text)) + ".zip";
									}
								}
								else
								{
									strCompressFileName = Strings.Format(DateTime.Now, "yyMMdd") + Strings.Format(rowCnt, "0000") + ".zip";
								}
							}
							else
							{
								strCompressFileName = Strings.Format(DateTime.Now, "yyMMdd") + Strings.Format(rowCnt, "0000") + ".zip";
							}
						}
						// Each row gets its own folder under SavePath, named with the same
						// date-and-row stamp, so zips from different rows do not collide.
						string strSendFolderName = Path.Combine(accountSetting.SavePath, Strings.Format(DateTime.Now, "yyMMdd") + Strings.Format(rowCnt, "0000"));

						if (!Directory.Exists(strSendFolderName))
						{
							Directory.CreateDirectory(strSendFolderName);
						}

						string zFn = Path.Combine(strSendFolderName, strCompressFileName);
						Collection FA = new Collection();
						AddAttachmentArray(strAttatchment, ref FA);
						AddAttachmentArray(strCommonAttatchment, ref FA);
						var osInfo = Environment.OSVersion;
						Encoding zipEncoding;
						// A configured ZipEncoding name decides how entry names are encoded.
						// Without one, OS major versions below 6 use the system default code page
						// and later versions use UTF-8.
						if (Operators.CompareString(section.ZipEncoding, "", false) != 0)
						{
							zipEncoding = Encoding.GetEncoding(section.ZipEncoding);
						}
						else
						{
							zipEncoding = (Encoding)Interaction.IIf(osInfo.Version.Major < 6, Encoding.Default, Encoding.UTF8);
						}
						ZipFile zip = new ZipFile(zipEncoding);
						// The zip is encrypted only when the row's password cell has text. Aes256
						// chooses WinZip AES-256 over AES-128.
						if ((mailListSheet.Cells[rowCnt, section.PasswordColumn].Text != null) && (Operators.CompareString(mailListSheet.Cells[rowCnt, section.PasswordColumn].Text.ToString(), "", false) != 0))
						{
							zip.Password = Conversions.ToString(mailListSheet.Cells[rowCnt, section.PasswordColumn].Text);
							if (Aes256)
							{
								zip.Encryption = EncryptionAlgorithm.WinZipAes256;
							}
							else
							{
								zip.Encryption = EncryptionAlgorithm.WinZipAes128;
							}
						}
						zip.CompressionLevel = CompressionLevel.Level6;
						foreach (var vtFileName in FA)
						{
							// AddFile with one argument stores each file under its directory path.
							// Passing an empty archive directory puts it in the root instead.
							if (keepDirectoryStructure)
							{
								zip.AddFile(Conversions.ToString(vtFileName));
							}
							else
							{
								zip.AddFile(Conversions.ToString(vtFileName), "");
							}
						}
						// The archive is saved and disposed before the zip file is attached.
						// Pauses of 500 ms surround the attach step.
						zip.Save(zFn);
						zip.Dispose();
						Thread.Sleep(500);
						mail.Attachments.Add(new Attachment(zFn));
						attachmentFiles.Add(zFn);
						Thread.Sleep(500);
					}
				}
				else
				{
					// Without compression, the row's and the common attachment cells go through
					// AddAttachments. It may first re-save Office files with the row's password.
					if (section.AttatchmentColumn != 0)
					{
						attachmentList = mail.Attachments;
						AddAttachments(Conversions.ToString(mailListSheet.Cells[rowCnt, section.AttatchmentColumn].Text), ref attachmentList, section, Conversions.ToString(mailListSheet.Cells[rowCnt, section.PasswordColumn].Text), ref attachmentFiles);
					}
					if (section.CommonAttatchmentColumn != 0)
					{
						attachmentList = mail.Attachments;
						AddAttachments(Conversions.ToString(currentMailBodySheet.Cells[section.CommonAttatchmentRow, section.CommonAttatchmentColumn].Text), ref attachmentList, section, Conversions.ToString(mailListSheet.Cells[rowCnt, section.PasswordColumn].Text), ref attachmentFiles);
					}
				}
				if (section.DispositionNotificationToColumn != 0)
				{
					// A read receipt is requested when the cell reads 1 or on, in any case. It is
					// sent to the account's address.
					if ((mailListSheet.Cells[rowCnt, section.DispositionNotificationToColumn].Text != null) && ((Operators.CompareString(mailListSheet.Cells[rowCnt, section.DispositionNotificationToColumn].Text.ToString().ToLower(), "1", false) == 0) | (Operators.CompareString(mailListSheet.Cells[rowCnt, section.DispositionNotificationToColumn].Text.ToString().ToLower(), "on", false) == 0)))
					{
						mail.Headers.Add("Disposition-Notification-To", accountSetting.MailAddress);
					}
				}
				mail.IsBodyHtml = IsBodyHtml;
				if (!IsPreview)
				{
					// Port 465 uses implicit TLS, which System.Net.Mail's SmtpClient does not
					// support, so that port sends through a CDO message instead. The CDO
					// configuration field names come from resource lookups.
					if (this.Port == 465)
					{
						var cdoMessage = new CDO.MessageClass();
						CDO.Configuration cdoConfig = new CDO.ConfigurationClass();
						cdoConfig.Fields[StringResources.ResourceLookup.GetString(38794)].Value = CDO.CdoSendUsing.cdoSendUsingPort;
						cdoConfig.Fields[StringResources.ResourceLookup.GetString(38910)].Value = CDO.CdoProtocolsAuthentication.cdoBasic;
						cdoConfig.Fields[StringResources.ResourceLookup.GetString(39040)].Value = this.EnableSsl;
						cdoConfig.Fields[StringResources.ResourceLookup.GetString(39158)].Value = this.Host;
						cdoConfig.Fields[StringResources.ResourceLookup.GetString(39276)].Value = this.Port;
						cdoConfig.Fields[StringResources.ResourceLookup.GetString(39402)].Value = accountSetting.MailAddress;
						cdoConfig.Fields[StringResources.ResourceLookup.GetString(39532)].Value = accountSetting.AccountName;
						cdoConfig.Fields[StringResources.ResourceLookup.GetString(39654)].Value = RuntimeHelpers.GetObjectValue(Interaction.IIf(!"".Equals(accountSetting.Password), Encrypter.Decrypt(accountSetting.Password), ""));
						cdoConfig.Fields[StringResources.ResourceLookup.GetString(39776)].Value = mail.BodyEncoding.WebName;
						cdoConfig.Fields.Update();
						cdoMessage.Configuration = cdoConfig;
						// Sets importance and priority fields from the same 高/低 rule. This branch
						// reads the priority cell's Value rather than its Text. The httpmail
						// priority field is written twice, with the string written last.
						ADODB.Fields fields = cdoMessage.Fields;
						if (section.PriorityColumn != 0 && Strings.InStr(1, Conversions.ToString(mailListSheet.Cells[rowCnt, section.PriorityColumn].Value), "高", CompareMethod.Binary) > 0)
						{
							fields["urn:schemas:httpmail:importance"].Value = "2";
							fields["urn:schemas:httpmail:priority"].Value = 1;
							fields["urn:schemas:mailheader:x-priority"].Value = "2";
							fields[StringResources.ResourceLookup.GetString(40140)].Value = "2";
							fields["urn:schemas:httpmail:priority"].Value = "urgent";
						}
						else if (section.PriorityColumn != 0 && Strings.InStr(1, Conversions.ToString(mailListSheet.Cells[rowCnt, section.PriorityColumn].Value), "低", CompareMethod.Binary) != 0)
						{
							fields["urn:schemas:httpmail:importance"].Value = "0";
							fields["urn:schemas:httpmail:priority"].Value = 5;
							fields["urn:schemas:mailheader:x-priority"].Value = "0";
							fields[StringResources.ResourceLookup.GetString(40140)].Value = "0";
							fields["urn:schemas:httpmail:priority"].Value = "non-urgent";
						}
						else
						{
							fields["urn:schemas:httpmail:importance"].Value = "1";
							fields["urn:schemas:httpmail:priority"].Value = 3;
							fields["urn:schemas:mailheader:x-priority"].Value = "1";
							fields[StringResources.ResourceLookup.GetString(40140)].Value = "1";
							fields["urn:schemas:httpmail:priority"].Value = "normal";
						}
						if (section.DispositionNotificationToColumn != 0)
						{
							if ((Operators.CompareString(mailListSheet.Cells[rowCnt, section.DispositionNotificationToColumn].Text.ToString().ToLower(), "1", false) == 0) | (Operators.CompareString(mailListSheet.Cells[rowCnt, section.DispositionNotificationToColumn].Text.ToString().ToLower(), "on", false) == 0))
							{
								cdoMessage.Fields[StringResources.ResourceLookup.GetString(40312)].Value = accountSetting.MailAddress;
								cdoMessage.Fields[StringResources.ResourceLookup.GetString(40416)].Value = accountSetting.MailAddress;
							}
						}
						fields[StringResources.ResourceLookup.GetString(40500)].Value = "-1";
						// CDO takes either HTMLBody or TextBody, and the content-type field is set
						// to match the body kind.
						if (mail.IsBodyHtml)
						{
							cdoMessage.HTMLBody = mail.Body;
							fields[StringResources.ResourceLookup.GetString(40642)].Value = "urn:schemas-microsoft-com:textinfo:html";
						}
						else
						{
							cdoMessage.TextBody = mail.Body;
							fields[StringResources.ResourceLookup.GetString(40642)].Value = "urn:schemas-microsoft-com:textinfo:plain";
							fields[StringResources.ResourceLookup.GetString(40762)].Value = "0";
						}
						fields.Update();
						fields = null;
						cdoMessage.Subject = mail.Subject;
						cdoMessage.BodyPart.Charset = mail.BodyEncoding.WebName;
						cdoMessage.From = mail.From.Address;
						// CDO receives the raw To, CC, BCC and Reply-To cell text rather than the
						// parsed MailAddress collections.
						cdoMessage.To = Conversions.ToString(mailListSheet.Cells[rowCnt, section.TOColumn].Text);
						if (section.ReplyToOther && section.ReplyToColumn != 0 && Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.ReplyToColumn].Text, "", false))
						{
							cdoMessage.ReplyTo = Conversions.ToString(mailListSheet.Cells[rowCnt, section.ReplyToColumn].Text);
						}
						if (section.CCColumn != 0 && Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.CCColumn].Text, "", false))
						{
							cdoMessage.CC = Conversions.ToString(mailListSheet.Cells[rowCnt, section.CCColumn].Text);
						}
						if (section.BCCColumn != 0 && Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.BCCColumn].Text, "", false))
						{
							cdoMessage.BCC = Conversions.ToString(mailListSheet.Cells[rowCnt, section.BCCColumn].Text);
						}

						// CDO attaches from file paths, so only files recorded in attachmentFiles
						// reach this message.
						foreach (var vtAttachName in attachmentFiles)
						{
							cdoMessage.AddAttachment(Conversions.ToString(vtAttachName), "", "");
						}
						cdoMessage.Send();
					}
					else
					{
						// The certificate callback is static on ServicePointManager, so it applies
						// to the whole process. It accepts a server certificate only when there
						// are no SSL policy errors.
						ServicePointManager.ServerCertificateValidationCallback = (RemoteCertificateValidationCallback) ((s, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None);
						Send(mail);
					}
					if (accountSetting.SaveSentMail)
					{
						// A copy of the sent mail is saved as .eml under SavePath, named with a
						// date-time-to-seconds stamp and the four-digit row. It is encoded with
						// the section's encoding name.
						SavePosting(mail, Path.Combine(accountSetting.SavePath, Strings.Format(DateAndTime.Now, "yyMMddHHmmss") + Strings.Format(rowCnt, "0000") + ".eml"), section.Encoding);
					}
					if (accountSetting.SaveLog)
					{
						// Save Data
						string objDate = "";
						// Appends one line per sent mail to outlog.txt in SavePath: timestamp,
						// subject, sender and recipients, joined by full-width commas and ended by
						// a resource string. The method returns right after.
						using (StreamWriter logWriter = File.AppendText(Path.Combine(accountSetting.SavePath, "outlog.txt")))
						{
							objDate = Strings.Format(DateAndTime.Now, "yyyy/MM/dd　HH:mm:ss");
							objDate = objDate + "， " + mail.Subject + "， " + mail.From.ToString() + "， " + mail.To.ToString() + StringResources.ResourceLookup.GetString(4394);
							logWriter.Write(objDate);
						};
						return;
					}
				}
				else if ((currentDateTime != null) && (currentDateTime.Count > 0))
				{
					// Preview with a send time creates an Outlook mail item through automation.
					// Priority, read receipt, body, recipients and attachments are set on it.
					var OutlookApp = new NetOffice.OutlookApi.Application();
					NetOffice.OutlookApi.MailItem mItem = (NetOffice.OutlookApi.MailItem)OutlookApp.CreateItem(NetOffice.OutlookApi.Enums.OlItemType.olMailItem);

					if (section.PriorityColumn != 0 && Strings.InStr(1, Conversions.ToString(mailListSheet.Cells[rowCnt, section.PriorityColumn].Text), "高", CompareMethod.Binary) > 0)
					{
						mItem.Importance = NetOffice.OutlookApi.Enums.OlImportance.olImportanceHigh;
					}
					else if (section.PriorityColumn != 0 && Strings.InStr(1, Conversions.ToString(mailListSheet.Cells[rowCnt, section.PriorityColumn].Text), "低", CompareMethod.Binary) != 0)
					{
						mItem.Importance = NetOffice.OutlookApi.Enums.OlImportance.olImportanceLow;
					}
					else
					{
						mItem.Importance = NetOffice.OutlookApi.Enums.OlImportance.olImportanceNormal;
					}
					if (section.DispositionNotificationToColumn != 0)
					{
						if ((Operators.CompareString(mailListSheet.Cells[rowCnt, section.DispositionNotificationToColumn].Text.ToString().ToLower(), "1", false) == 0) | (Operators.CompareString(mailListSheet.Cells[rowCnt, section.DispositionNotificationToColumn].Text.ToString().ToLower(), "on", false) == 0))
						{
							mItem.ReadReceiptRequested = true;
						}
					}
					if (mail.IsBodyHtml)
					{
						mItem.HTMLBody = mail.Body;
						mItem.BodyFormat = NetOffice.OutlookApi.Enums.OlBodyFormat.olFormatHTML;
					}
					else
					{
						mItem.Body = mail.Body;
						mItem.BodyFormat = NetOffice.OutlookApi.Enums.OlBodyFormat.olFormatPlain;
					}
					mItem.Subject = mail.Subject;
					mItem.InternetCodepage = mail.BodyEncoding.CodePage;
					mItem.To = Conversions.ToString(mailListSheet.Cells[rowCnt, section.TOColumn].Text);
					if (section.ReplyToOther)
					{
						if ((section.ReplyToColumn != 0) && (Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.ReplyToColumn].Text, "", false)))
						{
							mItem.ReplyRecipients.Add(Conversions.ToString(mailListSheet.Cells[rowCnt, section.ReplyToColumn].Text));
						}
					}
					if (section.CCColumn != 0 && Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.CCColumn].Text, "", false))
					{
						mItem.CC = Conversions.ToString(mailListSheet.Cells[rowCnt, section.CCColumn].Text);
					}
					if (section.BCCColumn != 0 && Operators.ConditionalCompareObjectNotEqual(mailListSheet.Cells[rowCnt, section.BCCColumn].Text, "", false))
					{
						mItem.BCC = Conversions.ToString(mailListSheet.Cells[rowCnt, section.BCCColumn].Text);
					}

					foreach (var vtAttachName in attachmentFiles)
					{
						mItem.Attachments.Add(RuntimeHelpers.GetObjectValue(vtAttachName));
					}
					mItem.UserProperties.Add("復活メール", NetOffice.OutlookApi.Enums.OlUserPropertyType.olText, StringResources.ResourceLookup.GetString(2574));
					// Only the first entry of currentDateTime is used, as the deferred delivery
					// time. The item is sent with the first account in the MAPI namespace, since
					// Outlook collections are 1-based.
					mItem.DeferredDeliveryTime = currentDateTime[0];
					var oNpace = (NetOffice.OutlookApi.NameSpace)OutlookApp.GetNamespace("MAPI");
					mItem.SendUsingAccount = (NetOffice.OutlookApi.Account)oNpace.Accounts[1];
					mItem.Display();
					mItem.Send();
					mItem = null;
					oNpace = null;
				}
				else
				{
					string objTMstr;
					// With no SavePath, the .eml goes into a PostMail folder under Documents,
					// created if needed. The file name is the yyMMdd stamp plus the four-digit
					// row.
					if (Operators.CompareString(accountSetting.SavePath, "", false) == 0)
					{
						string eml_path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PostMail");
						if (!Directory.Exists(eml_path))
						{
							Directory.CreateDirectory(eml_path);
						}
						objTMstr = Path.Combine(eml_path, Strings.Format(DateAndTime.Now, "yyMMdd") + Strings.Format(rowCnt, "0000") + ".eml");
					}
					else
					{
						accountSetting.SavePath = accountSetting.SavePath.Replace("%Document%", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
						objTMstr = Path.Combine(accountSetting.SavePath, Strings.Format(DateAndTime.Now, "yyMMdd") + Strings.Format(rowCnt, "0000") + ".eml");
					}
					// In edit mode an X-Unsent header is added; mail clients such as Outlook use
					// it to open the .eml as an unsent draft.
					if (IsEditMode)
					{
						mail.Headers.Add("X-Unsent", StringResources.ResourceLookup.GetString(2574));
					}
					SavePosting(mail, objTMstr, mail.BodyEncoding.BodyName);
					// Starts the mailto: handler with the saved .eml path as its argument.
					Process.Start("mailto:", objTMstr);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				var objException = ex;
				throw objException;
			}
			finally
			{
				// Disposing the MailMessage also disposes its attachments, which releases their
				// file handles.
				if (mail != null)
				{
					mail.Dispose();
					mail = null;
				}
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void AddAddress(string addresses, ref MailAddressCollection addressCollection)
		{
			if (Operators.CompareString(addresses, "", false) == 0)
			{
				return;
			}
			string[] cAddr;
			cAddr = addresses.Split(new char[] {';', ',', ':', '\n', '\r'});
			if (cAddr == null)
			{
				return;
			}
			if (cAddr.Length == 0)
			{
				return;
			}
			foreach (var vtItem in cAddr)
			{
				if (Operators.CompareString(vtItem.Trim(), "", false) != 0)
				{
					addressCollection.Add(vtItem.Trim());
				}
			}
		}
		
		/// <summary>
		/// Returns str unchanged when its trimmed form already starts and ends with the resource
		/// delimiter. Otherwise it returns str with the delimiter added on both ends. Send uses the
		/// result as the placeholder text to replace; a null input gives an empty string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetFlowParam(string str)
		{
			if (str == null)
			{
				return "";
			}
			if (str.Trim().StartsWith(StringResources.ResourceLookup.GetString(22024)) & str.Trim().EndsWith(StringResources.ResourceLookup.GetString(22024)))
			{
				return str;
			}
			else
			{
				return StringResources.ResourceLookup.GetString(22024) + str + StringResources.ResourceLookup.GetString(22024);
			}
		}
		
		/// <summary>
		/// Adds each file listed in a cell to the message and records its path in attachedFiles.
		/// Files whose extension starts with .doc, .xls or .ppt are opened in a hidden Office
		/// instance when NeedPassword is set. There they get the row's password and are saved to a
		/// new folder, and that copy is attached; if this fails, the original is attached instead.
		/// Other files are attached as they are. Any other error shows a message box and is
		/// rethrown.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void AddAttachments(string files, ref AttachmentCollection attachmentCollection, DefinationSettingSection setting, string password, ref ArrayList attachedFiles)
		{
			NetOffice.ExcelApi.Application exApp = null;
			NetOffice.WordApi.Application wdApp = null;
			NetOffice.PowerPointApi.Application pptApp = null;
			if (Operators.CompareString(files, "", false) == 0)
			{
				return;
			}

			string gFolderPath = Path.Combine(accountSetting.SavePath, Strings.Format(DateAndTime.Now, "yyMMddHHmmss"));
			string[] items;
			// Colon is not a separator here, unlike in AddAddress, so drive-letter paths such as
			// C:\ stay whole.
			items = files.Split(new char[] {';', ',', '\n', '\r'});
			try
			{
				if (items == null)
				{
					return;
				}
				if (items.Length == 0)
				{
					return;
				}
				int rCnt = 0;
				foreach (var vtItem in items)
				{
					if (Operators.CompareString(vtItem.Trim(), "", false) != 0)
					{
						rCnt = rCnt + 1;
						// Each listed file gets its own subfolder under a SavePath folder stamped
						// to the second. The subfolder is named from the running count plus an
						// offset from a Random seeded with 100, padded to four digits. This keeps
						// the re-saved copies of same-named files apart.
						string tFolderPath = Path.Combine(gFolderPath, Strings.Format(checked(rCnt + new Random(100).Next(1, 100)), "0000"));
						if (!Directory.Exists(tFolderPath))
						{
							Directory.CreateDirectory(tFolderPath);
						}
						FileInfo tmpFi = new FileInfo(vtItem);
						// The extension checks are case-sensitive prefix matches, so .docx and
						// .xlsm match but .DOC does not and is attached directly.
						if ((tmpFi.Extension.StartsWith(".doc")) | (tmpFi.Extension.StartsWith(".xls")) | (tmpFi.Extension.StartsWith(".ppt")))
						{
							if (setting.NeedPassword)
							{
								if (tmpFi.Extension.StartsWith(".doc"))
								{
									// Open the file using Word.
									wdApp = new NetOffice.WordApi.Application();
									wdApp.Visible = false;

									// http://msdn.microsoft.com/ja-jp/library/bb264362(v=vs.85).aspx
									NetOffice.WordApi.Document wdDoc = null;
									// Alerts are turned off only when the Word object exposes
									// DisplayAlerts, so dialogs do not block the hidden instance.
									if (wdApp.EntityIsAvailable("DisplayAlerts"))
									{
										wdApp.DisplayAlerts = NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;
									}
									try
									{
										wdDoc = wdApp.Documents.Open(tmpFi.FullName);
										if (password != null)
										{
											wdDoc.Password = password;
										}
										// The Word copy is saved in the default document format
										// under the original file name in the per-file folder.
										wdDoc.SaveAs(Path.Combine(tFolderPath, tmpFi.Name), NetOffice.WordApi.Enums.WdSaveFormat.wdFormatDocumentDefault);
										// ファイルは上書き
										wdDoc.Close(false);
										attachmentCollection.Add(new Attachment(Path.Combine(tFolderPath, tmpFi.Name)));
									}
									catch (Exception ex)
									{
										ProjectData.SetProjectError(ex);
										var objException = ex;
										attachmentCollection.Add(new Attachment(vtItem.Trim()));
										ProjectData.ClearProjectError();
									}
									finally
									{
										if (wdDoc != null)
										{
											wdDoc = null;
										}
										if (wdApp != null)
										{
											wdApp.Visible = true;
											wdApp.Quit(false);
										}
									}
								}
								if (tmpFi.Extension.StartsWith(".xls"))
								{
									exApp = new NetOffice.ExcelApi.Application();
									exApp.Visible = false;
									NetOffice.ExcelApi.Workbook wb = null;
									try
									{
										wb = exApp.Workbooks.Open(tmpFi.FullName);
										if (password != null)
										{
											wb.Password = password;
										}
										// The Excel copy is saved as an Open XML workbook under
										// the original name. The finally block quits the instance
										// whether or not the save worked.
										wb.SaveAs(Path.Combine(tFolderPath, tmpFi.Name), NetOffice.ExcelApi.Enums.XlFileFormat.xlOpenXMLWorkbook);
										wb.Close(false);
										attachmentCollection.Add(new Attachment(Path.Combine(tFolderPath, tmpFi.Name)));
										attachedFiles.Add(vtItem.Trim());
									}
									catch (Exception ex)
									{
										ProjectData.SetProjectError(ex);
										var objException = ex;
										attachmentCollection.Add(new Attachment(vtItem.Trim()));
										attachedFiles.Add(vtItem.Trim());
										ProjectData.ClearProjectError();
									}
									finally
									{
										if (wb != null)
										{
											wb = null;
											exApp.Visible = true;
										}
										if (exApp != null)
										{
											exApp.Quit();
										}
									}
								}
								if (tmpFi.Extension.StartsWith(".ppt"))
								{
									// Open the file using PowerPoint.
									pptApp = new NetOffice.PowerPointApi.Application();
									try
									{
										// Hiding PowerPoint can throw; any error here is swallowed
										// and opening goes on.
										pptApp.Visible = NetOffice.OfficeApi.Enums.MsoTriState.msoFalse;
									}
									catch (Exception ex)
									{
										ProjectData.SetProjectError(ex);
										var objException = ex;
										ProjectData.ClearProjectError();
									}
									if (pptApp.EntityIsAvailable("DisplayAlerts"))
									{
										pptApp.DisplayAlerts = NetOffice.PowerPointApi.Enums.PpAlertLevel.ppAlertsNone;
									}
									NetOffice.PowerPointApi.Presentation pptPres = null;
									try
									{
										pptPres = pptApp.Presentations.Open(tmpFi.FullName);
										if (password != null)
										{
											pptPres.Password = password;
										}
										// The presentation is saved in PowerPoint's default format
										// under the original name. The instance is quit and
										// disposed in the finally block.
										pptPres.SaveAs(Path.Combine(tFolderPath, tmpFi.Name), NetOffice.PowerPointApi.Enums.PpSaveAsFileType.ppSaveAsDefault, NetOffice.OfficeApi.Enums.MsoTriState.msoFalse); // ファイルは上書き
										pptPres.Close();
										attachmentCollection.Add(new Attachment(Path.Combine(tFolderPath, tmpFi.Name)));
										attachedFiles.Add(vtItem.Trim());
									}
									catch (Exception ex)
									{
										ProjectData.SetProjectError(ex);
										var objException = ex;
										attachmentCollection.Add(new Attachment(vtItem.Trim()));
										attachedFiles.Add(vtItem.Trim());
										ProjectData.ClearProjectError();
									}
									finally
									{
										if (pptPres != null)
										{
											pptApp.Visible = NetOffice.OfficeApi.Enums.MsoTriState.msoTrue;
											pptPres = null;
										}
										if (pptApp != null)
										{
											pptApp.Quit();
											pptApp.Dispose();
										}
									}
								}
							}
							else
							{
								attachmentCollection.Add(new Attachment(vtItem.Trim()));
								attachedFiles.Add(vtItem.Trim());
							}
						}
						else
						{
							attachmentCollection.Add(new Attachment(vtItem.Trim()));
							attachedFiles.Add(vtItem.Trim());
						}
					}
				}
				return;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				var attachError = ex;
				Interaction.MsgBox(attachError.Message + StringResources.ResourceLookup.GetString(4394) + attachError.StackTrace, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
				ProjectData.ClearProjectError();
				throw;
			}
			finally
			{
				// Quits the Excel instance again on any exit path from the method.
				if (exApp != null)
				{
					exApp.Quit();
				}
			}
		}
		
		/// <summary>
		/// Splits a cell on semicolon, comma, CR and LF and adds each trimmed, non-blank path to
		/// the Visual Basic Collection with no key. Duplicates are therefore kept. Send uses the
		/// collection to list the files to zip.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void AddAttachmentArray(string files, ref Collection collSendFileNames)
		{
			if (Operators.CompareString(files, "", false) == 0)
			{
				return;
			}
			string[] cAry_ITems;
			cAry_ITems = files.Split(new char[] {';', ',', '\n', '\r'});
			if (cAry_ITems == null)
			{
				return;
			}
			if (cAry_ITems.Length == 0)
			{
				return;
			}
			foreach (var vtItem in cAry_ITems)
			{
				if (Operators.CompareString(vtItem.Trim(), "", false) != 0)
				{
					collSendFileNames.Add(vtItem.Trim(), null, null, null);
				}
			}
		}
		
		/// <summary>
		/// Writes a MailMessage to an .eml file without sending it. Reflection creates
		/// System.Net.Mail's internal MailWriter over a memory stream and calls the message's
		/// non-public Send with it. If the two-argument call fails, a three-argument overload is
		/// tried. If that also fails, both messages are shown and the second error is rethrown.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SavePosting(MailMessage emailConfig, string SaveFile, string Datas)
		{
			using (var Stream = new MemoryStream())
			{
				Assembly myClass = typeof(SmtpClient).Assembly;
				object mailWriter = RuntimeHelpers.GetObjectValue(Activator.CreateInstance(myClass.GetType("System.Net.Mail.MailWriter"), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, new object[] {Stream}, CultureInfo.InvariantCulture));
				try
				{
					MethodInfo outputResult = emailConfig.GetType().GetMethod("Send", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
					outputResult.Invoke(emailConfig, new object[] {RuntimeHelpers.GetObjectValue(mailWriter), true});
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					var firstError = ex;
					try
					{
						MethodInfo outputResult = emailConfig.GetType().GetMethod("Send", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
						// The extra Boolean argument matches runtimes whose non-public Send takes
						// three parameters.
						outputResult.Invoke(emailConfig, new object[] {RuntimeHelpers.GetObjectValue(mailWriter), true, true});
					}
					catch (Exception ex2)
					{
						ProjectData.SetProjectError(ex2);
						var secondError = ex2;
						Interaction.MsgBox("エラー：" + firstError.Message + StringResources.ResourceLookup.GetString(4394) + secondError.Message, MsgBoxStyle.Critical, AppInfo.AccountIcons.GetTitle());
						throw secondError;
					}
					ProjectData.ClearProjectError();
				}
				// The writer is closed before the stream is read, so the whole message has been
				// written to it.
				mailWriter.GetType().GetMethod("Close", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mailWriter, null);
				// Datas is an encoding name, for example iso-2022-jp. The stream bytes are decoded
				// with it and the text is written back with the same encoding. An empty name uses
				// Encoding.Default for both steps.
				if (Operators.CompareString(Datas, "", false) != 0)
				{
					File.WriteAllText(SaveFile, Encoding.GetEncoding(Datas).GetString(Stream.ToArray()), Encoding.GetEncoding(Datas));
				}
				else
				{
					File.WriteAllText(SaveFile, Encoding.Default.GetString(Stream.ToArray()), Encoding.Default);
				}
			}
		}
	}
}
