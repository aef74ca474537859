using System;
using System.Collections.Generic;


#nullable disable


namespace Infragistics.Controls.Description
{
	/// <summary>
	/// The type description metadata for DatePartDeltas.
	/// </summary>
	
	public class DatePartDeltasDescriptionMetadata
	{
        private static Dictionary<string,string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Date"] = "Number:double";
            metadata["Month"] = "Number:double";
            metadata["Year"] = "Number:double";
            metadata["Hours"] = "Number:double";
            metadata["Minutes"] = "Number:double";
            metadata["Seconds"] = "Number:double";
        }
        
		/// <summary>
		/// Registers the type DatePartDeltas and its dependencies with the given context.
		/// </summary>
		/// <param name="context">
		/// The context into which this type and its dependencies are registered.
		/// </param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DatePartDeltas", delegate { return new DatePartDeltasDescription(); });
			context.Register("DatePartDeltas", _metadata);
		}
	}
}
