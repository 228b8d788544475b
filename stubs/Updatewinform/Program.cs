// Stand-in for the updater that PVcloud.shengji starts from the exe's folder (Updatewinform.exe):
// the real updater is another program. This one only records in Updatewinform.log beside
// itself that it was started.
using System;
using System.IO;

namespace Updatewinform
{
    class Program
    {
        static void Main(string[] args)
        {
            // started as "<folder>\Updatewinform.exe" under mono, so the folder is taken with either separator
            string dir = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            File.AppendAllText(Path.Combine(dir, "Updatewinform.log"), DateTime.Now.ToString("s") + " started" + Environment.NewLine);
        }
    }
}
