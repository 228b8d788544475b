/*
 * Keeps a local, AES-encrypted XML cache of solar station data for the logged-in user, filled from
 * a web service client. The rRefash family of methods loads the encrypted PSDate.xml into the
 * shared xmldoc field with Decrypt. Each then runs Update* methods that fetch one kind of data and
 * replace or merge nodes under the PS root, and finally saves everything with Encrypt. The Update*
 * methods that work on xmldoc neither load nor save it themselves, so they must run between those
 * two steps. login resolves the user, writes user entries into PSDate.xml and PSDatemain.xml, and
 * looks up a city from the client IP. Progress and failure are signalled through the static
 * DataHelper.statusReFresh and statusReFreshend flags, and errors are reported to the service
 * through exception.
 */
using System;
using System.Xml;

namespace PVcloud
{
    public class WebServiceServer
    {
        /// <summary>
        /// One service client instance, shared by every call in this class except login and
        /// rRefash, which create their own client for some calls.
        /// </summary>
        WebReference.NewInterface newSercice = new WebReference.NewInterface();
        /// <summary>
        /// Full path of the encrypted cache file beside the running executable; addmi recomputes
        /// the same value. Several methods declare a local path for other files, which hides this
        /// field inside them.
        /// </summary>
        string path = System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) + "\\PSDate.xml";
        /// <summary>
        /// Document that the Update* methods edit in memory. It stays null until a load method such
        /// as rRefash, rRefashend, UpdateUserINfo or useclear assigns it. After initmainUserINfo it
        /// holds the PSDatemain.xml contents rather than PSDate.xml.
        /// </summary>
        XmlDocument xmldoc = null;
        //ip 定位城市的地址，读自配置文件
        static string ipcityurl = System.Configuration.ConfigurationManager.AppSettings["ipcity"];


        #region   更新年月日对应的发电量
        //更新月发电量
        /// <summary>
        /// 更新月发电量
        /// </summary>
        /// <param name="psid">电站ID</param>
        public void UpdatePsMonthPac(int psid)
        {
            // Merges the current month's daily generation into PS/PsPacInfo/MonthInfo{psid}, one
            // element per day keyed by month and day. Days already present are overwritten in
            // place and days not returned are kept. Works on xmldoc only, so a caller must have
            // loaded it and must Encrypt afterwards.
            try
            {
                // The query starts from day 1 of the current month, whatever today's day is.
                DateTime dtime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

                WebReference.QueryResultInfo[] qinfo = newSercice.GetPsMonthPac(psid, dtime);

                // An empty result leaves the cached month untouched rather than clearing it.
                if (qinfo == null || qinfo.Length == 0)
                    return;//无发电量信息直接不更新
                // If xmldoc is null or has no PS/PsPacInfo section, the NullReferenceException
                // that follows lands in the catch below.
                XmlNode node = xmldoc.SelectSingleNode("PS/PsPacInfo");
                XmlElement item;
                // The per-station container is created on first use and reused on later refreshes.
                XmlNode childnode = node.SelectSingleNode("MonthInfo" + psid.ToString());
                if (childnode == null)
                {
                    childnode = xmldoc.CreateElement("MonthInfo" + psid.ToString());
                    node.AppendChild(childnode);
                }
                XmlNode childnodetmp;
                if (qinfo != null)
                    if (qinfo.Length > 0)
                    {
                        for (int i = 0; i < qinfo.Length; i++)
                        {

                            // Convert.ToDateTime parses with the current culture. An unparsable
                            // date throws and ends the loop through the catch, keeping the days
                            // already written.
                            DateTime dt = Convert.ToDateTime(qinfo[i].date);

                            // Element names carry no zero padding, so 5 March gives Date3月5日; any
                            // lookup of these elements must build the name the same way.
                            childnodetmp = childnode.SelectSingleNode("Date" + dt.Month.ToString() + "月" + dt.Day.ToString() + "日");
                            if (childnodetmp == null)
                                item = xmldoc.CreateElement("Date" + dt.Month.ToString() + "月" + dt.Day.ToString() + "日");
                            else
                                item = (XmlElement)childnodetmp;

                            // ToShortDateString follows the current culture, so the stored Date
                            // text depends on the machine's regional settings.
                            item.SetAttribute("Date", dt.ToShortDateString());
                            item.SetAttribute("Value", Convert.ToString(qinfo[i].value));

                            // Only newly created elements are appended; existing ones were edited
                            // in place and are already in the tree.
                            if (childnodetmp == null)
                                childnode.AppendChild(item);
                        }

                    }
            }
            catch (Exception e1)
            {
                // The failure is reported to the service before the refresh flag is set.
                exception("UpdatePsMonthPac", e1.Message);

                // A message equal to the Chinese text for being unable to connect to the remote
                // server sets statusReFreshend to true; any other failure sets it to false.
                if (e1.Message.Trim() != "无法连接到远程服务器")
                    DataHelper.statusReFreshend = false;
                else
                    DataHelper.statusReFreshend = true;
            }
        }

        //更新累计发电量
        /// <summary>
        /// 更新累计发电量
        /// </summary>
        /// <param name="psid">电站ID</param>
        public void UpdatePstPac(int psid)
        {
            // Merges yearly totals into PS/PsPacInfo/TotalInfo{psid}, one element per calendar
            // year named Date{year}年. It has the same xmldoc contract as UpdatePsMonthPac.
            try
            {
                WebReference.QueryResultInfo[] qinfo = newSercice.GetPsTotalPac(psid);
                if (qinfo == null || qinfo.Length == 0)
                    return;//无发电量信息直接不更新

                XmlNode node = xmldoc.SelectSingleNode("PS/PsPacInfo");
                XmlElement item;
                XmlNode childnode = node.SelectSingleNode("TotalInfo" + psid.ToString());

                if (childnode == null)
                {
                    childnode = xmldoc.CreateElement("TotalInfo" + psid.ToString());
                    node.AppendChild(childnode);
                }

                if (qinfo != null)
                    if (qinfo.Length > 0)
                    {
                        for (int i = 0; i < qinfo.Length; i++)
                        {
                            DateTime dt = Convert.ToDateTime(qinfo[i].date);

                            // Two results in the same year map to one element, so the later one in
                            // the array overwrites the earlier Value.
                            XmlNode tmpchildnode = childnode.SelectSingleNode("Date" + dt.Year.ToString() + "年");
                            if (tmpchildnode == null)
                                item = xmldoc.CreateElement("Date" + dt.Year.ToString() + "年");
                            else
                                item = (XmlElement)tmpchildnode;

                            // Only the year is stored as Date, whereas the monthly method keeps a
                            // full short date.
                            item.SetAttribute("Date", dt.Year.ToString());
                            item.SetAttribute("Value", Convert.ToString(qinfo[i].value));

                            if (tmpchildnode == null)
                                childnode.AppendChild(item);
                        }


                    }
            }
            catch (Exception e1)
            {
                exception("UpdatePsMonthPac", e1.Message);
                // Same flag mapping as UpdatePsMonthPac: connection failure sets statusReFreshend
                // true, anything else false.
                if (e1.Message.Trim() != "无法连接到远程服务器")
                    DataHelper.statusReFreshend = false;
                else
                    DataHelper.statusReFreshend = true;
            }
        }
        #endregion

        #region   更新电站信息

        /// <summary>
        /// 根据用户id更新用户下属电站信息
        /// </summary>
        /// <param name="userid">用户id</param>
        public void UpdatePsInfo(int userid)
        {
            // Replaces the station list under PS/PsInfo/PsInfo{userid} with the service's current
            // list. The service call sits outside the try, so a network failure propagates to the
            // caller instead of being reported and flagged here.
            WebReference.PsInfo[] infos = newSercice.GetPsInfo(userid);

            try
            {
                XmlNode node = xmldoc.SelectSingleNode("PS/PsInfo");
                XmlElement item;

                XmlNode childnode = node.SelectSingleNode("PsInfo" + userid);

                // Removing and recreating the container drops stations the service no longer
                // returns, unlike UpdatePsInfoNEW, which only merges.
                if (childnode != null)
                {
                    node.RemoveChild(childnode);
                }
                childnode = xmldoc.CreateElement("PsInfo" + userid);
                node.AppendChild(childnode);

                // A null or empty result still leaves an empty container, so GetPsInfo then
                // returns an empty array for this user.
                if (infos != null)
                {
                    if (infos.Length > 0)
                    {
                        childnode.RemoveAll();
                        for (int i = 0; i < infos.Length; i++)
                        {
                            // Each station element is named PsInfo plus its id, for example
                            // PsInfo12. Ids are not checked, so a repeated id produces two
                            // elements with the same name.
                            item = xmldoc.CreateElement("PsInfo" + infos[i].PsId.ToString());
                            item.SetAttribute("PsId", Convert.ToString(infos[i].PsId));
                            item.SetAttribute("Name", Convert.ToString(infos[i].Name));
                            item.SetAttribute("Capacity", Convert.ToString(infos[i].Capacity));
                            item.SetAttribute("City", Convert.ToString(infos[i].City));
                            item.SetAttribute("Type1", Convert.ToString(infos[i].Type1));
                            item.SetAttribute("Type2", Convert.ToString(infos[i].Type2));
                            item.SetAttribute("Status", Convert.ToString(infos[i].Status));
                            item.SetAttribute("PhotoFile", Convert.ToString(infos[i].PhotoFile));
                            item.SetAttribute("PmuModel", Convert.ToString(infos[i].PmuModel));
                            item.SetAttribute("InverterBrand", Convert.ToString(infos[i].InverterBrand));
                            item.SetAttribute("InverterModel", Convert.ToString(infos[i].InverterModel));
                            // The attribute names income, ename and source are lowercase, and
                            // GetPsInfo reads them back under these exact names.
                            item.SetAttribute("income", Convert.ToString(infos[i].income));
                            item.SetAttribute("ename", Convert.ToString(infos[i].Ename));
                            item.SetAttribute("source", Convert.ToString(infos[i].source));
                            childnode.AppendChild(item);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                exception("UpdatePsInfo", e.Message);

                // Failures here clear statusReFresh, not statusReFreshend, whatever the message.
                DataHelper.statusReFresh = false;
            }
        }

        //更新电站详细信息
        /// <summary>
        /// 更新电站详细信息
        /// </summary>
        /// <param name="psid">电站id</param>
        public void UpdatePsInfoDetail(int psid)
        {
            // Rebuilds PS/PsInfo/PsInfoDetail{psid} with one station's detail figures, stored as
            // attributes on that element itself rather than on children. As in UpdatePsInfo, the
            // service call is outside the try.
            WebReference.PsInfo infos = newSercice.GetPsDetail(psid);

            try
            {
                XmlNode node = xmldoc.SelectSingleNode("PS/PsInfo");
                XmlElement item;

                XmlNode childnode = node.SelectSingleNode("PsInfoDetail" + psid);

                if (childnode != null)
                {
                    node.RemoveChild(childnode);
                }
                childnode = xmldoc.CreateElement("PsInfoDetail" + psid);

                node.AppendChild(childnode);

                // With a null result the element remains but carries no attributes.
                if (infos != null)
                {
                    childnode.RemoveAll();
                    // The cast holds because CreateElement returned an XmlElement above.
                    item = (XmlElement)childnode;
                    item.SetAttribute("PsId", Convert.ToString(infos.PsId));
                    item.SetAttribute("Name", Convert.ToString(infos.Name));
                    item.SetAttribute("Capacity", Convert.ToString(infos.Capacity));
                    item.SetAttribute("TotalProfit", Convert.ToString(infos.TotalProfit));
                    // An empty Power is stored as 0 so readers get a number instead of an empty
                    // attribute; other empty figures stay empty strings.
                    if (Convert.ToString(infos.Power) == "")
                        item.SetAttribute("Power", "0");
                    else
                        item.SetAttribute("Power", Convert.ToString(infos.Power));
                    item.SetAttribute("YearPac", Convert.ToString(infos.YearPac));
                    item.SetAttribute("MonthPac", Convert.ToString(infos.MonthPac));
                    item.SetAttribute("DayPac", Convert.ToString(infos.DayPac));
                    item.SetAttribute("TotalPac", Convert.ToString(infos.TotalPac));
                    item.SetAttribute("CO2", Convert.ToString(infos.CO2));
                    item.SetAttribute("SO2", Convert.ToString(infos.SO2));
                    item.SetAttribute("Smoke", Convert.ToString(infos.Smoke));
                    item.SetAttribute("NOX", Convert.ToString(infos.NOX));
                    item.SetAttribute("Coal", Convert.ToString(infos.Coal));
                }
            }
            catch (Exception e)
            {
                exception("UpdatePsInfoDetail", e.Message);
                // Same handling as UpdatePsInfo: report the error and clear statusReFresh.
                DataHelper.statusReFresh = false;
            }
        }
        #endregion

        #region   更新电站发电量

        /// <summary>
        /// 更新某个电站年发电量
        /// </summary>
        /// <param name="psid">电站id</param>
        public void UpdatePsYearPac(int psid)
        {
            // Merges the current year's monthly generation into PS/PsPacInfo/YearInfo{psid}, one
            // element per month named Date{month}月, for example Date3月 for March. Months not
            // returned are kept.
            try
            {
                // The year query starts from 1 January of the current year.
                DateTime dtime = new DateTime(DateTime.Now.Year, 1, 1);

                WebReference.QueryResultInfo[] qinfo = newSercice.GetPsYearPac(psid, dtime);
                if (qinfo == null || qinfo.Length == 0)
                    return;
                XmlNode node = xmldoc.SelectSingleNode("PS/PsPacInfo");
                XmlElement item;



                XmlNode childnode = node.SelectSingleNode("YearInfo" + psid.ToString());
                if (childnode == null)
                {
                    childnode = xmldoc.CreateElement("YearInfo" + psid.ToString());
                    node.AppendChild(childnode);
                }
                XmlNode childnodetmp;
                if (qinfo != null)
                    if (qinfo.Length > 0)
                    {
                        for (int i = 0; i < qinfo.Length; i++)
                        {

                            // A day of 1 is appended to the year-month value so Convert.ToDateTime
                            // can parse it; a value Y.3 becomes Y.3.1, the first of March.
                            DateTime dt = Convert.ToDateTime(qinfo[i].date + ".1");

                            childnodetmp = childnode.SelectSingleNode("Date" + dt.Month.ToString() + "月");
                            if (childnodetmp == null)
                                item = xmldoc.CreateElement("Date" + dt.Month.ToString() + "月");
                            else
                                item = (XmlElement)childnodetmp;


                            item.SetAttribute("Date", dt.ToShortDateString());
                            item.SetAttribute("Value", Convert.ToString(qinfo[i].value));

                            if (childnodetmp == null)
                                childnode.AppendChild(item);
                        }

                    }
            }
            catch (Exception e1)
            {
                exception("UpdatePsYearPac", e1.Message);
                // Here the connection-failure text sets statusReFreshend to false and any other
                // failure sets it to true, the opposite of UpdatePsMonthPac.
                if (e1.Message.Trim() != "无法连接到远程服务器")
                    DataHelper.statusReFreshend = true;
                else
                    DataHelper.statusReFreshend = false;
            }
        }

        //更新日发电量
        /// <summary>
        /// 更新日发电量
        /// </summary>
        /// <param name="psid">电站ID</param>
        public void UpdatePsDayPac(int psid)
        {
            // Stores today's intraday curve under PS/PsPacInfo/DayInfo{psid}/DayInfo{today}, one
            // element per HHmm time, and empties yesterday's sub-node.
            try
            {
                DateTime dtime = new DateTime(System.DateTime.Now.Year, DateTime.Now.Month, System.DateTime.Now.Day);

                WebReference.QueryResultInfo[] qinfo = newSercice.GetPsDayPac(psid, dtime);
                if (qinfo == null || qinfo.Length == 0)
                    return;
                XmlNode node = xmldoc.SelectSingleNode("PS/PsPacInfo");
                XmlElement item;
                XmlNode childnode = node.SelectSingleNode("DayInfo" + psid.ToString());
                if (childnode == null)
                {
                    childnode = xmldoc.CreateElement("DayInfo" + psid.ToString());
                    node.AppendChild(childnode);
                }
                // Day keys are year, month and day joined without separators or padding; year Y,
                // month 3, day 5 gives Y35.
                string psATVnow = System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString() + System.DateTime.Now.Day.ToString();
                string psATVnow1 = System.DateTime.Now.AddDays(-1).Year.ToString() + System.DateTime.Now.AddDays(-1).Month.ToString() + System.DateTime.Now.AddDays(-1).Day.ToString();
                // Yesterday's sub-node is emptied with RemoveAll but not removed, so an empty
                // element for that date stays in the file. Older days are not touched.
                XmlNode childnode1 = childnode.SelectSingleNode("DayInfo" + psATVnow1);
                if (childnode1 != null)
                    childnode1.RemoveAll();

                XmlNode childnodetmp = childnode.SelectSingleNode("DayInfo" + psATVnow);
                if (childnodetmp == null)
                {
                    childnodetmp = xmldoc.CreateElement("DayInfo" + psATVnow);
                    childnode.AppendChild(childnodetmp);
                }

                XmlNode childnodetmp1;
                if (qinfo != null)
                    if (qinfo.Length > 0)
                    {
                        // Each result's date holds only a time of day, so today's date plus a
                        // space is put in front; 09:30 becomes a full timestamp for today at
                        // 09:30.
                        string date = System.DateTime.Now.Year + "." + System.DateTime.Now.Month + "." + System.DateTime.Now.Day + " ";
                        for (int i = 0; i < qinfo.Length; i++)
                        {

                            DateTime dt = Convert.ToDateTime(date + qinfo[i].date);

                            // HHmm gives a 24-hour key, so 09:30 maps to Date0930 and a repeated
                            // time overwrites the earlier value.
                            childnodetmp1 = childnodetmp.SelectSingleNode("Date" + dt.ToString("HHmm"));
                            if (childnodetmp1 == null)
                                item = xmldoc.CreateElement("Date" + dt.ToString("HHmm"));
                            else
                                item = (XmlElement)childnodetmp1;

                            // dt.ToString() uses the current culture's general date and time
                            // format.
                            item.SetAttribute("Date", dt.ToString());
                            item.SetAttribute("Value", Convert.ToString(qinfo[i].value));

                            if (childnodetmp1 == null)
                                childnodetmp.AppendChild(item);
                        }

                    }
            }
            catch (Exception e1)
            {
                exception("UpdatePsDayPac", e1.Message);
                // Same mapping as UpdatePsYearPac: connection failure sets false, anything else
                // true.
                if (e1.Message.Trim() != "无法连接到远程服务器")
                    DataHelper.statusReFreshend = true;
                else
                    DataHelper.statusReFreshend = false;
            }
        }

        #endregion

        #region   更新电站天气信息

        /// <summary>
        /// 更新天气
        /// </summary>
        /// <param name="psid">电站id</param>
        public void UpdateWeatherINfo(int psid)
        {
            // Replaces PS/Weather/WeatherDetail{psid} in xmldoc with the station's environment
            // readings, stored as attributes on that element; a null result leaves an empty
            // element. Unlike the overload below, the service call is inside the try.
            try
            {
                WebReference.EnvInfo info = newSercice.GetEnvDetail(psid);

                XmlNode node = xmldoc.SelectSingleNode("PS/Weather");

                XmlNode childnode = node.SelectSingleNode("WeatherDetail" + psid);

                if (childnode != null)
                {
                    node.RemoveChild(childnode);
                }
                childnode = xmldoc.CreateElement("WeatherDetail" + psid);

                node.AppendChild(childnode);
                if (info != null)
                {
                    childnode.RemoveAll();
                    XmlElement item = (XmlElement)childnode;
                    item.SetAttribute("PsId", Convert.ToString(info.PsId));
                    item.SetAttribute("deviceId", Convert.ToString(info.deviceId));
                    item.SetAttribute("date", Convert.ToString(info.date));
                    item.SetAttribute("value", Convert.ToString(info.value));
                    item.SetAttribute("Sur_tem", Convert.ToString(info.Sur_tem));
                    item.SetAttribute("Humidity", Convert.ToString(info.Humidity));
                    item.SetAttribute("Pressure", Convert.ToString(info.Pressure));
                    item.SetAttribute("Soil_tem", Convert.ToString(info.Soil_tem));
                    item.SetAttribute("Soil_humidity", Convert.ToString(info.Soil_humidity));
                    item.SetAttribute("Rainfall", Convert.ToString(info.Rainfall));
                    item.SetAttribute("Battery_tem", Convert.ToString(info.Battery_tem));
                    item.SetAttribute("WindSpeed", Convert.ToString(info.WindSpeed));
                    item.SetAttribute("WindDirection", Convert.ToString(info.WindDirection));
                    item.SetAttribute("irr", Convert.ToString(info.irr));
                    item.SetAttribute("Totalrd", Convert.ToString(info.Totalrd));

                }
            }
            catch (Exception e)
            {
                exception("UpdateWeatherINfo", e.Message);

                // Reports the error and clears statusReFresh, whatever the failure.
                DataHelper.statusReFresh = false;
            }
        }

        /// <summary>
        /// 更新天气
        /// </summary>
        /// <param name="cityName">城市名</param>
        /// <param name="psid">电站id</param>
        public void UpdateWeatherINfo(string cityName, int psid)
        {

            // Works on a separate PSDatetmp.xml that is read and written as plain XML with Load
            // and Save, not through Decrypt and Encrypt. This local path hides the field.
            string path = System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) + "\\PSDatetmp.xml";

            DateTime dtime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            // The service call is outside the try, so its exceptions reach the caller unchanged
            // rather than as XmlException.
            WebReference.EnvInfo info = newSercice.GetEnvDetail(psid);

            try
            {
                // If the temporary file does not exist, nothing is written and no error is raised.
                if (System.IO.File.Exists(path))
                {
                    XmlDocument tmpdoc = new XmlDocument();
                    tmpdoc.Load(path);

                    XmlNode node = tmpdoc.SelectSingleNode("PS/Weather");

                    XmlNode childnode = node.SelectSingleNode("WeatherDetail" + psid);

                    if (childnode != null)
                    {
                        node.RemoveChild(childnode);
                    }
                    childnode = tmpdoc.CreateElement("WeatherDetail" + psid);

                    node.AppendChild(childnode);
                    if (info != null)
                    {
                        childnode.RemoveAll();
                        XmlElement item = (XmlElement)childnode;
                        item.SetAttribute("PsId", info.PsId.ToString());
                        item.SetAttribute("deviceId", info.deviceId.ToString());
                        item.SetAttribute("date", info.date.ToString());
                        item.SetAttribute("value", info.value.ToString());
                        item.SetAttribute("Sur_tem", info.Sur_tem);
                        item.SetAttribute("Humidity", info.Humidity);
                        item.SetAttribute("Pressure", info.Pressure);
                        item.SetAttribute("Soil_tem", info.Soil_tem);
                        item.SetAttribute("Soil_humidity", info.Soil_humidity);
                        item.SetAttribute("Rainfall", info.Rainfall);
                        item.SetAttribute("Battery_tem", info.Battery_tem);
                        item.SetAttribute("WindSpeed", info.WindSpeed);
                        item.SetAttribute("WindDirection", info.WindDirection);
                        item.SetAttribute("irr", info.irr);
                        item.SetAttribute("Totalrd", info.Totalrd);

                    }
                    // Save rewrites the whole temporary file.
                    tmpdoc.Save(path);
                }



            }
            catch (Exception e)
            {
                // Any failure while loading, editing or saving is rethrown as an XmlException
                // carrying only the original message, so callers must catch it.
                throw (new XmlException(e.Message));
            }


        }





        #endregion

        #region 更新电站故障信息
        /// <summary>
        /// 更新电站故障信息
        /// </summary>
        ///<param name="psid">电站id</param> 
        public void UpdatePsErrorInfo(int psid)
        {
            // Merges fault records into PS/PsErrorInfo/ErrorInfo{psid}, keyed by the fault's time
            // to the minute. Previously cached faults stay.
            try
            {
                WebReference.ErrInfo[] qinfo = newSercice.GetError(psid);
                if (qinfo == null || qinfo.Length == 0)
                    return;
                XmlNode node = xmldoc.SelectSingleNode("PS/PsErrorInfo");
                XmlElement item;

                XmlNode childnode = node.SelectSingleNode("ErrorInfo" + psid.ToString());
                if (childnode == null)
                {
                    childnode = xmldoc.CreateElement("ErrorInfo" + psid.ToString());
                    node.AppendChild(childnode);
                }

                XmlNode childnodetmp;
                if (qinfo != null)
                    if (qinfo.Length > 0)
                    {


                        for (int i = 0; i < qinfo.Length; i++)
                        {
                            DateTime dt = Convert.ToDateTime(qinfo[i].date);
                            // MMddHHmm has no year and no seconds, so a fault on 3 May at 14:07
                            // becomes Date05031407. Two faults in the same minute share one
                            // element, and the later record in the array wins.
                            childnodetmp = childnode.SelectSingleNode("Date" + dt.ToString("MMddHHmm"));
                            if (childnodetmp == null)
                                item = xmldoc.CreateElement("Date" + dt.ToString("MMddHHmm"));
                            else
                                item = (XmlElement)childnodetmp;

                            item.SetAttribute("PsId", Convert.ToString(qinfo[i].PsId));
                            item.SetAttribute("Psname", Convert.ToString(qinfo[i].psname));
                            item.SetAttribute("InverterId", Convert.ToString(qinfo[i].InverterId));
                            item.SetAttribute("InverterName", Convert.ToString(qinfo[i].InverterName));
                            // Date keeps the service's original text, not the parsed value.
                            item.SetAttribute("Date", Convert.ToString(qinfo[i].date));
                            item.SetAttribute("Emsg", Convert.ToString(qinfo[i].Emsg));
                            item.SetAttribute("msg", Convert.ToString(qinfo[i].msg));

                            if (childnodetmp == null)
                                childnode.AppendChild(item);
                        }

                    }
            }
            catch (Exception e1)
            {
                exception("UpdatePsErrorInfo", e1.Message);
                // Same mapping as UpdatePsYearPac: connection failure sets false, anything else
                // true.
                if (e1.Message.Trim() != "无法连接到远程服务器")
                    DataHelper.statusReFreshend = true;
                else
                    DataHelper.statusReFreshend = false;
            }
        }
        #endregion


        //更新日平均辐射量
        /// <summary>
        /// 更新日平均辐射量
        /// </summary>
        /// <param name="psid">电站id</param>
        public void UpdatePsMonthHour(int psid)
        {
            // Merges the current month's daily irradiation into PS/PsHourInfo/MonthInfo{psid}. It
            // uses the same Date{month}月{day}日 keys as UpdatePsMonthPac, but the entries sit under
            // a different section.
            try
            {
                DateTime dtime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

                WebReference.QueryResultInfo[] qinfo = newSercice.GetPsMonthHourByPs(psid, dtime);
                if (qinfo == null || qinfo.Length == 0)
                    return;
                XmlNode node = xmldoc.SelectSingleNode("PS/PsHourInfo");
                XmlElement item;

                XmlNode childnode = node.SelectSingleNode("MonthInfo" + psid.ToString());
                if (childnode == null)
                {
                    childnode = xmldoc.CreateElement("MonthInfo" + psid.ToString());
                    node.AppendChild(childnode);
                }
                XmlNode childnodetmp;
                if (qinfo != null)
                    if (qinfo.Length > 0)
                    {
                        for (int i = 0; i < qinfo.Length; i++)
                        {

                            DateTime dt = Convert.ToDateTime(qinfo[i].date);

                            childnodetmp = childnode.SelectSingleNode("Date" + dt.Month.ToString() + "月" + dt.Day.ToString() + "日");
                            if (childnodetmp == null)
                                item = xmldoc.CreateElement("Date" + dt.Month.ToString() + "月" + dt.Day.ToString() + "日");
                            else
                                item = (XmlElement)childnodetmp;

                            item.SetAttribute("Date", dt.ToShortDateString());
                            // Only irr is stored, not value, so readers of this section look for
                            // that attribute.
                            item.SetAttribute("irr", Convert.ToString(qinfo[i].irr));
                            if (childnodetmp == null)
                                childnode.AppendChild(item);
                        }

                    }
            }
            catch (Exception e1)
            {
                exception("UpdatePsMonthHour", e1.Message);

                // Same mapping as UpdatePsYearPac: connection failure sets false, anything else
                // true.
                if (e1.Message.Trim() != "无法连接到远程服务器")
                    DataHelper.statusReFreshend = true;
                else
                    DataHelper.statusReFreshend = false;
            }
        }

        //更新城市天气信息
        public void UpdateWeatherCityINfo(string city)
        {
            // A blank or whitespace-only city name returns before any service call.
            if (city.Trim() == "")
                return;
            WebReference.WeatherInfo info = null;
            // The service call has its own try, so a failure or null result returns without
            // touching xmldoc and keeps the previously cached weather for the city.
            try
            {
                info = newSercice.GetWeather(city);
                if (info == null)
                {
                    return;
                }

            }
            catch (Exception e)
            {
                exception("newSerciceGetWeather", e.Message);
                return;
            }

            try
            {
                XmlNode node = xmldoc.SelectSingleNode("PS/Weather");
                // The city text goes straight into the element name; a value that is not a valid
                // XML name makes CreateElement throw, which the catch below reports.
                XmlNode childnode = node.SelectSingleNode("WeatherCity" + city);

                if (childnode != null)
                {
                    node.RemoveChild(childnode);
                }
                // Removing and then recreating the element makes this a full replace of the city's
                // weather.
                childnode = xmldoc.CreateElement("WeatherCity" + city);


                node.AppendChild(childnode);
                if (info != null)
                {
                    childnode.RemoveAll();
                    XmlElement item = (XmlElement)childnode;
                    item.SetAttribute("CityId", Convert.ToString(info.CityId));
                    item.SetAttribute("CityName", Convert.ToString(info.CityName));
                    item.SetAttribute("Weather", Convert.ToString(info.Weather));
                    item.SetAttribute("Temperature", Convert.ToString(info.Temperature));
                    item.SetAttribute("Wind_velocity", Convert.ToString(info.Wind_velocity));
                    item.SetAttribute("Wind_direction", Convert.ToString(info.Wind_direction));

                }
            }
            catch (Exception e)
            {
                // No refresh flag is changed on this path.
                exception("UpdateWeatherCityINfo", e.Message);
            }
        }

        /// <summary>
        ///更新用户信息
        /// </summary>
        public void UpdateUserINfo(string name, string pwd, bool bl, WebReference.UserInfo userinfo)
        {
            // Without user data the call only reports and returns, and xmldoc is left as it was.
            if (userinfo == null)
            {
                exception("UpdateUserINfo", "UserInfo为空");
                return;
            }
            try
            {

                // When the file exists, this reloads PSDate.xml into the shared xmldoc, replacing
                // whatever was loaded, and saves it back. It therefore needs no prior load.
                if (System.IO.File.Exists(path))
                {
                    xmldoc = new XmlDocument();
                    xmldoc.LoadXml(Decrypt(path));
                    XmlNode node = xmldoc.SelectSingleNode("PS/UsInfo");

                    // There is one UsInfo{UserId} element per user, and any older entry for that
                    // id is replaced completely.
                    XmlNode childnode = node.SelectSingleNode("UsInfo" + userinfo.UserId);
                    if (childnode != null)
                        node.RemoveChild(childnode);
                    childnode = xmldoc.CreateElement("UsInfo" + userinfo.UserId);
                    node.AppendChild(childnode);

                    childnode.RemoveAll();
                    XmlElement item = (XmlElement)childnode;

                    item.SetAttribute("IsTrue", Convert.ToString(bl));
                    item.SetAttribute("UserId", userinfo.UserId.ToString());
                    item.SetAttribute("Uname", userinfo.username);
                    item.SetAttribute("UserInstruction", userinfo.UserInstruction);
                    item.SetAttribute("Truename", userinfo.Truename.ToString());
                    // The password attribute is filled only when bl is true. Otherwise an empty
                    // value is stored, so a later reader finds no saved password.
                    if (bl)
                        item.SetAttribute("password", userinfo.password.ToString());
                    else
                        item.SetAttribute("password", "");
                    item.SetAttribute("workplace", userinfo.workplace.ToString());
                    item.SetAttribute("tel", userinfo.tel.ToString());

                    // Encrypt truncates and rewrites the file whose existence was checked above.
                    Encrypt(path, xmldoc);
                }
            }
            catch (Exception e)
            {
                // Errors are reported only, and no flag changes.
                exception("UpdateUserINfo", e.Message);
            }
        }

        //初始化主登录界面用户信息
        public void initmainUserINfo(string userid)
        {
            // Loads PSDatemain.xml into the shared xmldoc field, so after this call xmldoc no
            // longer holds PSDate.xml. The refresh methods reload from path before editing.
            string path = System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) + "\\PSDatemain.xml";
            try
            {
                if (System.IO.File.Exists(path))
                {
                    xmldoc = new XmlDocument();                   

                    xmldoc.LoadXml(Decrypt(path));
                    XmlNode node = xmldoc.SelectSingleNode("PS/UsInfo");

                    XmlNode childnode = node.SelectSingleNode("UsInfo" + userid);
                    // A guest placeholder entry is created only when the user has none. An
                    // existing entry is left as is, and the file is then not rewritten.
                    if (childnode == null)
                    {
                        childnode = xmldoc.CreateElement("UsInfo" + userid);
                        node.AppendChild(childnode);
                        XmlElement item = (XmlElement)childnode;

                        // The placeholder marks the user as 游客 (guest) with empty Truename,
                        // Recapacity and Reincome values.
                        item.SetAttribute("UserInstruction", "游客");
                        item.SetAttribute("Truename", "");
                        item.SetAttribute("Recapacity", "");
                        item.SetAttribute("Reincome", "");
                        Encrypt(path, xmldoc);

                    }
                }
            }
            catch (Exception e)
            {
                exception("initmainUserINfo", e.Message);
            }
        }

        /// <summary>
        /// 更新国家界面
        /// </summary>
        public void GetCountryProvinceCity()
        {
            // Rebuilds PS/CountryProvinceCity/Province in PSDatemain.xml from the service's
            // province and city list. A local document is used, so xmldoc is not disturbed. The
            // service call is outside the try.
            string path = System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) + "\\PSDatemain.xml";
            WebReference.Dict_City[] infos = newSercice.GetCountryProvinceCity();

            try
            {
                if (System.IO.File.Exists(path))
                {
                    XmlDocument tmpdoc = new XmlDocument();

                    tmpdoc.LoadXml(Decrypt(path));
                    XmlNode node = tmpdoc.SelectSingleNode("PS/CountryProvinceCity");
                    XmlElement item;
                    XmlNode childnode = node.SelectSingleNode("Province");
                    if (childnode != null)
                    {
                        node.RemoveChild(childnode);
                    }
                    childnode = tmpdoc.CreateElement("Province");

                    node.AppendChild(childnode);
                    if (infos != null)
                    {
                        if (infos.Length > 0)
                        {
                            childnode.RemoveAll();
                            for (int i = 0; i < infos.Length; i++)
                            {
                                // Element names combine both values; province 江苏 and city 南京 give
                                // PC省市江苏城市南京. Pairs are appended without a lookup, so a repeated
                                // pair yields two elements.
                                item = tmpdoc.CreateElement("PC省市" + infos[i].Province.ToString().Trim() + "城市" + infos[i].City.ToString().Trim());
                                item.SetAttribute("Province", infos[i].Province.ToString().Trim());
                                item.SetAttribute("City", infos[i].City.ToString().Trim());
                                childnode.AppendChild(item);
                            }


                        }
                    }
                    // The file is rewritten even when the service returned nothing, leaving an
                    // empty Province element.
                    Encrypt(path, tmpdoc);

                }
            }
            catch (Exception e)
            {
                // Failures after the service call are rethrown as XmlException with the original
                // message.
                throw (new XmlException(e.Message));
            }
        }

        /// <summary>
        /// 清除原有的电站信息
        /// </summary>
        public void ClearAll()
        {
            // Empties the station, generation, weather, fault and irradiation sections of the
            // in-memory xmldoc. The section elements themselves and the user section remain.
            // Nothing is saved, so the caller must Encrypt afterwards, as useclear does.
            try
            {
                // The check uses this.path, but the clearing acts on xmldoc, which must already
                // hold that file's contents.
                if (System.IO.File.Exists(this.path))
                {
                    XmlDocument tmpdoc = xmldoc;

                    XmlNode node = tmpdoc.SelectSingleNode("PS/PsPacInfo");
                    // RemoveAll drops child elements and attributes alike.
                    node.RemoveAll();

                    XmlNode node1 = tmpdoc.SelectSingleNode("PS/PsInfo");
                    node1.RemoveAll();

                    XmlNode node3 = tmpdoc.SelectSingleNode("PS/Weather");
                    node3.RemoveAll();

                    XmlNode node4 = tmpdoc.SelectSingleNode("PS/PsErrorInfo");
                    node4.RemoveAll();

                    XmlNode node5 = tmpdoc.SelectSingleNode("PS/PsHourInfo");
                    node5.RemoveAll();

                }
            }
            catch (Exception e)
            {
                exception("clearall", e.Message);

                // A missing section makes SelectSingleNode return null, and the RemoveAll call on
                // it throws. The exception lands here and clears statusReFresh.
                DataHelper.statusReFresh = false;
            }
        }
        //清空发电量数据
        public void ClearAlldaypac()
        {
            // Empties the DayInfo node in xmldoc for every station in DataHelper.arrpsinfo, wiping
            // all stored intraday curves; stations without that node are skipped. A null arrpsinfo
            // throws in foreach and is only reported.
            try
            {
                foreach (MPsInfo info in DataHelper.arrpsinfo)
                {
                    XmlNode node1 = xmldoc.SelectSingleNode("PS/PsPacInfo/DayInfo" + info.PsId);
                    if (node1 != null)
                        node1.RemoveAll();
                }
            }
            catch (Exception e)
            {
                exception("ClearAlldaypac", e.Message);
            }
        }

        /// <summary>
        /// 操作人退出时进行相关操作
        /// </summary>
        public void useclear()
        {
            // Loads the cache, clears station data through ClearAll and writes the file back,
            // leaving user entries in place.
            try
            {
                DataServer dsetver = new DataServer();
                if (System.IO.File.Exists(this.path))
                {
                    string pathuserinfo = Decrypt(path);//解密
                    xmldoc = new XmlDocument();
                    xmldoc.LoadXml(pathuserinfo);
                    ClearAll();
                    Encrypt(path, xmldoc);
                }
            }
            catch (Exception e)
            {
                exception("useclear", e.Message);
            }
        }

        #region 现在数据源
        //获取电站信息
        /// <summary>
        /// 获取本地保存的相关用户电站信息
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public MPsInfo[] GetPsInfo(string userid)
        {
            // The array starts empty, so a missing file or a user with no PsInfo{userid} node
            // yields zero items instead of null.
            MPsInfo[] infos = new MPsInfo[0];
            try
            {
                // The data is read from the in-memory xmldoc, not from the file; the File.Exists
                // check only gates the read.
                if (System.IO.File.Exists(this.path))
                {
                    XmlNode node = xmldoc.SelectSingleNode("PS/PsInfo");
                    XmlNode homenode = node.SelectSingleNode("PsInfo" + userid);
                    if (homenode != null)
                    {
                        // The array is sized from the child count. If a child cannot be read, the
                        // catch returns this array with the remaining slots still null, and
                        // rRefashend skips null entries.
                        infos = new MPsInfo[homenode.ChildNodes.Count];
                        int index = 0;
                        foreach (XmlNode subnode in homenode.ChildNodes)
                        {
                            XmlElement xe = (XmlElement)subnode;
                            MPsInfo info = new MPsInfo();
                            if (xe.GetAttribute("income") == null || xe.GetAttribute("income") == "")
                                info.Income = 0;
                            else
                                info.Income = Convert.ToDouble(xe.GetAttribute("income"));
                            info.PsId = Convert.ToString(xe.GetAttribute("PsId"));
                            info.Name = Convert.ToString(xe.GetAttribute("Name"));
                            info.Ename = Convert.ToString(xe.GetAttribute("ename"));//电站别名
                            info.Capacity = Convert.ToString(xe.GetAttribute("Capacity"));
                            info.City = Convert.ToString(xe.GetAttribute("City"));
                            info.Type1 = Convert.ToString(xe.GetAttribute("Type1"));
                            info.Type2 = Convert.ToString(xe.GetAttribute("Type2"));
                            info.Status = Convert.ToString(xe.GetAttribute("Status"));
                            info.PhotoFile = Convert.ToString(xe.GetAttribute("PhotoFile"));
                            info.PmuModel = Convert.ToString(xe.GetAttribute("PmuModel"));
                            info.InverterBrand = Convert.ToString(xe.GetAttribute("InverterBrand"));
                            info.InverterModel = Convert.ToString(xe.GetAttribute("InverterModel"));
                            info.Source = Convert.ToString(xe.GetAttribute("source"));
                            infos[index] = info;
                            index++;
                        }
                    }

                }
                return infos;
            }
            catch (Exception e)
            {
                exception("dsGetPsInfo", e.Message);
                return infos;
            }
        }

        /// <summary>
        /// Merges the service's full station list, including live power and generation totals, into
        /// PS/PsInfo/PsInfonew{userid}. Stations already present are updated in place, and ones no
        /// longer returned are kept. Unlike UpdatePsInfo, the service call is inside the try.
        /// </summary>
        public void UpdatePsInfoNEW(int userid)
        {
            try
            {
                WebReference.PsInfo[] infos = newSercice.GetPsAll(userid.ToString());

                XmlNode node = xmldoc.SelectSingleNode("PS/PsInfo");
                XmlElement item;
                XmlNode childnode = node.SelectSingleNode("PsInfonew" + userid);

                if (childnode == null)
                {
                    childnode = xmldoc.CreateElement("PsInfonew" + userid);
                    node.AppendChild(childnode);
                }


                if (infos != null)
                    if (infos.Length > 0)
                    {
                        for (int i = 0; i < infos.Length; i++)
                        {
                            // Looking up PsInfo{id} inside the user's container makes repeated
                            // refreshes update an entry rather than duplicate it.
                            XmlNode childnodetmp = childnode.SelectSingleNode("PsInfo" + infos[i].PsId.ToString());
                            if (childnodetmp == null)
                                item = xmldoc.CreateElement("PsInfo" + infos[i].PsId.ToString());
                            else
                                item = (XmlElement)childnodetmp;

                            item.SetAttribute("PsId", Convert.ToString(infos[i].PsId));
                            item.SetAttribute("Name", Convert.ToString(infos[i].Name));
                            item.SetAttribute("Capacity", Convert.ToString(infos[i].Capacity));
                            item.SetAttribute("City", Convert.ToString(infos[i].City));
                            item.SetAttribute("Type1", Convert.ToString(infos[i].Type1));
                            item.SetAttribute("Type2", Convert.ToString(infos[i].Type2));
                            item.SetAttribute("PmuModel", Convert.ToString(infos[i].PmuModel));
                            item.SetAttribute("InverterBrand", Convert.ToString(infos[i].InverterBrand));
                            item.SetAttribute("InverterModel", Convert.ToString(infos[i].InverterModel));
                            item.SetAttribute("income", Convert.ToString(infos[i].income));
                            item.SetAttribute("ename", Convert.ToString(infos[i].Ename));
                            item.SetAttribute("source", Convert.ToString(infos[i].source));
                            // This method also stores power, dayPac, monthPac, yearPac, sunHour
                            // and totalpac, spelled with different casing from the PsInfoDetail
                            // attributes.
                            item.SetAttribute("power", Convert.ToString(infos[i].Power));

                            item.SetAttribute("dayPac", Convert.ToString(infos[i].DayPac));
                            item.SetAttribute("monthPac", Convert.ToString(infos[i].MonthPac));
                            item.SetAttribute("yearPac", Convert.ToString(infos[i].YearPac));
                            item.SetAttribute("sunHour", Convert.ToString(infos[i].SunHour));
                            item.SetAttribute("totalpac", Convert.ToString(infos[i].TotalPac));
                            if (childnodetmp == null)
                                childnode.AppendChild(item);
                        }
                    }

            }
            catch (Exception e1)
            {
                exception("UpdatePsInfoNEW", e1.Message);
                // Connection failure sets statusReFresh true and any other failure sets it false,
                // the same mapping as UpdatePsMonthPac but on the other flag.
                if (e1.Message.Trim() != "无法连接到远程服务器")
                    DataHelper.statusReFresh = false;
                else
                    DataHelper.statusReFresh = true;
            }
        }


        #region  锁定管理模式下调用无图片版(主动线程)
        /// <summary>
        /// Refreshes only the station list: it clears statusReFresh, loads the cache, runs
        /// UpdatePsInfoNEW and saves. It then replaces DataHelper.arrpsinfo with what
        /// DataServer.GetPsInfo returns.
        /// </summary>
        public void rRefash30()
        {
            try
            {
                DataServer ts = new DataServer();
                DataHelper.statusReFresh = false;
                if (System.IO.File.Exists(this.path))
                {
                    xmldoc = new XmlDocument();
                    xmldoc.LoadXml(Decrypt(path));

                    // Saving right after UpdatePsInfoNEW puts the merged station list on disk
                    // before the DataServer call below.
                    UpdatePsInfoNEW(Convert.ToInt32(DataHelper.userid));
                    Encrypt(path, xmldoc);

                    MPsInfo[] tmpinfos = null;
                    // arrpsinfo is cleared before the reload, so it stays null during the call and
                    // after an empty result.
                    DataHelper.arrpsinfo = null;
                    tmpinfos = ts.GetPsInfo(DataHelper.userid);
                    if (tmpinfos == null || tmpinfos.Length == 0)
                    {
                        DataHelper.statusReFresh = false;
                        return;
                    }
                    else//更新DataHelper.arrpsinfo
                        DataHelper.arrpsinfo = tmpinfos;

                }
            }
            catch (Exception e)
            {
                exception("rRefash", e.Message);
                DataHelper.statusReFresh = false;
            }
        }
        #endregion

        #region  初始进行的 第一次加载无图无天气版(主动线程)
        /// <summary>
        /// First load. It refreshes the station list, stores it in DataHelper.arrpsinfo, wipes all
        /// intraday curves and saves. It then sets statusReFresh to true and reports the client's
        /// ip and mac to the service.
        /// </summary>
        public void rRefash()
        {
            try
            {
                if (System.IO.File.Exists(this.path))
                {
                    xmldoc = new XmlDocument();

                    xmldoc.LoadXml(Decrypt(path));

                    UpdatePsInfoNEW(Convert.ToInt32(DataHelper.userid));
                    Encrypt(path, xmldoc);
                    DataHelper.arrpsinfo = new DataServer().GetPsInfo(DataHelper.userid);
                    // With no stations, the list is set to null and statusReFresh to false, and
                    // the method returns before any curve is cleared.
                    if (DataHelper.arrpsinfo == null || (DataHelper.arrpsinfo.Length == 0))
                    {
                        DataHelper.arrpsinfo = null;
                        DataHelper.statusReFresh = false;
                        return;
                    }

                    // Re-parses the file saved above, so the clearing and the second save start
                    // from what is on disk at this point.
                    xmldoc.LoadXml(Decrypt(path));
                    ClearAlldaypac();//清空发电曲线

                    // A second save is needed because ClearAlldaypac only edits xmldoc.
                    Encrypt(path, xmldoc);

                    DataHelper.statusReFresh = true;

                    // This call uses a fresh service client. If it fails, statusReFresh has
                    // already been set to true, and the catch below then sets it from the message
                    // check.
                    new WebReference.NewInterface().UploadIpAndMax(DataHelper.userid, DataHelper.ip, DataHelper.mac, "2");

                }
            }
            catch (Exception e)
            {
                exception("rRefash", e.Message);

                // Connection failure sets statusReFresh true, any other failure false.
                if (e.Message.Trim() != "无法连接到远程服务器")
                    DataHelper.statusReFresh = false;
                else
                    DataHelper.statusReFresh = true;
            }
        }
        #endregion





        #region  不锁定管理模式有图有天气 第二次之后加载(主动线程)
        /// <summary>
        /// Full data refresh: for each known station it runs the six per-station updates against
        /// one loaded xmldoc, then saves once and sets statusReFreshend to true.
        /// </summary>
        public void rRefashend()
        {

            try
            {
                if (System.IO.File.Exists(path))
                {
                    xmldoc = new XmlDocument();
                    // The station list is fetched only when the cached arrpsinfo is missing or
                    // empty.
                    if (DataHelper.arrpsinfo == null || (DataHelper.arrpsinfo.Length == 0))
                        DataHelper.arrpsinfo = new DataServer().GetPsInfo(DataHelper.userid);

                    if (DataHelper.arrpsinfo == null || (DataHelper.arrpsinfo.Length == 0))
                    {
                        DataHelper.statusReFreshend = false;
                        return;
                    }
                    // The document is filled from the file only after the station list is known to
                    // be non-empty.
                    xmldoc.LoadXml(Decrypt(path));

                    // Each Update* call catches its own errors, so a failure for one station or
                    // data kind does not stop the rest. Their catch blocks set statusReFreshend,
                    // but the assignment after the loop sets it back to true.
                    foreach (MPsInfo info in DataHelper.arrpsinfo)
                    {

                        int psid = 0;
                        if (info == null)
                        {
                            continue;
                        }
                        else
                        {
                            // Convert.ToInt32 throws on a non-numeric PsId, which ends the whole
                            // refresh through the outer catch without saving.
                            psid = Convert.ToInt32(info.PsId);  //电站ID
                            //更新  总发电量
                            UpdatePstPac(psid);
                            //更新  月发电量
                            UpdatePsMonthPac(psid);
                            //更新  年发电量
                            UpdatePsYearPac(psid);
                            //更新  日发电量
                            UpdatePsDayPac(psid);
                            //更新  故障信息
                            UpdatePsErrorInfo(psid);
                            //更新  月日平均辐射小时数
                            UpdatePsMonthHour(psid);
                        }

                    }

                    // There is one save after all stations, so nothing from this pass reaches disk
                    // if an exception escapes the loop.
                    Encrypt(path, xmldoc);
                    DataHelper.statusReFreshend = true;


                    // This call uses the shared client, unlike rRefash.
                    newSercice.UploadIpAndMax(DataHelper.userid, DataHelper.ip, DataHelper.mac, "3");
                }
            }
            catch (Exception e)
            {
                exception("rRefashend", e.Message);
                // Connection failure sets statusReFreshend false, any other failure true.
                if (e.Message.Trim() != "无法连接到远程服务器")
                {
                    DataHelper.statusReFreshend = true;
                }
                else
                {
                    DataHelper.statusReFreshend = false;
                }

            }
        }
        #endregion
        #region 锁定管理模式下调用天气(主动线程)
        //无图(含天气)
        public void rRefashcityWeather(string city)
        {
            // Loads the cache, replaces one city's weather and saves; nothing happens when the
            // cache file is missing. UpdateWeatherCityINfo catches its own errors, so the save
            // still runs after a failed update.
            if (System.IO.File.Exists(path))
            {
                try
                {
                    xmldoc = new XmlDocument();

                    xmldoc.LoadXml(Decrypt(path));
                    UpdateWeatherCityINfo(city);
                    Encrypt(path, xmldoc);

                }
                catch (Exception e)
                {
                    exception("rRefashcityWeather", e.Message);
                }
            }
        }
        #endregion
        #region  无图(含天气)(锁定管理模式下调用)

        #region  更新天气(锁定管理模式下调用)
        /// <summary>
        /// Runs the same load, update and save cycle for one station's environment readings. A
        /// non-numeric psid makes Convert.ToInt32 throw, and the catch reports it before anything
        /// is saved.
        /// </summary>
        public void rRefashUpdateWeatherINfo(string psid)
        {
            if (System.IO.File.Exists(path))
            {
                try
                {
                    xmldoc = new XmlDocument();

                    xmldoc.LoadXml(Decrypt(path));
                    UpdateWeatherINfo(Convert.ToInt32(psid));//天气信息按电站来区分
                    Encrypt(path, xmldoc);

                }
                catch (Exception e)
                {
                    exception("rRefashUpdateWeatherINfo", e.Message);
                }
            }
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="name"></param>
        /// <param name="psw"></param>
        /// <param name="bl"></param> 
        /// <param name="ip"></param> 
        /// <param name="mac"></param> 
        /// <returns></returns>
        public WebReference.UserInfo login(string name, string psw, bool bl, string ip, string mac)
        {
            // usin stays null when the credentials are rejected or GetUser throws, and that null
            // is what the caller receives.
            WebReference.UserInfo usin = null;

            try
            {
                usin = new WebReference.NewInterface().GetUser(name, psw);//根据用户、密码获取用户信息

                if (usin != null)
                {
                    // userid is set first because initmainUserINfo, the refresh methods and the ip
                    // upload all read it.
                    DataHelper.userid = usin.UserId.ToString();

                    // UpdateUserINfo reloads and saves PSDate.xml when it exists, then
                    // initmainUserINfo loads PSDatemain.xml into xmldoc. The later call decides
                    // what xmldoc holds when login returns.
                    UpdateUserINfo(name, psw, bl, usin);

                    initmainUserINfo(DataHelper.userid);
                    DataHelper.ip = ip;
                    DataHelper.mac = mac;
                    // If the ip lookup throws, the city and the upload are skipped, but the catch
                    // still returns the user object, with userid, ip and mac already set.
                    string[] cip = ipcity(ip);
                    DataHelper.city = Convert.ToString(cip[1]);//cip[0]市 cip[1]省市

                    DataServer ds = new DataServer();
                    ds.SetmainCity(DataHelper.city);

                    new WebReference.NewInterface().UploadIpAndMax(DataHelper.userid, ip, mac, "1");
                }


                return usin;
            }
            catch (Exception e)
            {
                exception("login", e.Message);
                return usin;
            }

        }


        /// <summary>
        /// 根据ip获取所在城市
        /// </summary>
        /// <param name="ip"></param> 
        /// <returns>string[]</returns>
        private string[] ipcity(string ip)
        {
            // Returns a two-slot array. Index 0 holds the first two characters of the region
            // field, and index 1 the city that login uses.
            string[] ipc = new string[2];

            // The ip is appended directly to the configured lookup address.
            string url = ipcityurl + ip;
            System.Net.HttpWebRequest Myrq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            Myrq.Method = "GET";
            System.Net.HttpWebResponse myrp = (System.Net.HttpWebResponse)Myrq.GetResponse();
            // The response body is decoded as GB2312.
            System.IO.StreamReader sr = new System.IO.StreamReader(myrp.GetResponseStream(), System.Text.Encoding.GetEncoding("GB2312"));
            string str = sr.ReadToEnd();
            sr.Close();
            Myrq.Abort();
            myrp.Close();
            // Takes the text from the start of Array( up to the first quote followed by ); and
            // splits it on commas. If either marker is missing, IndexOf returns -1 and Substring
            // throws, which login's catch handles.
            int firstI = str.IndexOf("Array(");
            int endI = str.IndexOf("\");");
            string city = str.Substring(firstI, endI - firstI);
            string[] ips;
            ips = city.Split(',');
            // The third field, with its quotes removed, is the region name; fewer than three
            // fields throws IndexOutOfRangeException.
            ipc[0] = ips[2].Replace("\"", string.Empty).Trim();
            // A name containing 市 after its first character gives both slots its first two
            // characters, so 北京市 yields 北京 twice.
            if (ipc[0].IndexOf("市") > 0)
            {
                ipc[0] = ipc[0].Substring(0, 2);
                ipc[1] = ipc[0];
            }
            else if (ipc[0].IndexOf("省") > 0)
            {
                // For a name with 省, slot 0 gets its first two characters and slot 1 the fourth
                // field, cut to two characters when it contains 市. Fields 江苏省 and 南京市 give 江苏 and
                // 南京, and an empty city falls back to 上海.
                ipc[0] = ipc[0].Substring(0, 2);
                ipc[1] = ips[3].Replace("\"", string.Empty).Trim();
                if (ipc[1].IndexOf("市") > 0)
                    ipc[1] = ipc[1].Substring(0, 2);
                if (ipc[1] == "")
                    ipc[1] = "上海";
            }
            else
                ipc[1] = ipc[0] = "上海";
            // Any other name, including one whose 市 or 省 is the first character, leaves both slots
            // as 上海.
            return ipc;
        }

        /// <summary>
        /// 上报异常信息
        /// </summary>
        /// <param name="voidname"></param> 
        /// <param name="text"></param> 
        public void exception(string voidname, string text)
        {
            try
            {

                // Any failure of this reporting call, such as a lost connection, is swallowed
                // below, so calling exception from a catch block does not throw again.
                newSercice.Setexption(voidname, text);

            }
            catch
            {
                return;
            }
        }
         

        #region  加解密方法
        /// <summary>
        /// 加密存储
        /// </summary>
        /// <param name="path"></param> 
        /// <param name="xmldoc"></param> 
        public void Encrypt(string path1, XmlDocument xmldoc)
        {
            // FileMode.Truncate throws if the file does not exist; the callers in this class check
            // File.Exists before loading.
            System.IO.FileStream fs = new System.IO.FileStream(path1, System.IO.FileMode.Truncate);

            // The whole document is serialized with OuterXml and encrypted into one Base64 string,
            // which becomes the file's entire content.
            string toEncrypt = AesEncrypt(xmldoc.OuterXml);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            sw.Write(toEncrypt);

            // Closing the writer flushes the text to the stream; the later Close and Dispose calls
            // on the stream have no further effect.
            sw.Close();
            sw.Dispose();
            fs.Close();
            fs.Dispose();
        }

        /// <summary>
        /// 解密存储(主要操作)
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string Decrypt(string path1)
        {
            // Reads the whole file as text and passes it to AesDecrypt. A file still in plain XML,
            // before addmi converts it, is not Base64, so FromBase64String throws FormatException.
            System.IO.FileStream fs = new System.IO.FileStream(path1, System.IO.FileMode.Open);

            System.IO.StreamReader sr = new System.IO.StreamReader(fs);

            string stext = sr.ReadToEnd();

            sr.Close();
            sr.Dispose();
            fs.Close();
            fs.Dispose();
            return AesDecrypt(stext);
        }

        /// <summary>
        /// 初始加【盐】
        /// </summary>
        public void addmi()
        {
            // One-time conversion: reads PSDate.xml as plain XML and writes back its encrypted
            // Base64 form. Parsing first makes malformed XML throw before the file is truncated.
            // After this every reader must use Decrypt, and a second call fails in LoadXml on the
            // encrypted text.
            this.path = System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName) + "\\PSDate.xml";
            // This also replaces the shared xmldoc with the plain document.
            xmldoc = new XmlDocument();

            System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open);

            System.IO.StreamReader sr = new System.IO.StreamReader(fs);

            xmldoc.LoadXml(sr.ReadToEnd());
            sr.Close();
            sr.Dispose();
            fs.Close();
            fs.Dispose();
            String toEncrypt = AesEncrypt(xmldoc.OuterXml);

            fs = new System.IO.FileStream(path, System.IO.FileMode.Truncate);
            // Base64 text is ASCII, so the choice of Encoding.Default here does not change what
            // Decrypt reads back.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, System.Text.Encoding.Default);
            sw.Write(toEncrypt);

            sw.Close();
            sw.Dispose();
            fs.Close();
            fs.Dispose();
        }

        /// <summary>
        /// 【盐】加密
        /// </summary>
        /// <param name="toEncrypt"></param>
        /// <returns></returns>
        public static string AesEncrypt(string toEncrypt)
        {
            // The key is the UTF-8 bytes of a fixed 32-character string, so RijndaelManaged runs
            // with a 256-bit key and its default 128-bit block. AesDecrypt must use the identical
            // string.
            byte[] keyArray = System.Text.Encoding.UTF8.GetBytes("12345678901234567890123456789012");
            byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(toEncrypt);

            System.Security.Cryptography.RijndaelManaged rDel = new System.Security.Cryptography.RijndaelManaged();
            rDel.Key = keyArray;
            // ECB takes no IV, so nothing besides the ciphertext is stored, and the same plaintext
            // under this key always yields the same output.
            rDel.Mode = System.Security.Cryptography.CipherMode.ECB;
            // PKCS7 pads to whole 16-byte blocks, so 20 bytes of XML become 32 bytes of ciphertext
            // and 44 Base64 characters. Input that is already a multiple of 16 gains a full extra
            // block.
            rDel.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            System.Security.Cryptography.ICryptoTransform cTransform = rDel.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            // Clear releases the key material held by the algorithm object.
            rDel.Clear();
            cTransform.Dispose();
            return System.Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// 【盐】解密
        /// </summary>
        /// <param name="toDecrypt"></param>
        /// <returns></returns>
        public static string AesDecrypt(string toDecrypt)
        {
            byte[] keyArray = System.Text.Encoding.UTF8.GetBytes("12345678901234567890123456789012");

            // Input must be the Base64 produced by AesEncrypt; non-Base64 text throws
            // FormatException. Ciphertext made with another key or mode usually fails the PKCS7
            // padding check with a CryptographicException.
            byte[] toDecryptArray = System.Convert.FromBase64String(toDecrypt);

            System.Security.Cryptography.RijndaelManaged rDel = new System.Security.Cryptography.RijndaelManaged();
            rDel.Key = keyArray;
            rDel.Mode = System.Security.Cryptography.CipherMode.ECB;
            rDel.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            System.Security.Cryptography.ICryptoTransform cTransform = rDel.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);
            rDel.Clear();
            cTransform.Dispose();
            // Decoded as UTF-8 to match the encoding used before encryption.
            return System.Text.Encoding.UTF8.GetString(resultArray);
        }

        #endregion

    }

}
