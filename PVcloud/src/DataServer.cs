/*
 * Stores and retrieves station data in two XML files kept beside the executable. PSDate.xml is
 * read for stations, generation series, weather, error records and users. PSDatemain.xml holds
 * saved station copies, user edits and settings such as city, skin, version, intervals and display
 * flags. Every file method rebuilds the path, loads the text from Decrypt into a fresh
 * XmlDocument, and finds nodes named by a fixed prefix joined to a user or station id; writers
 * save the whole document back through Encrypt. Failures are caught and passed to exception, and
 * the caller gets whatever default the method built before the failure. A separate set of numeric
 * helpers picks display units and leaves the scaled number in the public sumdouble field, so a
 * caller must read sumdouble straight after the call that set it.
 */
using System;
using System.Xml;
using System.Diagnostics;
using System.IO;
namespace PVcloud
{
    /// <summary>
    /// 取数据
    /// </summary>
    public class DataServer
    {
        /// <summary>
        /// Shared document slot used only by getPsInfoDetailtoold1, getPsInfoDetailtoold and
        /// arrGetPsInfoDetail, and each of them replaces it with a new load before use.
        /// arrGetPsInfoDetail loads PSDate.xml into it, so getPsInfoDetailtoold1 must call that
        /// method before loading PSDatemain.xml here. In the other order, PSDate.xml content would
        /// be saved into PSDatemain.xml.
        /// </summary>
        XmlDocument xmldoc = null;
        /// <summary>
        /// One-shot retry guard for GetWeatherCityINfo. It is set to true just before a missing
        /// city triggers a refresh and a recursive re-read, so a second miss returns the empty
        /// result instead of recursing again. It goes back to false only when a city node is found.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Same one-shot guard for GetWeatherINfo, for station weather rather than city weather;
        /// while it is true, a miss returns an empty MWeatherINfo without asking for a refresh.
        /// </summary>
        bool wflag = false;
        /// <summary>
        /// Result slot for the unit helpers. sumunit, sumunit1, sumunitrmb and unitchazhi always
        /// write the scaled value here, fanunitchazhi writes it only when it scales, and sumvoid
        /// reads it back rounded. It is shared per instance, so callers that interleave helper
        /// calls on one DataServer see each other's values.
        /// </summary>
        public double sumdouble = 0;

        public DataServer()
        {
        }
        /// <summary>
        /// Returns the index of the first '.' in tb, or -1 if there is none: "12.5" gives 2, "125"
        /// gives -1 and ".5" gives 0. A null tb throws NullReferenceException from ToCharArray.
        /// </summary>
        int checktetboxinput(string tb)
        {
            char[] yy = tb.ToCharArray();
            for (int i = 0; i < yy.Length; i++)
            {
                if ('.' == yy[i])
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Turns a number string into a round upper bound. The fraction is cut off; two or more
        /// digits become the leading digit plus one followed by zeros, and a single digit becomes 5
        /// or 10. Traces: "347.2" → "347" → "4" + "00" = "400"; "95" → "10" + "0" = "100", one
        /// digit longer; "3" → "5"; "7" → "10". sortDoubleY uses it only for the largest value.
        /// </summary>
        public string sortDoubleYlen(string s)
        {
            int len = checktetboxinput(s);

            // Only a point after at least one digit is cut, because the test is len > 0; a string
            // starting with '.' is kept whole and reaches the digit logic as it is.
            if (len > 0)
                s = s.Substring(0, len);

            int x = s.Length;

            if (x > 1)
            {
                // The new leading part comes from the first character alone, and x - 1 zeros then
                // restore the magnitude. For a digit string the result is therefore always at
                // least the input's integer part: "100" gives "200" and "999" gives "1000".
                s = Convert.ToString(Convert.ToInt32(s.Substring(0, 1)) + 1);
                for (int i = 1; i < x; i++)
                    s += "0";
            }
            else
            {
                // Single digits 0 to 4 map to "5" and 5 to 9 map to "10", so a one-digit maximum
                // always gets a bound at or above it.
                if (Convert.ToInt32(s) < 5)
                    s = "5";
                else
                    s = "10";
            }
            return s;
        }
        /// <summary>
        /// Returns the integer parts of data as strings in ascending numeric order, with the last
        /// (largest) entry replaced by the bound from sortDoubleYlen. Example: {12.7, 3.1, 250.0}
        /// gives {"12", "3", "250"}, sorts to {"3", "12", "250"} and ends as {"3", "12", "300"}.
        /// The array needs at least one value, because the last index is read unconditionally.
        /// </summary>
        public string[] sortDoubleY(double[] data)
        {

            string[] ss = new string[data.Length];
            // sd starts as each split result and is later reused as a one-element swap buffer
            // through sd[0]. When data is non-empty it always holds a non-empty array after the
            // first loop.
            string[] sd = null;

            for (int i = 0; i < data.Length; i++)
            {
                // The integer part comes from splitting the default ToString text at '.'. So 3.9
                // contributes "3" (truncated, not rounded), and 250.0 prints as "250" with nothing
                // to split.
                sd = data[i].ToString().Split('.');
                ss[i] = sd[0];
            }
            // Bubble sort: Length - 1 passes, each comparing every adjacent pair by numeric value,
            // so "12" sorts after "3" although it is smaller as text. Equal neighbours and ordered
            // pairs stay in place; the empty first branch is the in-order case.
            for (int i = 1; i < ss.Length; i++)
            {
                for (int j = 1; j < ss.Length; j++)
                {
                    if (Convert.ToInt32(ss[j - 1]) < Convert.ToInt32(ss[j]))
                    { }
                    else if (Convert.ToInt32(ss[j - 1]) > Convert.ToInt32(ss[j]))
                    {
                        sd[0] = ss[j - 1];
                        ss[j - 1] = ss[j];
                        ss[j] = sd[0];
                    }
                }
            }
            // Only the maximum is rounded up; every other entry stays as its truncated integer
            // text.
            ss[ss.Length - 1] = sortDoubleYlen(ss[ss.Length - 1]);
            return ss;
        }

        /// <summary>
        /// Only re-runs getPsInfoDetailtoold, which refreshes the per-user station copy in
        /// PSDatemain.xml from PSDate.xml; nothing is removed from either file.
        /// </summary>
        public void ClearAll()
        {
            
            getPsInfoDetailtoold();
        }

        /// <summary>
        /// 台账--我的电站旧数据
        /// </summary>
        public void getPsInfoDetailtoold1()
        {
            // Writes two kinds of copy into PSDatemain.xml under PS/PsInfo for the current user's
            // stations. A PsInfoold node per station is created once and then left alone; a
            // PsInfoDetailold node is rebuilt on every run from PSDate.xml detail. The path is the
            // directory of the process's main module plus the file name, so the file is found
            // beside the executable whatever the working directory.
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml"; 
            // The station list comes from PSDate.xml for DataHelper.userid; with no stations the
            // method returns before PSDatemain.xml is read or written.
            MPsInfo[] mpi = GetPsInfo(DataHelper.userid);
            if (mpi.Length == 0)
                return;
            // Detail records are fetched first because arrGetPsInfoDetail also assigns xmldoc. The
            // load below then replaces it with PSDatemain.xml, which is the document saved at the
            // end. The array has one slot per station, null where PSDate.xml has no detail node.
            MPsInfoDetail[] mpide = arrGetPsInfoDetail(mpi);
            string psid = null;
            try
            {
                // A missing PSDatemain.xml is not created; the method then finishes without
                // writing.
                if (File.Exists(path))
                {
                    xmldoc = new XmlDocument();
                    xmldoc.LoadXml(Decrypt(path));
                    // PS/PsInfo must exist. Without it, xsn is null, the first lookup on it
                    // throws, and the catch reports the error with nothing saved.
                    XmlNode xsn = xmldoc.SelectSingleNode("PS/PsInfo");
                    //取电站基本信息
                    XmlElement xe;
                    XmlNode node = null;
                    foreach (MPsInfo mp in mpi)
                    {
                        psid = mp.PsId;
                        // An existing PsInfoold node is kept as it is, so income, name, capacity
                        // and the re* fields from the first run are never refreshed here. New
                        // nodes start with empty reincome, rename, recapacity and reename.
                        node = xsn.SelectSingleNode("PsInfoold" + psid);
                        if (node == null)
                        {
                            node = xmldoc.CreateElement("PsInfoold" + psid);
                            xsn.AppendChild(node);
                            xe = (XmlElement)node;
                            xe.SetAttribute("reincome", "");
                            xe.SetAttribute("income", Convert.ToString(mp.Income));
                            xe.SetAttribute("PsId", psid);
                            xe.SetAttribute("Name", Convert.ToString(mp.Name));
                            xe.SetAttribute("rename", "");
                            xe.SetAttribute("Capacity", Convert.ToString(mp.Capacity));
                            xe.SetAttribute("recapacity", "");
                            xe.SetAttribute("ename", Convert.ToString(mp.Ename));
                            xe.SetAttribute("reename", "");
                        }
                    }
                    if (mpide != null)
                    {
                        foreach (MPsInfoDetail mpd in mpide)
                        {
                            // Null slots are stations with no detail node in PSDate.xml. They get
                            // no new PsInfoDetailold entry, and any older entry for them stays in
                            // place.
                            if (mpd == null)
                                continue;
                            //取电站明细信息
                            node = xsn.SelectSingleNode("PsInfoDetailold" + mpd.Psid);
                            if (node != null)
                                xsn.RemoveChild(node);
                            node = xmldoc.CreateElement("PsInfoDetailold" + mpd.Psid);
                            xsn.AppendChild(node);
                            if (mpd != null)
                            {
                                node.RemoveAll();
                                xe = (XmlElement)node;
                                xe.SetAttribute("PsId", Convert.ToString(mpd.Psid));
                                xe.SetAttribute("Name", Convert.ToString(mpd.Name));
                                xe.SetAttribute("Capacity", Convert.ToString(mpd.Capacity));
                                xe.SetAttribute("TotalProfit", Convert.ToString(mpd.TotalProfit));
                                xe.SetAttribute("Power", Convert.ToString(mpd.Power));
                                xe.SetAttribute("YearPac", Convert.ToString(mpd.YearPac));//发电量
                                xe.SetAttribute("MonthPac", Convert.ToString(mpd.MonthPac));//发电量
                                xe.SetAttribute("DayPac", Convert.ToString(mpd.DayPac));//发电量
                                xe.SetAttribute("TotalPac", Convert.ToString(mpd.TotalPac));//发电量
                                xe.SetAttribute("CO2", Convert.ToString(mpd.CO2));
                                xe.SetAttribute("SO2", Convert.ToString(mpd.SO2));
                                xe.SetAttribute("Smoke", Convert.ToString(mpd.Smoke));
                                xe.SetAttribute("NOX", Convert.ToString(mpd.NOX));
                                xe.SetAttribute("Coal", Convert.ToString(mpd.Coal));
                            }
                        }
                    }
                    // Saved once after all stations; an exception anywhere above skips this call
                    // and leaves PSDatemain.xml as it was.
                    Encrypt(path, xmldoc);
                }
            }
            catch (Exception e)
            {
                exception("dsgetPsInfoDetailtoold", e.Message);
            }
        }
        /// <summary>
        /// 台账--我的电站旧数据
        /// </summary>
        public void getPsInfoDetailtoold()
        {
            // Keeps a per-user copy of the live station list in PSDatemain.xml. Under PS/PsInfo it
            // ensures a PsInfonewold+userid container, then creates or updates a PsInfo+psid child
            // for each station from PSDate.xml. GetPsInfoold and GetPsInfonameCapacityincome read
            // this copy, and SetPsInfonameCapacityincome edits it.
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            MPsInfo[] mpi = GetPsInfo(DataHelper.userid);
            // No stations means no change to the file, not even an empty container.
            if (mpi.Length == 0)
                return;
            string psid = null;
            try
            {
                if (File.Exists(path))
                {
                    xmldoc = new XmlDocument();
                    xmldoc.LoadXml(Decrypt(path));
                    //取电站基本信息
                    XmlNode xsn = xmldoc.SelectSingleNode("PS/PsInfo");
                    XmlElement xe;
                    // The container is created on first use and reused afterwards, so stations
                    // that disappear from PSDate.xml keep their old child here.
                    XmlNode node = xsn.SelectSingleNode("PsInfonewold" + DataHelper.userid);
                    if (node == null)
                    {
                        node = xmldoc.CreateElement("PsInfonewold" + DataHelper.userid);
                        xsn.AppendChild(node);
                    }
                    XmlNode xn;
                    foreach (MPsInfo mp in mpi)
                    {
                        psid =Convert.ToString( mp.PsId);
                        xn = node.SelectSingleNode("PsInfo" + psid);
                        // A new child gets an empty rename and reename plus its PsId. An existing
                        // child is reused, so rename and reename values saved by
                        // SetPsInfonameCapacityincome survive the refresh.
                        if (xn == null)
                        {
                            xe = xmldoc.CreateElement("PsInfo" + psid);
                            xe.SetAttribute("reename", "");
                            xe.SetAttribute("rename", "");                            
                            xe.SetAttribute("PsId",psid);      
                        }
                        else
                            xe = (XmlElement)xn;
                        // These six attributes are overwritten on every run for new and existing
                        // children alike, so they always hold the latest PSDate.xml values.
                        xe.SetAttribute("Name", Convert.ToString(mp.Name));
                        xe.SetAttribute("ename", Convert.ToString(mp.Ename));
                        xe.SetAttribute("power", Convert.ToString(mp.Power));
                        xe.SetAttribute("Capacity", Convert.ToString(mp.Capacity));
                        xe.SetAttribute("dayPac", Convert.ToString(mp.Daypac));
                        xe.SetAttribute("sunHour", Convert.ToString(mp.SunHour));
                        // Only new elements are appended; existing ones already sit in the tree,
                        // and appending them again would move them to the end.
                        if (xn == null)
                            node.AppendChild(xe);
                    }

                    // The whole document is saved once after the loop; an earlier exception skips
                    // the save.
                    Encrypt(path, xmldoc);
                }
            }
            catch (Exception e)
            {
                exception("dsgetPsInfoDetailtoold", e.Message);
            }
        }
        /// <summary>
        /// 总发电量计算方法
        /// </summary>
        /// <param name="power"></param>
        /// <returns></returns>
        public string powerlength(string power)
        {
            string psg = null;
            if (power.Length > 6)
            {
                int asd = 0;
                // The format pads to six integer digits and rounds to six decimals: "1234.5678"
                // becomes "001234.567800", and "0.123456789" becomes "000000.123457".
                string ddd = string.Format("{0:000000.000000}", Convert.ToDouble(power));
                string[] sdf = ddd.Split('.');
                // Going through Convert.ToInt32 strips the zero padding again, so "001234" becomes
                // "1234" and "000000" becomes "0".
                psg = Convert.ToInt32(sdf[0]).ToString();
                asd = psg.Length;
                if (asd >= 6)
                    psg = psg.Substring(0, 6);
                else
                {
                    // asd becomes the number of characters left out of six; one goes to the point
                    // and the rest to decimals. Five integer digits leave nothing after the point,
                    // so "12345.67" gives "12345."; one digit leaves four decimals, so
                    // "0.123456789" gives "0.1234".
                    asd = 6 - asd;
                    if (asd == 1)
                        psg += ".";
                    else
                        psg = psg + "." + sdf[1].Substring(0, asd - 1);
                }
            }
            else
                psg = power;
            return psg;
        }
        /// <summary>
        /// 计算发电量转化后数值与单位
        /// </summary>
        /// <param name="name"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string[] sumvoid(string name, double data)
        {
            // Picks a display unit for data and returns it with the scaled value: element 0 is the
            // unit, element 1 the value rounded to two decimals as text. A name of exactly "kwh"
            // (lower case) selects energy units through sumunit; any other name selects currency
            // units through sumunitrmb. The unit depends on the count of integer digits after zero
            // padding to five. The value is taken from sumdouble, so this call also overwrites
            // that field.
            string[] Lstr = null;
            // The format gives at least three integer digits and one rounded decimal, e.g. 42 →
            // "042.0" and 12345.67 → "12345.7"; only the length of the integer part is used
            // afterwards.
            string rrt = string.Format("{0:000.0}", data);
            Lstr = rrt.Split('.');
            int ka;
            // Pads the integer text to at least five characters, so the length passed on is never
            // below 5 and sumunit or sumunitrmb always divides at least once here. With "kwh", 42
            // gives "MWh" and "0.04"; 1234567 gives "MWh" and "1234.57"; 12345678 (eight digits)
            // gives "GWh" and "12.35".
            if (Lstr[0].Length < 5)
            {
                ka = 5 - Lstr[0].Length;
                for (; ka > 0; ka--)
                    Lstr[0] = "0" + Lstr[0];
            }            
            if (name == "kwh")
                Lstr[0] = sumunit(Lstr[0].Length, data);
            else
                Lstr[0] = sumunitrmb(Lstr[0].Length, data);
            // The parameter is reused to hold sumdouble rounded by Math.Round to two decimals,
            // which rounds exact midpoints to the even digit. Convert.ToString then drops trailing
            // zeros, giving 12.5 rather than 12.50.
            data = Math.Round(sumdouble, 2);
            Lstr[1] = Convert.ToString(data);
            return Lstr;
        }
        /// <summary>
        /// 计算收益转化后数值
        /// </summary>
        /// <param name="j"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public string sumunitrmb(int j, double d)
        {
            // Chooses a currency unit from j, the number of integer digits, and divides d by 1000
            // once per step, storing the result in sumdouble. Below 5, j keeps d unchanged with 元
            // (yuan); otherwise the step is j / 4 by integer division. j of 5 to 7 gives 千元
            // (thousand yuan), 8 to 11 gives 百万元 (million yuan), and 12 to 15 gives 十亿元 (billion
            // yuan). For j of 16 or more, d is still divided, but no case matches and the unit
            // returned is empty.
            string unit = "";
            int i = 0;
            if (j < 5)
                i = 0;
            else
                i = j / 4;
            if (i > 0)
            {
                // Example: d = 23,456,789 with j = 8 gives i = 2, so two divisions leave sumdouble
                // at 23.456789 with the unit 百万元.
                for (int k = 1; k <= i; k++)
                    d /= 1000;
                sumdouble = d;
                switch (i)
                {
                    case 1: unit = "千元";
                        break;
                    case 2: unit = "百万元";
                        break;                    
                    case 3: unit = "十亿元";
                        break;
                }
            }
            else
            {
                sumdouble = d;
                unit = "元";
            }
            return unit;
        }
        /// <summary>
        /// 计算发电量转化后数值
        /// </summary>
        /// <param name="j"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public string sumunit(int j, double d)
        {
            // Energy counterpart of sumunitrmb. The same j / 4 step (zero when j is below 5)
            // divides d by 1000 per step into sumdouble and names the unit: kWh, then MWh, GWh,
            // TWh, PWh, EWh, ZWh, YWh and BWh. Example: j = 9 gives i = 2, so 123,456,789 becomes
            // 123.456789 GWh. Steps above 8 (j of 36 or more) still divide but return an empty
            // unit. The kWh label here has a lower-case k.
            string unit = "";
            int i = 0;
            if (j < 5)
                i = 0;
            else
                i = j / 4;
            if (i > 0)
            {
                for (int k = 1; k <= i; k++)
                    d /= 1000;
                sumdouble = d;
                switch (i)
                {
                    case 1: unit = "MWh";
                        break;
                    case 2: unit = "GWh";
                        break;
                    case 3: unit = "TWh";
                        break;
                    case 4: unit = "PWh";
                        break;
                    case 5: unit = "EWh";
                        break;
                    case 6: unit = "ZWh";
                        break;
                    case 7: unit = "YWh";
                        break;
                    case 8: unit = "BWh";
                        break;
                }
            }
            else
            {
                sumdouble = d;
                unit = "kWh";
            }
            return unit;
        }
        /// <summary>
        /// 单位差值
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        public int chazhiunit(string unit)
        {
            // Ranks an energy unit label by its power-of-1000 step above kWh, from "KWh" = 0 to
            // "BWh" = 8. Matching is exact and case-sensitive. Any other string, including null
            // and the lower-case "kWh" returned by sumunit and sumunit1, keeps the starting value
            // 1 and so ranks like "MWh". GetmainUserINfodianbiao's default unit "KWh" matches step
            // 0.
            int ab = 1;
            switch (unit)
            {
                case "KWh":
                    ab = 0;
                    break;
                case "MWh":
                    ab = 1;
                    break;
                case "GWh":
                    ab = 2;
                    break;
                case "TWh":
                    ab = 3;
                    break;
                case "PWh":
                    ab = 4;
                    break;
                case "EWh":
                    ab = 5;
                    break;
                case "ZWh":
                    ab = 6;
                    break;
                case "YWh":
                    ab = 7;
                    break;
                case "BWh":
                    ab = 8;
                    break;

            }
            return ab;
        }
        /// <summary>
        /// 差值计算后数值
        /// </summary>
        /// <param name="newunit"></param>
        /// <param name="oldunit"></param>
        /// <param name="d"></param>
        public void unitchazhi(string newunit, string oldunit, double d)
        {
            // Re-expresses d, given in oldunit, in newunit and stores it in sumdouble. Each step
            // up divides by 1000, each step down multiplies by 1000, and equal ranks copy d.
            // Example: 5,000,000 from "KWh" to "GWh" is two steps up and gives 5; 3 from "GWh" to
            // "KWh" gives 3,000,000. Ranks come from chazhiunit, so unlisted labels count as step
            // 1.
            int ab = 0;
            if (chazhiunit(newunit) > chazhiunit(oldunit))
            {
                ab = chazhiunit(newunit) - chazhiunit(oldunit);
                for (int k = 1; k <= ab; k++)
                    d /= 1000;
                sumdouble = d;
            }
            else if (chazhiunit(newunit) < chazhiunit(oldunit))
            {
                ab = chazhiunit(oldunit) - chazhiunit(newunit);
                for (int k = 1; k <= ab; k++)
                    d = d * 1000;
                sumdouble = d;
            }
            else
                sumdouble = d;
        }
        /// <summary>
        /// 差值计算后数值  界面专用
        /// </summary>
        /// <param name="newunit"></param>
        /// <param name="oldunit"></param>
        /// <param name="d"></param>
        public void fanunitchazhi(string newunit, string oldunit, double d)
        {
            // Scales in the opposite direction to unitchazhi: when newunit ranks above oldunit, d
            // is multiplied by 1000 per step, so 2.5 with new "MWh" and old "KWh" gives 2500. When
            // newunit ranks equal or lower, nothing is computed and sumdouble keeps whatever the
            // previous helper call left. Callers should read it only after a call where newunit is
            // the higher unit.
            int ab = 0;
            if (chazhiunit(newunit) > chazhiunit(oldunit))
            {
                ab = chazhiunit(newunit) - chazhiunit(oldunit);
                for (int k = 1; k <= ab; k++)
                    d *= 1000;
                sumdouble = d;
            }
        }

        /// <summary>
        /// 计算发电量转化后数值
        /// </summary>
        /// <param name="j"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public string sumunit1(int j, double d)
        {
            // Energy unit chooser that groups digits by five instead of sumunit's four, dividing d
            // by 1000 per step into sumdouble. j up to 5 gives step 0 and kWh, 6 to 10 gives MWh,
            // and 11 to 15 gives GWh. The step is the ceiling of j / 5 minus one, with j below 6
            // forced to 1 first. Example: j = 7 → 7 % 5 = 2 → 7 / 5 + 1 = 2 → i = 1, so 1,234,567
            // becomes 1234.567 MWh.
            string unit = "";
            int i = 0;
            if(j<6)
                i = 1;
            else if (j % 5 > 0)
                i = j / 5 + 1;
            else
                i = j / 5;
            i--;
            if (i > 0)
            {
                for (int k = 1; k <= i; k++)
                    d /= 1000;
                sumdouble = d;
                switch (i)
                {
                    case 1: unit = "MWh";
                        break;
                    case 2: unit = "GWh";
                        break;
                    case 3: unit = "TWh";
                        break;
                    case 4: unit = "PWh";
                        break;
                    case 5: unit = "EWh";
                        break;
                    case 6: unit = "ZWh";
                        break;
                    case 7: unit = "YWh";
                        break;
                    case 8: unit = "BWh";
                        break;
                }
            }
            else
            {
                sumdouble = d;
                unit = "kWh";
            }
            return unit;
        }

        /// <summary>
        /// 台账--月发电量
        /// </summary>
        /// <param name="psid"></param>
        /// <returns></returns>
        public MPsMonthPac[] GetPsMonthPac(string psid)
        {
            MPsMonthPac[] mpp = new MPsMonthPac[0];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    // PS/PsPacInfo must exist; without it, xn is null, the next lookup throws, and
                    // the catch returns the empty array.
                    XmlNode xn = xdm.SelectSingleNode("PS/PsPacInfo");
                    XmlNode node = xn.SelectSingleNode("MonthInfo" + psid.ToString());
                    if (node != null)
                    {
                        // The array is sized from the child count before parsing. If a child
                        // fails, through an empty or unparsable Date or Value or a non-element
                        // child, the catch returns this array with null entries from that child
                        // onward.
                        mpp = new MPsMonthPac[node.ChildNodes.Count];
                        int i = 0;
                        foreach (XmlNode nod in node.ChildNodes)
                        {
                            XmlElement xe = (XmlElement)nod;
                            MPsMonthPac mp = new MPsMonthPac();
                            mp.Date = Convert.ToDateTime(xe.GetAttribute("Date"));
                            mp.IValue = Convert.ToDouble(xe.GetAttribute("Value"));
                            mpp[i] = mp;
                            i++;
                        }
                    }
                }
                return mpp;
            }
            catch (Exception e)
            { 
               exception("dsGetPsMonthPac",e.Message);
                return mpp;
            }
        }

        /// <summary>
        /// 台账--累计发电量
        /// </summary>
        /// <param name="psid"></param>
        /// <returns></returns>
        public MPstPac[] GetPstPac(string psid)
        {
            // Same pattern as GetPsMonthPac for the cumulative series under TotalInfo+psid, except
            // that Date is kept as stored text instead of being parsed, so only Value can fail to
            // convert.
            MPstPac[] mps = new MPstPac[0];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsPacInfo");
                    XmlNode node = xn.SelectSingleNode("TotalInfo" + psid.ToString());
                    if (node != null)
                    {
                        mps = new MPstPac[node.ChildNodes.Count];
                        int i = 0;
                        foreach (XmlNode nod in node.ChildNodes)
                        {
                            XmlElement xe = (XmlElement)nod;
                            MPstPac mp = new MPstPac();
                            mp.Date = Convert.ToString(xe.GetAttribute("Date"));
                            mp.IValue = Convert.ToDouble(xe.GetAttribute("Value"));
                            mps[i] = mp;
                            i++;
                        }
                    }
                }
                return mps;
            }
            catch (Exception e)
            {
                exception("dsGetPstPac", e.Message);
                return mps;
            }
        }
        /// <summary>
        ///  主界面--居住区域的电站
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public MPsInfo[] GetPsInfo1(string userid)
        {
            // Reads the station list stored under PS/PsInfo/PsInfo+userid in PSDate.xml, a
            // different node from the PsInfonew+userid list that the one-argument GetPsInfo reads.
            // This list also carries Status and PhotoFile but no generation values. A missing file
            // or node gives an empty array.
            MPsInfo[] mdi = new MPsInfo[0];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsInfo");
                    XmlNode node = xn.SelectSingleNode("PsInfo" + userid);
                    if (node != null)
                    {
                        mdi = new MPsInfo[node.ChildNodes.Count];
                        int i = 0;
                        foreach (XmlNode nd in node.ChildNodes)
                        {
                            XmlElement xe = (XmlElement)nd;
                            MPsInfo mp = new MPsInfo();
                            // XmlElement.GetAttribute returns an empty string for a missing
                            // attribute, so the empty test is what maps a missing income to 0. Any
                            // other non-numeric text throws, and the catch returns the array
                            // filled so far.
                            if (xe.GetAttribute("income")==null||xe.GetAttribute("income")=="")
                                mp.Income = 0;
                            else
                                mp.Income = Convert.ToDouble(xe.GetAttribute("income"));
                            // Convert.ToString on a string returns it unchanged, so the remaining
                            // fields are copied as stored, and missing attributes become empty
                            // strings.
                            mp.PsId = Convert.ToString(xe.GetAttribute("PsId"));
                            mp.Name = Convert.ToString(xe.GetAttribute("Name"));
                            mp.Ename = Convert.ToString(xe.GetAttribute("ename"));
                            mp.Capacity = Convert.ToString(xe.GetAttribute("Capacity"));
                            mp.City = Convert.ToString(xe.GetAttribute("City"));
                            mp.Type1 = Convert.ToString(xe.GetAttribute("Type1"));
                            mp.Type2 = Convert.ToString(xe.GetAttribute("Type2"));
                            mp.Status = Convert.ToString(xe.GetAttribute("Status"));
                            mp.PhotoFile = Convert.ToString(xe.GetAttribute("PhotoFile"));
                            mp.PmuModel = Convert.ToString(xe.GetAttribute("PmuModel"));
                            mp.InverterBrand = Convert.ToString(xe.GetAttribute("InverterBrand"));
                            mp.InverterModel = Convert.ToString(xe.GetAttribute("InverterModel"));
                            mp.Source = Convert.ToString(xe.GetAttribute("source"));
                            mdi[i] = mp;
                            i++;
                        }
                    }
                }
                return mdi;
            }
            catch (Exception e)
            { 
                exception("dsGetPsInfo",e.Message);
                return mdi;
            }
        }
        /// <summary>
        /// 台账--我的电站
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public MPsInfo[] GetPsInfo(string userid)
        {
            // Reads the current user's station list from PSDate.xml, node
            // PS/PsInfo/PsInfonew+userid, including live power, day, month, year and total
            // generation and sun hours. This list drives getPsInfoDetailtoold1,
            // getPsInfoDetailtoold, SetPsInfonameCapacityincome and the per-user GetPsErrorInfo. A
            // missing file or node gives an empty array. Only income is parsed, so the text fields
            // cannot make it fail.
            MPsInfo[] mdi = new MPsInfo[0];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsInfo");
                    XmlNode node = xn.SelectSingleNode("PsInfonew" + userid);
                    if (node != null)
                    {
                        mdi = new MPsInfo[node.ChildNodes.Count];
                        int i = 0;
                        MPsInfo mp;
                        foreach (XmlNode nd in node.ChildNodes)
                        {
                            XmlElement xe = (XmlElement)nd;
                            mp = new MPsInfo();
                            if (xe.GetAttribute("income") == null || xe.GetAttribute("income") == "")
                                mp.Income = 0;
                            else
                                mp.Income = Convert.ToDouble(xe.GetAttribute("income"));
                            mp.PsId = Convert.ToString(xe.GetAttribute("PsId"));
                            mp.Name = Convert.ToString(xe.GetAttribute("Name"));
                            mp.Ename = Convert.ToString(xe.GetAttribute("ename"));
                            mp.Capacity = Convert.ToString(xe.GetAttribute("Capacity"));
                            mp.City = Convert.ToString(xe.GetAttribute("City"));
                            mp.Type1 = Convert.ToString(xe.GetAttribute("Type1"));
                            mp.Type2 = Convert.ToString(xe.GetAttribute("Type2"));
                            mp.PmuModel = Convert.ToString(xe.GetAttribute("PmuModel"));
                            mp.InverterBrand = Convert.ToString(xe.GetAttribute("InverterBrand"));
                            mp.InverterModel = Convert.ToString(xe.GetAttribute("InverterModel"));
                            mp.Source = Convert.ToString(xe.GetAttribute("source"));
                            mp.Power = Convert.ToString(xe.GetAttribute("power"));
                            mp.Daypac = Convert.ToString(xe.GetAttribute("dayPac"));
                            mp.Monthpac = Convert.ToString(xe.GetAttribute("monthPac"));
                            mp.Yearpac = Convert.ToString(xe.GetAttribute("yearPac"));
                            mp.SunHour = Convert.ToString(xe.GetAttribute("sunHour"));
                            // GetAttribute matching is case-sensitive, so names such as
                            // "totalpac", "dayPac" and "power" must match the stored spelling
                            // exactly; a mismatch quietly yields an empty string.
                            mp.Totalpac = Convert.ToString(xe.GetAttribute("totalpac"));
                            mdi[i] = mp;
                            i++;
                        }
                    }
                }
                return mdi;
            }
            catch (Exception e)
            {
                exception("dsGetPsInfo", e.Message);
                return mdi;
            }
        }

        /// <summary>
        /// 台账--我的电站旧数据
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public MPsInfo[] GetPsInfoold(string userid)
        {
            // Reads the per-user station copy that getPsInfoDetailtoold writes into
            // PSDatemain.xml. For each PsInfo+psid child it returns the id, names, power and the
            // user-set rename and reename. The single path query returns null for a missing user
            // container, so that case gives an empty array without an exception.
            MPsInfo[] mdi = new MPsInfo[0];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml"; 
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsInfo/PsInfonewold" + userid);
                    if (xn != null)
                    {
                        mdi = new MPsInfo[xn.ChildNodes.Count];
                        int i = 0;
                        foreach (XmlNode nd in xn.ChildNodes)
                        {
                            XmlElement xe = (XmlElement)nd;
                            MPsInfo
                                mp = new MPsInfo();
                            mp.PsId = Convert.ToString(xe.GetAttribute("PsId"));
                            mp.Name = Convert.ToString(xe.GetAttribute("Name"));
                            mp.Ename = Convert.ToString(xe.GetAttribute("ename"));
                            mp.Power = Convert.ToString(xe.GetAttribute("power"));
                            mp.Reename = Convert.ToString(xe.GetAttribute("reename"));
                            mp.Rename = Convert.ToString(xe.GetAttribute("rename"));
                            mdi[i] = mp;
                            i++;
                        }
                    }
                }
                return mdi;
            }
            catch (Exception e)
            {
                exception("dsGetPsInfoold", e.Message);
                return mdi;
            }
        }  

        /// <summary>
        /// 台账--指定电站信息
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="psid"></param>
        /// <returns></returns>
        public MPsInfo GetPsInfo(string userid, string psid)
        {
            // Finds one station in PSDate.xml under PS/PsInfo/PsInfo+userid and returns its
            // descriptive fields, or null when the file or station node is missing. If the user
            // container itself is missing, xn is null, the lookup throws, and the catch also
            // returns null.
            MPsInfo mp = null;
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsInfo/PsInfo" + userid);
                    XmlNode node = xn.SelectSingleNode("PsInfo" + psid);
                    if (node != null)
                    {
                        XmlElement xe = (XmlElement)node;
                        mp = new MPsInfo();
                        mp.PsId = Convert.ToString(xe.GetAttribute("PsId"));
                        mp.Name = Convert.ToString(xe.GetAttribute("Name"));
                        mp.Capacity = Convert.ToString(xe.GetAttribute("Capacity"));//装机容量                       
                        mp.City = Convert.ToString(xe.GetAttribute("City"));
                        mp.Type1 = Convert.ToString(xe.GetAttribute("Type1"));
                        mp.Type2 = Convert.ToString(xe.GetAttribute("Type2"));
                        mp.Status = Convert.ToString(xe.GetAttribute("Status"));
                        mp.PhotoFile = Convert.ToString(xe.GetAttribute("PhotoFile"));
                        mp.PmuModel = Convert.ToString(xe.GetAttribute("PmuModel"));
                        mp.InverterBrand = Convert.ToString(xe.GetAttribute("InverterBrand"));
                        mp.InverterModel = Convert.ToString(xe.GetAttribute("InverterModel"));
                    }
               }
                return mp;
            }
            catch (Exception e)
            {
                exception("dsGetPsInfo2", e.Message);
                return mp;
            }
        }
        /// <summary>
        /// 台账修改方法获取电站名字andapacity
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="psid"></param>
        /// <returns></returns>
        public MPsInfo GetPsInfonameCapacityincome(string userid, string psid)
        {
            // Returns one station's entry from the PSDatemain.xml copy (PsInfonewold+userid, then
            // PsInfo+psid), with the editable rename and reename alongside the original names. It
            // returns null when the file or entry is missing. Empty power, Capacity, dayPac and
            // sunHour become "0" so callers can parse them; names and re* fields stay empty
            // strings when absent. A missing user container throws on the second lookup and also
            // ends in null.
            MPsInfo mp = null;
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsInfo/PsInfonewold" + userid);
                    XmlElement xe;
                    XmlNode node = xn.SelectSingleNode("PsInfo" + psid);

                    if (node != null)
                    {
                        xe = (XmlElement)node;
                        mp = new MPsInfo();
                        mp.PsId = xe.GetAttribute("PsId");
                        mp.Name = xe.GetAttribute("Name");
                        mp.Rename = xe.GetAttribute("rename");
                        mp.Reename = xe.GetAttribute("reename");
                        mp.Ename = xe.GetAttribute("ename");
                        if (xe.GetAttribute("power") == null || xe.GetAttribute("power") == "")
                            mp.Power = "0";
                        else
                            mp.Power = xe.GetAttribute("power");
                        if (xe.GetAttribute("Capacity") == null || xe.GetAttribute("Capacity") == "")
                            mp.Capacity = "0";
                        else
                            mp.Capacity = xe.GetAttribute("Capacity");
                        if (xe.GetAttribute("dayPac") == null || xe.GetAttribute("dayPac") == "")
                            mp.Daypac = "0";
                        else
                            mp.Daypac = xe.GetAttribute("dayPac");                                            
                         if (xe.GetAttribute("sunHour") == null || xe.GetAttribute("sunHour") == "")
                            mp.SunHour = "0";
                        else
                            mp.SunHour = xe.GetAttribute("sunHour");
                    }
                }
                return mp;
            }
            catch (Exception e) { exception("dsGetPsInfonameCapacityincome", e.Message); return mp; }
        }

        /// <summary>
        /// 台账修改方法设置电站名字andapacity
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="psid"></param>
        /// <param name="ps"></param>
        public void SetPsInfonameCapacityincome(string userid, string psid, MPsInfo ps)
        {
            // Stores user edits of a station's names in the PSDatemain.xml copy. If the
            // PsInfo+psid entry exists, only rename and reename are replaced from ps. If it does
            // not, an entry is created from the live PSDate.xml record with an empty rename and
            // reename; ps is not used in that case, so a first call only seeds the entry.
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            // The live record is looked up before the file is opened so it can seed a missing
            // entry. If psid is not in the list, psi stays null, creating an entry throws at
            // psi.Name, and nothing is saved.
            MPsInfo[] mpi = GetPsInfo(userid);
            MPsInfo psi = null;
            foreach (MPsInfo mp in mpi)
            {
                // string == compares text, not references, so ids read from different documents
                // still match.
                if (psid == mp.PsId)
                {
                    psi = mp;
                    break;
                }
            }
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsInfo/PsInfonewold" + userid);
                    XmlNode node = xn.SelectSingleNode("PsInfo" + psid);
                    if (node != null)
                    {
                        // With ps null the entry is left unchanged, but the document is still
                        // saved again below.
                        if (ps != null)
                        {
                            XmlElement xe = (XmlElement)node;
                            // Rename and Reename must be non-null: ToString on a null member
                            // throws, the catch reports it, and the save is skipped.
                            xe.SetAttribute("rename", ps.Rename.ToString());
                            xe.SetAttribute("reename", ps.Reename.ToString());
                        }
                    }
                    else
                    {
                        node = xdm.CreateElement("PsInfo" + psid);
                        xn.AppendChild(node);
                        XmlElement xe = (XmlElement)node;
                        xe.SetAttribute("PsId", psid);
                        xe.SetAttribute("Name", Convert.ToString(psi.Name));
                        xe.SetAttribute("rename", "");
                        xe.SetAttribute("ename", Convert.ToString(psi.Ename));
                        xe.SetAttribute("reename", "");
                        xe.SetAttribute("power", Convert.ToString(psi.Power));
                    }
                    // Saved in both branches. A missing user container makes xn null, so the
                    // lookup above throws and the save is skipped.
                    Encrypt(path, xdm);
                }
            }
           catch(Exception e){
                exception("dssetPsInfonameCapacityincome",e.Message);
            }
        }
        /// <summary>
        /// Returns one MPsInfoDetail per input station, in the same order, read from
        /// PS/PsInfo/PsInfoDetail+psid in PSDate.xml. A slot is null when the station has no detail
        /// node, and every slot is null when the file is missing. The document goes into the shared
        /// xmldoc field rather than a local, which is why getPsInfoDetailtoold1 calls this before
        /// loading its own file.
        /// </summary>
        public MPsInfoDetail[] arrGetPsInfoDetail(MPsInfo[] m)
        {
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            MPsInfoDetail[] mp = new MPsInfoDetail[m.Length];
            try
            {
                if (File.Exists(path))
                {
                    xmldoc = new XmlDocument();
                    xmldoc.LoadXml(Decrypt(path));
                    XmlNode xn = xmldoc.SelectSingleNode("PS/PsInfo");
                    XmlNode node = null;
                    XmlElement xe;
                    MPsInfoDetail mpd = null;
                    int ii = 0;
                    foreach (MPsInfo mpi in m)
                    {
                        // Reset for each station, so a missing node stores null instead of the
                        // previous station's detail.
                        mpd = null;
                        node = xn.SelectSingleNode("PsInfoDetail" + mpi.PsId);
                        if (node != null)
                        {
                            mpd = new MPsInfoDetail();
                            xe = (XmlElement)node;
                            mpd.Psid = xe.GetAttribute("PsId");
                            mpd.Name = xe.GetAttribute("Name");
                            mpd.Capacity = xe.GetAttribute("Capacity");
                            mpd.TotalProfit = xe.GetAttribute("TotalProfit");
                            // Power and DayPac default to "0" when empty; the other attributes
                            // pass through as stored, empty strings included.
                            if (xe.GetAttribute("Power") != "")
                                mpd.Power = xe.GetAttribute("Power");
                            else
                                mpd.Power = "0";
                            mpd.YearPac = xe.GetAttribute("YearPac");
                            mpd.MonthPac = xe.GetAttribute("MonthPac");

                            if (xe.GetAttribute("DayPac") != "")
                                mpd.DayPac = xe.GetAttribute("DayPac");
                            else
                                mpd.DayPac = "0";
                            mpd.TotalPac = xe.GetAttribute("TotalPac");
                            mpd.CO2 = xe.GetAttribute("CO2");
                            mpd.SO2 = xe.GetAttribute("SO2");
                            mpd.Smoke = xe.GetAttribute("Smoke");
                            mpd.NOX = xe.GetAttribute("NOX");
                            mpd.Coal = xe.GetAttribute("Coal");
                        }
                        mp[ii] = mpd;
                        ii++;
                    }
                }
                return mp;
            }
            catch (Exception e)
            {
                // On an exception the array is returned as filled so far, with later slots null.
                exception("arrGetPsInfoDetail", e.Message);
                return mp;
            }
        }

        /// <summary>
        /// 台账--我的电站数据
        /// </summary>
        /// <param name="psid"></param>
        /// <returns></returns>
        public MPsInfoDetail GetPsInfoDetail(string psid)
        {
            // Reads one station's PsInfoDetail+psid node from PSDate.xml with the same field
            // mapping as arrGetPsInfoDetail. The empty result differs by case: null when the node
            // is missing, but an empty MPsInfoDetail when the file is missing, PS/PsInfo is absent
            // or any exception occurs. Callers must handle both.
            MPsInfoDetail mp = new MPsInfoDetail();
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml"; 
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsInfo");
                    XmlNode node = xn.SelectSingleNode("PsInfoDetail" + psid);
                    XmlElement xe;
                    if (node != null)
                    {
                        xe = (XmlElement)node;
                        mp.Psid = xe.GetAttribute("PsId");
                        mp.Name = xe.GetAttribute("Name");
                        mp.Capacity = xe.GetAttribute("Capacity");
                        mp.TotalProfit = xe.GetAttribute("TotalProfit");
                        if (xe.GetAttribute("Power") != "")
                            mp.Power = xe.GetAttribute("Power");
                        else
                            mp.Power = "0";
                        mp.YearPac = xe.GetAttribute("YearPac");
                        mp.MonthPac = xe.GetAttribute("MonthPac");

                        if (xe.GetAttribute("DayPac") != "")
                            mp.DayPac = xe.GetAttribute("DayPac");
                        else
                            mp.DayPac = "0";
                        mp.TotalPac = xe.GetAttribute("TotalPac");
                        mp.CO2 = xe.GetAttribute("CO2");
                        mp.SO2 = xe.GetAttribute("SO2");
                        mp.Smoke = xe.GetAttribute("Smoke");
                        mp.NOX = xe.GetAttribute("NOX");
                        mp.Coal = xe.GetAttribute("Coal");
                    }
                    else
                    {
                        return null;
                    }
                }
                return mp;
            }
            catch (Exception e)
            {
                exception("dsGetPsInfoDetail", e.Message);
                return mp;
            }
        }

        /// <summary>
        /// 台账--我的电站旧数据
        /// </summary>
        /// <param name="psid"></param>
        /// <returns></returns>
        public MPsInfoDetail GetPsInfoDetailOld(string psid)
        {
            // Same as GetPsInfoDetail, but reads the PsInfoDetailold+psid copy that
            // getPsInfoDetailtoold1 writes into PSDatemain.xml. It has the same split between null
            // for a missing node and an empty object for a missing file or a failure.
            MPsInfoDetail mp = new MPsInfoDetail();
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsInfo");
                    XmlNode node = xn.SelectSingleNode("PsInfoDetailold" + psid);
                    XmlElement xe;
                    if (node != null)
                    {
                        xe = (XmlElement)node;
                        mp.Psid = xe.GetAttribute("PsId");
                        mp.Name = xe.GetAttribute("Name");
                        mp.Capacity = xe.GetAttribute("Capacity");
                        mp.TotalProfit = xe.GetAttribute("TotalProfit");
                        if (xe.GetAttribute("Power") != "")
                            mp.Power = xe.GetAttribute("Power");
                        else
                            mp.Power = "0";
                        mp.YearPac = xe.GetAttribute("YearPac");
                        mp.MonthPac = xe.GetAttribute("MonthPac");

                        if (xe.GetAttribute("DayPac") != "")
                            mp.DayPac = xe.GetAttribute("DayPac");
                        else
                            mp.DayPac = "0";
                        mp.TotalPac = xe.GetAttribute("TotalPac");
                        mp.CO2 = xe.GetAttribute("CO2");
                        mp.SO2 = xe.GetAttribute("SO2");
                        mp.Smoke = xe.GetAttribute("Smoke");
                        mp.NOX = xe.GetAttribute("NOX");
                        mp.Coal = xe.GetAttribute("Coal");
                    }
                    else
                    {
                        return null;
                    }
                }
                return mp;
            }
            catch (Exception e)
            {
                exception("dsGetPsInfoDetailOld", e.Message);
                return mp;
            }
        }

        /// <summary>
        /// 我的电站历史发电量
        /// </summary>
        /// <param name="psid"></param>
        /// <returns></returns>
        public MPsYearPac[] GetPsYearPac(string psid)
        {
            // Reads one station's yearly generation series from PS/PsPacInfo/YearInfo+psid in
            // PSDate.xml, parsing Date and Value per child as GetPsMonthPac does. A missing file
            // or node gives an empty array; a parse failure returns the pre-sized array with null
            // entries from the failing child on.
            MPsYearPac[] mpp = new MPsYearPac[0];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsPacInfo");
                    XmlNode node = xn.SelectSingleNode("YearInfo" + psid.ToString());
                    if (node != null)
                    {
                        mpp = new MPsYearPac[node.ChildNodes.Count];
                        int i = 0;
                        foreach (XmlNode nd in node.ChildNodes)
                        {
                            XmlElement xe = (XmlElement)nd;
                            MPsYearPac mp = new MPsYearPac();
                            mp.Date = Convert.ToDateTime(xe.GetAttribute("Date"));
                            mp.IValue = Convert.ToDouble(xe.GetAttribute("Value"));
                            mpp[i] = mp;
                            i++;
                        }
                    }
                }
                return mpp;
            }
            catch (Exception e)
            {
                exception("dsGetPsYearPac", e.Message);
                return mpp;
            }
        }

        /// <summary>
        /// 台账--今天各小时发电量
        /// </summary>
        /// <param name="psid"></param>
        /// <returns></returns>
         public MPsDayPac[] GetPsDayPac(string psid)
        {
            // Reads today's generation points for one station from PSDate.xml, two levels down:
            // PS/PsPacInfo/DayInfo+psid, then a child named DayInfo plus today's date. An id of
            // "0" returns null, while a missing file, station or day node returns an empty array,
            // so callers see two kinds of empty result.
            MPsDayPac[] mps =new MPsDayPac[0];
            if (psid == "0")
                return null;
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    // The date key joins year, month and day from the local clock with no
                    // separators or zero padding, so stored node names must be built the same way.
                    string aset=DateTime.Now.Year.ToString()+DateTime.Now.Month.ToString()+DateTime.Now.Day.ToString();
                    // A missing station node yields null here, and the check below then returns
                    // the empty array without an exception.
                    XmlNode xn = xdm.SelectSingleNode("PS/PsPacInfo/DayInfo" + psid.ToString());
                     if (xn != null)
                    {
                        XmlNode node = xn.SelectSingleNode("DayInfo" + aset);
                        if (node != null)
                        {
                            mps = new MPsDayPac[node.ChildNodes.Count];
                            int i = 0;
                            foreach (XmlNode nd in node.ChildNodes)
                            {
                                XmlElement xe = (XmlElement)nd;
                                MPsDayPac mp = new MPsDayPac();
                                mp.Date = Convert.ToDateTime(xe.GetAttribute("Date"));
                                mp.IValue = Convert.ToDouble(xe.GetAttribute("Value"));
                                mps[i] = mp;
                                i++;
                            }
                        }
                    }
                }
                return mps;
            }
            catch (Exception e)
            {
                exception("dsGetPsDayPac", e.Message);
                return mps;
            }
        }

        /// <summary>
        /// 我的电站天气
        /// </summary>
        /// <param name="psid"></param>
        /// <returns></returns>
        public MWeatherINfo GetWeatherINfo(string psid)
        {
            // Returns the WeatherDetail+psid node from PS/Weather in PSDate.xml as an
            // MWeatherINfo. On a miss it asks WebServiceServer.rRefashUpdateWeatherINfo once for
            // the trimmed id, then calls itself to re-read the file. The wflag field stops a
            // second round, so if the node is still missing, the inner call's empty object becomes
            // the result.
            MWeatherINfo mw = new MWeatherINfo();
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    // PS/Weather must exist; otherwise the lookup on xn throws and an empty object
                    // comes back through the catch.
                    XmlNode xn = xdm.SelectSingleNode("PS/Weather");                   
                    XmlNode node = xn.SelectSingleNode("WeatherDetail" + psid.ToString());
                    if (node != null)
                    {
                        // A hit clears wflag, so the next miss on this instance may refresh again.
                        wflag = false;
                        XmlElement xe = (XmlElement)node;
                        mw.PsId = xe.GetAttribute("PsId");
                        mw.DeviceId = xe.GetAttribute("deviceId");
                        mw.Date = xe.GetAttribute("date");
                        mw.Ivalue = xe.GetAttribute("value");
                        mw.Sur_tem = xe.GetAttribute("Sur_tem");
                        mw.Humidity = xe.GetAttribute("Humidity");
                        mw.Pressure = xe.GetAttribute("Pressure");
                        mw.Soil_tem = xe.GetAttribute("Soil_tem");
                        mw.Soil_humidity = xe.GetAttribute("Soil_humidity");
                        mw.Rainfall = xe.GetAttribute("Rainfall");
                        mw.Battery_tem = xe.GetAttribute("Battery_tem");
                        mw.WindSpeed = xe.GetAttribute("WindSpeed");
                        mw.WindDirection = xe.GetAttribute("WindDirection");
                        mw.Irr = xe.GetAttribute("irr");
                        mw.Totalrd = xe.GetAttribute("Totalrd");
                    }
                    else
                    {
                        // wflag stays true after a retry that still misses, so later misses on
                        // this instance also skip the refresh until some station's weather is
                        // found.
                        if (!wflag)
                        {
                            WebServiceServer ws = new WebServiceServer();
                            ws.rRefashUpdateWeatherINfo(psid.ToString().Trim());
                            wflag = true;
                            return GetWeatherINfo(psid.ToString().Trim());
                        }
                    }
                }
                 return mw;
            }
            catch (Exception e)
            {
                exception("dsGetWeatherINfo", e.Message);
                return mw;
            }
        }

        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public MPsErrorInfo[] GetPsErrorInfo(string userid)
        {
            // Collects the error records of every station in the user's list from
            // PS/PsErrorInfo/ErrorInfo+psid in PSDate.xml into one array, in station order and
            // then record order. Stations without an ErrorInfo node add nothing, so an empty array
            // means either no records or no stations.
            MPsErrorInfo[] err = new MPsErrorInfo[0];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsErrorInfo");
                    // The station list comes from the one-argument GetPsInfo, which reads and
                    // decrypts the same file again on its own.
                    MPsInfo[] mpi = GetPsInfo(userid);
                    XmlNode node;
                    XmlElement xe;
                    int ii;
                    foreach (MPsInfo mp in mpi)
                    {
                        node = xn.SelectSingleNode("ErrorInfo" + mp.PsId.ToString());
                        if (node != null)
                        {
                            // 各电站的故障接在前面电站的后面
                            ii = err.Length;
                            // Array.Resize keeps the earlier entries and grows by this station's
                            // record count, and ii starts at the old length. With 3 records and
                            // then 2, the array grows to 3 and then to 5, and the second station
                            // fills indexes 3 and 4.
                            Array.Resize(ref err, ii + node.ChildNodes.Count);
                            foreach (XmlNode nod in node.ChildNodes)
                            {
                                xe = (XmlElement)nod;
                                MPsErrorInfo epr = new MPsErrorInfo();
                                epr.Psname = xe.GetAttribute("Psname");
                                epr.PsId = xe.GetAttribute("PsId");
                                epr.InverterId = xe.GetAttribute("InverterId");
                                epr.InverterName = xe.GetAttribute("InverterName");
                                epr.Emsg = xe.GetAttribute("Emsg");
                                epr.Date = xe.GetAttribute("Date");
                                epr.Msg = xe.GetAttribute("msg");
                                err[ii] = epr;
                                ii++;
                            }
                        }
                    }
                }
                return err;
            }
            catch (Exception e)
            {
                exception("dsGetPsErrorInfo", e.Message);
                return err;
            }
        }

        /// <summary>
        /// 逆变器错误信息
        /// </summary>
        /// <param name="psid"></param>
        /// <returns></returns>
        public MPsErrorInfo[] GetPsErrorInfo(int psid)
        {
            // Returns the error records of a single station. The numeric id is turned into the
            // same ErrorInfo+psid node name the per-user overload uses, and a missing node gives
            // an empty array.
            MPsErrorInfo[] err = new MPsErrorInfo[0];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsErrorInfo");
                    XmlNode node = xn.SelectSingleNode("ErrorInfo" + psid.ToString());
                    XmlElement xe;
                    if (node != null)
                    {
                        err = new MPsErrorInfo[node.ChildNodes.Count];
                        int i = 0;
                        foreach (XmlNode nd in node.ChildNodes)
                        {
                            xe = (XmlElement)nd;
                            MPsErrorInfo mp = new MPsErrorInfo();
                            mp.Psname = xe.GetAttribute("Psname");
                            mp.PsId = xe.GetAttribute("PsId");
                            mp.InverterId = xe.GetAttribute("InverterId");
                            mp.InverterName = xe.GetAttribute("InverterName");
                            mp.Emsg = xe.GetAttribute("Emsg");
                            mp.Date = xe.GetAttribute("Date");
                            mp.Msg = xe.GetAttribute("msg");
                            err[i] = mp;
                            i++;
                        }
                    }
                }
                return err;
            }
            catch(Exception e)
            {
                exception("dsGetPsErrorInfo1",e.Message );
                return err;
            }
        }

        /// <summary>
        /// 台账--当月小时辐射量PsMonthHour
        /// </summary>
        /// <param name="psid"></param>
        /// <returns></returns>
        public MPsMonthHour[] GetPsMonthHour(string psid)
        {
            // Reads one station's month points (Date and irr) from PS/PsHourInfo/MonthInfo+psid in
            // PSDate.xml. GetPsMonthPac uses the same child name, but under PS/PsPacInfo, so the
            // parent node keeps the two series apart. Both values stay strings, so nothing here is
            // parsed.
            MPsMonthHour[] month = new MPsMonthHour[0];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/PsHourInfo");
                    XmlNode node = xn.SelectSingleNode("MonthInfo" + psid.ToString());
                    XmlElement xe;
                    if (node != null)
                    {
                        month = new MPsMonthHour[node.ChildNodes.Count];
                        int i = 0;
                        foreach (XmlNode nd in node.ChildNodes)
                        {
                            xe = (XmlElement)nd;
                            MPsMonthHour mp = new MPsMonthHour();
                            mp.Date = xe.GetAttribute("Date");
                            mp.Irr = xe.GetAttribute("irr");
                            month[i] = mp;
                            i++;

                        }
                    }
                }
                return month;
            }
            catch (Exception e)
            {
                exception("dsGetPsMonthHour", e.Message);
                return month;
            }
        }

        /// <summary>
        /// 首页页面上的城市天气
        /// </summary>
        /// <param name="city"></param>
        /// <returns></returns>
        public MWeatherCityINfo GetWeatherCityINfo(string city)
        {
            // Returns the WeatherCity+city node from PS/Weather in PSDate.xml. On a miss it calls
            // WebServiceServer.rRefashcityWeather once and re-reads through a recursive call,
            // using the flag field as GetWeatherINfo uses wflag. flag is cleared only by a hit, so
            // after a failed retry later misses skip the refresh.
            MWeatherCityINfo mp = new MWeatherCityINfo();
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/Weather");
                    XmlNode node = xn.SelectSingleNode("WeatherCity" + city);
                    if (node != null)
                    {
                        flag = false;                        
                        XmlElement xe = (XmlElement)node;
                        mp.CityId = xe.GetAttribute("CityId");
                        mp.CityName = xe.GetAttribute("CityName");
                        mp.Weather = xe.GetAttribute("Weather");
                        mp.Temperature = xe.GetAttribute("Temperature");
                        mp.Wind_velocity = xe.GetAttribute("Wind_velocity");
                        mp.Wind_direction = xe.GetAttribute("Wind_direction");
                    }
                    else
                    {
                        if (!flag)
                        {
                            WebServiceServer ws = new WebServiceServer();
                            ws.rRefashcityWeather(city);
                            flag = true;
                            return GetWeatherCityINfo(city);
                        }
                    }
                }
                return mp;
            }
            catch (Exception e)
            {
                exception("dsGetWeatherCityINfo", e.Message);
                return mp;
            }
        }

        /// <summary>
        /// 明示一个用户具体某个信息 根据用户ID获得用户信息
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public MUserINfo GetUserINfo(string userid)
        {
            // Reads one user from PS/UsInfo/UsInfo+userid in PSDate.xml, or returns an empty
            // MUserINfo when the file or node is missing.
            MUserINfo mp = new MUserINfo();
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/UsInfo");
                    XmlNode node = xn.SelectSingleNode("UsInfo" + userid);
                    if (node != null)
                    {
                        XmlElement xe = (XmlElement)node;
                        // IsTrue is parsed first with Convert.ToBoolean, which accepts only "True"
                        // or "False" in any case. An empty or other value throws before any other
                        // field is filled, so the catch returns an empty object.
                        mp.IsTure = Convert.ToBoolean(xe.GetAttribute("IsTrue"));
                        mp.UserId = xe.GetAttribute("UserId");
                        mp.Uname = xe.GetAttribute("Uname");
                        mp.Truename = xe.GetAttribute("Truename");
                        mp.UserInstruction = xe.GetAttribute("UserInstruction");
                        mp.Password = xe.GetAttribute("password");
                        mp.Workplace = xe.GetAttribute("workplace");
                        mp.Tel = xe.GetAttribute("tel");
                    }

                }
                return mp;
            }
            catch (Exception e)
            {
                exception("dsGetUserINfo", e.Message);
                return mp;
            }
        }

        /// <summary>
        /// 取得所有用户信息
        /// </summary>
        /// <returns></returns>
        public MUserINfo[] GetUserINfo()
        {
            // Reads every child of PS/UsInfo as a user, in document order, with the same parsing
            // as the single-user overload. A child whose IsTrue fails to parse ends the loop, and
            // the catch returns the array with null entries from that child on. A missing
            // PS/UsInfo throws before the array is resized, so the empty array is returned.
            MUserINfo[] mp = new MUserINfo[0];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/UsInfo");
                    mp = new MUserINfo[xn.ChildNodes.Count];
                    int ii = 0;
                    foreach (XmlNode node in xn.ChildNodes)
                    {
                        XmlElement xe = (XmlElement)node;
                        MUserINfo mpp = new MUserINfo();
                        mpp.IsTure = Convert.ToBoolean(xe.GetAttribute("IsTrue"));
                        mpp.UserId = xe.GetAttribute("UserId");
                        mpp.Uname = xe.GetAttribute("Uname");
                        mpp.Truename = xe.GetAttribute("Truename");
                        mpp.UserInstruction = xe.GetAttribute("UserInstruction");
                        mpp.Password = xe.GetAttribute("password");
                        mpp.Workplace = xe.GetAttribute("workplace");
                        mpp.Tel = xe.GetAttribute("tel");
                        mp[ii] = mpp;
                        ii++;
                    }
                }
                return mp;
            }
            catch (Exception e)
            {
                exception("dsGetUserINfo[]", e.Message);
                return mp;
            }
        }

        /// <summary>
        /// 取
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public MUserINfo GetmainUserINfo(string userid)
        {
            // Reads the user's editable settings from PSDatemain.xml rather than PSDate.xml:
            // Truename, UserInstruction, Recapacity and Reincome. A missing file or node gives an
            // empty MUserINfo.
            MUserINfo mp = new MUserINfo();
                        string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml"; 
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/UsInfo");
                    XmlNode node = xn.SelectSingleNode("UsInfo" + userid);
                    if (node != null)
                    {
                        XmlElement xe = (XmlElement)node;                      
                        mp.Truename = xe.GetAttribute("Truename");
                        mp.UserInstruction = xe.GetAttribute("UserInstruction");
                        // This GetAttribute overload takes a local name and a namespace URI. The
                        // empty URI selects an attribute in no namespace, which is where
                        // SetAttribute with a plain name puts it, so this reads what
                        // SetmainUserINfo writes.
                        mp.Recapacity = xe.GetAttribute("Recapacity", "");
                        mp.Reincome = xe.GetAttribute("Reincome", "");
                    }

                }
                return mp;
            }
            catch (Exception e)
            { 
                exception("dsGetmainUserINfo",e.Message);
                return mp;
            }
        }
          /// <summary>
        /// 设置
        /// </summary>
        /// <param name="sname"></param>
        /// <param name="userid"></param>
        public void SetmainUserINfo(string[] sname, string userid)
        {
            // Writes sname[0] to Recapacity and sname[1] to Reincome on the user's PSDatemain.xml
            // node. sname needs at least two entries; otherwise the index throws and nothing is
            // saved. The document is saved again even when the user node is missing.
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml"; 
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/UsInfo");
                    XmlNode node = xn.SelectSingleNode("UsInfo" + userid);
                    if (node != null)
                    {
                        XmlElement xe = (XmlElement)node;                        
                        xe.SetAttribute("Recapacity", sname[0]);
                        xe.SetAttribute("Reincome", sname[1]);
                    }

                    Encrypt(path, xdm);
                }
            }
            catch (Exception e)
            { 
                exception("dsGetmainUserINfo[]", e.Message);
            }
        }
        /// <summary>
        /// Returns a two-element array from the user's PSDatemain.xml node: [0] the doubled value
        /// and [1] its unit. Empty attributes default to "0" and "KWh". When the file or node is
        /// missing, both elements stay null, so callers get the defaults only when the node exists.
        /// "KWh" matches chazhiunit's step 0.
        /// </summary>
        public string[] GetmainUserINfodianbiao(string userid)
        {
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            string[] s = new string[2];
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/UsInfo");
                    XmlNode node = xn.SelectSingleNode("UsInfo" + userid);
                    if (node != null)
                    {
                        XmlElement xe = (XmlElement)node;

                        if(xe.GetAttribute("doubled") == null || xe.GetAttribute("doubled") == "")
                            s[0] = "0";
                        else
                            s[0] = Convert.ToString(xe.GetAttribute("doubled"));
                        
                        if (xe.GetAttribute("doubleunit") == null || xe.GetAttribute("doubleunit") == "")
                            s[1] = "KWh";
                        else
                            s[1] = Convert.ToString(xe.GetAttribute("doubleunit"));                        
                    }

                }
                return s;
            }
            catch (Exception e)
            {
                exception("dGetmainUserINfodianbiao", e.Message);
                return s;
            }
        }
        /// <summary>
        /// Stores d and unit exactly as given on the user's node, without checking either;
        /// GetmainUserINfodianbiao reads them back. A missing user node still leads to a save of
        /// the unchanged document.
        /// </summary>
        public void SetmainUserINfodianbiao(string userid, string d, string unit)
        {
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/UsInfo");
                    XmlNode node = xn.SelectSingleNode("UsInfo" + userid);
                    if (node != null)
                    {
                        XmlElement xe = (XmlElement)node;
                        xe.SetAttribute("doubled", d);
                        xe.SetAttribute("doubleunit", unit);
                    }
                    Encrypt(path, xdm);
                }
            }
            catch (Exception e)
            {
                exception("dsSetmainUserINfodianbiao", e.Message);
            }
        }
        /// <summary>
        /// Single-value overload: replaces only Truename on the user's PSDatemain.xml node, then
        /// saves; Recapacity and Reincome are left alone.
        /// </summary>
        public void SetmainUserINfo(string sname, string userid)
        {
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml"; 
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/UsInfo");
                    XmlNode node = xn.SelectSingleNode("UsInfo" + userid);
                    if (node != null)
                    {
                        XmlElement xe = (XmlElement)node;
                        xe.SetAttribute("Truename", sname);
                    }
                    Encrypt(path, xdm);
                }
            }
            catch (Exception e)
            { 
                exception("dsGetmainUserINfo",e.Message);
            }
        }

        /// <summary>
        /// 取 默认城市
        /// </summary>
        /// <returns></returns>
        public string  GetCity()
        {
            // Reads the name attribute of PS/City in PSDate.xml, or an empty string when the file
            // or node is missing or on failure. GetmainCity reads the same node in PSDatemain.xml,
            // and the two values are set separately by SetCity and SetmainCity.
            string city = "";
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/City");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        city = xe.GetAttribute("name");
                    }

                }
               return city;
            }
            catch (Exception e)
            {
                exception("dsGetCity", e.Message);
                return city;
            }
        }

        /// <summary>
        /// 台账--取city
        /// </summary>
        /// <returns></returns>
        public string GetmainCity()
        {
            // PSDatemain.xml counterpart of GetCity, with the same empty-string default;
            // GetmainLogin returns the same value in its third slot.
            string city = "";
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/City");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        city = xe.GetAttribute("name");
                    }
                }
                return city;
            }
            catch (Exception e)
            { 
                exception("dsGetmainCity",e.Message);
                return city;
            }
        }

        /// <summary>
        /// 台账
        /// </summary>
        /// <param name="sname"></param>
        public void SetCity(string sname)
        {
            // Sets the PS/City name in PSDate.xml only; PSDatemain.xml keeps its own value until
            // SetmainCity is called. The file is saved again even when PS/City is absent, in which
            // case nothing changes.
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDate.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/City");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        xe.SetAttribute("name", sname);
                    }
                    Encrypt(path, xdm);
                }
             }
            catch (Exception e)
            { 
                exception("dsSetCity",e.Message);
            }
        }
        /// <summary>
        /// PSDatemain.xml counterpart of SetCity; the value written here is what GetmainCity and
        /// GetmainLogin return.
        /// </summary>
        public void SetmainCity(string sname)
        {
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/City");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        xe.SetAttribute("name", sname);
                    }

                    Encrypt(path, xdm);
                }
            }
            catch (Exception e)
            { 
                exception("dsSetmainCity",e.Message);
            }
        }
        /// <summary>
        /// Reads three integer settings from PS/IntervalTime in PSDatemain.xml, each parsed in turn
        /// with Convert.ToInt32. An empty or non-numeric value throws at that field. Earlier fields
        /// keep their parsed values, later ones keep what the IntervalTime constructor set, and
        /// that partly filled object is returned through the catch.
        /// </summary>
        public IntervalTime GetmainInterval()
        {
            IntervalTime it = new IntervalTime();
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/IntervalTime");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        it.Interval = Convert.ToInt32( xe.GetAttribute("Interval"));
                        it.IntervalSwitch = Convert.ToInt32(xe.GetAttribute("IntervalSwitch"));
                        it.IntervalSwitchbig = Convert.ToInt32(xe.GetAttribute("IntervalSwitchbig"));
                    }
                }
                return it;
            }
            catch (Exception e)
            { 
                exception("dsGetmainInterval",e.Message);
                return it;
            }
        }

        /// <summary>
        /// Writes the three interval values as given, without checking that GetmainInterval can
        /// parse them back as integers. A null argument throws at ToString and the save is skipped.
        /// </summary>
        public void SetmainInterval(string Interval,string IntervalSwitch, string IntervalSwitchbig)
        {
            IntervalTime it = new IntervalTime();
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/IntervalTime");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        xe.SetAttribute("Interval", Interval.ToString());
                        xe.SetAttribute("IntervalSwitch", IntervalSwitch.ToString());
                        xe.SetAttribute("IntervalSwitchbig", IntervalSwitchbig.ToString());
                    }

                    Encrypt(path, xdm);
                }
            }
            catch (Exception e)
            { 
                exception("dsGetmainInterval",e.Message);
            }
        }

        /// <summary>
        /// Reads display and state flags from PS/Hide in PSDatemain.xml, or returns null when the
        /// file or node is missing. usestatus and psstatus must hold "True" or "False"; an empty
        /// value throws, and the catch returns the object as filled so far. When empty, systestatus
        /// and formstat default to false and dialog defaults to "cancel".
        /// </summary>
        public Status Getmainuseps()
        {
            Status s = null;
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/Hide");
                    if (xn != null)
                    {
                        s = new Status();
                        XmlElement xe = (XmlElement)xn;
                        s.Usestatus = Convert.ToBoolean(xe.GetAttribute("usestatus"));
                        s.Psstatus = Convert.ToBoolean(xe.GetAttribute("psstatus"));

                        if (xe.GetAttribute("systestatus") == null || xe.GetAttribute("systestatus") == "")
                            s.Systestatus = false;
                        else
                            s.Systestatus =Convert.ToBoolean( xe.GetAttribute("systestatus"));

                        if (xe.GetAttribute("formstat") == null || xe.GetAttribute("formstat") == "")
                            s.Formstat = false;
                        else
                            s.Formstat = Convert.ToBoolean(xe.GetAttribute("formstat"));

                        if (xe.GetAttribute("dialog") == null || xe.GetAttribute("dialog") == "")
                            s.Dialog = "cancel";
                        else
                            s.Dialog = Convert.ToString(xe.GetAttribute("dialog"));
                    }
                }
                return s;
            }
            catch (Exception e)
            { 
                exception("dsGetmainuseps",e.Message);
                return s;
            }
        }
        /// <summary>
        /// Writes all five flags back to PS/Hide. bool.ToString produces "True" or "False", which
        /// Getmainuseps parses. s and its Dialog must be non-null; otherwise the exception skips
        /// the save.
        /// </summary>
        public void Setmainuseps(Status s)
        {
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/Hide");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        xe.SetAttribute("usestatus", s.Usestatus.ToString());
                        xe.SetAttribute("psstatus", s.Psstatus.ToString());
                        xe.SetAttribute("systestatus", s.Systestatus.ToString());
                        xe.SetAttribute("formstat", s.Formstat.ToString());
                        xe.SetAttribute("dialog", s.Dialog.ToString());
                    }

                    Encrypt(path, xdm);
                }
            }
            catch (Exception e)
            {
                exception("dsSetmainuseps", e.Message);
            }
        }
        /// <summary>
        /// Reads Province and City pairs from the children of each group under
        /// PS/CountryProvinceCity in PSDatemain.xml. mdc is reassigned for each group, so with
        /// several groups the result holds the last group's entries. Unlike the other list readers,
        /// it returns null rather than an empty array when the file is missing, the node is absent
        /// or there are no groups.
        /// </summary>
        public MDict_City[] GetCountryProvinceCity()
        {
            MDict_City[] mdc = null;
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/CountryProvinceCity");
                    foreach (XmlNode n in xn.ChildNodes)
                    {
                        if (n != null)
                        {
                            mdc = new MDict_City[n.ChildNodes.Count];
                            int i = 0;
                            foreach (XmlNode nd in n.ChildNodes)
                            {
                                XmlElement xe = (XmlElement)nd;
                                MDict_City mp = new MDict_City();
                                mp.Province = xe.GetAttribute("Province");
                                mp.City = xe.GetAttribute("City");
                                mdc[i] = mp;
                                i++;
                            }
                        }
                    }
                }
                return mdc;
            }
            catch (Exception e)
            {
                exception("GetCountryProvinceCity", e.Message);
                return mdc;
            }
        }

        /// <summary>
        /// 台账--取Skin
        /// </summary>
        /// <returns></returns>
        public string Getmainskin()
        {
            // Reads the name attribute of PS/skin in PSDatemain.xml, or null rather than an empty
            // string when the file or node is missing. GetmainLogin returns the same value in its
            // first slot.
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml"; 
            string skin = null;
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/skin");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        skin = xe.GetAttribute("name");
                    }                    
                }
                return skin;
            }
            catch (Exception e)
            { 
                exception(" dsGetmainskin",e.Message);
                return skin;
            }
        }

        /// <summary>
        /// Sets the PS/skin name in PSDatemain.xml and saves; an absent node means the unchanged
        /// document is saved.
        /// </summary>
        public void Setmainskin(string skin)
        {
            IntervalTime it = new IntervalTime();
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/skin");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        xe.SetAttribute("name", skin);
                    }
                    Encrypt(path, xdm);
                }
            }
            catch (Exception e)
            { 
                exception(" dsSetmainskin",e.Message);
            }
        }

        /// <summary>
        /// Every catch in this class reports here with a method tag and the exception message,
        /// which go to the NewInterface web reference's Setexption. A failure of the report itself
        /// is swallowed by the empty catch, so no exception from reporting reaches a data method's
        /// caller. Each failed read or write still costs one web-service call attempt.
        /// </summary>
        public void exception(string voidname, string text)
        {
            try
            {
                WebReference.NewInterface wf = new global::PVcloud.WebReference.NewInterface();
                wf.Setexption(voidname, text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the name attribute of PS/Version in PSDatemain.xml, or an empty string when it is
        /// missing or on failure. SetmainVersion writes it, and GetmainLogin returns it in its
        /// second slot.
        /// </summary>
        public string GetmainVersion()
        {
            string s = "";
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/Version");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        s = xe.GetAttribute("name");
                    }
                }
                return s;
            }
            catch (Exception e)
            { 
                exception(" dsGetmainVersion",e.Message);
                return s;
            }
        }

        /// <summary>
        /// Sets the PS/Version name and saves PSDatemain.xml; an absent node means the unchanged
        /// document is saved.
        /// </summary>
        public void SetmainVersion(string sname)
        {
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlNode xn = xdm.SelectSingleNode("PS/Version");
                    if (xn != null)
                    {
                        XmlElement xe = (XmlElement)xn;
                        xe.SetAttribute("name", sname);
                    }

                    Encrypt(path, xdm);
                }
            }
            catch (Exception e)
            { 
                exception(" dsSetmainVersion",e.Message);
            }
        }

        /// <summary>
        /// Collects skin, version and city from PSDatemain.xml in one load, into slots 0, 1 and 2
        /// of a four-slot array. Slot 3 is never written. A missing node or file leaves its slot
        /// null, not the empty string that GetmainVersion and GetmainCity return.
        /// </summary>
        public string [] GetmainLogin()
        {
            string[] s = new string[4];
            string path = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName) + @"\PSDatemain.xml";
            try
            {
                if (File.Exists(path))
                {
                    XmlDocument xdm = new XmlDocument();
                    xdm.LoadXml(Decrypt(path));
                    XmlElement xe=null;
                    XmlNode xn = xdm.SelectSingleNode("PS/skin");
                    if (xn != null)
                    {
                        xe = (XmlElement)xn;
                        s[0] = xe.GetAttribute("name");
                    }
                    xn = xdm.SelectSingleNode("PS/Version");
                    if (xn != null)
                    {
                        xe = (XmlElement)xn;
                        s[1] = xe.GetAttribute("name");
                    }

                    xn = xdm.SelectSingleNode("PS/City");
                    if (xn != null)
                    {
                        xe = (XmlElement)xn;
                        s[2] = xe.GetAttribute("name");
                    }
                }
                return s;
            }
            catch (Exception e)
            {
                exception(" dsGetmainLogin", e.Message);
                return s;
            }
        }
        /// <summary>
        /// Every writer in this class saves through here, passing the path and the whole in-memory
        /// document to a new WebServiceServer's Encrypt; no other method writes to the files.
        /// </summary>
        public void Encrypt(string path1, XmlDocument xmldoc)
        {
           new WebServiceServer().Encrypt(path1,xmldoc);
        }
        /// <summary>
        /// Every reader passes this result straight to XmlDocument.LoadXml, so it must be the
        /// complete XML text of the file. A new WebServiceServer is created on each call.
        /// </summary>
        public string Decrypt(string path2)
        {
            return new WebServiceServer().Decrypt(path2);
        }
    }
}
