/*
 * Describes a calculated column with no properties of its own; its only member returns the Type
 * "CalculatedColumn", which serves as its registration key.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
	[DontHide]
    [DontObfuscate]
    public class CalculatedColumnDescription : Description 
    {
		public
		virtual string Type
		{
			get
			{
				return "CalculatedColumn";
			}
		}

		public CalculatedColumnDescription() : base()
		    {
		    } // constructor
    } // CalculatedColumnDescription
} // Infragistics.Controls.Description
