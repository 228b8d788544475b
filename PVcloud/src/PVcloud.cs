/*
 * Runs the main window of a borderless, semi-transparent desktop widget. The window shows a user,
 * city and weather header, an ammeter panel, a collapsible station panel and a countdown to the
 * next data sync. timer1 ticks once a second; when the countdown reaches zero it starts ReFresh on
 * a worker thread and then polls the shared DataHelper.statusReFresh and statusReFreshend flags to
 * post notices and run the end step. Settings changes arrive as a DataHelper.flag value, which
 * ttmp2 routes to t_Tick; t_Tick applies the change and clears the flag. The settings, fault and
 * analysis windows are held in static properties, opening one closes the others, and the one named
 * in DataHelper.formname follows the widget when it is dragged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Imaged;

namespace PVcloud
{
    public class PVcloud : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be assigned by the caller before useqh_Click runs, because switching users calls
        /// init, userlist and Show on it without a null check.
        /// </summary>
        public Login login;
        /// <summary>
        /// The ammeter control hosted in panel2; psAmmeter creates it and the skin case of t_Tick
        /// re-skins it.
        /// </summary>
        public PSAmmeter ps1;
        /// <summary>
        /// Closed, disposed and set to null whenever the pointer enters the widget, leaves it, or
        /// another child window opens, so at most this one chart instance is alive.
        /// </summary>
        public IChart ic;
        /// <summary>
        /// Collapsed station view, shown in panelPSInfo while bl is true; simplepanle recreates it.
        /// </summary>
        private PSInfoSimple simple;
        /// <summary>
        /// Expanded station view, shown in panelPSInfo while bl is false; simplepanle recreates it
        /// together with simple.
        /// </summary>
        private PSInfoPanle panle;
        private System.Windows.Forms.Panel panelPSInfo;
        /// <summary>
        /// Expand animation timer: each tick grows panelPSInfo and the form until the expanded size
        /// is reached.
        /// </summary>
        private System.Windows.Forms.Timer t1;
        /// <summary>
        /// Collapse animation timer, the reverse of t1.
        /// </summary>
        private System.Windows.Forms.Timer t2;
        /// <summary>
        /// Started once per successful refresh with a 100000 ms interval; its single tick rebuilds
        /// the station views and then stops it.
        /// </summary>
        private System.Windows.Forms.Timer t3;
        private System.Windows.Forms.Panel panelBtn;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.Label lblSet;
        private System.Windows.Forms.Label lblColse;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblUserName;
        /// <summary>
        /// Runs t_Tick, which shows the side buttons and applies any pending DataHelper.flag; ttmp2
        /// decides whether this timer or ttmp1 runs.
        /// </summary>
        private System.Windows.Forms.Timer ttmp;
        private Panel panel1;
        /// <summary>
        /// toolTip1 to toolTip3 are disposed and rebuilt on each refresh of the user name, city
        /// text and weather icon, so each of those controls has a single tooltip.
        /// </summary>
        private ToolTip toolTip1 = null;
        private ToolTip toolTip2 = null;
        private ToolTip toolTip3 = null;
        //侧边按钮共用的提示
        private ToolTip toolTip4 = new ToolTip();
        private System.Windows.Forms.Timer timer1;
        private ContextMenuStrip ctxMenu;
        private ToolStripMenuItem tsmiVersions;
        private ToolStripMenuItem tsmisystemSet;
        private ToolStripMenuItem tsuseset;
        private ToolStripMenuItem tscityset;
        private ToolStripMenuItem tstimeset;
        private ToolStripMenuItem tspsset;
        private ToolStripMenuItem tsxiaolvset;
        private Label label1;
        private ToolStripMenuItem tsmipifu;
        private ToolStripMenuItem useset;
        private ToolStripMenuItem timeset;
        private ToolStripMenuItem cityset;
        private ToolStripMenuItem mkset;
        private ToolStripMenuItem dianjiaset;
        private ToolStripMenuItem psname;
        private Label lbxinfen;
        private ToolStripMenuItem blue;
        private ToolStripMenuItem no;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem m_exit;
        private ToolStripMenuItem show;
        private ToolStripMenuItem hide;
        private ContextMenuStrip cMS;
        private ToolStripMenuItem error;
        private ToolStripMenuItem update;
        private ToolStripMenuItem useqh;
        /// <summary>
        /// Runs ttmp1_Tick every 1500 ms while the pointer is away from the widget and no flag is
        /// pending.
        /// </summary>
        private System.Windows.Forms.Timer ttmp1;
        /// <summary>
        /// Polls the hover state and flag to choose between ttmp and ttmp1; it is stopped during
        /// the expand/collapse animation and restarted when that ends.
        /// </summary>
        private System.Windows.Forms.Timer ttmp2;
        private ToolStripMenuItem tsmiVersions1;
        private ToolStripMenuItem custlink;
        private ToolStripMenuItem linkcust;

        /// <summary>
        /// Applies the current skin: loads every themed image by the skin name plus a suffix, sets
        /// menu text colour for the two known skins, and checks the server version to choose
        /// between the plain and the alert icons. An empty skin returns at once and keeps the
        /// designer images. Any skin name other than green or blue gets the images but keeps the
        /// current text colours.
        /// </summary>
        private void skin()
        {
            if(DataHelper.skin=="")
                return;
            panel1.BackgroundImage = new Imagedll(DataHelper.skin, "_bt").img;
            panel2.BackgroundImage = new Imagedll(DataHelper.skin, "_dzbg").img;
            panelBtn.BackgroundImage = new Imagedll(DataHelper.skin, "_lb").img;
            label2.Image = new Imagedll(DataHelper.skin, "_time").img;
            switch (DataHelper.skin)
            {
                case "green":
                    label2.ForeColor = Color.White;
                    linkcust.ForeColor = custlink.ForeColor = error.ForeColor = update.ForeColor = useqh.ForeColor = tsmiVersions1.ForeColor =no.ForeColor = blue.ForeColor = psname.ForeColor = timeset.ForeColor = cityset.ForeColor = mkset.ForeColor = useset.ForeColor = Color.White;
                    break;
                case "blue":
                    label2.ForeColor = Color.Black;
                    linkcust.ForeColor = custlink.ForeColor = error.ForeColor = update.ForeColor = useqh.ForeColor = tsmiVersions1.ForeColor =no.ForeColor = blue.ForeColor = psname.ForeColor = timeset.ForeColor = cityset.ForeColor = mkset.ForeColor = useset.ForeColor = Color.Black;
                    break;
            }
            lblColse.Image = new Imagedll(DataHelper.skin, "_closed").img;
            lblSet.Image = new Imagedll(DataHelper.skin, "_shezhi").img;
            label1.Image = new Imagedll(DataHelper.skin, "_guzhang").img;
            lblOther.Image = new Imagedll(DataHelper.skin, "_dwon").img;
            
            // The version request runs on the UI thread. If its message matches the
            // connection-failure text, the user is told and the method returns early, so the
            // version icons, the context menu background and the menu item images below are not
            // applied for this call.
            try
            {
                version = Convert.ToDouble(new global::PVcloud.WebReference.NewInterface().GetVersion(""));
            }
            catch (Exception e)
            {
                if (e.Message.Trim() == "无法连接到远程服务器")
                {
                    MessageBox.Show("网络未连接\r\n请关闭后连接网络后再打开！ ", "请检查网络");
                    return;
                }
                // Other errors are only logged; version keeps its previous value (0 at start),
                // which compares as not newer, so the plain icons are used.
                ds.exception("NewInterface().GetVersion", e.Message);
            }
            // A server version greater than the local DataHelper.version selects the alert icons;
            // equal or lower selects the plain ones.
            if (version <= DataHelper.version)
            {
                lbxinfen.Image = new Imagedll(DataHelper.skin, "_xinfen").img;
                update.Image = new Imagedll(DataHelper.skin, "_shengji").img;
            }
            else
            {
                lbxinfen.Image = new Imagedll(DataHelper.skin, "_xinfen1").img;
                update.Image = new Imagedll(DataHelper.skin, "_shengjihongdian").img;

            }
            ctxMenu.BackgroundImage = new Imagedll(DataHelper.skin, "_navbg").img;
            tsmisystemSet.Image = new Imagedll(DataHelper.skin, "_shezhi").img;
            tsmiVersions.Image = new Imagedll(DataHelper.skin, "_bangben").img;
            tsmipifu.Image = new Imagedll(DataHelper.skin, "_pifu").img;
            linkcust.BackgroundImage = custlink.BackgroundImage = error.BackgroundImage = useqh.BackgroundImage = update.BackgroundImage = tsmiVersions1.BackgroundImage=no.BackgroundImage=blue.BackgroundImage=psname.BackgroundImage=timeset.BackgroundImage=cityset.BackgroundImage=mkset.BackgroundImage=useset.BackgroundImage=show.BackgroundImage=hide.BackgroundImage = m_exit.BackgroundImage = new Imagedll(DataHelper.skin, "_menubg").img;
            error.Image = new Imagedll(DataHelper.skin, "_guzhangimg").img;
            // This assignment comes after the version branch, so once this method finishes the
            // update menu item shows the plain upgrade icon in both cases; only lbxinfen keeps the
            // version-dependent image.
            update.Image = new Imagedll(DataHelper.skin, "_shengji").img;
            useqh.Image = new Imagedll(DataHelper.skin, "_yhqh").img; 
        }

        private static FormWarn warnForm;
        /// <summary>
        /// Latest server version seen, set here by skin and raised by timer1_Tick when a newer one
        /// is found; shengji compares it with DataHelper.version.
        /// </summary>
        private double version = 0;
        DataServer ds = new DataServer();
        WebServiceServer ws = new WebServiceServer();
        MWeatherCityINfo mCity = null;
        /// <summary>
        /// True while the station panel is collapsed (simple view), false while expanded;
        /// lblDown_Click flips it and upDown and Showstatus read it.
        /// </summary>
        public bool bl = true;
        /// <summary>
        /// Drag state for moving the borderless form: set on mouse down, cleared on mouse up, and
        /// the two positions hold the last screen coordinates of the pointer.
        /// </summary>
        public bool beginMove = false;
        public int currentXPosition = 0;
        public int currentYPosition = 0;
        private System.Windows.Forms.Timer t4;
        private System.Windows.Forms.Timer t5;
        /// <summary>
        /// Seconds left until the next refresh cycle; timer1_Tick counts it down once per tick and
        /// resets it to DataHelper.Interval / 1000 when it reaches zero or below.
        /// </summary>
        private int iTime = 0;
        /// <summary>
        /// Version read during the current refresh cycle; it is kept separate so that a failed
        /// request in this cycle leaves the stored version unchanged.
        /// </summary>
        double versiont = 0;
        /// <summary>
        /// warnopencount guards the end-of-refresh step and warnopencount1 guards the success
        /// notice, so each runs once per cycle.
        /// </summary>
        private bool warnopencount = false;
        private bool warnopencount1 = false;
        /// <summary>
        /// Set during a user switch so that hiding the form does not post the minimized-to-tray
        /// notice.
        /// </summary>
        private bool yhqh = false;
        public PVcloud()
        {
            InitializeComponent();
            DataHelper.visabletimeandset = true;
            string[] info = ds.GetmainUserINfodianbiao(DataHelper.userid);
            DataHelper.hongzhi = Convert.ToDouble(info[0]);
            DataHelper.hongzhiunit = Convert.ToString(info[1]);
            iTime = 0;
            //简介和小程员初始化
            DataHelper.module_time_panle = false;
            DataHelper.module_time_simple = false;
            notifyIcon1.Visible = false;
            skin();
            ShowTitle();
            psAmmeter();
            simplepanle();
            upDown();
            // PVcloud_Load later sets the size to 275 by 160, so this height only applies until
            // the form loads.
            this.Height = 130;
        }

        /// <summary>
        /// Hides the side buttons and the countdown label while the pointer is away; ttmp2 runs
        /// this timer only when visabletimeandset is true and no flag is pending.
        /// </summary>
        private void ttmp1_Tick(object sender, System.EventArgs e)
        {
            if (DataHelper.visabletimeandset)
            {
                panelBtn.Visible = false;
                label2.Visible = false;
            }
        }

        /// <summary>
        /// Shows the side buttons while the pointer is over the widget, then applies the change
        /// named by DataHelper.flag. Each case clears the flag after it runs, so ttmp2 switches
        /// back to ttmp1 on its next tick.
        /// </summary>
        private void t_Tick(object sender, System.EventArgs e)
        {
            if (!DataHelper.visabletimeandset)
            {
                panelBtn.Visible = true;
                label2.Visible = true;
            }
            switch (DataHelper.flag)
            {
                case "Version":
                    skin();
                    DataHelper.flag = "";
                    break;
                case "us":
                    lblUserName.Text = DataHelper.Truename;
                    DataHelper.flag = "";
                    break;
                case "yc":
                    Showstatus();
                    DataHelper.flag = "";
                    break;
                // Old weather tooltips are dropped before the city is re-read, the city's weather
                // is refreshed when a city is set, and the tooltips and icon are rebuilt.
                case "city":
                    if (toolTip3 != null)
                    {
                        toolTip3.Dispose();
                        toolTip3.SetToolTip(this.pictureBox1, "");
                    }
                    if (toolTip2 != null)
                    {
                        toolTip2.Dispose();
                        toolTip2.SetToolTip(this.lblCity, "");
                    }
                    reflashcity();
                    if (DataHelper.city.Trim() != "")
                        ws.rRefashcityWeather(DataHelper.city);
                    reflashWeatherCity();
                    // The flag is cleared only if it still reads city, so a different flag set
                    // during the calls above is kept for the next tick.
                    if (DataHelper.flag == "city")
                        DataHelper.flag = "";
                    break;
                // Restarts the countdown at once with the new interval; for example an Interval of
                // 600000 ms sets iTime to 600 seconds. Both station views are then rebuilt and
                // reattached.
                case "time":
                    iTime = DataHelper.Interval / 1000;
                    ShowTitle();
                    DataHelper.module_time_simple = true;
                    DataHelper.module_time_panle = true;
                    simplepanle();
                    upDown();
                    DataHelper.flag = "";
                    break;
                case "psinfo":
                    simplepanle();
                    upDown();
                    DataHelper.flag = "";
                    break;
                // Re-skins this form, rebuilds the station views, then asks the ammeter and each
                // open child window to apply the skin.
                case "skin":
                    skin();
                    simplepanle();
                    upDown();
                    ps1.skin();
                    if (systemSet != null)
                        systemSet.timer();
                    if (formErro != null)
                        formErro.timer();
                    if (virtualanalysis != null)
                        virtualanalysis.timer();
                    DataHelper.flag = "";
                    break;
            }
        }
        /// <summary>
        /// Fills the header in order: user name, city, city weather, and then panel visibility and
        /// the position of the countdown label.
        /// </summary>
        private void ShowTitle()
        {
            reflashus();
            reflashcity();
            reflashWeatherCity();
            Showstatus();
        }

        /// <summary>
        /// Loads the current user and builds a multi-line tooltip for the name label. When no user
        /// record comes back it sets the flag to us, so t_Tick later fills in only the display
        /// name.
        /// </summary>
        private void reflashus()
        {
            MUserINfo mUser = ds.GetUserINfo(DataHelper.userid);
            if (mUser == null)
            {
                DataHelper.flag = "us";
                return;
            }
            lblUserName.Text =DataHelper.Truename;
            string str = "全称:" + mUser.Uname + "\r\n";
            str += "昵称:" + DataHelper.Truename + "\r\n";
            str += "帐号:" + mUser.Uname + "\r\n";
            str += "简介:" + mUser.UserInstruction + "\r\n";
            str += "单位:" + mUser.Workplace + "\r\n";
            str += "电话:" + mUser.Tel + "\r\n";

            if (toolTip1 != null)
            {
                toolTip1.Dispose();
                toolTip1.SetToolTip(this.lblUserName, "");
            }
            toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.lblUserName, str);
            toolTip1.ReshowDelay = 0;
        }

        /// <summary>
        /// An empty city is fetched from the data server and stored back into DataHelper.city, so
        /// later calls reuse it.
        /// </summary>
        private void reflashcity()
        {
            if (DataHelper.city == "")
                lblCity.Text = DataHelper.city = ds.GetCity();
            lblCity.Text = DataHelper.city;
        }

        /// <summary>
        /// Loads the weather for the current city into mCity and rebuilds the city tooltip; when
        /// there is no record or the city name is blank the tooltip shows the no-weather text. The
        /// weather icon is rebuilt through reflashWeatherimage, which reads mCity, so it has to run
        /// after mCity is assigned.
        /// </summary>
        private void reflashWeatherCity()
        {
            mCity = ds.GetWeatherCityINfo(DataHelper.city);
            if (toolTip2 != null)
            {
                toolTip2.Dispose();
                toolTip2.SetToolTip(this.lblCity, "");
            }
            if (toolTip3 != null)
            {
                toolTip3.Dispose();
                toolTip3.SetToolTip(this.pictureBox1, "");
                pictureBox1.Image = null;
            }
            string str = "抱歉,无气象信息";
            if (mCity != null && mCity.CityName.Trim() != "")
            {
                str = "城市:" + mCity.CityName + "\r\n";
                str += "天气:" + mCity.Weather + "\r\n";
                str += "温度:" + mCity.Temperature + "\r\n";
                str += "风速:" + mCity.Wind_velocity + "\r\n";
                str += "风向:" + mCity.Wind_direction + "\r\n";
            }
            reflashWeatherimage();
            toolTip2 = new ToolTip();
            toolTip2.SetToolTip(this.lblCity, str);
            toolTip2.ReshowDelay = 0;

        }

        /// <summary>
        /// Loads an icon named after the weather text and sets it with a tooltip. A missing image
        /// is logged and the picture box is cleared; a blank weather text leaves the icon
        /// untouched.
        /// </summary>
        private void reflashWeatherimage()
        {
            if (Convert.ToString(mCity.Weather) != "")
            {
                try
                {
                    Image img = new Imagedll(mCity.Weather.ToString(), "").img;
                    if (img == null)
                        ws.exception("天气图标缺少", mCity.Weather.ToString());
                    pictureBox1.Image = img;
                    toolTip3 = new ToolTip();
                    toolTip3.SetToolTip(this.pictureBox1, Convert.ToString(mCity.Weather));
                    toolTip3.ReshowDelay = 0;
                }
                catch (Exception e)
                {
                    pictureBox1.Image = null;
                    ws.exception("天气图标缺少", e.Message);
                }
            }
        }

        /// <summary>
        /// Shows the header only when usestatus is false and the station panel only when psstatus
        /// is false. It places the countdown label at the panel's top when the panel is hidden, or
        /// below it when shown, 11 pixels higher while expanded (bl false).
        /// </summary>
        private void Showstatus()
        {
            if (DataHelper.usestatus)
                panel1.Visible = false;
            else
                panel1.Visible = true;
            if (DataHelper.psstatus)
            {
                panelPSInfo.Visible = false;
                label2.Top = panelPSInfo.Top;
            }
            else
            {
                panelPSInfo.Visible = true;
                if (!bl)
                    label2.Top = panelPSInfo.Top + panelPSInfo.Height - 11;
                else
                    label2.Top = panelPSInfo.Top + panelPSInfo.Height;
            }
        }

        /// <summary>
        /// One expand step: while panelPSInfo is under 223 pixels it grows by 96, the form by 111
        /// and the label moves down 83. From the collapsed 31 this gives 127, then 223, and the
        /// third tick snaps to the final 320/453/410 layout, swaps in the up arrow, and hands
        /// control back to ttmp2.
        /// </summary>
        private void t1_Tick(object sender, System.EventArgs e)
        {
            if (this.panelPSInfo.Height < 223)
            {
                this.panelPSInfo.Height = this.panelPSInfo.Height + 96;
                this.label2.Top = this.label2.Top + 83;
                this.Height = this.Height + 111;
            }
            else
            {
                this.panelPSInfo.Height = 320;
                this.label2.Top = 410;
                this.Height = 453;
                this.lblOther.Image = new Imagedll(DataHelper.skin, "_up").img;
                t1.Stop();
                ttmp2.Start();
            }
        }

        /// <summary>
        /// One collapse step, the mirror of t1_Tick: 320 to 224 to 128, then the next tick snaps to
        /// panel 31, form 160 and label top 120. If the station panel is turned off it is hidden
        /// and the label moves up under panel2; otherwise the collapsed simple view replaces the
        /// expanded one.
        /// </summary>
        private void t2_Tick(object sender, System.EventArgs e)
        {
            if (this.panelPSInfo.Height > 128)
            {
                this.panelPSInfo.Height = this.panelPSInfo.Height - 96;
                this.Height = this.Height - 111;
                this.label2.Top = this.label2.Top - 83;
            }
            else
            {
                this.panelPSInfo.Height = 31;
                this.Height = 160;
                this.label2.Top = 120;
                if (DataHelper.psstatus)
                {
                    panelPSInfo.Visible = false;
                    if (this.label2.Top == 120)
                        this.label2.Top = this.panel2.Bottom;
                }
                this.lblOther.Image = new Imagedll(DataHelper.skin, "_dwon").img;
                t2.Stop();
                ttmp2.Start();
                if (!DataHelper.psstatus)
                {
                    panelPSInfo.Controls.Clear();
                    panelPSInfo.Controls.Add(this.simple);
                }
            }

        }

        /// <summary>
        /// Starts with the side buttons hidden and posts a loading notice. iTime is 0, so the first
        /// timer1 tick, one second later, starts a refresh at once.
        /// </summary>
        private void PVcloud_Load(object sender, System.EventArgs e)
        {
            panelBtn.Visible = false;
            label2.Visible = false;
            Size = new Size(275, 160);
            warnopen("数据加载中,请耐心等待", true, "");
            timer1.Start();
            ttmp2.Start();
        }

        /// <summary>
        /// Runs on a worker thread started by timer1_Tick: local data is cleared before the web
        /// refresh starts.
        /// </summary>
        private void ReFresh()
        {
            CleraAll();
            RefahDate();
        }

        private void t3_Tick(object sender, System.EventArgs e)
        {
            simplepanle();
            upDown();
            t3.Stop();
        }

        private void t4_Tick(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Polls for the answer from the close prompt once DataHelper.formclose is set. Yes sets
        /// formstat false, so FormClosing cancels the close and hides the form to the tray. No sets
        /// it true, so the close goes ahead and the stored values are saved. Cancel does nothing.
        /// In every case the flag is reset and polling stops.
        /// </summary>
        private void t5_Tick(object sender, System.EventArgs e)
        {
            if (DataHelper.formclose)
            {
                switch (DataHelper.dialog)
                {
                    case DialogResult.Yes:
                        DataHelper.formstat = false;
                        WindowState = FormWindowState.Minimized;
                        Application.Exit();
                        break;
                    case DialogResult.No:
                        DataHelper.formstat = true;
                        Application.Exit();
                        break;
                    case DialogResult.Cancel:
                        break;
                }
                DataHelper.formclose = false;
                t5.Stop();
            }
        }

        /// <summary>
        /// Closes the chart, fault and analysis windows. If DataHelper.systemstatus is false it
        /// shows the exit prompt, reusing an open settings window only when it is already that
        /// prompt (its Text is the close-prompt title); otherwise it sets formclose directly so t5
        /// acts on the answer already stored in DataHelper.dialog.
        /// </summary>
        private void lblColse_Click(object sender, System.EventArgs e)
        {
            formopenformErrovirtualanalysisic();
            if (!DataHelper.systemstatus)
            {
                if (systemSet != null)
                {
                    if (systemSet.Text != "关闭提示")
                    {
                        systemSet.Close();
                        systemSet = null;
                    }
                }
                if (systemSet == null)
                    systemSet = new systemSet("exit");
                systemSet.PVcloud = this;
                DataHelper.formname = "systemSet";
                systemSet.Top = this.Top + 10;
                systemSet.Left = this.Left;
                systemSet.Show();
                systemSet.Activate();
                t5.Start();
            }
            else
            {
                DataHelper.formclose = true;
                t5.Start();
            }
        }

        /// <summary>
        /// Blocked until the current refresh has succeeded. The menu is shifted 20 pixels left when
        /// the widget's right edge is within 15 pixels of the primary screen's width.
        /// </summary>
        private void lblSet_Click(object sender, EventArgs e)
        {
            if (!DataHelper.statusReFresh)
            {
                warnopen("数据正在刷新,请耐心等待", true, "");
                return;
            }
            if ((Screen.PrimaryScreen.Bounds.Width - this.Left - this.Width - 15) < 0)
                ctxMenu.Show(lblSet, new Point(-20, lblSet.Height + 5));
            else
                ctxMenu.Show(lblSet, new Point(0, lblSet.Height + 5));
            // Keeps the side buttons visible while the menu is open, because ttmp2 then runs ttmp
            // instead of ttmp1.
            DataHelper.visabletimeandset = false;

        }

        /// <summary>
        /// Pointer entry on any part of the widget: keeps the side buttons shown and closes the
        /// chart window. While a refresh is running it only posts the wait notice.
        /// </summary>
        private void base_MouseHover(object sender, EventArgs e)
        {
            if (!DataHelper.statusReFresh)
            {
                warnopen("数据正在刷新,请耐心等待", true,"");
                return;
            }
            DataHelper.visabletimeandset = false;
            if (ic != null)
            {
                ic.Close();
                ic.Dispose();
                ic = null;
            }
        }

        
        /// <summary>
        /// Pointer exit lets ttmp2 switch to ttmp1, which then hides the side buttons.
        /// </summary>
        private void base_MouseLeave(object sender, EventArgs e)
        {
            DataHelper.visabletimeandset = true;
            if (ic != null)
            {
                ic.Close();
                ic.Dispose();
                ic = null;
            }
        }

        private void lblColse_MouseEnter(object sender, EventArgs e)
        {
            toolTip4.SetToolTip(this.lblColse, "关闭");
            toolTip4.ReshowDelay = 0;
        }

        private void lblSet_MouseEnter(object sender, EventArgs e)
        {
            toolTip4.SetToolTip(this.lblSet, "配置");
            toolTip4.ReshowDelay = 0;
        }

        private void tsmisystemSet_Click(object sender, EventArgs e)
        {

        }

        private void guzhang_MouseEnter(object sender, EventArgs e)
        {
            toolTip4.SetToolTip(this.label1, "虚拟分析");
            toolTip4.ReshowDelay = 0;
        }
        private void shengji_MouseEnter(object sender, EventArgs e)
        {
            toolTip4.SetToolTip(this.lbxinfen, "消息提示");
            toolTip4.ReshowDelay = 0;
        }

        /// <summary>
        /// Opens the message menu under the envelope icon, shifting it the same way as lblSet_Click
        /// when the widget is near the right edge of the screen.
        /// </summary>
        private void xinfen_Click(object sender, EventArgs e)
        {
            if (!DataHelper.statusReFresh)
            {
                warnopen("数据正在刷新,请耐心等待", true, "");
                return;
            }
            if ((Screen.PrimaryScreen.Bounds.Width - this.Left - this.Width - 15) < 0)
                cMS.Show(lbxinfen, new Point(-20, lbxinfen.Height + 5));
            else
                cMS.Show(lbxinfen, new Point(0, lbxinfen.Height + 5));
            DataHelper.visabletimeandset = false;
        }

        private void lbxinfen_Click(object sender, EventArgs e)
        {
            shengji();
        }
        /// <summary>
        /// 判断升级
        /// </summary>
        public void shengji()
        {
            formopenstatus();
            if (version <= DataHelper.version)
            {
                warnopen("版本已最新，无需升级", true, "");
                return;
            }
            if (MessageBox.Show("您当前的版本:" + DataHelper.version + "\r\n是否更新客户端至" + version + "版", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
            {
                return;
            }
            notifyIcon1.Visible = false;
            Close();
            Dispose();
            Application.Exit();
            ThreadStart threadstart = new ThreadStart(lbxinfenupdown);
            System.Threading.Thread thread = new System.Threading.Thread(threadstart);
            thread.Priority = System.Threading.ThreadPriority.Highest;
            thread.Start();
        }

        /// <summary>
        /// 启动更新程序
        /// </summary>
        private void lbxinfenupdown()
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\Updatewinform.exe");
        }

        private void custlink_Click(object sender, EventArgs e)
        {
            showformsystem("custlink");
        }

        private void lblOther_MouseEnter(object sender, EventArgs e)
        {
            toolTip4.SetToolTip(this.lblOther, "伸缩小工具");
            toolTip4.ReshowDelay = 0;
        }

        /// <summary>
        /// Records the pointer's screen position at the start of a drag. MousePosition is in screen
        /// coordinates, so the offsets stay correct whichever child control raised the event.
        /// </summary>
        private void Base_MouseDown(object sender, MouseEventArgs e)
        {
            beginMove = true;   //鼠标左键按下
            currentXPosition = MousePosition.X;   //获得当前鼠标的X坐标
            currentYPosition = MousePosition.Y;   //获得当前鼠标的Y坐标

        }

        /// <summary>
        /// Moves the form by the pointer's movement since the last event, for example a move from x
        /// 500 to 510 shifts Left by 10, then moves the open child window along with it.
        /// </summary>
        private void Base_MouseMove(object sender, MouseEventArgs e)
        {
            if (beginMove)
            {
                this.Left += MousePosition.X - currentXPosition;  //根据鼠标X坐标确定窗体的左边坐标X
                this.Top += MousePosition.Y - currentYPosition;  //根据鼠标的Y坐标确定窗体的顶端坐标Y
                currentXPosition = MousePosition.X;
                currentYPosition = MousePosition.Y;
                DataHelper.visabletimeandset = false;
                moveform(formErro, systemSet, virtualanalysis);
            }

        }

        private void Base_MouseUp(object sender, MouseEventArgs e)
        {
            beginMove = false;
        }
        /// <summary>
        /// Moves only the window named by DataHelper.formname: 43 pixels below the widget's top,
        /// and 5 pixels to its right if the widget, the window and a 15 pixel margin fit within the
        /// primary screen's width, otherwise 5 pixels to its left. A null window returns without
        /// moving anything.
        /// </summary>
        public void moveform(FormErro formErro, systemSet systemSet, virtualanalysis virtualanalysis)
        {
            switch (DataHelper.formname)
            {
                case "virtualanalysis":
                    if (virtualanalysis == null)
                        return;
                    virtualanalysis.Top = this.Top + 43;
                    if (this.Left + this.Width + virtualanalysis.Width + 15 < Screen.PrimaryScreen.Bounds.Width)
                        virtualanalysis.Left = this.Right + 5;
                    else
                        virtualanalysis.Left = this.Left - virtualanalysis.Width - 5;
                    break;
                case "formErro":
                    if (formErro == null)
                        return;
                    formErro.Top = this.Top + 43;
                    if (this.Left + this.Width + formErro.Width + 15 < Screen.PrimaryScreen.Bounds.Width)
                        formErro.Left = this.Right + 5;
                    else
                        formErro.Left = this.Left - formErro.Width - 5;
                    break;
                case "systemSet":
                    if (systemSet == null)
                        return;
                    systemSet.Top = this.Top + 43;
                    if (this.Left + this.Width + systemSet.Width + 15 < Screen.PrimaryScreen.Bounds.Width)
                        systemSet.Left = this.Right + 5;
                    else
                        systemSet.Left = this.Left - systemSet.Width - 5;
                    break;
            }
        }

        /// <summary>
        /// Toggles between the collapsed and expanded station views. It does nothing while a
        /// refresh is running or while the station panel is turned off. The hover timers are
        /// stopped during the animation so they do not change visibility mid-step; t1 or t2
        /// restarts ttmp2 when it finishes.
        /// </summary>
        private void lblDown_Click(object sender, System.EventArgs e)
        {
            if (!DataHelper.statusReFresh)
            {
                warnopen("数据正在刷新,请耐心等待", true, "");
                return;
            }
            if (DataHelper.psstatus)
                return;
            if (bl)
            {
                DataHelper.module_time_simple = true;
                DataHelper.module_time_panle = false;
                t1.Interval = 5;
                ttmp2.Stop();
                ttmp.Stop();
                ttmp1.Stop();
                t2.Stop();
                panelPSInfo.Visible = true;
                // The expanded view is attached before the expand animation starts; in the other
                // direction the simple view is attached only when the collapse animation ends, in
                // t2_Tick.
                panelPSInfo.Controls.Clear();
                panelPSInfo.Controls.Add(this.panle);
                t1.Start();
                bl = false;
            }
            else
            {
                DataHelper.module_time_panle = true;
                DataHelper.module_time_simple = false;
                t2.Interval = 5;
                ttmp2.Stop();
                ttmp.Stop();
                ttmp1.Stop();
                t1.Stop();
                t2.Start();
                bl = true;
            }
        }

        /// <summary>
        /// Loads station info when none is cached, then attaches the view that matches bl: the
        /// simple view at 31 pixels when collapsed, the panel view when expanded. The module_time
        /// flags are set to the opposite of the visible view.
        /// </summary>
        private void upDown()
        {
            if (DataHelper.arrpsinfo == null || DataHelper.arrpsinfo.Length == 0)
                DataHelper.arrpsinfo = ds.GetPsInfo(DataHelper.userid);
            if (bl)
            {
                DataHelper.module_time_panle = true;
                DataHelper.module_time_simple = false;
                panelPSInfo.Height = 31;
                if (panelPSInfo.HasChildren)
                    panelPSInfo.Controls.Clear();
                panelPSInfo.Controls.Add(this.simple);
            }
            else
            {
                DataHelper.module_time_simple = true;
                DataHelper.module_time_panle = false;
                if (panelPSInfo.HasChildren)
                    panelPSInfo.Controls.Clear();
                panelPSInfo.Controls.Add(this.panle);
            }
        }

        /// <summary>
        /// Disposes both station views and creates fresh ones bound to this form. The panel is
        /// cleared first so no disposed control stays attached; the caller has to follow with
        /// upDown to attach one of them.
        /// </summary>
        private void simplepanle()
        {
            panelPSInfo.Controls.Clear();
            if (simple != null)
            {
                simple.Dispose();
                simple = null;
            }
            if (panle != null)
            {
                panle.Dispose();
                panle = null;
            }
            simple = new PSInfoSimple();
            simple.pVcloud = this;
            simple.Location = new Point(1, 0);
            panle = new PSInfoPanle(this);
            panle.Location = new Point(1, 0);
            panle.PVcloud = this;
        }

        /// <summary>
        /// Replaces panel2's contents with a new ammeter control bound to this form.
        /// </summary>
        private void psAmmeter()
        {
            ps1 = new PSAmmeter();
            panel2.Controls.Clear();
            panel2.Controls.Add(ps1);
            ps1.pVcloud = this;
            ps1.Location = new Point(3, 3);
        }

        private void CleraAll()
        {
            ds.ClearAll();
        }

        /// <summary>
        /// Starts the web refresh; DataHelper.statusReFresh is read later to know it has succeeded.
        /// </summary>
        private void RefahDate()
        {
            ws.rRefash();
        }

        /// <summary>
        /// End-of-refresh step, started from timer1_Tick once per cycle after the refresh succeeds.
        /// </summary>
        private void RefahDateend()
        {
            ws.rRefashend();
        }

        private void useclear()
        {
            ws.useclear();
        }

        /// <summary>
        /// One-second tick that drives the sync cycle. At zero it resets the countdown, closes the
        /// child windows, starts ReFresh on a worker thread and checks the server version. Each
        /// tick then posts the success notice once, retries while the refresh has not succeeded,
        /// starts the end step once, and updates the countdown label.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (iTime <= 0)
            {
                // All four flags are cleared before the worker starts, so the success notice and
                // the end-of-refresh step below each fire once per cycle.
                DataHelper.statusReFresh = DataHelper.statusReFreshend = warnopencount = warnopencount1 = false;

                // The version check below uses the network on the UI thread. If the
                // connection-failure message is caught the method returns before the decrement and
                // label update, but the countdown has already been reset here.
                iTime = DataHelper.Interval / 1000;
                warnopen("数据正在刷新中...", true,"");
                formopenstatus();
                ThreadStart threadstart = new ThreadStart(ReFresh);
                System.Threading.Thread thread = new System.Threading.Thread(threadstart);
                thread.Priority = System.Threading.ThreadPriority.Highest;
                thread.Start();
                
                try
                {
                    versiont = Convert.ToDouble(new global::PVcloud.WebReference.NewInterface().GetVersion(""));
                    if (versiont <= DataHelper.version)
                    {
                        lbxinfen.Image = new Imagedll(DataHelper.skin, "_xinfen").img;
                        update.Image = new Imagedll(DataHelper.skin, "_shengji").img;
                    }
                    else
                    {
                        lbxinfen.Image = new Imagedll(DataHelper.skin, "_xinfen1").img;
                        version = versiont;
                        update.Image = new Imagedll(DataHelper.skin, "_shengjihongdian").img;

                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.Trim() == "无法连接到远程服务器")
                    {
                        MessageBox.Show("网络未连接\r\n请关闭后连接网络后再打开！ ", "请检查网络");
                        return;
                    }
                    ds.exception("NewInterface().GetVersion", ex.Message);
                }
                // warnForm is set to null so warnopen creates a new notice instead of updating the
                // open one; this upgrade notice passes display false and an upgrade form name to
                // FormWarn.
                if (versiont > DataHelper.version)
                {
                    warnForm = null;
                    warnopen("有" + versiont + "新版,升级使用会更好", false, "升级");
                }
            }
            iTime--;
            if (DataHelper.statusReFresh)
            {
                // warnopencount1 makes the success notice and the delayed panel rebuild happen
                // once per successful refresh. It is cleared at the start of each cycle and
                // whenever statusReFresh is false.
                if (warnopencount1 == false)
                {
                    t3.Start();
                    warnopen("数据刷新成功", true, "");
                    warnopencount1 = true;
                }
            }
            else
            {
                t3.Stop();
                warnopencount1 = false;
                // Retry step: the elapsed seconds must be a multiple of Interval/10000, a tenth of
                // the cycle, and more than one second must remain. With Interval 600000 the
                // divisor is 60, so a failed refresh is restarted when iTime is 540, 480 and so
                // on. The divisor is zero for an Interval below 10000 ms.
                if (((DataHelper.Interval / 1000 - iTime) % (DataHelper.Interval / 10000)) == 0 && iTime > 1)
                {
                    warnopen("数据重新刷新中...", true, "");
                    ThreadStart threadstart = new ThreadStart(ReFresh);
                    System.Threading.Thread thread = new System.Threading.Thread(threadstart);
                    thread.Priority = System.Threading.ThreadPriority.Highest;
                    thread.Start();
                }
            }
            // After the refresh succeeds the end step is started once per cycle; warnopencount
            // blocks further starts until the next cycle clears it.
            if (DataHelper.statusReFresh && !DataHelper.statusReFreshend)
            {
                if (DataHelper.statusReFreshend)
                {
                    warnopencount = false;
                }
                else
                    if (warnopencount == false)
                    {
                        ThreadStart threadstart = new ThreadStart(RefahDateend);
                        System.Threading.Thread thread = new System.Threading.Thread(threadstart);
                        thread.Priority = System.Threading.ThreadPriority.Highest;
                        thread.Start();
                        warnopencount = true;
                    }
            }
            // Formats the remaining seconds as a clock time, for example 847 becomes 0:14:07.
            // DateTime needs fewer than 24 hours, so iTime has to stay below 86400.
            DateTime dt = new DateTime(1, 1, 1, iTime / 3600, iTime / 60 % 60, iTime % 60);
            label2.Text = "绿色电力网同步剩余时间:" + dt.ToLongTimeString();
            if (iTime == 6)
                 warnopen("与绿色电力网同步倒计5秒", true, "");
        }

        /// <summary>
        /// Routes the hover and flag state: a pending flag or a hovered widget runs ttmp (t_Tick,
        /// buttons shown), otherwise ttmp1 (buttons hidden after 1500 ms).
        /// </summary>
        private void ttmp2_Tick(object sender, System.EventArgs e)
        {
            if (DataHelper.flag != "" || !DataHelper.visabletimeandset)
            {
                ttmp.Start();
                ttmp1.Stop();
            }
            else
            {
                ttmp.Stop();
                ttmp1.Start();
            }
        }
        /// <summary>
        /// Closes every child window: settings (unless it is the close prompt), fault list,
        /// analysis and chart.
        /// </summary>
        public void formopenstatus()
        {
            formopenstatusp();
            if (ic != null)
            {
                ic.Close();
                ic.Dispose();
                ic = null;
            }
        }
        public void formopenstatusp()
        {
            formopenstatussystem();
            formopenformErrovirtualanalysis();
        }
        private void formopenformErrovirtualanalysis()
        {
            if (formErro != null)
            {
                formErro.Close();
                formErro = null;
            }
            if (virtualanalysis != null)
            {
                virtualanalysis.Close();
                virtualanalysis = null;
            }
        }
        private void formopenformErrovirtualanalysisic()
        {
            if (ic != null)
            {
                ic.Close();
                ic.Dispose();
                ic = null;
            }
            if (formErro != null)
            {
                formErro.Close();
                formErro = null;
            }
            if (virtualanalysis != null)
            {
                virtualanalysis.Close();
                virtualanalysis = null;
            }
        }
        /// <summary>
        /// A settings window whose Text is the close-prompt title is left open, so the exit
        /// question is not dismissed by other actions.
        /// </summary>
        private void formopenstatussystem()
        {
            if (systemSet != null)
            {
                if (systemSet.Text != "关闭提示")
                    {
                        systemSet.Close();
                        systemSet = null;
                    }
            }
        }
        /// <summary>
        /// Static, so one notice window is shared by every instance of this form and reachable from
        /// other classes.
        /// </summary>
        public static FormWarn warn
        {
            get
            {
                return warnForm;
            }
            set
            {
                warnForm = value;
            }
        }
        /// <summary>
        /// Only one notice window exists at a time, and text is cut to 18 characters. An open
        /// notice is reused rather than stacked, and is updated only when warndispaly is set. A new
        /// notice goes right of the widget when more than 130 pixels remain, else to its left.
        /// While minimized the open notice is closed and the new one goes near the bottom-right of
        /// the primary screen.
        /// </summary>
        public void warnopen(string s, bool display,string formname)
        {
            // FormWarn receives display and formname as given; how they affect the notice is
            // decided there.
            if (s.Length > 18)
                s = s.Substring(0, 18);
            if (this.WindowState == FormWindowState.Normal)
            {
                if (warn != null)
                {
                    if (DataHelper.warndispaly)
                        warn.againFormWarn(s);
                    return;
                }
                if ((Screen.PrimaryScreen.Bounds.Width - this.Right) - 130 > 0)
                {
                    warn = new FormWarn(s, "",display,formname);
                    warn.Top = this.Top + 10;
                    warn.Left = this.Right - 20;
                }
                else
                {
                    warn = new FormWarn(s, "left", display, formname);
                    warn.Top = this.Top + 10;
                    warn.Left = this.Left - warn.Width;
                }
                warn.Show();
            }
            else
            {
                // When minimized, the old notice is closed and a new one always replaces it, even
                // if warndispaly is false.
                if (warn != null)
                    warn.Close();
                warn = new FormWarn(s, "left", display, formname);
                warn.Top = Screen.PrimaryScreen.Bounds.Bottom - warn.Height - warn.Height / 2 + 20;
                warn.Left = Screen.PrimaryScreen.Bounds.Width - warn.Width * 2 - 25;
                warn.Show();
            }
            // Binds the notice to this form; on the reuse path above the method returns before
            // this line.
            warn.PVcloud = this;
        }

        /// <summary>
        /// Opens the fault list; it is also wired to clicks on the message menu strip itself. It
        /// needs statusReFreshend, which is set after the end step, not only a successful refresh,
        /// and it needs at least one loaded station.
        /// </summary>
        private void tsmiErro_Click(object sender, EventArgs e)
        {
            if (!DataHelper.statusReFreshend)
            {
                warnopen("数据正在刷新,请耐心等待", true, "");
                return;
            }
            if (DataHelper.arrpsinfo == null || DataHelper.arrpsinfo.Length == 0)
            {
                warnopen("无故障信息", true, "");
                return;
            }
            formopenstatus();
            formErro = new FormErro();
            DataHelper.formname = "formErro";
            formErro.Top = this.Top + 43;
            if (this.Left + this.Width + formErro.Width + 15 < Screen.PrimaryScreen.Bounds.Width)
                formErro.Left = this.Right + 5;
            else
                formErro.Left = this.Left - formErro.Width - 5;
            formErro.Show();
            formErro.Activate();
        }
        /// <summary>
        /// Static accessors for the child windows let moveform and the close logic find them, and
        /// keep a single instance of each across the program.
        /// </summary>
        public static FormErro formErro
        {
            get
            {
                return erroForm;
            }
            set
            {
                erroForm = value;
            }
        }
        private static FormErro erroForm;
        public static virtualanalysis virtualanalysis
        {
            get
            {
                return analysisForm;
            }
            set
            {
                analysisForm = value;
            }
        }
        private static virtualanalysis analysisForm;
        /// <summary>
        /// Opens the analysis window beside the widget after the same refresh and station checks as
        /// the fault list.
        /// </summary>
        private void va(object sender, EventArgs e)
        {
            if (!DataHelper.statusReFreshend)
            {
                warnopen("数据正在刷新,请耐心等待", true, "");
                return;
            }
            if (DataHelper.arrpsinfo == null || DataHelper.arrpsinfo.Length == 0)
            {
                warnopen("电站信息未加载成功", true, "");
                return;
            }
            formopenstatus();
            virtualanalysis = new virtualanalysis();
            DataHelper.formname = "virtualanalysis";
            virtualanalysis.Top = this.Top + 43;
            if (this.Left + this.Width + virtualanalysis.Width + 15 < Screen.PrimaryScreen.Bounds.Width)
                virtualanalysis.Left = this.Right + 5;
            else
                virtualanalysis.Left = this.Left - virtualanalysis.Width - 5;
            
            virtualanalysis.Show();
            virtualanalysis.Activate();
        }

        public static systemSet systemSet
        {
            get
            {
                return setForm;
            }
            set
            {
                setForm = value;
            }
        }
        private static systemSet setForm;

        /// <summary>
        /// Closes the other child windows, then opens the settings window in the mode named by
        /// formname and registers it as the window that follows the widget.
        /// </summary>
        private void showformsystem(string formname)
        {
            formopenstatus();
            systemSet = new systemSet(formname);
            systemSet.PVcloud = this;
            DataHelper.formname = "systemSet";
            systemSet.Top = this.Top + 43;
            if (this.Left + this.Width + systemSet.Width + 15 < Screen.PrimaryScreen.Bounds.Width)
                systemSet.Left = this.Right + 5;
            else
                systemSet.Left = this.Left - systemSet.Width - 5;
            systemSet.Show();
            systemSet.Activate();
        }

        private void tsmiVersions_Click(object sender, EventArgs e)
        {
            showformsystem("versions");
        }

        private void formpsinfo_click(object sender, EventArgs e)
        {
            showformsystem("psinfo");
        }

        private void formpifu_click(object sender, EventArgs e)
        {
            showformsystem("skin");
        }

        private void formuse_click(object sender, EventArgs e)
        {
            showformsystem("us");
        }

        private void formcity_click(object sender, EventArgs e)
        {
            showformsystem("pcity");
        }

        private void formtime_click(object sender, EventArgs e)
        {
            showformsystem("time");
        }
        private void formmkyc_click(object sender, EventArgs e)
        {
            showformsystem("yc");
        }

        /// <summary>
        /// 换肤
        /// </summary>
        private void no_Click(object sender, EventArgs e)
        {
            DataHelper.skin = "green";
            skinpublic();
        }

        private void blue_Click(object sender, EventArgs e)
        {
            DataHelper.skin = "blue";
            skinpublic();
        }

        /// <summary>
        /// Saves the chosen skin and sets the skin flag; ttmp2 sees the pending flag and runs
        /// t_Tick, which applies the skin on the UI thread.
        /// </summary>
        private void skinpublic()
        {
            ds.Setmainskin(DataHelper.skin);
            DataHelper.flag = "skin";
        }


        /// <summary>
        /// 主窗体关闭。
        /// </summary>
        private void PVcloud_FormClosing(object sender, FormClosingEventArgs e)
        {
            // formstat true means a real exit: the stored pair for the user is saved. Otherwise
            // the close is cancelled and the form is hidden to the tray, with the tray icon made
            // visible.
            if (DataHelper.formstat)
            {
                // mono 的 Application.Exit 被再次调用时不会直接返回，所以由它引起的关闭不再调用
                if (e.CloseReason != CloseReason.ApplicationExitCall)
                    Application.Exit();
                ds.SetmainUserINfodianbiao(DataHelper.userid, DataHelper.hongzhi.ToString(), DataHelper.hongzhiunit.ToString());
            }
            else
            {
                e.Cancel = true;
                notifyIcon1.Visible = true;
                HideMainForm();		// 最小化到托盘
            }
        }

        /// <summary>
        /// 主窗体大小改变。
        /// </summary>
        private void PVcloud_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                HideMainForm();	   // 最小化到托盘
        }

        /// <summary>
        /// NotifyIcon控件双击事件。
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Minimized;
                HideMainForm();
            }
            else
            {
                if(this.WindowState == FormWindowState.Minimized)
                    ShowMainForm();
            }
        }

        /// <summary>
        /// 退出程序（关闭主窗体）。
        /// </summary>
        private void ExitMainForm()
        {
            if(MessageBox.Show("您确定要退出光伏小精灵程序吗？", "确认退出", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK) 
            {
                ds.SetmainUserINfodianbiao(DataHelper.userid, DataHelper.hongzhi.ToString(), DataHelper.hongzhiunit.ToString());
                notifyIcon1.Visible = false;
                Close();
                Dispose();
                Application.Exit();
            }
        }

        /// <summary>
        /// 显示系统托盘程序主窗体。
        /// </summary>
        private void ShowMainForm()
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        /// <summary>
        /// 将系统托盘程序主窗体隐藏（最小化）。
        /// </summary>
        private void HideMainForm()
        {
            // The notice is skipped during a user switch, when yhqh is true.
            if(!yhqh)
                warnopen("程序已最小化到任务栏", true, "");
            this.Hide();
        }

        private void m_exit_Click(object sender, EventArgs e)
        {
            ExitMainForm();
        }

        private void show_Click(object sender, EventArgs e)
        {
            ShowMainForm();
        }

        private void hide_Click(object sender, EventArgs e)
        {
            HideMainForm();
        }

        /// <summary>
        /// Saves the current user's stored pair, closes child windows and the notice, and marks the
        /// refresh as not done so hover actions are blocked. It then hides this form and shows the
        /// login window again.
        /// </summary>
        private void useqh_Click(object sender, EventArgs e)
        {
            ds.SetmainUserINfodianbiao(DataHelper.userid, DataHelper.hongzhi.ToString(), DataHelper.hongzhiunit.ToString());
            formopenstatus();
            yhqh = true;
            DataHelper.visabletimeandset = true;
            DataHelper.statusReFresh = false;
            if (warn != null)
            {
                warn.Close();
                warn.Dispose();
                warn = null;
            }
            Hide();
            login.init();
            login.userlist();
            login.Show();
        }
        private void logininit()
        {
            login.init();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The notify icon is disposed only along with the components container, that is when
        /// disposing is true and the container exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {   //释放资源
            if (disposing && (components != null))
            {
                components.Dispose();
                // mono 的 NotifyIcon 不会加入 components，所以另行释放，否则进程结束时终结器才移除托盘图标
                notifyIcon1.Dispose();
            }
            base.Dispose(disposing);
        }





        /// <summary>
        /// Builds the controls. The form is borderless, 88% opaque, and its back colour is also the
        /// transparency key, so uncovered areas are see-through. The header, ammeter and station
        /// panels all forward mouse down, move and up to the drag handlers and hover and leave to
        /// the button-visibility handlers. timer1 ticks every 1000 ms, ttmp1 every 1500 ms, t3
        /// every 100000 ms; the other timers keep the default interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PVcloud));
            this.panelPSInfo = new System.Windows.Forms.Panel();
            this.t1 = new System.Windows.Forms.Timer(this.components);
            this.t2 = new System.Windows.Forms.Timer(this.components);
            this.t3 = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.ttmp = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmisystemSet = new System.Windows.Forms.ToolStripMenuItem();
            this.useset = new System.Windows.Forms.ToolStripMenuItem();
            this.timeset = new System.Windows.Forms.ToolStripMenuItem();
            this.cityset = new System.Windows.Forms.ToolStripMenuItem();
            this.mkset = new System.Windows.Forms.ToolStripMenuItem();
            this.psname = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmipifu = new System.Windows.Forms.ToolStripMenuItem();
            this.no = new System.Windows.Forms.ToolStripMenuItem();
            this.blue = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVersions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVersions1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsuseset = new System.Windows.Forms.ToolStripMenuItem();
            this.tscityset = new System.Windows.Forms.ToolStripMenuItem();
            this.tstimeset = new System.Windows.Forms.ToolStripMenuItem();
            this.tspsset = new System.Windows.Forms.ToolStripMenuItem();
            this.tsxiaolvset = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelBtn = new System.Windows.Forms.Panel();
            this.lbxinfen = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblSet = new System.Windows.Forms.Label();
            this.lblColse = new System.Windows.Forms.Label();
            this.dianjiaset = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.show = new System.Windows.Forms.ToolStripMenuItem();
            this.hide = new System.Windows.Forms.ToolStripMenuItem();
            this.m_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.cMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.error = new System.Windows.Forms.ToolStripMenuItem();
            this.update = new System.Windows.Forms.ToolStripMenuItem();
            this.custlink = new System.Windows.Forms.ToolStripMenuItem();
            this.linkcust = new System.Windows.Forms.ToolStripMenuItem();
            this.useqh = new System.Windows.Forms.ToolStripMenuItem();
            this.ttmp1 = new System.Windows.Forms.Timer(this.components);
            this.ttmp2 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.t4 = new System.Windows.Forms.Timer(this.components);
            this.t5 = new System.Windows.Forms.Timer(this.components);
            this.ctxMenu.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.cMS.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelPSInfo
            // 
            this.panelPSInfo.BackColor = System.Drawing.Color.Transparent;
            this.panelPSInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPSInfo.Location = new System.Drawing.Point(1, 90);
            this.panelPSInfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelPSInfo.Name = "panelPSInfo";
            this.panelPSInfo.Size = new System.Drawing.Size(242, 31);
            this.panelPSInfo.TabIndex = 9;
            this.panelPSInfo.Click += new System.EventHandler(this.base_MouseHover);
            this.panelPSInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.panelPSInfo.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.panelPSInfo.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.panelPSInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.panelPSInfo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // t1
            // 
            this.t1.Tick += new System.EventHandler(this.t1_Tick);
            // 
            // t2
            // 
            this.t2.Tick += new System.EventHandler(this.t2_Tick);
            // 
            // t3
            // 
            this.t3.Interval = 100000;
            this.t3.Tick += new System.EventHandler(this.t3_Tick);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(2, 122);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(241, 31);
            this.label2.TabIndex = 14;
            this.label2.Text = "绿色电力网同步剩余时间:14:07";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.label2.MouseHover += new System.EventHandler(this.base_MouseHover);
            // 
            // ttmp
            // 
            this.ttmp.Tick += new System.EventHandler(this.t_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ctxMenu
            // 
            this.ctxMenu.AutoSize = false;
            this.ctxMenu.BackColor = System.Drawing.Color.Transparent;
            this.ctxMenu.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmisystemSet,
            this.tsmipifu,
            this.tsmiVersions});
            this.ctxMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ctxMenu.ShowItemToolTips = false;
            this.ctxMenu.Size = new System.Drawing.Size(30, 81);
            // 
            // tsmisystemSet
            // 
            this.tsmisystemSet.AutoSize = false;
            this.tsmisystemSet.AutoToolTip = true;
            this.tsmisystemSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmisystemSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.useset,
            this.timeset,
            this.cityset,
            this.mkset,
            this.psname});
            this.tsmisystemSet.Name = "tsmisystemSet";
            this.tsmisystemSet.Size = new System.Drawing.Size(28, 26);
            this.tsmisystemSet.ToolTipText = "设置";
            this.tsmisystemSet.Click += new System.EventHandler(this.tsmisystemSet_Click);
            // 
            // useset
            // 
            this.useset.AutoSize = false;
            this.useset.BackColor = System.Drawing.Color.Transparent;
            this.useset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("useset.BackgroundImage")));
            this.useset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.useset.Name = "useset";
            this.useset.ShowShortcutKeys = false;
            this.useset.Size = new System.Drawing.Size(150, 22);
            this.useset.Text = "用户设置";
            this.useset.Click += new System.EventHandler(this.formuse_click);
            // 
            // timeset
            // 
            this.timeset.AutoSize = false;
            this.timeset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.timeset.Name = "timeset";
            this.timeset.Size = new System.Drawing.Size(150, 22);
            this.timeset.Text = "时间设置";
            this.timeset.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.timeset.Click += new System.EventHandler(this.formtime_click);
            // 
            // cityset
            // 
            this.cityset.AutoSize = false;
            this.cityset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cityset.Name = "cityset";
            this.cityset.Size = new System.Drawing.Size(150, 22);
            this.cityset.Text = "城市设置";
            this.cityset.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cityset.Click += new System.EventHandler(this.formcity_click);
            // 
            // mkset
            // 
            this.mkset.AutoSize = false;
            this.mkset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mkset.Name = "mkset";
            this.mkset.Size = new System.Drawing.Size(150, 22);
            this.mkset.Text = "模块设置";
            this.mkset.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.mkset.Click += new System.EventHandler(this.formmkyc_click);
            // 
            // psname
            // 
            this.psname.AutoSize = false;
            this.psname.Name = "psname";
            this.psname.Size = new System.Drawing.Size(150, 22);
            this.psname.Text = "电站设置";
            this.psname.Click += new System.EventHandler(this.formpsinfo_click);
            // 
            // tsmipifu
            // 
            this.tsmipifu.AutoSize = false;
            this.tsmipifu.AutoToolTip = true;
            this.tsmipifu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmipifu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.no,
            this.blue});
            this.tsmipifu.Name = "tsmipifu";
            this.tsmipifu.Size = new System.Drawing.Size(28, 26);
            this.tsmipifu.ToolTipText = "皮肤";
            // 
            // no
            // 
            this.no.AutoSize = false;
            this.no.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
               this.no.Name = "no";
            this.no.Size = new System.Drawing.Size(150, 22);
            this.no.Text = "绿色风格";
            this.no.Click += new System.EventHandler(this.no_Click);
            // 
            // blue
            // 
            this.blue.AutoSize = false;
            this.blue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
               this.blue.Name = "blue";
            this.blue.Size = new System.Drawing.Size(150, 22);
            this.blue.Text = "蓝色风格";
            this.blue.Click += new System.EventHandler(this.blue_Click);
            // 
            // tsmiVersions
            // 
            this.tsmiVersions.AutoSize = false;
            this.tsmiVersions.AutoToolTip = true;
            this.tsmiVersions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmiVersions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVersions1});
            this.tsmiVersions.Name = "tsmiVersions";
            this.tsmiVersions.Size = new System.Drawing.Size(28, 26);
            this.tsmiVersions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmiVersions.ToolTipText = "版本";

            // 
            // tsmiVersions1
            // 
            this.tsmiVersions1.Name = "tsmiVersions1";
            this.tsmiVersions1.Size = new System.Drawing.Size(124, 22);
            this.tsmiVersions1.Text = "版本信息";
            this.tsmiVersions1.Click += new System.EventHandler(this.tsmiVersions_Click);
            // 
            // tsuseset
            // 
            this.tsuseset.Name = "tsuseset";
            this.tsuseset.Size = new System.Drawing.Size(152, 22);
            this.tsuseset.Text = "用户设置";
            // 
            // tscityset
            // 
            this.tscityset.Name = "tscityset";
            this.tscityset.Size = new System.Drawing.Size(152, 22);
            this.tscityset.Text = "城市设置";
            // 
            // tstimeset
            // 
            this.tstimeset.Name = "tstimeset";
            this.tstimeset.Size = new System.Drawing.Size(152, 22);
            this.tstimeset.Text = "时间设置";
            // 
            // tspsset
            // 
            this.tspsset.Name = "tspsset";
            this.tspsset.Size = new System.Drawing.Size(152, 22);
            this.tspsset.Text = "电站设置";
            // 
            // tsxiaolvset
            // 
            this.tsxiaolvset.Name = "tsxiaolvset";
            this.tsxiaolvset.Size = new System.Drawing.Size(152, 22);
            this.tsxiaolvset.Text = "效率设置";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(2, 37);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 54);
            this.panel2.TabIndex = 10;
            this.panel2.Click += new System.EventHandler(this.base_MouseHover);
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.panel2.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.panel2.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // panelBtn
            // 
            this.panelBtn.BackColor = System.Drawing.Color.Transparent;
            this.panelBtn.Controls.Add(this.lbxinfen);
            this.panelBtn.Controls.Add(this.label1);
            this.panelBtn.Controls.Add(this.lblOther);
            this.panelBtn.Controls.Add(this.lblSet);
            this.panelBtn.Controls.Add(this.lblColse);
            this.panelBtn.Location = new System.Drawing.Point(245, 7);
            this.panelBtn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(30, 125);
            this.panelBtn.TabIndex = 11;
            this.panelBtn.MouseHover += new System.EventHandler(this.base_MouseHover);
            // 
            // lbxinfen
            // 
            this.lbxinfen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbxinfen.Image = ((System.Drawing.Image)(resources.GetObject("lbxinfen.Image")));
            this.lbxinfen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbxinfen.Location = new System.Drawing.Point(7, 78);
            this.lbxinfen.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbxinfen.Name = "lbxinfen";
            this.lbxinfen.Size = new System.Drawing.Size(16, 20);
            this.lbxinfen.TabIndex = 20;
            this.lbxinfen.Click += new System.EventHandler(this.xinfen_Click);
            this.lbxinfen.MouseEnter += new System.EventHandler(this.shengji_MouseEnter);
            this.lbxinfen.MouseHover += new System.EventHandler(this.base_MouseHover);
            // 
            // label1
            // 
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(7, 52);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 21);
            this.label1.TabIndex = 19;
            this.label1.Click += new System.EventHandler(this.va);
            this.label1.MouseEnter += new System.EventHandler(this.guzhang_MouseEnter);
            this.label1.MouseHover += new System.EventHandler(this.base_MouseHover);
            // 
            // lblOther
            // 
            this.lblOther.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOther.Image = ((System.Drawing.Image)(resources.GetObject("lblOther.Image")));
            this.lblOther.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOther.Location = new System.Drawing.Point(8, 101);
            this.lblOther.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(14, 21);
            this.lblOther.TabIndex = 2;
            this.lblOther.Click += new System.EventHandler(this.lblDown_Click);
            this.lblOther.MouseEnter += new System.EventHandler(this.lblOther_MouseEnter);
            this.lblOther.MouseHover += new System.EventHandler(this.base_MouseHover);
            // 
            // lblSet
            // 
            this.lblSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSet.Image = ((System.Drawing.Image)(resources.GetObject("lblSet.Image")));
            this.lblSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSet.Location = new System.Drawing.Point(6, 27);
            this.lblSet.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSet.Name = "lblSet";
            this.lblSet.Size = new System.Drawing.Size(16, 22);
            this.lblSet.TabIndex = 1;
            this.lblSet.Click += new System.EventHandler(this.lblSet_Click);
            this.lblSet.MouseEnter += new System.EventHandler(this.lblSet_MouseEnter);
            this.lblSet.MouseHover += new System.EventHandler(this.base_MouseHover);
            // 
            // lblColse
            // 
            this.lblColse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblColse.Image = ((System.Drawing.Image)(resources.GetObject("lblColse.Image")));
            this.lblColse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblColse.Location = new System.Drawing.Point(7, 2);
            this.lblColse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblColse.Name = "lblColse";
            this.lblColse.Size = new System.Drawing.Size(14, 21);
            this.lblColse.TabIndex = 0;
            this.lblColse.Click += new System.EventHandler(this.lblColse_Click);
            this.lblColse.MouseEnter += new System.EventHandler(this.lblColse_MouseEnter);
            this.lblColse.MouseHover += new System.EventHandler(this.base_MouseHover);
            // 
            // dianjiaset
            // 
            this.dianjiaset.Name = "dianjiaset";
            this.dianjiaset.Size = new System.Drawing.Size(192, 22);
            this.dianjiaset.Text = "电价设置";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "光伏小精灵";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AutoSize = false;
            this.contextMenuStrip1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.show,
            this.hide,
            this.m_exit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.ShowItemToolTips = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(44, 69);
            // 
            // show
            // 
            this.show.AutoSize = false;
            this.show.Name = "show";
            this.show.Size = new System.Drawing.Size(44, 22);
            this.show.Text = "显示";
            this.show.Click += new System.EventHandler(this.show_Click);
            // 
            // hide
            // 
            this.hide.AutoSize = false;
            this.hide.Name = "hide";
            this.hide.Size = new System.Drawing.Size(44, 22);
            this.hide.Text = "隐藏";
            this.hide.Click += new System.EventHandler(this.hide_Click);
            // 
            // m_exit
            // 
            this.m_exit.AutoSize = false;
            this.m_exit.Name = "m_exit";
            this.m_exit.Size = new System.Drawing.Size(44, 22);
            this.m_exit.Text = "退出";
            this.m_exit.Click += new System.EventHandler(this.m_exit_Click);
            // 
            // cMS
            // 
            this.cMS.AutoSize = false;
            this.cMS.BackColor = System.Drawing.Color.Transparent;
            this.cMS.Font = new System.Drawing.Font("Arial Narrow", 8F);
            this.cMS.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.error,
            this.update,
            this.linkcust,
            this.useqh});
            this.cMS.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.cMS.Name = "cMS";
            this.cMS.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cMS.ShowItemToolTips = false;
            this.cMS.Size = new System.Drawing.Size(90, 83);
            this.cMS.Click += new System.EventHandler(this.tsmiErro_Click);
            // 
            // error
            // 
            this.error.AutoSize = false;
            this.error.Image = global::PVcloud.Properties.Resources._20x20;
            this.error.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.error.Name = "error";
            this.error.Size = new System.Drawing.Size(90, 20);
            this.error.Text = "故障列表";
            this.error.Click += new System.EventHandler(this.tsmiErro_Click);
            // 
            // update
            // 
            this.update.AutoSize = false;
            this.update.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.custlink});
            this.update.Image = global::PVcloud.Properties.Resources._20x20;
            this.update.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.update.Name = "update";
            this.update.Size = new System.Drawing.Size(90, 20);
            this.update.Text = "软件升级";
            this.update.Click += new System.EventHandler(this.lbxinfen_Click);
            // 
            // custlink
            // 
            this.custlink.Name = "custlink";
            this.custlink.Size = new System.Drawing.Size(122, 22);
            this.custlink.Text = "客户链接";
            this.custlink.Visible = false;
            this.custlink.Click += new System.EventHandler(this.custlink_Click);
            // 
            // linkcust
            // 
            this.linkcust.AutoSize = false;
            this.linkcust.Image = global::PVcloud.Properties.Resources.dianhua;
            this.linkcust.Name = "linkcust";
            this.linkcust.Size = new System.Drawing.Size(90, 20);
            this.linkcust.Text = "客服链接";
            this.linkcust.Click += new System.EventHandler(this.custlink_Click);
            // 
            // useqh
            // 
            this.useqh.AutoSize = false;
            this.useqh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.useqh.Name = "useqh";
            this.useqh.Size = new System.Drawing.Size(90, 20);
            this.useqh.Text = "切换用户";
            this.useqh.Click += new System.EventHandler(this.useqh_Click);
            // 
            // ttmp1
            // 
            this.ttmp1.Interval = 1500;
            this.ttmp1.Tick += new System.EventHandler(this.ttmp1_Tick);
            // 
            // ttmp2
            // 
            this.ttmp2.Tick += new System.EventHandler(this.ttmp2_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::PVcloud.Properties.Resources.diajbg2;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lblCity);
            this.panel1.Controls.Add(this.lblUserName);
            this.panel1.Location = new System.Drawing.Point(1, 7);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(241, 30);
            this.panel1.TabIndex = 18;
            this.panel1.Click += new System.EventHandler(this.base_MouseHover);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.panel1.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.panel1.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(144, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.base_MouseHover);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.pictureBox1.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblCity
            // 
            this.lblCity.BackColor = System.Drawing.Color.Transparent;
            this.lblCity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCity.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCity.ForeColor = System.Drawing.Color.White;
            this.lblCity.Location = new System.Drawing.Point(168, 4);
            this.lblCity.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(72, 24);
            this.lblCity.TabIndex = 15;
            this.lblCity.Text = "上海上海";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCity.Click += new System.EventHandler(this.formcity_click);
            this.lblCity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblCity.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblCity.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lblCity.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblCity.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUserName.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(3, 8);
            this.lblUserName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(99, 19);
            this.lblUserName.TabIndex = 17;
            this.lblUserName.Text = "光伏小精灵";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUserName.Click += new System.EventHandler(this.formuse_click);
            this.lblUserName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblUserName.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblUserName.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lblUserName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblUserName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // t4
            // 
            this.t4.Interval = 100000;
            this.t4.Tick += new System.EventHandler(this.t4_Tick);
            // 
            // t5
            // 
            this.t5.Tick += new System.EventHandler(this.t5_Tick);
            // 
            // PVcloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(290, 436);
            this.Controls.Add(this.panelBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelPSInfo);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "PVcloud";
            this.Opacity = 0.88;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "光伏小精灵";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PVcloud_FormClosing);
            this.Load += new System.EventHandler(this.PVcloud_Load);
            this.SizeChanged += new System.EventHandler(this.PVcloud_SizeChanged);
            this.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.ctxMenu.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.cMS.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
