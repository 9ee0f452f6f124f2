/*
 * Defines a configuration section with eight template settings of string, bool and int type, and
 * the group that exposes it. The static constructor builds one ConfigurationProperty per setting,
 * each under a key from ResourceLookup and with its own default. The instance constructor adds all
 * eight to the static collection that Properties returns. Each typed accessor reads and writes the
 * base indexer by the same key and converts the stored object with the Visual Basic Conversions
 * helpers.
 */
using System.Text;
using System.Configuration;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using StringResources;

namespace ExcelMailAddin
{
	public sealed class TemplateSettingSection : ConfigurationSection
	{
		// Fields
		private static ConfigurationPropertyCollection properties;
		private static ConfigurationProperty templateBodyProperty;
		private static ConfigurationProperty splitByLineProperty;
		private static ConfigurationProperty templateListStartRowProperty;
		private static ConfigurationProperty objectColumnProperty;
		private static ConfigurationProperty objectCharProperty;
		private static ConfigurationProperty changeLinesNumberProperty;
		private static ConfigurationProperty templateNameProperty;
		private static ConfigurationProperty isDefaultDefinationProperty;

		// Properties
		protected override ConfigurationPropertyCollection Properties {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// This is null until the first instance runs its constructor; afterwards it holds
				// the collection built most recently.
				return TemplateSettingSection.properties;
			}
		}

		public string TemplateBody {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// A section made in code with nothing set returns the empty-string default here.
				return Conversions.ToString(this[ResourceLookup.GetString(0x2204)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this[ResourceLookup.GetString(0x2204)] = value;
			}
		}

		public bool SplitByLine {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// Conversions.ToBoolean converts the stored object; the default is true.
				return Conversions.ToBoolean(this[ResourceLookup.GetString(0x2220)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this[ResourceLookup.GetString(0x2220)] = value;
			}
		}

		public int TemplateListStartRow {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// Conversions.ToInteger turns the stored object into an int; with no value set,
				// the default of 2 is returned.
				return Conversions.ToInteger(this[ResourceLookup.GetString(0x223A)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// The indexer setter stores the value in this element only; it is written out when
				// the owning Configuration is saved.
				this[ResourceLookup.GetString(0x223A)] = value;
			}
		}

		public string ObjectColumn {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return Conversions.ToString(this[ResourceLookup.GetString(0x2266)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this[ResourceLookup.GetString(0x2266)] = value;
			}
		}

		public string ObjectChar {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// Without a stored value, this yields a default string fetched from ResourceLookup
				// at static construction.
				return Conversions.ToString(this[ResourceLookup.GetString(0x2282)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this[ResourceLookup.GetString(0x2282)] = value;
			}
		}

		public int ChangeLinesNumber {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// This returns 1 when nothing else is stored.
				return Conversions.ToInteger(this[ResourceLookup.GetString(0x229A)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this[ResourceLookup.GetString(0x229A)] = value;
			}
		}

		public string TemplateName {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// When unset, this returns the property's own key, because the same ResourceLookup
				// string serves as both name and default; for example, a key k gives TemplateName
				// == k.
				return Conversions.ToString(this[ResourceLookup.GetString(0x22C0)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this[ResourceLookup.GetString(0x22C0)] = value;
			}
		}

		public bool IsDefaultDefination {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// This defaults to false when unset.
				return Conversions.ToBoolean(this[ResourceLookup.GetString(0x22DC)]);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				this[ResourceLookup.GetString(0x22DC)] = value;
			}
		}

		// Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		static TemplateSettingSection()
		{
			// All eight properties carry IsRequired, so a file missing any of their attributes
			// fails to load with ConfigurationErrorsException; the defaults below serve sections
			// built in code.
			TemplateSettingSection.templateBodyProperty = new ConfigurationProperty(ResourceLookup.GetString(0x2204), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
			TemplateSettingSection.splitByLineProperty = new ConfigurationProperty(ResourceLookup.GetString(0x2220), typeof(bool), true, ConfigurationPropertyOptions.IsRequired);
			TemplateSettingSection.templateListStartRowProperty = new ConfigurationProperty(ResourceLookup.GetString(0x223A), typeof(int), 2, ConfigurationPropertyOptions.IsRequired);
			TemplateSettingSection.objectColumnProperty = new ConfigurationProperty(ResourceLookup.GetString(0x2266), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
			TemplateSettingSection.objectCharProperty = new ConfigurationProperty(ResourceLookup.GetString(0x2282), typeof(string), ResourceLookup.GetString(0x1EA2), ConfigurationPropertyOptions.IsRequired);
			TemplateSettingSection.changeLinesNumberProperty = new ConfigurationProperty(ResourceLookup.GetString(0x229A), typeof(int), 1, ConfigurationPropertyOptions.IsRequired);
			TemplateSettingSection.templateNameProperty = new ConfigurationProperty(ResourceLookup.GetString(0x22C0), typeof(string), ResourceLookup.GetString(0x22C0), ConfigurationPropertyOptions.IsRequired);
			TemplateSettingSection.isDefaultDefinationProperty = new ConfigurationProperty(ResourceLookup.GetString(0x22DC), typeof(bool), false, ConfigurationPropertyOptions.IsRequired);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TemplateSettingSection()
		{
			// Each construction swaps in a new static collection with the same eight property
			// objects.
			TemplateSettingSection.properties = new ConfigurationPropertyCollection();
			TemplateSettingSection.properties.Add(TemplateSettingSection.templateBodyProperty);
			TemplateSettingSection.properties.Add(TemplateSettingSection.splitByLineProperty);
			TemplateSettingSection.properties.Add(TemplateSettingSection.templateListStartRowProperty);
			TemplateSettingSection.properties.Add(TemplateSettingSection.objectColumnProperty);
			TemplateSettingSection.properties.Add(TemplateSettingSection.objectCharProperty);
			TemplateSettingSection.properties.Add(TemplateSettingSection.changeLinesNumberProperty);
			TemplateSettingSection.properties.Add(TemplateSettingSection.templateNameProperty);
			TemplateSettingSection.properties.Add(TemplateSettingSection.isDefaultDefinationProperty);
		}
	}

	public sealed class TemplateSettingSectionGroup : ConfigurationSectionGroup
	{
		// Properties
		public ExcelMailAddin.TemplateSettingSection DefinationSetting {
			// The property named DefinationSetting returns a TemplateSettingSection found by a
			// ResourceLookup name; the cast throws InvalidCastException if that name holds another
			// type.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return (ExcelMailAddin.TemplateSettingSection)this.Sections.Get(ResourceLookup.GetString(0x2306));
			}
		}

		// Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TemplateSettingSectionGroup()
		{
		}
	}
}
