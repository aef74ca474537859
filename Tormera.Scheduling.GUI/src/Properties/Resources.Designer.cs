/*
 * The texts of the scheduling add-in: its tool, its navigation location ("Scheduler", which is also
 * the location's key) and the columns of the task list.
 */
namespace Tormera.Scheduling.GUI.Properties {

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Scheduling.GUI.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Next run at.
        /// </summary>
        internal static string NextRunAt {
            get {
                return ResourceManager.GetString("NextRunAt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Expired.
        /// </summary>
        internal static string NextRunTimeAfterTaskExpires {
            get {
                return ResourceManager.GetString("NextRunTimeAfterTaskExpires", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scheduled Tasks.
        /// </summary>
        internal static string ScheduledTasksAddInDisplayName {
            get {
                return ResourceManager.GetString("ScheduledTasksAddInDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shows the tasks that are run on a schedule.
        /// </summary>
        internal static string ScheduledTasksAddInToolTip {
            get {
                return ResourceManager.GetString("ScheduledTasksAddInToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scheduler.
        /// </summary>
        internal static string Scheduler {
            get {
                return ResourceManager.GetString("Scheduler", resourceCulture);
            }
        }
    }
}
