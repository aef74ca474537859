namespace Tormera.Autopoll.Data {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AutopollLogText {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AutopollLogText() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Autopoll.Data.AutopollLogText", typeof(AutopollLogText).Assembly);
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
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Autopoll log directory {0}: access denied. {1}.
        /// </summary>
        internal static string AutopollLogDirectoryAccessDenied {
            get {
                return ResourceManager.GetString("AutopollLogDirectoryAccessDenied", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Autopoll log directory {0}: the path format is not supported. {1}.
        /// </summary>
        internal static string AutopollLogDirectoryCannotCreateRootDirectory {
            get {
                return ResourceManager.GetString("AutopollLogDirectoryCannotCreateRootDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Autopoll log directory {0}: invalid path. {1}.
        /// </summary>
        internal static string AutopollLogDirectoryInvalidPath {
            get {
                return ResourceManager.GetString("AutopollLogDirectoryInvalidPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Autopoll log directory {0}: directory not found or inaccessible. {1}.
        /// </summary>
        internal static string AutopollLogDirectoryNotFoundOrInaccessible {
            get {
                return ResourceManager.GetString("AutopollLogDirectoryNotFoundOrInaccessible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Autopoll log directory {0}: path too long. {1}.
        /// </summary>
        internal static string AutopollLogDirectoryPathTooLong {
            get {
                return ResourceManager.GetString("AutopollLogDirectoryPathTooLong", resourceCulture);
            }
        }
    }
}
