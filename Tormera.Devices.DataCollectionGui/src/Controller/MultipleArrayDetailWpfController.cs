/*
 * Builds the editors for every array channel of a device. For each channel it resolves all
 * registered IArrayDetailWpfController instances from the container, supplying the device and that
 * channel's details. Each editor is numbered and loaded, and its HasChanges condition is added to
 * one combined condition. Revert and Commit fan out to every editor in the order they were
 * created.
 */
using System.Collections.Generic;
using System.Linq;
using StructureMap;
using Tormera.Common.Conditions;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Controller
{
    public class MultipleArrayDetailWpfController
    {
        private readonly ArrayTable _arrayDetails;
        private readonly ICombinedCondition _changeCondition;
        private readonly IContainer _container;
        private readonly List<IArrayDetailWpfController> _arrayDetailControllers = new();
        public MultipleArrayDetailWpfController(IContainer container, ICombinedCondition changeCondition, ArrayTable arrayDetails, IDevice device)
        {
            _container = container;
            _arrayDetails = arrayDetails;
            _changeCondition = changeCondition;

            UpdateArrayDetail(device);
        }

        public void UpdateArrayDetail(IDevice device)
        {
            // Both the list and the combined condition are emptied, so controllers from a previous
            // build no longer count toward HasChanges.
            _arrayDetailControllers.Clear();
            _changeCondition.RemoveAll();

            // Channels are 1-based and Count is inclusive; with Count 2 this visits
            // _arrayDetails[1] and _arrayDetails[2].
            for (var index = 1; index <= _arrayDetails.Count; index++)
            {
                var value = _arrayDetails[index];

                foreach (var detailControllerInterface in _container.With(device).With(value).GetAllInstances<IArrayDetailWpfController>())
                {
                    // The channel number is set before Revert because Revert copies it into the
                    // controller's data.
                    detailControllerInterface.ChannelNumber = index;
                    detailControllerInterface.Revert();
                    _arrayDetailControllers.Add(detailControllerInterface);
                    _changeCondition.Add(detailControllerInterface.HasChanges);
                }
            }
        }

        /// <summary>
        /// Returns a copy, so callers cannot add or remove controllers from the internal list.
        /// </summary>
        public List<IArrayDetailWpfController> Controllers => _arrayDetailControllers.ToList();

        public void Revert()
        {
            foreach (var controller in _arrayDetailControllers)
            {
                controller.Revert();
            }
        }

        public void Commit()
        {
            foreach (var controller in _arrayDetailControllers)
            {
                controller.Commit();
            }
        }

        public ICondition HasChanges => _changeCondition;
    }
}
