// Stand-in for the operator's web service, for running and testing the widget on this machine:
// a SOAP 1.1 server (document/literal, namespace http://tempuri.org/) answering every NewInterface
// method, and the ip -> province/city lookup read by WebServiceServer.ipcity (GET /ip?ip=).
// Every answer is computed from the editable data file given as the first argument (data.xml);
// Setexption and UploadIpAndMax are appended to service.log beside that file.
// Usage: mono PVservice.exe [data.xml] [http://127.0.0.1:8790/]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace PVservice
{
    class Program
    {
        const string SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        const string NS = "http://tempuri.org/";
        static string datapath;

        static void Main(string[] args)
        {
            datapath = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
            string prefix = args.Length > 1 ? args[1] : "http://127.0.0.1:8790/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("PVservice " + prefix + " " + datapath);
            while (true)
            {
                HttpListenerContext c = listener.GetContext();
                try
                {
                    XmlDocument data = new XmlDocument();
                    data.Load(datapath);
                    if (c.Request.HttpMethod == "POST")
                        Soap(c, data);
                    else if (c.Request.Url.AbsolutePath == "/ip")
                        Ip(c, data);
                    else
                        Send(c, "text/html; charset=utf-8", Encoding.UTF8.GetBytes("<html><body>" + data.DocumentElement.GetAttribute("Custlink") + "</body></html>"));
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    c.Response.StatusCode = 500;
                }
                c.Response.Close();
            }
        }

        static void Send(HttpListenerContext c, string type, byte[] body)
        {
            c.Response.ContentType = type;
            c.Response.ContentLength64 = body.Length;
            c.Response.OutputStream.Write(body, 0, body.Length);
        }

        static void Log(string line)
        {
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(datapath), "service.log"), DateTime.Now.ToString("s") + " " + line + Environment.NewLine);
        }

        static List<XmlElement> All(XmlNode parent, string name, string attr, string value)
        {
            List<XmlElement> list = new List<XmlElement>();
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement && n.Name == name && (attr == null || ((XmlElement)n).GetAttribute(attr) == value))
                    list.Add((XmlElement)n);
            return list;
        }

        static XmlElement First(XmlNode parent, string name, string attr, string value)
        {
            List<XmlElement> list = All(parent, name, attr, value);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>ip -> province/city in the text form ipcity parses: Array("ip", "country", "province", "city", "");</summary>
        static void Ip(HttpListenerContext c, XmlDocument data)
        {
            string ip = c.Request.QueryString["ip"] ?? "";
            XmlElement e = First(data.DocumentElement, "Ip", "addr", ip) ?? First(data.DocumentElement, "Ip", "addr", "*");
            string text = "var remote_ip_info = new Array(\"" + ip + "\", \"中国\", \"" + e.GetAttribute("Province") + "\", \"" + e.GetAttribute("City") + "\", \"\");";
            Send(c, "text/plain; charset=gb2312", Encoding.GetEncoding("GB2312").GetBytes(text));
        }

        /// <summary>A complex type: each attribute of the data element, and each extra pair, as a child element.</summary>
        static void Obj(XmlWriter w, string name, XmlElement e, params string[] extra)
        {
            w.WriteStartElement(name, NS);
            foreach (XmlAttribute a in e.Attributes)
                w.WriteElementString(a.Name, NS, a.Value);
            for (int i = 0; i + 1 < extra.Length; i += 2)
                w.WriteElementString(extra[i], NS, extra[i + 1]);
            w.WriteEndElement();
        }

        /// <summary>
        /// The series points (date, value, irr) that method m answers for a station, dated from the
        /// asked date; a point dated after today is left out.
        /// </summary>
        static List<string[]> Points(XmlElement ps, string m, DateTime date)
        {
            List<string[]> list = new List<string[]>();
            string name = m == "GetPsDayPac" ? "Day" : m == "GetPsMonthPac" ? "Month" : m == "GetPsMonthHourByPs" ? "Hour" : m == "GetPsYearPac" ? "Year" : "Total";
            if (ps == null)
                return list;
            foreach (XmlElement e in All(ps, name, null, null))
            {
                DateTime d;
                string text;
                if (name == "Day")
                {
                    d = date.Date;
                    text = e.GetAttribute("time");
                }
                else if (name == "Year")
                {
                    d = new DateTime(date.Year, int.Parse(e.GetAttribute("month")), 1);
                    text = date.Year + "." + e.GetAttribute("month");
                }
                else if (name == "Total")
                {
                    d = new DateTime(int.Parse(e.GetAttribute("year")), 1, 1);
                    text = e.GetAttribute("year") + "-01-01";
                }
                else
                {
                    if (int.Parse(e.GetAttribute("day")) > DateTime.DaysInMonth(date.Year, date.Month))
                        continue;
                    d = new DateTime(date.Year, date.Month, int.Parse(e.GetAttribute("day")));
                    text = d.ToString("yyyy-MM-dd");
                }
                if (d <= DateTime.Today)
                    list.Add(new string[] { text, e.GetAttribute("value") == "" ? "0" : e.GetAttribute("value"), e.GetAttribute("irr") });
            }
            return list;
        }

        /// <summary>The sum of what method m answers for a station today.</summary>
        static string Sum(XmlElement ps, string m)
        {
            double sum = 0;
            foreach (string[] point in Points(ps, m, DateTime.Today))
                sum += double.Parse(point[1], CultureInfo.InvariantCulture);
            return Math.Round(sum, 2).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>A station as PsInfo, its production figures the sums of its series today.</summary>
        static void Station(XmlWriter w, string name, XmlElement s)
        {
            Obj(w, name, s, "DayPac", Sum(s, "GetPsDayPac"), "MonthPac", Sum(s, "GetPsMonthPac"), "YearPac", Sum(s, "GetPsYearPac"), "TotalPac", Sum(s, "GetPsTotalPac"));
        }

        static void Soap(HttpListenerContext c, XmlDocument data)
        {
            XmlDocument req = new XmlDocument();
            req.Load(c.Request.InputStream);
            XmlElement call = null;
            foreach (XmlNode n in req.GetElementsByTagName("Body", SOAP)[0].ChildNodes)
                if (n is XmlElement)
                    call = (XmlElement)n;
            string m = call.LocalName;
            Func<string, string> p = name => call[name, NS] == null ? "" : call[name, NS].InnerText;
            XmlElement root = data.DocumentElement;
            XmlElement ps = First(root, "Station", "PsId", p("psid"));
            DateTime date = p("date") == "" ? DateTime.Today : DateTime.Parse(p("date"), CultureInfo.InvariantCulture);

            MemoryStream body = new MemoryStream();
            XmlWriter w = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            w.WriteStartElement("soap", "Envelope", SOAP);
            w.WriteStartElement("soap", "Body", SOAP);
            w.WriteStartElement(m + "Response", NS);
            string result = m + "Result";
            switch (m)
            {
                case "Setexption":
                    Log(m + " " + p("voidname") + " " + p("text"));
                    break;
                case "UploadIpAndMax":
                    Log(m + " " + p("userid") + " " + p("ip") + " " + p("mac") + " " + p("type"));
                    break;
                case "GetVersion":
                    w.WriteElementString(result, NS, root.GetAttribute("Version"));
                    break;
                case "GetUser":
                    foreach (XmlElement u in All(root, "User", "username", p("name")))
                        if (u.GetAttribute("password") == p("psw"))
                            Obj(w, result, u);
                    break;
                case "GetTotalByUserId":
                    double total = 0;
                    foreach (XmlElement s in All(root, "Station", "UserId", p("userid")))
                        total += double.Parse(Sum(s, "GetPsTotalPac"), CultureInfo.InvariantCulture);
                    w.WriteElementString(result, NS, total.ToString(CultureInfo.InvariantCulture));
                    break;
                case "GetPsAll":
                case "GetPsInfo":
                    w.WriteStartElement(result, NS);
                    foreach (XmlElement s in All(root, "Station", "UserId", p("userid")))
                        Station(w, "PsInfo", s);
                    w.WriteEndElement();
                    break;
                case "GetPsDetail":
                    if (ps != null)
                        Station(w, result, ps);
                    break;
                case "GetEnvDetail":
                    if (ps != null && First(ps, "Env", null, null) != null)
                        Obj(w, result, First(ps, "Env", null, null), "PsId", p("psid"));
                    break;
                case "GetError":
                    w.WriteStartElement(result, NS);
                    if (ps != null)
                        foreach (XmlElement f in All(ps, "Fault", null, null))
                            Obj(w, "ErrInfo", f, "PsId", p("psid"), "psname", ps.GetAttribute("Name"));
                    w.WriteEndElement();
                    break;
                case "GetCountryProvinceCity":
                    w.WriteStartElement(result, NS);
                    foreach (XmlElement city in All(root, "City", null, null))
                        Obj(w, "Dict_City", city);
                    w.WriteEndElement();
                    break;
                case "GetWeather":
                    XmlElement weather = First(root, "Weather", "CityName", p("city"));
                    if (weather != null)
                        Obj(w, result, weather);
                    break;
                case "GetPsDayPac":
                case "GetPsMonthPac":
                case "GetPsMonthHourByPs":
                case "GetPsYearPac":
                case "GetPsTotalPac":
                    w.WriteStartElement(result, NS);
                    foreach (string[] point in Points(ps, m, date))
                    {
                        w.WriteStartElement("QueryResultInfo", NS);
                        w.WriteElementString("date", NS, point[0]);
                        w.WriteElementString("value", NS, point[1]);
                        w.WriteElementString("irr", NS, point[2]);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    break;
                default:
                    throw new ArgumentException("unknown method " + m);
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.Flush();
            Send(c, "text/xml; charset=utf-8", body.ToArray());
        }
    }
}
