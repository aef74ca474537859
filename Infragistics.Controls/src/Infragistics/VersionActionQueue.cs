/*
 * Holds actions until a version counter passes the version each was queued with. Queue runs an
 * action at once if the counter is already past its version and otherwise stores it; Increment
 * advances the counter and runs every stored action that is now due.
 */
using System;
using System.Collections.Generic;

namespace Infragistics
{
    internal class VersionQueueHelper
    {
        private int _version;
        private List<VersionQueueAction> _actions = new List<VersionQueueAction>();

        public void Increment()
        {
            // The counter wraps to 0 after reaching Int32.MaxValue - 1 instead of overflowing.
            if (_version >= Int32.MaxValue - 1)
            {
                _version = 0;
            } else
            {
                _version++;
            }
            
            // Due actions are collected, removed and only then run, so an action that queues again
            // or increments does not disturb the scan of _actions.
            List<VersionQueueAction> executedActions = new List<VersionQueueAction>();
            for (int i = 0; i < _actions.Count; i++)
            {
                if (ShouldExecute(_actions[i].Version))
                {
                    executedActions.Add(_actions[i]);
                } 
            }

            for (int i = 0; i < executedActions.Count; i++)
            {
                _actions.Remove(executedActions[i]);
            }

            for (int i = 0; i < executedActions.Count; i++)
            {
                executedActions[i].Action();
            }
        }

        public int GetVersion()
        {
            return _version;
        }
        
        public void Queue(Action action, int version)
        {
            if (ShouldExecute(version))
            {
                action();
            } else
            {
                _actions.Add(new VersionQueueAction(action, version));
            }
        }

        /// <summary>
        /// Due only when the counter is strictly greater: an action queued at version 5 while the
        /// counter is 5 runs on the next Increment.
        /// </summary>
        private bool ShouldExecute(int version)
        {
            if (_version > version)
            {
                return true;
            }
            else if (_version >= Int32.MaxValue - 1 && version < Int32.MaxValue - 1)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Pairs an action with the version it waits for.
    /// </summary>
    internal class VersionQueueAction
    {
        private int _version;
        private Action _action;

        public VersionQueueAction(Action action, int version)
        {
            _action = action;
            _version = version;
        }

        public int Version
        {
            get
            {
                return _version;
            }
        }

        public Action Action
        {
            get
            {
                return _action;
            }
        }

    }
}
