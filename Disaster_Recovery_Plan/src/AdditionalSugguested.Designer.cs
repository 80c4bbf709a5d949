namespace Disaster_Recovery_Plan
{
    partial class AdditionalSugguested
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblAdditional = new System.Windows.Forms.Label();
            this.wbAdditional = new System.Windows.Forms.WebBrowser();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAdditional
            // 
            this.lblAdditional.BackColor = System.Drawing.Color.Transparent;
            this.lblAdditional.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblAdditional.Location = new System.Drawing.Point(0, 57);
            this.lblAdditional.Name = "lblAdditional";
            this.lblAdditional.Size = new System.Drawing.Size(940, 19);
            this.lblAdditional.TabIndex = 6;
            this.lblAdditional.Text = "ADDITIONAL SUGGESTED MATERIALS ";
            this.lblAdditional.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wbAdditional
            // 
            this.wbAdditional.Location = new System.Drawing.Point(0, 86);
            this.wbAdditional.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbAdditional.Name = "wbAdditional";
            this.wbAdditional.Size = new System.Drawing.Size(940, 526);
            this.wbAdditional.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(720, 56);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // AdditionalSugguested
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Disaster_Recovery_Plan.Properties.Resources.GUI_Tile;
            this.ClientSize = new System.Drawing.Size(929, 616);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.wbAdditional);
            this.Controls.Add(this.lblAdditional);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(650, 400);
            this.Name = "AdditionalSugguested";
            this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Additional Sugguested Materials";
            this.Load += new System.EventHandler(this.AdditionalSugguested_Load);
            this.Resize += new System.EventHandler(this.AdditionalSugguested_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblAdditional;
        private System.Windows.Forms.WebBrowser wbAdditional;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
