/*
 * Array view model subclass whose constructor sets every export flag on and the lane to 3 as
 * sample data.
 */
using Tmg.ViewModel;

namespace Tmg.View
{
    internal class TmgArrayViewModelDesignInstance : TmgArrayViewModel
    {
        public TmgArrayViewModelDesignInstance()
        {
            Class = true;
            Lane = 3;
            PerVehicle = true;
            Speed = true;
            Volume = true;
            Weight = true;
        }
    }
}
