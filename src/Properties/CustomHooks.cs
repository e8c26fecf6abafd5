namespace CapKey.Properties {
    
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingsSaving event is raised before the setting values are saved.
    internal sealed partial class CustomHooks {
        
        public CustomHooks() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            // Mono serialises a setting whose value was never read from a null value, and the
            // KeysConverter of a Keys setting such as baseHook throws on null. Reading each value
            // first loads its stored or default value, so every save can write it.
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                var unused = value.PropertyValue;
            }
        }
    }
}
