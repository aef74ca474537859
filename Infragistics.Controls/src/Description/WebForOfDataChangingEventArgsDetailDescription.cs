/*
 * Describes the detail of a for-of data change, a container size stored as a double, on top of the
 * base event args detail. Its metadata class copies the base detail's entries before adding its
 * own, and it registers no dependent types.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WebForOfDataChangingEventArgsDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// Nothing is registered after MarkSeen because ContainerSize is a plain number and
			// refers to no other exported type.
			context.MarkSeen(_metadata);

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The base detail entries are copied first so that the keys written below, including
			// __qualifiedNameTS, replace any inherited values with the same key.
			WebBaseEventArgsDetailDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:" + "ForOfDataChangingEventArgsDetail";
			metadata["__packageNameWC"] = "String:" + "grids";

			metadata["__skipModuleRegisterWebComponents"] = "Boolean" ;
			metadata["__importOverrideWebComponents"] = "String:" + "igniteui-webcomponents-grids/grids/combined" ;
			metadata["__importTypesWebComponents"] = "String:" + "igniteui-webcomponents-grids/grids" ;
			metadata["__marshalByValue"] = "Boolean" ;
			metadata["__skipSuffix"] = "Boolean" ;
			metadata["ContainerSize"] = "Number:" + "double" ;
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("WebForOfDataChangingEventArgsDetail", () =>
			{
				return new WebForOfDataChangingEventArgsDetailDescription();
			});

			context.Register("WebForOfDataChangingEventArgsDetail", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebForOfDataChangingEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		/// <summary>
		/// Defaults to 0.0 until set. The setter stores any double without a range check and always
		/// marks ContainerSize dirty.
		/// </summary>
		private double _containerSize;
		public override string Type
		{
			get
			{
				// Overrides the base detail's name so a registered factory and this Type agree on
				// WebForOfDataChangingEventArgsDetail.
				return "WebForOfDataChangingEventArgsDetail";
			}
		}

		public WebForOfDataChangingEventArgsDetailDescription() : base()
		{
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("containerSize")]
		public double ContainerSize
		{
			get
			{
				return _containerSize;
			}
			set
			{
				_containerSize = value;
				MarkDirty("ContainerSize");
			}
		}
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ForOfDataChangingEventArgsDetail";
	}
}
