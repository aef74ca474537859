/*
 * Supplies the option data for the filter editor: fixed lists of enum members, English display
 * labels keyed by member name, and collections of combo and check items that pair each member's
 * name with its label. In the other direction, GetValuesFromCheckItemCollection joins the Ids of
 * the selected check items with commas, and the To* methods parse a member name back into an enum
 * value. Every method is static, and the only state is the static converters, option collections
 * and logger. Every method except GetFilterTypeList catches and logs its own exceptions, returning
 * an empty or default result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Converters;
using Tormera.Common.Gui.Controls;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Localization;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Models.Filters;
using Tormera.Viper.DataExplorer.Properties;
using ComboItem = Tormera.Viper.DataExplorer.Models.Filters.ComboItem;


namespace Tormera.Viper.DataExplorer.Helpers
{
	public class FiltersHelper
	{

		/// <summary>
		/// Both converters are built once, when FiltersHelper is first used, from the project's
		/// Resources. They and the static collections below are single instances shared by every
		/// caller, so a change to one of the collections is seen everywhere it is used.
		/// </summary>
		public static readonly EnumLocalizationConverter<FilterType> LocalizedFilterName = new EnumLocalizationConverter<FilterType>(new EnumLocalizer<FilterType>(Resources.ResourceManager, masking: true));
		/// <summary>
		/// The option collections that follow drop FilterCriteria.None or ValidationState.None
		/// through their predicates, and StringFilterCriteriaNoNullOption also drops IsNullOrEmpty.
		/// StudyNumbersCriteria starts empty and nothing in this class fills it.
		/// </summary>
		public static readonly EnumLocalizationConverter<ValidationState> LocalizedValidationState = new EnumLocalizationConverter<ValidationState>(new EnumLocalizer<ValidationState>(Resources.ResourceManager, masking: true));
		


		/// <summary>
		///     Used for Option selection for the String Filter Criteria WPF ComboBox
		/// </summary>
		public static ObservableCollection<ListOption<FilterCriteria>> StringFilterCriteria { get; } = OptionSet.BuildFromEnumeration<FilterCriteria, FilterCriteria>(Resources.ResourceManager, p => p != FilterCriteria.None).ItemsSource;
		/// <summary>
		///     Used for Option selection for the String Filter Criteria WPF ComboBox
		/// </summary>
		public static ObservableCollection<ListOption<FilterCriteria>> StringFilterCriteriaNoNullOption { get; } = OptionSet.BuildFromEnumeration<FilterCriteria, FilterCriteria>(Resources.ResourceManager, p => p != FilterCriteria.None && p != FilterCriteria.IsNullOrEmpty).ItemsSource;


		/// <summary>
		///     Used for Option selection for the validation state Filter Criteria WPF ComboBox
		/// </summary>
		public static ObservableCollection<ListOption<ValidationState>> ValidationStateCriteria { get; } = OptionSet.BuildFromEnumeration<ValidationState, ValidationState>(Resources.ResourceManager, p => p != ValidationState.None).ItemsSource;

		/// <summary>
		///     Used for selection of study numbers
		/// </summary>
		public static ObservableCollection<int> StudyNumbersCriteria { get; } = new ObservableCollection<int>();


		/// <summary>
		/// Each method except GetFilterTypeList logs an entry message at Info level and any caught
		/// exception at Error level, so the collection builders also log one GetLabel entry per
		/// item.
		/// </summary>
		private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(FiltersHelper));

	
		/// <summary>
		/// Gets FilterType List
		/// </summary>
		public static List<FilterType> GetFilterTypeList()
		{
			// Unlike the other list getters, this returns every FilterType member in the order
			// Enum.GetValues gives them, sorted by underlying value. A member added to FilterType
			// therefore appears in GetFilterTypeListToComboItemCollection with no change here, but
			// its label is empty unless GetLabel has a case for it.
			return System.Enum.GetValues<FilterType>().ToList();
		}

		/// <summary>
		/// Gets FilterCriteria List
		/// </summary>
		public static List<FilterCriteria> GetFilterCriteriaList()
		{
			Logger.Info("GetFilterCriteriaList");
			// Each list getter returns a new list on every call, so a caller may add or remove
			// items without affecting later calls. Members not written out, such as
			// FilterCriteria.None, are left out.
			List<FilterCriteria> filterCriteria = new List<FilterCriteria>();
            try
            {
                // The order written here is the order in which items appear in the collections
                // built from this list.
                filterCriteria =
				[
					FilterCriteria.Contains, 
					FilterCriteria.EndsWith, 
					FilterCriteria.StartsWith,
					FilterCriteria.IsNullOrEmpty
				];
            }
            catch (Exception ex)
			{
				Logger.Error("GetFilterCriteriaList", ex);
            }
			return filterCriteria;
		}

		/// <summary>
		/// Gets SiteType List
		/// </summary>
		public static List<SiteType> GetSiteTypeList()
		{
			Logger.Info("GetSiteTypeList");
			List<SiteType> siteTypes = new List<SiteType>();
            try
            {
                siteTypes =
				[
					SiteType.Permanent, 
					SiteType.Portable
				];
            }
            catch (Exception ex)
			{
				Logger.Error("GetSiteTypeList", ex);
            }
			return siteTypes;
		}

		/// <summary>
		/// Gets FileType List
		/// </summary>
		public static List<FileType> GetFileTypeList()
		{
			Logger.Info("GetFileTypeList");
			List<FileType> fileTypes = new List<FileType>();
            try
            {
                fileTypes =
				[
					FileType.Binned, 
					FileType.PVR
				];
            }
            catch (Exception ex)
			{
				Logger.Error("GetFileTypeList", ex);
            }
			return fileTypes;
		}

		/// <summary>
		/// Gets FilterLevel List
		/// </summary>
		public static List<FilterLevel> GetFilterLevelList()
		{
			Logger.Info("GetFilterLevelList");
			List<FilterLevel> filterLevels = new List<FilterLevel>();
            try
            {
                filterLevels =
				[
					FilterLevel.Site, 
					FilterLevel.Study
				];
            }
            catch (Exception ex)
			{
				Logger.Error("GetFilterLevelList", ex);
            }
			return filterLevels;
		}

		/// <summary>
		/// Gets ValidationState List
		/// </summary>
		public static List<ValidationState> GetValidationStateList()
		{
			Logger.Info("GetValidationStateList");
			List<ValidationState> validationStateTypes = new List<ValidationState>();
			try
			{
				// None is left out here too, which matches ValidationStateCriteria.
				validationStateTypes =
				[
					ValidationState.NotValidated, 
					ValidationState.ValidatedBad, 
					ValidationState.ValidatedOK
				];
			}
			catch (Exception ex)
			{
				Logger.Error("GetValidationStateList", ex);
			}
			return validationStateTypes;
		}

		/// <summary>
		/// Gets StudyType List
		/// </summary>
		public static List<StudyDataType> GetStudyDataTypeList()
		{
			Logger.Info("GetStudyDataTypeList");
			List<StudyDataType> typesOfData = new List<StudyDataType>();
			try
			{
				typesOfData =
				[
					StudyDataType.Class, 
					StudyDataType.Speed, 
					StudyDataType.Length, 
					StudyDataType.Gap,
					StudyDataType.Headway,
					StudyDataType.Weight
				];
			}
			catch (Exception ex)
			{
				Logger.Error("GetStudyDataTypeList", ex);
			}
			return typesOfData;
		}

		#region GetLabels

		/// <summary>
		/// Get the Language label for the key provided
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public static string GetLabel(string key)
		{
			Logger.Info("GetLabel");
			// Unknown keys and a null key match no case and fall through with this empty string. A
			// caller therefore gets "" rather than an exception for any member that has no case
			// below.
			string translatedLabel = "";
            try
            {
                // Keys are enum member names as ToString() produces them, and they are matched
                // case-sensitively. The labels are fixed English text, not looked up in Resources
                // as LocalizedFilterName is. Some labels differ from the name: "IsNullOrEmpty"
                // yields "Is Not Set" and "SiteID" yields "Site ID".
                switch (key)
				{
					// Fiilter Type
					case "Name":
						translatedLabel = "Name";
						break;
					case "SiteID":
						translatedLabel = "Site ID";
						break;
					case "StationNumber":
						translatedLabel = "Station Number";
						break;
					case "Description":
						translatedLabel = "Description";
						break;
					case "City":
						translatedLabel = "City";
						break;
					case "County":
						translatedLabel = "County";
						break;
					case "State":
						translatedLabel = "State";
						break;
					case "SiteType":
						translatedLabel = "Site Type";
						break;
					case "FileType":
						translatedLabel = "File Type";
						break;
					case "StudyValidationState":
						// The keys StudyValidationState and ValidationState both map to this same
						// label.
						translatedLabel = "Validation State";
						break;
					case "StudyDataType":
						translatedLabel = "Type of Data";
						break;
					// Filter Criteria
					case "Contains":
						translatedLabel = "Contains";
						break;
					case "EndsWith":
						translatedLabel = "Ends With";
						break;
					case "IsNullOrEmpty":
						translatedLabel = "Is Not Set";
						break;
					case "None":
						translatedLabel = "None";
						break;
					case "StartsWith":
						translatedLabel = "Starts With";
						break;
					// Validation State
					case "NotValidated":
						translatedLabel = "Not Validated";
						break;
					case "ValidatedBad":
						translatedLabel = "Validated Bad";
						break;
					case "ValidatedOK":
						translatedLabel = "Validated OK";
						break;

					// Filter Item Types
					case "Int":
						translatedLabel = "Int";
						break;
					case "MultiSelect":
						translatedLabel = "Multi Select";
						break;
					case "New":
						translatedLabel = "New";
						break;
					case "Session":
						translatedLabel = "Session";
						break;
					case "SingleSelect":
						translatedLabel = "Single Select";
						break;
					case "String":
						translatedLabel = "String";
						break;
					case "ValidationState":
						translatedLabel = "Validation State";
						break;

					// FilterLevel
					case "Site":
						translatedLabel = "Site";
						break;
					case "Study":
						translatedLabel = "Study";
						break;
					// StudyType
					case "Class":
						translatedLabel = "Class";
						break;
					case "Speed":
						translatedLabel = "Speed";
						break;
					case "Length":
						translatedLabel = "Length";
						break;
					case "Gap":
						translatedLabel = "Gap";
						break;
					case "Headway":
						translatedLabel = "Headway";
						break;
					case "Weight":
						translatedLabel = "Weight";
						break;
					//SiteTYpe
					case "Permanent":
						translatedLabel = "Permanent";
						break;
					case "Portable":
						translatedLabel = "Portable";
						break;

					//File Type
					case "Binned":
						translatedLabel = "Binned";
						break;
					case "PVR":
						translatedLabel = "PVR";
						break;
				}
			}
			catch (Exception ex)
			{
				Logger.Error("GetLabel", ex);
            }
			return translatedLabel;
		}
        #endregion

        #region Convert LIst to ItemCollection for ComboBox/CheckBox

        /// <summary>
        /// Gets FilterType List to ComboItemCollection
        /// </summary>
		public static ComboItemCollection GetFilterTypeListToComboItemCollection()
		{
			Logger.Info("GetFilterTypeListToComboItemCollection");
			ComboItemCollection comboItemCollection = new ComboItemCollection();
			try
			{
				// Each builder calls the matching list getter, so the items keep that list's order
				// and contents.
				foreach (FilterType name in GetFilterTypeList())
				{
					comboItemCollection.Add(new ComboItem(name.ToString(), GetLabel(name.ToString())));
				}
			}
			catch (Exception ex)
			{
				Logger.Error("GetFilterTypeListToComboItemCollection", ex);
            }
			return comboItemCollection;
		}

        /// <summary>
        /// Gets FilterCriteria List to ComboItemCollection
        /// </summary>
		public static ComboItemCollection GetFilterCriteriaListToComboItemCollection()
		{
			Logger.Info("GetFilterCriteriaListToComboItemCollection");
			ComboItemCollection comboItemCollection = new ComboItemCollection();
			try
			{
				foreach (FilterCriteria name in GetFilterCriteriaList())
				{
					// The member name is passed first and its label second, so
					// FilterCriteria.EndsWith produces an item from "EndsWith" and "Ends With".
					comboItemCollection.Add(new ComboItem(name.ToString(), GetLabel(name.ToString())));
				}
			}
			catch (Exception ex)
			{
				Logger.Error("GetFilterCriteriaListToComboItemCollection", ex);
            }
			return comboItemCollection;
		}

        /// <summary>
        /// Gets SiteType List to CheckItemCollection
        /// </summary>
		public static CheckItemCollection GetSiteTypeListToCheckItemCollection()
		{
			Logger.Info("GetSiteTypeListToCheckItemCollection");
			CheckItemCollection checkItemCollection = new CheckItemCollection();
			try
			{
				foreach (SiteType name in GetSiteTypeList())
				{
					// Check items are built the same way as combo items: name first, then label.
					checkItemCollection.Add(new CheckItem(name.ToString(), GetLabel(name.ToString())));
				}
			}
			catch (Exception ex)
			{
				Logger.Error("GetSiteTypeListToCheckItemCollection", ex);
            }
			return checkItemCollection;
		}

        /// <summary>
        /// Gets FileType List to CheckItemCollection
        /// </summary>
		public static CheckItemCollection GetFileTypeListToCheckItemCollection()
		{
			Logger.Info("GetFileTypeListToCheckItemCollection");
			CheckItemCollection checkItemCollection = new CheckItemCollection();
			try
			{
				foreach (FileType name in GetFileTypeList())
				{
					checkItemCollection.Add(new CheckItem(name.ToString(), GetLabel(name.ToString())));
				}
			}
			catch (Exception ex)
			{
				Logger.Error("GetFileTypeListToCheckItemCollection", ex);
            }
			return checkItemCollection;
		}

        /// <summary>
        /// Gets ValidationState List to ComboItemCollection
        /// </summary>
		public static ComboItemCollection GetValidationStateListToComboItemCollection()
		{
			Logger.Info("GetValidationStateListToComboItemCollection");
			ComboItemCollection comboItemCollection = new ComboItemCollection();
			try
			{
				foreach (ValidationState name in GetValidationStateList())
				{
					comboItemCollection.Add(new ComboItem(name.ToString(), GetLabel(name.ToString())));
				}
			}
			catch (Exception ex)
			{
				Logger.Error("GetValidationStateListToComboItemCollection", ex);
            }
			return comboItemCollection;
		}

		/// <summary>
		/// Gets StudyDataType List to CheckItemCollection
		/// </summary>
		public static CheckItemCollection GetStudyDataTypeListToCheckItemCollection()
		{
			Logger.Info("GetStudyDataTypeListToCheckItemCollection");
			CheckItemCollection checkItemCollection = new CheckItemCollection();
			try
			{
				foreach (StudyDataType name in GetStudyDataTypeList())
				{
					checkItemCollection.Add(new CheckItem(name.ToString(), GetLabel(name.ToString())));
				}
			}
			catch (Exception ex)
			{
				Logger.Error("GetStudyDataTypeListToCheckItemCollection", ex);
			}
			return checkItemCollection;
		}
        #endregion

        #region Convert ItemCollection to Values

		/// <summary>
		/// Gets a comma delimited values string from a CheckItemCollection selected Checkboxes
		/// </summary>
        /// <param name="checkItemCollection"></param>
        /// <returns></returns>
		public static string GetValuesFromCheckItemCollection(CheckItemCollection checkItemCollection)
		{
			// This initial value is what the method returns after any exception, including a null
			// collection.
			string values = "";
			Logger.Info("GetValuesFromCheckItemCollection");
			try
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				foreach (CheckItem checkItem in checkItemCollection)
				{
					if (checkItem.IsSelected)
					{
						// Each selected Id is prefixed with a comma, so selected Ids 1 and 3 build
						// ",1,3", and removing the first character gives "1,3".
						sb.Append("," + checkItem.Id);
					}
				}
				// When nothing is selected the builder is empty, Substring(1) throws
				// ArgumentOutOfRangeException, and the catch leaves values as "".
				values = sb.ToString().Substring(1);
			}
			catch (Exception ex)
			{
				Logger.Error("GetValuesFromCheckItemCollection", ex);
            }
			return values;
		}

		/// <summary>
		/// Copies a CheckItemCollection (Source CheckItemCollection ==> Target CheckItemCollection)
		/// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
		public static void CopyCheckItemCollection(CheckItemCollection source, CheckItemCollection target)
		{
			Logger.Info("CopyCheckItemCollection");
			try
			{
				// The target is cleared first so it ends with exactly the source's items, in
				// source order. An exception partway through the loop leaves the target partly
				// filled.
				target.Clear();
				foreach (CheckItem checkItem in source)
				{
					target.Add(checkItem);
				}
			}
			catch (Exception ex)
			{
				Logger.Error("CopyCheckItemCollection", ex);
            }
		}

        #endregion

        #region Parse Enums from string

        public static FilterType ToFilterType(string text)
		{
			// Each To* parser starts from a fallback member. Enum.Parse matches names
			// case-sensitively and also accepts numeric strings, even ones with no named member.
			// Null, empty or unmatched text throws, the catch logs it, and the fallback is
			// returned, so ToFilterType("city") yields FilterType.Name.
			var enumValue = FilterType.Name;
			Logger.Info("ToFilterType");
			try
			{
				enumValue = (FilterType)System.Enum.Parse(typeof(FilterType), text);
			}
			catch (Exception ex)
			{
				Logger.Error("ToFilterType", ex);
			}
			return enumValue;
		}

		public static SiteType ToSiteType(string text)
		{
			// Falls back to Permanent, so lower-case "portable" yields Permanent.
			var enumValue = SiteType.Permanent;
			Logger.Info("ToSiteType");
			try
			{
				enumValue = (SiteType)System.Enum.Parse(typeof(SiteType), text);
			}
			catch (Exception ex)
			{
				Logger.Error("ToSiteType", ex);
			}
			return enumValue;
		}

		public static ValidationState ToValidationState(string text)
		{
			// Falls back to NotValidated when the text cannot be parsed.
			var enumValue = ValidationState.NotValidated;
			Logger.Info("ToValidationState");
			try
			{
				enumValue = (ValidationState)System.Enum.Parse(typeof(ValidationState), text);
			}
			catch (Exception ex)
			{
				Logger.Error("ToValidationState", ex);
			}
			return enumValue;
		}

		public static FilterCriteria ToFilterCriteria(string text)
		{
			// Falls back to StartsWith when the text cannot be parsed.
			var enumValue = FilterCriteria.StartsWith;
			Logger.Info("ToFilterCriteria");
			try
			{
				enumValue = (FilterCriteria)System.Enum.Parse(typeof(FilterCriteria), text);
			}
			catch (Exception ex)
			{
				Logger.Error("ToFilterCriteria", ex);
			}
			return enumValue;
		}

		public static FilterLevel ToFilterLevel(string text)
		{
			// Falls back to Site when the text cannot be parsed.
			var enumValue = FilterLevel.Site;
			Logger.Info("ToFilterCriteria");
			try
			{
				enumValue = (FilterLevel)System.Enum.Parse(typeof(FilterLevel), text);
			}
			catch (Exception ex)
			{
				Logger.Error("ToFilterCriteria", ex);
			}
			return enumValue;
		}

		public static StudyDataType ToStudyDataType(string text)
		{
			// Falls back to Class when the text cannot be parsed.
			var enumValue = StudyDataType.Class;
			Logger.Info("ToStudyDataType");
			try
			{
				enumValue = (StudyDataType)System.Enum.Parse(typeof(StudyDataType), text);
			}
			catch (Exception ex)
			{
				Logger.Error("ToStudyDataType", ex);
			}
			return enumValue;
		}

		public static FileType ToFileType(string text)
		{
			// Falls back to Binned when the text cannot be parsed.
			var enumValue = FileType.Binned;
			Logger.Info("ToFileType");
			try
			{
				enumValue = (FileType)System.Enum.Parse(typeof(FileType), text);
			}
			catch (Exception ex)
			{
				Logger.Error("ToFileType", ex);
			}
			return enumValue;
		}


		#endregion

	}
}
