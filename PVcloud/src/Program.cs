/*
 * Before the login window opens, checks two data files beside the executable and passes any that
 * still read as plain XML to the WebServiceServer routines. It then starts the UI with Login as
 * the main form.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PVcloud
{
    public static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            initdata();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }

        /// <summary>
        /// 数据文件还是明文时，用程序自己的加密方法加密后再使用
        /// </summary>
        public static void initdata()
        {
            string dir = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            WebServiceServer ws = new WebServiceServer();
            // Text that starts with '<' after leading whitespace counts as plain XML. A missing
            // file makes File.ReadAllText throw before any window appears.
            if (File.ReadAllText(dir + "\\PSDate.xml").TrimStart().StartsWith("<"))
                ws.addmi();
            string path = dir + "\\PSDatemain.xml";
            if (File.ReadAllText(path).TrimStart().StartsWith("<"))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(path);
                ws.Encrypt(path, xmldoc);
            }
        }
    }
}
