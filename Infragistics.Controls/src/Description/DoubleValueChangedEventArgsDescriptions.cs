/*
 * Describes the old and new double values of a value-changed event and registers that description
 * under "DoubleValueChangedEventArgs". Setting either property stores the value and marks that
 * property dirty by name. The metadata class fills one static dictionary on first use, mapping
 * both properties to "Number:double". It then registers a factory and that dictionary with the
 * context.
 */
using System;
using System.Collections.Generic;
using Runtime = System.Runtime.CompilerServices;

#pragma warning disable 1591, 618
namespace Infragistics.Controls.Description
{
	[Runtime.DontHide, Runtime.DontObfuscate]
	public class DoubleValueChangedEventArgsDescription : Description
	{
		public virtual string Type => "DoubleValueChangedEventArgs";
		public DoubleValueChangedEventArgsDescription() { }

		private double _oldValue;
		/// <summary>
		/// Gets or sets the old value.
		/// </summary>
		[Runtime.ClientName("oldValue")]
		public double OldValue
		{
			get
			{
				return this._oldValue;
			}
			set
			{
				this._oldValue = value;
				this.MarkDirty("OldValue");
			}
		}

		private double _newValue;
		/// <summary>
		/// Gets or sets the new value.
		/// </summary>
		[Runtime.ClientName("newValue")]
		public double NewValue
		{
			get
			{
				return this._newValue;
			}
			set
			{
				this._newValue = value;
				this.MarkDirty("NewValue");
			}
		}
	}

	public class DoubleValueChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// If the context already has this dictionary, only MarkSeen is skipped. Register still
		/// registers the factory and the metadata on every call.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["OldValue"] = "Number:double";
			metadata["NewValue"] = "Number:double";
		}
		/// <summary>
		/// Each call creates a new description through the registered lambda, and every
		/// registration shares the one static dictionary.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DoubleValueChangedEventArgs", () =>
				{
				 return new DoubleValueChangedEventArgsDescription();
				});
			context.Register("DoubleValueChangedEventArgs", _metadata);
		}
	}
}
