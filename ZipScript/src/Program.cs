/*
 * Checks uploaded files with ConsoleAppZipScript, parsing the arguments before processing, then
 * prints the elapsed time and returns the outcome as the exit code.
 */
using System;
using zenrodor.ioFTPD.Framework;

namespace zenrodor.ioFTPD.ZipScript
{
    public class Program
    {
        #region Main
        /// <summary>
        /// Main
        /// </summary>
        /// <param name="args">
        /// args[0] -> file(s) that are uploaded
        /// </param>
        /// <returns>
        /// 0 -> success
        /// 1 -> error
        /// </returns>
        public static int Main(string[] args)
        {
            DateTime start = DateTime.Now;
            bool result = false;
            try
            {
                ConsoleAppZipScript app = new ConsoleAppZipScript(args);
                app.Parse();
                result = app.Process();
            }
            catch (Exception e)
            {
                // Any exception from construction, Parse or Process is logged rather than
                // rethrown, so result stays false and the exit code is 1.
                Log.Debug(e.Message);
                Log.Debug(e.StackTrace);
            }
            DateTime stop = DateTime.Now;
            // The timing line is printed even after a failure.
            Console.WriteLine("Checked in {0}ms", (stop - start).TotalMilliseconds);
            return (result == false) ? 1 : 0;
        }
        #endregion
    }
}
