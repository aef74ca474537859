/*
 * Describes one row of the filter dialog: the operator names on offer, the chosen operator, an int
 * array named OperandNumber and two operand reference strings. Every setter stores its value and
 * calls MarkDirty with the property name.
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class GridFilterDialogViewModelRowDescription : Infragistics.Controls.Description.Description
    {
			string[] _operators;
			string _currentOperator;
			/// <summary>
			/// Like the other arrays here, changes to its elements bypass the setter and so never
			/// reach MarkDirty.
			/// </summary>
			int[] _operandNumber;
			string _operand1Ref;
			string _operand2Ref;

        public virtual string Type { get { return "GridFilterDialogViewModelRow"; } }
        public GridFilterDialogViewModelRowDescription () { }
			
		[System.Runtime.CompilerServices.ClientName("operators")]
        public string[] Operators {
            get { return _operators; }
            set { _operators = value; MarkDirty ("Operators"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("currentOperator")]
        public string CurrentOperator {
            get { return _currentOperator; }
            // CurrentOperator is not checked against Operators, so a value absent from that array
            // is still stored.
            set { _currentOperator = value; MarkDirty ("CurrentOperator"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("operandNumber")]
        public int[] OperandNumber {
            get { return _operandNumber; }
            set { _operandNumber = value; MarkDirty ("OperandNumber"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("operand1Ref")]
        public string Operand1Ref {
            get { return _operand1Ref; }
            // The operand references are plain strings here; the metadata gives them a DataRef
            // descriptor.
            set { _operand1Ref = value; MarkDirty ("Operand1Ref"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("operand2Ref")]
        public string Operand2Ref {
            get { return _operand2Ref; }
            set { _operand2Ref = value; MarkDirty ("Operand2Ref"); }
        }
	}
}
