/*
 * Registers the paginator description type and every type it refers to. FillMetadata starts from
 * the display-density base element's entries and then adds the paginator's tag name, import hints
 * and one descriptor per property. EnsureMetadata caches that dictionary statically. On a
 * context's first visit, it registers the overlay settings, the resource strings and three
 * event-args types used by the paginator's properties and events. Register then adds the
 * constructor and dictionary under WebPaginator.
 */
using __Std = System;

namespace Infragistics.Controls.Description
{
	public class WebPaginatorDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			// Marked before the five nested Register calls; each of those runs its own HasMetadata
			// check, so a type reached twice in one context returns early the second time.
			context.MarkSeen(_metadata);
			Infragistics.Controls.Description.WebOverlaySettingsDescriptionMetadata.Register(context);
			Infragistics.Controls.Description.WebPaginatorResourceStringsDescriptionMetadata.Register(context);
			Infragistics.Controls.Description.WebNumberEventArgsDescriptionMetadata.Register(context);
			Infragistics.Controls.Description.WebPageCancellableEventArgsDescriptionMetadata.Register(context);
			Infragistics.Controls.Description.WebPageEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			Infragistics.Controls.Description.WebDisplayDensityBaseElementDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:Paginator";
			metadata["__tagNameWC"] = "String:igc-paginator";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__manageCollectionInMarkup"] = "Boolean";
			metadata["__mustUseNGParentAnchor"] = "Boolean";
			metadata["TotalPages"] = "Number:double";
			metadata["Page"] = "Number:double";
			metadata["PerPage"] = "Number:double";
			metadata["TotalRecords"] = "Number:double";
			metadata["SelectOptions"] = "Array:double";
			metadata["OverlaySettings"] = "ExportedType:WebOverlaySettings";
			metadata["ResourceStrings"] = "ExportedType:WebPaginatorResourceStrings";
			// An annotation key: the text after @ qualifies the ResourceStrings entry, and its
			// value is a semicolon-separated list.
			metadata["ResourceStrings@mustSetInCode"] = "WebComponents;Blazor;React";
			metadata["Name"] = "String";
			// Each EventRef descriptor names its client event between the colons, for example
			// perPageChange for PerPageChangeRef.
			metadata["PerPageChangeRef"] = "EventRef::perPageChange:customEvent";
			metadata["PageChangeRef"] = "EventRef::pageChange:customEvent";
			metadata["PagingRef"] = "EventRef::paging:customEvent";
			metadata["PagingDoneRef"] = "EventRef::pagingDone:customEvent";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPaginator", () => { return new Infragistics.Controls.Description.WebPaginatorDescription(); });
			context.Register("WebPaginator", _metadata);
		}
	}
}
