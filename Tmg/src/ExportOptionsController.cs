/*
 * Ties the export options view to the property service. The constructor loads the period and
 * folder, and wires the view's Changed, Apply and Revert events. Changed sets the shared condition
 * that enables the apply and revert buttons. Apply copies the view into this controller, whose
 * setters persist each value. Revert copies this controller's values back into the view.
 */
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Services;

namespace Tmg
{
	public class ExportOptionsController : IExportOptionsController
	{
		private readonly IExportOptionsView _view;
		private readonly ICondition _changeCondition;
		private readonly IPropertyService _properties;
		private TmgExportPeriod _exportPeriod;
		private string _folder;

		public ExportOptionsController(IExportOptionsView view, ICondition changeCondition, IPropertyService properties)
		{
			_view = view;
			_changeCondition = changeCondition;
			_properties = properties;
			_view.EnableCondition = _changeCondition;
			_view.Changed += UpdateChangeFlag;
			_view.Apply += (_, _) => Apply();
			_view.Revert += (_, _) => Revert();
			// With no property service the fields keep their defaults, and UpdateProperty later
			// persists nothing.
			if (_properties != null)
			{
				// This goes through the ExportPeriod setter, so the loaded value is written
				// straight back to properties; the folder is set through the field and is not
				// written back.
				ExportPeriod = _properties.GetValue<TmgExportPeriod>("Tmg2013.ExportPeriod");
				_folder = _properties.GetValue<string>("Tmg2013.OutputTo");
			}
		}

		private void UpdateChangeFlag(object sender, System.EventArgs e)
		{
			var comparer = new PropertyComparer<IExportOptionsController, IExportOptionsView>(this, _view);
			// The condition is true when the comparer finds the controller and view values differ.
			_changeCondition.Value = !comparer.IsMatch();
		}

		public string Folder
		{
			get
			{
				return _folder;
			}
			set
			{
				_folder = value;
				UpdateProperty("Tmg2013.OutputTo", _folder);
			}
		}

		public TmgExportPeriod ExportPeriod
		{
			get
			{
				return _exportPeriod;
			}
			set
			{
				_exportPeriod = value;
				UpdateProperty("Tmg2013.ExportPeriod", _exportPeriod);
			}
		}

		private void UpdateProperty(string name, object value)
		{
			if (_properties != null)
			{
				_properties.SetValue(name, value);
			}
		}

		/// <summary>
		/// Null if the view is not a Windows Forms Control.
		/// </summary>
		public Control View => _view as Control;

		public void Apply()
		{
			var cloner = new PropertyCopier<IExportOptionsView, IExportOptionsController>(_view, this);
			cloner.Copy();
			// After copying, the two sides match, so the change flag is cleared.
			_changeCondition.Value = false;
		}

		public void Revert()
		{
			var cloner = new PropertyCopier<IExportOptionsController, IExportOptionsView>(this, _view);
			cloner.Copy();
			_changeCondition.Value = false;
		}
	}
}
