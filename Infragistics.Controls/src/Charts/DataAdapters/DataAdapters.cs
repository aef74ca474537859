/*
 * Turns wildcard or delimited pattern strings into regular expressions, and describes suggested
 * chart series as DataSeries objects whose member path hints map each DataSeriesIntent to a
 * property path. A small notifier passes insert, remove, set and clear events from a local data
 * provider to its DataSeriesAdapter, tagged with the provider it was built for. The rule classes
 * all follow one flow: Evaluate reads property facts from context.Analyzer and rows from
 * context.GetCurrentDataSource(), builds DataSeries with path hints, and hands each one to
 * context.AddDataSeries. Titles go through a stack on the context, so every PushParentTitle is
 * matched by a PopParentTitle around the series or recursion it names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Infragistics.Controls.DataSource;
using System.Text.RegularExpressions;
using System.Windows;

namespace Infragistics.Controls.Charts.DataAdapters
{
	/// <summary>
	/// Compiles the resolved form of a pattern once in the constructor and tests strings against
	/// it. Build one only from a string for which IsPattern is true, because a plain name resolves
	/// to null and Regex rejects a null pattern.
	/// </summary>
	internal class Matcher
	{
		protected Regex _exp;

		public Matcher(string pattern)
		{
			string resolved = ResolvePattern(pattern);
			_exp = new Regex(resolved);
		}

		public bool Match(string target)
		{
			// IsMatch finds a match anywhere in the target, so slash and Regex(...) forms match
			// substrings unless they carry their own anchors, while wildcard forms are anchored to
			// the whole string.
			return _exp.IsMatch(target);
		}
		public static bool IsPattern(string pattern)
		{
			return ResolvePattern(pattern) != null;
		}
		/// <summary>
		/// Returns null for a plain name, so null means "not a pattern". Examples: "/ab+/" gives
		/// "ab+", "Regex(a.b)" gives "a.b", "RegExp(x)" gives "x", and "Price*" gives "^Price.*$".
		/// </summary>
		public static string ResolvePattern(string pattern)
		{
			if (pattern == null)
			{
				return null;
			}
			if (pattern.StartsWith("/") && pattern.EndsWith("/"))
			{
				return pattern.Substring(1, pattern.Length - 2);
			}
			if (pattern.StartsWith("Regex(") && pattern.EndsWith(")"))
			{
				return pattern.Substring(6, pattern.Length - 7);
			}
			if (pattern.StartsWith("RegExp(") && pattern.EndsWith(")"))
			{
				return pattern.Substring(7, pattern.Length - 8);
			}
			// Wildcard form: * is any run of characters, # is one or more digits, and ? is one or
			// more characters, not exactly one.
			if (pattern.Contains("*") || pattern.Contains("#") || pattern.Contains("?"))
			{
				// Literal dots are escaped before * becomes ".*", so the dots that step inserts
				// stay unescaped. Trace: "Item#.Value" becomes "Item#\.Value", then
				// "^Item\d+\.Value$".
				pattern = pattern.Replace(".", "\\.");
				pattern = pattern.Replace("*", ".*");
				pattern = pattern.Replace("#", "\\d+");
				pattern = pattern.Replace("?", ".+");

				// Brackets are escaped after the other replacements, which add none. Other regex
				// metacharacters such as ( or + pass through as written.
				pattern = pattern.Replace("[", "\\[");
				pattern = pattern.Replace("]", "\\]");
				return "^" + pattern + "$";
			}
			return null;
		}
	}

	/// <summary>
	/// Describes one suggested series: its data, title, suggested series, axis and marker types,
	/// and an ordered list of path hints. Equals compares all of these by value, except Data and
	/// HighlightedData, which are compared by reference.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class DataSeries
	{
		private List<DataSeriesMemberPathHint> _memberPathHints;

		/// <summary>
		/// Index and Priority start at -1 and the marker at Smart until a rule or caller sets them.
		/// </summary>
		public DataSeries()
		{
			_memberPathHints = new List<DataSeriesMemberPathHint>();
			SuggestedMarker = DataSeriesMarker.Smart;
			Index = -1;
			Priority = -1;
		}

		public string Name { get; set; }
		public string Title { get; set; }
		public object Data { get; set; }
		public object HighlightedData { get; set; }
		public int Priority { get; set; }
		public int Index { get; set; }
		public DataSeriesAxisType SuggestedPrimaryAxis { get; set; }
		public DataSeriesAxisType SuggestedSecondaryAxis { get; set; }
		public DataSeriesType SuggestedSeries { get; set; }
		public string DataPath { get; set; }
		public DataSeriesMarker SuggestedMarker { get; set; }

		/// <summary>
		/// Stores the given hint object itself, so later changes to that object show up in this
		/// series.
		/// </summary>
		public void AddMemberPathHint(DataSeriesMemberPathHint hint)
		{
			_memberPathHints.Add(hint);
		}


		/// <summary>
		/// Adds a clone, so overriding Intent does not change the caller's hint.
		/// </summary>
		public void AddMemberPathHint(DataSeriesMemberPathHint hint, DataSeriesIntent intent)
		{
			DataSeriesMemberPathHint newHint;
			newHint = hint.Clone();
			newHint.Intent = intent;
			_memberPathHints.Add(newHint);
		}

		public void AddMemberPathHint(string path, DataSeriesIntent intent)
		{
			DataSeriesMemberPathHint hint;
			hint = new DataSeriesMemberPathHint() { Intent = intent, Path = path };
			_memberPathHints.Add(hint);
		}

		/// <summary>
		/// List.Remove uses the Equals override of the hint, so this removes the first hint with
		/// the same Path and Intent, which need not be the same instance.
		/// </summary>
		public void RemoveMemberPathHint(DataSeriesMemberPathHint hint)
		{
			_memberPathHints.Remove(hint);
		}

		public void ClearMemberPathHints()
		{
			_memberPathHints.Clear();
		}

		public int GetMemberPathHintCount()
		{
			return _memberPathHints.Count;
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException when index is outside 0 to GetMemberPathHintCount() -
		/// 1.
		/// </summary>
		public DataSeriesMemberPathHint GetMemberPathHintAt(int index)
		{
			return _memberPathHints[index];
		}

		/// <summary>
		/// Walks the hints in insertion order, so when two hints share an intent the earlier one
		/// wins. Returns null when none match.
		/// </summary>
		public DataSeriesMemberPathHint FindMatchingHint(DataSeriesIntent intent)
		{

			for (int i = 0; i < _memberPathHints.Count; i++)
			{
				if (_memberPathHints[i].Intent == intent)
				{
					return _memberPathHints[i];
				}

			}
			return null;
		}

		/// <summary>
		/// Returns "" when no hint matches, but returns a matching hint's Path as is, which may be
		/// null.
		/// </summary>
		public string GetMemberPathFor(DataSeriesIntent intent)
		{

			DataSeriesMemberPathHint hint = FindMatchingHint(intent);
			if (hint == null)
			{
				return "";
			}
			return hint.Path;
		}
		/// <summary>
		/// Looks only at the first hint with the intent. If that hint has a null or empty path, the
		/// result is false even when a later hint with the same intent has a path.
		/// </summary>
		public bool HasMatchingHint(DataSeriesIntent intent)
		{
			DataSeriesMemberPathHint hint = FindMatchingHint(intent);
			if (hint == null)
			{
				return false;
			}
			if (string.IsNullOrEmpty(hint.Path))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the live list rather than a copy, so changes made through it change this series.
		/// </summary>
		internal IList<DataSeriesMemberPathHint> GetAllPathHints()
		{
			return _memberPathHints;
		}

		public override bool Equals(object obj)
		{
			DataSeries other = obj as DataSeries;
			if (other == null)
			{
				return false;
			}
			if (!string.Equals(this.Name, other.Name))
			{
				return false;
			}
			if (!string.Equals(this.Title, other.Title))
			{
				return false;
			}
			// On object-typed operands != compares references, so two distinct but equal-valued
			// data objects make the series unequal.
			if (this.Data != other.Data)
			{
				return false;
			}
			if (this.HighlightedData != other.HighlightedData)
			{
				return false;
			}
			if (this.Priority != other.Priority)
			{
				return false;
			}
			if (this.SuggestedPrimaryAxis != other.SuggestedPrimaryAxis)
			{
				return false;
			}
			if (this.SuggestedSecondaryAxis != other.SuggestedSecondaryAxis)
			{
				return false;
			}
			if (this.SuggestedSeries != other.SuggestedSeries)
			{
				return false;
			}
			if (this.SuggestedMarker != other.SuggestedMarker)
			{
				return false;
			}

			if (!string.Equals(this.DataPath, other.DataPath))
			{
				return false;
			}

			// Hints must match in count and in order, so the same hints added in a different order
			// compare unequal.
			IList<DataSeriesMemberPathHint> myHints = GetAllPathHints();
			IList<DataSeriesMemberPathHint> theirHints = other.GetAllPathHints();
			if (myHints.Count != theirHints.Count)
			{
				return false;
			}
			for (int i = 0; i < myHints.Count; i++)
			{
				if (!myHints[i].Equals(theirHints[i]))
				{
					return false;
				}
			}
			return true;
		}

		public override string ToString()
		{
			// Output ends with a trailing ", " after the last hint, or with "hints: " when there
			// are none.
			string str = this.SuggestedSeries.ToString() + " hints: ";
			foreach (DataSeriesMemberPathHint m in _memberPathHints)
			{
				str = str + " {" + m.ToString() + "}, ";
			}
			return str;
		}
	}

	/// <summary>
	/// Pairs one property path with the intent it serves. Equality is by Path and Intent value.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public class DataSeriesMemberPathHint
	{
		public string Path { get; set; }
		public DataSeriesIntent Intent { get; set; }

		public override bool Equals(object obj)
		{
			DataSeriesMemberPathHint other = obj as DataSeriesMemberPathHint;
			if (other == null)
			{
				return false;
			}
			if (!string.Equals(this.Path, other.Path))
			{
				return false;
			}
			if (this.Intent != other.Intent)
			{
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			return Intent.ToString() + " Path = '" + Path + "'";
		}

		/// <summary>
		/// With a format, every "NAME" in it is replaced by propName. Example: propName "Close"
		/// with format "NAME.Value" gives Path "Close.Value". A null or empty format gives Path
		/// "Close".
		/// </summary>
		public void Update(string propName, string propFormat = null)
		{
			this.Path = string.IsNullOrEmpty(propFormat) ? propName : propFormat.Replace("NAME", propName);
		}

		/// <summary>
		/// Uses only the first name. An empty list leaves Path unchanged.
		/// </summary>
		public void Update(List<string> propNames, string propFormat = null)
		{
			if (propNames.Count == 0)
				return;
			Update(propNames[0], propFormat);
		}

		public bool HasPath()
		{
			return !string.IsNullOrEmpty(Path);
		}

		/// <summary>
		/// Copies both fields into a new hint. Strings are immutable, so the copy is independent.
		/// </summary>
		public DataSeriesMemberPathHint Clone()
		{
			return new DataSeriesMemberPathHint() { Intent = this.Intent, Path = this.Path };
		}
	}
}

namespace Infragistics.Controls.Charts.DataAdapters.Implementation
{
	/// <summary>
	/// Binds one adapter to one provider and forwards each change notification with that provider,
	/// so an adapter listening to several providers can tell which one changed.
	/// </summary>
	internal class DataSeriesAdapterUpdateNotifier : IDataSourceDataProviderUpdateNotifier, ISupportsDataChangeNotifications
	{
		private DataSeriesAdapter _adapter;
		private IDataSourceLocalDataProvider _provider;
		public DataSeriesAdapterUpdateNotifier(DataSeriesAdapter adapter, IDataSourceLocalDataProvider provider)
		{
			_adapter = adapter;
			_provider = provider;
		}

		public void NotifyClearItems()
		{
			_adapter.OnProviderCleared(_provider);
		}

		public void NotifyInsertItem(int index, object newItem)
		{
			_adapter.OnProviderItemInserted(_provider, index, newItem);
		}

		public void NotifyRemoveItem(int index, object oldItem)
		{
			_adapter.OnProviderItemRemoved(_provider, index, oldItem);
		}

		public void NotifySetItem(int index, object oldItem, object newItem)
		{
			_adapter.OnProviderItemSet(_provider, index, oldItem, newItem);
		}
	}

	/// <summary>
	/// ObservableCollection raises CollectionChanged on every add, remove and replace, so listeners
	/// see changes to the rule set.
	/// </summary>
	internal class DataSeriesAdapterRuleCollection : ObservableCollection<IDataSeriesAdapterRule>
	{
		public DataSeriesAdapterRuleCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// An observable list of DataSeries that raises CollectionChanged when series are added or
	/// removed.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[JsonAPIIgnore]
	internal class DataSeriesCollection : ObservableCollection<DataSeries>
	{
		public DataSeriesCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// Outside the assembly only Handled can be set. The run context, paths and matching series are
	/// filled internally before the args are handed out.
	/// </summary>
	[Widget]
	[TSIgnore]
	internal class DataSeriesAdapterRemovingDuplicatesEventArgs
	{
		public DataSeriesAdapterRunContext RunContext { get; internal set; }

		public string DataSourcePath { get; internal set; }
		public string DuplicatePath { get; internal set; }
		public DataSeries[] MatchingSeries { get; internal set; }

		public bool Handled { get; set; }
	}

	/// <summary>
	/// Carries the run context. Only Handled is settable outside the assembly.
	/// </summary>
	[Widget]
	[TSIgnore]
	internal class DataSeriesAdapterRunEventArgs
	{
		public DataSeriesAdapterRunContext RunContext { get; internal set; }
		public bool Handled { get; set; }
	}

}


namespace Infragistics.Controls.Charts.DataAdapters.Rules
{
	/// <summary>
	///  This rule looks for financial series (Open, High, Low, Close)
	///  aliases and will make series for it.  
	///  
	///  The only special thing over SimpleCategorySeries is that
	///  it requires more named params to function between each series.
	///  The key idea is to group them together to create specific series as defined in 
	///  the rule below.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SimpleFinancialPriceSeriesRule : IDataSeriesAdapterRule
	{
		/// <summary>
		/// DistinctCheckThreshold is passed to the analyzer's distinct-property lookups when
		/// picking the date and label properties.
		/// </summary>
		public SimpleFinancialPriceSeriesRule()
		{
			this.Priority = 10;
			DistinctCheckThreshold = 50000;
		}

		public int Priority { get; set; }
		public int DistinctCheckThreshold { get; set; }
		/// <summary>
		/// List.Remove removes only the first occurrence, so a name listed twice in source keeps
		/// its extra copy.
		/// </summary>
		private void Except(List<string> source, List<string> target)
		{
			foreach (string t in target)
			{
				if (source.Contains(t))
				{
					source.Remove(t);
				}
			}
		}
		/// <summary>
		/// Prefers a property tagged with the AxisDateValue intent, then the first datetime
		/// property passing the distinct check, then any datetime property. May return null.
		/// </summary>
		internal static string GetTimeString(DataSeriesAdapterRunContext context, int distinctCheckThreshold)
		{
			string[] matches = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.AxisDateValue.ToString());
			if (matches.Length > 0)
			{
				return matches[0];
			}
			return context.Analyzer.GetFirstDistinctDateTimeProperty(distinctCheckThreshold) ?? context.Analyzer.GetFirstDateTimeProperty();
		}

		public string GetPrimaryAxisLabelsString(DataSeriesAdapterRunContext context)
		{
			return GetPrimaryAxisLabelsStringHelper(context.Analyzer, DistinctCheckThreshold);
		}
		/// <summary>
		/// Order of preference: AxisDateValue intent, AxisLabelValue intent, distinct datetime,
		/// distinct string, distinct monotonic numeric, first string. Dates come first here, while
		/// the category rule prefers strings.
		/// </summary>
		internal static string GetPrimaryAxisLabelsStringHelper(DataSeriesDataProviderAnalyzer analyzer, int distinctCheckThreshold)
		{
			string[] matches = analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.AxisDateValue.ToString());
			if (matches.Length > 0)
			{
				return matches[0];
			}
			matches = analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.AxisLabelValue.ToString());
			if (matches.Length > 0)
			{
				return matches[0];
			}
			return analyzer.GetFirstDistinctDateTimeProperty(distinctCheckThreshold) ??
				analyzer.GetFirstDistinctStringProperty(distinctCheckThreshold) ??
				analyzer.GetFirstDistinctMonotonicNumericProperty(distinctCheckThreshold) ??
				analyzer.GetFirstStringProperty();
		}
		internal static string GetCategoryString(DataSeriesAdapterRunContext context, int distinctCheckThreshold)
		{
			return GetPrimaryAxisLabelsStringHelper(context.Analyzer, distinctCheckThreshold);
		}

		/// <summary>
		/// Collects intent-tagged open, high, low, close and volume properties. If no complete set
		/// exists, it guesses them from property names and spreads the leftovers. It then emits
		/// count FinancialPrice series, the i-th using the i-th entry of each list.
		/// </summary>
		public void Evaluate(DataSeriesAdapterRunContext context)
		{
			string axisDateProp = SimpleFinancialPriceSeriesRule.GetTimeString(context, DistinctCheckThreshold);
			string axisLabelProp = SimpleFinancialPriceSeriesRule.GetCategoryString(context, DistinctCheckThreshold);
			List<string> openProps = new List<string>(context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.OpenSeriesValue.ToString()));
			List<string> highProps = new List<string>(context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.HighSeriesValue.ToString()));
			List<string> lowProps = new List<string>(context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.LowSeriesValue.ToString()));
			List<string> closeProps = new List<string>(context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.CloseSeriesValue.ToString()));
			List<string> volumeProps = new List<string>(context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.VolumeSeriesValue.ToString()));
			// Only the four price lists limit the count. Volume is optional, so 2 of each price
			// with 0 volume gives 2 series.
			int count = Math.Min(openProps.Count, Math.Min(highProps.Count, Math.Min(lowProps.Count, closeProps.Count)));
			if (count == 0)
			{
				List<string> remainingProps = new List<string>(context.Analyzer.GetAllNumericProperties());

				// We have no explicitly defined props, so guess by property name and spread the rest
				foreach (string prop in remainingProps)
				{
					// Exact, case-insensitive name match. "OpenPrice" does not match and falls
					// through to the round-robin spread.
					if (string.Equals(prop.ToLower(), "open"))
					{
						openProps.Add(prop);
					}
					else
						if (string.Equals(prop.ToLower(), "high"))
					{
						highProps.Add(prop);
					}
					else
							if (string.Equals(prop.ToLower(), "low"))
					{
						lowProps.Add(prop);
					}
					else
								if (string.Equals(prop.ToLower(), "close"))
					{
						closeProps.Add(prop);
					}
					else
									if (string.Equals(prop.ToLower(), "volume"))
					{
						volumeProps.Add(prop);
					}
				}
				// Removes already-assigned properties from the leftovers, including intent-tagged
				// ones that were numeric, so no property is assigned twice.
				Except(remainingProps, openProps);
				Except(remainingProps, highProps);
				Except(remainingProps, lowProps);
				Except(remainingProps, closeProps);
				Except(remainingProps, volumeProps);

				// Volume names are left out of the total, but leftovers are counted. Example:
				// Open, High, Low, Close plus 6 unnamed numerics gives 10, so count becomes 2.
				int totalProps =
					openProps.Count +
					highProps.Count +
					lowProps.Count +
					closeProps.Count +
					remainingProps.Count;
				if (totalProps == 0)
				{
					return;
				}
				// Up to 4 properties give one series. Otherwise it is floor(total / 5): 7 gives 1,
				// 10 gives 2, 14 gives 2.
				count = totalProps <= 4 ? 1 : (int)(Math.Floor(((double)totalProps) / 5.0f));

				// Deals leftovers round-robin into open, high, low, close and volume, after any
				// named entries. Example: ten unnamed A to J gives open [A,F], high [B,G], low
				// [C,H], close [D,I], volume [E,J].
				List<string>[] propSets = new List<string>[] { openProps, highProps, lowProps, closeProps, volumeProps };
				for (int i = 0; ; )
				{
					if (remainingProps.Count == 0)
					{
						break;
					}
					propSets[(i++) % (propSets.Length)].Add(remainingProps[0]);
					remainingProps.RemoveAt(0);
				}
			}

			string titleString = GetDataSourceTitle(context.GetCurrentDataSource());

			for (int i = 0; i < count; i++)
			{
				// With several series the title gets a 1-based suffix, such as "Stocks1" and
				// "Stocks2". The pop after AddDataSeries keeps the title stack balanced on every
				// pass.
				context.PushParentTitle(count == 1 ? titleString : titleString + (i + 1).ToString());

				// A list shorter than i+1 yields a null path. With only three numerics, close
				// stays empty and the single series gets a null close path.
				string openString = openProps.Count > i ? openProps[i] : null;
				string highString = highProps.Count > i ? highProps[i] : null;
				string lowString = lowProps.Count > i ? lowProps[i] : null;
				string closeString = closeProps.Count > i ? closeProps[i] : null;
				// string.Join treats null entries as empty, so a missing close gives a name like
				// "A_B_C_".
				DataSeries series = new DataSeries()
				{
					Name = string.Join("_", new string[] { openString, highString, lowString, closeString }),
					Title = context.Analyzer.GetTitleString(null, new string[] { openString, highString, lowString, closeString }),
					SuggestedSeries = DataSeriesType.FinancialPrice,
					SuggestedPrimaryAxis = DataSeriesAxisType.Category,
					SuggestedSecondaryAxis = DataSeriesAxisType.Linear
				};

				series.AddMemberPathHint(new DataSeriesMemberPathHint()
				{
					Intent = DataSeriesIntent.OpenSeriesValue,
					Path = openString
				});

				series.AddMemberPathHint(new DataSeriesMemberPathHint()
				{
					Intent = DataSeriesIntent.HighSeriesValue,
					Path = highString
				});

				series.AddMemberPathHint(new DataSeriesMemberPathHint()
				{
					Intent = DataSeriesIntent.LowSeriesValue,
					Path = lowString
				});

				series.AddMemberPathHint(new DataSeriesMemberPathHint()
				{
					Intent = DataSeriesIntent.CloseSeriesValue,
					Path = closeString
				});

				if (volumeProps.Count > i)
				{
					series.AddMemberPathHint(new DataSeriesMemberPathHint()
					{
						Intent = DataSeriesIntent.VolumeSeriesValue,
						Path = volumeProps[i]
					});
				}
				// The date hint is added only when a date property was found, but the label hint
				// is always added, even with a null path.
				if (axisDateProp != null)
				{
					series.AddMemberPathHint(new DataSeriesMemberPathHint()
					{
						Intent = DataSeriesIntent.AxisDateValue,
						Path = axisDateProp
					});
				}
				series.AddMemberPathHint(new DataSeriesMemberPathHint()
				{
					Intent = DataSeriesIntent.AxisLabelValue,
					Path = axisLabelProp
				});
				context.AddDataSeries(series, this);
				context.PopParentTitle();

			}
		}

		/// <summary>
		/// Reads a title from the items source object by reflection. A property whose first
		/// IDataIntentAttribute has Intent "Title" wins over one merely named "Title". Returns null
		/// when there is no source, no such property, or a null value.
		/// </summary>
		private string GetDataSourceTitle(IDataSourceLocalDataProvider provider)
		{
			var source = provider == null ? null : provider.ItemsSource;
			if (source == null)
			{
				return null;
			}

			PropertyInfo[] properties = source.GetType().GetProperties();
			PropertyInfo titleProp = null;
			PropertyInfo trueTitleProp = null;

			// The loop overwrites on each hit, so if several properties qualify, the last one in
			// GetProperties order is kept.
			foreach (PropertyInfo prop in properties)
			{
				if (prop.Name == "Title")
				{
					trueTitleProp = prop;
				}
				object[] attrs = prop.GetCustomAttributes(typeof(IDataIntentAttribute), true);
				IDataIntentAttribute attr = attrs != null && attrs.Length > 0 ? attrs[0] as IDataIntentAttribute : null;
				if (attr != null && attr.Intent == "Title")
				{
					titleProp = prop;
				}
			}
			if (titleProp == null)
			{
				titleProp = trueTitleProp;
			}

			object o = titleProp != null ? titleProp.GetValue(source, null) : null;
			if (o == null)
			{
				return null;
			}
			return o.ToString();
		}
	}

	/// <summary>
	/// This rule plots numeric properties as pairs of x's and y's.
	/// 
	/// For example:
	///   If a property is named "x" or "xValue" and another property is named "y" or "yValue"
	///   then we will plot them together.
	///   
	/// Remaining numeric properties are paired up in order.
	/// 
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SimpleScatterSeriesRule : IDataSeriesAdapterRule
	{
		/// <summary>
		/// MonotonicCheckAmount is both the row count above which the monotonic test is skipped and
		/// the limit passed to IsMonotonic.
		/// </summary>
		public SimpleScatterSeriesRule()
		{
			this.Priority = 9;
			MonotonicCheckAmount = 10000;
		}

		public int Priority { get; set; }

		public int MonotonicCheckAmount { get; set; }
		/// <summary>
		/// Pairs numeric properties into X/Y scatter series: properties named x/xValue with
		/// y/yValue first, then leftovers two at a time. Matching SeriesX and SeriesY intents
		/// replace name-based pairing entirely.
		/// </summary>
		public void Evaluate(DataSeriesAdapterRunContext context)
		{
			string[] allProps = context.Analyzer.GetAllNumericProperties();
			if (allProps.Length <= 0)
			{
				return;
			}
			int count = context.GetCurrentDataSource().ActualCount;

			List<string> remainingProps = new List<string>();
			for (int i = 0; i < allProps.Length; i++)
			{
				remainingProps.Add(allProps[i]);
			}
			// Both helpers remove what they take from remainingProps, so afterwards it holds only
			// unnamed numerics.
			List<string> xProps = GetXProps(remainingProps);
			List<string> yProps = GetYProps(remainingProps);
			string[] xIntentProps = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.SeriesX.ToString());
			string[] yIntentProps = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.SeriesY.ToString());
			// Intents are used only when both kinds exist in equal numbers. They are then paired
			// by position and the unnamed numerics are dropped. With unequal counts the intents
			// are ignored.
			if (xIntentProps.Length > 0 && yIntentProps.Length > 0 && xIntentProps.Length == yIntentProps.Length)
			{
				xProps.Clear();
				yProps.Clear();
				remainingProps.Clear();
				for (int i = 0; i < xIntentProps.Length; i++)
				{
					xProps.Add(xIntentProps[i]);
					yProps.Add(yIntentProps[i]);
				}
			}
			int current = 0;

			for (current = 0; current < Math.Min(xProps.Count, yProps.Count); current++)
			{
				string titleString = context.Analyzer.GetTitleString(null, new string[] { xProps[current], yProps[current] });
				CreateScatterSeries(context, xProps[current], yProps[current], titleString);
			}
			// After the pairing loop only one list can have extras. Those are appended after the
			// unnamed properties, so the loop over y does nothing when x had extras.
			for (; current < xProps.Count; current++)
			{
				remainingProps.Add(xProps[current]);
			}
			for (; current < yProps.Count; current++)
			{
				remainingProps.Add(yProps[current]);
			}

			// Pairs consecutive leftovers and drops an odd last one. Example: Price, Qty, Cost and
			// a lone X become [Price,Qty,Cost,X], giving (Price,Qty) and (Cost,X).
			for (int i = 0; i < remainingProps.Count; i += 2)
			{
				if (i + 1 < remainingProps.Count)
				{
					string titleString = context.Analyzer.GetTitleString(null, new string[] { remainingProps[i], remainingProps[i + 1] });
					CreateScatterSeries(context, remainingProps[i], remainingProps[i + 1], titleString);
				}
			}
		}

		private List<string> GetYProps(List<string> remainingProps)
		{
			List<string> yprops = new List<string>();
			// The i-- after RemoveAt revisits the index that now holds the next element, so
			// adjacent matches are not skipped.
			for (int i = 0; i < remainingProps.Count; i++)
			{
				if (IsYProp(remainingProps[i]))
				{
					yprops.Add(remainingProps[i]);
					remainingProps.RemoveAt(i);
					i--;
				}
			}
			return yprops;
		}

		private bool IsYProp(string v)
		{
			// ToLower uses the current culture. Only "y" and "yvalue" match, so "yAxis" stays
			// unnamed.
			if (string.Equals(v.ToLower(), "y") || string.Equals(v.ToLower(), "yvalue"))
			{
				return true;
			}
			return false;
		}

		private List<string> GetXProps(List<string> remainingProps)
		{
			List<string> xprops = new List<string>();
			for (int i = 0; i < remainingProps.Count; i++)
			{
				if (IsXProp(remainingProps[i]))
				{
					xprops.Add(remainingProps[i]);
					remainingProps.RemoveAt(i);
					i--;
				}
			}
			return xprops;
		}

		private bool IsXProp(string v)
		{
			if (string.Equals(v.ToLower(), "x") || string.Equals(v.ToLower(), "xvalue"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Falls back to "x - y" with camel-case words expanded when no title is given. ScatterLine
		/// is chosen only when the row count is at most MonotonicCheckAmount and the analyzer finds
		/// x monotonic. Example: 20000 rows gives ScatterPoint without running the check.
		/// </summary>
		private void CreateScatterSeries(DataSeriesAdapterRunContext context, string xValue, string yValue, string titleString)
		{
			DataSeries cloned = new DataSeries();
			cloned.Name = xValue + "_" + yValue;
			if (titleString != null)
			{
				cloned.Title = titleString;
			}
			else
			{
				cloned.Title = xValue + " - " + yValue;
				cloned.Title = context.Analyzer.ExpandCamelCasedWords(cloned.Title);
			}

			DataSeriesMemberPathHint xHint = new DataSeriesMemberPathHint();
			xHint.Intent = DataSeriesIntent.SeriesX;
			xHint.Path = xValue;

			DataSeriesMemberPathHint yHint = new DataSeriesMemberPathHint();
			yHint.Intent = DataSeriesIntent.SeriesY;
			yHint.Path = yValue;

			cloned.AddMemberPathHint(xHint);
			cloned.AddMemberPathHint(yHint);

			IDataSourceLocalDataProvider source = context.GetCurrentDataSource();

			if (source.ActualCount > MonotonicCheckAmount)
			{
				cloned.SuggestedSeries = DataSeriesType.ScatterPoint;
			}
			else if (context.Analyzer.IsMonotonic(source, xValue, MonotonicCheckAmount))
			{
				cloned.SuggestedSeries = DataSeriesType.ScatterLine;
			}
			else
			{
				cloned.SuggestedSeries = DataSeriesType.ScatterPoint;
			}
			cloned.SuggestedPrimaryAxis = DataSeriesAxisType.Linear;
			cloned.SuggestedSecondaryAxis = DataSeriesAxisType.Linear;

			context.AddDataSeries(cloned, this);
		}

		/// <summary>
		/// Scatter series use two linear axes, so this rule supplies no label property.
		/// </summary>
		public string GetPrimaryAxisLabelsString(DataSeriesAdapterRunContext analyzer)
		{
			return null;
		}
	}


	/// <summary>
	/// This default rule will scan for nested collections.  If it encounters one, it will 
	/// recurse into the sub collection and analyze it.  This allows for support
	/// for multiple plots for data sources that emit series.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SubCollectionsRule : IDataSeriesAdapterRule
	{
		/// <summary>
		/// CollectionTransformationThreshold caps the item count for which nested collections are
		/// examined.
		/// </summary>
		public SubCollectionsRule()
		{
			Priority = 0;
			CollectionTransformationThreshold = 50;
		}

		public int Priority { get; set; }

		public int CollectionTransformationThreshold { get; set; }

		/// <summary>
		/// Recurses only when the source has between 1 and CollectionTransformationThreshold items
		/// and its first item is a collection. Example: three inner lists are visited with paths
		/// "[0]", "[1]" and "[2]".
		/// </summary>
		public void Evaluate(DataSeriesAdapterRunContext context)
		{
			IDataSourceLocalDataProvider provider = context.GetCurrentDataSource();
			if (provider == null)
			{
				return;
			}
			if (provider.ActualCount == 0 || provider.ActualCount > CollectionTransformationThreshold)
			{
				return;
			}
			object item = provider.GetItemAtIndex(0);

			if (context.Analyzer.IsCollection(item))
			{
				for (int i = 0; i < provider.ActualCount; i++)
				{
					// Items that are not collections are skipped, but their index still advances,
					// so paths keep the original positions.
					if (context.Analyzer.IsCollection(provider.GetItemAtIndex(i)))
					{
						string subTitleString = context.Analyzer.GetTitleString(provider.GetItemAtIndex(i), null);
						// Push and pop happen only for a non-null title, so the title stack keeps
						// its depth across each recursion.
						if (subTitleString != null)
						{
							context.PushParentTitle(subTitleString);
						}
						context.RecurseRules(provider.GetItemAtIndex(i), "[" + i.ToString() + "]", false);
						if (subTitleString != null)
						{
							context.PopParentTitle();
						}
					}
				}
			}
		}

		public string GetPrimaryAxisLabelsString(DataSeriesAdapterRunContext analyzer)
		{
			return null;
		}
	}

	/// <summary>
	/// This rule completes the default rule set it is a simple 
	/// scan of all properties to find numeric cases.  Each numeric case
	/// will be used to plot a unique column or line.
	/// 
	/// Every numeric property will be plotted against the chosen label property.
	/// 
	/// If there are no strings or datetimes then it will try to use monotonic numerics.  As 
	/// a last ditch effort it will use the first string property.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class SimpleCategorySeriesRule : IDataSeriesAdapterRule
	{
		/// <summary>
		/// UseColumnThreshold is the largest row count that still gets Column. Larger sources get
		/// Line.
		/// </summary>
		public SimpleCategorySeriesRule()
		{
			Priority = 10;
			DistinctCheckThreshold = 50000;
			UseColumnThreshold = 30;
		}

		public int Priority { get; set; }
		public int UseColumnThreshold { get; set; }
		public int DistinctCheckThreshold { get; set; }
		public string GetPrimaryAxisLabelsString(DataSeriesAdapterRunContext context)
		{
			return GetPrimaryAxisLabelsStringHelper(context.Analyzer, DistinctCheckThreshold);
		}
		/// <summary>
		/// Order of preference: AxisLabelValue intent, distinct string, distinct datetime, distinct
		/// monotonic numeric, first string. May return null.
		/// </summary>
		internal static string GetPrimaryAxisLabelsStringHelper(DataSeriesDataProviderAnalyzer analyzer, int distinctCheckThreshold)
		{
			string[] matches = analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.AxisLabelValue.ToString());
			if (matches.Length > 0)
			{
				return matches[0];
			}
			return analyzer.GetFirstDistinctStringProperty(distinctCheckThreshold) ??
				analyzer.GetFirstDistinctDateTimeProperty(distinctCheckThreshold) ??
				analyzer.GetFirstDistinctMonotonicNumericProperty(distinctCheckThreshold) ??
				analyzer.GetFirstStringProperty();
		}
		internal static string GetCategoryString(DataSeriesAdapterRunContext context, int distinctCheckThreshold)
		{
			return GetPrimaryAxisLabelsStringHelper(context.Analyzer, distinctCheckThreshold);
		}
		/// <summary>
		/// Plots PrimarySeriesValue-tagged properties, or all numerics when none are tagged, as one
		/// category series each against the chosen label property.
		/// </summary>
		public void Evaluate(DataSeriesAdapterRunContext context)
		{
			string axisLabelProp = SimpleCategorySeriesRule.GetCategoryString(context, DistinctCheckThreshold);
			string[] props = null;
			string[] primaryProps = context.Analyzer.GetAllPropertiesWithIntent(DataSeriesIntent.PrimarySeriesValue.ToString());
			if (primaryProps.Length > 0)
			{
				props = primaryProps;
			}
			else
			{
				props = context.Analyzer.GetAllNumericProperties();
			}
			if (props == null || props.Length == 0)
			{
				return;
			}
			int count = context.GetCurrentDataSource().ActualCount;

			for (int i = 0; i < props.Length; i++)
			{
				// Skips the property chosen as label unless it is the only one. Example: [Year,
				// Sales] with label Year plots only Sales, while [Year] alone plots Year against
				// itself. A null label skips nothing.
				if (!props[i].Equals(axisLabelProp) || props.Length <= 1)
				{
					string titleString = context.Analyzer.GetTitleString(null, new string[] { props[i] });

					DataSeries series = new DataSeries();
					series.AddMemberPathHint(new DataSeriesMemberPathHint()
					{
						Intent = DataSeriesIntent.PrimarySeriesValue,
						Path = props[i]
					});

					series.AddMemberPathHint(new DataSeriesMemberPathHint()
					{
						Intent = DataSeriesIntent.AxisLabelValue,
						Path = axisLabelProp
					});

					// Example with the default threshold: 30 rows gives Column, 31 gives Line.
					if (count > UseColumnThreshold)
					{
						series.SuggestedSeries = DataSeriesType.Line;
					}
					else
					{
						series.SuggestedSeries = DataSeriesType.Column;
					}
					// Runs before the axis types are assigned, so HasValidType sees the series
					// with its default axis suggestions.
					FallbackTypeIfUnsupported(series, context);
					series.SuggestedPrimaryAxis = DataSeriesAxisType.Category;
					series.SuggestedSecondaryAxis = DataSeriesAxisType.Linear;
					series.Name = props[i];
					if (titleString != null)
					{
						series.Title = titleString;
					}
					else
					{
						series.Title = props[i];
						series.Title = context.Analyzer.ExpandCamelCasedWords(series.Title);
					}

					context.AddDataSeries(series, this);
				}
			}
		}

		/// <summary>
		/// Keeps the suggested type if the context accepts it. Otherwise it tries Line, Column,
		/// Area, Spline, SplineArea, StepLine, StepArea, Point and Waterfall in turn, and the first
		/// accepted one wins. If none is accepted, it ends on Line.
		/// </summary>
		private void FallbackTypeIfUnsupported(DataSeries series, DataSeriesAdapterRunContext context)
		{
			if (!context.HasValidType(series))
			{
				series.SuggestedSeries = DataSeriesType.Line;
				if (!context.HasValidType(series))
				{
					series.SuggestedSeries = DataSeriesType.Column;
					if (!context.HasValidType(series))
					{
						series.SuggestedSeries = DataSeriesType.Area;
						if (!context.HasValidType(series))
						{
							series.SuggestedSeries = DataSeriesType.Spline;
							if (!context.HasValidType(series))
							{
								series.SuggestedSeries = DataSeriesType.SplineArea;
								if (!context.HasValidType(series))
								{
									series.SuggestedSeries = DataSeriesType.StepLine;
									if (!context.HasValidType(series))
									{
										series.SuggestedSeries = DataSeriesType.StepArea;
										if (!context.HasValidType(series))
										{
											series.SuggestedSeries = DataSeriesType.Point;
											if (!context.HasValidType(series))
											{
												series.SuggestedSeries = DataSeriesType.Waterfall;
												if (!context.HasValidType(series))
												{
													series.SuggestedSeries = DataSeriesType.Line;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
