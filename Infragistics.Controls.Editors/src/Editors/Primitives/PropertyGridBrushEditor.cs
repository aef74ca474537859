using System;
using System.Collections.Generic;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using System.Windows;
using Infragistics.Windows.Internal;
using Infragistics.Controls.Editors.Primitives;
using System.Windows.Media;

namespace Infragistics.Controls.Editors.Primitives
{
	internal class PropertyGridBrushEditor : PropertyGridTypeEditorBase
	{
		#region PropertyGridBrushEditorMemberVars

		private PropertyValueTracker _isSelectedPropertyTracker;

		#endregion // PropertyGridBrushEditorMemberVars

		#region Constructor
		internal PropertyGridBrushEditor() : base() { }
		#endregion //Constructor

		#region PropertyGridEditorState Structure

		private struct PropertyGridBrushEditorState
		{
			internal bool IsExpanded;
			internal Color InitialColor;
			internal Color LastSolidColor;
			internal int GradientStopsSliderActiveThumbIndex;
			internal List<GradientStop> GradientStopsSliderGradientStops;
			internal PropertyGridBrushEditorState(bool isExpanded, Color initialColor, Color lastSolidColor, int gradientStopsSliderActiveThumbIndex, List<GradientStop> gradientStopsSliderGradientStops)
			{
				this.IsExpanded = isExpanded;
				this.InitialColor = initialColor;
				this.LastSolidColor = lastSolidColor;
				this.GradientStopsSliderActiveThumbIndex = gradientStopsSliderActiveThumbIndex;
				this.GradientStopsSliderGradientStops = gradientStopsSliderGradientStops;
			}
		}
		#endregion //PropertyGridEditorState Structure

		#region PropertyGridEditor Overrides

		#region Base Class Overrides

		#region Dispose
		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
			if (null != _isSelectedPropertyTracker)
			{
				_isSelectedPropertyTracker.Deactivate();
				_isSelectedPropertyTracker = null;
			}
		} 
		#endregion //Dispose
		
		#region GetEditorState

		/// <summary>
		/// Gets the editor state.
		/// </summary>
		/// <returns>An object representing the editor state. This object should it be serializable.</returns>
		internal override object GetEditorState()
		{
			PropertyGridBrushEditorControl editor = EditorElement as PropertyGridBrushEditorControl;
			if (null != editor)
			{
				// If the parent item is selecte preserve the initial color since the resultant
				// color it whatever the user selects i.e. it is a no-op
				if (this.PropertyItemToEdit.IsSelected)
				{
					return new PropertyGridBrushEditorState(
						editor.IsExpanded,
						editor.InitialColor,
						editor.LastSolidColor,
						editor.GradientStopsSliderActiveThumbIndex,
						editor.GradientStopsSliderGradientStops);
				}

				return new PropertyGridBrushEditorState(
					editor.IsExpanded,
					editor.CurrentColor,
					editor.LastSolidColor,
					editor.GradientStopsSliderActiveThumbIndex,
					null );
			}

			return false;
		} 
		#endregion //GetEditorState

		#region EditorElementCreated
		/// <summary>
		/// Called when the editor is create so it can be initialized
		/// </summary>
		internal override void Initialize(PropertyGridPropertyItem propertyItem)
		{
			base.Initialize(propertyItem);
			
			PropertyGridBrushEditorControl editor = new PropertyGridBrushEditorControl();
			this.EditorElement = editor;

			editor.IsEnabled = !propertyItem.IsReadOnly;

			editor.Margin = new Thickness(5, 0, 5, 0);
			
			// Set the brush resources
			List<PropertyGridBrushResourceItem> brushResources = new List<PropertyGridBrushResourceItem>();
			BrushResourcesEventArgs args = new BrushResourcesEventArgs(propertyItem, brushResources);
			propertyItem.PropertyGrid.RaiseBrushResourcesLoading(args);
			if (args.Cancel || (args.BrushResources.Count < 1 && !args.AutomaticallyIncludeSystemBrushResources))
			{
				editor.SelectBrushResourceButtonVisibility = Visibility.Collapsed;
				editor.BrushResources = null;
				editor.AutomaticallyAddSystemBrushResources= false;
			}
			else
			{
				editor.SelectBrushResourceButtonVisibility = Visibility.Visible;
				editor.BrushResources = args.BrushResources;
				editor.AutomaticallyAddSystemBrushResources = args.AutomaticallyIncludeSystemBrushResources;
				editor.BrushResourceItemSelected += (s, e) =>
				{
					BrushResourceEventArgs newArgs = new BrushResourceEventArgs(propertyItem, e.SelectedBrushResourceItem);
					propertyItem.PropertyGrid.RaiseBrushResourceSelected(newArgs);
				};
			}

			this.NativeEditorType = typeof(Brush);

			// Used for value bindings for edit and remove field purposes because the editor and the property item
			// are different now and this info needs to be relayed
			this.ValueBindingSource = this.EditorElement;
			this.ValueBindingProperty = PropertyGridBrushEditorControl.SelectedBrushProperty;
			this.CommitValueOnPropertyChanged = true;

			// If the parent item is selected preserver the color of the editor since that is the
			// the initial color prior to have that property item be selected
			this._isSelectedPropertyTracker = new PropertyValueTracker( propertyItem, PropertyGridItem.IsSelectedProperty, OnIsSelectedChanged );

		}

		private void OnIsSelectedChanged()
		{
			if (this.PropertyItemToEdit.IsSelected)
			{
				PropertyGridBrushEditorControl editor = EditorElement as PropertyGridBrushEditorControl;
				if (editor != null && !editor.IsExpanded )
					editor.InitialColor = editor.CurrentColor;
			}
		}
		#endregion //EditorElementCreated
		#endregion //Base Class Overrides

		#region RestoreEditorState

		/// <summary>
		/// Restores a previously obtained editor state.
		/// </summary>
		/// <param name="state">The editor state object.</param>
		internal override void RestoreEditorState(object state)
		{
			if (null == state || state.GetType() != typeof(PropertyGridBrushEditorState))
				return;

			PropertyGridBrushEditorState restoredState = (PropertyGridBrushEditorState)state;
			PropertyGridBrushEditorControl editor = EditorElement as PropertyGridBrushEditorControl;
			if (null != editor)
			{
				editor.IsExpanded = restoredState.IsExpanded;
				editor.InitialInitialColor = restoredState.InitialColor;
				editor.InitialLastSolidColor = restoredState.LastSolidColor;
				editor.InitialGradientStopsSliderActiveThumbIndex = restoredState.GradientStopsSliderActiveThumbIndex;
				editor.InitialGradientStopsSliderGradientStops = restoredState.GradientStopsSliderGradientStops;
			}
		} 
		#endregion //RestoreEditorState

		#endregion //PropertyGridEditor Overrides

		#region PropertyGridBrushEditor Specific Methods
		#endregion //PropertyGridBrushEditor Specific Methods
	}
} // Infragistics.Controls.Editors.Primitives
