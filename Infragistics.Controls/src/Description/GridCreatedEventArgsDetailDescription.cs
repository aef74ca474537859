/*
 * Describes the detail object of a grid-created event, which holds an Owner row-island
 * description, a ParentID kept as an object and a Grid hierarchical-grid description. Its metadata
 * dictionary starts from the base event-args detail entries and then adds its own. Registering it
 * also registers the row-island and hierarchical-grid descriptions, after which the constructor
 * and the dictionary go into the context under "WebGridCreatedEventArgsDetail".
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
	public class WebGridCreatedEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		private WebRowIslandDescription _owner;
		/// <summary>
		/// Held as object, with metadata type "Unknown", so the property accepts any value and
		/// nothing here checks its type.
		/// </summary>
		private object _parentID;
		private WebHierarchicalGridDescription _grid;

		public override string Type {
			get { return "WebGridCreatedEventArgsDetail"; }
		}

		public WebGridCreatedEventArgsDetailDescription() : base() { }
		[ClientName("owner")]
		public WebRowIslandDescription Owner
		{
			get
			{
				return this._owner;
			}
			set
			{
				this._owner = value;
				MarkDirty("Owner");
			}
		}

		[ClientName("parentID")]
		public object ParentID
		{
			get
			{
				return this._parentID;
			}
			set
			{
				this._parentID = value;
				MarkDirty("ParentID");
			}
		}

		[ClientName("grid")]
		public WebHierarchicalGridDescription Grid
		{
			get
			{
				return this._grid;
			}
			set
			{
				this._grid = value;
				MarkDirty("Grid");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "GridCreatedEventArgsDetail";

	}

	public class WebGridCreatedEventArgsDetailDescriptionMetadata
	{
		/// <summary>
		/// Built once, on the first EnsureMetadata call, and then shared by every context this
		/// class registers with.
		/// </summary>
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
			WebRowIslandDescriptionMetadata.Register( context );
			WebHierarchicalGridDescriptionMetadata.Register( context );
		}


		internal static void FillMetadata( Dictionary<string,string> metadata )
		{
			// The base entries go in first, so where the base fill sets a key that is also
			// assigned below, this type's value wins.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata( metadata );
			metadata["__qualifiedNameTS"] =  "String:GridCreatedEventArgsDetail";
			metadata["__packageNameWC"] =  "String:grids";
			metadata["__skipModuleRegisterWebComponents"] =  "Boolean";
			metadata["__importOverrideWebComponents"] =  "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] =  "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] =  "Boolean";
			metadata["__skipSuffix"] =  "Boolean";
			metadata["Owner"] =  "ExportedType:WebRowIsland";
			// ParentID is declared with no exported type, which matches its object-typed property.
			metadata["ParentID"] =  "Unknown";
			metadata["Grid"] =  "ExportedType:WebHierarchicalGrid";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );
			// Runs even when EnsureMetadata returned early, so every call registers the
			// constructor.
			context.RegisterDescriptionConstructor("WebGridCreatedEventArgsDetail", ()=>new WebGridCreatedEventArgsDetailDescription());
			context.Register( "WebGridCreatedEventArgsDetail", _metadata );
		}

	} // WebGridCreatedEventArgsDetailDescriptionMetadata
} // Infragistics
