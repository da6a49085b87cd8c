namespace quaviVia.Properties {
    /// <summary>
    ///   Une classe de paramètres
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ExportFolderPath {
            get {
                return ((string)(this["ExportFolderPath"]));
            }
            set {
                this["ExportFolderPath"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DownloadFolderPath {
            get {
                return ((string)(this["DownloadFolderPath"]));
            }
            set {
                this["DownloadFolderPath"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrameFolderPathVehicleDetection {
            get {
                return ((string)(this["FrameFolderPathVehicleDetection"]));
            }
            set {
                this["FrameFolderPathVehicleDetection"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double HogThresholdVehicleDetection {
            get {
                return ((double)(this["HogThresholdVehicleDetection"]));
            }
            set {
                this["HogThresholdVehicleDetection"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double HogScaleVehicleDetection {
            get {
                return ((double)(this["HogScaleVehicleDetection"]));
            }
            set {
                this["HogScaleVehicleDetection"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int VehicleDetectionArea_X {
            get {
                return ((int)(this["VehicleDetectionArea_X"]));
            }
            set {
                this["VehicleDetectionArea_X"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int VehicleDetectionArea_Y {
            get {
                return ((int)(this["VehicleDetectionArea_Y"]));
            }
            set {
                this["VehicleDetectionArea_Y"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int VehicleDetectionArea_Width {
            get {
                return ((int)(this["VehicleDetectionArea_Width"]));
            }
            set {
                this["VehicleDetectionArea_Width"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int VehicleDetectionArea_Height {
            get {
                return ((int)(this["VehicleDetectionArea_Height"]));
            }
            set {
                this["VehicleDetectionArea_Height"] = value;
            }
        }
    }
}
