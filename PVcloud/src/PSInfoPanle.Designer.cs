namespace PVcloud
{
    partial class PSInfoPanle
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblName = new System.Windows.Forms.Label();
            this.lblPower = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblSunHour = new System.Windows.Forms.Label();
            this.lblIncome = new System.Windows.Forms.Label();
            this.lblDay = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.t = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(10, 10);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(222, 26);
            this.lblName.Click += new System.EventHandler(this.base_MouseHover);
            this.lblName.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lblName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblName.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblPower
            // 
            this.lblPower.BackColor = System.Drawing.Color.Transparent;
            this.lblPower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPower.Location = new System.Drawing.Point(10, 45);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(222, 22);
            this.lblPower.Click += new System.EventHandler(this.base_MouseHover);
            this.lblPower.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lblPower.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblPower.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblPower.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblPower.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblCapacity
            // 
            this.lblCapacity.BackColor = System.Drawing.Color.Transparent;
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity.Location = new System.Drawing.Point(10, 75);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(222, 22);
            this.lblCapacity.Click += new System.EventHandler(this.base_MouseHover);
            this.lblCapacity.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lblCapacity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblCapacity.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblCapacity.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblCapacity.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblSunHour
            // 
            this.lblSunHour.BackColor = System.Drawing.Color.Transparent;
            this.lblSunHour.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSunHour.Location = new System.Drawing.Point(10, 105);
            this.lblSunHour.Name = "lblSunHour";
            this.lblSunHour.Size = new System.Drawing.Size(222, 22);
            this.lblSunHour.Click += new System.EventHandler(this.base_MouseHover);
            this.lblSunHour.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lblSunHour.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblSunHour.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblSunHour.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblSunHour.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblIncome
            // 
            this.lblIncome.BackColor = System.Drawing.Color.Transparent;
            this.lblIncome.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIncome.Location = new System.Drawing.Point(10, 135);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new System.Drawing.Size(222, 22);
            this.lblIncome.Click += new System.EventHandler(this.base_MouseHover);
            this.lblIncome.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lblIncome.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblIncome.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblIncome.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblIncome.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblDay
            // 
            this.lblDay.BackColor = System.Drawing.Color.Transparent;
            this.lblDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDay.Location = new System.Drawing.Point(10, 170);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(222, 22);
            this.lblDay.Click += new System.EventHandler(this.lblDay_Click);
            this.lblDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblDay.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblDay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblMonth
            // 
            this.lblMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMonth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonth.Location = new System.Drawing.Point(10, 205);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(222, 22);
            this.lblMonth.Click += new System.EventHandler(this.lblMonth_Click);
            this.lblMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblMonth.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblMonth.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblYear
            // 
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblYear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(10, 240);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(222, 22);
            this.lblYear.Click += new System.EventHandler(this.lblYear_Click);
            this.lblYear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblYear.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblYear.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblYear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(10, 275);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(222, 22);
            this.lblTotal.Click += new System.EventHandler(this.lblTotal_Click);
            this.lblTotal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblTotal.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblTotal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblTotal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // t
            // 
            this.t.Tick += new System.EventHandler(this.t_Tick);
            // 
            // PSInfoPanle
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblPower);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblSunHour);
            this.Controls.Add(this.lblIncome);
            this.Controls.Add(this.lblDay);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.lblTotal);
            this.Name = "PSInfoPanle";
            this.Size = new System.Drawing.Size(242, 320);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblPower;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblSunHour;
        private System.Windows.Forms.Label lblIncome;
        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Timer t;
    }
}
