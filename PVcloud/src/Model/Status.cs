/*
 * Holds module on/off flags and a dialog name, which Login copies into DataHelper, parsing Dialog
 * as a DialogResult.
 */
namespace PVcloud
{
    /// <summary>
    /// 模块显示与关闭选择
    /// </summary>
    public class Status
    {
        public bool Usestatus { get; set; }
        public bool Psstatus { get; set; }
        public bool Systestatus { get; set; }
        public bool Formstat { get; set; }
        public string Dialog { get; set; }
    }
}
