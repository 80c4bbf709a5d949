/*
 * Displays an appendix window: a header picture, a title label and a WebBrowser whose page is
 * written in place at load time, with the heading as its h1. The public constructor supplies the
 * BCTMD letter texts, subclasses pass their own through the protected one, and each resize keeps
 * the browser and label in step with the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Business_Continuity_Plan
{
    /// <summary>
    /// Shows the Appendix E: Sample BCTMD Letter resource in a browser under the header picture, like the other
    /// appendix windows. BusinessTimetable is the same window with its own title and heading.
    /// </summary>
    public class BCTMDLetter : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lbl1;
        private WebBrowser wb1;
        private PictureBox pictureBox1;
        private string heading;

        public BCTMDLetter()
            : this("Appendix E: Sample BCTMD Letter", "Appendix E – Sample BCTMD Letter", "Business_Continuity_Plan - BCTMD Letter")
        {
        }

        /// <summary>
        /// The title goes to the label under the picture, the heading into the page written on
        /// load, and the text to the window caption.
        /// </summary>
        protected BCTMDLetter(string title, string heading, string text)
        {
            InitializeComponent();
            lbl1.Text = title;
            this.heading = heading;
            Text = text;
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_GUI.jpg"));
            // The Resize handler is hooked only after the designer sets ClientSize, so the first
            // layout is done here.
            BCTMDLetterResize();
        }

        private void BCTMDLetter_Load(object sender, EventArgs e)
        {
            wb1.Navigate("about: blank");
            wb1.Refresh();
            // OpenNew(true) gives a fresh document for Write to fill; the heading goes in
            // unescaped, so it may carry markup, such as the link BusinessTimetable passes.
            HtmlDocument doc = wb1.Document.OpenNew(true);
            doc.Write(@"<html><head><title></title></head><body style=""font-family: Arial, sans-serif"">
              <h1>" + heading + @"</h1>
              </body></html>");
            wb1.Refresh();
        }

        private void BCTMDLetter_Resize(object sender, EventArgs e)
        {
            BCTMDLetterResize();
        }

        private void BCTMDLetterResize()
        {
            // The browser keeps an 8-pixel margin on the right, and 121 pixels of height cover its
            // top at 86 plus the window frame.
            wb1.Width = this.Width - 8;
            wb1.Height = this.Height - 121;
            lbl1.Width = this.Width - 6;
        }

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
            this.lbl1 = new System.Windows.Forms.Label();
            this.wb1 = new System.Windows.Forms.WebBrowser();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl1
            // 
            this.lbl1.BackColor = System.Drawing.Color.White;
            this.lbl1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl1.Location = new System.Drawing.Point(0, 57);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(940, 23);
            this.lbl1.TabIndex = 0;
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wb1
            // 
            this.wb1.AllowNavigation = false;
            this.wb1.Location = new System.Drawing.Point(0, 86);
            this.wb1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb1.Name = "wb1";
            this.wb1.Size = new System.Drawing.Size(942, 530);
            this.wb1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(690, 56);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // BCTMDLetter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Business_Continuity_Plan.Properties.Resources.GUI_Tile;
            this.ClientSize = new System.Drawing.Size(942, 616);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.wb1);
            this.Controls.Add(this.lbl1);
            this.Name = "BCTMDLetter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.BCTMDLetter_Load);
            this.Resize += new System.EventHandler(this.BCTMDLetter_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
