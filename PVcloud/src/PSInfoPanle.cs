/*
 * Rotates through the stations in DataHelper.arrpsinfo and fills one set of labels per station
 * with power, capacity, sun hours, income and day, month, year and total output, moving to the
 * next station on each t_Tick. The display code and the chart code share the field index, so
 * clicking an output label opens a chart for whichever station is showing. The mouse handlers drag
 * the parent form. Hovering closes and clears pVcloud.ic.
 */
using System;
using System.Windows.Forms;
using Imaged;

namespace PVcloud
{
    /// <summary>
    /// 总屏：逐个显示电站的功率、容量、日照、收益和日月年累计发电量，点击发电量显示曲线
    /// </summary>
    public partial class PSInfoPanle : UserControl
    {
        DataServer ds = new DataServer();
        private PVcloud pVcloud;
        /// <summary>
        /// Grows without limit on each tick. showps and showchart reset it to 0 once it reaches the
        /// array length.
        /// </summary>
        int index = 0;      //当前显示的电站
        /// <summary>
        /// MouseDown sets this and MouseUp clears it, and MouseMove drags only while it is true.
        /// The two position fields hold the last screen mouse position.
        /// </summary>
        public bool beginMove = false;
        public int currentXPosition;
        public int currentYPosition;

        public PVcloud PVcloud
        {
            get
            {
                return pVcloud;
            }
            set
            {
                pVcloud = value;
            }
        }

        public PSInfoPanle(PVcloud pVcloud)
        {
            InitializeComponent();
            // The drag, hover and chart handlers all dereference this, so a null argument fails on
            // the first of those events.
            this.pVcloud = pVcloud;
            skin();
            // The setting is multiplied by 1000, so a value of 10 sets Interval to 10000.
            t.Interval = DataHelper.IntervalSwitchbig * 1000;
            showps();
            t.Start();
        }

        public void skin()
        {
            this.BackgroundImage = new Imagedll(DataHelper.skin, "_bg002").img;
        }

        /// <summary>
        /// 发电量或收益换算单位后显示
        /// </summary>
        private string sum(string name, string data)
        {
            string[] s = ds.sumvoid(name, data == null || data == "" ? 0 : Convert.ToDouble(data));
            return s[1] + " " + s[0];
        }

        private void showps()
        {
            MPsInfo[] arrps = DataHelper.arrpsinfo;
            if (arrps == null || arrps.Length == 0)
            {
                lblName.Text = "电站信息加载中";
                return;
            }
            // Wraps the index back to the start. For example, with 3 stations the tick that raises
            // it to 3 shows station 0. This also covers the array shrinking between ticks.
            if (index >= arrps.Length)
                index = 0;
            MPsInfo ps = arrps[index];
            lblName.Text = PSInfoSimple.showname(ps);
            lblPower.Text = "当前功率:  " + ds.powerlength(ps.Power) + " kW";
            lblCapacity.Text = "装机容量:  " + ps.Capacity + " kW";
            lblSunHour.Text = "日照时数:  " + ps.SunHour + " h";
            lblIncome.Text = "累计收益:  " + sum("rmb", ps.Income.ToString());
            lblDay.Text = "日发电量:  " + sum("kwh", ps.Daypac);
            lblMonth.Text = "月发电量:  " + sum("kwh", ps.Monthpac);
            lblYear.Text = "年发电量:  " + sum("kwh", ps.Yearpac);
            lblTotal.Text = "累计发电量:  " + sum("kwh", ps.Totalpac);
        }

        //切换到下一个电站
        private void t_Tick(object sender, EventArgs e)
        {
            index++;
            showps();
        }

        /// <summary>
        /// 显示当前电站的发电量曲线
        /// </summary>
        private void showchart(string type)
        {
            MPsInfo[] arrps = DataHelper.arrpsinfo;
            if (arrps == null || arrps.Length == 0)
                return;
            if (index >= arrps.Length)
                index = 0;
            // Any earlier pVcloud.ic is closed and disposed before the new IChart replaces it.
            if (pVcloud.ic != null)
            {
                pVcloud.ic.Close();
                pVcloud.ic.Dispose();
            }
            pVcloud.ic = new IChart(arrps[index].PsId, PSInfoSimple.showname(arrps[index]), type);
            pVcloud.ic.Top = pVcloud.Top + 43;
            // Placed to the right of the main window if it fits on the primary screen, otherwise
            // to the left. Example: Left 1000, Width 300 and ic.Width 500 on a 1920-wide screen
            // give 1815 < 1920, so Left = Right + 5 = 1305.
            if (pVcloud.Left + pVcloud.Width + pVcloud.ic.Width + 15 < Screen.PrimaryScreen.Bounds.Width)
                pVcloud.ic.Left = pVcloud.Right + 5;
            else
                pVcloud.ic.Left = pVcloud.Left - pVcloud.ic.Width - 5;
            pVcloud.ic.Show();
        }

        private void lblDay_Click(object sender, EventArgs e)
        {
            showchart("day");
        }

        private void lblMonth_Click(object sender, EventArgs e)
        {
            showchart("month");
        }

        private void lblYear_Click(object sender, EventArgs e)
        {
            showchart("year");
        }

        private void lblTotal_Click(object sender, EventArgs e)
        {
            showchart("total");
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
            // Set to null after disposing, so that showchart does not close it a second time.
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
