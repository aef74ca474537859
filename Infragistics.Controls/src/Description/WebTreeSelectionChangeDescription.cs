using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Implements the WebTreeSelectionChange description.
    /// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebTreeSelectionChangeDescription : Description
	{

        /// <summary>
        /// Gets the type name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebTreeSelectionChange";
            }
        }

		public WebTreeSelectionChangeDescription() : base()
		{
		}
	}
}
