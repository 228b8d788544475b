/*
 * Lists each station in DataHelper.arrpsinfo against its theoretical day production, capacity ×
 * sun hours, with an achievement rate. The list is built once in the constructor, after the
 * station snapshot has been refreshed. Stations for which DataServer returns null are skipped. On
 * close, the form clears PVcloud.virtualanalysis only if it still points to this instance.
 */
using System;
using System.Windows.Forms;
using Imaged;

namespace PVcloud
{
    /// <summary>
    /// 虚拟分析：各电站今日发电量与理论发电量(装机容量×日照时数)的比较
    /// </summary>
    public class virtualanalysis : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.ListView lvPs;
        private System.Windows.Forms.ColumnHeader chPs;
        private System.Windows.Forms.ColumnHeader chCapacity;
        private System.Windows.Forms.ColumnHeader chPower;
        private System.Windows.Forms.ColumnHeader chDayPac;
        private System.Windows.Forms.ColumnHeader chSunHour;
        private System.Windows.Forms.ColumnHeader chTheory;
        private System.Windows.Forms.ColumnHeader chRate;
        DataServer ds = new DataServer();

        public virtualanalysis()
        {
            InitializeComponent();
            timer();
            //先用最新的电站数据刷新快照
            ds.getPsInfoDetailtoold();
            foreach (MPsInfo info in DataHelper.arrpsinfo)
            {
                MPsInfo mp = ds.GetPsInfonameCapacityincome(DataHelper.userid, info.PsId);
                if (mp == null)
                    continue;
                // For example, Capacity "10" and SunHour "4.5" give a theory of 45. Daypac "36"
                // then gives 0.8, shown by P1 as 80.0% in the current culture's format. A theory
                // of zero or less shows "-" instead of dividing. Non-numeric text throws
                // FormatException and stops the constructor.
                double theory = Convert.ToDouble(mp.Capacity) * Convert.ToDouble(mp.SunHour);
                string rate = theory > 0 ? (Convert.ToDouble(mp.Daypac) / theory).ToString("P1") : "-";
                // Values must stay in the same order as the columns chPs through chRate.
                lvPs.Items.Add(new ListViewItem(new string[] { PSInfoSimple.showname(info), mp.Capacity, mp.Power, mp.Daypac, mp.SunHour, theory.ToString(), rate }));
            }
        }

        /// <summary>
        /// 换肤
        /// </summary>
        public void timer()
        {
            this.BackgroundImage = new Imagedll(DataHelper.skin, "_bg").img;
            lblTitle.Image = new Imagedll(DataHelper.skin, "_guzhang").img;
            lblClose.Image = new Imagedll(DataHelper.skin, "_closed").img;
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void virtualanalysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (PVcloud.virtualanalysis == this)
                PVcloud.virtualanalysis = null;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.lvPs = new System.Windows.Forms.ListView();
            this.chPs = new System.Windows.Forms.ColumnHeader();
            this.chCapacity = new System.Windows.Forms.ColumnHeader();
            this.chPower = new System.Windows.Forms.ColumnHeader();
            this.chDayPac = new System.Windows.Forms.ColumnHeader();
            this.chSunHour = new System.Windows.Forms.ColumnHeader();
            this.chTheory = new System.Windows.Forms.ColumnHeader();
            this.chRate = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Location = new System.Drawing.Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(300, 20);
            this.lblTitle.Text = "虚拟分析";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblClose
            // 
            this.lblClose.BackColor = System.Drawing.Color.Transparent;
            this.lblClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClose.Location = new System.Drawing.Point(425, 5);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(20, 20);
            this.lblClose.Text = "×";
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // lvPs
            // 
            this.lvPs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPs,
            this.chCapacity,
            this.chPower,
            this.chDayPac,
            this.chSunHour,
            this.chTheory,
            this.chRate});
            this.lvPs.FullRowSelect = true;
            this.lvPs.Location = new System.Drawing.Point(5, 30);
            this.lvPs.Name = "lvPs";
            this.lvPs.Size = new System.Drawing.Size(440, 215);
            this.lvPs.View = System.Windows.Forms.View.Details;
            // 
            // chPs
            // 
            this.chPs.Text = "电站";
            this.chPs.Width = 70;
            // 
            // chCapacity
            // 
            this.chCapacity.Text = "容量kW";
            this.chCapacity.Width = 58;
            // 
            // chPower
            // 
            this.chPower.Text = "功率kW";
            this.chPower.Width = 58;
            // 
            // chDayPac
            // 
            this.chDayPac.Text = "日发电kWh";
            this.chDayPac.Width = 72;
            // 
            // chSunHour
            // 
            this.chSunHour.Text = "日照h";
            this.chSunHour.Width = 50;
            // 
            // chTheory
            // 
            this.chTheory.Text = "理论kWh";
            this.chTheory.Width = 66;
            // 
            // chRate
            // 
            this.chRate.Text = "达成率";
            this.chRate.Width = 55;
            // 
            // virtualanalysis
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(450, 250);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.lvPs);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "virtualanalysis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "虚拟分析";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.virtualanalysis_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
