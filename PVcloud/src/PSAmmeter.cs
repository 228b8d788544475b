/*
 * Draws a running energy total as six vertically scrolling digit strips (pbz1 to pbz4, pbox1,
 * pbox2). Each strip is a 242-pixel-high picture, moved up and down inside a small panel.
 * GetSumPac reads the user's total from the web service, falling back to the stored
 * DataHelper.hongzhi value. ShowSumPac picks a display unit and calls switchTo, which either
 * starts t2 to step tmp toward su1 and redraw through SetNumber, or starts t3 to wait before the
 * next fetch. A t2 overshoot or a t3 expiry calls ShowSumPac(GetSumPac()) again, so the timers
 * keep the refresh loop going while DataHelper.hongzhi and hongzhiunit carry the shown value
 * across refreshes and into Init.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace PVcloud
{
    public partial class PSAmmeter : UserControl
    {
        #region 声明成员变量
        /// <summary>
        /// Web service client; GetSumPac asks it for the user's total on every refresh.
        /// </summary>
        global::PVcloud.WebReference.NewInterface newSercice = new global::PVcloud.WebReference.NewInterface();

        /// <summary>
        /// DataServer helper. Several of its calls hand back their numeric result through
        /// ds.sumdouble rather than a return value, so that field must be read right after the call
        /// that set it.
        /// </summary>
        DataServer ds = new DataServer();
        /// <summary>
        /// Owning PVcloud form; assigned from outside and used without a null check by the drag and
        /// hover handlers, so it must be set before the user touches the control.
        /// </summary>
        public PVcloud pVcloud;
        #region UI数据
        /// <summary>
        /// Full-precision total from the last GetSumPac call, including any fraction.
        /// </summary>
        double su = 0;  //真实总发电量
        /// <summary>
        /// Integer part of su, cut to its first six formatted characters; switchTo and t2_Tick
        /// compare tmp against it as the scroll target.
        /// </summary>
        double su1 = 0; //总发电量处理后
        /// <summary>
        /// w1 to w6 are target Y positions for pbz1 to pbz4, pbox1 and pbox2, computed from digits
        /// by clearshowdianbiao or showdianbiaochazhi; t_Tick snaps the strips to them when its
        /// pixel budget runs out.
        /// </summary>
        int w1 = 0;
        int w2 = 0;
        int w3 = 0;
        int w4 = 0;
        int w5 = 0;
        int w6 = 0;
        /// <summary>
        /// Pixels the rightmost strip moves per t_Tick; showdianbiaochazhi keeps it at least 1.
        /// </summary>
        int i = 0;      //滚动1KWh的时间为i*10毫秒

        /// <summary>
        /// end is the remaining pixel budget of t_Tick, which runs while end &gt;= 0 and subtracts
        /// i each tick; end1 to end6 are the per-tick moves of each strip, where a carry into the
        /// next strip up is 22 pixels, one digit, per full turn of the strip below.
        /// </summary>
        int end4 = 0;  //总发电量的百位实际产生滚动量
        int end = 0;  //总发电量的千里百分位实际产生滚动量
        int end1 = 0;  //总发电量的万位实际产生滚动量
        int end2 = 0;  //总发电量的十万位实际产生滚动量
        int end3 = 0;  //总发电量的百万位实际产生滚动量
        int end5 = 0;  //总发电量的十位实际产生滚动量
        int end6 = 0;  //总发电量的个位实际产生滚动量

        /// <summary>
        /// Y positions read at the start of a t_Tick, before any strip is moved.
        /// </summary>
        int begin4 = 0; //总发电量的百位的起始滚动量
        int begin1 = 0; //总发电量的万位的起始滚动量
        int begin2 = 0; //总发电量的十万位的起始滚动量
        int begin3 = 0; //总发电量的百万位的起始滚动量
        int begin5 = 0; //总发电量的十位的起始滚动量
        int begin6 = 0; //总发电量的个位的起始滚动量

        /// <summary>
        /// Whole 220-pixel turns a strip made in the current tick; times 22 this becomes the move
        /// of the next strip up.
        /// </summary>
        int lenth6 = 3; //总发电量的个位的偏移位
        int lenth5 = 3; //总发电量的十位的偏移位
        int lenth4 = 3; //总发电量的百位的偏移位
        int lenth3 = 3; //总发电量的百万位的偏移位
        int lenth2 = 3; //总发电量的十万位的偏移位

        /// <summary>
        /// Shared scratch value: t_Tick uses it for the snapping correction, while switchTo resets
        /// it and t3_Tick counts one-second ticks in it.
        /// </summary>
        int count = 0;  //骚动平滑处理

        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; MouseMove only drags the form while it is true.
        /// </summary>
        public bool beginMove = false;  // 判断界面是否处于移动状态
        /// <summary>
        /// Last cursor position in screen coordinates, updated on every drag step so each move
        /// applies only the delta since the previous event.
        /// </summary>
        public int currentXPosition;    // 获取鼠标位置X轴      //record the positon of mouse
        public int currentYPosition;    // 获取鼠标位置Y轴

        /// <summary>
        /// Amount added to tmp on each t2 tick, set by switchTo.
        /// </summary>
        double step = 0;                //每秒滚动值
        /// <summary>
        /// Value currently drawn by SetNumber while scrolling toward su1.
        /// </summary>
        double tmp = 0;                 //记录当前值
        /// <summary>
        /// False until the first switchTo after a start with no stored value; while false, switchTo
        /// halves its time and so doubles the step.
        /// </summary>
        bool statue = false;            //第一次开机状态
        #endregion UI数据
        #endregion
        #region 添加换肤
        /// <summary>
        /// Replaces the background with the image Imaged.Imagedll loads for the current
        /// DataHelper.skin and the "_bbg" name.
        /// </summary>
        public void skin()
        {
            this.BackgroundImage = new Imaged.Imagedll(DataHelper.skin, "_bbg").img;
        } 
        #endregion 换肤

        #region 初始化 PSAmmeter()
        /// <summary>
        /// Sets up the controls, puts the two right-hand strips at Y 3 (the rest position the other
        /// four already have in the designer), stops the timers and lets Init fetch and show the
        /// first value before the skin is applied.
        /// </summary>
        public PSAmmeter()
        {
            InitializeComponent();
            lbl4.Text = lbl3.Text = lbl2.Text = lbl1.Text = "0";  //界面的电表初始化为零
            pbox1.Location = new Point(0, 3);                    //总发电量后的三位数据滚动位置不变且起始滚动位置为0
            pbox2.Location = new Point(0, 3);
            t1.Stop();
            timer1.Stop();
            timer2.Stop();
            // Init calls GetSumPac, and with it the web service, while the control is still being
            // constructed.
            Init();
            skin();
        }
        #endregion
        //Init 初始化界面
        public void Init()
        {
            // 300000 ms. t1.Interval also serves as a time base: ShowSumPac passes 300000 / 1000 -
            // 30 = 270 seconds to switchTo, t3 waits 300 one-second ticks, and showdianbiaochazhi
            // derives i from it.
            t1.Interval = 300000;                               //X->X.X滚动 为5分之一时间  5min
            // A stored value of exactly zero is treated as having no previous reading.
            if (DataHelper.hongzhi == 0)              //0表示是第一次启动 红智值也就是上一次的界面的值存储在红智值中
            {
                statue = false;                                //第一次开机滚动动画慢
                ShowSumPac(GetSumPac());                       //ShowSumPac(GetSumPac()):输入的是真实发电量  
            }
            else
            {
                statue = true;                                 //以后开机滚动速度快
                // Places the strips directly on the stored value with no animation, so the scroll
                // that follows starts from it.
                ShowSumPacone(DataHelper.hongzhi);             //显示红智的值字符为 xx.x kWh
                ShowSumPac(GetSumPac());
            }
        }
        //t1_tick 
        private void t1_Tick(object sender, EventArgs e)       //五分钟之后滚动1kwh
        {
            // Refreshes from the service; the constructor stops t1 and Init sets its interval to
            // five minutes.
            ShowSumPac(GetSumPac());
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Reloads the station list if it is empty before retrying; timer1 is started only by
            // GetSumPac1, when no stations or no power were found.
            if (DataHelper.arrpsinfo == null || DataHelper.arrpsinfo.Length == 0) DataHelper.arrpsinfo = ds.GetPsInfo(DataHelper.userid);
            ShowSumPac(GetSumPac());
        }

        #region 获取数据并处理函数
        /// <summary>
        /// Sums TotalPac over the details DataServer returns for DataHelper.arrpsinfo, skipping
        /// null items and empty values. It also drives the retry: timer2 is stopped, and timer1 is
        /// started whenever the list is empty or the sum is 0, and stopped otherwise, so
        /// timer1_Tick keeps retrying once a second until a non-zero total arrives.
        /// </summary>
        private double GetSumPac1()
        {
            double totalPac = 0;
            timer2.Stop();                                       //先停止刷新
            MPsInfo[] arrps = DataHelper.arrpsinfo;               //台区所要显示的机组（也就是某台电升压变的机组）数组  可以有多个机组组成
            if (arrps == null || arrps.Length == 0)
            {
                timer1.Start();
                return 0;
            }
            else
            {
                timer1.Stop();
                MPsInfoDetail[] arrPsInfoDetails = ds.arrGetPsInfoDetail(arrps);     //获得该数组的详细电站的实时数据
                foreach (MPsInfoDetail item in arrPsInfoDetails)
                {
                    if (item == null || item.TotalPac.ToString() == "") continue;
                    totalPac += Convert.ToDouble(item.TotalPac);     //总共的真实总发电量
                }
            }
            if (totalPac == 0)                                       //为0 就不退出重取
                timer1.Start();
            else
                timer1.Stop();

            return totalPac;
        }

        /// <summary>
        /// 台区交流发电功率求和
        /// 使用Web服务器 传Users[] users;
        /// </summary>
        /// <returns></returns>
        private double GetSumPac()
        {
            // First reports the current stored value and unit to DataServer, then reads the user's
            // total from the web service; an exception from either call falls back to the stored
            // value converted to KWh through ds.unitchazhi.
            try
            {
                ///传出台区详细数组时传出 用户总发电量
                ds.SetmainUserINfodianbiao(DataHelper.userid, DataHelper.hongzhi.ToString(), DataHelper.hongzhiunit);
                su = Convert.ToDouble(newSercice.GetTotalByUserId(DataHelper.userid));
            }
            catch
            {
                ds.unitchazhi("KWh", DataHelper.hongzhiunit, DataHelper.hongzhi);
                su = ds.sumdouble;
            }

            // Example: su 1234.567 formats as "001234.567", the integer part is "001234" and su1
            // becomes 1234; only su1 loses the fraction, and su is returned unchanged.
            String StrResult = String.Format("{0:000000.000}", su);                    //格式化数值为6位整数3位小数 格式化为若第6位为0则变成字符0
            String[] decimalParts = StrResult.Split('.');                              //小数点前整数分离部分
            StrResult = decimalParts[0];

            su1 = Convert.ToDouble(StrResult.Substring(0, 6));                        //解决显示界面耦合

            return su;
        }
        #endregion 获取数据并处理函数




        #region 移动模式
        //检查界面6号控件,该控件是电表的个位显示模块
        private int chaLocation(int Location)
        {
            // Turns how far the lower strip has rolled (0 to 220 pixels) into a correction for the
            // strip above, one value per 22-pixel band, rising unevenly from 2 to 22; for example
            // 50 lies in (44,66] and gives 6. Anything outside 0..220 gives 0.
            if (Location <= 22 && Location >= 0)
            {
                return 2;
            }
            else if (Location <= 44 && Location > 22)
            {
                return 4;
            }
            else if (Location <= 66 && Location > 44)
            {
                return 6;
            }
            else if (Location <= 88 && Location > 66)
            {
                return 8;
            }
            else if (Location <= 110 && Location > 88)
            {
                return 10;
            }
            else if (Location <= 132 && Location > 110)
            {
                return 13;
            }
            else if (Location <= 154 && Location > 132)
            {
                return 16;
            }
            else if (Location <= 176 && Location > 154)
            {
                return 18;
            }
            else if (Location <= 198 && Location > 176)
            {
                return 20;
            }
            else if (Location <= 220 && Location > 198)
            {
                return 22;
            }
            return 0;

        }
        //t移动到之前最近的模块位置
        private int location(int Location)
        {
            // Snaps a strip's Y to the top of the 22-pixel band it lies in: [-19,3] gives 3,
            // [-41,-19) gives -19, and so on down to -195; for example -50 gives -41. Values above
            // 3 or below -217 give 0.
            if (Location <= 3 && Location >= -19)
            {
                return 3;
            }
            else if (Location < -19 && Location >= -41)
            {
                return -19;
            }
            else if (Location < -41 && Location >= -63)
            {
                return -41;
            }
            else if (Location < -63 && Location >= -85)
            {
                return -63;
            }
            else if (Location < -85 && Location >= -107)
            {
                return -85;
            }
            else if (Location < -107 && Location >= -129)
            {
                return -107;
            }
            else if (Location < -129 && Location >= -151)
            {
                return -129;
            }
            else if (Location < -151 && Location >= -173)
            {
                return -151;
            }
            else if (Location < -173 && Location >= -195)
            {
                return -173;
            }
            else if (Location < -195 && Location >= -217)
            {
                return -195;
            }
            return 0;

        }
        private void t_Tick(object sender, EventArgs e)
        {
            // Each 100 ms tick moves the rightmost strip up by i pixels and carries whole turns to
            // the strips on its left like an odometer, until end, reduced by i per tick, goes
            // negative; the else branch then puts every strip on its w target and stops t.
            if (end >= 0)
            {

                //获得个十百千万
                begin6 = pbox2.Location.Y;
                begin5 = pbox1.Location.Y;
                begin4 = pbz4.Location.Y;
                begin3 = pbz3.Location.Y;
                begin2 = pbz2.Location.Y;
                begin1 = pbz1.Location.Y;
                // lenth6 counts whole 220-pixel turns (ten 22-pixel digits) in i, and end6 is the
                // remainder; with i = 1 they are 0 and 1.
                lenth6 = i / 220;
                end6 = i % 220;
                if (end6 < 220)
                {

                    // Strips roll by decreasing Y; once Y would pass -217 the strip wraps down by
                    // 220 and the wrap counts as another turn. Example: begin6 -210 with end6 10
                    // gives -220, so Y becomes 3 + (-220 + 217) = 0.
                    if (begin6 - end6 > -217)
                        pbox2.Location = new Point(0, begin6 - end6);
                    else
                    {
                        lenth6++;
                        pbox2.Location = new Point(0, 3 + (begin6 - end6 + 217));
                    }
                }

                if (begin6 > pbox2.Location.Y)
                {
                    if (begin6 == Math.Abs(begin6))
                    {
                        if (pbox2.Location.Y != Math.Abs(pbox2.Location.Y))
                            end5 = (begin6 + Math.Abs(pbox2.Location.Y)) / 22;

                    }
                    else
                        end5 = (Math.Abs(pbox2.Location.Y) - Math.Abs(begin6)) / 22;


                }
                else
                {
                    if (begin6 == Math.Abs(begin6))
                        end5 = (Math.Abs(pbox2.Location.Y) - Math.Abs(begin6)) / 22;

                    else
                    {
                        if (pbox2.Location.Y == Math.Abs(pbox2.Location.Y))
                            end5 = (217 - Math.Abs(begin6) + Math.Abs(pbox2.Location.Y)) / 22;


                        else
                            end5 = (217 - Math.Abs(begin6) + 3 + Math.Abs(pbox2.Location.Y)) / 22;


                    }


                }
                // The carry into pbox1 is 22 pixels, one digit, per turn of pbox2 counted in
                // lenth6; it is then split into whole turns of pbox1 and a remainder, exactly as
                // for pbox2.
                end5 = 22 * lenth6;
                lenth5 = end5 / 220;
                end5 = end5 % 220;


                // pbox1 only moves when a carry arrived this tick; the same pattern repeats for
                // pbz4, pbz3 and pbz2.
                if (end5 < 220 && end5 > 0)
                {
                    //第PBOX1和PBOX2是有自己独立的滚动模式的
                    if (begin5 - end5 > -217)
                        pbox1.Location = new Point(0, begin5 - end5);
                    else
                    {
                        lenth5++;
                        pbox1.Location = new Point(0, 3 + (begin5 - end5 + 217));
                    }

                }

                if (begin5 > pbox1.Location.Y)
                {
                    if (begin5 == Math.Abs(begin5))
                    {
                        if (pbox1.Location.Y == Math.Abs(pbox1.Location.Y))
                            end4 = (begin5 - pbox1.Location.Y) / 22;
                        else
                            end4 = (begin5 + Math.Abs(pbox1.Location.Y)) / 22;

                    }
                    else
                        end4 = (Math.Abs(pbox1.Location.Y) - Math.Abs(begin5)) / 22;


                }
                else
                {
                    if (begin5 == Math.Abs(begin5))
                        end4 = (Math.Abs(pbox1.Location.Y) - Math.Abs(begin5)) / 22;

                    else
                    {
                        if (pbox1.Location.Y == Math.Abs(pbox1.Location.Y))
                            end4 = (217 - Math.Abs(begin5) + Math.Abs(pbox1.Location.Y)) / 22;


                        else
                            end4 = (217 - Math.Abs(begin5) + 3 + Math.Abs(pbox1.Location.Y)) / 22;


                    }


                }
                end4 = 22 * lenth5;
                lenth4 = end4 / 220;
                end4 = end4 % 220;

                if (end4 < 220 && end4 > 0)
                {

                    if (begin4 - end4 > -217)
                        pbz4.Location = new Point(0, begin4 - end4);
                    else
                    {
                        lenth4++;
                        pbz4.Location = new Point(0, 3 + (begin4 - end4 + 217));
                    }
                }

                if (begin4 > pbz4.Location.Y)
                {
                    if (begin4 == Math.Abs(begin4))
                    {
                        if (pbz4.Location.Y == Math.Abs(pbz4.Location.Y))
                            end3 = (begin4 - pbz4.Location.Y) / 22;
                        else
                            end3 = (begin4 + Math.Abs(pbz4.Location.Y)) / 22;

                    }
                    else
                        end3 = (Math.Abs(pbz4.Location.Y) - Math.Abs(begin4)) / 22;


                }
                else
                {
                    if (begin4 == Math.Abs(begin4))
                        end3 = (Math.Abs(pbz4.Location.Y) - Math.Abs(begin4)) / 22;

                    else
                    {
                        if (pbz4.Location.Y == Math.Abs(pbz4.Location.Y))
                            end3 = (217 - Math.Abs(begin4) + Math.Abs(pbz4.Location.Y)) / 22;


                        else
                            end3 = (217 - Math.Abs(begin4) + 3 + Math.Abs(pbz4.Location.Y)) / 22;


                    }


                }
                end3 = 22 * lenth4;
                lenth3 = end3 / 220;
                end3 = end3 % 220;

                if (end3 < 220 && end3 > 0)
                {

                    if (begin3 - end3 > -217)
                        pbz3.Location = new Point(0, begin3 - end3);
                    else
                    {
                        lenth3++;
                        pbz3.Location = new Point(0, 3 + (begin3 - end3 + 217));
                    }
                }
                if (begin3 > pbz3.Location.Y)
                {
                    if (begin3 == Math.Abs(begin3))
                    {
                        if (pbz3.Location.Y == Math.Abs(pbz3.Location.Y))
                            end2 = (begin3 - pbz3.Location.Y) / 22;
                        else
                            end2 = (begin3 + Math.Abs(pbz3.Location.Y)) / 22;

                    }
                    else
                        end2 = (Math.Abs(pbz3.Location.Y) - Math.Abs(begin3)) / 22;


                }
                else
                {
                    if (begin3 == Math.Abs(begin3))
                        end2 = (Math.Abs(pbz3.Location.Y) - Math.Abs(begin3)) / 22;

                    else
                    {
                        if (pbz3.Location.Y == Math.Abs(pbz3.Location.Y))
                            end2 = (217 - Math.Abs(begin3) + Math.Abs(pbz3.Location.Y)) / 22;


                        else
                            end2 = (217 - Math.Abs(begin3) + 3 + Math.Abs(pbz3.Location.Y)) / 22;


                    }


                }
                end2 = 22 * lenth3;
                lenth2 = end2 / 220;
                end2 = end2 % 220;
                if (end2 < 220 && end2 > 0)
                {

                    if (begin2 - end2 > -217)
                        pbz2.Location = new Point(0, begin2 - end2);
                    else
                    {
                        lenth2++;
                        pbz2.Location = new Point(0, 3 + (begin2 - end2 + 217));
                    }
                }

                if (begin2 > pbz2.Location.Y)
                {
                    if (begin2 == Math.Abs(begin2))
                    {
                        if (pbz2.Location.Y == Math.Abs(pbz2.Location.Y))
                            end1 = (begin2 - pbz2.Location.Y) / 22;
                        else
                            end1 = (begin2 + Math.Abs(pbz2.Location.Y)) / 22;

                    }
                    else
                        end1 = (Math.Abs(pbz2.Location.Y) - Math.Abs(begin2)) / 22;


                }
                else
                {
                    if (begin2 == Math.Abs(begin2))
                        end1 = (Math.Abs(pbz2.Location.Y) - Math.Abs(begin2)) / 22;

                    else
                    {
                        if (pbz2.Location.Y == Math.Abs(pbz2.Location.Y))
                            end1 = (217 - Math.Abs(begin2) + Math.Abs(pbz2.Location.Y)) / 22;


                        else
                            end1 = (217 - Math.Abs(begin2) + 3 + Math.Abs(pbz2.Location.Y)) / 22;


                    }


                }
                // pbz1 is the leftmost strip, so its turns are carried no further; it only wraps.
                end1 = 22 * lenth2;
                if (begin1 - end1 > -217)
                    pbz1.Location = new Point(0, begin1 - end1);
                else pbz1.Location = new Point(0, 3 + (begin1 - end1 + 217));

                //清除界面屏幕上的错位影响
                if (pbox2.Location.Y != Math.Abs(pbox2.Location.Y))
                    count = 3 + Math.Abs(pbox2.Location.Y);
                else
                    count = pbox2.Location.Y;
                // Each higher strip is snapped to its band top with location() and then pulled up
                // by chaLocation of the strip below it, a negative Y being measured as 3 + |Y|
                // from the rest position. Example: pbox2 at -50 gives depth 53 and correction 6,
                // so pbox1 at -30 ends at -19 - 6 = -25.
                count = chaLocation(count);
                pbox1.Location = new Point(0, location(pbox1.Location.Y) - count);

                if (pbox1.Location.Y != Math.Abs(pbox1.Location.Y))
                    count = 3 + Math.Abs(pbox1.Location.Y);
                else
                    count = pbox1.Location.Y;
                count = chaLocation(count);
                pbz4.Location = new Point(0, location(pbz4.Location.Y) - count);

                if (pbz4.Location.Y != Math.Abs(pbz4.Location.Y))
                    count = 3 + Math.Abs(pbz4.Location.Y);
                else
                    count = pbz4.Location.Y;
                count = chaLocation(count);
                pbz3.Location = new Point(0, location(pbz3.Location.Y) - count);

                if (pbz3.Location.Y != Math.Abs(pbz3.Location.Y))
                    count = 3 + Math.Abs(pbz3.Location.Y);
                else
                    count = pbz3.Location.Y;
                count = chaLocation(count);
                pbz2.Location = new Point(0, location(pbz2.Location.Y) - count);

                if (pbz2.Location.Y != Math.Abs(pbz2.Location.Y))
                    count = 3 + Math.Abs(pbz2.Location.Y);
                else
                    count = pbz2.Location.Y;
                count = chaLocation(count);
                pbz1.Location = new Point(0, location(pbz1.Location.Y) - count);

                // Spends this tick's pixels; with end 1100 and i 1 the scroll lasts 1100 ticks of
                // 100 ms.
                end = end - i;


            }
            else
            {

                // Budget used up: every strip lands on the exact target for the final value,
                // discarding any drift from stepping and snapping.
                pbox2.Location = new Point(0, w6);
                pbox1.Location = new Point(0, w5);
                pbz1.Location = new Point(0, w1);
                pbz2.Location = new Point(0, w2);
                pbz3.Location = new Point(0, w3);
                pbz4.Location = new Point(0, w4);
                t.Stop();
            }
        }


        #endregion 至此已经解耦 并且历次处于界面滚动更新时 都可以知道剩余时间

        #region 电表盘的实时计量更新显示

        //显示红智数字
        private void ShowSumPacone(double d)
        {
            // Shows the stored value at once, with no scrolling.
            clearshowdianbiao(d);

        }

        //保留滚动
        /// <summary>
        /// 找插值时调用，不能用于刷新
        /// </summary>
        /// <param name="d"></param>
        /// <param name="chazhi"></param>
        private void showdianbiaochazhi(double d, double chazhi)
        {

            //原始化为字符 String
            String StrResult = String.Format("{0:0000.000}", d);
            // Computes the same w targets as clearshowdianbiao from d, then, instead of jumping,
            // starts t to roll the strips over a pixel budget taken from chazhi.
            String[] decimalParts = StrResult.Split('.');                                              //小数点前整数分离部分
            string[] StrNumber = new string[7];                                             //其中[4]必须是单数 [5]必须是双数
            StrNumber[4] = decimalParts[1].Substring(0, 1);
            StrNumber[5] = decimalParts[1].Substring(1, 1);
            StrNumber[6] = decimalParts[1].Substring(2, 1);
            string decimalPartAfter = decimalParts[0];                                 //必须是4位数的小数点前面的数值
            //切割其中以的整数滚动的模块解决方案  0,1  1,2  2,3 3,4  
            //小数点可以方便显示Pac精确值
            for (int n = 0; n < 4; n++)
                StrNumber[n] = decimalPartAfter.Substring(n, 1);
            //最右边一列 
            w6 = 22 * Convert.ToInt32(StrNumber[5]);
            w6 = w6 + 22 * Convert.ToInt32(StrNumber[6].Trim()) / 10;
            w6 = -w6;
            if (w6 == 0) w6 = 3;

            //右边第二列
            w5 = 22 * Convert.ToInt32(StrNumber[4]);
            w5 = w5 + 22 * Convert.ToInt32(StrNumber[5].Trim()) / 10;
            w5 = -w5;
            if (w5 == 0) w5 = 3;

            //右边第三列
            w4 = 22 * Convert.ToInt32(StrNumber[3]);
            w4 = w4 + 22 * Convert.ToInt32(StrNumber[4].Trim()) / 10;
            w4 = -w4;
            if (w4 == 0) w4 = 3;

            //右边第四列
            w3 = 22 * Convert.ToInt32(StrNumber[2]);
            w3 = w3 + 22 * Convert.ToInt32(StrNumber[3].Trim()) / 10;
            w3 = -w3;
            if (w3 == 0) w3 = 3;

            //右边第五列
            w2 = 22 * Convert.ToInt32(StrNumber[1]);
            w2 = w2 + 22 * Convert.ToInt32(StrNumber[2].Trim()) / 10;
            w2 = -w2;
            if (w2 == 0) w2 = 3;

            //右边第六列
            w1 = 22 * Convert.ToInt32(StrNumber[0]);
            w1 = w1 + 22 * Convert.ToInt32(StrNumber[1].Trim()) / 10;
            w1 = -w1;
            if (w1 == 0) w1 = 3;

            //将当前界面的值传入待会处理 处理小数点后的一位
            StrResult = String.Format("{0:0000.0}", chazhi * 100);                //字符处理
            // chazhi is scaled by 100 and formatted to one decimal; its integer part times 22
            // pixels is the budget. Example: chazhi 0.5 gives "0050.0" and end 1100.
            string[] decimalPartss = StrResult.Split('.');                                         //小数点前整数分离部分
            //应该以end为目标  处理小数点后的一位

            end = 22 * Convert.ToInt32(decimalPartss[0]);

            //处理1kwh需要的时间   i由t1.interval和end算出来 这是保障I值不为0
            i = t1.Interval / 100;
            // The budget is divided by t1.Interval / 100 = 3000; 1100 / 3000 is 0 in integer
            // division, so the guard raises i to 1 pixel per tick.
            i = end / i;
            if (i == 0) i = 1;
            //标准
            t.Interval = 100;     //调试用时修改    减小变成每秒10次
            // t ticks every 100 ms and stops itself once end drops below zero.
            t.Start();              //滚动需要时间
        }

        //无滚动模式
        /// <summary>
        /// 用于刷新PSAmmeter界面
        /// </summary>
        /// <param name="d"></param>
        private void clearshowdianbiao(double d)
        {

            //切割为整数区

            //原始化为字符
            String StrResult = String.Format("{0:0000.000}", d);
            // Splits d, formatted with four integer digits and three decimals, into seven digit
            // characters: indices 0 to 3 hold the integer digits and 4 to 6 the decimals. Only the
            // first four characters of the integer part are read, so from 10000 upward the leading
            // four digits are used.
            String[] decimalParts = StrResult.Split('.');                                              //小数点前整数分离部分
            string[] StrNumber = new string[7];                                             //其中[4]必须是单数 [5]必须是双数
            StrNumber[4] = decimalParts[1].Substring(0, 1);
            StrNumber[5] = decimalParts[1].Substring(1, 1);
            StrNumber[6] = decimalParts[1].Substring(2, 1);
            string decimalPartAfter = decimalParts[0];
            for (int i = 0; i < 4; i++)
                StrNumber[i] = decimalPartAfter.Substring(i, 1);

            //切割整数区为每一个滚动轴给出对应的数
            w6 = 22 * Convert.ToInt32(StrNumber[5]);
            // A strip's Y is minus 22 pixels per own digit plus 22 * right-hand digit / 10
            // (integer division) as a partial roll. Example: d 12.345 gives pbox2 -(88 + 11) =
            // -99, pbox1 -74, pbz4 -50, pbz3 -26, pbz2 -2 and pbz1 0.
            w6 = w6 + 22 * Convert.ToInt32(StrNumber[6].Trim()) / 10;
            w6 = -w6;
            // Exactly zero means digit 0 with no partial roll, so the strip goes to the rest
            // position 3 instead of 0.
            if (w6 == 0) w6 = 3;

            //右边第二列
            w5 = 22 * Convert.ToInt32(StrNumber[4]);
            w5 = w5 + 22 * Convert.ToInt32(StrNumber[5].Trim()) / 10;
            w5 = -w5;
            if (w5 == 0) w5 = 3;

            //右边第三列
            w4 = 22 * Convert.ToInt32(StrNumber[3]);
            w4 = w4 + 22 * Convert.ToInt32(StrNumber[4].Trim()) / 10;
            w4 = -w4;
            if (w4 == 0) w4 = 3;

            //右边第四列
            w3 = 22 * Convert.ToInt32(StrNumber[2]);
            w3 = w3 + 22 * Convert.ToInt32(StrNumber[3].Trim()) / 10;
            w3 = -w3;
            if (w3 == 0) w3 = 3;

            //右边第五列
            w2 = 22 * Convert.ToInt32(StrNumber[1]);
            w2 = w2 + 22 * Convert.ToInt32(StrNumber[2].Trim()) / 10;
            w2 = -w2;
            if (w2 == 0) w2 = 3;

            //右边第六列
            w1 = 22 * Convert.ToInt32(StrNumber[0]);
            w1 = w1 + 22 * Convert.ToInt32(StrNumber[1].Trim()) / 10;
            w1 = -w1;
            if (w1 == 0) w1 = 3;

            // In this layout pbox2 shows the second decimal, pbox1 the first decimal, and pbz4 to
            // pbz1 the ones, tens, hundreds and thousands.
            pbox2.Location = new Point(0, w6);
            pbox1.Location = new Point(0, w5);
            pbz1.Location = new Point(0, w1);
            pbz2.Location = new Point(0, w2);
            pbz3.Location = new Point(0, w3);
            pbz4.Location = new Point(0, w4);


        }

        //显示发电总量
        private void ShowSumPac(double d)
        {
            // The length of the formatted integer part and d go to ds.sumunit, which returns the
            // display unit and leaves d rescaled to it in ds.sumdouble.
            String StrResult = String.Format("{0:000000.000}", d);                      //格式化为字符
            String[] decimalParts = StrResult.Split('.');                              //小数点前小数点后分离分为两部分
            //切割成为单位和数值
            string first = decimalParts[0];                                            //整数部分，其长度用于确定单位
            string unit = ds.sumunit(first.Length, d);                                  //引用DataServer的sumunit函数
            d = ds.sumdouble;

            // Same unit as the stored value: the strips stay where they are and scroll from the
            // stored value to d.
            if (DataHelper.hongzhiunit == unit)
            {
                #region MyRegion
                //DataHelper.hongzhi与d都转化为kWh
                label6.Text = DataHelper.hongzhiunit;                                                    //显示的界面红智单位赋值给实时刷新的单位显示内容
                ds.unitchazhi("KWh", unit, DataHelper.hongzhi);                                 // 以单位KWh  以 红智表为准  实时值,红智值
                // tmp, the scroll start, is the stored value converted to KWh and cut to its
                // integer part the same way as su1.
                StrResult = String.Format("{0:000000.000}", ds.sumdouble);                    //格式化为数字转化为字符
                String[] decimalPart = StrResult.Split('.');                                    //小数点前整数分离部分
                StrResult = decimalPart[0];                                          //转换为KWh的发电量
                tmp = Convert.ToDouble(StrResult.Substring(0, 6));                              //取前6位的KWh发电量
                // Time is 300000 / 1000 - 30 = 270 seconds.
                switchTo(DataHelper.hongzhi, d, t1.Interval / 1000 - 30);                     //跳转 (红智的显示值，发电量，5min-30s范围)
                #endregion
            }
            else
            {
                // Unit changed: the stored value is converted with ds.unitchazhi, drawn at once,
                // and the new unit becomes the stored unit before scrolling to d.
                ds.unitchazhi(unit, DataHelper.hongzhiunit, DataHelper.hongzhi);                                      //其他单位通过差表转换 转换变数为calDianbiaoValue
                double calDianbiaoValue = ds.sumdouble;
                DataHelper.hongzhiunit = unit;                                                                        //进行电表盘的恢复 

                //恢复
                clearshowdianbiao(calDianbiaoValue);                                                  //原值给出新的滚动值 左边计量单位标签还可以后期优化
                tmp = calDianbiaoValue;                                                               //跳转前滚动初始
                label6.Text = unit;                                                                   //计量单位
                switchTo(calDianbiaoValue, d, t1.Interval / 1000 - 30);
            }
        }
        #endregion 至此已经解耦

        #region 定义拖动事件
        //获取控件的Location属性 坐标。可以手动拖动
        private void Base_MouseDown(object sender, MouseEventArgs e)               //等待释放事件的代理
        {
            // Stores the cursor in screen coordinates, which stay fixed while the form moves under
            // it.
            beginMove = true;
            currentXPosition = MousePosition.X;
            currentYPosition = MousePosition.Y;
        }
        private void Base_MouseMove(object sender, MouseEventArgs e)
        {
            if (beginMove)
            {
                // Moves the owning form by the cursor delta since the last event.
                this.ParentForm.Left += MousePosition.X - currentXPosition;

                this.ParentForm.Top += MousePosition.Y - currentYPosition;

                currentXPosition = MousePosition.X;
                currentYPosition = MousePosition.Y;//鼠标指向重新设置坐标 

                // Lets the PVcloud form reposition the windows it passes after each drag step.
                pVcloud.moveform(PVcloud.formErro, PVcloud.systemSet, PVcloud.virtualanalysis);
            }
        }
        //释放事件
        private void Base_MouseUp(object sender, MouseEventArgs e)
        {
            beginMove = false;
        }


        #endregion

        //鼠标事件
        #region 实现鼠标覆盖时，时间控件和菜单控件的显示
        private void base_MouseHover(object sender, EventArgs e)
        {
            // Wired to MouseHover and Click of the control and its labels: clears
            // DataHelper.visabletimeandset and closes, disposes and nulls pVcloud.ic if it exists,
            // so a second hover does nothing more.
            DataHelper.visabletimeandset = false;
            if (pVcloud.ic != null)
            {
                pVcloud.ic.Close();
                pVcloud.ic.Dispose();
                pVcloud.ic = null;
            }
        }


        private void base_MouseLeave(object sender, EventArgs e)
        {
            // Restores the flag when the cursor leaves the control or a label; the picture strips
            // do not raise this event.
            DataHelper.visabletimeandset = true;
        }

        #endregion

        //当进入模板时会发送状态值statusReFresh到计时器中让它申请网络连接
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Once a second while DataHelper.statusReFresh is set: reloads the station list if
            // empty, then runs Init, which itself fetches and shows the total, followed by one
            // more fetch and show, so each tick makes two GetSumPac calls.
            if (DataHelper.statusReFresh)
            {
                if (DataHelper.arrpsinfo == null || DataHelper.arrpsinfo.Length == 0) DataHelper.arrpsinfo = ds.GetPsInfo(DataHelper.userid);
                Init();
                ShowSumPac(GetSumPac());
            }
        }

        //页面跳转处理用于显示总发电量的滚动
        #region 页面跳转特效 并且齐集火焰
        private void switchTo(double start, double end, int time)
        {
            // Remembers the target before scrolling, so a restart or a failed fetch shows this
            // value.
            DataHelper.hongzhi = end;            //红智
            if (!statue)                           //第一次滚动
            {
                // 270 s becomes 135 s on the first scroll after a start with no stored value.
                time /= 2;                      //除以2   共5分钟 除了2变成2.5分钟
                statue = true;
            }
            // Example: end - start 27 with time 270 gives step 1 added to tmp per t2 tick.
            step = (end - start) * 10 / time;
            if (step == 0)                          //时间不变则滚动继续上一次的值
            {
                // With no difference, step becomes 2 only while su1 is still above tmp, and t2
                // slows to one tick per second; otherwise step stays 0.
                if (su1 - tmp > 0)                  //上一次滚动值小于真实值
                    step = 2;                       //目的修改目前滚动每次加0.2kwh
                t2.Interval = 1000;
            }
            else t2.Interval = 100;

            // Already at su1: t3 counts 300 one-second ticks before the next fetch instead of
            // scrolling.
            if (su1 - tmp == 0)                 //数值相同取消  否则开启滚动
            {
                count = 0;
                t2.Stop();
                t3.Start();
            }
            else
            {
                // Start on a running timer leaves it running, so t2 simply continues with the new
                // step.
                t2.Start();
            }

        }

        /// <summary>
        /// Gives the six strips an odometer reading of number: each gets number / 10^k % 10 with
        /// its fraction kept, so higher strips roll part-way. Example: 1234.5 gives pbox2 4.5,
        /// pbox1 3.45, pbz4 2.345, pbz3 1.2345, pbz2 0.12345, pbz1 0.012345.
        /// </summary>
        private void SetNumber(double number)
        {
            SetNumber(pbox2, number % 10, true);
            SetNumber(pbox1, number / 10 % 10, true);
            SetNumber(pbz4, number / 100 % 10, true);
            SetNumber(pbz3, number / 1000 % 10, true);
            SetNumber(pbz2, number / 10000 % 10, true);
            SetNumber(pbz1, number / 100000 % 10, true);
        }

        /// <summary>
        /// 设置数字(number:数字 p:图片框对象  scroll:是否地滚动  purgeSpace 消除移位空隙错位影响)
        /// </summary>
        private void SetNumber(PictureBox p, double number, bool scroll)
        {
            // Strips are 242 pixels high and drawn as 11 bands, so height is 22; Top is 3 minus 22
            // per unit, for example 4.5 gives (int)(3 - 99) = -96. SetNumber(double) always passes
            // true, so the snapping below is skipped on that path.
            double height = p.Height / 11d;                                        //记录每个滚动模块带的高度 因为分11个角度画
            p.Top = (int)(3d - number * height);                                    //此为概念:每个模块显示其自身的角度cha 解决： 11个角度clear掉了
            if (!scroll)                                                           //消灭界面移动边界坐标出现飞位影响  0-9直接跳转的滚动，没有滚动删除上或者下的影响
            {
                // Integer division truncates toward zero, so a negative Top moves up to a band
                // boundary: -96 / 22 = -4, giving -88.
                p.Top = p.Top / (int)height * (int)height;                         //abs的小数反而减小
            }
        }
        /// <summary>
        /// 动画效果模式
        /// </summary>
        private void t2_Tick(object sender, EventArgs e)
        {

            ////累计
            tmp += step;
            // Advances and redraws the shown value; when it passes su1, or the step is 0, the step
            // is taken back and a new fetch lets switchTo choose the next step or hand over to t3.
            SetNumber(tmp);                                                       //逐渐跳到发电量   小数点后的精度为了消除误差
            if (tmp > su1 || step == 0)                                           //tmp>这一次真实发电量或者数值相同时 进行下一步
            {
                tmp -= step;
                ShowSumPac(GetSumPac());
            }
        }

        /// <summary>
        /// Runs once a second after switchTo found nothing to scroll; after t1.Interval / 1000 =
        /// 300 ticks it fetches again and stops itself. count is also written by t_Tick and reset
        /// by switchTo.
        /// </summary>
        private void t3_Tick(object sender, EventArgs e)//没有进行红智的转换带来bug处改掉
        {
            count++;
            if (count == t1.Interval / 1000)
            {
                ShowSumPac(GetSumPac());
                t3.Stop();
            }

        }
        #endregion 页面跳转特效  并且齐集火焰
    }
}
