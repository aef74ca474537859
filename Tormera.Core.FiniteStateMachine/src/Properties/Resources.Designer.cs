namespace Tormera.Core.FiniteStateMachine.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Core.FiniteStateMachine.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to Automatic processing configuration not valid.
        /// </summary>
        internal static string AutomaticProcessingConfigurationNotValid {
            get {
                return ResourceManager.GetString("AutomaticProcessingConfigurationNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic processing started.
        /// </summary>
        internal static string AutomaticProcessingStarted {
            get {
                return ResourceManager.GetString("AutomaticProcessingStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic processing stopped.
        /// </summary>
        internal static string AutomaticProcessingStopped {
            get {
                return ResourceManager.GetString("AutomaticProcessingStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fault observed in processing state.
        /// </summary>
        internal static string FaultObservedInProcessingState {
            get {
                return ResourceManager.GetString("FaultObservedInProcessingState", resourceCulture);
            }
        }
            /// <summary>
        ///   Looks up a localized string similar to Activate.
        /// </summary>
        internal static string Activate {
            get {
                return ResourceManager.GetString("Activate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Attempting to retrieve the automatic processing configuration..
        /// </summary>
        internal static string AttemptingToRetrieveAutomaticProcessingConfiguration {
            get {
                return ResourceManager.GetString("AttemptingToRetrieveAutomaticProcessingConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot Connect Shapes.
        /// </summary>
        internal static string CannotConnectShapes {
            get {
                return ResourceManager.GetString("CannotConnectShapes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A {0} cannot be connected to a {1}..
        /// </summary>
        internal static string CannotConnectShapesMessage {
            get {
                return ResourceManager.GetString("CannotConnectShapesMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A {0} cannot be connected to a {1}. It can be connected to: {2}..
        /// </summary>
        internal static string CannotConnectShapesAcceptableTargets {
            get {
                return ResourceManager.GetString("CannotConnectShapesAcceptableTargets", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Changes Not Saved.
        /// </summary>
        internal static string ChangesNotSaved {
            get {
                return ResourceManager.GetString("ChangesNotSaved", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The automatic processing plan has changes that have not been saved or activated. Save the plan to a file, activate it....
        /// </summary>
        internal static string ChangesNotSavedMessage {
            get {
                return ResourceManager.GetString("ChangesNotSavedMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A connection end must not be null..
        /// </summary>
        internal static string ConnectionNullNotAllowed {
            get {
                return ResourceManager.GetString("ConnectionNullNotAllowed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0}: the {1} connection must be connected to another step..
        /// </summary>
        internal static string ConnectionRequired {
            get {
                return ResourceManager.GetString("ConnectionRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to .\Automatic Processing.
        /// </summary>
        internal static string DefaultSettingsFolder {
            get {
                return ResourceManager.GetString("DefaultSettingsFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Processing plans (*.psm)|*.psm|All files (*.*)|*.*.
        /// </summary>
        internal static string FileFilter {
            get {
                return ResourceManager.GetString("FileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid Configuration.
        /// </summary>
        internal static string InvalidConfiguration {
            get {
                return ResourceManager.GetString("InvalidConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Loaded from {0}..
        /// </summary>
        internal static string LoadedFromFile {
            get {
                return ResourceManager.GetString("LoadedFromFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to New processing plan created..
        /// </summary>
        internal static string NewDiagram {
            get {
                return ResourceManager.GetString("NewDiagram", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No Customizable Properties.
        /// </summary>
        internal static string NoCustomizablePropertiesCaption {
            get {
                return ResourceManager.GetString("NoCustomizablePropertiesCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This processing step has no properties that can be customized..
        /// </summary>
        internal static string NoCustomizablePropertiesMessage {
            get {
                return ResourceManager.GetString("NoCustomizablePropertiesMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Operation complete..
        /// </summary>
        internal static string OperationComplete {
            get {
                return ResourceManager.GetString("OperationComplete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Operation failed..
        /// </summary>
        internal static string OperationFailed {
            get {
                return ResourceManager.GetString("OperationFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Proceed.
        /// </summary>
        internal static string Proceed {
            get {
                return ResourceManager.GetString("Proceed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save {0}.
        /// </summary>
        internal static string SaveNamed {
            get {
                return ResourceManager.GetString("SaveNamed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Saved to {0}..
        /// </summary>
        internal static string SavedToFile {
            get {
                return ResourceManager.GetString("SavedToFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the Automatic Processing Service.
        /// </summary>
        internal static string Service {
            get {
                return ResourceManager.GetString("Service", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The Automatic Processing Service is not responding. Check that the service is running and try again..
        /// </summary>
        internal static string ServiceNotResponding {
            get {
                return ResourceManager.GetString("ServiceNotResponding", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Service Not Responding.
        /// </summary>
        internal static string ServiceNotRespondingCaption {
            get {
                return ResourceManager.GetString("ServiceNotRespondingCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to unknown step.
        /// </summary>
        internal static string UnknownShapeName {
            get {
                return ResourceManager.GetString("UnknownShapeName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Blank plan.
        /// </summary>
        internal static string BlankTemplateDisplayName {
            get {
                return ResourceManager.GetString("BlankTemplateDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to An empty plan: add the processing steps from the palette and connect them..
        /// </summary>
        internal static string BlankTemplateDescription {
            get {
                return ResourceManager.GetString("BlankTemplateDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Generic processing.
        /// </summary>
        internal static string GenericProcessingTemplateName {
            get {
                return ResourceManager.GetString("GenericProcessingTemplateName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sorts the files that arrive in the Incoming folder by type, adjusts binned data for daylight saving time and imports ....
        /// </summary>
        internal static string GenericProcessingTemplateDescription {
            get {
                return ResourceManager.GetString("GenericProcessingTemplateDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Binned data report.
        /// </summary>
        internal static string BinnedDataTemplateName {
            get {
                return ResourceManager.GetString("BinnedDataTemplateName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reads each binned data file that arrives in the Incoming folder, writes a report of it and moves it to the Data folde....
        /// </summary>
        internal static string BinnedDataTemplateDescription {
            get {
                return ResourceManager.GetString("BinnedDataTemplateDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PRN export.
        /// </summary>
        internal static string PRNTemplateName {
            get {
                return ResourceManager.GetString("PRNTemplateName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reads each binned data file that arrives in the Incoming folder, writes a PRN file for each of its studies and moves ....
        /// </summary>
        internal static string PRNTemplateDescription {
            get {
                return ResourceManager.GetString("PRNTemplateDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Binned data merge.
        /// </summary>
        internal static string BinnedDataMergeName {
            get {
                return ResourceManager.GetString("BinnedDataMergeName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reads each binned data file that arrives in the Incoming folder and merges it into the virtual sites set up in the me....
        /// </summary>
        internal static string BinnedDataMergeDescription {
            get {
                return ResourceManager.GetString("BinnedDataMergeDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to XML export.
        /// </summary>
        internal static string XMLTemplateName {
            get {
                return ResourceManager.GetString("XMLTemplateName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reads each binned data file that arrives in the Incoming folder, writes its data as XML and moves it to the Data fold....
        /// </summary>
        internal static string XMLTemplateDescription {
            get {
                return ResourceManager.GetString("XMLTemplateDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TMG export.
        /// </summary>
        internal static string TmgTemplateName {
            get {
                return ResourceManager.GetString("TmgTemplateName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reads each binned data file that arrives in the Incoming folder, writes the TMG export files of its site and moves it....
        /// </summary>
        internal static string TmgTemplateDescription {
            get {
                return ResourceManager.GetString("TmgTemplateDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the ADR6000_TOPS_Ready_workflow plan.
        /// </summary>
        internal static string ADR6000_TOPS_Ready_workflow {
            get {
                return ResourceManager.GetString("ADR6000_TOPS_Ready_workflow", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the Binned_Data_Report plan.
        /// </summary>
        internal static string Binned_Data_Report {
            get {
                return ResourceManager.GetString("Binned_Data_Report", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the PRN_Export plan.
        /// </summary>
        internal static string PRN_Export {
            get {
                return ResourceManager.GetString("PRN_Export", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the Simple_Binned_Data_Merge plan.
        /// </summary>
        internal static string Simple_Binned_Data_Merge {
            get {
                return ResourceManager.GetString("Simple_Binned_Data_Merge", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the XML_Export plan.
        /// </summary>
        internal static string XML_Export {
            get {
                return ResourceManager.GetString("XML_Export", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the TMG_Export plan.
        /// </summary>
        internal static string TMG_Export {
            get {
                return ResourceManager.GetString("TMG_Export", resourceCulture);
            }
        }
    }
}
