/*
 * Console entry point that loads the configuration and then runs the archive task, logging a start
 * banner and any exception to the debug log.
 */
using System;
using zenrodor.ioFTPD.Framework;

namespace zenrodor.ioFTPD.Archive
{
    class Program
    {
        static void Main()
        {
            Log.Debug("--------------------------------------------------------------");
            Log.Debug("Archive...");
            try
            {
                var tasks = new ConsoleAppTasks();
                tasks.ParseConfig();
                tasks.Execute(TaskType.ARCHIVE);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so Main returns normally.
                Log.Debug(ex.ToString());
            }
        }
    }
}
