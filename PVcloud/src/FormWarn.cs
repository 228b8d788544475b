/*
 * Pops up a small borderless, topmost message box whose background depends on the side it opens
 * from. When display is true, a 3000 ms timer closes it once. Clicking the text closes it at any
 * time; for the 升级 box with a PVcloud owner set, the click then starts the upgrade. Closing also
 * clears the owner's warn reference if it still points here.
 */
using System;
using System.Windows.Forms;
using Imaged;

namespace PVcloud
{
    /// <summary>
    /// 提示框：display 为 true 时几秒后自动关闭，否则点击后关闭；formname 为"升级"时点击启动升级
    /// </summary>
    public class FormWarn : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Timer tClose;
        private System.ComponentModel.IContainer components = null;
        private string formname = "";
        /// <summary>
        /// The caller assigns this after construction; without it, a click on an upgrade box only
        /// closes the box.
        /// </summary>
        public PVcloud PVcloud;

        public FormWarn(string text, string side, bool display, string formname)
        {
            InitializeComponent();
            this.formname = formname;
            // 左侧弹出用另一张背景
            if (side == "left")
                this.BackgroundImage = new Imagedll(DataHelper.skin, "_tanchubg1").img;
            else
                this.BackgroundImage = new Imagedll(DataHelper.skin, "_tanchubg").img;
            lblText.Text = text;
            DataHelper.warndispaly = display;
            if (display)
                tClose.Start();
        }

        /// <summary>
        /// 重新显示新的提示内容
        /// </summary>
        public void againFormWarn(string text)
        {
            lblText.Text = text;
            // Stopping before starting restarts the full 3 seconds, and the countdown runs even if
            // the box was built with display false.
            tClose.Stop();
            tClose.Start();
        }

        private void tClose_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire only once.
            tClose.Stop();
            Close();
        }

        private void lblText_Click(object sender, EventArgs e)
        {
            Close();
            if (formname == "升级" && PVcloud != null)
                PVcloud.shengji();
        }

        private void FormWarn_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (PVcloud.warn == this)
                PVcloud.warn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes tClose, which was created inside it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblText = new System.Windows.Forms.Label();
            this.tClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblText.Name = "lblText";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblText.Click += new System.EventHandler(this.lblText_Click);
            // 
            // tClose
            // 
            this.tClose.Interval = 3000;
            this.tClose.Tick += new System.EventHandler(this.tClose_Tick);
            // 
            // FormWarn
            // 
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(150, 40);
            this.Controls.Add(this.lblText);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormWarn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormWarn_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
