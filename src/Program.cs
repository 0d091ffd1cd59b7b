/*
 * Tries to delete each directory under .\Service\, at any depth, whose name ends in Logs, wwwroot
 * or tmp, printing each path it removes, then waits for Enter before exiting.
 */
using System.IO;
using System.Linq;
namespace ClearServiceData
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            var logsDirectories = Directory.GetDirectories(".\\Service\\", "*Logs", SearchOption.AllDirectories);
            var wwwrootDirectories = Directory.GetDirectories(".\\Service\\", "*wwwroot", SearchOption.AllDirectories);
            var tmpDirectories = Directory.GetDirectories(".\\Service\\", "*tmp", SearchOption.AllDirectories);

            var directories = logsDirectories.Concat(wwwrootDirectories).Concat(tmpDirectories);
            foreach (var directory in directories)
            {
                // A match nested inside a directory that was already deleted no longer exists, so
                // its Delete throws and is skipped silently.
                try
                {
                    Directory.Delete(directory, true);
                    System.Console.WriteLine(directory);
                }
                catch
                {
                    // ignored
                }
            }
            System.Console.WriteLine("清理完成,回车结束!");
            System.Console.ReadLine();
        }
    }
}
