/*
 * Shows one settings page, chosen by the formname given to the constructor. Each case loads
 * current values from DataHelper or DataServer, fills its panel and makes only that panel visible.
 * On Sure, btnSure_Click switches on the same formname. It writes the edited values back to
 * DataHelper first, then persists them through ds, sets DataHelper.flag to a marker for the page
 * saved, and closes. The "exit" page instead answers through answer(), which leaves the choice in
 * DataHelper.dialog and sets DataHelper.formclose. On close, the form drops itself from
 * PVcloud.systemSet only if that still points to it.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Imaged;

namespace PVcloud
{
    /// <summary>
    /// 设置窗口：用户、时间、城市、模块、电站名字、版本、客服链接、关闭提示，每个 formname 一页
    /// </summary>
    public partial class systemSet : Form
    {
        /// <summary>
        /// Every page reads and persists through this one DataServer instance.
        /// </summary>
        DataServer ds = new DataServer();
        /// <summary>
        /// Selects the page in both the constructor and btnSure_Click. A value matching no case
        /// shows no panel, and Sure then just closes.
        /// </summary>
        string formname = "";
        /// <summary>
        /// Filled only on the "pcity" page. The empty default means
        /// cbxProvince_SelectedIndexChanged never loops over null.
        /// </summary>
        MDict_City[] citys = new MDict_City[0];
        /// <summary>
        /// arrps and txtps are parallel arrays: txtps[i] edits the Rename of arrps[i].
        /// btnSure_Click relies on both having the same length and order.
        /// </summary>
        MPsInfo[] arrps = new MPsInfo[0];
        TextBox[] txtps = new TextBox[0];
        public PVcloud PVcloud;

        public systemSet(string formname)
        {
            InitializeComponent();
            this.formname = formname;
            // Skin images are applied before any page-specific text or visibility is set.
            timer();
            switch (formname)
            {
                case "us":
                    lblTitle.Text = "用户设置";
                    MUserINfo mUser = ds.GetUserINfo(DataHelper.userid);
                    lblUname.Text = "帐号:  " + mUser.Uname;
                    lblWorkplace.Text = "单位:  " + mUser.Workplace;
                    lblTel.Text = "电话:  " + mUser.Tel;
                    lblInstruction.Text = "简介:  " + mUser.UserInstruction;
                    txtNick.Text = DataHelper.Truename;
                    pnlUs.Visible = true;
                    break;
                case "time":
                    lblTitle.Text = "时间设置";
                    // Interval is held in milliseconds and shown in seconds, for example 300000
                    // shows as 300. Each value is clamped into its NumericUpDown range because
                    // assigning a Value outside Minimum..Maximum throws
                    // ArgumentOutOfRangeException.
                    nudInterval.Value = Math.Max(nudInterval.Minimum, Math.Min(nudInterval.Maximum, DataHelper.Interval / 1000));
                    nudSwitch.Value = Math.Max(nudSwitch.Minimum, Math.Min(nudSwitch.Maximum, DataHelper.IntervalSwitch));
                    nudSwitchbig.Value = Math.Max(nudSwitchbig.Minimum, Math.Min(nudSwitchbig.Maximum, DataHelper.IntervalSwitchbig));
                    pnlTime.Visible = true;
                    break;
                case "pcity":
                    lblTitle.Text = "城市设置";
                    citys = ds.GetCountryProvinceCity();
                    // An empty or null local table triggers one service call, followed by a second
                    // local read. A failure is logged and the page still opens, with an empty
                    // array if nothing arrived.
                    if (citys == null || citys.Length == 0)
                    {
                        //本地没有省市表时从服务取
                        try
                        {
                            new WebServiceServer().GetCountryProvinceCity();
                        }
                        catch (Exception e)
                        {
                            ds.exception("GetCountryProvinceCity", e.Message);
                        }
                        citys = ds.GetCountryProvinceCity() ?? new MDict_City[0];
                    }
                    // Builds the distinct province list and selects the province of the saved
                    // city. The province is added before it is selected, so the selection always
                    // names a listed item.
                    foreach (MDict_City mc in citys)
                    {
                        if (!cbxProvince.Items.Contains(mc.Province))
                            cbxProvince.Items.Add(mc.Province);
                        if (mc.City == DataHelper.city)
                            cbxProvince.SelectedItem = mc.Province;
                    }
                    // Relies on cbxCity already holding the cities of the province selected above.
                    // That list is filled by cbxProvince_SelectedIndexChanged.
                    cbxCity.SelectedItem = DataHelper.city;
                    pnlCity.Visible = true;
                    break;
                case "yc":
                    lblTitle.Text = "模块设置";
                    chkUse.Checked = DataHelper.usestatus;
                    chkPs.Checked = DataHelper.psstatus;
                    pnlYc.Visible = true;
                    break;
                case "psinfo":
                    lblTitle.Text = "电站设置";
                    //先用最新的电站数据刷新快照
                    ds.getPsInfoDetailtoold();
                    arrps = ds.GetPsInfoold(DataHelper.userid);
                    txtps = new TextBox[arrps.Length];
                    // One label and one textbox per station, in rows 28 px apart. The textbox sits
                    // 3 px above its label, so for i = 2 the label is at y 64 and the textbox at y
                    // 61.
                    for (int i = 0; i < arrps.Length; i++)
                    {
                        Label lbl = new Label();
                        lbl.BackColor = Color.Transparent;
                        lbl.Location = new Point(5, 8 + i * 28);
                        lbl.Size = new Size(110, 20);
                        lbl.Text = arrps[i].Name;
                        txtps[i] = new TextBox();
                        txtps[i].Location = new Point(120, 5 + i * 28);
                        txtps[i].Size = new Size(120, 22);
                        txtps[i].Text = arrps[i].Rename;
                        pnlPs.Controls.Add(lbl);
                        pnlPs.Controls.Add(txtps[i]);
                    }
                    pnlPs.Visible = true;
                    break;
                case "versions":
                    lblTitle.Text = "版本信息";
                    lblVersion.Text = "当前版本:  " + DataHelper.version;
                    try
                    {
                        // The version is fetched synchronously while the form is being built. Any
                        // exception shows "无法获取" and is logged, so the form still opens.
                        lblNewVersion.Text = "最新版本:  " + new WebReference.NewInterface().GetVersion("");
                    }
                    catch (Exception e)
                    {
                        lblNewVersion.Text = "最新版本:  无法获取";
                        ds.exception("NewInterface().GetVersion", e.Message);
                    }
                    // The only page that sets DataHelper.flag when shown rather than when Sure is
                    // pressed, since it has nothing to save.
                    DataHelper.flag = "Version";
                    pnlVersions.Visible = true;
                    // Read-only pages hide Sure and relabel Cancel, which then only closes.
                    btnSure.Visible = false;
                    btnCancel.Text = "关闭";
                    break;
                case "custlink":
                    lblTitle.Text = "客服链接";
                    lnkCust.Text = ConfigurationManager.AppSettings["custlink"];
                    pnlLink.Visible = true;
                    btnSure.Visible = false;
                    btnCancel.Text = "关闭";
                    break;
                case "exit":
                    // The exit page also sets the window caption. Its answers come from btnYes,
                    // btnNo and btnCancel, all routed through answer().
                    this.Text = lblTitle.Text = "关闭提示";
                    pnlExit.Visible = true;
                    btnSure.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// 换肤
        /// </summary>
        public void timer()
        {
            // Each image is looked up by the current DataHelper.skin plus a suffix, so calling
            // this again re-applies whatever skin is current.
            this.BackgroundImage = new Imagedll(DataHelper.skin, "_bg").img;
            lblClose.Image = new Imagedll(DataHelper.skin, "_closed").img;
            btnSure.BackgroundImage = new Imagedll(DataHelper.skin, "_sure").img;
            btnCancel.BackgroundImage = new Imagedll(DataHelper.skin, "_cancel").img;
        }

        /// <summary>
        /// 当前的显示与关闭选择
        /// </summary>
        private Status status()
        {
            // A snapshot of the five DataHelper values that Setmainuseps persists together.
            // Callers update DataHelper first so the snapshot carries the new choice. Dialog is
            // stored as the enum's name, for example "No".
            Status s = new Status();
            s.Usestatus = DataHelper.usestatus;
            s.Psstatus = DataHelper.psstatus;
            s.Systestatus = DataHelper.systemstatus;
            s.Formstat = DataHelper.formstat;
            s.Dialog = DataHelper.dialog.ToString();
            return s;
        }

        private void cbxProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the city list for the chosen province. Convert.ToString turns a null
            // selection into an empty string, which matches only cities whose Province is empty.
            cbxCity.Items.Clear();
            foreach (MDict_City mc in citys)
                if (mc.Province == Convert.ToString(cbxProvince.SelectedItem))
                    cbxCity.Items.Add(mc.City);
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            switch (formname)
            {
                case "us":
                    // A blank or all-space nickname is refused, and the return keeps the form
                    // open.
                    if (txtNick.Text.Trim() == "")
                    {
                        MessageBox.Show("昵称不能为空", "提示");
                        return;
                    }
                    DataHelper.Truename = txtNick.Text.Trim();
                    ds.SetmainUserINfo(DataHelper.Truename, DataHelper.userid);
                    DataHelper.flag = "us";
                    break;
                case "time":
                    // Seconds are converted back to milliseconds, so 30 becomes 30000. The (int)
                    // cast truncates any fraction in the decimal Value.
                    DataHelper.Interval = (int)nudInterval.Value * 1000;
                    DataHelper.IntervalSwitch = (int)nudSwitch.Value;
                    DataHelper.IntervalSwitchbig = (int)nudSwitchbig.Value;
                    ds.SetmainInterval(DataHelper.Interval.ToString(), DataHelper.IntervalSwitch.ToString(), DataHelper.IntervalSwitchbig.ToString());
                    DataHelper.flag = "time";
                    break;
                case "pcity":
                    // SelectedIndex is -1 when no city is chosen. Returning here keeps the form
                    // open.
                    if (cbxCity.SelectedIndex < 0)
                    {
                        MessageBox.Show("请选择城市", "提示");
                        return;
                    }
                    DataHelper.city = cbxCity.Text;
                    ds.SetmainCity(DataHelper.city);
                    // The same city name is passed to both SetmainCity and SetCity.
                    ds.SetCity(DataHelper.city);
                    DataHelper.flag = "city";
                    break;
                case "yc":
                    DataHelper.usestatus = chkUse.Checked;
                    DataHelper.psstatus = chkPs.Checked;
                    // status() runs after the two flags above are updated, so the new choices are
                    // what get persisted.
                    ds.Setmainuseps(status());
                    DataHelper.flag = "yc";
                    break;
                case "psinfo":
                    for (int i = 0; i < arrps.Length; i++)
                    {
                        // Only Rename, taken from the textbox, and Reename, copied unchanged from
                        // the loaded station, are set on the object sent. Unlike the nickname, an
                        // empty Rename is not checked.
                        MPsInfo ps = new MPsInfo();
                        ps.Rename = txtps[i].Text.Trim();
                        ps.Reename = arrps[i].Reename;
                        ds.SetPsInfonameCapacityincome(DataHelper.userid, arrps[i].PsId, ps);
                    }
                    DataHelper.flag = "psinfo";
                    break;
            }
            Close();
        }

        /// <summary>
        /// 关闭提示的回答交给 PVcloud.t5_Tick；记住选择后下次关闭不再询问
        /// </summary>
        private void answer(DialogResult dialog)
        {
            DataHelper.dialog = dialog;
            // Cancel is never remembered. With Remember checked, Yes stores formstat false and No
            // stores formstat true, and both set systemstatus true and persist. For example,
            // Remember with No gives systemstatus true, formstat true and dialog "No".
            if (chkRemember.Checked && dialog != DialogResult.Cancel)
            {
                DataHelper.systemstatus = true;
                DataHelper.formstat = dialog == DialogResult.No;
                ds.Setmainuseps(status());
            }
            // Set for every answer, Cancel included, after dialog has been stored.
            DataHelper.formclose = true;
            Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            answer(DialogResult.Yes);
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            answer(DialogResult.No);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // On the exit page Cancel counts as an answer, so DataHelper.dialog and formclose are
            // still set. On other pages it closes without saving anything.
            if (formname == "exit")
                answer(DialogResult.Cancel);
            else
                Close();
        }

        private void lnkCust_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens whatever text the custlink app setting supplied. A failure is logged
                // through ds.exception and not shown to the user.
                Process.Start(lnkCust.Text);
            }
            catch (Exception ex)
            {
                ds.exception("custlink", ex.Message);
            }
        }

        private void systemSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared only if the reference still points to this instance, so a newer form stored
            // there is not lost.
            if (PVcloud.systemSet == this)
                PVcloud.systemSet = null;
        }
    }
}
