using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Implements the WebTransactionService description.
    /// </summary>
	[DontHide]
    [DontObfuscate]
	public class WebTransactionServiceDescription : Description
	{
        
        /// <summary>
        /// Gets the type name.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebTransactionService";
            }
        }

		public WebTransactionServiceDescription() : base()
		{
		}
	}
}
