/*
 * Describes an event-argument payload that carries a single Uri string, and registers it with a
 * TypeDescriptionContext. Register first makes sure the metadata dictionary exists and is marked
 * on the context. It then adds a factory for the description and the dictionary, both under the
 * same type name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class DownloadingMultiScaleImageEventArgsDescription : Description
	{
		public virtual string Type { get { return "DownloadingMultiScaleImageEventArgs"; } }
		public DownloadingMultiScaleImageEventArgsDescription() { }

		private string _uri;

		
		[ClientName("uri")]
		public string Uri
		{
			get { return _uri; }
			// MarkDirty gets the Pascal-case name, which matches the metadata key, while
			// ClientName gives the camel-case name.
			set { _uri = value; MarkDirty("Uri"); }
		}
	}
	public class DownloadingMultiScaleImageEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Built on the first EnsureMetadata call and then shared by every context this class
		/// registers with.
		/// </summary>
		private static Dictionary<string, string> _metadata;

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
			metadata["Uri"] = "String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DownloadingMultiScaleImageEventArgs", () => { return new DownloadingMultiScaleImageEventArgsDescription(); });
			context.Register("DownloadingMultiScaleImageEventArgs", _metadata);
		}
	}
}
