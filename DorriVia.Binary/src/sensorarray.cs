/*
 * Computes which output channel each traffic flow of a sensor array uses, as an int array indexed
 * by flow with -1 for a flow that gets no channel. GetFlowMappingForArrays chains several arrays
 * by starting each one just past the highest channel used so far, and GetFlowCount reports how
 * many flows a given array type has.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorriVia.Binary
{
    public static class SensorArray
    {
        public static int[] GetFlowMapping(ADRSensorArrayType arrayType, FlowToChannelMapping mapping = FlowToChannelMapping.Combined, int firstChannel = 0)
        {
            // Custom mappings have no formula, so requesting one is an argument error.
            if (mapping == FlowToChannelMapping.Custom)
            {
                throw new ArgumentException("A custom flow mapping cannot be calculated automatically. It must be explicitly specified.", "mapping");
            }

            switch (arrayType)
            {
                case ADRSensorArrayType.AT_1TUBE:
                case ADRSensorArrayType.AT_1AX:
                case ADRSensorArrayType.AT_1LOOP:
                case ADRSensorArrayType.AT_1WIM:
                    // Single-sensor types have exactly one flow, placed on firstChannel.
                    return new int[] { firstChannel };

                default:
                    int[] channels = new int[GetFlowCount(arrayType)];
                    channels[0] = firstChannel; // Channel 0 always holds key flow index
                    for (int i = 1; i < channels.Length; i++)
                    {
                        switch (mapping)
                        {
                            case FlowToChannelMapping.ForwardOnly:
                                channels[i] = -1;
                                break;

                            case FlowToChannelMapping.Combined:
                                channels[i] = firstChannel;
                                break;

                            // E.g. firstChannel 2 gives {2, 3} here, while Combined gives {2, 2} and
                            // ForwardOnly {2, -1}.
                            case FlowToChannelMapping.Separated:
                                channels[i] = firstChannel + i;
                                break;
                        }
                    }
                    return channels;
            }
        }


        public static int GetFlowCount(ADRSensorArrayType arrayType)
        {
            // Array types not listed below have two flows.
            int count = 2;
            switch (arrayType)
            {
                case ADRSensorArrayType.AT_1TUBE:
                case ADRSensorArrayType.AT_1AX:
                case ADRSensorArrayType.AT_1LOOP:
                case ADRSensorArrayType.AT_1WIM:
                    count = 1;
                    break;
                case ADRSensorArrayType.AT_4LP3LN:
                    count = 3;
                    break;
                case ADRSensorArrayType.AT_4TUBE:
                case ADRSensorArrayType.AT_4AX:
                case ADRSensorArrayType.AT_4AX2LP:
                case ADRSensorArrayType.AT_4WM2LP:
                    count = 4;
                    break;
            }
            return count;
        }

        public static int[] GetFlowMappingForArrays(ADRSensorArrayType[] arrays, FlowToChannelMapping mapping = FlowToChannelMapping.Combined)
        {
            int channel = 0;
            List<int> channels = new List<int>();
            foreach(ADRSensorArrayType array in arrays)
            {
                channels.AddRange(GetFlowMapping(array, mapping, channel));
                // The next array starts one past the highest channel so far, e.g. a one-flow type
                // then a Separated two-flow type gives {0, 1, 2}; -1 entries never raise the
                // maximum, and empty input returns an empty array.
                channel = channels.Max() + 1;
            }
            return channels.ToArray();
        }
    }
}
