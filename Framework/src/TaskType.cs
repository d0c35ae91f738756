/*
 * Kinds of task accepted by ConsoleAppTasks.Execute; only archiving exists.
 */
namespace zenrodor.ioFTPD.Framework
{
    public enum TaskType
    {
        ARCHIVE
    }
}
