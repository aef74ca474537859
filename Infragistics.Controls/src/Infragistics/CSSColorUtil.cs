/*
 * Converts between CSS-style color and gradient text and WPF colors and brushes. Text comes in
 * through StringToBrush. Gradient strings go to BrushFromGradientString, and anything else goes
 * through StringToColor and StringToRGBA. The gradient parser splits the argument list into pieces
 * and turns a leading direction or angle into start and end points via AngleFromString and
 * CalculatePointsFromAngle. It then fills in missing stop offsets with FixUnsetOffsets.
 * BrushToString goes the other way, writing rgba() colors, percent offsets and, for linear
 * brushes, an angle recovered from the points by CalculateAngleFromPoints. All members are static,
 * and the only shared state is the named-color table, which is only read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;

namespace Infragistics
{
    internal class CSSColorUtil
    {
        /// <summary>
        /// Maps lowercase color names to six hex digits with no leading '#', so a hit is handled by
        /// the six-character hex branch of StringToRGBA. Keys must stay lowercase and free of
        /// spaces, because lookups use the lowered, space-stripped input.
        /// </summary>
        private static Dictionary<string, string> _wellKnownColors = new Dictionary<string, string>
        {
            {"aliceblue", "f0f8ff"},
            {"antiquewhite", "faebd7"},
            {"aqua", "00ffff"},
            {"aquamarine", "7fffd4"},
            {"azure", "f0ffff"},
            {"beige", "f5f5dc"},
            {"bisque", "ffe4c4"},
            {"black", "000000"},
            {"blanchedalmond", "ffebcd"},
            {"blue", "0000ff"},
            {"blueviolet", "8a2be2"},
            {"brown", "a52a2a"},
            {"burlywood", "deb887"},
            {"cadetblue", "5f9ea0"},
            {"chartreuse", "7fff00"},
            {"chocolate", "d2691e"},
            {"coral", "ff7f50"},
            {"cornflowerblue", "6495ed"},
            {"cornsilk", "fff8dc"},
            {"crimson", "dc143c"},
            {"cyan", "00ffff"},
            {"darkblue", "00008b"},
            {"darkcyan", "008b8b"},
            {"darkgoldenrod", "b8860b"},
            {"darkgray", "a9a9a9"},
            {"darkgreen", "006400"},
            {"darkkhaki", "bdb76b"},
            {"darkmagenta", "8b008b"},
            {"darkolivegreen", "556b2f"},
            {"darkorange", "ff8c00"},
            {"darkorchid", "9932cc"},
            {"darkred", "8b0000"},
            {"darksalmon", "e9967a"},
            {"darkseagreen", "8fbc8f"},
            {"darkslateblue", "483d8b"},
            {"darkslategray", "2f4f4f"},
            {"darkturquoise", "00ced1"},
            {"darkviolet", "9400d3"},
            {"deeppink", "ff1493"},
            {"deepskyblue", "00bfff"},
            {"dimgray", "696969"},
            {"dodgerblue", "1e90ff"},
            {"feldspar", "d19275"},
            {"firebrick", "b22222"},
            {"floralwhite", "fffaf0"},
            {"forestgreen", "228b22"},
            {"fuchsia", "ff00ff"},
            {"gainsboro", "dcdcdc"},
            {"ghostwhite", "f8f8ff"},
            {"gold", "ffd700"},
            {"goldenrod", "daa520"},
            {"gray", "808080"},
            {"green", "008000"},
            {"greenyellow", "adff2f"},
            {"honeydew", "f0fff0"},
            {"hotpink", "ff69b4"},
            {"indianred", "cd5c5c"},
            {"indigo", "4b0082"},
            {"ivory", "fffff0"},
            {"khaki", "f0e68c"},
            {"lavender", "e6e6fa"},
            {"lavenderblush", "fff0f5"},
            {"lawngreen", "7cfc00"},
            {"lemonchiffon", "fffacd"},
            {"lightblue", "add8e6"},
            {"lightcoral", "f08080"},
            {"lightcyan", "e0ffff"},
            {"lightgoldenrodyellow", "fafad2"},
            {"lightgrey", "d3d3d3"},
            {"lightgreen", "90ee90"},
            {"lightpink", "ffb6c1"},
            {"lightsalmon", "ffa07a"},
            {"lightseagreen", "20b2aa"},
            {"lightskyblue", "87cefa"},
            {"lightslateblue", "8470ff"},
            {"lightslategray", "778899"},
            {"lightsteelblue", "b0c4de"},
            {"lightyellow", "ffffe0"},
            {"lime", "00ff00"},
            {"limegreen", "32cd32"},
            {"linen", "faf0e6"},
            {"magenta", "ff00ff"},
            {"maroon", "800000"},
            {"mediumaquamarine", "66cdaa"},
            {"mediumblue", "0000cd"},
            {"mediumorchid", "ba55d3"},
            {"mediumpurple", "9370d8"},
            {"mediumseagreen", "3cb371"},
            {"mediumslateblue", "7b68ee"},
            {"mediumspringgreen", "00fa9a"},
            {"mediumturquoise", "48d1cc"},
            {"mediumvioletred", "c71585"},
            {"midnightblue", "191970"},
            {"mintcream", "f5fffa"},
            {"mistyrose", "ffe4e1"},
            {"moccasin", "ffe4b5"},
            {"navajowhite", "ffdead"},
            {"navy", "000080"},
            {"oldlace", "fdf5e6"},
            {"olive", "808000"},
            {"olivedrab", "6b8e23"},
            {"orange", "ffa500"},
            {"orangered", "ff4500"},
            {"orchid", "da70d6"},
            {"palegoldenrod", "eee8aa"},
            {"palegreen", "98fb98"},
            {"paleturquoise", "afeeee"},
            {"palevioletred", "d87093"},
            {"papayawhip", "ffefd5"},
            {"peachpuff", "ffdab9"},
            {"peru", "cd853f"},
            {"pink", "ffc0cb"},
            {"plum", "dda0dd"},
            {"powderblue", "b0e0e6"},
            {"purple", "800080"},
            {"red", "ff0000"},
            {"rosybrown", "bc8f8f"},
            {"royalblue", "4169e1"},
            {"saddlebrown", "8b4513"},
            {"salmon", "fa8072"},
            {"sandybrown", "f4a460"},
            {"seagreen", "2e8b57"},
            {"seashell", "fff5ee"},
            {"sienna", "a0522d"},
            {"silver", "c0c0c0"},
            {"skyblue", "87ceeb"},
            {"slateblue", "6a5acd"},
            {"slategray", "708090"},
            {"snow", "fffafa"},
            {"springgreen", "00ff7f"},
            {"steelblue", "4682b4"},
            {"tan", "d2b48c"},
            {"teal", "008080"},
            {"thistle", "d8bfd8"},
            {"tomato", "ff6347"},
            {"turquoise", "40e0d0"},
            {"violet", "ee82ee"},
            {"violetred", "d02090"},
            {"wheat", "f5deb3"},
            {"white", "ffffff"},
            {"whitesmoke", "f5f5f5"},
            {"yellow", "ffff00"},
            {"yellowgreen", "9acd32"
        }
        };


        /// <summary>
        /// TryParse sets the result to 0 on failure, so text that is not an invariant-culture
        /// integer gives 0 instead of throwing; 'abc' gives 0, which makes a bad rgb() component 0.
        /// </summary>
        private static int ParseInvariantInt(string str)
        {
            int result = 0;
            Int32.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out result);
            return result;
        }

        /// <summary>
        /// Same failure rule as ParseInvariantInt: text that is not an invariant-culture number
        /// gives 0, so a bad rgba() alpha part makes the color fully transparent.
        /// </summary>
        private static double ParseInvariantDouble(string str)
        {
            double result = 0;
            Double.TryParse(str, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result);
            return result;
        }

        /// <summary>
        /// Splits packed 32-bit color bits into bytes ordered alpha, red, green, blue, taking the
        /// most significant byte first; the bits 0x80FF4000 give 0x80, 0xFF, 0x40, 0x00. This order
        /// differs from StringToRGBA, which puts alpha last.
        /// </summary>
        internal static byte[] IntToArgb(int value)
        {
            byte a = (byte)((value & 0xFF000000) >> 24);
            byte r = (byte)((value & 0xFF0000) >> 16);
            byte g = (byte)((value & 0xFF00) >> 8);
            byte b = (byte)((value & 0xFF) >> 0);

            return new byte[] { a, r, g, b };
        }

        internal static Color StringToColor(string str)
        {
            // parse in the rgba values
            byte[] bytes = StringToRGBA(str);

            // StringToRGBA returns red, green, blue, alpha, but Color.FromArgb takes alpha first,
            // hence the reordered indexes; 'rgba(10, 20, 30, 0.5)' becomes alpha 127 with red 10,
            // green 20, blue 30.
            return Color.FromArgb(bytes[3], bytes[0], bytes[1], bytes[2]);
        }

        /// <summary>
        /// Parses named colors, 'transparent', rgb(), rgba() and hex text into four bytes ordered
        /// red, green, blue, alpha. Input it cannot recognise keeps the defaults, so the result is
        /// opaque black rather than an error.
        /// </summary>
        internal static byte[] StringToRGBA(string str)
        {
            // Alpha starts at 255, so every form without an alpha part comes out opaque.
            byte r = 0, g = 0, b = 0, a = 255;

            // lower the value
            string lowerStr = str.Replace(" ", "").ToLower();

            // handle transparent
            if (lowerStr == "transparent")
            {
                // All four bytes are zero, including alpha; this word is checked before the name
                // table.
                return new byte[] {0, 0, 0, 0};
            }

            // first check for well known colors
            if (_wellKnownColors.ContainsKey(lowerStr))
            {
                // A named color is replaced by its hex digits, which never start with 'rgb', so it
                // lands in the hex branch as a six-character string.
                str = _wellKnownColors[lowerStr];
            }
            else
            {
                // Later checks use the lowered, space-free text, so 'RGB( 1, 2, 3 )' parses the
                // same as 'rgb(1,2,3)'.
                str = lowerStr;
            }

            // check for rgba == "rgba(55, 125, 255, 0.5)"
            if (str.StartsWith("rgba"))
            {
                // Tested ahead of the rgb branch because every rgba string also starts with 'rgb'.
                // Stripping the prefix and parentheses leaves text like '55,125,255,0.5', which
                // must split into exactly four parts; any other count keeps the defaults.
                str = str.Replace("rgba", "");
                str = str.Replace(" ", "");
                str = str.Replace("(", "");
                str = str.Replace(")", "");
                string[] rgba = str.Split(',');
                if (rgba.Length == 4)
                {
                    r = (byte)ParseInvariantInt(rgba[0]);
                    g = (byte)ParseInvariantInt(rgba[1]);
                    b = (byte)ParseInvariantInt(rgba[2]);
                    // Alpha is a 0 to 1 fraction scaled to a byte and truncated: 0.5 gives 127.5,
                    // stored as 127.
                    a = (byte)(ParseInvariantDouble(rgba[3]) * 255);
                }
            }
            // check for rgb == "rgb(55, 125, 255)"
            else if (str.StartsWith("rgb"))
            {
                str = str.Replace("rgb", "");
                str = str.Replace(" ", "");
                str = str.Replace("(", "");
                str = str.Replace(")", "");
                string[] rgba = str.Split(',');
                // Exactly three parts are required, so 'rgb(1,2)' keeps opaque black; alpha stays
                // 255 in this branch.
                if (rgba.Length == 3)
                {
                    r = (byte)ParseInvariantInt(rgba[0]);
                    g = (byte)ParseInvariantInt(rgba[1]);
                    b = (byte)ParseInvariantInt(rgba[2]);
                }
            }
            else
            {
                // remove the "#" and spaces
                str = str.Replace("#", "");
                str = str.Replace(" ", "");

                // Eight digits are read with alpha first: '80FF0000' gives alpha 128, red 255,
                // green 0, blue 0.
                if (str.Length == 8) // Input argb        #FF190718
                {
                    a = (byte)HexToInt(str.Substring(0, 2));
                    r = (byte)HexToInt(str.Substring(2, 2));
                    g = (byte)HexToInt(str.Substring(4, 2));
                    b = (byte)HexToInt(str.Substring(6, 2));
                }

                // The lengths exclude each other, so this plain if never runs after the
                // eight-digit case. Six digits leave alpha at 255; '003399' gives red 0, green 51,
                // blue 153.
                if (str.Length == 6) // Input 6-tuple     #003399
                {
                    r = (byte)HexToInt(str.Substring(0, 2));
                    g = (byte)HexToInt(str.Substring(2, 2));
                    b = (byte)HexToInt(str.Substring(4, 2));
                }
                else if (str.Length == 3) // Input 3-tuple     #03f
                {
                    // Each digit is doubled before parsing, so '03f' becomes 00, 33, ff: red 0,
                    // green 51, blue 255. Lengths other than 3, 6 and 8 keep opaque black.
                    r = (byte)HexToInt(str.Substring(0, 1) + str.Substring(0, 1));
                    g = (byte)HexToInt(str.Substring(1, 1) + str.Substring(1, 1));
                    b = (byte)HexToInt(str.Substring(2, 1) + str.Substring(2, 1));
                }
            }

            return new byte[] {r, g, b, a};
        }

        /// <summary>
        /// Parses bare hex digits with no prefix; text that is not valid hex, including an empty
        /// string, gives 0 instead of throwing.
        /// </summary>
        private static int HexToInt(string val)
        {
            int result;
            if (Int32.TryParse(val, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            return 0;
        }

        public static Brush StringToBrush(string str)
        {
            // Gradient detection is a plain substring test, so any text containing either gradient
            // keyword goes to the gradient parser; everything else becomes a solid brush from
            // StringToColor.
            if (IsGradient(str)) return BrushFromGradientString(str);
            return new SolidColorBrush(StringToColor(str));
        }

        public static bool IsGradient(string value)
        {
            // Matching is case-sensitive and ignores position, so 'LINEAR-GRADIENT(...)' is
            // treated as a solid color.
            return (value.Contains("linear-gradient")) || (value.Contains("radial-gradient"));
        }

        public static Brush BrushFromGradientString(string value)
        {
            // Splits the text into pieces that each end at a comma or closing parenthesis. The
            // hsl() and rgb()/rgba() alternatives come first so the commas inside those functions
            // do not split a color. The last alternative cannot cross a parenthesis, which skips
            // the 'linear-gradient(' prefix. 'linear-gradient(to right, red 20%, blue)' gives 'to
            // right,', ' red 20%,' and ' blue)'.
            Regex colorGrabber = new Regex(@"hsl\([\s\S]+?\)[\s\S]*?[,\)]|rgba?\([\s\S]+?\)[\s\S]*?[,\)]|[^\(\)]*?[,\)]", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            // Finds a percentage at the very end of a stop; where it starts separates the color
            // text from the offset.
            Regex textOffsetCheck = new Regex(@"\s*\d*\.?\d*%\s*$");
            Regex textLeadingTrim = new Regex(@"^\s\s*");
            Regex textTrailingTrim = new Regex(@"\s\s*$");
            // Removes at most one trailing comma or parenthesis left by the splitting regex.
            Regex trailingCharacterTrim = new Regex(@"[,\)]?$");

            MatchCollection matches = colorGrabber.Matches(value);
            if (matches == null || matches.Count < 0) return null;

            // returning parsed gradient start
            bool isRadial = value.Contains("radial-gradient");
            // Both brush kinds share the stop handling below; only the linear branch sets
            // geometry.
            GradientBrush result = isRadial ? (GradientBrush)new RadialGradientBrush() : new LinearGradientBrush();

            // first assume there are colors to apply
            int firstColoredColor = 1;
            // firstColoredColor walks the matches while color indexes the stops array; they differ
            // by one when the first piece is a direction or shape.
            int color = 0;
            
            // get the number of matches 
            var length = matches.Count;

            // Only the first piece is examined for a direction, angle or radial shape.
            var firstGroup = matches[0].Groups[0].Value;
            GradientStop[] stops;
            if (!isRadial && (Regex.IsMatch(firstGroup, @"^\s*to\s", RegexOptions.IgnoreCase) || firstGroup.Contains("deg")))
            {
                // A 'to ...' keyword or a 'deg' value becomes start and end points in the unit
                // box; 'to right' gives 90 degrees, so the points are (0, 0.5) and (1, 0.5).
                var points = CalculatePointsFromAngle(AngleFromString(firstGroup));
                ((LinearGradientBrush)result).StartPoint = new Point(points[0].X, points[0].Y);
                ((LinearGradientBrush)result).EndPoint = new Point(points[1].X, points[1].Y);

                // The direction piece is not a stop, so the array has one slot fewer than there
                // are pieces.
                stops = new GradientStop[length - 1];
            }
            else if (isRadial && Regex.IsMatch(firstGroup, @"circle|ellipse|closest-|farthest-|^\s*at\s", RegexOptions.IgnoreCase))
            {
                // the shape and position part is no color stop
                stops = new GradientStop[length - 1];
            }
            else
            {
                // they are all colored points
                firstColoredColor = 0;
                stops = new GradientStop[length];
            }

            // whether we processed a null point
            bool needsFix = false;

            // Each remaining piece becomes one GradientStop, kept in the order written.
            while (firstColoredColor < length)
            {
                var stop = new GradientStop();
                string tempText = matches[firstColoredColor].Groups[0].Value;

                // strip out whitespace at the beginning and end
                tempText = textLeadingTrim.Replace(tempText, "");
                tempText = textTrailingTrim.Replace(tempText, "");

                // strip out trailing characters
                tempText = trailingCharacterTrim.Replace(tempText, "");
                // ' red 20%,' is trimmed to 'red 20%', and the offset match starts at index 3; the
                // color text is 'red', and the Substring below skips that leading space, leaving
                // '20%'.
                var match = textOffsetCheck.Match(tempText);
                int searchIndex;
                if (!match.Success)
                {
                    searchIndex = -1;
                }
                else
                {
                    searchIndex = match.Index;
                }

                if (searchIndex != -1)
                {
                    stop.Color = StringToColor(tempText.Substring(0, searchIndex));
                    // The percentage is divided by 100 to get a 0 to 1 offset; 20% gives 0.2.
                    // Unlike the color helpers, Double.Parse throws when the text is not a number.
                    stop.Offset = (Double.Parse(tempText.Substring(searchIndex + 1).Replace("%", ""), System.Globalization.CultureInfo.InvariantCulture)) / 100;
                }
                else
                {
                    // Without a percentage the whole text is the color, and -1 marks the offset
                    // for the pass after the loop.
                    stop.Color = StringToColor(tempText);

                    // we'll fix this later...
                    stop.Offset = -1;
                    needsFix = true;
                }

                stops[color] = stop;
                color++;
                firstColoredColor++;
            }

            // we need to fix where the offset is unset
            if (needsFix)
            {
                // This pass runs only when some stop lacked an offset; otherwise the offsets are
                // used exactly as parsed, with no ordering clamp. A missing first offset becomes 0
                // and a missing last one becomes 1, so every run of unset stops lies between two
                // set stops before FixUnsetOffsets interpolates.
                if (stops[0].Offset == -1)
                {
                    stops[0].Offset = 0;
                }

                if (stops[stops.Length - 1].Offset == -1)
                {
                    stops[stops.Length - 1].Offset = 1;
                }

                FixUnsetOffsets(stops);
            }

            // The collection is built from the array, so stop order follows the text.
            result.GradientStops = new GradientStopCollection(stops);

            return result;
        }

        /// <summary>
        /// Walks the stops once and changes them in place. Each set offset is raised to at least
        /// the largest offset seen so far, so offsets never decrease. Each run of -1 offsets
        /// between two set stops is spread evenly between them. For example, 0, -1, -1, 0.9 becomes
        /// 0, 0.3, 0.6, 0.9, and 0.5 followed by 0.2 becomes 0.5, 0.5.
        /// </summary>
        private static void FixUnsetOffsets(GradientStop[] stops)
        {
            var lastSetIndex = -1;
            double lastOffset = -1;
            double lastOffsetIncrement = 0;
            int i, j, n;
            bool foundUnset = false;
            for (i = lastSetIndex + 1; i < stops.Length; i++)
            {
                GradientStop stop = stops[i];

                if (stop.Offset != -1)
                {
                    lastOffset = Math.Max(lastOffset, stop.Offset);
                    stop.Offset = lastOffset;
                    if (foundUnset)
                    {
                        n = 1;
                        // Divides the gap from the previous set offset by the index distance; n
                        // counts from 1, so the unset stops land strictly between the two: (0.9 -
                        // 0) / 3 gives steps of 0.3.
                        var interval = (lastOffset - lastOffsetIncrement) / (i - lastSetIndex);
                        for (j = lastSetIndex + 1; j < i; j++)
                        {
                            stops[j].Offset = lastOffsetIncrement + interval * n;
                            n++;
                        }

                        foundUnset = false;
                    }

                    lastSetIndex = i;
                    // Remembers the offset of the latest set stop as the base for the next run.
                    lastOffsetIncrement = lastOffset;
                }
                else
                {
                    foundUnset = true;
                }
            }
        }

        /// <summary>
        /// Turns the first gradient piece into an angle in degrees, where 0 points up and values
        /// grow clockwise. A 'deg' value is parsed directly after removing the unit and the
        /// trailing comma. Keywords map to the eight compass directions, and text matching none of
        /// them gives 180, the same as 'to bottom'.
        /// </summary>
        private static double AngleFromString(string value)
        {
            Regex topMatch = new Regex(@"to\s*top\s*", RegexOptions.IgnoreCase);
            Regex rightTopMatch = new Regex(@"to\s*right\s*top\s*", RegexOptions.IgnoreCase);
            Regex rightMatch = new Regex(@"to\s*right\s*", RegexOptions.IgnoreCase);
            Regex rightBottomMatch = new Regex(@"to\s*right\s*bottom\s*", RegexOptions.IgnoreCase);
            Regex bottomMatch = new Regex(@"to\s*bottom\s*", RegexOptions.IgnoreCase);
            Regex leftBottomMatch = new Regex(@"to\s*left\s*bottom\s*", RegexOptions.IgnoreCase);
            Regex leftMatch = new Regex(@"to\s*left\s*", RegexOptions.IgnoreCase);
            Regex leftTopMatch = new Regex(@"to\s*left\s*top\s*", RegexOptions.IgnoreCase);

            if (value.Contains("deg"))
            {
                return Double.Parse(value.Replace("deg", "").TrimEnd(','), System.Globalization.CultureInfo.InvariantCulture);
            }

            // these are the 8 points 
            if (topMatch.IsMatch(value))
            {
                return 0.0;
            }
            // The two-word directions are tested before 'to right' and 'to left', because those
            // shorter patterns also match them; otherwise 'to right bottom' would give 90.
            if (rightTopMatch.IsMatch(value))
            {
                return 45.0;
            }
            if (rightBottomMatch.IsMatch(value))
            {
                return 135.0;
            }
            if (rightMatch.IsMatch(value))
            {
                return 90.0;
            }
            if (bottomMatch.IsMatch(value))
            {
                return 180.0;
            }
            if (leftBottomMatch.IsMatch(value))
            {
                return 225.0;
            }
            if (leftTopMatch.IsMatch(value))
            {
                return 315.0;
            }
            return leftMatch.IsMatch(value) ? 270.0 : 180.0;
        }

        private static double Radians(double degrees)
        {
            return (Math.PI * degrees) / 180.0;
        }

        /// <summary>
        /// Maps an angle to start and end points in the unit box, whose y axis points down. The
        /// angle is first folded by SimplifyAngle and then handled by 45-degree sector. In each
        /// sector, the tangent of the angle's distance from the nearest axis slides the points away
        /// from the edge midpoints. Examples: 0 gives (0.5, 1) to (0.5, 0), 45 gives (0, 1) to (1,
        /// 0), and 180 gives (0.5, 0) to (0.5, 1).
        /// </summary>
        private static Point[] CalculatePointsFromAngle(double inputAngle)
        {
            // Set return value ready to go
            Point[] result = new Point[2];

            // instantiate (or potentially reset) points
            Point a = new global::System.Windows.Point();
            Point b = new global::System.Windows.Point();

            // Test to see what angle we are going to operate on
            double angle = SimplifyAngle(inputAngle);
            if (angle >= 0 && angle <= 45) // top
            {
                double swayPos = Math.Tan(Radians(angle));

                a.X = 0.5 - (0.5 * swayPos);
                a.Y = 1;

                b.X = (0.5) + (0.5 * swayPos);
                b.Y = 0;
            }
            else if (angle > 180 && angle <= 225)
            {
                double swayNeg = Math.Tan(Radians(angle - 180));

                a.X = (0.5) + (0.5 * swayNeg);
                a.Y = 0;

                b.X = 0.5 - (0.5 * swayNeg);
                b.Y = 1;
            }
            else if (angle > 135 && angle <= 180)
            {
                double swayPos = Math.Tan(Radians(180 - angle));

                a.X = 0.5 - (0.5 * swayPos);
                a.Y = 0;


                b.X = (0.5) + (0.5 * swayPos);
                b.Y = 1;
            }
            else if (angle > 315 && angle < 360)
            {
                double swayNeg = Math.Tan(Radians(360 - angle));

                a.X = 0.5 + (0.5 * swayNeg);
                a.Y = 1;

                b.X = (0.5) - (0.5 * swayNeg);
                b.Y = 0;
            }
            else if (angle > 45 && angle <= 90)
            {
                // Between 45 and 135 degrees the points sit on the left and right edges instead,
                // so the sway moves y; at 90 both points are at y 0.5.
                double swayNeg = Math.Tan(Radians(90 - angle));

                b.Y = 0.5 - (0.5 * swayNeg);
                b.X = 1;

                a.Y = (0.5) + (0.5 * swayNeg);
                a.X = 0;
            }
            else if (angle > 90 && angle <= 135)
            {
                double swayPos = Math.Tan(Radians(angle - 90));

                b.Y = (0.5) + (0.5 * swayPos);
                b.X = 1;

                a.Y = 0.5 - (0.5 * swayPos);
                a.X = 0;

            }
            else if (angle > 225 && angle <= 270)
            {
                double swayPos = Math.Tan(Radians(270 - angle));

                a.Y = 0.5 - (0.5 * swayPos);
                a.X = 1;

                b.Y = (0.5) + (0.5 * swayPos);
                b.X = 0;
            }
            else if (angle > 270 && angle <= 315)
            {
                double swayNeg = Math.Tan(Radians(angle - 270));

                a.Y = 0.5 + (0.5 * swayNeg);
                a.X = 1;

                b.Y = (0.5) - (0.5 * swayNeg);
                b.X = 0;
            }

            result[0] = a;
            result[1] = b;
            return result;
        }

        /// <summary>
        /// Works back from two points to an angle. The horizontal change and the upward change go
        /// to Math.Atan2, using p1.Y - p2.Y because y grows downward. The result then passes
        /// through MathUtil.Degrees and SimplifyAngle. A NaN start or end point is replaced by
        /// bottom-center or top-center, the points CalculatePointsFromAngle gives for 0. For (0,
        /// 0.5) to (1, 0.5), Atan2(1, 0) is pi / 2.
        /// </summary>
        private static double CalculateAngleFromPoints(Point[] points)
        {
            Point p1 = points[0];
            Point p2 = points[1];

            if (double.IsNaN(p1.X) || double.IsNaN(p1.Y))
            {
                p1 = new Point(0.5, 1);
            }
            if (double.IsNaN(p2.X) || double.IsNaN(p2.Y))
            {
                p2 = new Point(0.5,0);
            }

            return SimplifyAngle(MathUtil.Degrees(Math.Atan2(p2.X - p1.X, p1.Y - p2.Y)));
        }

        /// <summary>
        /// Picks the text form by runtime type; any other brush is cast to SolidColorBrush, and
        /// that cast throws InvalidCastException for brush types other than the three handled here.
        /// </summary>
        public static string BrushToString(Brush value)
        {
            if (value is LinearGradientBrush)
            {
                return LinearGradientBrushToString((LinearGradientBrush)value);
            }
            if (value is RadialGradientBrush)
            {
                return RadialGradientBrushToString((RadialGradientBrush)value);
            }
            return SolidColorBrushToString((SolidColorBrush)value);
        }

        /// <summary>
        /// Folds an angle into 0 to 360 by steps of 360: -90 becomes 270, and 360 stays 360. NaN
        /// and infinities are returned unchanged, since subtracting 360 from infinity leaves
        /// infinity and the loop would never end.
        /// </summary>
        private static double SimplifyAngle([SwiftMutableParameter] double angle)
        {
            if (Double.IsNaN(angle) || Double.IsInfinity(angle))
            {
                return angle;
            }

            while (angle > 360.0)
            {
                angle -= 360.0;
            }

            while (angle < 0)
            {
                angle += 360.0;
            }

            return angle;
        }

        /// <summary>
        /// Writes 'linear-gradient(&lt;angle&gt;deg, &lt;color&gt; &lt;offset&gt;%, ...)', a form
        /// BrushFromGradientString accepts, with the angle recovered from StartPoint and EndPoint.
        /// Offsets are multiplied by 100 and formatted with the invariant culture, so 0.25 becomes
        /// '25%'; a NaN offset is left out.
        /// </summary>
        private static string LinearGradientBrushToString(LinearGradientBrush value)
        {
            double angle = CalculateAngleFromPoints(new Point[] { value.StartPoint, value.EndPoint });

            StringBuilder result = new StringBuilder();

            result.Append("linear-gradient(");
            result.Append(angle.ToString(System.Globalization.CultureInfo.InvariantCulture));
            result.Append("deg");

            if (value.GradientStops != null && value.GradientStops.Count > 0)
            {
                foreach (GradientStop stop in value.GradientStops)
                {
                    result.Append(", ");
                    result.Append(ColorToString(stop.Color));
                    if (!Double.IsNaN(stop.Offset))
                    {
                        result.Append(" ");
                        result.Append((stop.Offset * 100).ToString(System.Globalization.CultureInfo.InvariantCulture) + "%");
                    }
                }
            }

            result.Append(")");

            return result.ToString();
        }

        /// <summary>
        /// Always writes 'circle at center' as the shape, without the brush's center, origin or
        /// radii; BrushFromGradientString skips that piece when reading. Stops are written as in
        /// the linear form.
        /// </summary>
        private static string RadialGradientBrushToString(RadialGradientBrush value)
        {
            StringBuilder result = new StringBuilder();

            result.Append("radial-gradient(");
            result.Append("circle at center");

            if (value.GradientStops != null && value.GradientStops.Count > 0)
            {
                foreach (GradientStop stop in value.GradientStops)
                {
                    result.Append(", ");
                    result.Append(ColorToString(stop.Color));
                    if (!Double.IsNaN(stop.Offset))
                    {
                        result.Append(" ");
                        result.Append((stop.Offset * 100).ToString(System.Globalization.CultureInfo.InvariantCulture) + "%");
                    }
                }
            }

            result.Append(")");

            return result.ToString();
        }

        private static string SolidColorBrushToString(SolidColorBrush value)
        {
            return ColorToString(value.Color);
        }

        /// <summary>
        /// Red, green and blue are written as byte values, and alpha as a fraction of 255 in
        /// invariant format: A = 51 gives 0.2, and A = 255 gives 1.
        /// </summary>
        public static string ColorToString(Color color)
        {
            return "rgba(" +
                color.R +
                ", " +
                color.G +
                ", " +
                color.B +
                ", " +
                (color.A / 255.0d).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                ")";
        }
    }
}
