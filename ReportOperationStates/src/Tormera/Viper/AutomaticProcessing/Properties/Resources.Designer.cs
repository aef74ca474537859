namespace Tormera.Viper.AutomaticProcessing.Properties {
    /// <summary>
    ///   Τάξη ισχυρού τύπου πόρου για αναζήτηση τοπικεύμενων συμβολοσειρών, κ.τ.λ.
    /// </summary>
    // Αυτό το class δημιουργήθηκε αυτόματα από την κλάση StronglyTypedResourceBuilder
    // χρησιμοποιώντας ένα εργαλείο όπως το ResGen ή το Visual Studio.
    // Για να προσθέσετε ή να αφαιρέστε ένα μέλος, επεξεργαστείτε το αρχείο .ResX και στη συνέχεια εκτελέστε ξανά το ResGen
    // με την επιλογή /str, ή ξαναδημιουργήστε το έργο VS.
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
        ///   Επιστρέφει την αποθηκευμένη προσωρινά παρουσία της ResourceManager που χρησιμοποιείται από αυτήν την κλάση.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Viper.AutomaticProcessing.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Επιστρέφει την παρακάμπτουσα τρέχουσα τιμή CurrentUICulture του νήματος για όλες τις
        ///   αναζητήσεις πόρων χρησιμοποιώντας αυτήν την κλάση ισχυρού τύπου πόρου.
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
        
        public static string DefaultReportName {
            get {
                return ResourceManager.GetString("DefaultReportName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches a localized string similar to Excel Worksheet (.xlsx).
        /// </summary>
        public static string ExcelXlsx {
            get {
                return ResourceManager.GetString("ExcelXlsx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Αναζητά μια συμβολοσειρά με τοπική προσαρμογή που ομοιάζει με Generate Report.
        /// </summary>
        public static string GenerateReportStateShape_Caption {
            get {
                return ResourceManager.GetString("GenerateReportStateShape_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Αναζητά έναν τοπικεκτυπωμένο πόρο τύπου System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GenerateReportStateShape_Thumbnail {
            get {
                object obj = ResourceManager.GetObject("GenerateReportStateShape_Thumbnail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Αναζητά μια συμβολοσειρά με τοπική προσαρμογή που ομοιάζει με Displays the current data using the specified report (if possible).
        /// </summary>
        public static string GenerateReportStateShape_ToolTip {
            get {
                return ResourceManager.GetString("GenerateReportStateShape_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Αναζητά μια συμβολοσειρά με τοπική προσαρμογή που ομοιάζει με Import File.
        /// </summary>
        public static string ImportFileStateShape_Caption {
            get {
                return ResourceManager.GetString("ImportFileStateShape_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Αναζητά μια συμβολοσειρά με τοπική προσαρμογή που ομοιάζει με Connect.
        /// </summary>
        public static string ImportFileStateShape_Category {
            get {
                return ResourceManager.GetString("ImportFileStateShape_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Αναζητά μια συμβολοσειρά με τοπική προσαρμογή που ομοιάζει με Brings in file specified on the command line. Intended for use with the Import Selected Files tool..
        /// </summary>
        public static string ImportFileStateShape_Description {
            get {
                return ResourceManager.GetString("ImportFileStateShape_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Αναζητά μια συμβολοσειρά με τοπική προσαρμογή που ομοιάζει με Import File.
        /// </summary>
        public static string ImportFileStateShape_Name {
            get {
                return ResourceManager.GetString("ImportFileStateShape_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Αναζητά έναν τοπικεκτυπωμένο πόρο τύπου System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ImportFileStateShape_Thumbnail {
            get {
                object obj = ResourceManager.GetObject("ImportFileStateShape_Thumbnail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Αναζητά μια συμβολοσειρά με τοπική προσαρμογή που ομοιάζει με Import file specified on the command line..
        /// </summary>
        public static string ImportFileStateShape_ToolTip {
            get {
                return ResourceManager.GetString("ImportFileStateShape_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches a localized string similar to in folder {0}.
        /// </summary>
        public static string InFolder {
            get {
                return ResourceManager.GetString("InFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches a localized string similar to Portable Document Format (.pdf).
        /// </summary>
        public static string PortableDocument {
            get {
                return ResourceManager.GetString("PortableDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches a localized string similar to System-specific Report Templates (*.{0})|*.{0}.
        /// </summary>
        public static string ReportFilter {
            get {
                return ResourceManager.GetString("ReportFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches a localized string similar to Text (.txt).
        /// </summary>
        public static string TextFile {
            get {
                return ResourceManager.GetString("TextFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches a localized string similar to producing Report [{0}].
        /// </summary>
        public static string UsingTemplate {
            get {
                return ResourceManager.GetString("UsingTemplate", resourceCulture);
            }
        }
    }
}
