/*
 * Wraps the NewProcessConfiguration dialog and fills it with seven templates. The first is a blank
 * template with an empty configuration string; the other six take their names, configurations and
 * descriptions from resources. Callers run Configure to show the dialog modally, then read
 * ConfigurationString, which forwards to the template selected in the dialog.
 */
#region Using Directives

using System.Windows.Forms;
using Tormera.Core.FiniteStateMachine.Properties;

#endregion Using Directives

namespace Tormera.Core.FiniteStateMachine.Gui
{
    /// <summary> Controller for selecting a new <see cref="StateMachine"/> configuration</summary>
    public class NewProcessConfigurationController
    {
        #region Construction
        /// <summary>
        /// Builds its own dialog; the other overload accepts a form supplied by the caller.
        /// </summary>
        public NewProcessConfigurationController()
            : this(new NewProcessConfiguration())
        {
        }

        /// <summary>
        /// Create a NewProcessConfigurationController to prepare a new StateMachine configuration
        /// </summary>
        public NewProcessConfigurationController(NewProcessConfiguration newProcessForm)
        {
            _newConfig = newProcessForm;
            // Adding order sets the drop-down order, and the numbers passed run 0 to 6 in that
            // same order; this blank entry yields an empty configuration string.
            _newConfig.AddTemplate(new ProcessingTemplate(0, Resources.BlankTemplateDisplayName, string.Empty, Resources.BlankTemplateDescription));
            _newConfig.AddTemplate(new ProcessingTemplate(1, Resources.GenericProcessingTemplateName, Resources.ADR6000_TOPS_Ready_workflow, Resources.GenericProcessingTemplateDescription));
            _newConfig.AddTemplate(new ProcessingTemplate(2, Resources.BinnedDataTemplateName, Resources.Binned_Data_Report, Resources.BinnedDataTemplateDescription));
            _newConfig.AddTemplate(new ProcessingTemplate(3, Resources.PRNTemplateName, Resources.PRN_Export, Resources.PRNTemplateDescription));
            _newConfig.AddTemplate(new ProcessingTemplate(4, Resources.BinnedDataMergeName, Resources.Simple_Binned_Data_Merge, Resources.BinnedDataMergeDescription));
            _newConfig.AddTemplate(new ProcessingTemplate(5, Resources.XMLTemplateName, Resources.XML_Export, Resources.XMLTemplateDescription));
            _newConfig.AddTemplate(new ProcessingTemplate(6, Resources.TmgTemplateName, Resources.TMG_Export, Resources.TmgTemplateDescription));
        }
        #endregion Construction

        /// <summary>
        /// Perform the task of allowing user to create a new StateMachine configuration
        /// </summary>
        public DialogResult Configure()
        {
            // Modal; returns the DialogResult of the OK or Cancel button, and ConfigurationString
            // should only be read after OK.
            return _newConfig.ShowDialog();
        }

        /// <summary>
        /// Get the XML string that defines a new StateMachine configuration
        /// </summary>
        public string ConfigurationString
        {
            // Reads the dialog's current selection, so the getter throws when no template is
            // selected.
            get { return _newConfig.ConfigurationString; }
        }

        #region Private Members
        /// <summary>
        /// The same form, with its templates already added, is kept for the life of the controller,
        /// so Configure can be called again.
        /// </summary>
        private readonly NewProcessConfiguration _newConfig;
        #endregion Private Members
    }
}
