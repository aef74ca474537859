/*
 * Describes a tabs container with alignment and activation strings and a change event reference.
 * Each setter stores its value and reports the property name to MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebTabsDescription : Description
	{
		private string _alignment;
		private string _activation;
		private string _change;

		public virtual string Type
		{
			get
			{
				return "WebTabs";
			}
		}
		[ClientName("alignment")]
		public string Alignment
		{
			get
			{
				return _alignment;
			}
			set
			{
				_alignment = value;
				MarkDirty("Alignment");
			}
		}
		[ClientName("activation")]
		public string Activation
		{
			get
			{
				return _activation;
			}
			set
			{
				_activation = value;
				MarkDirty("Activation");
			}
		}
		/// <summary>
		/// Backed by the _change field but tracked as ChangeRef, which is the key the metadata maps
		/// to the change event reference.
		/// </summary>
		[NativeProperty]
		[ClientName("changeRef")]
		public string ChangeRef
		{
			get
			{
				return _change;
			}
			set
			{
				_change = value;
				MarkDirty("ChangeRef");
			}
		}
		}
}
