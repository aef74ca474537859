/*
 * Describes a date-time grid column on top of the inherited column description, covering display
 * and editor formatting, format specifiers, a today button, and the editor's type and item source.
 * Every setter stores the value and calls MarkDirty with the C# property name, without comparing
 * it to the old value. The editor's item source can be given either as a string reference or as a
 * nested data-source description, and the metadata maps both to the same EditorItemsSource names.
 * The static flag at the end is named __canMarshalByValue and is paired with the alias
 * "DateTimeColumn".
 */
using System;
using System.Windows;
using Infragistics;
using System.ComponentModel;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description{
    [DontHide]
    [DontObfuscate]
    public class DateTimeColumnDescription: DataGridColumnDescription
    {
        /// <summary>
        /// Overrides the column base, so this type is registered and created under
        /// "DateTimeColumn".
        /// </summary>
        public override string Type{get { return "DateTimeColumn";}}
        public DateTimeColumnDescription()
        {
        }

        /// <summary>
        /// Stored as a string here; the metadata lists its allowed names, DateShort through
        /// DateTimeLong.
        /// </summary>
        string _dateTimeFormat;
        [ClientName("dateTimeFormat")]
        public string DateTimeFormat
        {
            get { return _dateTimeFormat; }
            set
            {
                _dateTimeFormat = value;
                MarkDirty("DateTimeFormat");
            }
        }
        string _formatString;
        [ClientName("formatString")]
        public string FormatString
        {
            get { return _formatString; }
            set
            {
                _formatString = value;
                MarkDirty("FormatString");
            }
        }
        /// <summary>
        /// Separate from FormatString; each has its own String metadata entry and its own dirty
        /// name.
        /// </summary>
        string _editorFormatString;
        [ClientName("editorFormatString")]
        public string EditorFormatString
        {
            get { return _editorFormatString; }
            set
            {
                _editorFormatString = value;
                MarkDirty("EditorFormatString");
            }
        }
        /// <summary>
        /// Stores the array reference only, so element changes made later are not reported through
        /// MarkDirty.
        /// </summary>
        FormatSpecifierDescription[] _formatSpecifiers;
        [ClientName("formatSpecifiers")]
        public FormatSpecifierDescription[] FormatSpecifiers
        {
            get { return _formatSpecifiers; }
            set
            {
                _formatSpecifiers = value;
                MarkDirty("FormatSpecifiers");
            }
        }
        string _formatOverrideRef;
        [ClientName("formatOverrideRef")]
        public string FormatOverrideRef
        {
            get { return _formatOverrideRef; }
            set
            {
                _formatOverrideRef = value;
                MarkDirty("FormatOverrideRef");
            }
        }
        bool _showTodayButton;
        [ClientName("showTodayButton")]
        public bool ShowTodayButton
        {
            get { return _showTodayButton; }
            set
            {
                _showTodayButton = value;
                MarkDirty("ShowTodayButton");
            }
        }
        /// <summary>
        /// The metadata limits the names to Default, Text, Numeric, Date and Combo.
        /// </summary>
        string _editorType;
        [ClientName("editorType")]
        public string EditorType
        {
            get { return _editorType; }
            set
            {
                _editorType = value;
                MarkDirty("EditorType");
            }
        }
        string _editorDataSourceRef;
        [ClientName("editorDataSourceRef")]
        public string EditorDataSourceRef
        {
            get { return _editorDataSourceRef; }
            set
            {
                _editorDataSourceRef = value;
                MarkDirty("EditorDataSourceRef");
            }
        }
        /// <summary>
        /// A nested description rather than a string. Setting it does not touch
        /// EditorDataSourceRef, so both can hold values at the same time.
        /// </summary>
        BaseDataSourceDescription _editorDataSource;
        [ClientName("editorDataSource")]
        public BaseDataSourceDescription EditorDataSource
        {
            get { return _editorDataSource; }
            set
            {
                _editorDataSource = value;
                MarkDirty("EditorDataSource");
            }
        }
        /// <summary>
        /// Plain strings with String metadata entries; nothing here checks them against the editor
        /// data source.
        /// </summary>
        string _editorTextField;
        [ClientName("editorTextField")]
        public string EditorTextField
        {
            get { return _editorTextField; }
            set
            {
                _editorTextField = value;
                MarkDirty("EditorTextField");
            }
        }
        string _editorValueField;
        [ClientName("editorValueField")]
        public string EditorValueField
        {
            get { return _editorValueField; }
            set
            {
                _editorValueField = value;
                MarkDirty("EditorValueField");
            }
        }
        /// <summary>
        /// Static, so every instance shares one value.
        /// </summary>
        [DontObfuscate]
        static  bool  __canMarshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "DateTimeColumn";
    }
}
