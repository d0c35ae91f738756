/*
 * Reads key=value settings from config.ini beside the executable into a shared dictionary, then
 * moves each subfolder of ArchiveSource into ArchiveDestination once it is older than ArchiveDays.
 * ParseConfig must run before Execute, or the lookups throw.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace zenrodor.ioFTPD.Framework
{
    public class ConsoleAppTasks
    {
        private readonly Dictionary<string, string> config = new();

        public void ParseConfig()
        {
            foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "config.ini")))
            {
                // Splitting at the first '=' only keeps later '=' inside the value; lines without
                // '=' are skipped, and a repeated key keeps its last value.
                var pair = line.Split('=', 2);
                if (pair.Length == 2)
                {
                    config[pair[0]] = pair[1];
                }
            }
        }

        public void Execute(TaskType task)
        {
            // With ArchiveDays 30, folders last written more than 30 days before now are moved.
            DateTime limit = DateTime.Now.AddDays(-int.Parse(config["ArchiveDays"]));
            string destination = config["ArchiveDestination"];
            foreach (string folder in Directory.GetDirectories(config["ArchiveSource"]))
            {
                if (Directory.GetLastWriteTime(folder) < limit)
                {
                    Directory.Move(folder, Path.Combine(destination, Path.GetFileName(folder)));
                    Log.Debug("Archived " + folder);
                }
            }
        }
    }
}
