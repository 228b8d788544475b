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
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updatewinform.log"), DateTime.Now.ToString("s") + " started" + Environment.NewLine);
        }
    }
}
