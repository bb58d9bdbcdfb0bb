/*
 * Provides static console tracing helpers. Trace is kept only in builds that define DEBUG or
 * LOGGER; elsewhere its calls, including the evaluation of their arguments, are removed.
 */
using System;
using System.Diagnostics;
using GarlaVik.Shared.Core.Extensions;

namespace GarlaVik.Shared.Core.Services.Log
{
    public class Logger
    {
        /// <summary>
        /// The private constructor prevents instances, so only the static members are used.
        /// </summary>
        private Logger() { }

        [Conditional("DEBUG")]
        [Conditional("LOGGER")]
        public static void Trace(string message)
        {
            try
            {
                Console.WriteLine(message ?? "");
            }
            catch (Exception ex) 
            {
            }
        }

        public static void TraceAsChunks(string source, int maxChunkLength, string traceLabel = null, string fieldLabel = null)
        {
            // Each separator is a single space only when its matching label is non-empty.
            var traceSeparator = String.IsNullOrEmpty(traceLabel) ? "" : " ";
            var fieldSeparator = String.IsNullOrEmpty(fieldLabel) ? "" : " ";

            foreach (var chunk in source.ChunksUpTo(maxChunkLength, true))
            {
            }
        }
    }
}
