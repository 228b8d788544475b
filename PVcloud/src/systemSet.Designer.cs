namespace PVcloud
{
    partial class systemSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.pnlUs = new System.Windows.Forms.Panel();
            this.pnlTime = new System.Windows.Forms.Panel();
            this.pnlCity = new System.Windows.Forms.Panel();
            this.pnlYc = new System.Windows.Forms.Panel();
            this.pnlPs = new System.Windows.Forms.Panel();
            this.pnlVersions = new System.Windows.Forms.Panel();
            this.pnlLink = new System.Windows.Forms.Panel();
            this.pnlExit = new System.Windows.Forms.Panel();
            this.lblUname = new System.Windows.Forms.Label();
            this.lblWorkplace = new System.Windows.Forms.Label();
            this.lblTel = new System.Windows.Forms.Label();
            this.lblInstruction = new System.Windows.Forms.Label();
            this.lblNick = new System.Windows.Forms.Label();
            this.txtNick = new System.Windows.Forms.TextBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.nudInterval = new System.Windows.Forms.NumericUpDown();
            this.lblSwitch = new System.Windows.Forms.Label();
            this.nudSwitch = new System.Windows.Forms.NumericUpDown();
            this.lblSwitchbig = new System.Windows.Forms.Label();
            this.nudSwitchbig = new System.Windows.Forms.NumericUpDown();
            this.lblProvince = new System.Windows.Forms.Label();
            this.cbxProvince = new System.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.cbxCity = new System.Windows.Forms.ComboBox();
            this.chkUse = new System.Windows.Forms.CheckBox();
            this.chkPs = new System.Windows.Forms.CheckBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblNewVersion = new System.Windows.Forms.Label();
            this.lblLink = new System.Windows.Forms.Label();
            this.lnkCust = new System.Windows.Forms.LinkLabel();
            this.lblExit = new System.Windows.Forms.Label();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.chkRemember = new System.Windows.Forms.CheckBox();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlUs.SuspendLayout();
            this.pnlTime.SuspendLayout();
            this.pnlCity.SuspendLayout();
            this.pnlYc.SuspendLayout();
            this.pnlPs.SuspendLayout();
            this.pnlVersions.SuspendLayout();
            this.pnlLink.SuspendLayout();
            this.pnlExit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSwitchbig)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(8, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(200, 20);
            // 
            // lblClose
            // 
            this.lblClose.BackColor = System.Drawing.Color.Transparent;
            this.lblClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClose.Location = new System.Drawing.Point(235, 6);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(20, 20);
            this.lblClose.Text = "×";
            this.lblClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlUs
            // 
            this.pnlUs.Controls.Add(this.lblUname);
            this.pnlUs.Controls.Add(this.lblWorkplace);
            this.pnlUs.Controls.Add(this.lblTel);
            this.pnlUs.Controls.Add(this.lblInstruction);
            this.pnlUs.Controls.Add(this.lblNick);
            this.pnlUs.Controls.Add(this.txtNick);
            this.pnlUs.BackColor = System.Drawing.Color.Transparent;
            this.pnlUs.Location = new System.Drawing.Point(5, 30);
            this.pnlUs.Name = "pnlUs";
            this.pnlUs.Size = new System.Drawing.Size(250, 150);
            this.pnlUs.Visible = false;
            // 
            // pnlTime
            // 
            this.pnlTime.Controls.Add(this.lblInterval);
            this.pnlTime.Controls.Add(this.nudInterval);
            this.pnlTime.Controls.Add(this.lblSwitch);
            this.pnlTime.Controls.Add(this.nudSwitch);
            this.pnlTime.Controls.Add(this.lblSwitchbig);
            this.pnlTime.Controls.Add(this.nudSwitchbig);
            this.pnlTime.BackColor = System.Drawing.Color.Transparent;
            this.pnlTime.Location = new System.Drawing.Point(5, 30);
            this.pnlTime.Name = "pnlTime";
            this.pnlTime.Size = new System.Drawing.Size(250, 150);
            this.pnlTime.Visible = false;
            // 
            // pnlCity
            // 
            this.pnlCity.Controls.Add(this.lblProvince);
            this.pnlCity.Controls.Add(this.cbxProvince);
            this.pnlCity.Controls.Add(this.lblCity);
            this.pnlCity.Controls.Add(this.cbxCity);
            this.pnlCity.BackColor = System.Drawing.Color.Transparent;
            this.pnlCity.Location = new System.Drawing.Point(5, 30);
            this.pnlCity.Name = "pnlCity";
            this.pnlCity.Size = new System.Drawing.Size(250, 150);
            this.pnlCity.Visible = false;
            // 
            // pnlYc
            // 
            this.pnlYc.Controls.Add(this.chkUse);
            this.pnlYc.Controls.Add(this.chkPs);
            this.pnlYc.BackColor = System.Drawing.Color.Transparent;
            this.pnlYc.Location = new System.Drawing.Point(5, 30);
            this.pnlYc.Name = "pnlYc";
            this.pnlYc.Size = new System.Drawing.Size(250, 150);
            this.pnlYc.Visible = false;
            // 
            // pnlPs
            // 
            this.pnlPs.AutoScroll = true;
            this.pnlPs.BackColor = System.Drawing.Color.Transparent;
            this.pnlPs.Location = new System.Drawing.Point(5, 30);
            this.pnlPs.Name = "pnlPs";
            this.pnlPs.Size = new System.Drawing.Size(250, 150);
            this.pnlPs.Visible = false;
            // 
            // pnlVersions
            // 
            this.pnlVersions.Controls.Add(this.lblVersion);
            this.pnlVersions.Controls.Add(this.lblNewVersion);
            this.pnlVersions.BackColor = System.Drawing.Color.Transparent;
            this.pnlVersions.Location = new System.Drawing.Point(5, 30);
            this.pnlVersions.Name = "pnlVersions";
            this.pnlVersions.Size = new System.Drawing.Size(250, 150);
            this.pnlVersions.Visible = false;
            // 
            // pnlLink
            // 
            this.pnlLink.Controls.Add(this.lblLink);
            this.pnlLink.Controls.Add(this.lnkCust);
            this.pnlLink.BackColor = System.Drawing.Color.Transparent;
            this.pnlLink.Location = new System.Drawing.Point(5, 30);
            this.pnlLink.Name = "pnlLink";
            this.pnlLink.Size = new System.Drawing.Size(250, 150);
            this.pnlLink.Visible = false;
            // 
            // pnlExit
            // 
            this.pnlExit.Controls.Add(this.lblExit);
            this.pnlExit.Controls.Add(this.btnYes);
            this.pnlExit.Controls.Add(this.btnNo);
            this.pnlExit.Controls.Add(this.chkRemember);
            this.pnlExit.BackColor = System.Drawing.Color.Transparent;
            this.pnlExit.Location = new System.Drawing.Point(5, 30);
            this.pnlExit.Name = "pnlExit";
            this.pnlExit.Size = new System.Drawing.Size(250, 150);
            this.pnlExit.Visible = false;
            // 
            // lblUname
            // 
            this.lblUname.BackColor = System.Drawing.Color.Transparent;
            this.lblUname.Location = new System.Drawing.Point(5, 5);
            this.lblUname.Name = "lblUname";
            this.lblUname.Size = new System.Drawing.Size(240, 20);
            // 
            // lblWorkplace
            // 
            this.lblWorkplace.BackColor = System.Drawing.Color.Transparent;
            this.lblWorkplace.Location = new System.Drawing.Point(5, 30);
            this.lblWorkplace.Name = "lblWorkplace";
            this.lblWorkplace.Size = new System.Drawing.Size(240, 20);
            // 
            // lblTel
            // 
            this.lblTel.BackColor = System.Drawing.Color.Transparent;
            this.lblTel.Location = new System.Drawing.Point(5, 55);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(240, 20);
            // 
            // lblInstruction
            // 
            this.lblInstruction.BackColor = System.Drawing.Color.Transparent;
            this.lblInstruction.Location = new System.Drawing.Point(5, 80);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(240, 20);
            // 
            // lblNick
            // 
            this.lblNick.BackColor = System.Drawing.Color.Transparent;
            this.lblNick.Location = new System.Drawing.Point(5, 110);
            this.lblNick.Name = "lblNick";
            this.lblNick.Size = new System.Drawing.Size(50, 20);
            this.lblNick.Text = "昵称:";
            // 
            // txtNick
            // 
            this.txtNick.Location = new System.Drawing.Point(60, 107);
            this.txtNick.MaxLength = 20;
            this.txtNick.Name = "txtNick";
            this.txtNick.Size = new System.Drawing.Size(180, 22);
            // 
            // lblInterval
            // 
            this.lblInterval.BackColor = System.Drawing.Color.Transparent;
            this.lblInterval.Location = new System.Drawing.Point(5, 10);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(100, 20);
            this.lblInterval.Text = "同步间隔(秒):";
            // 
            // nudInterval
            // 
            this.nudInterval.Location = new System.Drawing.Point(110, 7);
            this.nudInterval.Maximum = new decimal(new int[] { 86399, 0, 0, 0});
            this.nudInterval.Minimum = new decimal(new int[] { 10, 0, 0, 0});
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(120, 22);
            // 
            // lblSwitch
            // 
            this.lblSwitch.BackColor = System.Drawing.Color.Transparent;
            this.lblSwitch.Location = new System.Drawing.Point(5, 45);
            this.lblSwitch.Name = "lblSwitch";
            this.lblSwitch.Size = new System.Drawing.Size(100, 20);
            this.lblSwitch.Text = "分屏切换(秒):";
            // 
            // nudSwitch
            // 
            this.nudSwitch.Location = new System.Drawing.Point(110, 42);
            this.nudSwitch.Maximum = new decimal(new int[] { 3600, 0, 0, 0});
            this.nudSwitch.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudSwitch.Name = "nudSwitch";
            this.nudSwitch.Size = new System.Drawing.Size(120, 22);
            // 
            // lblSwitchbig
            // 
            this.lblSwitchbig.BackColor = System.Drawing.Color.Transparent;
            this.lblSwitchbig.Location = new System.Drawing.Point(5, 80);
            this.lblSwitchbig.Name = "lblSwitchbig";
            this.lblSwitchbig.Size = new System.Drawing.Size(100, 20);
            this.lblSwitchbig.Text = "总屏切换(秒):";
            // 
            // nudSwitchbig
            // 
            this.nudSwitchbig.Location = new System.Drawing.Point(110, 77);
            this.nudSwitchbig.Maximum = new decimal(new int[] { 3600, 0, 0, 0});
            this.nudSwitchbig.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudSwitchbig.Name = "nudSwitchbig";
            this.nudSwitchbig.Size = new System.Drawing.Size(120, 22);
            // 
            // lblProvince
            // 
            this.lblProvince.BackColor = System.Drawing.Color.Transparent;
            this.lblProvince.Location = new System.Drawing.Point(5, 15);
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Size = new System.Drawing.Size(50, 20);
            this.lblProvince.Text = "省份:";
            // 
            // cbxProvince
            // 
            this.cbxProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProvince.Location = new System.Drawing.Point(60, 12);
            this.cbxProvince.Name = "cbxProvince";
            this.cbxProvince.Size = new System.Drawing.Size(170, 22);
            this.cbxProvince.SelectedIndexChanged += new System.EventHandler(this.cbxProvince_SelectedIndexChanged);
            // 
            // lblCity
            // 
            this.lblCity.BackColor = System.Drawing.Color.Transparent;
            this.lblCity.Location = new System.Drawing.Point(5, 55);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(50, 20);
            this.lblCity.Text = "城市:";
            // 
            // cbxCity
            // 
            this.cbxCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCity.Location = new System.Drawing.Point(60, 52);
            this.cbxCity.Name = "cbxCity";
            this.cbxCity.Size = new System.Drawing.Size(170, 22);
            // 
            // chkUse
            // 
            this.chkUse.BackColor = System.Drawing.Color.Transparent;
            this.chkUse.Location = new System.Drawing.Point(10, 15);
            this.chkUse.Name = "chkUse";
            this.chkUse.Size = new System.Drawing.Size(220, 22);
            this.chkUse.Text = "隐藏用户栏";
            // 
            // chkPs
            // 
            this.chkPs.BackColor = System.Drawing.Color.Transparent;
            this.chkPs.Location = new System.Drawing.Point(10, 50);
            this.chkPs.Name = "chkPs";
            this.chkPs.Size = new System.Drawing.Size(220, 22);
            this.chkPs.Text = "隐藏电站栏";
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Location = new System.Drawing.Point(5, 15);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(240, 20);
            // 
            // lblNewVersion
            // 
            this.lblNewVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblNewVersion.Location = new System.Drawing.Point(5, 45);
            this.lblNewVersion.Name = "lblNewVersion";
            this.lblNewVersion.Size = new System.Drawing.Size(240, 20);
            // 
            // lblLink
            // 
            this.lblLink.BackColor = System.Drawing.Color.Transparent;
            this.lblLink.Location = new System.Drawing.Point(5, 15);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(240, 20);
            this.lblLink.Text = "客服链接:";
            // 
            // lnkCust
            // 
            this.lnkCust.BackColor = System.Drawing.Color.Transparent;
            this.lnkCust.Location = new System.Drawing.Point(5, 45);
            this.lnkCust.Name = "lnkCust";
            this.lnkCust.Size = new System.Drawing.Size(240, 40);
            this.lnkCust.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCust_LinkClicked);
            // 
            // lblExit
            // 
            this.lblExit.BackColor = System.Drawing.Color.Transparent;
            this.lblExit.Location = new System.Drawing.Point(5, 10);
            this.lblExit.Name = "lblExit";
            this.lblExit.Size = new System.Drawing.Size(240, 20);
            this.lblExit.Text = "您点击了关闭按钮，您是想：";
            // 
            // btnYes
            // 
            this.btnYes.Location = new System.Drawing.Point(10, 40);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(110, 28);
            this.btnYes.Text = "最小化到托盘";
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.Location = new System.Drawing.Point(130, 40);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(110, 28);
            this.btnNo.Text = "退出程序";
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // chkRemember
            // 
            this.chkRemember.BackColor = System.Drawing.Color.Transparent;
            this.chkRemember.Location = new System.Drawing.Point(10, 85);
            this.chkRemember.Name = "chkRemember";
            this.chkRemember.Size = new System.Drawing.Size(220, 22);
            this.chkRemember.Text = "记住我的选择";
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(60, 190);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(70, 26);
            this.btnSure.Text = "保存";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(140, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 26);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // systemSet
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(260, 225);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.pnlUs);
            this.Controls.Add(this.pnlTime);
            this.Controls.Add(this.pnlCity);
            this.Controls.Add(this.pnlYc);
            this.Controls.Add(this.pnlPs);
            this.Controls.Add(this.pnlVersions);
            this.Controls.Add(this.pnlLink);
            this.Controls.Add(this.pnlExit);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "systemSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "设置";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.systemSet_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSwitchbig)).EndInit();
            this.pnlUs.ResumeLayout(false);
            this.pnlTime.ResumeLayout(false);
            this.pnlCity.ResumeLayout(false);
            this.pnlYc.ResumeLayout(false);
            this.pnlPs.ResumeLayout(false);
            this.pnlVersions.ResumeLayout(false);
            this.pnlLink.ResumeLayout(false);
            this.pnlExit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Panel pnlUs;
        private System.Windows.Forms.Panel pnlTime;
        private System.Windows.Forms.Panel pnlCity;
        private System.Windows.Forms.Panel pnlYc;
        private System.Windows.Forms.Panel pnlPs;
        private System.Windows.Forms.Panel pnlVersions;
        private System.Windows.Forms.Panel pnlLink;
        private System.Windows.Forms.Panel pnlExit;
        private System.Windows.Forms.Label lblUname;
        private System.Windows.Forms.Label lblWorkplace;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.Label lblInstruction;
        private System.Windows.Forms.Label lblNick;
        private System.Windows.Forms.TextBox txtNick;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.NumericUpDown nudInterval;
        private System.Windows.Forms.Label lblSwitch;
        private System.Windows.Forms.NumericUpDown nudSwitch;
        private System.Windows.Forms.Label lblSwitchbig;
        private System.Windows.Forms.NumericUpDown nudSwitchbig;
        private System.Windows.Forms.Label lblProvince;
        private System.Windows.Forms.ComboBox cbxProvince;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.ComboBox cbxCity;
        private System.Windows.Forms.CheckBox chkUse;
        private System.Windows.Forms.CheckBox chkPs;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblNewVersion;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.LinkLabel lnkCust;
        private System.Windows.Forms.Label lblExit;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.CheckBox chkRemember;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
    }
}
