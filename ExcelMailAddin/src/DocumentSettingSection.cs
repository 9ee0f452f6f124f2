/*
 * Defines a configuration section with two boolean and two string settings, and the group that
 * hands it out. The static constructor builds one ConfigurationProperty per setting, keyed by
 * names from ResourceLookup. Each instance constructor puts these into the static collection that
 * Properties returns. The accessors read and write the base indexer under the same keys, so a key,
 * its property and its accessor must change together.
 */
using System.Text;
using System.Configuration;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using StringResources;

namespace ExcelMailAddin
{
	public sealed class DocumentSettingSection : ConfigurationSection
	{
		// Fields
		private static ConfigurationPropertyCollection properties;
		private static ConfigurationProperty typeFileProperty;
		private static ConfigurationProperty typeUrlProperty;
		private static ConfigurationProperty fileUrlProperty;
		private static ConfigurationProperty documentNameProperty;

		// Properties
		protected override ConfigurationPropertyCollection Properties {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// This stays null until the first instance is constructed, since only the instance
				// constructor fills it.
				return DocumentSettingSection.properties;
			}
		}

		public bool TypeFile {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// Conversions.ToBoolean turns the stored object into a bool; for a section built
				// in code with nothing set, this is the declared default, true.
				return Conversions.ToBoolean(this[ResourceLookup.GetString(0x213E)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// Writing through the indexer changes only this element; the file changes only
				// when the owning Configuration is saved.
				this[ResourceLookup.GetString(0x213E)] = value;
			}
		}

		public bool TypeURL {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return Conversions.ToBoolean(this[ResourceLookup.GetString(0x2152)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this[ResourceLookup.GetString(0x2152)] = value;
			}
		}

		public string FileURL {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return Conversions.ToString(this[ResourceLookup.GetString(0x2164)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this[ResourceLookup.GetString(0x2164)] = value;
			}
		}

		public string DocumentName {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return Conversions.ToString(this[ResourceLookup.GetString(0x2176)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this[ResourceLookup.GetString(0x2176)] = value;
			}
		}

		// Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		static DocumentSettingSection()
		{
			// Every property is marked IsRequired, so loading from a file raises
			// ConfigurationErrorsException when its attribute is absent; the defaults (true, false
			// and empty strings) apply to sections created in code.
			DocumentSettingSection.typeFileProperty = new ConfigurationProperty(ResourceLookup.GetString(0x213E), typeof(bool), true, ConfigurationPropertyOptions.IsRequired);
			DocumentSettingSection.typeUrlProperty = new ConfigurationProperty(ResourceLookup.GetString(0x2152), typeof(bool), false, ConfigurationPropertyOptions.IsRequired);
			DocumentSettingSection.fileUrlProperty = new ConfigurationProperty(ResourceLookup.GetString(0x2164), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
			DocumentSettingSection.documentNameProperty = new ConfigurationProperty(ResourceLookup.GetString(0x2176), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DocumentSettingSection()
		{
			// Each construction replaces the shared static collection with a fresh one holding the
			// same four property objects.
			DocumentSettingSection.properties = new ConfigurationPropertyCollection();
			DocumentSettingSection.properties.Add(DocumentSettingSection.typeFileProperty);
			DocumentSettingSection.properties.Add(DocumentSettingSection.typeUrlProperty);
			DocumentSettingSection.properties.Add(DocumentSettingSection.fileUrlProperty);
			DocumentSettingSection.properties.Add(DocumentSettingSection.documentNameProperty);
		}
	}

	public sealed class DocumentSettingSectionGroup : ConfigurationSectionGroup
	{
		// Properties
		public ExcelMailAddin.DocumentSettingSection DocumentSetting {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// Looks up the section by a name from ResourceLookup; the explicit cast throws
				// InvalidCastException if that section is of another type.
				return (ExcelMailAddin.DocumentSettingSection)this.Sections.Get(ResourceLookup.GetString(0x2192));
			}
		}

		// Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DocumentSettingSectionGroup()
		{
		}
	}
}
