/*
 * Holds the criteria used to pick series out of a viewer. A series matches if any one of the
 * criteria that are set fits it.
 */
using Infragistics.Controls.Charts;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [JAVAWidget]
	[TSWidget]
	[HybridJavaWidget]
	public class SeriesMatcher
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="SeriesMatcher"/> class.
		/// </summary>
		public SeriesMatcher()
        {
            // -1 turns off matching by index, since only non-negative values are compared.
            this.Index = -1;
        }

        public string Name { get; set; }

        public string Title { get; set; }

        public int Index { get; set; }
        
		public string MemberPathType { get; set; }

        public string MemberPath { get; set; }
    }
}
