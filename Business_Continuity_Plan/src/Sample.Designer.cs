namespace Business_Continuity_Plan
{
    partial class Sample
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
            this.wb1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wb1
            // 
            this.wb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb1.Location = new System.Drawing.Point(0, 0);
            this.wb1.Margin = new System.Windows.Forms.Padding(0);
            this.wb1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb1.Name = "wb1";
            this.wb1.Size = new System.Drawing.Size(911, 266);
            this.wb1.TabIndex = 0;
            // 
            // Sample
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(911, 266);
            this.Controls.Add(this.wb1);
            this.Name = "Sample";
            this.Text = "Business Continuity Plan Generator - Sample Text";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser wb1;
    }
}
