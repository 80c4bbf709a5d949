namespace Disaster_Recovery_Plan
{
    partial class DRP_Instructions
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
            this.wbInfo = new System.Windows.Forms.WebBrowser();
            this.lblChecklist = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // wbInfo
            // 
            this.wbInfo.AllowNavigation = false;
            this.wbInfo.Location = new System.Drawing.Point(0, 86);
            this.wbInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbInfo.Name = "wbInfo";
            this.wbInfo.Size = new System.Drawing.Size(940, 526);
            this.wbInfo.TabIndex = 0;
            // 
            // lblChecklist
            // 
            this.lblChecklist.BackColor = System.Drawing.Color.White;
            this.lblChecklist.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblChecklist.Location = new System.Drawing.Point(0, 57);
            this.lblChecklist.Name = "lblChecklist";
            this.lblChecklist.Size = new System.Drawing.Size(940, 19);
            this.lblChecklist.TabIndex = 63;
            this.lblChecklist.Text = "SUGGESTED RESOURCE CHECKLIST";
            this.lblChecklist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(720, 56);
            this.pictureBox1.TabIndex = 64;
            this.pictureBox1.TabStop = false;
            // 
            // DRP_Instructions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Disaster_Recovery_Plan.Properties.Resources.GUI_Tile;
            this.ClientSize = new System.Drawing.Size(942, 616);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblChecklist);
            this.Controls.Add(this.wbInfo);
            this.Name = "DRP_Instructions";
            this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Checklist";
            this.Load += new System.EventHandler(this.DRP_Instructions_Load);
            this.Resize += new System.EventHandler(this.DRP_Instructions_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.WebBrowser wbInfo;
        private System.Windows.Forms.Label lblChecklist;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
