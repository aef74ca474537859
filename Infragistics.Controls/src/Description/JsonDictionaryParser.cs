/*
 * Builds a tree of JsonDictionaryObject, JsonDictionaryArray and JsonDictionaryValue nodes from
 * text. It lexes the text with JsonDictionaryLexer and then descends recursively over the token
 * list. Every Parse method takes the list, a start index and the list length, and returns the node
 * and the index after it in a JsonDictionaryParseResult; the caller continues from that index. The
 * Matches methods look at one token to choose a branch, and return false at the end of the list
 * instead of throwing. Error messages give token indexes, not character positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    internal class JsonDictionaryParser
    {
        /// <summary>
        /// Accepts one top-level object, array or single value. Tokens left over after it make
        /// parsing fail, so two objects in a row throw. Empty input produces no tokens and ends in
        /// the expected-value error from ParseValue.
        /// </summary>
        [DontObfuscate]
        public JsonDictionaryItem Parse(string json_)
        {
            var lexer = new JsonDictionaryLexer();
            var tokens = lexer.Lex(json_);   
            var result = ParseTokens(tokens);
            if (result.CurrPosition != tokens.Count)
            {
                throw new InvalidOperationException("content past expected end at: " + result.CurrPosition);
            }

            return result.Result;
        }
        /// <summary>
        /// Objects are tried before arrays, and both before scalars. Each test looks only at token
        /// 0, so at most one branch matches.
        /// </summary>
        private JsonDictionaryParseResult ParseTokens(List<JsonDictionaryToken> tokens)
        {
            if (MatchesObject(tokens, 0, tokens.Count))
            {
                return ParseObject(tokens, 0, tokens.Count);
            }

            if (MatchesArray(tokens, 0, tokens.Count))
            {
                return ParseArray(tokens, 0, tokens.Count);
            }

            // a value is not really valid json but do in case anyway
            return ParseValue(tokens, 0, tokens.Count);
        }
        /// <summary>
        /// Tries string, then number, then boolean, then null. A bracket, comma or colon in a value
        /// position throws here.
        /// </summary>
        private JsonDictionaryParseResult ParseValue(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            if (MatchesString(tokens, currPosition, fullLen))
            {
                return ParseString(tokens, currPosition, fullLen);
            }

            if (MatchesNumber(tokens, currPosition, fullLen))
            {
                return ParseNumber(tokens, currPosition, fullLen);
            }

            if (MatchesBoolean(tokens, currPosition, fullLen))
            {
                return ParseBoolean(tokens, currPosition, fullLen);
            }

            if (MatchesNull(tokens, currPosition, fullLen))
            {
                return ParseNull(tokens, currPosition, fullLen);
            }

            throw new InvalidOperationException("expected json value at: " + currPosition);
        }

        private JsonDictionaryParseResult ParseNull(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            // The node's Value is copied from the token, which the lexer leaves null for null
            // tokens.
            var token = tokens[currPosition++];
            if (token.Type != JsonDictionaryTokenType.NullValue)
            {
                throw new InvalidOperationException("expected null value at: " + currPosition);
            }

            var val = new JsonDictionaryValue()
            {
                Value = token.Value,
                Type = JsonDictionaryValueType.NullValue
            };
            
            return new JsonDictionaryParseResult()
            {
                Result = val,
                CurrPosition = currPosition
            };
        }

        /// <summary>
        /// Every Matches helper has the same shape: it returns false when the index is at or past
        /// fullLen, and otherwise tests the type of a single token.
        /// </summary>
        private bool MatchesNull(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            if (currPosition > fullLen - 1)
            {
                return false;
            }

            if (tokens[currPosition].Type == JsonDictionaryTokenType.NullValue)
            {
                return true;
            }

            return false;
        }

        private JsonDictionaryParseResult ParseBoolean(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            // TrueValue and FalseValue tokens both become one BooleanValue node. The bool itself
            // was already set by the lexer.
            var token = tokens[currPosition++];
            if (token.Type != JsonDictionaryTokenType.TrueValue && token.Type != JsonDictionaryTokenType.FalseValue)
            {
                throw new InvalidOperationException("expected boolean at: " + currPosition);
            }

            var val = new JsonDictionaryValue()
            {
                Value = token.Value,
                Type = JsonDictionaryValueType.BooleanValue
            };

            return new JsonDictionaryParseResult()
            {
                Result = val,
                CurrPosition = currPosition
            };
        }

        private bool MatchesBoolean(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            if (currPosition > fullLen - 1)
            {
                return false;
            }

            if (tokens[currPosition].Type == JsonDictionaryTokenType.TrueValue ||
                tokens[currPosition].Type == JsonDictionaryTokenType.FalseValue)
            {
                return true;
            }

            return false;
        }

        private JsonDictionaryParseResult ParseNumber(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            // The lexer has already parsed the number, so the node holds a boxed double, which
            // JsonDictionaryValue unboxes when writing.
            var token = tokens[currPosition++];
            if (token.Type != JsonDictionaryTokenType.NumberValue)
            {
                throw new InvalidOperationException("expected number at: " + currPosition);
            }

            var val = new JsonDictionaryValue()
            {
                Value = token.Value,
                Type = JsonDictionaryValueType.NumberValue
            };

            return new JsonDictionaryParseResult()
            {
                Result = val,
                CurrPosition = currPosition
            };
        }

        private bool MatchesNumber(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            if (currPosition > fullLen - 1)
            {
                return false;
            }

            if (tokens[currPosition].Type == JsonDictionaryTokenType.NumberValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Example: for the tokens [ 1 , 2 ] at indexes 0 to 4, the items 1 and 2 are read at 1 and
        /// 3, the comma at 2 is skipped, and the returned index is 5. Commas are skipped wherever
        /// they appear and are never required, so [1 2] and [1,,2] both give two items.
        /// </summary>
        private JsonDictionaryParseResult ParseArray(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            var arr = new JsonDictionaryArray();
            if (tokens[currPosition].Type == JsonDictionaryTokenType.LeftSquareBracket)
            {
                currPosition++;
            }
            else
            {
                throw new InvalidOperationException("expected left square bracket at: " + currPosition);
            }

            var items = new List<JsonDictionaryItem>();

            while (currPosition < fullLen)
            {
                //process values until either the end of the content or a square bracket
                if (tokens[currPosition].Type == JsonDictionaryTokenType.RightSquareBracket)
                {
                    break;
                }

                // A nested array or object is checked for before falling back to a scalar value.
                if (MatchesComma(tokens, currPosition, fullLen))
                {
                    currPosition++;
                }
                else
                {
                    JsonDictionaryParseResult res;
                    if (MatchesArray(tokens, currPosition, fullLen))
                    {
                        res = ParseArray(tokens, currPosition, fullLen);
                    }
                    else if (MatchesObject(tokens, currPosition, fullLen))
                    {
                        res = ParseObject(tokens, currPosition, fullLen);
                    }
                    else
                    {
                        res = ParseValue(tokens, currPosition, fullLen);
                    }

                    items.Add(res.Result);
                    currPosition = res.CurrPosition;
                }
            }

            // Running out of tokens before a ] makes an unclosed array throw here.
            if (currPosition < fullLen && tokens[currPosition].Type == JsonDictionaryTokenType.RightSquareBracket)
            {
                currPosition++;
            }
            else
            {
                throw new InvalidOperationException("expected right curly brace at: " + currPosition);
            }

            arr.Items = items.ToArray();
            return new JsonDictionaryParseResult()
            {
                Result = arr,
                CurrPosition = currPosition
            };

        }

        private bool MatchesComma(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            if (currPosition > fullLen - 1)
            {
                return false;
            }

            if (tokens[currPosition].Type == JsonDictionaryTokenType.Comma)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Each member is a name, a colon and a value, and the name must be a string token; a bare
        /// name from the lexer counts as one. Commas are skipped, as they are in arrays. Duplicate
        /// names go through the indexer, so {"a":1,"a":2} keeps a single key a with the value 2.
        /// </summary>
        private JsonDictionaryParseResult ParseObject(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            var dict = new JsonDictionaryObject();
            if (tokens[currPosition].Type == JsonDictionaryTokenType.LeftCurlyBracket)
            {
                currPosition++;
            }
            else
            {
                throw new InvalidOperationException("expected left curly brace at: " + currPosition);
            }

            while (currPosition < fullLen)
            {
                //process pairs until either the end of the content or a curly brace
                if (tokens[currPosition].Type == JsonDictionaryTokenType.RightCurlyBracket)
                {
                    break;
                }

                if (MatchesComma(tokens, currPosition, fullLen))
                {
                    currPosition++;
                }
                else if (MatchesString(tokens, currPosition, fullLen))
                {
                    var nameRes = ParseString(tokens, currPosition, fullLen);
                    // ParseString always returns a JsonDictionaryValue that holds a string, so
                    // this cast and the later cast of Value to string both hold.
                    var nameVal = (JsonDictionaryValue)nameRes.Result;
                    currPosition = nameRes.CurrPosition;

                    if (MatchesColon(tokens, currPosition, fullLen))
                    {
                        currPosition++;
                        JsonDictionaryParseResult valRes;
                        // Object is tested before array here, the reverse of ParseArray. Each test
                        // checks a different token type, so the order does not change the result.
                        if (MatchesObject(tokens, currPosition, fullLen))
                        {
                            valRes = ParseObject(tokens, currPosition, fullLen);
                        }
                        else if (MatchesArray(tokens, currPosition, fullLen))
                        {
                            valRes = ParseArray(tokens, currPosition, fullLen);
                        }
                        else
                        {
                            valRes = ParseValue(tokens, currPosition, fullLen);
                        }
                        currPosition = valRes.CurrPosition;

                        dict[(string)nameVal.Value] = valRes.Result;
                    }
                    else
                    {
                        throw new InvalidOperationException("expected colon after name in object at: " + currPosition);
                    }
                }
                else
                {
                    throw new InvalidOperationException("expected name or end of object at: " + currPosition);
                }
            }

            // Running out of tokens before a } makes an unclosed object throw here.
            if (currPosition < fullLen && tokens[currPosition].Type == JsonDictionaryTokenType.RightCurlyBracket)
            {
                currPosition++;
            }
            else
            {
                throw new InvalidOperationException("expected right curly brace at: " + currPosition);
            }
            return new JsonDictionaryParseResult()
            {
                Result = dict,
                CurrPosition = currPosition
            };
        }

        private bool MatchesColon(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            if (currPosition > fullLen - 1)
            {
                return false;
            }

            if (tokens[currPosition].Type == JsonDictionaryTokenType.Colon)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Unescape runs on every string token, names and values alike, so the tree holds real
        /// characters rather than backslash sequences.
        /// </summary>
        private JsonDictionaryParseResult ParseString(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            var token = tokens[currPosition++];
            if (token.Type != JsonDictionaryTokenType.StringValue)
            {
                throw new InvalidOperationException("expected string at: " + currPosition);
            }

            var val = new JsonDictionaryValue()
            {
                Value = JsonDictionaryItem.Unescape((string)token.Value),
                Type = JsonDictionaryValueType.StringValue
            };

            return new JsonDictionaryParseResult()
            {
                Result = val,
                CurrPosition = currPosition
            };
        }

        private bool MatchesString(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            if (currPosition > fullLen - 1)
            {
                return false;
            }

            if (tokens[currPosition].Type == JsonDictionaryTokenType.StringValue)
            {
                return true;
            }

            return false;
        }

        private bool MatchesArray(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            if (currPosition > fullLen - 1)
            {
                return false;
            }

            if (tokens[currPosition].Type == JsonDictionaryTokenType.LeftSquareBracket)
            {
                return true;
            }

            return false;
        }

        private bool MatchesObject(List<JsonDictionaryToken> tokens, int currPosition, int fullLen)
        {
            if (currPosition > fullLen - 1)
            {
                return false;
            }

            if (tokens[currPosition].Type == JsonDictionaryTokenType.LeftCurlyBracket)
            {
                return true;
            }

            return false;
        }
    }
}
