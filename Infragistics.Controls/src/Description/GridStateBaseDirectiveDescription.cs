/*
 * Describes a grid-state base directive with an Options description and a Name string, and
 * registers its metadata with a TypeDescriptionContext. The static metadata dictionary is filled
 * once and then reused. A context that does not already hold the dictionary gets it marked, and
 * the state-options description is registered on it. After that, the constructor and the
 * dictionary are registered under "WebGridStateBaseDirective". WebGridStateDescription derives
 * from this class, and its metadata fill starts from this one.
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
	public class WebGridStateBaseDirectiveDescription : Description
	{
		private WebGridStateOptionsDescription _options;
		private string _name;

		/// <summary>
		/// Virtual, so derived descriptions such as WebGridStateDescription can report their own
		/// name.
		/// </summary>
		public virtual string Type {
			get { return "WebGridStateBaseDirective"; }
		}

		public WebGridStateBaseDirectiveDescription() : base() { }
		[ClientName("options")]
		public WebGridStateOptionsDescription Options
		{
			get
			{
				return this._options;
			}
			set
			{
				this._options = value;
				MarkDirty("Options");
			}
		}

		[ClientName("name")]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
				// MarkDirty receives the property name, which matches the "Name" metadata key.
				MarkDirty("Name");
			}
		}

	}

	public class WebGridStateBaseDirectiveDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			if ( null == _metadata )
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata( _metadata );
			}

			if ( context.HasMetadata( _metadata ) )
			{
				return;
			}
			context.MarkSeen(_metadata);

			// dependencies must be registered via their metadata class Register methods
			// -----------------
			WebGridStateOptionsDescriptionMetadata.Register( context );
		}


		/// <summary>
		/// Internal, so the derived state metadata can copy these entries and then override or
		/// remove some of them.
		/// </summary>
		internal static void FillMetadata( Dictionary<string,string> metadata )
		{
			metadata["__qualifiedNameTS"] =  "String:GridStateBaseDirective";
			metadata["__tagNameWC"] =  "String:igc-grid-state-base-directive";
			metadata["__packageNameWC"] =  "String:grids";
			metadata["__skipModuleRegisterWebComponents"] =  "Boolean";
			metadata["__importOverrideWebComponents"] =  "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] =  "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] =  "Boolean";
			metadata["Options"] =  "ExportedType:WebGridStateOptions";
			metadata["Name"] =  "String";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );
			context.RegisterDescriptionConstructor("WebGridStateBaseDirective", ()=>new WebGridStateBaseDirectiveDescription());
			context.Register( "WebGridStateBaseDirective", _metadata );
		}

	} // WebGridStateBaseDirectiveDescriptionMetadata
} // Infragistics
