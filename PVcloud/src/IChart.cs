/*
 * Draws a bar chart of a station's day, month, year or cumulative generation in a small
 * borderless, topmost window. The constructor fetches the series for the given type into parallel
 * label and value arrays. The Paint handler scales the bars against the top value returned by
 * DataServer.sortDoubleY. An unrecognised type leaves both arrays empty, so the window paints a
 * no-data message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Imaged;

namespace PVcloud
{
    /// <summary>
    /// 电站日、月、年、累计发电量柱状图
    /// </summary>
    public class IChart : System.Windows.Forms.Form
    {
        DataServer ds = new DataServer();
        string title = "";
        string[] xs = new string[0];   //横轴
        double[] ys = new double[0];   //纵轴 kWh

        public IChart(string psid, string name, string type)
        {
            InitializeComponent();
            this.BackgroundImage = new Imagedll(DataHelper.skin, "_bg").img;
            // Every branch sizes xs and ys from the same source array, so labels and values stay
            // index-aligned; a null day series is replaced by an empty one.
            switch (type)
            {
                case "day":
                    title = name + " 日发电量(kWh)";
                    MPsDayPac[] day = ds.GetPsDayPac(psid) ?? new MPsDayPac[0];
                    xs = new string[day.Length];
                    ys = new double[day.Length];
                    for (int i = 0; i < day.Length; i++)
                    {
                        // Day points are labelled by time of day, for example 13:30.
                        xs[i] = day[i].Date.ToString("HH:mm");
                        ys[i] = day[i].IValue;
                    }
                    break;
                case "month":
                    title = name + " 月发电量(kWh)";
                    MPsMonthPac[] month = ds.GetPsMonthPac(psid);
                    xs = new string[month.Length];
                    ys = new double[month.Length];
                    for (int i = 0; i < month.Length; i++)
                    {
                        // Month points use the day number, so the 5th becomes 5日; year points
                        // below use the month number the same way.
                        xs[i] = month[i].Date.Day + "日";
                        ys[i] = month[i].IValue;
                    }
                    break;
                case "year":
                    title = name + " 年发电量(kWh)";
                    MPsYearPac[] year = ds.GetPsYearPac(psid);
                    xs = new string[year.Length];
                    ys = new double[year.Length];
                    for (int i = 0; i < year.Length; i++)
                    {
                        xs[i] = year[i].Date.Month + "月";
                        ys[i] = year[i].IValue;
                    }
                    break;
                case "total":
                    title = name + " 累计发电量(kWh)";
                    MPstPac[] total = ds.GetPstPac(psid);
                    xs = new string[total.Length];
                    ys = new double[total.Length];
                    for (int i = 0; i < total.Length; i++)
                    {
                        xs[i] = total[i].Date + "年";
                        ys[i] = total[i].IValue;
                    }
                    break;
            }
        }

        /// <summary>
        /// 纵轴最大值取 sortDoubleY 取整后的最大值
        /// </summary>
        private void IChart_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.DrawString(title, this.Font, Brushes.Black, 5, 5);
            if (ys.Length == 0)
            {
                g.DrawString("暂无数据", this.Font, Brushes.Black, ClientSize.Width / 2 - 25, ClientSize.Height / 2);
                return;
            }
            string[] sy = ds.sortDoubleY(ys);
            // The last entry of the sorted strings is taken as the axis maximum and printed at the
            // top of the axis.
            double top = Convert.ToDouble(sy[sy.Length - 1]);
            // With the 320×200 client area, the plot spans x 45–310 and y 30–175, a 265×145 box
            // that leaves room for axis text.
            Rectangle r = new Rectangle(45, 30, ClientSize.Width - 55, ClientSize.Height - 55);
            g.DrawLine(Pens.Gray, r.Left, r.Top, r.Left, r.Bottom);
            g.DrawLine(Pens.Gray, r.Left, r.Bottom, r.Right, r.Bottom);
            g.DrawString(sy[sy.Length - 1], this.Font, Brushes.Black, 2, r.Top - 6);
            g.DrawString("0", this.Font, Brushes.Black, 30, r.Bottom - 6);
            // Bars share the width evenly, and only every step-th bar gets a label, about six in
            // all. For example, 24 points give w ≈ 11.04 px and step 4, labelling bars 0, 4, 8,
            // 12, 16 and 20.
            float w = (float)r.Width / ys.Length;
            int step = Math.Max(1, ys.Length / 6);
            for (int i = 0; i < ys.Length; i++)
            {
                // Height is proportional to value over top, so 50 kWh against a top of 100 gives
                // 72.5 of 145 px; each bar is inset 1 px on each side and is at least 1 px wide.
                float h = (float)(ys[i] / top * r.Height);
                g.FillRectangle(Brushes.SteelBlue, r.Left + i * w + 1, r.Bottom - h, Math.Max(w - 2, 1), h);
                if (i % step == 0)
                    g.DrawString(xs[i], this.Font, Brushes.Black, r.Left + i * w, r.Bottom + 3);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // IChart
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 200);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "IChart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "发电量";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IChart_Paint);
            this.ResumeLayout(false);
        }
    }
}
