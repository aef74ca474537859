namespace Tormera.Scheduling.Data.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Scheduling.Data.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to Unable to read the VerboseScheduleDump setting of the application configuration..
        /// </summary>
        internal static string ExceptionAccessingVerboseScheduleDumpConfiguration {
            get {
                return ResourceManager.GetString("ExceptionAccessingVerboseScheduleDumpConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No scheduled tasks found..
        /// </summary>
        internal static string NoTasksScheduled {
            get {
                return ResourceManager.GetString("NoTasksScheduled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The scheduled task row cannot be null..
        /// </summary>
        internal static string rowNullNotAllowed {
            get {
                return ResourceManager.GetString("rowNullNotAllowed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Problem encountered in scheduler controller..
        /// </summary>
        internal static string SchedulerException {
            get {
                return ResourceManager.GetString("SchedulerException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scheduler successfully started. The next task is due at {0}..
        /// </summary>
        internal static string SchedulerStarted {
            get {
                return ResourceManager.GetString("SchedulerStarted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Task "{0}" added to scheduler..
        /// </summary>
        internal static string TaskAdded {
            get {
                return ResourceManager.GetString("TaskAdded", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Found {0} scheduled task(s). The next task is due at {1}..
        /// </summary>
        internal static string UpdatedTasks {
            get {
                return ResourceManager.GetString("UpdatedTasks", resourceCulture);
            }
        }
    }
}
