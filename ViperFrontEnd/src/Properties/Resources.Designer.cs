namespace Tormera.Viper.Properties {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Viper.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This product makes use of the following libraries:.
        /// </summary>
        public static string acknowledges {
            get {
                return ResourceManager.GetString("acknowledges", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Viper Essentials.
        /// </summary>
        public static string AlternateApplicationName {
            get {
                return ResourceManager.GetString("AlternateApplicationName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Viper.
        /// </summary>
        public static string ApplicationName {
            get {
                return ResourceManager.GetString("ApplicationName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create _Support Archive.
        /// </summary>
        public static string CreateSupportArchive {
            get {
                return ResourceManager.GetString("CreateSupportArchive", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Collect the log files into an archive to send to support.
        /// </summary>
        public static string CreateSupportArchiveTooltip {
            get {
                return ResourceManager.GetString("CreateSupportArchiveTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data Explorer.
        /// </summary>
        public static string DataExplorer {
            get {
                return ResourceManager.GetString("DataExplorer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} - Evaluation version, {1} remaining.
        /// </summary>
        public static string EvaluationVersionFormat {
            get {
                return ResourceManager.GetString("EvaluationVersionFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Settings Database Version.
        /// </summary>
        public static string SchemaMismatchCaption {
            get {
                return ResourceManager.GetString("SchemaMismatchCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The settings database does not match this version of the application. Run the Migration Assistant to update it..
        /// </summary>
        public static string SchemaMismatchMessage {
            get {
                return ResourceManager.GetString("SchemaMismatchMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Viper_and_company_logo {
            get {
                object obj = ResourceManager.GetObject("Viper_and_company_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
