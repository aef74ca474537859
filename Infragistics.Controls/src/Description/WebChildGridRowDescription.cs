/*
 * Describes a child grid row: its layout as a nested WebRowIslandDescription, untyped row data, a
 * double index and an expanded flag. Each setter stores the value and marks its C# property name
 * dirty.
 */
using Infragistics.JavaScript;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebChildGridRowDescription : Description 
	{
		/// <summary>
		/// Layout's type, WebRowIsland, is registered by WebChildGridRowDescriptionMetadata before
		/// this type's constructor.
		/// </summary>
		private WebRowIslandDescription _layout;
		private object _data;
		/// <summary>
		/// Index is a double that defaults to 0.0, and Expanded defaults to false.
		/// </summary>
		private double _index;
		private bool _expanded;

		#region Type Property
		/// <summary>
		/// The WebChildGridRowDescription type.
		/// </summary>
		public virtual string Type
		{
			get { return "WebChildGridRow"; }
		}
		#endregion //Type

		#region Layout Property
		[ClientName( "layout" )]
		public WebRowIslandDescription Layout
		{
			get { return _layout; }
			set 
			{ 
				_layout = value;
				MarkDirty("Layout");
			}
		}
		#endregion //Layout

		#region Data Property
		[ClientName( "data" )]
		public object Data
		{
			get { return _data; }
			set 
			{ 
				_data = value;
				MarkDirty("Data");
			}
		}
		#endregion //Data

		#region Index Property
		[ClientName( "index" )]
		public double Index
		{
			get { return _index; }
			set 
			{ 
				_index = value;
				MarkDirty("Index");
			}
		}
		#endregion //Index

		#region Expanded Property
		[ClientName( "expanded" )]
		public bool Expanded
		{
			get { return _expanded; }
			set 
			{ 
				_expanded = value;
				MarkDirty("Expanded");
			}
		}
		#endregion //Expanded
	}
}
