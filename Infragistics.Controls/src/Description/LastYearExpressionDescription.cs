/*
 * Names a last-year expression and adds nothing else to WrapperExpressionDescription;
 * LastYearExpressionDescriptionMetadata creates it through the empty constructor.
 */
using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Editors;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class LastYearExpressionDescription : WrapperExpressionDescription
    {

        #region Properties
        [DontObfuscateAttribute]
        static bool __marshalByValue = true;
        /// <summary>
        /// Alias and Type hold the same string.
        /// </summary>
        [DontObfuscateAttribute]
        static string __marshalByValueAlias = "LastYearExpression";
		
		/// <summary>
		/// Matches the key used by the metadata Register call, so the two change together.
		/// </summary>
		public override string Type {
			get { 
				return "LastYearExpression";
			}
		}
		#endregion

        #region Constructor

		public LastYearExpressionDescription()
		{
		}
        #endregion
		
	}
}
