/*
 * Static logging helpers that pass text to InternalLog's Debug, Info or Error under one fixed tag,
 * along with the caller's file, member and line, which the compiler fills in at each call site.
 * All breaks long text into chunks of at most 150 characters, preferring to cut at newlines, and
 * logs each chunk at info level between start and end marker lines.
 */
using System;
using System.Runtime.CompilerServices;

namespace Tizen.TV.Service.SAFCommonPluginLog
{
    public class PluginLogger
    {
        /// <summary>
        /// Every method here logs under this single tag.
        /// </summary>
        private static string TAG = "SAFCommonPlugin#" ;

        /// <summary>
        /// Logging for Debugging
        /// </summary>
        public static void D(
            string text = "",
            [CallerFilePath] string file = "",
            [CallerMemberName] string member = "",
            [CallerLineNumber] int line = 0)
        {
            InternalLog.Debug(TAG, text, file, member, line);
        }

        /// <summary>
        /// Logging for Information
        /// </summary>
        public static void I(
            string text = "",
            [CallerFilePath] string file = "",
            [CallerMemberName] string member = "",
            [CallerLineNumber] int line = 0)
        {
            InternalLog.Info(TAG, text, file, member, line);
        }

        /// <summary>
        /// Logging for Errors
        /// </summary>
        public static void E(
            string text = "",
            [CallerFilePath] string file = "",
            [CallerMemberName] string member = "",
            [CallerLineNumber] int line = 0)
        {
            InternalLog.Error(TAG, text, file, member, line);
        }

        /// <summary>
        /// Logging for print all text. (use when has many text.)
        /// </summary>
        public static void All(
            string str)
        {
            I("=====================================start=====================================");

            // With 400 characters and no newlines, the chunks are 150, 150 and 100 characters.
            int STRING_PRINT_MAX_LENGTH = 150 ;
            int strLength = str.Length;
            // For an empty string the loop never runs, so only the two marker lines are logged.
            int index = 0;
            string subString = "" ;
            // String :str
            // 150 over, each print string.
            while(index < strLength)
            {
                // - If you are length short.
                if(index+STRING_PRINT_MAX_LENGTH >= strLength)
                {
                    subString = str.Substring(index);
                    index = strLength;
                }
                // - If you are length over.
                else
                {
                    // The search runs backward over exactly the current 150-character window, so
                    // it finds that window's rightmost newline; with a newline at 120 and index 0,
                    // the chunk is characters 0 to 119.
                    int lastIndex = str.LastIndexOf("\n", index+STRING_PRINT_MAX_LENGTH-1, STRING_PRINT_MAX_LENGTH );
                    if( lastIndex == -1 )
                    {
                        subString = str.Substring(index, STRING_PRINT_MAX_LENGTH);
                        index += STRING_PRINT_MAX_LENGTH;
                    }
                    else
                    {
                        // The newline itself is left out and the next chunk starts after it; a
                        // newline exactly at index yields an empty chunk.
                        subString = str.Substring(index, lastIndex-index);
                        index = lastIndex+1;
                    }
                }

                I(subString);
            } // end while.

            I("=====================================end=====================================");
        }
    }
}
