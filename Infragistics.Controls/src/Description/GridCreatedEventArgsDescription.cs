/*
 * Describes the arguments of a grid-created event as a settable Detail property and registers that
 * description with a TypeDescriptionContext. Register first fills a static metadata dictionary the
 * first time it runs. If the context does not already hold that dictionary, Register marks it seen
 * and registers the detail description's metadata. It then registers the constructor and the
 * dictionary under "WebGridCreatedEventArgs".
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Infragistics.Web.ClientSystem;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebGridCreatedEventArgsDescription : Description
	{
		private WebGridCreatedEventArgsDetailDescription _detail;

		/// <summary>
		/// Returns the same name that Register uses as its key, so a description can be matched to
		/// its registered metadata.
		/// </summary>
		public virtual string Type {
			get { return "WebGridCreatedEventArgs"; }
		}

		public WebGridCreatedEventArgsDescription() : base() { }
		[ClientName("detail")]
		public WebGridCreatedEventArgsDetailDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
				// The string passed to MarkDirty is the same as the "Detail" metadata key filled
				// below.
				MarkDirty("Detail");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias is the Type name without the leading "Web".
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "GridCreatedEventArgs";

	}

	public class WebGridCreatedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			if ( null == _metadata )
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata( _metadata );
			}

			// When the context already holds this dictionary, the dependency registration below is
			// skipped, but Register still registers the constructor and metadata.
			if ( context.HasMetadata( _metadata ) )
			{
				return;
			}
			context.MarkSeen(_metadata);

			// dependencies must be registered via their metadata class Register methods
			// -----------------
			WebGridCreatedEventArgsDetailDescriptionMetadata.Register( context );
		}


		internal static void FillMetadata( Dictionary<string,string> metadata )
		{
			metadata["__qualifiedNameTS"] =  "String:GridCreatedEventArgs";
			metadata["__packageNameWC"] =  "String:grids";
			metadata["__skipModuleRegisterWebComponents"] =  "Boolean";
			metadata["__importOverrideWebComponents"] =  "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] =  "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] =  "Boolean";
			metadata["__skipSuffix"] =  "Boolean";
			metadata["Detail"] =  "ExportedType:WebGridCreatedEventArgsDetail";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );
			context.RegisterDescriptionConstructor("WebGridCreatedEventArgs", ()=>new WebGridCreatedEventArgsDescription());
			context.Register( "WebGridCreatedEventArgs", _metadata );
		}

	} // WebGridCreatedEventArgsDescriptionMetadata
} // Infragistics
