/*
 * Adds no properties; it only changes Type to GridColumnOptionsSectionBase, the key its metadata
 * class registers under. It stays abstract for the section descriptions to derive from.
 */
using Infragistics;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class GridColumnOptionsSectionBaseDescription : GridColumnOptionsBaseDescription
	{

		public override string Type
		{
			get
			{
				return "GridColumnOptionsSectionBase";
			}
		}
		public GridColumnOptionsSectionBaseDescription()
			: base()
		{
		}
	}
}
