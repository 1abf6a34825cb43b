namespace MishaKoosha
{
    partial class Main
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.picClose = new System.Windows.Forms.PictureBox();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.picpicPath = new System.Windows.Forms.PictureBox();
			this.picInstall = new System.Windows.Forms.PictureBox();
			this.lblPercent = new System.Windows.Forms.Label();
			this.txtPath = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picpicPath)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picInstall)).BeginInit();
			this.SuspendLayout();
			// 
			// picClose
			// 
			this.picClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picClose.Image = MishaKoosha.Properties.Resources.exit;
			this.picClose.Location = new System.Drawing.Point(381, -2);
			this.picClose.Name = "picClose";
			this.picClose.Size = new System.Drawing.Size(43, 43);
			this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picClose.TabIndex = 10;
			this.picClose.TabStop = false;
			this.picClose.Click += new System.EventHandler(this.picClose_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(47, 78);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(244, 18);
			this.progressBar1.TabIndex = 17;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(44, 59);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(255, 16);
			this.label1.TabIndex = 18;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = MishaKoosha.Properties.Resources.loding_frame;
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.picpicPath);
			this.panel1.Controls.Add(this.picInstall);
			this.panel1.Controls.Add(this.lblPercent);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.txtPath);
			this.panel1.Controls.Add(this.progressBar1);
			this.panel1.Location = new System.Drawing.Point(-7, 436);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(436, 109);
			this.panel1.TabIndex = 19;
			// 
			// picpicPath
			// 
			this.picpicPath.BackColor = System.Drawing.Color.Transparent;
			this.picpicPath.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picpicPath.Image = MishaKoosha.Properties.Resources.picPath;
			this.picpicPath.Location = new System.Drawing.Point(301, 15);
			this.picpicPath.Name = "picpicPath";
			this.picpicPath.Size = new System.Drawing.Size(115, 27);
			this.picpicPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picpicPath.TabIndex = 23;
			this.picpicPath.TabStop = false;
			this.picpicPath.Click += new System.EventHandler(this.picpicPath_Click);
			// 
			// picInstall
			// 
			this.picInstall.BackColor = System.Drawing.Color.Transparent;
			this.picInstall.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picInstall.Image = MishaKoosha.Properties.Resources.nasb;
			this.picInstall.Location = new System.Drawing.Point(301, 69);
			this.picInstall.Name = "picInstall";
			this.picInstall.Size = new System.Drawing.Size(115, 27);
			this.picInstall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picInstall.TabIndex = 23;
			this.picInstall.TabStop = false;
			this.picInstall.Click += new System.EventHandler(this.picInstall_Click);
			// 
			// lblPercent
			// 
			this.lblPercent.AutoSize = true;
			this.lblPercent.BackColor = System.Drawing.Color.Transparent;
			this.lblPercent.Location = new System.Drawing.Point(13, 81);
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.Size = new System.Drawing.Size(0, 13);
			this.lblPercent.TabIndex = 18;
			this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtPath
			// 
			this.txtPath.Location = new System.Drawing.Point(14, 18);
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(277, 21);
			this.txtPath.TabIndex = 21;
			this.txtPath.TabStop = false;
			this.txtPath.Visible = false;
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
			this.BackgroundImage = MishaKoosha.Properties.Resources.loading;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(421, 547);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.picClose);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Main";
			this.TransparencyKey = System.Drawing.Color.FromArgb(254,254,254);
			this.Load += new System.EventHandler(this.Main_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Main_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
			((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picpicPath)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picInstall)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.PictureBox picClose;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblPercent;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.PictureBox picpicPath;
		private System.Windows.Forms.PictureBox picInstall;
		#endregion
    }
}
