/*
 * Registers a factory and an empty metadata table under "CancelButtonClickEventArgs", creating the
 * table once and marking it seen per context.
 */
using Infragistics.Controls;
using System.Collections.Generic;
using System.Windows;
namespace Infragistics.Controls.Description
{
    public class CancelButtonClickEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
	        if (null == _metadata)
	        {
		        _metadata = new Dictionary<string, string>();
		        FillMetadata(_metadata);
	        }
	        if (context.HasMetadata(_metadata))
	        {
		        return ;
	        }
	        context.MarkSeen(_metadata);
        }

        /// <summary>
        /// This method is left empty, so the shared table has no entries, yet it is still created,
        /// marked seen and registered like any other.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CancelButtonClickEventArgs", () => new Infragistics.Controls.Description.CancelButtonClickEventArgsDescription());
            context.Register("CancelButtonClickEventArgs", _metadata);
        }
    }
}
