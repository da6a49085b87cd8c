// Stand-in for the Windows shell (explorer.exe), which the desktop hands a document to open when starting it
// directly fails (telbeZo.AttachmentModel.OpenAttachmentFile: explorer.exe <file>; under Mono a document can't be
// started itself). No shell that opens documents can be had here: this one reports the file as opened, one line
// on its output (the desktop's log). Mono runs it from the desktop's current folder, its output folder.
using System;
using System.IO;

namespace ExplorerStandIn
{
    public static class Explorer
    {
        static int Main(string[] args)
        {
            // The caller passes the path unquoted: a path with spaces comes as several arguments.
            string file = string.Join(" ", args);
            if (!File.Exists(file))
            {
                Console.Error.WriteLine("explorer.exe: no such file: " + file);
                return 1;
            }
            Console.WriteLine("explorer.exe: opened " + Path.GetFullPath(file));
            return 0;
        }
    }
}
