namespace MishaKoosha
{
    partial class Activation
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
			this.picClose = new System.Windows.Forms.PictureBox();
			this.txtSerial = new System.Windows.Forms.TextBox();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.picActive = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picActive)).BeginInit();
			this.SuspendLayout();
			// 
			// picClose
			// 
			this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picClose.Image = MishaKoosha.Properties.Resources.exit;
			this.picClose.Location = new System.Drawing.Point(357, 0);
			this.picClose.Name = "picClose";
			this.picClose.Size = new System.Drawing.Size(43, 43);
			this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picClose.TabIndex = 0;
			this.picClose.TabStop = false;
			this.picClose.Click += new System.EventHandler(this.picClose_Click);
			// 
			// txtSerial
			// 
			this.txtSerial.Location = new System.Drawing.Point(60, 80);
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.ReadOnly = true;
			this.txtSerial.Size = new System.Drawing.Size(280, 21);
			this.txtSerial.TabIndex = 1;
			this.txtSerial.TabStop = false;
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(60, 130);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(280, 21);
			this.txtCode.TabIndex = 2;
			// 
			// picActive
			// 
			this.picActive.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picActive.Image = MishaKoosha.Properties.Resources.dokme;
			this.picActive.Location = new System.Drawing.Point(143, 180);
			this.picActive.Name = "picActive";
			this.picActive.Size = new System.Drawing.Size(115, 27);
			this.picActive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picActive.TabIndex = 3;
			this.picActive.TabStop = false;
			this.picActive.Click += new System.EventHandler(this.picActive_Click);
			// 
			// Activation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = MishaKoosha.Properties.Resources.start_page;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(400, 250);
			this.Controls.Add(this.picActive);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.txtSerial);
			this.Controls.Add(this.picClose);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Activation";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Activation";
			((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picActive)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox picClose;
		private System.Windows.Forms.TextBox txtSerial;
		private System.Windows.Forms.TextBox txtCode;
		private System.Windows.Forms.PictureBox picActive;
		#endregion
    }
}
