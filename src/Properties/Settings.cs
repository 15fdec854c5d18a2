using System.ComponentModel;
using System.Configuration;

namespace Process_Gate_Managment_System.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Under Mono, Save writes a setting that was only read, never assigned, as an empty value; each setting is
        /// assigned its own value first, so that every one is written as it is.
        /// </summary>
        public Settings()
        {
            this.SettingsSaving += (object sender, CancelEventArgs e) =>
            {
                foreach (SettingsProperty Property in this.Properties)
                    this[Property.Name] = this[Property.Name];
            };
        }
    }
}
