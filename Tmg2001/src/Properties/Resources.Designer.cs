namespace Tormera.Tmg2001.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Tmg2001.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string DailyClass_LocalizedExportName {
            get {
                return ResourceManager.GetString("DailyClass_LocalizedExportName", resourceCulture);
            }
        }

        public static string DailySpeed_LocalizedExportName {
            get {
                return ResourceManager.GetString("DailySpeed_LocalizedExportName", resourceCulture);
            }
        }
        
        public static string DailyVolume_LocalizedExportName {
            get {
                return ResourceManager.GetString("DailyVolume_LocalizedExportName", resourceCulture);
            }
        }

        public static string MandatoryFieldsMissing {
            get {
                return ResourceManager.GetString("MandatoryFieldsMissing", resourceCulture);
            }
        }

        public static string ProcessingComplete {
            get {
                return ResourceManager.GetString("ProcessingComplete", resourceCulture);
            }
        }
        
        public static string ProcessingTerminated {
            get {
                return ResourceManager.GetString("ProcessingTerminated", resourceCulture);
            }
        }
        
        public static string RecordMessageFormat {
            get {
                return ResourceManager.GetString("RecordMessageFormat", resourceCulture);
            }
        }
        
        public static string RequiredField_ArrayDirections {
            get {
                return ResourceManager.GetString("RequiredField_ArrayDirections", resourceCulture);
            }
        }

        public static string RequiredField_County {
            get {
                return ResourceManager.GetString("RequiredField_County", resourceCulture);
            }
        }
        
        public static string RequiredField_State {
            get {
                return ResourceManager.GetString("RequiredField_State", resourceCulture);
            }
        }
        
        public static string RequiredField_TmgLane {
            get {
                return ResourceManager.GetString("RequiredField_TmgLane", resourceCulture);
            }
        }
        
        public static string RequiredField_TmgStation {
            get {
                return ResourceManager.GetString("RequiredField_TmgStation", resourceCulture);
            }
        }
        
        public static string Tmg2001StudyProcessor_Text {
            get {
                return ResourceManager.GetString("Tmg2001StudyProcessor_Text", resourceCulture);
            }
        }
        
        public static string Tmg2001StudyProcessor_ToolTip {
            get {
                return ResourceManager.GetString("Tmg2001StudyProcessor_ToolTip", resourceCulture);
            }
        }
        
        public static string WeightExport_LocalizedExportName {
            get {
                return ResourceManager.GetString("WeightExport_LocalizedExportName", resourceCulture);
            }
        }
        
        public static string WriteTmg2001StateShape_Category {
            get {
                return ResourceManager.GetString("WriteTmg2001StateShape_Category", resourceCulture);
            }
        }
        
        public static string WriteTmg2001StateShape_Description {
            get {
                return ResourceManager.GetString("WriteTmg2001StateShape_Description", resourceCulture);
            }
        }
        
        public static string WriteTmg2001StateShape_Name {
            get {
                return ResourceManager.GetString("WriteTmg2001StateShape_Name", resourceCulture);
            }
        }
    }
}
