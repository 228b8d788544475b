namespace PVcloud
{
    partial class PSInfoSimple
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
            this.t = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(3, 6);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(140, 20);
            this.lblName.Click += new System.EventHandler(this.base_MouseHover);
            this.lblName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblName.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblName.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lblName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // lblPower
            // 
            this.lblPower.BackColor = System.Drawing.Color.Transparent;
            this.lblPower.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPower.Location = new System.Drawing.Point(143, 6);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(96, 20);
            this.lblPower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPower.Click += new System.EventHandler(this.base_MouseHover);
            this.lblPower.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Base_MouseDown);
            this.lblPower.MouseLeave += new System.EventHandler(this.base_MouseLeave);
            this.lblPower.MouseHover += new System.EventHandler(this.base_MouseHover);
            this.lblPower.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Base_MouseMove);
            this.lblPower.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Base_MouseUp);
            // 
            // t
            // 
            this.t.Tick += new System.EventHandler(this.t_Tick);
            // 
            // PSInfoSimple
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblPower);
            this.Name = "PSInfoSimple";
            this.Size = new System.Drawing.Size(242, 31);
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
        private System.Windows.Forms.Timer t;
    }
}
