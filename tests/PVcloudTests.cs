/*
 * Tests the PVcloud desktop app end to end through its forms and data layer. A shared fixture logs
 * a user in and runs one sync, and every test class joins one collection so all tests reuse that
 * state instead of repeating it. Tests read and drive private controls and event handlers through
 * two reflection helpers. Tests share static DataHelper fields and stored settings, so several of
 * them put back what they change, and parallel runs are switched off so no two tests race on that
 * state.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PVcloud;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PVcloud.Tests
{
    /// <summary>
    /// Encrypts the shipped data files as the start does, logs the stand-in's user "demo" (two
    /// stations, both with faults) in and runs one sync, as timer1_Tick does after login.
    /// </summary>
    public class Synced
    {
        /// <summary>
        /// xUnit builds this once for the whole collection, so the order here is the only setup any
        /// test gets: data prepared first, then login, then both halves of the sync, and only then
        /// the station list for user id "1".
        /// </summary>
        public Synced()
        {
             Program.initdata();
            WebServiceServer ws = new WebServiceServer();
            ws.login("demo", "123456", true, "127.0.0.1", "");
            ws.rRefash();
            ws.rRefashend();
            // The station list must be read after rRefashend, because the views built in later
            // tests read DataHelper.arrpsinfo rather than querying the store.
            DataHelper.arrpsinfo = new DataServer().GetPsInfo("1");
        }

        /// <summary>
        /// Public and private instance fields are both searched; a wrong name makes GetField return
        /// null and the call throws, and a wrong T fails at the cast.
        /// </summary>
        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Only non-public handlers are found, so public ones would make this throw.
        /// </summary>
        public static void Call(object o, string name, EventArgs e = null)
        {
            // The handler gets a null sender and either the given arguments or EventArgs.Empty, so
            // it must take exactly two parameters.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, e ?? EventArgs.Empty });
        }
    }

    /// <summary>
    /// Every class marked Collection("app") shares the single Synced instance, and their tests run
    /// one after another.
    /// </summary>
    [CollectionDefinition("app")]
    public class App : ICollectionFixture<Synced> { }

    [Collection("app")]
    public class LoginTests
    {
        DataServer ds = new DataServer();
        WebServiceServer ws = new WebServiceServer();

        [Fact]
        public void Right_password_saves_the_user_and_the_city_of_its_ip()
        {
            // A non-null result means the password was accepted; the remaining asserts check what
            // that login stored.
            Assert.NotNull(ws.login("demo", "123456", true, "127.0.0.1", ""));
            Assert.Equal("1", DataHelper.userid);
            MUserINfo mUser = ds.GetUserINfo("1");
            Assert.Equal("demo", mUser.Uname);
            Assert.Equal("123456", mUser.Password);
            Assert.True(mUser.IsTure);
            // Index 2 of the stored login record holds the city looked up for the given IP.
            Assert.Equal("上海", ds.GetmainLogin()[2]);
        }

        [Fact]
        public void Wrong_password_is_refused()
        {
            Assert.Null(ws.login("demo", "wrong", true, "127.0.0.1", ""));
            // A refused login leaves the user id from the earlier successful login in place.
            Assert.Equal("1", DataHelper.userid);
        }

        [Fact]
        public void Login_lists_saved_users_and_fills_a_remembered_password()
        {
            Login login = new Login();
            ComboBox cbxName = Synced.Get<ComboBox>(login, "cbxName");
            // Choosing a saved user whose password was remembered fills the password box; init()
            // then empties it again.
            cbxName.SelectedIndex = cbxName.Items.IndexOf("demo");
            Assert.Equal("123456", Synced.Get<TextBox>(login, "txtPwd").Text);
            login.init();
            Assert.Equal("", Synced.Get<TextBox>(login, "txtPwd").Text);
        }

        [Fact]
        public void Settings_round_trip_through_PSDatemain()
        {
            // The interval is passed as a millisecond string and read back as integers.
            ds.SetmainInterval("60000", "7", "20");
            IntervalTime it = ds.GetmainInterval();
            Assert.Equal(new[] { 60000, 7, 20 }, new[] { it.Interval, it.IntervalSwitch, it.IntervalSwitchbig });
            ds.Setmainskin("green");
            Assert.Equal("green", ds.Getmainskin());
            // Skin and Usestatus are set back afterwards so later tests read "blue" and false.
            ds.Setmainskin("blue");
            Status s = ds.Getmainuseps();
            s.Usestatus = true;
            ds.Setmainuseps(s);
            Assert.True(ds.Getmainuseps().Usestatus);
            s.Usestatus = false;
            ds.Setmainuseps(s);
        }
    }

    [Collection("app")]
    public class StationViewTests
    {
        [Fact]
        public void Sync_keeps_the_users_stations_in_PSDate()
        {
            MPsInfo[] ps = new DataServer().GetPsInfo("1");
            Assert.Equal(new[] { "101", "102" }, new[] { ps[0].PsId, ps[1].PsId });
            // Totals come back as the stored strings, without rounding or units.
            Assert.Equal("38930.5", ps[0].Totalpac);
        }

        [Fact]
        public void Compact_row_shows_one_station_then_the_next()
        {
            PSInfoSimple simple = new PSInfoSimple();
            Label lblName = Synced.Get<Label>(simple, "lblName");
            Assert.Equal("一号屋顶", lblName.Text);
            // Each tick moves the row on to the next station, starting from the first.
            Synced.Call(simple, "t_Tick");
            Assert.Equal("二号车棚", lblName.Text);
            // Power is shown with " kW" appended.
            Assert.Equal("12.8 kW", Synced.Get<Label>(simple, "lblPower").Text);
        }

        [Fact]
        public void Expanded_panel_shows_the_stations_figures_with_units()
        {
            PSInfoPanle panle = new PSInfoPanle(null);
            // Energy figures are shown in MWh: the stored total 38930.5 becomes 38.93, that is
            // divided by 1000 and cut to two decimals.
            Assert.Equal("装机容量:  50 kW", Synced.Get<Label>(panle, "lblCapacity").Text);
            Assert.Equal("日发电量:  0.15 MWh", Synced.Get<Label>(panle, "lblDay").Text);
            Assert.Equal("累计发电量:  38.93 MWh", Synced.Get<Label>(panle, "lblTotal").Text);
        }

        [Fact]
        public void Chart_bars_sum_to_the_stations_figure_and_nothing_for_an_unknown_station()
        {
            // A day chart always has 13 bars for this station.
            Assert.Equal(13, Synced.Get<double[]>(new IChart("101", "一号屋顶", "day"), "ys").Length);
            foreach (MPsInfo ps in new DataServer().GetPsInfo("1"))
            {
                string[] figures = { ps.Daypac, ps.Monthpac, ps.Yearpac, ps.Totalpac };
                string[] types = { "day", "month", "year", "total" };
                // For each station and each period, the bar values must add up to the stored
                // figure within six decimal places.
                for (int i = 0; i < 4; i++)
                    Assert.Equal(Convert.ToDouble(figures[i]), Synced.Get<double[]>(new IChart(ps.PsId, ps.Name, types[i]), "ys").Sum(), 6);
            }
            // An unknown station gives an empty bar array rather than an exception.
            Assert.Empty(Synced.Get<double[]>(new IChart("999", "", "month"), "ys"));
        }

        [Fact]
        public void Meter_rolls_on_from_the_last_total_when_its_unit_changes()
        {
            // The meter statics and stored meter record are saved here and written back at the
            // end, since other tests read them.
            double hongzhi = DataHelper.hongzhi;
            string hongzhiunit = DataHelper.hongzhiunit;
            string[] saved = new DataServer().GetmainUserINfodianbiao("1");
            // 62000 KWh shown last; the service's 62288.8 KWh comes back as 62.2888 MWh
            DataHelper.hongzhi = 62000;
            DataHelper.hongzhiunit = "KWh";
            PSAmmeter meter = new PSAmmeter();
            Assert.Equal("MWh", DataHelper.hongzhiunit);
            // The last value shown, 62000 KWh, is read as 62 MWh, so step = (62.2888 − 62) × 10 /
            // 270 ≈ 0.0107.
            Assert.Equal((62.2888 - 62) * 10 / 270, Synced.Get<double>(meter, "step"), 6);
            meter.Dispose();
            // Writing back the stored pair and the statics lets other tests start from the same
            // meter total.
            new DataServer().SetmainUserINfodianbiao("1", saved[0], saved[1]);
            DataHelper.hongzhi = hongzhi;
            DataHelper.hongzhiunit = hongzhiunit;
        }

        [Fact]
        public void Image_name_is_the_theme_joined_with_the_file_name()
        {
            // Both a single name and a theme joined with a file name must resolve to an image.
            Assert.NotNull(new Imaged.Imagedll("多云", "").img);
            Assert.NotNull(new Imaged.Imagedll("阴转", "多云").img);
        }

        [Fact]
        public void Closing_a_notice_clears_it_so_the_next_one_is_new()
        {
            FormWarn warn = new FormWarn("数据正在刷新中...", "", true, "");
            // The notice is put in the static slot that closing is expected to clear.
            PVcloud.warn = warn;
            Assert.True(DataHelper.warndispaly);
            // againFormWarn changes the text of the open notice instead of creating another.
            warn.againFormWarn("数据刷新成功");
            Assert.Equal("数据刷新成功", Synced.Get<Label>(warn, "lblText").Text);
            warn.Show();
            warn.Close();
            // Closing the notice empties the static slot, so the next notice is created fresh.
            Assert.Null(PVcloud.warn);
        }
    }

    [Collection("app")]
    public class SettingsTests
    {
        DataServer ds = new DataServer();

        /// <summary>
        /// The flag is cleared first so each test can tell which page last set it.
        /// </summary>
        static systemSet Page(string formname)
        {
            DataHelper.flag = "";
            return new systemSet(formname);
        }

        [Fact]
        public void User_page_saves_the_nickname()
        {
            systemSet set = Page("us");
            Synced.Get<TextBox>(set, "txtNick").Text = "小精灵";
            Synced.Call(set, "btnSure_Click");
            Assert.Equal("小精灵", ds.GetmainUserINfo("1").Truename);
            Assert.Equal("us", DataHelper.flag);
        }

        [Fact]
        public void Time_page_saves_the_periods_and_keeps_the_interval_at_least_10_seconds()
        {
            // 5000 ms is below the page's minimum, so the box shows 10 seconds.
            DataHelper.Interval = 5000;
            systemSet set = Page("time");
            NumericUpDown nudInterval = Synced.Get<NumericUpDown>(set, "nudInterval");
            Assert.Equal(10, nudInterval.Value);
            nudInterval.Value = 60;
            Synced.Get<NumericUpDown>(set, "nudSwitch").Value = 3;
            Synced.Call(set, "btnSure_Click");
            // Seconds are stored as milliseconds: 60 becomes 60000.
            Assert.Equal(60000, ds.GetmainInterval().Interval);
            Assert.Equal(3, DataHelper.IntervalSwitch);
            Assert.Equal("time", DataHelper.flag);
        }

        [Fact]
        public void City_page_lists_the_services_cities_and_saves_the_choice()
        {
            systemSet set = Page("pcity");
            Synced.Get<ComboBox>(set, "cbxProvince").SelectedItem = "江苏";
            ComboBox cbxCity = Synced.Get<ComboBox>(set, "cbxCity");
            // The city list fills only after a province is selected.
            Assert.Equal(new object[] { "南京", "苏州" }, new[] { cbxCity.Items[0], cbxCity.Items[1] });
            cbxCity.SelectedItem = "苏州";
            Synced.Call(set, "btnSure_Click");
            Assert.Equal("苏州", ds.GetmainCity());
            // The chosen city is written to both stores.
            Assert.Equal("苏州", ds.GetCity());
            Assert.Equal("city", DataHelper.flag);
        }

        [Fact]
        public void Module_page_saves_the_hidden_panel()
        {
            systemSet set = Page("yc");
            Synced.Get<CheckBox>(set, "chkPs").Checked = true;
            Synced.Call(set, "btnSure_Click");
            Assert.True(ds.Getmainuseps().Psstatus);
            Assert.Equal("yc", DataHelper.flag);
            // The static and the stored Psstatus are set back to false for later tests.
            DataHelper.psstatus = false;
            ds.Setmainuseps(ds.Getmainuseps());
        }

        [Fact]
        public void Station_page_renames_a_station_for_the_views()
        {
            systemSet set = Page("psinfo");
            Synced.Get<TextBox[]>(set, "txtps")[0].Text = "东楼";
            Synced.Call(set, "btnSure_Click");
            // showname returns the nickname when one is set; saving an empty nickname makes it
            // fall back to the station name.
            Assert.Equal("东楼", PSInfoSimple.showname(DataHelper.arrpsinfo[0]));
            Assert.Equal("psinfo", DataHelper.flag);
            Synced.Get<TextBox[]>(set = Page("psinfo"), "txtps")[0].Text = "";
            Synced.Call(set, "btnSure_Click");
            Assert.Equal("一号屋顶", PSInfoSimple.showname(DataHelper.arrpsinfo[0]));
        }

        [Fact]
        public void Versions_page_shows_the_services_version()
        {
            systemSet set = Page("versions");
            Assert.Equal("最新版本:  1.0", Synced.Get<Label>(set, "lblNewVersion").Text);
            // The flag for this page is "Version", not the page name "versions".
            Assert.Equal("Version", DataHelper.flag);
        }

        [Fact]
        public void Close_prompt_remembers_exit()
        {
            systemSet set = Page("exit");
            Assert.Equal("关闭提示", set.Text);
            Synced.Get<CheckBox>(set, "chkRemember").Checked = true;
            // Choosing No with Remember ticked stores the choice as "No" and sets both Systestatus
            // and Formstat.
            Synced.Call(set, "btnNo_Click");
            Assert.True(DataHelper.formclose);
            Assert.Equal(DialogResult.No, DataHelper.dialog);
            Status s = ds.Getmainuseps();
            Assert.True(s.Systestatus && s.Formstat);
            Assert.Equal("No", s.Dialog);
            // Statics and stored flags are cleared so later close tests are not skipped by a
            // remembered choice.
            DataHelper.systemstatus = DataHelper.formstat = DataHelper.formclose = false;
            s.Systestatus = s.Formstat = false;
            ds.Setmainuseps(s);
        }

        [Fact]
        public void Exit_saves_the_meter_total_without_calling_exit_again()
        {
            double hongzhi = DataHelper.hongzhi;
            string hongzhiunit = DataHelper.hongzhiunit;
            string[] saved = ds.GetmainUserINfodianbiao("1");
            PVcloud pv = new PVcloud();
            // The main form needs a login form set before it is shown.
            pv.login = new Login();
            pv.Show();
            DataHelper.hongzhi = 62.2888;
            DataHelper.hongzhiunit = "MWh";
            DataHelper.formstat = true;
            FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
            // With formstat set and an exit-call reason, closing is not cancelled and the meter
            // total is saved as strings.
            Synced.Call(pv, "PVcloud_FormClosing", e);
            Assert.False(e.Cancel);
            Assert.Equal(new[] { "62.2888", "MWh" }, ds.GetmainUserINfodianbiao("1"));
            pv.Dispose();
            ds.SetmainUserINfodianbiao("1", saved[0], saved[1]);
            DataHelper.formstat = false;
            DataHelper.hongzhi = hongzhi;
            DataHelper.hongzhiunit = hongzhiunit;
        }

        [Fact]
        public void Disposing_after_the_tray_releases_the_tray_icon()
        {
            PVcloud pv = new PVcloud();
            pv.login = new Login();
            pv.Show();
            FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // A user close with nothing remembered is cancelled and the app goes to the tray,
            // which also opens a notice.
            Synced.Call(pv, "PVcloud_FormClosing", e);
            NotifyIcon icon = Synced.Get<NotifyIcon>(pv, "notifyIcon1");
            Assert.True(e.Cancel && icon.Visible);
            // That notice is closed first; disposing the main form then leaves the tray icon with
            // no image.
            PVcloud.warn.Close();
            pv.Dispose();
            Assert.Null(icon.Icon);
            // The notice set this static, so it is cleared here.
            DataHelper.warndispaly = false;
        }
    }

    [Collection("app")]
    public class SideWindowTests
    {
        [Fact]
        public void Fault_list_shows_the_faults_of_both_stations()
        {
            // 一号屋顶 has two faults on 2026-12-12 at minute 40, one at 14 and one at 9 o'clock
            ListView lvErro = Synced.Get<ListView>(new FormErro(), "lvErro");
            // Four rows: three for the first station, then one for the second station at index 3.
            Assert.Equal(4, lvErro.Items.Count);
            Assert.Equal("二号车棚", lvErro.Items[3].Text);
        }

        [Fact]
        public void Virtual_analysis_compares_production_with_capacity_times_sun_hours()
        {
            ListView lvPs = Synced.Get<ListView>(new virtualanalysis(), "lvPs");
            Assert.Equal(2, lvPs.Items.Count);
            // Column 5 holds the comparison figure for each station, one row per station.
            Assert.Equal("155", lvPs.Items[0].SubItems[5].Text);
            Assert.Equal("87", lvPs.Items[1].SubItems[5].Text);
        }
    }
}
