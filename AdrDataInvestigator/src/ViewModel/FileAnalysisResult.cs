/*
 * Records the outcome of checking one file in a folder scan: its path, detected type, some
 * identifying fields and the messages from validation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel
{
    public class FileAnalysisResult
    {
        public  List<string> Errors { get; } = new List<string>();
    
        public FileAnalysisResult(string fullPath, DataFileType fileType)
        {
            FullPath = fullPath;
            DataFileType = fileType;
        }
    
        public string FullPath { get; }
    
        public DataFileType DataFileType { get; }
    
        public string SiteID { get; set; }
    
        public string StationNumber { get; set; }
    
        public DateTime? Started { get; set; }
    
        public DateTime? Finished { get; set; }
    
        /// <summary>
        /// Unknown file types show an empty state. Otherwise the state is "Valid" when there are no
        /// errors, or a count such as "3 issues" formatted in the current culture.
        /// </summary>
        public string ValidationState => 
            DataFileType == DataFileType.Unknown ? string.Empty :
            Errors.Count == 0 ? "Valid" : string.Format(CultureInfo.CurrentCulture, "{0} issues", Errors.Count);
    
        public string ErrorToolTipText { get; private set; }
    
        /// <summary>
        /// Errors is never cleared, so calling this twice adds the second run's messages to the
        /// first; the tooltip is rebuilt from all of them, one per line.
        /// </summary>
        public void AddValidationDetailsFor(ICanValidate item)
        {
            item.PerformValidation(AppendToErrors, validationContext: null);
    
            ErrorToolTipText = string.Join(Environment.NewLine, Errors);
        }
    
        private bool AppendToErrors(object sender, IValidationFailure failureDetails)
        {
            Errors.Add(failureDetails.Message);
    
            // Continue processing if the result was only a warning; otherwise fatal errors should
            // result in the processing being terminated abnormally.
            return failureDetails.Severity != ValidationFailureSeverity.Error;
        }
    }
}
