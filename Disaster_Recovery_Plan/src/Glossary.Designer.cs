namespace Disaster_Recovery_Plan
{
    partial class Glossary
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
            this.wbGlossary = new System.Windows.Forms.WebBrowser();
            this.lblGlossary = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

            this.wbGlossary.AllowNavigation = false;
            this.wbGlossary.Location = new System.Drawing.Point(0, 86);
            this.wbGlossary.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbGlossary.Name = "wbGlossary";
            this.wbGlossary.Size = new System.Drawing.Size(940, 526);
            this.wbGlossary.TabIndex = 0;

            this.lblGlossary.BackColor = System.Drawing.Color.White;
            this.lblGlossary.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblGlossary.Location = new System.Drawing.Point(0, 57);
            this.lblGlossary.Name = "lblGlossary";
            this.lblGlossary.Size = new System.Drawing.Size(940, 19);
            this.lblGlossary.TabIndex = 61;
            this.lblGlossary.Text = "GLOSSARY";
            this.lblGlossary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(720, 56);
            this.pictureBox1.TabIndex = 62;
            this.pictureBox1.TabStop = false;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Disaster_Recovery_Plan.Properties.Resources.GUI_Tile;
            this.ClientSize = new System.Drawing.Size(942, 616);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblGlossary);
            this.Controls.Add(this.wbGlossary);
            this.MinimumSize = new System.Drawing.Size(650, 400);
            this.Name = "Glossary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Glossary";
            this.Load += new System.EventHandler(this.Glossary_Load);
            this.Resize += new System.EventHandler(this.Glossary_Resize);

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.WebBrowser wbGlossary;
        private System.Windows.Forms.Label lblGlossary;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
