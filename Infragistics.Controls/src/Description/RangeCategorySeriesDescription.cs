/*
 * Abstract base for range category series. It adds low and high member paths, plus a highlighted
 * version of each, to the category series description. Each setter stores the string and calls
 * MarkDirty with the property's name.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Charts;
namespace Infragistics.Controls.Description
{
    [DontObfuscate][DontHide]
    public abstract class RangeCategorySeriesDescription : Infragistics.Controls.Description.CategorySeriesDescription
    {
        /// <summary>
        /// This is the key under which RangeCategorySeriesDescriptionMetadata registers metadata
        /// only, with no constructor, which fits this class being abstract.
        /// </summary>
        public override string Type
        {
            get
            {
                return "RangeCategorySeries";
            }
        }
        
        public RangeCategorySeriesDescription()
        {
        }
        
        /// <summary>
        /// Member paths are plain strings, typed String in the metadata; a null or empty value is
        /// stored without any check.
        /// </summary>
        private string _lowMemberPath;
        [ClientName("lowMemberPath")]
        public string LowMemberPath
        {
            get
            {
                return _lowMemberPath;
            }
            set
            {
                _lowMemberPath = value;
                MarkDirty("LowMemberPath");
            }
        }
        
        private string _highMemberPath;
        [ClientName("highMemberPath")]
        public string HighMemberPath
        {
            get
            {
                return _highMemberPath;
            }
            set
            {
                _highMemberPath = value;
                MarkDirty("HighMemberPath");
            }
        }
        
        /// <summary>
        /// The highlighted paths are separate settings: setting LowMemberPath does not change
        /// HighlightedLowMemberPath.
        /// </summary>
        private string _highlightedLowMemberPath;
        [ClientName("highlightedLowMemberPath")]
        public string HighlightedLowMemberPath
        {
            get
            {
                return _highlightedLowMemberPath;
            }
            set
            {
                _highlightedLowMemberPath = value;
                MarkDirty("HighlightedLowMemberPath");
            }
        }
        
        private string _highlightedHighMemberPath;
        [ClientName("highlightedHighMemberPath")]
        public string HighlightedHighMemberPath
        {
            get
            {
                return _highlightedHighMemberPath;
            }
            set
            {
                _highlightedHighMemberPath = value;
                MarkDirty("HighlightedHighMemberPath");
            }
        }
    }
}
