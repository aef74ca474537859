/*
 * Holds the fixed list of processing templates offered when creating a new process, plus the
 * currently selected one for binding. The constructor builds seven templates from resource
 * strings, numbered 0 to 6 in list order, and selects the first. Later changes to the selection go
 * through SelectedTemplate, whose setter uses the base class's SetField.
 */
using System.Collections.Generic;
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    public class NewProcessConfigurationViewModel : NotifyPropertyChangedBase
    {
        #region Private Members

        private ProcessingTemplate _selectedTemplate;

        #endregion Private Members

        #region Ctor

        public NewProcessConfigurationViewModel()
        {
            // The number passed first equals each entry's index in this list, and only the first
            // entry gets string.Empty as its third argument instead of a resource.
            Templates = new List<ProcessingTemplate>
            {
                new ProcessingTemplate(0, Properties.Resources.BlankTemplateDisplayName, string.Empty,  Properties.Resources.BlankTemplateDescription),
                new ProcessingTemplate(1, Properties.Resources.GenericProcessingTemplateName, Properties.Resources.ADR6000_TOPS_Ready_workflow, Properties.Resources.GenericProcessingTemplateDescription),
                new ProcessingTemplate(2, Properties.Resources.BinnedDataTemplateName, Properties.Resources.Binned_Data_Report,  Properties.Resources.BinnedDataTemplateDescription),
                new ProcessingTemplate(3, Properties.Resources.PRNTemplateName, Properties.Resources.PRN_Export,  Properties.Resources.PRNTemplateDescription),
                new ProcessingTemplate(4, Properties.Resources.BinnedDataMergeName, Properties.Resources.Simple_Binned_Data_Merge,  Properties.Resources.BinnedDataMergeDescription),
                new ProcessingTemplate(5, Properties.Resources.XMLTemplateName, Properties.Resources.XML_Export,  Properties.Resources.XMLTemplateDescription),
                new ProcessingTemplate(6, Properties.Resources.TmgTemplateName, Properties.Resources.TMG_Export, Properties.Resources.TmgTemplateDescription)
            };

            // Assigned through the property rather than the field, so the default selection takes
            // the same SetField path as later changes.
            SelectedTemplate = Templates[0];
        }

        #endregion Ctor

        #region Properties

        /// <summary>
        /// The setter is private and only the constructor assigns it, so callers can't replace the
        /// list.
        /// </summary>
        public List<ProcessingTemplate> Templates { get;  private set; }

        public ProcessingTemplate SelectedTemplate
        {
            get { return _selectedTemplate; }
            set { SetField(ref _selectedTemplate, value); }
        }

        #endregion Properties
    }
}
