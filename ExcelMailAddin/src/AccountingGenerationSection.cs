/*
 * Defines a configuration section of named settings and a section group that returns it under the
 * name "AccountingGeneration". The settings are file names, sheet names, an output folder, an
 * integer title row and four optional column strings. A static constructor builds one shared
 * property collection, and the Properties override hands it to the configuration system, which
 * parses and checks the element's attributes. Each public accessor reads or writes the base
 * indexer under the same name that was registered. Values are converted with the Visual Basic
 * Conversions helpers.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Configuration;
using System.Management;
using System.Security.Permissions;
using System.Windows.Forms;

namespace ExcelMailAddin
{
	public sealed class AccountingGenerationSection : ConfigurationSection
	{
		/// <summary>
		/// Static and shared by every instance, so the property definitions are built once and
		/// every section object parses the same attribute set.
		/// </summary>
		private static readonly ConfigurationPropertyCollection s_properties = new ConfigurationPropertyCollection();

		/// <summary>
		/// IsRequired makes the configuration system report an error when the attribute is absent
		/// from the section element, so these settings must all be present in the file.
		/// </summary>
		private static readonly ConfigurationProperty s_property1 = new ConfigurationProperty("OriginalDataFileName", typeof(string), string.Empty, ConfigurationPropertyOptions.IsRequired);
		private static readonly ConfigurationProperty s_property2 = new ConfigurationProperty("ConfigurationFileName", typeof(string), string.Empty, ConfigurationPropertyOptions.IsRequired);
		private static readonly ConfigurationProperty s_unnamedProperty = new ConfigurationProperty("RequiredSetting", typeof(string), string.Empty, ConfigurationPropertyOptions.IsRequired);
		private static readonly ConfigurationProperty s_property3 = new ConfigurationProperty("DestinationTemplateFileName", typeof(string), string.Empty, ConfigurationPropertyOptions.IsRequired);
		private static readonly ConfigurationProperty s_property4 = new ConfigurationProperty("DestinationFileOutputFolder", typeof(string), string.Empty, ConfigurationPropertyOptions.IsRequired);
		private static readonly ConfigurationProperty s_property5 = new ConfigurationProperty("DestinationSheet", typeof(string), string.Empty, ConfigurationPropertyOptions.IsRequired);
		private static readonly ConfigurationProperty s_property6 = new ConfigurationProperty("OriginalDataSheet", typeof(string), string.Empty, ConfigurationPropertyOptions.IsRequired);
		private static readonly ConfigurationProperty s_property7 = new ConfigurationProperty("ConfigurationSheet", typeof(string), string.Empty, ConfigurationPropertyOptions.IsRequired);
		/// <summary>
		/// The only integer setting; because its type is int, the attribute text is converted to an
		/// int when the section is read, and non-numeric text fails at load time.
		/// </summary>
		private static readonly ConfigurationProperty s_property8 = new ConfigurationProperty("OriginalDataTitleRow", typeof(int), 0, ConfigurationPropertyOptions.IsRequired);
		/// <summary>
		/// The four column settings use ConfigurationPropertyOptions.None, so they may be left out
		/// of the file, and their getters then return the default given here.
		/// </summary>
		private static readonly ConfigurationProperty s_property9 = new ConfigurationProperty("OutputFileColumns", typeof(string), "", ConfigurationPropertyOptions.None);
		private static readonly ConfigurationProperty s_property10 = new ConfigurationProperty("OutputFileColumnsAndTexts", typeof(string), "", ConfigurationPropertyOptions.None);
		private static readonly ConfigurationProperty s_property11 = new ConfigurationProperty("OutputSheetColumns", typeof(string), "", ConfigurationPropertyOptions.None);
		private static readonly ConfigurationProperty s_property12 = new ConfigurationProperty("OutputSheetColumnsAndTexts", typeof(string), "", ConfigurationPropertyOptions.None);

		/// <summary>
		/// A static constructor runs before the first use of the type, so the collection is full
		/// before any instance asks for Properties.
		/// </summary>
		static AccountingGenerationSection()
		{
			// Property initialization
			s_properties.Add(s_property1);
			s_properties.Add(s_property2);
			s_properties.Add(s_unnamedProperty);
			s_properties.Add(s_property3);
			s_properties.Add(s_property4);
			s_properties.Add(s_property5);
			s_properties.Add(s_property6);
			s_properties.Add(s_property7);
			s_properties.Add(s_property8);
			s_properties.Add(s_property9);
			s_properties.Add(s_property10);
			s_properties.Add(s_property11);
			s_properties.Add(s_property12);
		}

		/// <summary>
		/// Overriding this makes the base ConfigurationElement use the programmatic definitions
		/// above; it is the only link between the static fields and attribute parsing.
		/// </summary>
		protected override ConfigurationPropertyCollection Properties {
			get { return s_properties; }
		}

		/// <summary>
		/// The indexer key must match the name given to the ConfigurationProperty;
		/// Conversions.ToString turns the stored object into the returned string.
		/// </summary>
		public string OriginalDataFileName {
			get { return Conversions.ToString(this["OriginalDataFileName"]); }
			set { this["OriginalDataFileName"] = value; }
		}

		public string ConfigurationFileName {
			get { return Conversions.ToString(this["ConfigurationFileName"]); }
			set { this["ConfigurationFileName"] = value; }
		}

		public string DestinationTemplateFileName {
			get { return Conversions.ToString(this["DestinationTemplateFileName"]); }
			set { this["DestinationTemplateFileName"] = value; }
		}

		public string DestinationFileOutputFolder {
			get { return Conversions.ToString(this["DestinationFileOutputFolder"]); }
			set { this["DestinationFileOutputFolder"] = value; }
		}

		public string DestinationSheet {
			get { return Conversions.ToString(this["DestinationSheet"]); }
			set { this["DestinationSheet"] = value; }
		}

		public string OriginalDataSheet {
			get { return Conversions.ToString(this["OriginalDataSheet"]); }
			set { this["OriginalDataSheet"] = value; }
		}

		public string ConfigurationSheet {
			get { return Conversions.ToString(this["ConfigurationSheet"]); }
			set { this["ConfigurationSheet"] = value; }
		}

		/// <summary>
		/// Conversions.ToInteger unboxes the value stored from the int-typed property.
		/// </summary>
		public int OriginalDataTitleRow {
			get { return Conversions.ToInteger(this["OriginalDataTitleRow"]); }
			set { this["OriginalDataTitleRow"] = value; }
		}

		/// <summary>
		/// For an omitted optional attribute, this returns the registered default rather than
		/// failing.
		/// </summary>
		public string OutputFileColumns {
			get { return Conversions.ToString(this["OutputFileColumns"]); }
			set { this["OutputFileColumns"] = value; }
		}

		public string OutputFileColumnsAndTexts {
			get { return Conversions.ToString(this["OutputFileColumnsAndTexts"]); }
			set { this["OutputFileColumnsAndTexts"] = value; }
		}

		public string OutputSheetColumns {
			get { return Conversions.ToString(this["OutputSheetColumns"]); }
			set { this["OutputSheetColumns"] = value; }
		}

		public string OutputSheetColumnsAndTexts {
			get { return Conversions.ToString(this["OutputSheetColumnsAndTexts"]); }
			set { this["OutputSheetColumnsAndTexts"] = value; }
		}
	}

	public sealed class AccountingGenerationSectionGroup : ConfigurationSectionGroup
	{
		public AccountingGenerationSection AccountingGeneration {
			// The section registered under "AccountingGeneration" must be an
			// AccountingGenerationSection, or this direct cast throws InvalidCastException.
			get { return (AccountingGenerationSection)Sections["AccountingGeneration"]; }
		}
	}
}
