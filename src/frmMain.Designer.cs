namespace PTZRemote
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.btnHelp = new System.Windows.Forms.PictureBox();
            this.logo1 = new System.Windows.Forms.PictureBox();
            this.btnUp = new System.Windows.Forms.PictureBox();
            this.btnLeft = new System.Windows.Forms.PictureBox();
            this.btnRight = new System.Windows.Forms.PictureBox();
            this.btnDown = new System.Windows.Forms.PictureBox();
            this.btnZoom = new System.Windows.Forms.PictureBox();
            this.btnUnzoom = new System.Windows.Forms.PictureBox();
            this.btnM1 = new System.Windows.Forms.PictureBox();
            this.btnM2 = new System.Windows.Forms.PictureBox();
            this.btnM3 = new System.Windows.Forms.PictureBox();
            this.btnM4 = new System.Windows.Forms.PictureBox();
            this.lblScreen = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Image = global::PTZRemote.Properties.Resources.btnClose;
            this.btnClose.Location = new System.Drawing.Point(208, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(24, 24);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::PTZRemote.Properties.Resources.btnHelp;
            this.btnHelp.Location = new System.Drawing.Point(176, 8);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(24, 24);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // logo1
            // 
            this.logo1.Image = global::PTZRemote.Properties.Resources.logo1;
            this.logo1.Location = new System.Drawing.Point(12, 8);
            this.logo1.Name = "logo1";
            this.logo1.Size = new System.Drawing.Size(150, 32);
            // 
            // btnUp
            // 
            this.btnUp.Image = global::PTZRemote.Properties.Resources.btnUp;
            this.btnUp.Location = new System.Drawing.Point(95, 100);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(50, 50);
            // 
            // btnLeft
            // 
            this.btnLeft.Image = global::PTZRemote.Properties.Resources.btnLeft;
            this.btnLeft.Location = new System.Drawing.Point(40, 155);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(50, 50);
            // 
            // btnRight
            // 
            this.btnRight.Image = global::PTZRemote.Properties.Resources.btnRight;
            this.btnRight.Location = new System.Drawing.Point(150, 155);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(50, 50);
            // 
            // btnDown
            // 
            this.btnDown.Image = global::PTZRemote.Properties.Resources.btnDown;
            this.btnDown.Location = new System.Drawing.Point(95, 210);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(50, 50);
            // 
            // btnZoom
            // 
            this.btnZoom.Image = global::PTZRemote.Properties.Resources.btnZoom;
            this.btnZoom.Location = new System.Drawing.Point(40, 275);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(75, 35);
            // 
            // btnUnzoom
            // 
            this.btnUnzoom.Image = global::PTZRemote.Properties.Resources.btnUnzoom;
            this.btnUnzoom.Location = new System.Drawing.Point(125, 275);
            this.btnUnzoom.Name = "btnUnzoom";
            this.btnUnzoom.Size = new System.Drawing.Size(75, 35);
            // 
            // btnM1
            // 
            this.btnM1.Image = global::PTZRemote.Properties.Resources.btnM1;
            this.btnM1.Location = new System.Drawing.Point(12, 325);
            this.btnM1.Name = "btnM1";
            this.btnM1.Size = new System.Drawing.Size(48, 40);
            this.btnM1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMemory_MouseClick);
            // 
            // btnM2
            // 
            this.btnM2.Image = global::PTZRemote.Properties.Resources.btnM2;
            this.btnM2.Location = new System.Drawing.Point(68, 325);
            this.btnM2.Name = "btnM2";
            this.btnM2.Size = new System.Drawing.Size(48, 40);
            this.btnM2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMemory_MouseClick);
            // 
            // btnM3
            // 
            this.btnM3.Image = global::PTZRemote.Properties.Resources.btnM3;
            this.btnM3.Location = new System.Drawing.Point(124, 325);
            this.btnM3.Name = "btnM3";
            this.btnM3.Size = new System.Drawing.Size(48, 40);
            this.btnM3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMemory_MouseClick);
            // 
            // btnM4
            // 
            this.btnM4.Image = global::PTZRemote.Properties.Resources.btnM4;
            this.btnM4.Location = new System.Drawing.Point(180, 325);
            this.btnM4.Name = "btnM4";
            this.btnM4.Size = new System.Drawing.Size(48, 40);
            this.btnM4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMemory_MouseClick);
            // 
            // lblScreen
            // 
            this.lblScreen.Image = global::PTZRemote.Properties.Resources.screen;
            this.lblScreen.ForeColor = System.Drawing.Color.LightGreen;
            this.lblScreen.Location = new System.Drawing.Point(12, 48);
            this.lblScreen.Name = "lblScreen";
            this.lblScreen.Size = new System.Drawing.Size(216, 40);
            this.lblScreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmMain
            // 
            this.BackgroundImage = global::PTZRemote.Properties.Resources.background;
            this.ClientSize = new System.Drawing.Size(240, 380);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.logo1);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnUnzoom);
            this.Controls.Add(this.btnM1);
            this.Controls.Add(this.btnM2);
            this.Controls.Add(this.btnM3);
            this.Controls.Add(this.btnM4);
            this.Controls.Add(this.lblScreen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.PictureBox btnHelp;
        private System.Windows.Forms.PictureBox logo1;
        private System.Windows.Forms.PictureBox btnUp;
        private System.Windows.Forms.PictureBox btnLeft;
        private System.Windows.Forms.PictureBox btnRight;
        private System.Windows.Forms.PictureBox btnDown;
        private System.Windows.Forms.PictureBox btnZoom;
        private System.Windows.Forms.PictureBox btnUnzoom;
        private System.Windows.Forms.PictureBox btnM1;
        private System.Windows.Forms.PictureBox btnM2;
        private System.Windows.Forms.PictureBox btnM3;
        private System.Windows.Forms.PictureBox btnM4;
        private System.Windows.Forms.Label lblScreen;
    }
}
