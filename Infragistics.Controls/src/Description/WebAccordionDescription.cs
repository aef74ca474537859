namespace Infragistics.Controls.Description
{
    using System;
	using Infragistics.Controls.Description;
	using System.Windows;

	/// <summary>
	/// Object that defines the settings of the Accordion
	/// </summary>
	[global::System.Runtime.CompilerServices.DontHide]
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class WebAccordionDescription : Description
	{
		#region Type

		/// <summary>
		/// The standard type name of this description object.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebAccordion";
			}
		}

		#endregion

        bool _singleExpand;

        /// <summary>
        /// Determines if only one panel can be expanded at a time
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("singleExpand")]
        public bool SingleExpand
        {
            get
            {
                return _singleExpand;
            }
            set
            {
                _singleExpand = value;
                this.MarkDirty("SingleExpand");
            }
        }
    }
}
