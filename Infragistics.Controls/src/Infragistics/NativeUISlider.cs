/*
 * Wraps a native slider whose value, minimum, maximum and step are doubles kept in the shared
 * built-in property store. ValueChanged and ValueChanging each hold one handler, and its
 * registration with a built-in event stays in step with the property.
 */
using System;
using System.Linq;

namespace Infragistics
{
    internal class NativeUISlider : NativeUIComponent
    {
        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.Slider;
            }
        }

        /// <summary>
        /// No clamping or step snapping happens here: setting Value to 150 while Max is 100 stores
        /// 150 as given.
        /// </summary>
        public double Value
        {
            get
            {
                return (double) GetBuiltInValue(NativeUIBuiltInProperties.Value);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Value, value);
            }
        }

        /// <summary>
        /// Min and Max are stored independently, with no check that Min stays at or below Max.
        /// </summary>
        public double Min
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.Min);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Min, value);
            }
        }

        public double Max
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.Max);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Max, value);
            }
        }

        /// <summary>
        /// Unboxed as double, so Step must be stored as a boxed double, as the other three are.
        /// </summary>
        public double Step
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.Step);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.Step, value);
            }
        }

        private NativeUISliderValueChangedEventHandler _valueChanged;
        /// <summary>
        /// Swapping the handler removes the old delegate from the ValueChanged event and adds the
        /// new one. Assigning the same delegate again is skipped, so it is never added twice.
        /// </summary>
        public NativeUISliderValueChangedEventHandler ValueChanged
        {
            get
            {
                return _valueChanged;
            }
            set
            {
                NativeUISliderValueChangedEventHandler oldValue = _valueChanged;
                _valueChanged = value;
                if (_valueChanged != oldValue)
                {
                    if (oldValue != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.ValueChanged, oldValue);
                    if (_valueChanged != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.ValueChanged,_valueChanged);
                }
            }
        }

        private NativeUISliderValueChangedEventHandler _valueChanging;
        /// <summary>
        /// Uses the same handler type as ValueChanged but is registered under the Changing built-in
        /// event, the event NativeUIInput uses for its Changing handler.
        /// </summary>
        public NativeUISliderValueChangedEventHandler ValueChanging
        {
            get
            {
                return _valueChanging;
            }
            set
            {
                NativeUISliderValueChangedEventHandler oldValue = _valueChanging;
                _valueChanging = value;
                if (_valueChanging != oldValue)
                {
                    if (oldValue != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Changing, oldValue);
                    if (_valueChanging != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.Changing, _valueChanging);
                }
            }
        }
    }
}
