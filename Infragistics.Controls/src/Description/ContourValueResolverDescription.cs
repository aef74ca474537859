using System;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Utilities;
using Infragistics.Controls.Editors;
using System.Windows;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Automation;
using Infragistics.Client.Infrastructure;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public abstract class ContourValueResolverDescription : Description

     {
		

		public virtual string Type 
		{ 
			get 
			{ 
				return "ContourValueResolver";
			}
		}
		
		
		public ContourValueResolverDescription() : base()
		{
		
			
		}
		
		#region Serializable Members
		
		#if !VB6
        #endif

		#endregion


    }

    public class ContourValueResolverDescriptionMetadata
    {
		#region Registration
		private static System.Collections.Generic.Dictionary<string,string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string,string>();
				
				FillMetadata(_metadata);
			
			}
			
			if (context.HasMetadata(_metadata))
			{
				return;
			}
		
			context.MarkSeen(_metadata);
		
		}
		
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			
			
			
		
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.Register("ContourValueResolver", _metadata);
		}
		#endregion
    }
}
