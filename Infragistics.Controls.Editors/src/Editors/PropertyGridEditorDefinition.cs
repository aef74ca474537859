using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Provides a means of defining a Target type with a ReadOnly and Edit DataTemplate.
	/// </summary>
	public class PropertyGridEditorDefinition
	{
		#region Member Variables

		private List<string> _targetProperties = new List<string>();

		#endregion // Member Variables

		#region Properties

		#region ReadOnlyTemplate

		/// <summary>
		/// Gets/sets the template to use when the editor definition is used for a read-only property.
		/// </summary>
		public DataTemplate ReadOnlyTemplate 
		{ 
			get;
			set;
		}

		#endregion //ReadOnlyTemplate

		#region ReadOnlyTemplateIsEnabled

		/// <summary>
		/// Gets or sets whether the read only template will be applied to this <see cref="PropertyGridEditorDefinition"/>.
		/// </summary>
		public bool ReadOnlyTemplateIsEnabled
		{
			get;
			set;
		}

		#endregion // ReadOnlyTemplateIsEnabled
	
		#region EditTemplate

		/// <summary>
		/// Gets/sets the template to use when the editor definition is used for an editable property.
		/// </summary>
		public DataTemplate EditTemplate 
		{ 
			get;
			set;
		}

		#endregion //EditTemplate

		#region TemplateSelector

		/// <summary>
		/// Gets/sets the template selector that allows the selection of the template to display.
		/// </summary>
		public DataTemplateSelector TemplateSelector 
		{ 
			get; 
			set;
		}

		#endregion //TemplateSelector

		#region Category

		/// <summary>
		/// Gets/sets the category that this definition applies to.
		/// </summary>
		public string Category
		{
			get;
			set;
		}

		#endregion //Category

		#region TargetType

		/// <summary>
		/// Gets/sets the TargetType to use when looking for a matching editor definition for a given property.
		/// </summary>
		public Type TargetType 
		{ 
			get; 
			set;
		}

		#endregion //TargetType

		#region TargetProperties

		/// <summary>
		/// Gets/sets a collection of names of the properties to which the specified editor(s) should be applied.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// In order to specify a custom editor for individual properties without having to apply it to the <see cref="TargetType"/>
		/// in an <see cref="PropertyGridEditorDefinition"/>, you can add the names of those properties to this collection.
		/// </para>
		/// </remarks>
		public List<string> TargetProperties
		{
			get { return this._targetProperties; }
			set { this._targetProperties = value; }
		}

		#endregion //TargetProperties


		#endregion // Properties
	}
}
