/*
 * A user control holding a folder picker and a period drop-down. Both raise Changed, and the Apply
 * and Revert events of the child button control are re-raised as this control's own events. That
 * lets the controller subscribe only to this control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tormera.Common.Conditions;
using Tormera.Common.Gui;

namespace Tmg
{
	public partial class ExportOptionsView : UserControl, IExportOptionsView, IRevertAndApply
	{
		/// <summary>
		/// Pairs of display text and period value bound to the drop-down; their order is the order
		/// shown, and only these four periods can be picked.
		/// </summary>
		readonly KeyValuePair<string, TmgExportPeriod>[] _validTimePeriods = new[]
																			  {
																			  	new KeyValuePair<string, TmgExportPeriod>(
																			  		"Week",
																			  		TmgExportPeriod.Weekly),
																			  	new KeyValuePair<string, TmgExportPeriod>(
																			  		"Month",
																			  		TmgExportPeriod.Monthly),
																			  	new KeyValuePair<string, TmgExportPeriod>(
																			  		"Quarter",
																			  		TmgExportPeriod.Quarterly),
																			  	new KeyValuePair<string, TmgExportPeriod>(
																			  		"Year",
																			  		TmgExportPeriod.Annually),
																			  };

		//Constructors

		public ExportOptionsView()
		{
			InitializeComponent();
			exportFolderRootBrowse.OnFolderChanged += RaiseChanged;
			// DropDownList style stops free typing, so SelectedValue is always one of the four
			// periods or null.
			comboBoxTimePeriod.BindToKeyValuePair(_validTimePeriods, ComboBoxStyle.DropDownList);
			comboBoxTimePeriod.SelectedValueChanged += RaiseChanged;

			// Forward apply requested events from child controls
			revertAndApply.Apply += (s, a) => { Apply?.Invoke(s, a); };
			// The null-conditional invoke makes a click with no subscribers do nothing; the child
			// control's sender and arguments are passed on unchanged.
			revertAndApply.Revert += (s, a) => { Revert?.Invoke(s, a); };
		}

		private void RaiseChanged(object sender, EventArgs e)
		{
			Changed?.Invoke(sender, e);
		}

		public event EventHandler Changed;

		public string Folder
		{
			get { return exportFolderRootBrowse.Folder; }
			set { exportFolderRootBrowse.Folder = value; }
		}

		public TmgExportPeriod ExportPeriod
		{
			// With nothing selected, SelectedValue is null and unboxing it to the enum throws.
			get { return (TmgExportPeriod)comboBoxTimePeriod.SelectedValue; }
			set { comboBoxTimePeriod.SelectedValue = value; }
		}

		public ICondition EnableCondition
		{
			// The condition is passed straight to the child button control, so the controller's
			// change flag governs that control.
			get => revertAndApply.EnableCondition;
			set => revertAndApply.EnableCondition = value;
		}

		public event EventHandler Revert;

		public event EventHandler Apply;
	}
}
