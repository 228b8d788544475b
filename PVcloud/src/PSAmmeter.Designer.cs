namespace PVcloud
{
    partial class PSAmmeter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSAmmeter));
            this.t1 = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbox2 = new System.Windows.Forms.PictureBox();
            this.lbl6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbox1 = new System.Windows.Forms.PictureBox();
            this.lbl1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbz1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pbz2 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pbz3 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pbz4 = new System.Windows.Forms.PictureBox();
            this.t = new System.Windows.Forms.Timer(this.components);
            this.t2 = new System.Windows.Forms.Timer(this.components);
            this.t3 = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbz1)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbz2)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbz3)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbz4)).BeginInit();
            this.SuspendLayout();
            // 
            // t1
            // 
            this.t1.Tick += new System.EventHandler(this.t1_Tick);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(193, 29);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "KWh";
            this.label6.Click += new System.EventHandler(this.base_MouseHover);
            this.label6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.label6.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.label6.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.label6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.label6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lbl4
            // 
            this.lbl4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.Image = global::PVcloud.Properties.Resources.ico;
            this.lbl4.Location = new System.Drawing.Point(103, -19);
            this.lbl4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(25, 31);
            this.lbl4.TabIndex = 14;
            this.lbl4.Text = "0";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl4.Visible = false;
            this.lbl4.Click += new System.EventHandler(this.base_MouseHover);
            this.lbl4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lbl4.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lbl4.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lbl4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lbl4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lbl2
            // 
            this.lbl2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.Image = ((System.Drawing.Image)(resources.GetObject("lbl2.Image")));
            this.lbl2.Location = new System.Drawing.Point(40, -19);
            this.lbl2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(25, 31);
            this.lbl2.TabIndex = 13;
            this.lbl2.Text = "0";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl2.Visible = false;
            this.lbl2.Click += new System.EventHandler(this.base_MouseHover);
            this.lbl2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lbl2.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lbl2.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lbl2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lbl2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lbl3
            // 
            this.lbl3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Image = ((System.Drawing.Image)(resources.GetObject("lbl3.Image")));
            this.lbl3.Location = new System.Drawing.Point(71, -19);
            this.lbl3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(25, 31);
            this.lbl3.TabIndex = 12;
            this.lbl3.Text = "0";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl3.Visible = false;
            this.lbl3.Click += new System.EventHandler(this.base_MouseHover);
            this.lbl3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lbl3.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lbl3.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lbl3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lbl3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::PVcloud.Properties.Resources.icor;
            this.panel2.Controls.Add(this.pbox2);
            this.panel2.Controls.Add(this.lbl6);
            this.panel2.Location = new System.Drawing.Point(166, 14);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(25, 27);
            this.panel2.TabIndex = 17;
            // 
            // pbox2
            // 
            this.pbox2.BackColor = System.Drawing.Color.Transparent;
            this.pbox2.BackgroundImage = global::PVcloud.Properties.Resources.fontGUI2;
            this.pbox2.Location = new System.Drawing.Point(0, -193);
            this.pbox2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pbox2.Name = "pbox2";
            this.pbox2.Size = new System.Drawing.Size(25, 242);
            this.pbox2.TabIndex = 8;
            this.pbox2.TabStop = false;
            this.pbox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.pbox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.pbox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lbl6
            // 
            this.lbl6.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6.ForeColor = System.Drawing.Color.White;
            this.lbl6.Location = new System.Drawing.Point(4, -16);
            this.lbl6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(25, 31);
            this.lbl6.TabIndex = 10;
            this.lbl6.Text = "0";
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl6.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::PVcloud.Properties.Resources.icor;
            this.panel1.Controls.Add(this.pbox1);
            this.panel1.Location = new System.Drawing.Point(134, 14);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(25, 27);
            this.panel1.TabIndex = 16;
            // 
            // pbox1
            // 
            this.pbox1.BackColor = System.Drawing.Color.Transparent;
            this.pbox1.BackgroundImage = global::PVcloud.Properties.Resources.fontGUI2;
            this.pbox1.Location = new System.Drawing.Point(0, -194);
            this.pbox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pbox1.Name = "pbox1";
            this.pbox1.Size = new System.Drawing.Size(25, 242);
            this.pbox1.TabIndex = 9;
            this.pbox1.TabStop = false;
            this.pbox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.pbox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.pbox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lbl1
            // 
            this.lbl1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Image = ((System.Drawing.Image)(resources.GetObject("lbl1.Image")));
            this.lbl1.Location = new System.Drawing.Point(11, -19);
            this.lbl1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(25, 31);
            this.lbl1.TabIndex = 11;
            this.lbl1.Text = "0";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl1.Visible = false;
            this.lbl1.Click += new System.EventHandler(this.base_MouseHover);
            this.lbl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lbl1.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lbl1.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lbl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lbl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::PVcloud.Properties.Resources.ico;
            this.panel3.Controls.Add(this.pbz1);
            this.panel3.Location = new System.Drawing.Point(13, 14);
            this.panel3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(25, 27);
            this.panel3.TabIndex = 18;
            // 
            // pbz1
            // 
            this.pbz1.BackColor = System.Drawing.Color.Transparent;
            this.pbz1.BackgroundImage = global::PVcloud.Properties.Resources.fontGUI;
            this.pbz1.Location = new System.Drawing.Point(0, 3);
            this.pbz1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pbz1.Name = "pbz1";
            this.pbz1.Size = new System.Drawing.Size(25, 242);
            this.pbz1.TabIndex = 9;
            this.pbz1.TabStop = false;
            this.pbz1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.pbz1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.pbz1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.BackgroundImage = global::PVcloud.Properties.Resources.ico;
            this.panel4.Controls.Add(this.pbz2);
            this.panel4.Location = new System.Drawing.Point(44, 14);
            this.panel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(25, 27);
            this.panel4.TabIndex = 19;
            // 
            // pbz2
            // 
            this.pbz2.BackColor = System.Drawing.Color.Transparent;
            this.pbz2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbz2.BackgroundImage")));
            this.pbz2.Location = new System.Drawing.Point(0, 3);
            this.pbz2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pbz2.Name = "pbz2";
            this.pbz2.Size = new System.Drawing.Size(25, 242);
            this.pbz2.TabIndex = 9;
            this.pbz2.TabStop = false;
            this.pbz2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.pbz2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.pbz2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BackgroundImage = global::PVcloud.Properties.Resources.ico;
            this.panel5.Controls.Add(this.pbz3);
            this.panel5.Location = new System.Drawing.Point(75, 14);
            this.panel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(25, 27);
            this.panel5.TabIndex = 20;
            // 
            // pbz3
            // 
            this.pbz3.BackColor = System.Drawing.Color.Transparent;
            this.pbz3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbz3.BackgroundImage")));
            this.pbz3.Location = new System.Drawing.Point(0, 3);
            this.pbz3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pbz3.Name = "pbz3";
            this.pbz3.Size = new System.Drawing.Size(25, 242);
            this.pbz3.TabIndex = 9;
            this.pbz3.TabStop = false;
            this.pbz3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.pbz3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.pbz3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.BackgroundImage = global::PVcloud.Properties.Resources.ico;
            this.panel6.Controls.Add(this.pbz4);
            this.panel6.Location = new System.Drawing.Point(104, 14);
            this.panel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(25, 27);
            this.panel6.TabIndex = 21;
            // 
            // pbz4
            // 
            this.pbz4.BackColor = System.Drawing.Color.Transparent;
            this.pbz4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbz4.BackgroundImage")));
            this.pbz4.Location = new System.Drawing.Point(0, 3);
            this.pbz4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pbz4.Name = "pbz4";
            this.pbz4.Size = new System.Drawing.Size(25, 242);
            this.pbz4.TabIndex = 9;
            this.pbz4.TabStop = false;
            this.pbz4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.pbz4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.pbz4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // t
            // 
            this.t.Interval = 1000;
            this.t.Tick += new System.EventHandler(this.t_Tick);
            // 
            // t2
            // 
            this.t2.Tick += new System.EventHandler(this.t2_Tick);
            // 
            // t3
            // 
            this.t3.Interval = 1000;
            this.t3.Tick += new System.EventHandler(this.t3_Tick);
            // 
            // PSAmmeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::PVcloud.Properties.Resources.bbg1;
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "PSAmmeter";
            this.Size = new System.Drawing.Size(233, 47);
            this.Click += new System.EventHandler(this.base_MouseHover);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbox1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbz1)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbz2)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbz3)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbz4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer t1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.PictureBox pbox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pbz1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pbz2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pbz3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pbz4;
        private System.Windows.Forms.Timer t;
        private System.Windows.Forms.Timer t2;
        private System.Windows.Forms.Timer t3;
    }
}
