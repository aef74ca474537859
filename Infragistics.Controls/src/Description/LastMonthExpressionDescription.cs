/*
 * Names a last-month expression and adds nothing else to WrapperExpressionDescription;
 * LastMonthExpressionDescriptionMetadata creates it through the empty constructor.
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
    public class LastMonthExpressionDescription : WrapperExpressionDescription
    {

        #region Properties
        [DontObfuscateAttribute]
        static bool __marshalByValue = true;
        /// <summary>
        /// Alias and Type hold the same string.
        /// </summary>
        [DontObfuscateAttribute]
        static string __marshalByValueAlias = "LastMonthExpression";
		
		/// <summary>
		/// Matches the key used by the metadata Register call, so the two change together.
		/// </summary>
		public override string Type {
			get { 
				return "LastMonthExpression";
			}
		}
		#endregion

        #region Constructor

		public LastMonthExpressionDescription()
		{
		}
        #endregion
		
	}
}
