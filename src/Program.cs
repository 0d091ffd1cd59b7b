using System.IO;
using System.Linq;
namespace ClearServiceData
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // The path resolves against the current working directory, not the executable's
            // folder.
            var infoTypes = Directory.GetDirectories(".\\Service\\", "*Logs", SearchOption.AllDirectories);
            var logTypes = Directory.GetDirectories(".\\Service\\", "*wwwroot", SearchOption.AllDirectories);
            var tmpTypes = Directory.GetDirectories(".\\Service\\", "*tmp", SearchOption.AllDirectories);

            var files = infoTypes.Concat(logTypes).Concat(tmpTypes);
            foreach (var file in files)
            {
                try
                {
                    // A match nested inside an already deleted directory throws here and is
                    // silently skipped.
                    Directory.Delete(file, true);
                    // Printed only after the delete succeeds.
                    System.Console.WriteLine(file);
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
