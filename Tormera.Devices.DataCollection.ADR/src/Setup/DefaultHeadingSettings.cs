/*
 * Builds default bin headings for binned studies, with one set of limits per heading type. For
 * looks the type up in a table of factory methods and calls the matching one, so each call returns
 * a new HeadingSettings, and a type without an entry gets the empty heading. Every limit list
 * except None's ends with BinHeadingInfo.CatchAllLimit.
 */
using System;
using System.Collections.Generic;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public static class DefaultHeadingSettings
    {
        /// <summary>
        /// Maps each heading type to its factory; BinnedStudyHeadingType values missing here fall
        /// back to CreateEmptyHeading in For.
        /// </summary>
        private static readonly Dictionary<BinnedStudyHeadingType, Func<HeadingSettings>>
            TypeSpecificCreationMethod = new Dictionary<BinnedStudyHeadingType, Func<HeadingSettings>>
            {
                { BinnedStudyHeadingType.None, CreateEmptyHeading},
                { BinnedStudyHeadingType.Channel, CreateChannelHeading},
                { BinnedStudyHeadingType.Class, CreateClassHeading},
                { BinnedStudyHeadingType.Speed, CreateSpeedHeading},
                { BinnedStudyHeadingType.Headway, CreateHeadwayHeading},
                { BinnedStudyHeadingType.Gap, CreateGapHeading},
                { BinnedStudyHeadingType.Length, CreateLengthHeading},
                { BinnedStudyHeadingType.Gross, CreateGrossHeading},
                { BinnedStudyHeadingType.Single, CreateSingleHeading},
                { BinnedStudyHeadingType.Tandem, CreateTandemHeading},
                { BinnedStudyHeadingType.Triple, CreateTripleHeading}
            };

        /// <summary>
        /// No limits at all, unlike every other heading, each of which ends with the catch-all
        /// limit.
        /// </summary>
        private static HeadingSettings CreateEmptyHeading()
            => new HeadingSettings(BinnedStudyHeadingType.None, Array.Empty<int>());

        private static HeadingSettings CreateChannelHeading()
            => new HeadingSettings(BinnedStudyHeadingType.Channel, new[] { 0, 1, 2, BinHeadingInfo.CatchAllLimit });

        /// <summary>
        /// GetLimits(15, 0, 1) gives 0 to 13 and then the catch-all, fifteen entries in all.
        /// </summary>
        private static HeadingSettings CreateClassHeading()
            => new HeadingSettings(BinnedStudyHeadingType.Class, GetLimits(15, 0, 1));

        /// <summary>
        /// Fourteen explicit ascending limits plus the catch-all.
        /// </summary>
        private static HeadingSettings CreateSpeedHeading()
            => new HeadingSettings(BinnedStudyHeadingType.Speed,
                new[] { 8941, 11176, 13411, 15646, 17881, 20116, 22351, 24587, 26822, 29057, 31292, 33527, 35762, 37997, BinHeadingInfo.CatchAllLimit });

        /// <summary>
        /// Headway and gap share the same twelve limits, 5000 to 60000 in steps of 5000, followed
        /// by the catch-all.
        /// </summary>
        private static HeadingSettings CreateHeadwayHeading()
            => new HeadingSettings(BinnedStudyHeadingType.Headway,
                new[] { 5000, 10000, 15000, 20000, 25000, 30000, 35000, 40000, 45000, 50000, 55000, 60000, BinHeadingInfo.CatchAllLimit });

        private static HeadingSettings CreateGapHeading()
            => new HeadingSettings(BinnedStudyHeadingType.Gap,
                new[] { 5000, 10000, 15000, 20000, 25000, 30000, 35000, 40000, 45000, 50000, 55000, 60000, BinHeadingInfo.CatchAllLimit });

        private static HeadingSettings CreateLengthHeading()
            => new HeadingSettings(BinnedStudyHeadingType.Length, new[] { 5200, 6500, 11500, BinHeadingInfo.CatchAllLimit });

        /// <summary>
        /// Gross, single, tandem and triple all use GetLimits(13, 16000, 4000): 16000, 20000 and so
        /// on up to 16000 + 4000 * 11 = 60000, then the catch-all.
        /// </summary>
        private static HeadingSettings CreateGrossHeading()
            => new HeadingSettings(BinnedStudyHeadingType.Gross, GetLimits(13, 16000, 4000));

        private static HeadingSettings CreateSingleHeading()
            => new HeadingSettings(BinnedStudyHeadingType.Single, GetLimits(13, 16000, 4000));

        private static HeadingSettings CreateTandemHeading()
            => new HeadingSettings(BinnedStudyHeadingType.Tandem, GetLimits(13, 16000, 4000));

        private static HeadingSettings CreateTripleHeading()
            => new HeadingSettings(BinnedStudyHeadingType.Triple, GetLimits(13, 16000, 4000));

        /// <summary>
        /// Fills the first count - 1 slots with minimum + increment * index and puts CatchAllLimit
        /// last, so GetLimits(3, 10, 5) gives 10, 15 and the catch-all. Count must be at least 1,
        /// or the last-slot write goes out of range.
        /// </summary>
        private static int[] GetLimits(int count, int minimum, int increment)
        {
            var result = new int[count];
            var interimCount = result.Length - 1;
            for (var limitIndex = 0; limitIndex < interimCount; limitIndex++)
            {
                result[limitIndex] = minimum + (increment * limitIndex);
            }

            result[interimCount] = BinHeadingInfo.CatchAllLimit;

            return result;
        }

        /// <summary>
        /// TryGetValue keeps an unknown type from throwing, and the factory runs on every call, so
        /// callers never share an instance.
        /// </summary>
        public static HeadingSettings For(BinnedStudyHeadingType headingType)
            => TypeSpecificCreationMethod.TryGetValue(headingType, out Func<HeadingSettings> method)
                ? method.Invoke()
                : CreateEmptyHeading();
    }
}
