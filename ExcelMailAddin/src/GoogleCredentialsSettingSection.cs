/*
 * Defines a configuration section holding two string settings, an account name and a password. The
 * static constructor creates both ConfigurationProperty objects under names from ResourceLookup.
 * The instance constructor gathers them into the static collection returned by Properties, and the
 * accessors read and write the base indexer with those same names.
 */
using System.Text;
using System.Configuration;
using StringResources;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace ExcelMailAddin
{
    public sealed class GoogleCredentialsSettingSection : ConfigurationSection
    {
        // Fields
        private static ConfigurationPropertyCollection properties;
        private static ConfigurationProperty accountNameProperty;
        private static ConfigurationProperty passwordProperty;

        // Properties
        protected override ConfigurationPropertyCollection Properties
        {
            // This returns null until an instance has been constructed.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return GoogleCredentialsSettingSection.properties; }
        }

        public string AccountName
        {
            // Conversions.ToString converts the stored object; a section created in code with
            // nothing set yields the declared default, an empty string.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Conversions.ToString(this[ResourceLookup.GetString(0x1B1E)]); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this[ResourceLookup.GetString(0x1B1E)] = (object)value; }
        }

        public string Password
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Conversions.ToString(this[ResourceLookup.GetString(0x1B38)]); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this[ResourceLookup.GetString(0x1B38)] = (object)value; }
        }

        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        static GoogleCredentialsSettingSection()
        {
            // IsRequired makes loading from a file fail with ConfigurationErrorsException when
            // either attribute is missing; the empty-string defaults apply only when the section
            // is built in code.
            GoogleCredentialsSettingSection.accountNameProperty = new ConfigurationProperty(ResourceLookup.GetString(0x1B1E), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
            GoogleCredentialsSettingSection.passwordProperty = new ConfigurationProperty(ResourceLookup.GetString(0x1B38), typeof(string), "", ConfigurationPropertyOptions.IsRequired);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GoogleCredentialsSettingSection()
        {
            // Replaces the shared collection with a new one on each construction, holding the same
            // two property objects.
            GoogleCredentialsSettingSection.properties = new ConfigurationPropertyCollection();
            GoogleCredentialsSettingSection.properties.Add(GoogleCredentialsSettingSection.accountNameProperty);
            GoogleCredentialsSettingSection.properties.Add(GoogleCredentialsSettingSection.passwordProperty);
        }
    }
}
