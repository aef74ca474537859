/*
 * Limits imported studies to one study number of their file. Study numbers count from 1 (as the
 * study list shows them and FiltersHelper.StudyNumbersCriteria offers them); the stored
 * StudyIndex counts from 0.
 */
using System.Linq;
using Tormera.Common;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal class StudyNumberFilterClause : NotifyPropertyChangedBase, IFilterBase, IStudyQuery
    {
        private int _studyNumber;

        public FilterType FilterType => FilterType.StudyNumber;

        public bool OptionsValid => StudyNumber > 0;

        public int StudyNumber
        {
            get => _studyNumber;
            set
            {
                if (SetField(ref _studyNumber, value))
                {
                    OnPropertyChanged(nameof(OptionsValid));
                }
            }
        }

        public IFilterBase GetClone()
        {
            return new StudyNumberFilterClause { StudyNumber = StudyNumber };
        }

        public override bool Equals(object obj)
        {
            return obj is StudyNumberFilterClause c && c.StudyNumber == StudyNumber;
        }

        public IQueryable<ImportedStudy> Apply(IQueryable<ImportedStudy> queryable)
        {
            int studyIndex = StudyNumber - 1;
            return queryable.Where(p => p.StudyIndex == studyIndex);
        }
    }
}
