/*
 * Shows the current user's station faults in a borderless, topmost four-column list, drawn with
 * the selected skin's images. The constructor applies the skin first, then adds one row per fault
 * record. Closing the window clears the shared PVcloud.formErro reference only if it still points
 * to this instance.
 */
using System;
using System.Windows.Forms;
using Imaged;

namespace PVcloud
{
    /// <summary>
    /// 故障列表：当前用户各电站的故障
    /// </summary>
    public class FormErro : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.ListView lvErro;
        private System.Windows.Forms.ColumnHeader chPs;
        private System.Windows.Forms.ColumnHeader chInverter;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.ColumnHeader chMsg;
        DataServer ds = new DataServer();

        public FormErro()
        {
            InitializeComponent();
            timer();
            MPsErrorInfo[] err = ds.GetPsErrorInfo(DataHelper.userid);
            // Each record becomes one row in the order station, inverter, time, message; the
            // message column joins Emsg and Msg with a single space.
            foreach (MPsErrorInfo mp in err)
                lvErro.Items.Add(new ListViewItem(new string[] { mp.Psname, mp.InverterName, mp.Date, mp.Emsg + " " + mp.Msg }));
            // With no records the list stays empty and the title says so.
            if (err.Length == 0)
                lblTitle.Text = "故障列表: 暂无故障信息";
        }

        /// <summary>
        /// 换肤
        /// </summary>
        public void timer()
        {
            this.BackgroundImage = new Imagedll(DataHelper.skin, "_bg").img;
            lblTitle.Image = new Imagedll(DataHelper.skin, "_guzhangliebiao").img;
            lblClose.Image = new Imagedll(DataHelper.skin, "_closed").img;
        }

        private void lblClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormErro_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The identity check keeps a newer window stored there from being cleared when an
            // older one closes.
            if (PVcloud.formErro == this)
                PVcloud.formErro = null;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.lvErro = new System.Windows.Forms.ListView();
            this.chPs = new System.Windows.Forms.ColumnHeader();
            this.chInverter = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chMsg = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Location = new System.Drawing.Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(300, 20);
            this.lblTitle.Text = "故障列表";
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
            // lvErro
            // 
            this.lvErro.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chPs,
            this.chInverter,
            this.chDate,
            this.chMsg});
            this.lvErro.FullRowSelect = true;
            this.lvErro.Location = new System.Drawing.Point(5, 30);
            this.lvErro.Name = "lvErro";
            this.lvErro.Size = new System.Drawing.Size(440, 215);
            this.lvErro.View = System.Windows.Forms.View.Details;
            // 
            // chPs
            // 
            this.chPs.Text = "电站";
            this.chPs.Width = 80;
            // 
            // chInverter
            // 
            this.chInverter.Text = "逆变器";
            this.chInverter.Width = 70;
            // 
            // chDate
            // 
            this.chDate.Text = "时间";
            this.chDate.Width = 130;
            // 
            // chMsg
            // 
            this.chMsg.Text = "故障信息";
            this.chMsg.Width = 155;
            // 
            // FormErro
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(450, 250);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.lvErro);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormErro";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "故障列表";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormErro_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
