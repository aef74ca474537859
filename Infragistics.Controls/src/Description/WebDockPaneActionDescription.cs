/*
 * Describes a docking drag action: the action kind as a string, the docking indicator involved and
 * the target pane. It extends WebPaneDragActionDescription. Each setter stores the value and marks
 * the property dirty by name.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebDockPaneActionDescription : WebPaneDragActionDescription
	{
		private string _actionType;

		private WebDockingIndicatorDescription _dockingIndicator;

		private WebDockManagerPaneDescription _targetPane;

		/// <summary>
		/// Reports WebDockPaneAction, the same name its metadata registers under.
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebDockPaneAction";
			}
		}

		public WebDockPaneActionDescription()
		{
		}

		[ClientName("actionType")]
		public string ActionType
		{
			get
			{
				return this._actionType;
			}
			set
			{
				this._actionType = value;
				base.MarkDirty("ActionType");
			}
		}

		[ClientName("dockingIndicator")]
		public WebDockingIndicatorDescription DockingIndicator
		{
			get
			{
				return this._dockingIndicator;
			}
			set
			{
				this._dockingIndicator = value;
				base.MarkDirty("DockingIndicator");
			}
		}

		/// <summary>
		/// Typed as the abstract pane, so any derived pane description, such as a document host,
		/// can be assigned.
		/// </summary>
		[ClientName("targetPane")]
		public WebDockManagerPaneDescription TargetPane
		{
			get
			{
				return this._targetPane;
			}
			set
			{
				this._targetPane = value;
				base.MarkDirty("TargetPane");
			}
		}

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "DockPaneAction";
	}
}
