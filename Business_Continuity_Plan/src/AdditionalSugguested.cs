/*
 * Shows a window with a fixed checklist of information to gather before running the plan
 * generator, plus links to two forms to fill out. The constructor builds the controls, loads a
 * banner image from disk and sizes the controls to the form. The Load handler writes a hard-coded
 * HTML page into the embedded browser. Each resize reruns the same sizing arithmetic, so the
 * browser and heading track the form's outer size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
namespace Business_Continuity_Plan
{
    /// <summary>
    /// This is the AdditionalSugguested class. Lists any additional support information the user may need
    /// </summary>
    public class AdditionalSugguested : Form
    {
        /// <summary>
        /// Container released in Dispose; the null check there covers the case where nothing was
        /// placed in it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Centered heading between the banner and the browser; only its width is recomputed on
        /// resize, and its height stays at 23.
        /// </summary>
        private Label lblAdditional;
        /// <summary>
        /// Holds the checklist page written during Load; both its width and its height follow the
        /// form.
        /// </summary>
        private WebBrowser wbAdditional;
        /// <summary>
        /// Banner pinned to the top-left at a fixed 690 by 56; its image is set in the constructor,
        /// not in InitializeComponent.
        /// </summary>
        private PictureBox pictureBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; on the finalizer path
            // (false) they are left alone and only the base class runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form disposal also disposes the child controls added in
            // InitializeComponent, including the browser and the picture box.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAdditional = new Label();
            this.wbAdditional = new WebBrowser();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAdditional
            // 
            this.lblAdditional.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            this.lblAdditional.Location = new Point(0, 57);
            this.lblAdditional.Name = "lblAdditional";
            this.lblAdditional.Size = new Size(940, 23);
            this.lblAdditional.TabIndex = 6;
            this.lblAdditional.Text = "Business Continuity Plan Generator Suggested Resource Checklist";
            this.lblAdditional.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // wbAdditional
            // 
            this.wbAdditional.Location = new Point(0, 86);
            this.wbAdditional.MinimumSize = new Size(20, 20);
            this.wbAdditional.Name = "wbAdditional";
            this.wbAdditional.Size = new Size(940, 526);
            this.wbAdditional.TabIndex = 12;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(690, 56);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // AdditionalSugguested
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BackgroundImage = Business_Continuity_Plan.Properties.Resources.GUI_Tile;
            this.ClientSize = new Size(942, 616);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.wbAdditional);
            this.Controls.Add(this.lblAdditional);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.Name = "AdditionalSugguested";
            this.Text = "Business Continuity Plan Generator - Additional Sugguested Materials";
            this.Load += new EventHandler(this.AdditionalSugguested_Load);
            this.Resize += new EventHandler(this.AdditionalSugguested_Resize);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This is the Load event for AdditionalSugguested.
        /// Loads the AdditionalSugguested list.
        /// </summary>
        /// <param name="sender">
        /// Returns the object structure that raised the event (this form).
        /// </param>
        /// <param name="e">
        /// Returns information about the event.
        /// </param>
        private void AdditionalSugguested_Load(object sender, EventArgs e)
        {
            //Create the web browser text
            wbAdditional.Navigate("about: blank");
            // OpenNew on the next line needs wbAdditional.Document to be non-null, or it throws
            // NullReferenceException; navigating to a blank page and refreshing is the step taken
            // to have a document in place before that call.
            wbAdditional.Refresh();
            // OpenNew(true) returns a fresh document to write into, and true replaces the previous
            // entry in the browser's navigation history instead of adding one.
            HtmlDocument webDoc = wbAdditional.Document.OpenNew(true);
            // Receives a single Append of one concatenated literal, so the builder only turns that
            // literal into the string passed to Write.
            StringBuilder wbText = new StringBuilder();

            // The whole page is this one literal: a heading, the checklist as nested lists, then
            // two links that open in a new window. To change the checklist, edit the items here.
            // The \r\n pairs only break up the HTML source. The meta tag declares utf-8, which
            // matters for the typographic apostrophes in the item text.
            wbText.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \r\n" +
            "            \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n" +
            "            <html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n" +
            "            <head>\r\n" +
            "                <meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />\r\n" +
            "                <title>Business Continuity Plan Generator Suggested Resource Checklist</title>\r\n" +
            "                <style>\r\n" +
            "                body {font-family: Arial, Verdana, Helvetica, sans-serif; font-size:11; margin-top; 10px; margin-bottom: 20px; margin-left:8px; margin-right:10px padding:0px;}\r\n" +
            "             </style>\r\n" +
            "            </head>\r\n" +
            "            <body id=\"content_Cell\">\r\n" +
            "            <h2>Business Continuity Plan Generator Suggested Resource Checklist</h2>\r\n" +
            "            <p style=\"color:blue;\">The following is a list of suggested information that you should have available prior to launching the Business Continuity Plan Generator.<p>\r\n" +
            "            <ul>\r\n" +
            "                <li>The name and address of the facility or business site, for which this plan is being generated</li>\r\n" +
            "                <li>Your company’s organization chart</li>\r\n" +
            "                <li>Your organization’s confidentiality requirements</li>\r\n" +
            "                <li>Your organization’s Business Continuity Plan Policy and Emergency Response Plan</li>\r\n" +
            "                <li>A list of your organization’s mission critical:\r\n" +
            "                    <ul>\r\n" +
            "                        <li>Equipment</li>\r\n" +
            "                        <li>Software</li>\r\n" +
            "                        <li>Supplies list</li>\r\n" +
            "                        <li>Vital records</li>\r\n" +
            "                        <li>Business processes and interdependencies</li>\r\n" +
            "                    </ul>\r\n" +
            "                </li>\r\n" +
            "                <li>The address and contact phone number in the event of a declared disaster for your:\r\n" +
            "                    <ul>\r\n" +
            "                        <li>Identified business recovery center</li>\r\n" +
            "                        <li>Designated emergency operations center(s)</li>\r\n" +
            "                        <li>Alternate site and offsite storage locations</li>\r\n" +
            "                    </ul>\r\n" +
            "                </li>\r\n" +
            "                <li>The name and contact information of your organization’s:\r\n" +
            "                    <ul>\r\n" +
            "                        <li>Executive Management Team</li>\r\n" +
            "                        <li>Security Team</li>\r\n" +
            "                        <li>Business Continuity Coordinator</li>\r\n" +
            "                        <li>Damage Assessment/Salvage Team</li>\r\n" +
            "                        <li>Logistics/Transportation Team</li>\r\n" +
            "                        <li>PR/Communications/Marketing Team</li>\r\n" +
            "                        <li>Facilities/Security Team</li>\r\n" +
            "                        <li>IT/Telecommunications Team</li>\r\n" +
            "                        <li>Finance/Accounting Team</li>\r\n" +
            "                        <li>Human Resources Team</li>\r\n" +
            "                    </ul>\r\n" +
            "                </li>\r\n" +
            "                <li>A list of your organization’s contact information, account numbers, and points of contact where applicable for:\r\n" +
            "                    <ul>\r\n" +
            "                        <li>Vendors</li>\r\n" +
            "                        <li>Customers</li>\r\n" +
            "                        <li>Fire</li>\r\n" +
            "                        <li>Police</li>\r\n" +
            "                        <li>Ambulance</li>\r\n" +
            "                        <li>Hospital</li>\r\n" +
            "                        <li>Poison</li>\r\n" +
            "                        <li>Control Center</li>\r\n" +
            "                        <li>Chemical Release</li>\r\n" +
            "                        <li>Electric Company</li>\r\n" +
            "                        <li>Gas Company</li>\r\n" +
            "                        <li>Water Company</li>\r\n" +
            "                        <li>Internet Service Provider</li>\r\n" +
            "                        <li>Wireless Service Provider</li>\r\n" +
            "                        <li>Security Company</li>\r\n" +
            "                        <li>IT Support Provider</li>\r\n" +
            "                    </ul>\r\n" +
            "                </li>\r\n" +
            "            </ul>\r\n" +
            "            <p>Filling out the below documents prior to launching the Business Continuity Plan Generator will allow for maximized use of the program.</p>\r\n" +
            "            <ul>\r\n" +
            "                <li><a href=\"http://www.docs-portal.example/BusinessContinuityPlan/BUSINESS_IMPACT_ANALYSIS_INSTRUCTIONS.docx\" target=\"_blank\">BUSINESS IMPACT ANALYSIS INSTRUCTIONS AND QUESTIONNAIRE</a></li>\r\n" +
            "                <li><a href=\"http://www.docs-portal.example/BusinessContinuityPlan/Business_Restoration_Timetables.docx\" target=\"_blank\">BUSINESS RESTORATION TIMETABLES</a></li>\r\n" +
            "            </ul>\r\n" +
            "            <p> </p>\r\n" +
            "            </body>\r\n" +
            "            </html>");

            // The page reaches the browser only through this Write call; the browser is never
            // navigated to a real URL.
            webDoc.Write(wbText.ToString());
            // A second Refresh follows the write, the same call made before OpenNew.
            wbAdditional.Refresh();

        }

        /// <summary>
        /// This is the AdditionalSugguested constructor.
        /// Initializes components for the form and resizes the screen.
        /// </summary>
        public AdditionalSugguested()
        {
            // Must come first, because the next two lines use pictureBox1, wbAdditional and
            // lblAdditional, and those are created here; calling them earlier throws
            // NullReferenceException.
            InitializeComponent();
            // Resolves to StartupPath\BCPMedia\BCP_GUI.jpg. Image.FromFile throws if the file is
            // missing or is not a valid image, so the form cannot be constructed without it, and
            // the file stays locked while the image is in use.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_GUI.jpg"));
            // Applies the sizing rules once at construction, so the controls already match the
            // form before any Resize event is raised.
            AdditionalSugguestedResize();
        }

        /// <summary>
        /// This is the Resize event.
        /// Resize the screen along as it changes.
        /// </summary>
        /// <param name="sender">
        /// Returns the object structure that raised the event (this form).
        /// </param>
        /// <param name="e">
        /// Returns information about the event.
        /// </param>
        private void AdditionalSugguested_Resize(object sender, EventArgs e)
        {
            // Delegates to the shared helper so the constructor and the event use the same
            // arithmetic.
            AdditionalSugguestedResize();
        }

        /// <summary>
        /// Resize the screen along as it changes.
        /// </summary>
        private void AdditionalSugguestedResize()
        {
            //Resize the web browser
            wbAdditional.Width = (this.Width - 8);
            // this.Width and this.Height are the outer size, including the borders and the title
            // bar, so the offsets absorb those plus the 86-pixel top of the browser. For an outer
            // size of 958 by 655, the browser becomes 950 by 534 and the label 952 wide.
            wbAdditional.Height = (this.Height - 121);
            //Resize the label
            lblAdditional.Width = (this.Width - 6);
        }
    }
}
