/*
 * Holds application-wide settings and status flags as public static fields, so any code can read
 * or change them without an instance. Each field starts at the default shown here until some other
 * code assigns it.
 */
namespace PVcloud
{
    public class DataHelper
    {
        /// <summary>
        /// Starts as Cancel, so a reader sees Cancel until another dialog result is stored here.
        /// </summary>
        public static System.Windows.Forms.DialogResult dialog = System.Windows.Forms.DialogResult.Cancel;
        public static bool formclose = false;
        public static bool formstat = false;//用来判断两个窗体是否处于打开状态
       
        public static double hongzhi = 0;
        public static string hongzhiunit = "";
        public static string ip = "";
        public static string mac = "";
        public static bool warndispaly = false;
        public static int warndispalyfalsecount = 0;
        public static bool statusReFresh = false;//状态一行状态是否刷新
        public static bool statusReFreshend = false;//状态一行刷新是否已完成
        public static double version = 0;
        public static bool module_time_simple = false;//分屏时间是否显示
        public static bool module_time_panle = false; //总屏时间是否显示
        public static string userid = "647";
        /// <summary>
        /// Stays null until assigned, so readers must check for null before indexing it.
        /// </summary>
        public static MPsInfo[] arrpsinfo = null;
        public static string psid = null;
        public static int IntervalSwitchbig = 30;
        public static int IntervalSwitch = 5;
        public static int Interval = 600000;//大屏显示最后一次刷新时间距离现在时间多长算掉线了
        //登录机构名字
        public static string Truename = "";
        //机构城市
        public static string city = "";
        //首次登录标志
        public static string flag = "";
        public static bool usestatus = false;
        public static bool systemstatus = false;
        public static bool psstatus = false;//判断各个图标的状态，从而决定那些图标在某些情景下可用
        public static bool visabletimeandset = true;
        /// <summary>
        /// Defaults to "blue" when no other skin has been set.
        /// </summary>
        public static string skin = "blue";//控制皮肤
        public static string formname = "";//记录快捷键的状态
    }
}
