/*
 * Signs a user in and opens the main PVcloud window. On construction it applies any saved skin,
 * clears the inputs and lists saved users; choosing a saved user fills in that user's stored
 * password. After a successful server login it copies the saved skin, version, city, interval and
 * module settings into DataHelper, replaces any earlier main window and hides itself. The hidden
 * form stays alive and can intercept an application exit while the main window is open.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Imaged;

namespace PVcloud
{
    /// <summary>
    /// 登录
    /// </summary>
    public class Login : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.ComboBox cbxName;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.CheckBox chkRemember;
        private System.Windows.Forms.Button btnLogin;
        DataServer ds = new DataServer();
        WebServiceServer ws = new WebServiceServer();
        MUserINfo[] users = new MUserINfo[0];
        PVcloud pv = null;

        public Login()
        {
            InitializeComponent();
            string skin = ds.Getmainskin();
            // The saved skin is set before any image loads, so every image below uses it; an empty
            // value keeps the current skin.
            if (skin != null && skin != "")
                DataHelper.skin = skin;
            this.BackgroundImage = new Imagedll(DataHelper.skin, "_bg").img;
            btnLogin.BackgroundImage = new Imagedll(DataHelper.skin, "_denglu").img;
            init();
            userlist();
        }

        /// <summary>
        /// 清空输入
        /// </summary>
        public void init()
        {
            cbxName.Text = "";
            txtPwd.Text = "";
            chkRemember.Checked = false;
        }

        /// <summary>
        /// 列出保存过的用户
        /// </summary>
        public void userlist()
        {
            users = ds.GetUserINfo();
            cbxName.Items.Clear();
            // Items are added in the same order as users, so a dropdown index is also an index
            // into users.
            foreach (MUserINfo mUser in users)
                cbxName.Items.Add(mUser.Uname);
        }

        /// <summary>
        /// 选中记住密码的用户时填入密码
        /// </summary>
        private void cbxName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxName.SelectedIndex < 0)
                return;
            MUserINfo mUser = users[cbxName.SelectedIndex];
            txtPwd.Text = mUser.Password;
            chkRemember.Checked = mUser.IsTure;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (cbxName.Text.Trim() == "" || txtPwd.Text == "")
            {
                MessageBox.Show("请输入帐号和密码", "提示");
                return;
            }
            // A null reply is treated as a failed login; the local IPv4 and MAC addresses are sent
            // along with the credentials.
            WebReference.UserInfo usin = ws.login(cbxName.Text.Trim(), txtPwd.Text, chkRemember.Checked, localip(), localmac());
            if (usin == null)
            {
                MessageBox.Show("帐号或密码错误", "提示");
                return;
            }
            //读取保存的设置
            string[] s = ds.GetmainLogin();
            // Slots 0–2 hold skin, version and city. Skin and version are skipped when empty, but
            // city is skipped only when null, so an empty city is still taken.
            if (s[0] != null && s[0] != "")
                DataHelper.skin = s[0];
            if (s[1] != null && s[1] != "")
                DataHelper.version = Convert.ToDouble(s[1]);
            if (s[2] != null)
                DataHelper.city = s[2];
            IntervalTime it = ds.GetmainInterval();
            // Interval values are applied only when the saved interval is positive; otherwise the
            // current timings stay.
            if (it.Interval > 0)
            {
                DataHelper.Interval = it.Interval;
                DataHelper.IntervalSwitch = it.IntervalSwitch;
                DataHelper.IntervalSwitchbig = it.IntervalSwitchbig;
            }
            Status st = ds.Getmainuseps();
            if (st != null)
            {
                DataHelper.usestatus = st.Usestatus;
                DataHelper.psstatus = st.Psstatus;
                DataHelper.systemstatus = st.Systestatus;
                DataHelper.formstat = st.Formstat;
                // Enum.Parse ignores case here and throws if the saved text isn't a DialogResult
                // name.
                DataHelper.dialog = (DialogResult)Enum.Parse(typeof(DialogResult), st.Dialog, true);
            }
            // A saved display name takes precedence; the server's name is used only when the saved
            // one is null or empty.
            DataHelper.Truename = ds.GetmainUserINfo(DataHelper.userid).Truename;
            if (DataHelper.Truename == null || DataHelper.Truename == "")
                DataHelper.Truename = usin.Truename;
            DataHelper.arrpsinfo = null;
            DataHelper.flag = "";
            if (pv != null)
                pv.Dispose();
            pv = new PVcloud();
            pv.login = this;
            // The right edge lands at the middle of the work area: with a work area 1920 px wide,
            // Left is 960 minus the window width.
            pv.Left = Screen.PrimaryScreen.WorkingArea.Width / 2 - pv.Width;
            pv.Top = 100;
            pv.Show();
            Hide();
        }

        /// <summary>
        /// 关闭提示选了最小化到托盘时 Application.Exit 要被取消；mono 先关闭本窗体再问小工具，
        /// 所以在这里先让小工具去托盘并取消退出
        /// </summary>
        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.ApplicationExitCall && pv != null && !pv.IsDisposed && !DataHelper.formstat)
            {
                e.Cancel = true;
                pv.Close();
            }
        }

        /// <summary>
        /// 本机IPv4地址
        /// </summary>
        private string localip()
        {
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    return ip.ToString();
            return "127.0.0.1";
        }

        /// <summary>
        /// 本机MAC地址
        /// </summary>
        private string localmac()
        {
            // Returns the physical address, as hex text, of the first non-loopback interface that
            // has one, or an empty string when no interface does.
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                if (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback && ni.GetPhysicalAddress().ToString() != "")
                    return ni.GetPhysicalAddress().ToString();
            return "";
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.lblPwd = new System.Windows.Forms.Label();
            this.cbxName = new System.Windows.Forms.ComboBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.chkRemember = new System.Windows.Forms.CheckBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(30, 32);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(50, 20);
            this.lblName.Text = "帐号:";
            // 
            // lblPwd
            // 
            this.lblPwd.BackColor = System.Drawing.Color.Transparent;
            this.lblPwd.Location = new System.Drawing.Point(30, 67);
            this.lblPwd.Name = "lblPwd";
            this.lblPwd.Size = new System.Drawing.Size(50, 20);
            this.lblPwd.Text = "密码:";
            // 
            // cbxName
            // 
            this.cbxName.Location = new System.Drawing.Point(85, 29);
            this.cbxName.Name = "cbxName";
            this.cbxName.Size = new System.Drawing.Size(160, 22);
            this.cbxName.TabIndex = 0;
            this.cbxName.SelectedIndexChanged += new System.EventHandler(this.cbxName_SelectedIndexChanged);
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(85, 64);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(160, 22);
            this.txtPwd.TabIndex = 1;
            // 
            // chkRemember
            // 
            this.chkRemember.BackColor = System.Drawing.Color.Transparent;
            this.chkRemember.Location = new System.Drawing.Point(85, 96);
            this.chkRemember.Name = "chkRemember";
            this.chkRemember.Size = new System.Drawing.Size(160, 22);
            this.chkRemember.TabIndex = 2;
            this.chkRemember.Text = "记住密码";
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(85, 128);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(160, 28);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(290, 180);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblPwd);
            this.Controls.Add(this.cbxName);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.chkRemember);
            this.Controls.Add(this.btnLogin);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "光伏小精灵 登录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Login_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
