/*
 * Builds the name-to-type-string table for the GridColumnOptionsBase description and registers it
 * with a TypeDescriptionContext. The table is filled once into a static dictionary and reused for
 * every context. Derived metadata classes call FillMetadata to start their own tables with these
 * entries. Register first runs EnsureMetadata, which on a context's first visit marks the table
 * seen and registers the column description metadata, and then registers the table itself.
 */
using Infragistics;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class GridColumnOptionsBaseDescriptionMetadata
	{
		/// <summary>
		/// Created lazily on the first Register call and shared by all later calls and contexts.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata is null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// On a repeat visit only the marking and the dependency registration are skipped;
			// Register still calls context.Register afterwards.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			// The table is marked before DataGridColumnDescriptionMetadata.Register runs; that
			// metadata covers the DataGridColumn type of the Column entry.
			context.MarkSeen(_metadata);
			DataGridColumnDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Writes through the indexer, so a key set twice keeps the last value instead of throwing.
		/// Derived classes call this first and add their keys after, so a derived key with the same
		/// name would replace the base entry.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["AutoSize"] = "Boolean";
			metadata["BackgroundColor"] = "Brush";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			// Each @names key pairs with the ExportedType:string entry above it and lists the
			// allowed names separated by semicolons, seven of them here.
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["ActualBaseTheme"] = "ExportedType:string:BaseControlTheme";
			metadata["ActualBaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["ButtonDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ButtonDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["ActualButtonDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ActualButtonDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			// Font entries put a parenthesised, comma-separated list before the base type. Each
			// item is a tag, a colon, a property name, and optionally a slash and a transform
			// name. The base type here is String, and the size entries end in Number:double.
			metadata["ButtonFontFamily"] = "(w:ButtonFontFamily/FontFamilyTransform,xam:ButtonFontFamily,wf:ButtonFontFamily,web:buttonTextStyle/FontFamilyTransform)String";
			metadata["ButtonFontSize"] = "(w:ButtonFontSize,xam:ButtonFontSize,wf:ButtonFontSize,web:buttonTextStyle/FontSizeTransform)Number:double";
			metadata["ButtonFontStyle"] = "(w:ButtonFontStyle/FontStyleTransform,xam:ButtonFontFamily/FontStyleTransform,wf:ButtonFontFamily/FontStyleTransform,web:buttonTextStyle/FontStyleTransform)String";
			metadata["ButtonFontWeight"] = "(w:ButtonFontWeight/FontWeightTransform,xam:ButtonFontFamily/FontWeightTransform,wf:ButtonFontFamily/FontWeightTransform,web:buttonTextStyle/FontWeightTransform)String";
			metadata["Column"] = "ExportedType:DataGridColumn";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
			metadata["ActualDensity@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["LabelFontFamily"] = "(w:LabelFontFamily/FontFamilyTransform,xam:LabelFontFamily,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";
			metadata["LabelFontSize"] = "(w:LabelFontSize,xam:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
			metadata["LabelFontStyle"] = "(w:LabelFontStyle/FontStyleTransform,xam:LabelFontFamily/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
			metadata["LabelFontWeight"] = "(w:LabelFontWeight/FontWeightTransform,xam:LabelFontFamily/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
			metadata["TextColor"] = "Brush";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("GridColumnOptionsBase", _metadata);
		}
	}
}
