// Stand-in for PrivaLio's shell integration, the csshell.exe that the program downloads from the
// cloud and starts when Shell integration is applied. Started with the paths of files, as the
// Explorer context-menu entry would be, it appends each one to %AppData%\PrivaLio\Shell.cse, whose
// lines PrivaLio's watcher queues for analysis. Started without paths, it has nothing to add.
using System;
using System.IO;

namespace PrivaLio.Shell
{
    public static class Shell
    {
        public static void Main(string[] args)
        {
            if (args.Length > 0)
                File.AppendAllLines(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PrivaLio", "Shell.cse"), args);
        }
    }
}
