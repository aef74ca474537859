/*
 * Describes a tab header element by its drag service description, flagged for by-value marshalling
 * under the alias TabHeaderElement. The setter reports "DragService", the key used in its
 * metadata.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebTabHeaderElementDescription : Description
	{
		private WebDragServiceDescription _dragService;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TabHeaderElement";

		public virtual string Type
		{
			get
			{
				return "WebTabHeaderElement";
			}
		}
		[ClientName("dragService")]
		public WebDragServiceDescription DragService
		{
			get
			{
				return _dragService;
			}
			set
			{
				_dragService = value;
				MarkDirty("DragService");
			}
		}
		}
}
