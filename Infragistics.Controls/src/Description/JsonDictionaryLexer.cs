/*
 * Turns JSON-like text into a flat list of JsonDictionaryToken values for JsonDictionaryParser.
 * Lex calls LexHelper in a loop. Each call skips whitespace, reads at most one token at the
 * current index, appends it to the shared list and returns the index just past it, so the loop
 * stops once the input is used up. It accepts more than strict JSON: true, false and null in any
 * letter case, and bare names that end at a colon. String contents are kept raw, and the parser
 * undoes their escapes later. Any character that cannot start a token throws
 * InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Infragistics.Controls.Description
{
    internal class JsonDictionaryLexer
    {
        private const char DQUOTE = '"';
        private const char ESCAPE = '\\';
        private const char TRUE_LOWER = 't';
        private const char TRUE_UPPER = 'T';
        private const string TRUE_VAL = "true";
        private const char FALSE_LOWER = 'f';
        private const char FALSE_UPPER = 'F';
        private const string FALSE_VAL = "false";
        private const char NULL_LOWER = 'n';
        private const char NULL_UPPER = 'N';
        private const string NULL_VAL = "null";
        private const char MINUS = '-';
        private const char PLUS = '+';
        private const char EXP_LOWER = 'e';
        private const char EXP_UPPER = 'E';
        private const char DECIMAL = '.';
        private const char COLON = ':';

        public JsonDictionaryLexer()
        {
        }
        /// <summary>
        /// Null input throws NullReferenceException when Length is read. Empty or all-whitespace
        /// input yields an empty list.
        /// </summary>
        public List<JsonDictionaryToken> Lex(string input)
        {
            var currPosition = 0;
            var fullLen = input.Length;
            var tokens = new List<JsonDictionaryToken>();
            while (currPosition < fullLen)
            {
                currPosition = LexHelper(tokens, currPosition, fullLen, input);
            }
            return tokens;
        }
        private int LexHelper(List<JsonDictionaryToken> tokens, int currPosition, int fullLen, string input)
        {
            while (currPosition < fullLen && IsWhitespace(input[currPosition]))
            {
                currPosition++;
            }

            // This is the only way a call returns without adding a token: just whitespace was
            // left. It lets the loop in Lex finish on trailing spaces.
            if (currPosition > fullLen - 1)
            {
                return currPosition;
            }

            // Each of the six punctuation characters becomes its own token and uses up exactly one
            // character.
            var curr = input[currPosition];
            if (curr == '{')
            {
                tokens.Add(new JsonDictionaryToken()
                {
                    Type = JsonDictionaryTokenType.LeftCurlyBracket
                });

                return currPosition + 1;
            }

            if (curr == '}')
            {
                tokens.Add(new JsonDictionaryToken()
                {
                    Type = JsonDictionaryTokenType.RightCurlyBracket
                });

                return currPosition + 1;
            }

            if (curr == '[')
            {
                tokens.Add(new JsonDictionaryToken()
                {
                    Type = JsonDictionaryTokenType.LeftSquareBracket
                });

                return currPosition + 1;
            }

            if (curr == ']')
            {
                tokens.Add(new JsonDictionaryToken()
                {
                    Type = JsonDictionaryTokenType.RightSquareBracket
                });

                return currPosition + 1;
            }

            if (curr == ':')
            {
                tokens.Add(new JsonDictionaryToken()
                {
                    Type = JsonDictionaryTokenType.Colon
                });

                return currPosition + 1;
            }

            if (curr == ',')
            {
                tokens.Add(new JsonDictionaryToken()
                {
                    Type = JsonDictionaryTokenType.Comma
                });

                return currPosition + 1;
            }

            if (curr == DQUOTE)
            {
                var stringVal = "";

                // this represents the last character we examined within the string
                var stringPos = currPosition;

                // now we need to advance stringPos until we reach the next unescaped (i.e. not "\" right before it) double quote
                var unescapedEndQuoteFound = false;
                // The scan starts after the opening quote. A backslash makes the scan skip the
                // next character, so an escaped quote does not end the string. Example: in quote,
                // a, backslash, quote, b, quote, the scan stops at the last quote.
                stringPos = currPosition + 1;
                while (stringPos < fullLen)
                {
                    if (input[stringPos] == ESCAPE)
                    {
                        //if we’re processing a '\' we can skip over to the next char
                        if (stringPos + 1 < fullLen)
                        {
                            // A backslash that is the last input character is not skipped past.
                            // The increment below then moves beyond the input, and the
                            // missing-quote error follows.
                            stringPos++;
                        }
                    }
                    else if (input[stringPos] == DQUOTE)
                    {
                        unescapedEndQuoteFound = true;
                        break;
                    }

                    //otherwise continue...
                    stringPos++;
                }

                if (!unescapedEndQuoteFound)
                {
                    throw new InvalidOperationException("missing end quote for string starting at position: " + currPosition);
                }
                
                // now we need to yank out stringPos - 1 chars from input and that is the stringVal
                // keep in mind, "stringPos-1" is currently pointing at the final double quote.
                stringVal = input.Substring(currPosition + 1, stringPos - 1 - currPosition);

                // now we need to advance the currPos past the ending double quote
                currPosition = stringPos + 1;

                // Value is the raw text between the quotes, escapes included. Example: for the
                // input quote, a, b, quote at index 0, the closing quote is at 3, the substring
                // length is 3 - 1 - 0 = 2, giving ab, and the next index is 4.
                tokens.Add(new JsonDictionaryToken()
                {
                    Type = JsonDictionaryTokenType.StringValue,
                    Value = stringVal
                });

                return currPosition;
            }

            // Only the first character is checked against the case constants, and ToLower then
            // makes the whole word case-insensitive, so TRUE and tRuE both lex as true. If the
            // word does not match, control falls through, and a word starting with a letter is
            // tried as a bare name further down.
            if (curr == TRUE_LOWER || curr == TRUE_UPPER)
            {
                // make sure we have the appropriate number of characters and then test them all
                if ((currPosition + TRUE_VAL.Length <= fullLen &&
                    input.Substring(currPosition, TRUE_VAL.Length).ToLower() == TRUE_VAL))
                {
                    currPosition += TRUE_VAL.Length;
                    tokens.Add(new JsonDictionaryToken()
                    {
                        Type = JsonDictionaryTokenType.TrueValue,
                        Value = true
                    });

                    return currPosition;
                }
            }

            if (curr == FALSE_LOWER || curr == FALSE_UPPER)
            {
                if ((currPosition + FALSE_VAL.Length <= fullLen &&
                    input.Substring(currPosition, FALSE_VAL.Length).ToLower() == FALSE_VAL))
                {
                    currPosition += FALSE_VAL.Length;
                    tokens.Add(new JsonDictionaryToken()
                    {
                        Type = JsonDictionaryTokenType.FalseValue,
                        Value = false
                    });

                    return currPosition;
                }
            }

            // The null token sets no Value, and the parser copies it as it is.
            if (curr == NULL_LOWER || curr == NULL_UPPER)
            {
                if ((currPosition + NULL_VAL.Length <= fullLen &&
                    input.Substring(currPosition, NULL_VAL.Length).ToLower() == NULL_VAL))
                {
                    currPosition += NULL_VAL.Length;
                    tokens.Add(new JsonDictionaryToken()
                    {
                        Type = JsonDictionaryTokenType.NullValue
                    });

                    return currPosition;
                }
            }

            // A number starts with a minus or a digit and passes through three states: the whole
            // part, then an optional fraction after a dot, then an optional exponent after e or E
            // with a sign. Scanning stops at the first character that fits no state, and that
            // character is left for the next call. Example: -12.5e+3 followed by a comma gathers
            // -12.5e+3, stops at the comma and yields -12500. A leading plus sign or dot cannot
            // start a number and reaches the unexpected-character error.
            if (curr == MINUS || IsDigit(curr))
            {
                // make sure we have up to the EXP and then a + or - and then a single digit
                var numberPos = currPosition;
                var scanningWholeNumber = true;
                var scanningFraction = false;
                var scanningExponent = false;
                var numberVal = "";
                var foundNumberEnd = false;
                if (curr == MINUS)
                {
                    // insert the negative sign
                    numberVal += curr;
                    numberPos++;
                }

                while (numberPos < fullLen)
                {
                    char pos = input[numberPos];
                    // In the exponent state a sign is taken, and the character after it is
                    // examined in the same pass. Example: for 2e-5, the minus and the 5 are both
                    // used up in one iteration. If the sign is the last character, pos still holds
                    // the sign, which is not a digit, so scanning ends.
                    if (scanningExponent)
                    {
                        if (pos == MINUS)
                        {
                            numberVal += pos;
                            numberPos++;
                        }
                        if (pos == PLUS)
                        {
                            numberVal += pos;
                            numberPos++;
                        }
                        if (numberPos < fullLen)
                        {
                            pos = input[numberPos];
                        }

                        if (!IsDigit(pos))
                        {
                            foundNumberEnd = true;
                            break;
                        }
                        else
                        {
                            numberVal += pos;
                            numberPos++;
                        }
                    }
                    else if (scanningFraction)
                    {
                        if (pos == EXP_LOWER || pos == EXP_UPPER)
                        {
                            numberVal += pos;
                            numberPos++;
                            scanningExponent = true;
                        }
                        else
                        {
                            if (!IsDigit(pos))
                            {
                                foundNumberEnd = true;
                                break;
                            }
                            else
                            {
                                numberVal += pos;
                                numberPos++;
                            }
                        }
                    }
                    else if (scanningWholeNumber)
                    {
                        if (pos == DECIMAL)
                        {
                            numberVal += pos;
                            numberPos++;
                            scanningFraction = true;
                        }
                        else if (pos == EXP_LOWER || pos == EXP_UPPER)
                        {
                            numberVal += pos;
                            numberPos++;
                            scanningExponent = true;
                        }
                        else
                        {
                            if (!IsDigit(pos))
                            {
                                foundNumberEnd = true;
                                break;
                            }
                            else
                            {
                                numberVal += pos;
                                numberPos++;
                            }
                        }
                    }
                }

                // This check applies only when the input ran out mid-number. A number at the very
                // end of the text that ends in e, E or a dot throws here. When scanning stopped at
                // any other character, foundNumberEnd is set, the check is skipped, and the
                // gathered text goes straight to double.Parse.
                if (!foundNumberEnd &&
                    (numberVal[numberVal.Length - 1] == EXP_UPPER ||
                    numberVal[numberVal.Length - 1] == EXP_LOWER ||
                    numberVal[numberVal.Length - 1] == DECIMAL))
                {
                    throw new InvalidOperationException("expected end of number starting at: " + currPosition);
                }

                currPosition = numberPos;

                // Parsing uses the invariant culture, so the dot is the decimal separator whatever
                // the machine's locale. The token holds the result as a double.
                tokens.Add(new JsonDictionaryToken()
                {
                    Type = JsonDictionaryTokenType.NumberValue,
                    Value = double.Parse(numberVal, NumberStyles.Float, CultureInfo.InvariantCulture)
                });
                return currPosition;
            }

            // A token starting with a letter is read as an unquoted property name. Letters and
            // digits are gathered, spaces and tabs inside the name are skipped, and the read must
            // reach a colon on the same line or it throws. Example: a b : gives the string token
            // ab, and the index stays on the colon so the next call emits the Colon token. The
            // token has the same type as a quoted string, so the parser cannot tell the two apart.
            if (IsAlpha(curr))
            {
                var name = "";
                var nextPos = currPosition;
                var foundDelimiter = false;

                // read ahead to find the colon if it is there
                for (nextPos = currPosition; nextPos < fullLen; nextPos++)
                {
                    // This test must come before IsWhitespace. IsWhitespace also accepts line
                    // breaks, so putting it first would let a name run on past the end of its
                    // line.
                    if (input[nextPos] == '\r' || input[nextPos] == '\n')
                    {
                        // a name should not span lines
                        break;
                    }

                    if (IsWhitespace(input[nextPos]))
                    {
                        continue;
                    }

                    if (input[nextPos] == COLON)
                    {
                        foundDelimiter = true;
                        break;
                    }
                    
                    if (!IsAlphaNumeric(input[nextPos]))
                    {
                        break;
                    }

                    name += input[nextPos];
                }

                if (!foundDelimiter)
                {
                    throw new InvalidOperationException("invalidly formed name starting at position: " + currPosition);
                }

                currPosition = nextPos;
                tokens.Add(new JsonDictionaryToken()
                {
                    Type = JsonDictionaryTokenType.StringValue,
                    Value = name
                });

                return currPosition;
            }

            // The message gives a character index into the input, whereas parser errors give token
            // indexes.
            throw new InvalidOperationException("unexpected character: " + curr + " at position: " + currPosition);
        }

        /// <summary>
        /// Char.IsLetter and Char.IsLetterOrDigit accept any Unicode letter, not only ASCII.
        /// </summary>
        private bool IsAlphaNumeric(char curr)
        {
            return Char.IsLetterOrDigit(curr);
        }

        private bool IsAlpha(char curr)
        {
            return Char.IsLetter(curr);
        }
        /// <summary>
        /// Accepts only ASCII 0 to 9; Char.IsDigit would also accept other Unicode decimal digits.
        /// </summary>
        private bool IsDigit(char curr)
        {
            return curr == '0' || curr == '1' || curr == '2' || curr == '3' || curr == '4' || curr == '5' || curr == '6' || curr == '7' || curr == '8' || curr == '9';
        }

        /// <summary>
        /// Only carriage return, line feed, space and tab count. Any other Unicode space reaches
        /// the unexpected-character error.
        /// </summary>
        private bool IsWhitespace(char v)
        {
            return v == '\r' || v == '\n' || v == ' ' || v == '\t';
        }
    }
}
