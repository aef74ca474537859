/*
 * Describes the abstract colour scale base, whose only property is a reference to a
 * propertyUpdated event, and registers its table under "ColorScale". Register adds only the
 * metadata and no constructor, in line with the abstract class. EnsureMetadata also registers
 * PropertyUpdatedEventArgs metadata after marking this table seen.
 */
using Infragistics.Controls.Grids.Primitives;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System;
using System.ComponentModel;
using Infragistics;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
	// marshalByValue classes
	[DontHide]
	[DontObfuscate]
	public abstract class ColorScaleDescription : Description
	{
		#region EventRef
		[NativeProperty]
		[ClientName("propertyUpdatedRef")]
		public string PropertyUpdatedRef
		{
			// The backing field is named _propertyUpdated without the Ref suffix, while MarkDirty
			// uses "PropertyUpdatedRef", the same string as the table key.
			get { return _propertyUpdated; } set { _propertyUpdated = value; MarkDirty("PropertyUpdatedRef"); }
		}
		string _propertyUpdated = default(string);
		#endregion
		public virtual string Type
		{
			get { return "ColorScale"; }
		} 
	}

	public class ColorScaleDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// lazy-load the metadata
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// if this type has already been seen return otherwise mark it as seen
			if (context.HasMetadata(_metadata)) {
				return;
			}
			context.MarkSeen(_metadata);
			// ensure that all the types this type references have been registered
			PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The EventRef value ends with the lower-case event name after a double colon,
			// matching the client name without its Ref suffix.
			metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("ColorScale", _metadata);
		}
	}
}
