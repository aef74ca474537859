/*
 * Holds a for-of detail's start index and chunk size as doubles on top of the base event args
 * detail. Each setter stores the value and marks the matching property dirty, and Type reports
 * WebForOfStateDetail.
 */
using System;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebForOfStateDetailDescription : WebBaseEventArgsDetailDescription
	{
		private double _startIndex;
		private double _chunkSize;
		public override string Type
		{
			get
			{
				return "WebForOfStateDetail";
			}
		}

		public WebForOfStateDetailDescription() : base()
		{
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("startIndex")]
		public double StartIndex
		{
			get
			{
				return _startIndex;
			}
			set
			{
				_startIndex = value;
				// The dirty name is the C# property name StartIndex, not the client name
				// startIndex.
				MarkDirty("StartIndex");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("chunkSize")]
		public double ChunkSize
		{
			get
			{
				return _chunkSize;
			}
			set
			{
				_chunkSize = value;
				MarkDirty("ChunkSize");
			}
		}
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ForOfStateDetail";
	}
}
