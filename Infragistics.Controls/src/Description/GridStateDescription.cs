/*
 * Describes the grid state directive, adding a StateParsedRef event reference to the base
 * directive's Options and Name. Its metadata is the base directive's dictionary with the name, tag
 * and import entries replaced, __skipSuffix removed and two new keys added. EnsureMetadata
 * registers the state-info event-args description as its only dependency.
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
	public class WebGridStateDescription : WebGridStateBaseDirectiveDescription
	{
		private string _stateParsed;

		public override string Type {
			get { return "WebGridState"; }
		}

		public WebGridStateDescription() : base() { }
		[NativeProperty]
		[ClientName("stateParsedRef")]
		public string StateParsedRef
		{
			get
			{
				return this._stateParsed;
			}
			set
			{
				this._stateParsed = value;
				MarkDirty("StateParsedRef");
			}
		}

	}

	public class WebGridStateDescriptionMetadata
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
			WebGridStateInfoEventArgsDescriptionMetadata.Register( context );
		}


		internal static void FillMetadata( Dictionary<string,string> metadata )
		{
			// Worked example: the base fill sets __qualifiedNameTS to
			// "String:GridStateBaseDirective" and __tagNameWC to
			// "String:igc-grid-state-base-directive". The next two lines replace them with the
			// GridState values, while the Options and Name entries are kept as they are.
			WebGridStateBaseDirectiveDescriptionMetadata.FillMetadata( metadata );
			metadata["__qualifiedNameTS"] =  "String:GridState";
			metadata["__tagNameWC"] =  "String:igc-grid-state";
			metadata["__packageNameWC"] =  "String:grids";
			metadata["__skipModuleRegisterWebComponents"] =  "Boolean";
			metadata["__importOverrideWebComponents"] =  "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] =  "String:igniteui-webcomponents-grids/grids";
			// The base fill always adds __skipSuffix, so this type's dictionary never carries it.
			if ( metadata.ContainsKey( "__skipSuffix" ))
			{
				metadata.Remove("__skipSuffix");
			}
			metadata["__manageCollectionInMarkup"] =  "Boolean";
			metadata["StateParsedRef"] =  "EventRef::stateParsed:customEvent";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );
			// Registered under "WebGridState", the same name that the overridden Type returns.
			context.RegisterDescriptionConstructor("WebGridState", ()=>new WebGridStateDescription());
			context.Register( "WebGridState", _metadata );
		}

	} // WebGridStateDescriptionMetadata
} // Infragistics
