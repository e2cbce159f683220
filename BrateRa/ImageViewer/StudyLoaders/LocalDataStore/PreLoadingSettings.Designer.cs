#pragma warning disable 1591

namespace BrateRa.ImageViewer.StudyLoaders.LocalDataStore {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    [global::System.Configuration.SettingsGroupDescriptionAttribute("Settings for pre-loading local data store images.")]
    [global::System.Configuration.SettingsProviderAttribute(typeof(global::System.Configuration.LocalFileSettingsProvider))]
    internal sealed class PreLoadingSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static PreLoadingSettings defaultInstance = ((PreLoadingSettings)(global::System.Configuration.SettingsBase.Synchronized(new PreLoadingSettings())));
        
        private PreLoadingSettings() {
	        BrateRa.Desktop.ApplicationSettingsRegistry.Instance.RegisterInstance(this);
        }
        
        public static PreLoadingSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int FrameLookAheadCount {
            get {
                return ((int)(this["FrameLookAheadCount"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Concurrency {
            get {
                return ((int)(this["Concurrency"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Enabled {
            get {
                return ((bool)(this["Enabled"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int SelectedImageBoxWeight {
            get {
                return ((int)(this["SelectedImageBoxWeight"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int UnselectedImageBoxWeight {
            get {
                return ((int)(this["UnselectedImageBoxWeight"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LoadAllFrames {
            get {
                return ((bool)(this["LoadAllFrames"]));
            }
        }
    }
}

#pragma warning restore 1591
