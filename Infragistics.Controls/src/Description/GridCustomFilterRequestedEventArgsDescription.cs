/*
 * Holds the values of a custom-filter-requested grid event as a description object: a column, a
 * filter operand, a value reference string and a filter expression. Each setter stores the value
 * and then calls MarkDirty with the property's name. That name matches the key used for the
 * property in GridCustomFilterRequestedEventArgsDescriptionMetadata.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;


    [DontObfuscate]
    [DontHide]
    public class GridCustomFilterRequestedEventArgsDescription : Description
    {

        /// <summary>
        /// Returns the same name that the metadata class uses to register this type and its
        /// constructor.
        /// </summary>
        public virtual String Type
        {
            get
            {
                return "GridCustomFilterRequestedEventArgs";
            }
        }



        public GridCustomFilterRequestedEventArgsDescription()
            : base()
        {
        }

        private DataGridColumnDescription _column;
        [ClientName("column")]
        public DataGridColumnDescription Column
        {
            get
            {
                return _column;

            }
            set
            {
                _column = value;
                // MarkDirty runs on every assignment, including one that repeats the current value
                // or sets null.
                MarkDirty("Column");
            }
        }

        

		private FilterOperandDescription _filter;
        [ClientName("filter")]
        public FilterOperandDescription Filter
        {
            get
            {
                return _filter;

            }
            set
            {
                _filter = value;
                MarkDirty("Filter");
            }
        }

        

		private string _valueRef;
        [ClientName("valueRef")]
        public String ValueRef
        {
            get
            {
                return _valueRef;

            }
            set
            {
                _valueRef = value;
                MarkDirty("ValueRef");
            }
        }

        

		private FilterExpressionDescription _expression;
        [ClientName("expression")]
        public FilterExpressionDescription Expression
        {
            get
            {
                return _expression;

            }
            set
            {
                _expression = value;
                MarkDirty("Expression");
            }
        }

        

    }
}
