/*
 * Describes the card media element and registers it. The description class only reports its type
 * name. The metadata class builds one key/value dictionary per process and gives it, with a
 * constructor for WebCardMediaDescription, to a TypeDescriptionContext under the name
 * WebCardMedia.
 */
using Infragistics.JavaScript;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebCardMediaDescription : Description 
	{
		#region Type Property
		/// <summary>
		/// The WebCardMediaDescription type.
		/// </summary>
		public virtual string Type
		{
			// Equals the name used by RegisterDescriptionConstructor and Register below.
			get { return "WebCardMedia"; }
		}
		#endregion //Type
	}

	public class WebCardMediaDescriptionMetadata
	{
	    private static Dictionary<string, string> _metadata;
	    static void EnsureMetadata(TypeDescriptionContext context)
	    {
	        if (_metadata == null)
	        {
	            _metadata = new Dictionary<string, string>();
	            FillMetadata( _metadata );
	        }

	        // The dictionary is built once per process, but this check runs per context; a context
	        // that already has it skips MarkSeen.
	        if (context.HasMetadata( _metadata ))
	        {
	            return;
	        }

	        context.MarkSeen( _metadata );
	    }

	    internal static void FillMetadata(Dictionary<string, string> metadata)
	    {
			// Each value starts with a type tag, such as "String:" followed by text, or just
			// "Boolean" for a flag key.
			metadata["__qualifiedNameTS"] = "String:CardMedia";
			metadata["__tagNameWC"] = "String:igc-card-media";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}

		public static void Register(TypeDescriptionContext context)
		{
	        EnsureMetadata( context );
			// Runs even when EnsureMetadata returned early, so registering twice in one context
			// repeats these two calls.
			context.RegisterDescriptionConstructor( "WebCardMedia", () => new WebCardMediaDescription() );
			context.Register( "WebCardMedia", _metadata );
		}
	}
}
