/*
 * Wraps each lane's array record in a view model keyed by its channel number and adds "for all"
 * flags that read as set when any lane has the option and, when assigned, write the same value to
 * every lane. Any change reported by a lane view model is forwarded as change notifications for
 * all of the aggregate properties, so bindings to the all-lane flags refresh whenever a single
 * lane changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Tmg.ViewModel;

namespace Tmg
{
    /// <summary>
    /// Viewmodel data container for the UI to more easily display and manage multiple arrays.
    /// Decorated Dictionary interface provided due to DataContext reference issues discovered
    /// when using a standard Dictionary, which would be preferred but will not work in our case.
    /// </summary>
    public class TmgArrayInformation : Dictionary<int, TmgArrayViewModel>, INotifyPropertyChanged
    {
        /// <summary>
        /// Keys are taken from each record's Channel rather than from the incoming dictionary's
        /// keys, so two records with the same channel make Add throw.
        /// </summary>
        public TmgArrayInformation(Dictionary<int, ITmgArrayDetails> tmgArrayInformation)
        {
            foreach (var channel in tmgArrayInformation.Values)
            {
                var viewModel = new TmgArrayViewModel {ArrayData = channel};
                // This subscription is what keeps the aggregate properties current; without it a
                // binding to VolumeForAll would keep showing a stale value after one lane is
                // edited.
                viewModel.PropertyChanged += PropagateChangeDetection;
                Add(channel.Channel, viewModel);                
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The handler ignores which lane and which property changed and raises all six aggregate
        /// names, because a change to any lane can alter any of them.
        /// </summary>
        private void PropagateChangeDetection(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(nameof(VolumeForAll));
            OnPropertyChanged(nameof(SpeedForAll));
            OnPropertyChanged(nameof(ClassForAll));
            OnPropertyChanged(nameof(WeightForAll));
            OnPropertyChanged(nameof(IvrForAll));
            OnPropertyChanged(nameof(AllHaveSameOptionsSelected));
        }

        /// <summary>
        /// Each lane is compared with the first one, and the loop stops at the first difference. An
        /// empty or single-lane set gives true. For example, lane 1 with Volume on and lane 2 with
        /// Volume off gives false.
        /// </summary>
        public bool AllHaveSameOptionsSelected
        {
            get
            {
                var shared = true;
                TmgArrayViewModel prior = null;
                foreach (var model in Values)
                {
                    if (prior == null)
                    {
                        prior = model;
                    }
                    else
                    {
                        // Joining PerVehicle with || outside the negated group still requires all
                        // five options to be equal, so this is the same as testing every field for
                        // equality.
                        if (!(model.Volume == prior.Volume &&
                              model.Class == prior.Class &&
                              model.Speed == prior.Speed &&
                              model.Weight == prior.Weight) ||
                            model.PerVehicle != prior.PerVehicle)
                        {
                            shared = false;
                            break;
                        }
                    }
                }
                return shared;
            }
        }

        #region Set all channels to what this channel is doing
        
        public bool VolumeForAll
        {
            // A mixed set reads as true. For example, three lanes with Volume on only for lane 2
            // read true, and assigning true then turns Volume on for all three lanes.
            get => Values.Any(p => p.Volume);

            set
            {
                foreach( var channel in Values )
                {
                    channel.Volume = value;
                }
            }
        }

        public bool SpeedForAll
        {
            get => Values.Any(p => p.Speed);

            set
            {
                foreach (var channel in Values)
                {
                    channel.Speed = value;
                }
            }
        }

        public bool ClassForAll
        {
            get => Values.Any(p => p.Class);

            set
            {
                foreach (var channel in Values)
                {
                    channel.Class = value;
                }
            }
        }

        public bool WeightForAll
        {
            get => Values.Any(p => p.Weight);

            set
            {
                foreach (var channel in Values)
                {
                    channel.Weight = value;
                }
            }
        }

        public bool IvrForAll
        {
            // This flag maps to each lane's PerVehicle option, not to a property named Ivr.
            get => Values.Any(p => p.PerVehicle);

            set
            {
                foreach (var channel in Values)
                {
                    channel.PerVehicle = value;
                }
            }
        }

        #endregion

    }
}
