/*
 * Gives typed access to the DefinationSettingSection held in a configuration section group, found
 * by a name taken from ResourceLookup.
 */
using System.Text;
using System.Configuration;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using StringResources;

namespace ExcelMailAddin
{
    public sealed class DefinationSettingSectionGroup : ConfigurationSectionGroup
    {
        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DefinationSettingSectionGroup()
        {
        }

        // Properties
        public ExcelMailAddin.DefinationSettingSection DefinationSetting
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The cast throws InvalidCastException if the section under that name is
                // registered with another type.
                return (ExcelMailAddin.DefinationSettingSection)this.Sections.Get(ResourceLookup.GetString(0x210A));
            }
        }
    }
}
