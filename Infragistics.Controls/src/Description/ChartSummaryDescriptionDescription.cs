/*
 * Describes a chart summary through the field to summarize, the operand, an alias, a calculator
 * display name and a reference for the provideCalculator event. All five are strings stored as
 * given, and each setter flags its property through MarkDirty. Operand is not checked against the
 * names the metadata lists, so a value outside Min, Max, Sum, Average, Count and Custom is still
 * stored.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]

	public class ChartSummaryDescriptionDescription : Description
	{
		private string _field;
		private string _operand;
		private string _alias;
		private string _calculatorDisplayName;
		private string _provideCalculator;
        public virtual string Type
        {
            get
            {
                return "ChartSummaryDescription";
            }
        }

        
        public ChartSummaryDescriptionDescription()
        { 
        }

		[ClientName("field")]
		public string Field
		{
			get
			{
				return _field;
			}
			set
			{
				_field = value;
				this.MarkDirty("Field");
			}
		}

		[ClientName("operand")]
		public string Operand
		{
			get
			{
				return _operand;
			}
			set
			{
				_operand = value;
				this.MarkDirty("Operand");
			}
		}

		[ClientName("alias")]
		public string Alias
		{
			get
			{
				return this._alias;
			}
			set
			{
				this._alias = value;
				this.MarkDirty("Alias");
			}
		}
        
		[ClientName("calculatorDisplayName")]
		public string CalculatorDisplayName
		{
			get
			{
				return _calculatorDisplayName;
			}
			set
			{
				_calculatorDisplayName = value;
				this.MarkDirty("CalculatorDisplayName");
			}
		}
        
		/// <summary>
		/// Backed by _provideCalculator, whose name lacks the Ref suffix. The client name is
		/// provideCalculatorRef, and the metadata records it as an event reference.
		/// </summary>
		[NativeProperty]
		[ClientName("provideCalculatorRef")]
		public string ProvideCalculatorRef
		{
			get
			{
				return _provideCalculator;
			}
			set
			{
				_provideCalculator = value;
				this.MarkDirty("ProvideCalculatorRef");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ChartSummaryDescription";
	}
}
