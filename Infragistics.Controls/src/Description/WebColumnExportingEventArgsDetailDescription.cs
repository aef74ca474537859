/*
 * Carries the data of a column-exporting event's detail as plain properties. Each setter stores
 * its value and then calls MarkDirty with the property's own name, which is also the key its type
 * is listed under in WebColumnExportingEventArgsDetailDescriptionMetadata. ClientName attributes
 * give the camelCase member names, and Type returns the key the class is registered under.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnExportingEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		
		private string _header;
		private string _field;
		/// <summary>
		/// Kept as a double to match the Number:double metadata entry, so an index of 3 is held as
		/// 3.0.
		/// </summary>
		private double _columnIndex;
		
		private bool _cancel;
		
		private bool _skipFormatter;
		
		private WebGridBaseDirectiveDescription _grid;
		
		
		[ClientName("header")]
		public string Header
		{
			set
			{
				_header = value;
				// MarkDirty runs on every set, even when the new value equals the old one.
				MarkDirty("Header");
			}
			get
			{
				return _header;
			}
		}
		
		
		[ClientName("field")]
		public string Field
		{
			set
			{
				_field = value;
				MarkDirty("Field");
			}
			get
			{
				return _field;
			}
		}
		
		
		[ClientName("columnIndex")]
		public double ColumnIndex
		{
			set
			{
				_columnIndex = value;
				MarkDirty("ColumnIndex");
			}
			get
			{
				return _columnIndex;
			}
		}
		
		
		[ClientName("cancel")]
		public bool Cancel
		{
			set
			{
				_cancel = value;
				MarkDirty("Cancel");
			}
			get
			{
				return _cancel;
			}
		}
		
		
		[ClientName("skipFormatter")]
		public bool SkipFormatter
		{
			set
			{
				_skipFormatter = value;
				MarkDirty("SkipFormatter");
			}
			get
			{
				return _skipFormatter;
			}
		}
		
		
		[ClientName("grid")]
		public WebGridBaseDirectiveDescription Grid
		{
			set
			{
				// Stores the reference as given. Changes made later inside that grid description
				// do not pass through this setter.
				_grid = value;
				MarkDirty("Grid");
			}
			get
			{
				return _grid;
			}
		}
		
		
		public override string Type
		{
			get
			{
				return "WebColumnExportingEventArgsDetail";
			}
		}
		
		/// <summary>
		/// The alias is the Type string without its Web prefix.
		/// </summary>
		[DontObfuscate]
		
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnExportingEventArgsDetail";
	}
}
