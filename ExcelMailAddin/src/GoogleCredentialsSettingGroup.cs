/*
 * Gives typed access to the GoogleCredentialsSettingSection inside a configuration section group,
 * looked up by a name from ResourceLookup; the explicit cast throws InvalidCastException when that
 * name holds another section type.
 */
using System.Text;
using System.Configuration;
using StringResources;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace ExcelMailAddin
{
    public sealed class GoogleCredentialsSettingGroup : ConfigurationSectionGroup
    {
        // Properties
        public ExcelMailAddin.GoogleCredentialsSettingSection GoogleCredentialsSettingSection {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (ExcelMailAddin.GoogleCredentialsSettingSection)Sections.Get(ResourceLookup.GetString(0x21C2)); }
        }

        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GoogleCredentialsSettingGroup()
        {
        }
    }
}
