/*
 * Event data holding a stream, which handlers may read or replace.
 */
using System;
using System.IO;

namespace Infragistics.Controls.Maps
{
	public class ImageStreamValidEventArgs : EventArgs
	{
		public Stream Stream { get; set; }

		public ImageStreamValidEventArgs(Stream stream)
		{
			this.Stream = stream;
		}
	}
}
