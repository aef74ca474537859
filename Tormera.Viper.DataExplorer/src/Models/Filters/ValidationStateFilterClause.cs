/*
 * Filters sites and imported studies by validation state. The site overload keeps a site when its
 * device detail counts at least one study in the chosen state. The study overload compares each
 * study's own state, mapping ValidatedOK to ValidatedGood. Both only add a Where to the query, and
 * any other state, such as None, leaves the query unchanged.
 */
using System;
using System.Linq;
using System.Windows;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Helpers;


using Type = System.Type;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
	public class ValidationStateFilterClause : NotifyPropertyChangedBase, IFilterBase, ISiteQuery, IStudyQuery
	{
		/// <summary>
		/// This always reports StudyValidationState, and the setter discards any assigned value.
		/// </summary>
		public FilterType FilterType
		{
			get { return FilterType.StudyValidationState; }
			set { }
		}

		public bool OptionsValid
		{
			get
			{
				return true;
			}
		}

		public IFilterBase GetClone()
		{
			ValidationStateFilterClause clone = new ValidationStateFilterClause
			{
				ValidationState = ValidationState,
			};

			return clone;
		}

		private ValidationState _validationState;
		public ValidationState ValidationState
		{
			get { return _validationState; }
			set
			{
				// OptionsValid is announced again only when SetField returns true, although its
				// value is always true.
				if (SetField(ref _validationState, value))
				{
					OnPropertyChanged("OptionsValid");
				}
			}
		}

		public override bool Equals(object obj)
		{
			// The result is false for null or for any object that is not a
			// ValidationStateFilterClause, and true only when the states match.
			ValidationStateFilterClause other = obj as ValidationStateFilterClause;
			return other != null && other.ValidationState == ValidationState;
		}

		public IQueryable<ISite> Apply(IQueryable<ISite> queryable)
		{
			switch (ValidationState)
			{
				case ValidationState.NotValidated:
					return queryable.Where(p => p.DeviceDetail.PendingStudyCount > 0);

				case ValidationState.ValidatedOK:
					return queryable.Where(p => p.DeviceDetail.ValidatedStudyCount > 0);

				case ValidationState.ValidatedBad:
					return queryable.Where(p => p.DeviceDetail.InvalidStudyCount > 0);
			}

			return queryable;
		}

		public IQueryable<Tormera.Devices.DataCollection.DataModel.ImportedStudy> Apply(IQueryable<Tormera.Devices.DataCollection.DataModel.ImportedStudy> queryable)
		{
			switch (ValidationState)
			{
				case ValidationState.NotValidated:
					return queryable.Where(p => p.ValidationState == Tormera.Devices.DataCollection.DataModel.StudyValidationState.NotValidated);

				case ValidationState.ValidatedOK:
					return queryable.Where(p => p.ValidationState == Tormera.Devices.DataCollection.DataModel.StudyValidationState.ValidatedGood);

				case ValidationState.ValidatedBad:
					return queryable.Where(p => p.ValidationState == Tormera.Devices.DataCollection.DataModel.StudyValidationState.ValidatedBad);
			}

			return queryable;
		}
	}
}
