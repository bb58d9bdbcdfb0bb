/*
 * String helpers for substring search with a chosen comparison, splitting text into bounded
 * chunks, lenient decimal parsing and pattern checks. A null string is accepted everywhere: the
 * search returns false, the chunker yields nothing, the parser returns its default, and the checks
 * treat it as empty.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

#endregion

namespace GarlaVik.Shared.Core.Extensions
{
    public static class StringExtensions
    {
        #region Methods

        public static bool ContainsEx(this string source, string toCheck, StringComparison comp)
        {
            return source?.IndexOf(toCheck, comp) >= 0;
        }

        /// <summary>
        /// Runs lazily as an iterator, so nothing executes until the result is enumerated; a
        /// non-positive maxChunkLength yields nothing. With max 3 and newline splitting,
        /// "ab"+newline+"cdefgh" yields "ab", then "cde" and "fgh".
        /// </summary>
        public static IEnumerable<string> ChunksUpTo(this string str, int maxChunkLength, bool splitChunkOnNewline = false)
        {
#pragma warning disable CA1062 // Make sure we're not null...
            if (str != null && maxChunkLength > 0)
            {
                int curLoc = 0;
                while (curLoc < str.Length)
                {
                    // Init Defaults
                    var numCharToRead = 0;
                    var numCharToIncrement = 0;
                    bool hasNewLineChunk = false;

                    if (splitChunkOnNewline == true)
                    {
                        int locOfNextNewLine = str.IndexOf(Environment.NewLine, curLoc);
                        int offsetToNextNewLine = locOfNextNewLine - curLoc;

                        // If we found a newline within our chunk, read up to the newline, and increment past it...

                        if (locOfNextNewLine >= 0 && offsetToNextNewLine <= maxChunkLength)
                        {
                            // A newline exactly maxChunkLength ahead still counts. A newline at
                            // the current position yields an empty chunk. A newline farther away
                            // falls through to a plain slice that may cut the line.
                            numCharToRead = offsetToNextNewLine;
                            numCharToIncrement = offsetToNextNewLine + Environment.NewLine.Length;  //  Move past the newline...
                            hasNewLineChunk = true;
                        }
                    }

                    // If there is no new line in the chunk, read up to the chunk in chunks...

                    if (hasNewLineChunk == false)
                    {
                        // The last slice is clamped to the characters that remain, while the
                        // position jumps a full maxChunkLength past the end, which stops the loop.
                        numCharToRead = Math.Min(maxChunkLength, str.Length - curLoc);
                        numCharToIncrement = maxChunkLength;
                    }

                    yield return str.Substring(curLoc, numCharToRead);

                    curLoc += numCharToIncrement;
                }
            }
#pragma warning restore CA1062
        }

        /// <summary>
        /// Parses with the current culture. Empty, whitespace or unparseable text returns
        /// defaultValue, so "abc" with default 0 gives 0.
        /// </summary>
        public static decimal? ToDecimal(this string decimalString, decimal? defaultValue = null)
        {
            decimal? returnValue = defaultValue;

            if (!string.IsNullOrWhiteSpace(decimalString))
            {
                decimal parsedDecimalString;
                if (decimal.TryParse(decimalString, out parsedDecimalString))
                {
                    returnValue = parsedDecimalString;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// The * quantifier accepts the empty string, so null and "" return true; "123" passes,
        /// while "-1" and "1.5" fail.
        /// </summary>
        public static bool IsUnsignedNumeric(this string s)
        {
            var isValidUnsignedNumber = Regex.IsMatch(s ?? "", @"^[0-9]*$");
            return isValidUnsignedNumber;
        }

        /// <summary>
        /// An optional leading sign is allowed, so a lone "+" or "-" also passes.
        /// </summary>
        public static bool IsSignedNumeric(this string s)
        {
            var isValidSignedNumber = Regex.IsMatch(s ?? "", @"^[-+]?[0-9]*$");
            return isValidSignedNumber;
        }

        /// <summary>
        /// Parsing uses NumberStyles.Any with the invariant culture, so separators, currency
        /// symbols and exponents are accepted; "1,000.50" passes and any negative value fails.
        /// </summary>
        public static bool IsUnsignedDecimal(this string s)
        {
            bool isValidUnsignedDecimal = decimal.TryParse(s ?? "", NumberStyles.Any, CultureInfo.InvariantCulture, out var result);
            if (isValidUnsignedDecimal)
            {
                isValidUnsignedDecimal = result >= 0;
            }
            return isValidUnsignedDecimal;
        }

        /// <summary>
        /// Only ASCII letters match, so accented letters fail and the empty string passes.
        /// </summary>
        public static bool IsAlphabetic(this string s)
        {
            var isAlphabetic = Regex.IsMatch(s ?? "", @"^[a-zA-Z]*$");
            return isAlphabetic;
        }

        #endregion
    }
}
