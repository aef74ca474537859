/*
 * Describes a section footer that adds nothing to DefinitionBaseDescription and only reports the
 * type key SectionFooter.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
[DontHide]
	
[DontObfuscate]
	public class SectionFooterDescription : DefinitionBaseDescription
	{
	
	public override string Type
	{
		get
		{
			return "SectionFooter";
		}
	}
	
	public SectionFooterDescription()
	{
	}

	
	}
}
