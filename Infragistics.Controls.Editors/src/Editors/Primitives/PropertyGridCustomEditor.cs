using Infragistics.Controls.Editors;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using System.Windows;
using Infragistics.Controls.Editors.Primitives;

namespace Infragistics.Controls.Editors.Primitives
{
	internal class PropertyGridCustomEditor : PropertyGridTypeEditorBase
	{
		#region PropertyGridCustomEditorMemberVars

		#endregion // PropertyGridCustomEditorMemberVars

		#region Constructor
		internal PropertyGridCustomEditor(FrameworkElement editorElement) : base() 
		{
			this.EditorElement = editorElement;
		}
		#endregion //Constructor

		#region PropertyGridEditor Overrides

		#region Base Class Overrides

		#region Dispose
		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
		} 
		#endregion //Dispose

		#region InitializeEditor
		/// <summary>
		/// Called when the editor is specified so it can be initialized
		/// </summary>
		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);

			// Used for value bindings for edit and remove field purposes because the editor
			// is supplied by the user and we don't know whether binding or event hook ups are being used
			this.ValueBindingSource = propertyItem;
			this.ValueBindingProperty = PropertyGridPropertyItem.EditorValueProperty;
			this.CommitValueOnPropertyChanged = true;
		}
		#endregion //InitializeEditor

		#region IsCustomEditor
		protected internal override bool IsCustomEditor 
		{ 
			get
			{
				return true;
			}
		} 
		#endregion //IsCustomEditor
		#endregion //Base Class Overrides

		#endregion //PropertyGridEditor Overrides

		#region PropertyGridCustomEditor Specific Methods
		#endregion //PropertyGridCustomEditor Specific Methods
	}
} // Infragistics.Controls.Editors.Primitives
