// Stands in for the device's system log: writes each message to standard output.
using System;
using System.IO;

namespace Tizen
{
    internal static class InternalLog
    {
        /// <summary>
        /// Logs a debug message.
        /// </summary>
        public static void Debug(string tag, string text, string file, string member, int line)
        {
            Write("D", tag, text, file, member, line);
        }

        /// <summary>
        /// Logs an information message.
        /// </summary>
        public static void Info(string tag, string text, string file, string member, int line)
        {
            Write("I", tag, text, file, member, line);
        }

        /// <summary>
        /// Logs an error message.
        /// </summary>
        public static void Error(string tag, string text, string file, string member, int line)
        {
            Write("E", tag, text, file, member, line);
        }

        private static void Write(string level, string tag, string text, string file, string member, int line)
        {
            Console.WriteLine($"{level}/{tag}: {Path.GetFileName(file)}: {member}({line}) > {text}");
        }
    }
}
