/*
 * Names a last-week expression and adds nothing else to OffsettableWeekExpressionDescription;
 * LastWeekExpressionDescriptionMetadata creates it through the empty constructor.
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
    public class LastWeekExpressionDescription : OffsettableWeekExpressionDescription
    {

        #region Properties
        [DontObfuscateAttribute]
        static bool __marshalByValue = true;
        /// <summary>
        /// Alias and Type hold the same string.
        /// </summary>
        [DontObfuscateAttribute]
        static string __marshalByValueAlias = "LastWeekExpression";
		
		/// <summary>
		/// Matches the key used by the metadata Register call, so the two change together.
		/// </summary>
		public override string Type {
			get { 
				return "LastWeekExpression";
			}
		}
		#endregion

        #region Constructor

		public LastWeekExpressionDescription()
		{
		}
        #endregion
		
	}
}
