/*
 * Writes debug messages to standard error rather than standard output.
 */
using System;

namespace zenrodor.ioFTPD.Framework
{
    public static class Log
    {
        public static void Debug(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
