/*
 * Describes event arguments that carry a single number in Detail, reported as
 * "WebNumberEventArgs".
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <exclude/>
    [DontHide]
    [DontObfuscate]
    public class WebNumberEventArgsDescription : Description
    {
        
        /// <summary>
        /// Static flag and alias. The metadata for this type also carries a __marshalByValue entry,
        /// and the alias equals its qualified name, NumberEventArgs.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
		[DontObfuscate]
        private static string __marshalByValueAlias = "NumberEventArgs";
        
        
        public virtual string Type
        { 
			get
            {
			    return "WebNumberEventArgs";
			}
		}
        
        
        [ClientName("detail")]
        public double Detail
        {
            get
			{
			    return _detail;
			}
            set
			{
			    _detail = value;
				// Detail is a double and reads 0 until set. Every assignment marks it dirty.
				MarkDirty("Detail");
			}
		}private double _detail;
	}
}
