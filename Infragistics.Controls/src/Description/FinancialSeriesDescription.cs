/*
 * Base description for financial series, and the registration of its schema. The abstract
 * FinancialSeriesDescription holds the brush, the axis references, and the open, high, low, close
 * and volume member paths with their highlighted variants. It also holds category-style and
 * transition flags, and three event references. Each setter stores its value and then passes its
 * property name to MarkDirty. FinancialSeriesDescriptionMetadata builds the shared dictionary on
 * top of the general series entries. The first time a context sees that dictionary, it also
 * registers the two event-argument descriptions that the event references point to. Register files
 * the dictionary under "FinancialSeries" without a constructor.
 */
using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
[DontHideAttribute]
[DontObfuscateAttribute]
public abstract class FinancialSeriesDescription : SeriesDescription
{	
		
		/// <summary>
		/// All strings start null and both bools start false until their setters run.
		/// </summary>
		private string _negativeBrush;


				private string _xAxisRef;


				private string _yAxisRef;


				private string _openMemberPath;


				private string _highMemberPath;


				private string _lowMemberPath;


				private string _closeMemberPath;


				private string _volumeMemberPath;


				private string _highlightedOpenMemberPath;


				private string _highlightedHighMemberPath;


				private string _highlightedLowMemberPath;


				private string _highlightedCloseMemberPath;


				private string _highlightedVolumeMemberPath;


				private bool _isCustomCategoryStyleAllowed;


				private string _transitionInMode;


				private bool _isTransitionInEnabled;


				private string _assigningCategoryStyle;


				private string _typical;


				private string _typicalBasedOn;


		/// <summary>
		/// Subclasses override this value, as FinancialPriceSeriesDescription does with
		/// "FinancialPriceSeries".
		/// </summary>
		public override string Type
		{
			get
			{
				return "FinancialSeries";
			}
		}
	
		
		public FinancialSeriesDescription()
		{
		}

		[ClientName("negativeBrush")]
		public string NegativeBrush
		{
			get
			{
			    return this._negativeBrush;
			}
			set
			{
				this._negativeBrush = value;
				this.MarkDirty("NegativeBrush");
			}
		}

		/// <summary>
		/// The value is a reference string. Its metadata adds a companion "XAxisRef@nameBinding"
		/// entry set to "true", and YAxisRef gets the same pair.
		/// </summary>
		[ClientName("xAxisRef")]
		public string XAxisRef
		{
			get
			{
			    return this._xAxisRef;
			}
			set
			{
				this._xAxisRef = value;
				this.MarkDirty("XAxisRef");
			}
		}

		[ClientName("yAxisRef")]
		public string YAxisRef
		{
			get
			{
			    return this._yAxisRef;
			}
			set
			{
				this._yAxisRef = value;
				this.MarkDirty("YAxisRef");
			}
		}

		[ClientName("openMemberPath")]
		public string OpenMemberPath
		{
			get
			{
			    return this._openMemberPath;
			}
			set
			{
				this._openMemberPath = value;
				this.MarkDirty("OpenMemberPath");
			}
		}

		[ClientName("highMemberPath")]
		public string HighMemberPath
		{
			get
			{
			    return this._highMemberPath;
			}
			set
			{
				this._highMemberPath = value;
				this.MarkDirty("HighMemberPath");
			}
		}

		[ClientName("lowMemberPath")]
		public string LowMemberPath
		{
			get
			{
			    return this._lowMemberPath;
			}
			set
			{
				this._lowMemberPath = value;
				this.MarkDirty("LowMemberPath");
			}
		}

		[ClientName("closeMemberPath")]
		public string CloseMemberPath
		{
			get
			{
			    return this._closeMemberPath;
			}
			set
			{
				this._closeMemberPath = value;
				this.MarkDirty("CloseMemberPath");
			}
		}

		[ClientName("volumeMemberPath")]
		public string VolumeMemberPath
		{
			get
			{
			    return this._volumeMemberPath;
			}
			set
			{
				this._volumeMemberPath = value;
				this.MarkDirty("VolumeMemberPath");
			}
		}

		[ClientName("highlightedOpenMemberPath")]
		public string HighlightedOpenMemberPath
		{
			get
			{
			    return this._highlightedOpenMemberPath;
			}
			set
			{
				this._highlightedOpenMemberPath = value;
				this.MarkDirty("HighlightedOpenMemberPath");
			}
		}

		[ClientName("highlightedHighMemberPath")]
		public string HighlightedHighMemberPath
		{
			get
			{
			    return this._highlightedHighMemberPath;
			}
			set
			{
				this._highlightedHighMemberPath = value;
				this.MarkDirty("HighlightedHighMemberPath");
			}
		}

		[ClientName("highlightedLowMemberPath")]
		public string HighlightedLowMemberPath
		{
			get
			{
			    return this._highlightedLowMemberPath;
			}
			set
			{
				this._highlightedLowMemberPath = value;
				this.MarkDirty("HighlightedLowMemberPath");
			}
		}

		[ClientName("highlightedCloseMemberPath")]
		public string HighlightedCloseMemberPath
		{
			get
			{
			    return this._highlightedCloseMemberPath;
			}
			set
			{
				this._highlightedCloseMemberPath = value;
				this.MarkDirty("HighlightedCloseMemberPath");
			}
		}

		[ClientName("highlightedVolumeMemberPath")]
		public string HighlightedVolumeMemberPath
		{
			get
			{
			    return this._highlightedVolumeMemberPath;
			}
			set
			{
				this._highlightedVolumeMemberPath = value;
				this.MarkDirty("HighlightedVolumeMemberPath");
			}
		}

		[ClientName("isCustomCategoryStyleAllowed")]
		public bool IsCustomCategoryStyleAllowed
		{
			get
			{
			    return this._isCustomCategoryStyleAllowed;
			}
			set
			{
				this._isCustomCategoryStyleAllowed = value;
				this.MarkDirty("IsCustomCategoryStyleAllowed");
			}
		}

		[ClientName("transitionInMode")]
		public string TransitionInMode
		{
			get
			{
			    return this._transitionInMode;
			}
			set
			{
				this._transitionInMode = value;
				this.MarkDirty("TransitionInMode");
			}
		}

		[ClientName("isTransitionInEnabled")]
		public bool IsTransitionInEnabled
		{
			get
			{
			    return this._isTransitionInEnabled;
			}
			set
			{
				this._isTransitionInEnabled = value;
				this.MarkDirty("IsTransitionInEnabled");
			}
		}	
		
		/// <summary>
		/// The three Ref properties below carry NativeProperty and client names ending in "Ref".
		/// Their backing fields drop the suffix, for example _assigningCategoryStyle, but MarkDirty
		/// receives the full property name.
		/// </summary>
		[NativeProperty]
		[ClientName("assigningCategoryStyleRef")]
		public string AssigningCategoryStyleRef
		{
			get
			{
				return this._assigningCategoryStyle;
			}
			set
			{
				this._assigningCategoryStyle = value;
				this.MarkDirty("AssigningCategoryStyleRef");
			}
		}	
		
		[NativeProperty]
		[ClientName("typicalRef")]
		public string TypicalRef
		{
			get
			{
				return this._typical;
			}
			set
			{
				this._typical = value;
				this.MarkDirty("TypicalRef");
			}
		}	
		
		[NativeProperty]
		[ClientName("typicalBasedOnRef")]
		public string TypicalBasedOnRef
		{
			get
			{
				return this._typicalBasedOn;
			}
			set
			{
				this._typicalBasedOn = value;
				this.MarkDirty("TypicalBasedOnRef");
			}
		}
}

public class FinancialSeriesDescriptionMetadata
{
	private static Dictionary<string, string> _metadata = null;
	
	private static void EnsureMetadata(TypeDescriptionContext context)
	{
		// Filled once per process and shared by every context.
		if (FinancialSeriesDescriptionMetadata._metadata == null)
		{
			FinancialSeriesDescriptionMetadata._metadata = new Dictionary<string, string>();
			FinancialSeriesDescriptionMetadata.FillMetadata(FinancialSeriesDescriptionMetadata._metadata);
		}
		// When the context already has this dictionary, the method returns here. That also skips
		// the two nested Register calls below, so they run once per context.
		if(context.HasMetadata(FinancialSeriesDescriptionMetadata._metadata))
		{
			return;
		}
		context.MarkSeen(FinancialSeriesDescriptionMetadata._metadata);
	
		
		// The description for the assigningCategoryStyle event's arguments is registered in the
		// same context, right after the financial-series dictionary is marked seen.
		AssigningCategoryStyleEventArgsDescriptionMetadata.Register(context);
		
		FinancialEventArgsDescriptionMetadata.Register(context);
	}

	internal static void FillMetadata(Dictionary<string, string> metadata)
	{	
		
		// The general series entries go first, and keys set below overwrite any with the same
		// name.
		SeriesDescriptionMetadata.FillMetadata(metadata);
		
		metadata["NegativeBrush"] = "Brush";
		metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
		metadata["XAxisRef@nameBinding"] = "true";
		metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
		metadata["YAxisRef@nameBinding"] = "true";
		metadata["OpenMemberPath"] = "String";
		metadata["HighMemberPath"] = "String";
		metadata["LowMemberPath"] = "String";
		metadata["CloseMemberPath"] = "String";
		metadata["VolumeMemberPath"] = "String";
		metadata["HighlightedOpenMemberPath"] = "String";
		metadata["HighlightedHighMemberPath"] = "String";
		metadata["HighlightedLowMemberPath"] = "String";
		metadata["HighlightedCloseMemberPath"] = "String";
		metadata["HighlightedVolumeMemberPath"] = "String";
		metadata["IsCustomCategoryStyleAllowed"] = "Boolean";
		metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
		// A semicolon-separated list of the twenty-one names accepted for TransitionInMode, from
		// Auto through FromParent.
		metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum;FromParent";
		metadata["IsTransitionInEnabled"] = "Boolean";
		// An "EventRef::" value names the client-side event. Here it matches the ClientName
		// without its "Ref" suffix.
		metadata["AssigningCategoryStyleRef"] = "EventRef::assigningCategoryStyle";
		metadata["TypicalRef"] = "EventRef::typical";
		metadata["TypicalBasedOnRef"] = "EventRef::typicalBasedOn";
	}
	
	public static void Register(TypeDescriptionContext context)
	{
		FinancialSeriesDescriptionMetadata.EnsureMetadata(context);
		// Relies on EnsureMetadata having set _metadata before it is passed to the context.
		context.Register("FinancialSeries", FinancialSeriesDescriptionMetadata._metadata);
	}
}
}
