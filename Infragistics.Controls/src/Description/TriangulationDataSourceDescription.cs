using Infragistics.Controls.Description;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using System.Windows;
using System;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// infragistics triangulation data source object description provider.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class TriangulationDataSourceDescription : Description
	{
		private string _importCompleted;

		/// <summary>
		/// Gets the type name of the description.
		/// </summary>
		public virtual string Type { get { return "TriangulationDataSource";} }

		/// <summary>
		/// Infragistics triangulation data source object description provider.
		/// </summary>
		public TriangulationDataSourceDescription()
		{
			
		}

		
		/// <summary>
		///  INTERNAL ONLY
		/// Gets/Sets the ImportCompleted property.
		/// </summary>
		[System.Runtime.CompilerServices.NativeProperty()]
		[System.Runtime.CompilerServices.ClientName("importCompletedRef")]
		public string ImportCompletedRef
		{
			get
			{
				return this._importCompleted;
			}
			set
			{
				this._importCompleted = value;
				this.MarkDirty("ImportCompletedRef");
			}
		}
	}
}
