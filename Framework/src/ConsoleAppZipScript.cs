/*
 * Checks a file's CRC32 against entries in the .sfv files in its own folder. Parse must run first
 * to resolve the first argument to a full path.
 */
using System;
using System.IO;
using System.IO.Hashing;
using System.Linq;

namespace zenrodor.ioFTPD.Framework
{
    public class ConsoleAppZipScript
    {
        private readonly string[] args;
        private string file;

        public ConsoleAppZipScript(string[] args)
        {
            this.args = args;
        }

        public void Parse()
        {
            file = Path.GetFullPath(args[0]);
        }

        public bool Process()
        {
            string name = Path.GetFileName(file);
            foreach (string line in Directory.GetFiles(Path.GetDirectoryName(file), "*.sfv").SelectMany(File.ReadAllLines))
            {
                int i = line.LastIndexOf(' ');
                // The name is the text before the last space and the hex checksum is the text
                // after it. The first matching non-comment line decides; an unlisted file passes.
                if (i > 0 && line[0] != ';' && line.Substring(0, i).Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return Crc32.HashToUInt32(File.ReadAllBytes(file)) == Convert.ToUInt32(line.Substring(i + 1), 16);
                }
            }
            return true;
        }
    }
}
