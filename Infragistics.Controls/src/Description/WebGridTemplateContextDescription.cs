/*
 * Template context description whose one member, Implicit, references a grid directive description
 * and flags each assignment with MarkDirty.
 */
using System;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class WebGridTemplateContextDescription : Infragistics.Description
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches the "GridTemplateContext" value stored under "__qualifiedNameTS" in the
        /// metadata.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridTemplateContext";

        public virtual string Type { get { return "WebGridTemplateContext"; } }
        private WebGridBaseDirectiveDescription _implicit;

		/// <summary>
        /// Gets the implicit value of the template context.
		/// </summary>
		[ClientName("implicit")]
		public WebGridBaseDirectiveDescription Implicit
		{
			get
			{
				return _implicit;
			}
			set
			{
				_implicit = value;
                // Called on every set, null included; the name matches the "Implicit" metadata
                // key.
                MarkDirty("Implicit");
			}
		}
    }
}
