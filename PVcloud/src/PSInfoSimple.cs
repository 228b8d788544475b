/*
 * Rotates through DataHelper.arrpsinfo one station at a time, showing the station's display name
 * and current power, and moves on each timer tick with the same wrapping index as the larger
 * panel. PSInfoPanle also calls the static showname to pick a station's display name. pVcloud is a
 * public field that this class never sets, so the owner must assign it before any drag or hover
 * event.
 */
using System;
using System.Windows.Forms;
using Imaged;

namespace PVcloud
{
    /// <summary>
    /// 分屏：逐个显示电站名字与当前功率
    /// </summary>
    public partial class PSInfoSimple : UserControl
    {
        DataServer ds = new DataServer();
        public PVcloud pVcloud;
        int index = 0;      //当前显示的电站
        public bool beginMove = false;
        public int currentXPosition;
        public int currentYPosition;

        public PSInfoSimple()
        {
            InitializeComponent();
            skin();
            t.Interval = DataHelper.IntervalSwitch * 1000;
            showps();
            t.Start();
        }

        public void skin()
        {
            this.BackgroundImage = new Imagedll(DataHelper.skin, "_dianjiabg").img;
        }

        /// <summary>
        /// 电站显示名：用户改过名的用改后的名字
        /// </summary>
        public static string showname(MPsInfo ps)
        {
            // Builds a new DataServer and queries GetPsInfoold on every call. Returns the first
            // non-empty Rename whose PsId matches, otherwise ps.Name.
            foreach (MPsInfo old in new DataServer().GetPsInfoold(DataHelper.userid))
                if (old.PsId == ps.PsId && old.Rename != "")
                    return old.Rename;
            return ps.Name;
        }

        private void showps()
        {
            MPsInfo[] arrps = DataHelper.arrpsinfo;
            if (arrps == null || arrps.Length == 0)
            {
                lblName.Text = "电站信息加载中";
                // Cleared so that an old power value does not stay beside the loading text.
                lblPower.Text = "";
                return;
            }
            if (index >= arrps.Length)
                index = 0;
            lblName.Text = showname(arrps[index]);
            lblPower.Text = ds.powerlength(arrps[index].Power) + " kW";
        }

        //切换到下一个电站
        private void t_Tick(object sender, EventArgs e)
        {
            index++;
            showps();
        }

        #region 定义拖动事件
        private void Base_MouseDown(object sender, MouseEventArgs e)
        {
            beginMove = true;
            currentXPosition = MousePosition.X;
            currentYPosition = MousePosition.Y;
        }
        private void Base_MouseMove(object sender, MouseEventArgs e)
        {
            if (beginMove)
            {
                // Moves the form by the mouse offset since the last event, then stores the new
                // position so the next move adds only the fresh offset. For example, a move from X
                // 500 to 512 shifts Left by 12.
                this.ParentForm.Left += MousePosition.X - currentXPosition;
                this.ParentForm.Top += MousePosition.Y - currentYPosition;
                currentXPosition = MousePosition.X;
                currentYPosition = MousePosition.Y;
                pVcloud.moveform(PVcloud.formErro, PVcloud.systemSet, PVcloud.virtualanalysis);
            }
        }
        private void Base_MouseUp(object sender, MouseEventArgs e)
        {
            beginMove = false;
        }
        #endregion

        #region 鼠标覆盖时显示时间控件和菜单控件
        private void base_MouseHover(object sender, EventArgs e)
        {
            DataHelper.visabletimeandset = false;
            if (pVcloud.ic != null)
            {
                pVcloud.ic.Close();
                pVcloud.ic.Dispose();
                pVcloud.ic = null;
            }
        }

        private void base_MouseLeave(object sender, EventArgs e)
        {
            DataHelper.visabletimeandset = true;
        }
        #endregion
    }
}
