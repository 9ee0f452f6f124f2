/*
 * Describes one mail account's settings as a System.Configuration section, so the configuration
 * system can read and write them as attributes of a config element. A static constructor builds
 * one ConfigurationProperty per setting, each named by a string fetched from
 * StringResources.ResourceLookup with a numeric index. The instance constructor gathers these into
 * the collection that the base class reads through Properties. Each public property reads or
 * writes the base indexer with the same lookup index and converts the stored object with the
 * Visual Basic Conversions helpers, while a section group exposes the section under one more
 * looked-up name.
 */
using System.Configuration;
using Microsoft.VisualBasic.CompilerServices;

namespace ExcelMailAddin
{
	public sealed class AccountSettingSection : global::System.Configuration.ConfigurationSection
	{
		/// <summary>
		/// Static, so every instance shares it; each new instance replaces the collection rather
		/// than extending it, and it stays null until the first instance is constructed.
		/// </summary>
		private static ConfigurationPropertyCollection properties;
		private static ConfigurationProperty userNameProperty;
		private static ConfigurationProperty mailAddressProperty;
		private static ConfigurationProperty accountNameProperty;
		private static ConfigurationProperty passwordProperty;
		private static ConfigurationProperty hostProperty;
		private static ConfigurationProperty portProperty;
		private static ConfigurationProperty timeoutProperty;
		private static ConfigurationProperty enableSslProperty;
		private static ConfigurationProperty retryTimesProperty;
		private static ConfigurationProperty sendInvisibleRowsProperty;
		private static ConfigurationProperty saveSentMailProperty;
		private static ConfigurationProperty saveLogProperty;
		private static ConfigurationProperty savePathProperty;
		private static ConfigurationProperty sendWaitingTimeProperty;
		private static ConfigurationProperty isDefaultAccountProperty;
		private static ConfigurationProperty shareFolderProperty;

		/// <summary>
		/// Runs once before the type is first used, so the property descriptors exist before any
		/// instance constructor adds them. Each index passed to the lookup here must match the
		/// index its accessor below uses, or the accessor addresses a different key.
		/// </summary>
		static AccountSettingSection()
		{
			// The first eight settings are marked IsRequired, so the configuration system treats
			// them as mandatory when reading the element; the empty-string default only fits the
			// declared string type.
			userNameProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(6896), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
			mailAddressProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(6916), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
			accountNameProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(6942), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
			passwordProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(6968), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
			hostProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(6988), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
			// Declared as int, so the configuration system converts the attribute text to an
			// integer; 25 is the default value the descriptor carries.
			portProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7000), typeof(int), 25, ConfigurationPropertyOptions.IsRequired);
			timeoutProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7012), typeof(int), 1000, ConfigurationPropertyOptions.IsRequired);
			enableSslProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7030), typeof(bool), false, ConfigurationPropertyOptions.IsRequired);
			// From here on the options are None, so these settings may be omitted and then read
			// back as their defaults; for example RetryTimes reads as 3 and SendWaitingTime as 1.
			retryTimesProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7052), typeof(int), 3, ConfigurationPropertyOptions.None);
			sendInvisibleRowsProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7076), typeof(bool), false, ConfigurationPropertyOptions.None);
			saveSentMailProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7114), typeof(bool), false, ConfigurationPropertyOptions.None);
			saveLogProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7142), typeof(bool), false, ConfigurationPropertyOptions.None);
			savePathProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7160), typeof(string), "", ConfigurationPropertyOptions.None);
			sendWaitingTimeProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7180), typeof(int), 1, ConfigurationPropertyOptions.None);
			isDefaultAccountProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7214), typeof(bool), false, ConfigurationPropertyOptions.None);
			shareFolderProperty = new ConfigurationProperty(StringResources.ResourceLookup.lnfZkZe0Ch(7250), typeof(string), "", ConfigurationPropertyOptions.None);
		}

		/// <summary>
		/// Builds a fresh collection and adds all sixteen descriptors in declaration order,
		/// overwriting whatever collection an earlier instance left in the static field.
		/// </summary>
		public AccountSettingSection()
		{
			properties = new ConfigurationPropertyCollection();
			properties.Add(userNameProperty);
			properties.Add(mailAddressProperty);
			properties.Add(accountNameProperty);
			properties.Add(passwordProperty);
			properties.Add(hostProperty);
			properties.Add(portProperty);
			properties.Add(timeoutProperty);
			properties.Add(enableSslProperty);
			properties.Add(retryTimesProperty);
			properties.Add(sendInvisibleRowsProperty);
			properties.Add(saveSentMailProperty);
			properties.Add(saveLogProperty);
			properties.Add(savePathProperty);
			properties.Add(sendWaitingTimeProperty);
			properties.Add(isDefaultAccountProperty);
			properties.Add(shareFolderProperty);
		}

		/// <summary>
		/// Returns the shared collection built by the instance constructor; the base class looks up
		/// and converts the element's settings through it.
		/// </summary>
		protected override ConfigurationPropertyCollection Properties
		{
			get
			{
				return properties;
			}
		}

		/// <summary>
		/// Spaces and punctuation such as slashes and semicolons are listed as invalid, and the
		/// length must be 1 to 60, so "my file" fails the check while "report1" passes.
		/// </summary>
		[StringValidator(InvalidCharacters = " ~!@#$%^&*()[]{}/;'\"|\\", MinLength = 1, MaxLength = 60)]
		public string FileName
		{
			get
			{
				// Conversions.ToString turns the stored object into text; getter and setter use
				// the same lookup index so both reach one entry.
				return Conversions.ToString(this[StringResources.ResourceLookup.lnfZkZe0Ch(7276)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7276)] = value;
			}
		}

		/// <summary>
		/// Unlike FileName, spaces and most punctuation are allowed here; only the listed
		/// characters, such as tilde, semicolon, quotes, pipe and backslash, are rejected, with a
		/// length of 1 to 120.
		/// </summary>
		[StringValidator(InvalidCharacters = "~^&;'\"|\\", MinLength = 1, MaxLength = 120)]
		public string UserName
		{
			get
			{
				return Conversions.ToString(this[StringResources.ResourceLookup.lnfZkZe0Ch(6896)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(6896)] = value;
			}
		}

		public string MailAddress
		{
			get
			{
				return Conversions.ToString(this[StringResources.ResourceLookup.lnfZkZe0Ch(6916)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(6916)] = value;
			}
		}

		public string AccountName
		{
			get
			{
				return Conversions.ToString(this[StringResources.ResourceLookup.lnfZkZe0Ch(6942)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(6942)] = value;
			}
		}

		public string Password
		{
			get
			{
				return Conversions.ToString(this[StringResources.ResourceLookup.lnfZkZe0Ch(6968)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(6968)] = value;
			}
		}

		public string Host
		{
			get
			{
				return Conversions.ToString(this[StringResources.ResourceLookup.lnfZkZe0Ch(6988)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(6988)] = value;
			}
		}

		/// <summary>
		/// The range 1 to 65535 is inclusive because ExcludeRange is false, so the default 25 lies
		/// inside it, while 0 or 70000 lie outside.
		/// </summary>
		[IntegerValidator(MinValue = 1, MaxValue = 65535, ExcludeRange = false)]
		public int Port
		{
			get
			{
				// Conversions.ToInteger accepts a boxed number or numeric text, so the stored
				// value comes back as an int.
				return Conversions.ToInteger(this[StringResources.ResourceLookup.lnfZkZe0Ch(7000)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7000)] = value;
			}
		}

		/// <summary>
		/// Shares the inclusive 1 to 65535 range with Port; the 1000 default falls within it.
		/// </summary>
		[IntegerValidator(MinValue = 1, MaxValue = 65535, ExcludeRange = false)]
		public int Timeout
		{
			get
			{
				return Conversions.ToInteger(this[StringResources.ResourceLookup.lnfZkZe0Ch(7012)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7012)] = value;
			}
		}

		public bool EnableSsl
		{
			get
			{
				// Conversions.ToBoolean converts the stored value to bool; text such as "True" or
				// "False" becomes the matching value.
				return Conversions.ToBoolean(this[StringResources.ResourceLookup.lnfZkZe0Ch(7030)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7030)] = value;
			}
		}

		/// <summary>
		/// Same inclusive range as Port; the default of 3 lies within it.
		/// </summary>
		[IntegerValidator(MinValue = 1, MaxValue = 65535, ExcludeRange = false)]
		public int RetryTimes
		{
			get
			{
				return Conversions.ToInteger(this[StringResources.ResourceLookup.lnfZkZe0Ch(7052)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7052)] = value;
			}
		}

		public bool SendInvisibleRows
		{
			get
			{
				return Conversions.ToBoolean(this[StringResources.ResourceLookup.lnfZkZe0Ch(7076)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7076)] = value;
			}
		}

		public bool SaveSentMail
		{
			get
			{
				return Conversions.ToBoolean(this[StringResources.ResourceLookup.lnfZkZe0Ch(7114)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7114)] = value;
			}
		}

		public bool SaveLog
		{
			get
			{
				return Conversions.ToBoolean(this[StringResources.ResourceLookup.lnfZkZe0Ch(7142)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7142)] = value;
			}
		}

		public string SavePath
		{
			get
			{
				return Conversions.ToString(this[StringResources.ResourceLookup.lnfZkZe0Ch(7160)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7160)] = value;
			}
		}

		/// <summary>
		/// The default of 1 sits exactly at the lower bound of the inclusive range, so 0 would fall
		/// outside it.
		/// </summary>
		[IntegerValidator(MinValue = 1, MaxValue = 65535, ExcludeRange = false)]
		public int SendWaitingTime
		{
			get
			{
				return Conversions.ToInteger(this[StringResources.ResourceLookup.lnfZkZe0Ch(7180)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7180)] = value;
			}
		}

		public bool IsDefaultAccount
		{
			get
			{
				return Conversions.ToBoolean(this[StringResources.ResourceLookup.lnfZkZe0Ch(7214)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7214)] = value;
			}
		}

		public string ShareFolder
		{
			get
			{
				return Conversions.ToString(this[StringResources.ResourceLookup.lnfZkZe0Ch(7250)]);
			}
			set
			{
				this[StringResources.ResourceLookup.lnfZkZe0Ch(7250)] = value;
			}
		}
	}

	/// <summary>
	/// Holds the account section so the configuration file can nest it inside a group; it adds no
	/// state of its own.
	/// </summary>
	public sealed class AccountSettingSectionGroup : global::System.Configuration.ConfigurationSectionGroup
	{
		public AccountSettingSectionGroup()
		{
		}

		public AccountSettingSection AccountSetting
		{
			get
			{
				// Looks the section up in the group's Sections by a name from the same resource
				// lookup; the direct cast throws InvalidCastException if a section of another type
				// is registered under that name.
				return (AccountSettingSection)Sections.Get(StringResources.ResourceLookup.lnfZkZe0Ch(7296));
			}
		}
	}
}
