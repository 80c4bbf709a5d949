/*
 * Shows a fixed business-continuity checklist as an HTML page inside a dialog, under a header
 * picture and a centered title. The constructor builds the controls, loads the picture from disk,
 * then sizes the label and browser from the form's outer size. When the form loads, the browser is
 * given a blank page, and the whole checklist is written into a fresh document in one pass. Resize
 * reapplies the constructor's sizing so the layout follows the window. The form's three control
 * fields are shared by every method and exist only after InitializeComponent runs, so nothing may
 * touch them earlier.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Business_Continuity_Plan
{
    /// <summary>
    /// Dialog that shows the Appendix D checklist as HTML in an embedded browser, under a header
    /// image and a title label. It centers on its parent, and Resize keeps the label and browser
    /// sized to the window.
    /// </summary>
    public class BCP_Instructions : Form
    {
        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hosts the checklist page written in the Load handler. Its size comes from the form's
        /// outer size, not from anchoring or docking.
        /// </summary>
        private WebBrowser wbInfo;
        /// <summary>
        /// Title bar for the page. Its width follows the form, and MiddleCenter keeps the text
        /// centered as it stretches.
        /// </summary>
        private Label lblChecklist;
        /// <summary>
        /// The header image comes from disk in the constructor, unlike the form's BackgroundImage,
        /// which comes from the embedded resources.
        /// </summary>
        private PictureBox pictureBox1;

        /// <summary>
        /// Disposes the designer container when there is one. The child controls are disposed
        /// through base.Dispose because they sit in this form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing check limits cleanup of managed objects to explicit disposal; during
            // finalization only the base class runs.
            if (disposing && (components != null))
            {
                // This branch releases only components that were registered in the container. A
                // component created with the designer's container constructor, such as a timer or
                // tooltip, would need the field set to a new container in InitializeComponent
                // before this line could dispose it.
                components.Dispose();
            }
            // The base call sits outside the check so it runs on both the explicit and the
            // finalizer path, and it comes after the container so those components go before the
            // form. On the explicit path it disposes the form and the controls in its Controls
            // collection: the picture box, the label and the browser.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is absolute pixels stacked top to bottom: picture 0–56, label 57–80, browser from
        /// 86 down. AutoScaleMode.None turns off DPI and font scaling, so these offsets stay fixed
        /// on every system. The hard-coded 121 in the sizing code relies on that; turning scaling
        /// on would move the controls and break that arithmetic.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCP_Instructions));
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
            this.wbInfo.Size = new System.Drawing.Size(942, 616);
            this.wbInfo.TabIndex = 0;
            // 
            // lblChecklist
            // 
            this.lblChecklist.BackColor = System.Drawing.Color.White;
            this.lblChecklist.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblChecklist.Location = new System.Drawing.Point(0, 57);
            this.lblChecklist.Name = "lblChecklist";
            this.lblChecklist.Size = new System.Drawing.Size(940, 23);
            this.lblChecklist.TabIndex = 64;
            this.lblChecklist.Text = "Appendix D: Checklist/Review Tool";       
            this.lblChecklist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(690, 56);
            this.pictureBox1.TabIndex = 65;
            this.pictureBox1.TabStop = false;
            // 
            // BCP_Instructions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(942, 616);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblChecklist);
            this.Controls.Add(this.wbInfo);
            this.Name = "BCP_Instructions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Business Continuity Plan Generator - Checklist";
            this.Load += new System.EventHandler(this.BCP_Instructions_Load);
            this.Resize += new System.EventHandler(this.BCP_Instructions_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the form and then overrides the designer sizes. The designer gives the browser
        /// 942x616, the full client size, even though it starts at y = 86. Until these lines resize
        /// it, the browser extends past the bottom of the client area.
        /// </summary>
        public BCP_Instructions()
        {
            // Must run first: the three control fields are null until InitializeComponent creates
            // them, and the lines below dereference them.
            InitializeComponent();
            // The header image is read from a BCPMedia folder next to the executable. The path
            // comes from Application.StartupPath, not from the working directory. If the file is
            // absent, Image.FromFile throws and the form is never constructed. The file stays open
            // for as long as the image is in use.
            pictureBox1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_GUI.jpg"));

            // The label is re-centered across the form by widening it to the outer width less 6.
            // Example: a 958-pixel form gives a 952-pixel label, and MiddleCenter keeps the title
            // centered in it.
            lblChecklist.Width = Width - 6;

            // This uses the form's outer width, so 8 pixels are taken off for the side borders.
            // Example: a 958-pixel-wide form gives a 950-pixel browser. The browser gives up 2
            // pixels more than the label, so its right edge sits slightly inside the label's.
            wbInfo.Width = this.Width - 8;
            // 121 is the browser's top offset of 86 plus 35 pixels. Height is the form's outer
            // height, so those 35 pixels stand in for the caption and bottom border the client
            // area doesn't include. Example: a 700-pixel-tall form gives a 579-pixel browser,
            // ending 665 pixels below the top of the client area.
            wbInfo.Height = this.Height - 121;
        }

        private void LoadInfoText() { }

        /// <summary>
        /// Runs once when the form first loads. It gives the browser a document and writes the
        /// fixed checklist markup into it, so the page content never depends on files or network
        /// access.
        /// </summary>
        private void BCP_Instructions_Load(object sender, EventArgs e)
        {
            // AllowNavigation is false, which blocks this control from navigating after its
            // initial page. This first blank-page load is therefore the one page load the control
            // makes; the checklist arrives by writing into that document, not by navigating to it.
            this.wbInfo.Navigate("about: blank");
            // Navigate returns before the blank page has finished loading, and the lines after
            // this use Document at once without waiting for a completion event. They rely on the
            // control already exposing a document object at this point; if Document were null, the
            // OpenNew call below would throw and the page would stay empty.
            this.wbInfo.Refresh();

            // OpenNew(true) discards what the blank page holds and starts an empty document for
            // doc.Write to fill. Passing true replaces the current history entry instead of adding
            // one. This line needs the Document from the Navigate above, so it must stay after it.
            HtmlDocument doc = this.wbInfo.Document.OpenNew(true);
            // The complete HTML markup is in the next statement
            string html = @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
            <html xmlns=""http://www.w3.org/TR/REC-html40"">
            <html xmlns=""http://www.w3.org/TR/REC-html40"">
            <head>
            <meta http-equiv=Content-Type content=""text/html; charset=windows-1252"">
            <style>
            <!--
            h1 {
	            page-break-after:avoid;
	            text-autospace:none;
	            font-size:14.0pt;
	            font-family:""Arial"", ""sans-serif"";
            }
            h4 {
	            page-break-after:avoid;
	            text-autospace:none;
	            font-size:14.0pt;
	            font-family:""Times New Roman"", ""serif"";
            }
            a:link, span.MsoHyperlink {
	            color:blue;
	            text-decoration:underline;
	            text-underline:single;
            }
            a:visited, span.MsoHyperlinkFollowed {
	            color:purple;
	            text-decoration:underline;
	            text-underline:single;
            }
            p.MsoListParagraph, li.MsoListParagraph, div.MsoListParagraph {
	            text-autospace:none;
	            font-size:12.0pt;
	            font-family:""Times New Roman"", ""serif"";
            }
            p.MsoListParagraphCxSpFirst, li.MsoListParagraphCxSpFirst, div.MsoListParagraphCxSpFirst {
	            text-autospace:none;
	            font-size:12.0pt;
	            font-family:""Times New Roman"", ""serif"";
            }
            p.MsoListParagraphCxSpMiddle, li.MsoListParagraphCxSpMiddle, div.MsoListParagraphCxSpMiddle {
	            text-autospace:none;
	            font-size:12.0pt;
	            font-family:""Times New Roman"", ""serif"";
            }
            p.MsoListParagraphCxSpLast, li.MsoListParagraphCxSpLast, div.MsoListParagraphCxSpLast {
	            text-autospace:none;
	            font-size:12.0pt;
	            font-family:""Times New Roman"", ""serif"";
            }
            span.Heading1Char {
	            font-family:""Arial"", ""sans-serif"";
	            font-weight:bold;
            }
            span.Heading4Char {
	            font-family:""Times New Roman"", ""serif"";
	            font-weight:bold;
            }
            .MsoChpDefault {
	            font-family:""Calibri"", ""sans-serif"";
            }
            .MsoPapDefault {
	            line-height:115%;
            }
            -->
            </style>
            </head>
            <body bgcolor=""#FFFFFF"" link=blue vlink=purple lang=EN-US>
            <div class=WordSection1>
              <table border=1 cellspacing=0 cellpadding=4 align=left width=700>
                <tr>
                  <td width=700 colspan=2 valign=top><h1>Appendix D – Checklist/Review Tool <a href=""http://www.bcp-downloads.example/BusinessContinuityPlan/Appendix D.docx"" target=""_blank"">(Download MSWord version)</a></h1>
                    <p><span
              style='font-size:14.0pt;font-family:""Arial"",""sans-serif""'>Date: _________ Completed By:
                      ________________________________ </span></p>
                    <p><span
              style='font-size:14.0pt;font-family:""Arial"",""sans-serif""'>S = Satisfactory/U
                      = Unsatisfactory/ N/A = Not Applicable </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top bgcolor=""#DAEEF3""><p><b><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>S/U/NA </span></b></p></td>
                  <td width=642 valign=top bgcolor=""#DAEEF3""><p><b><span style='font-size:14.0pt;font-family:""Arial"",""sans-serif""'>BCP
                      VALIDATION CHECKLIST </span></b></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Maps: Facility layout diagrams to
                      show where to turn utilities and equipment off.  Building floor plans, plot plan (site plan,
                      building, grounds, utilities, fire protection systems, emergency shut-offs),
                      street maps and other appropriate maps.             </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Procedure charts: Simple
                      organizational charts with the names, titles, addresses and telephone numbers
                      of key emergency personnel.  These
                      charts will be useful before and during emergency operations.  Use the charts to illustrate who is
                      responsible for key activities, such as dealing with local governments, other
                      industries and those who have emergency equipment or supplies. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Contact Lists: Contact lists provide
                      telephone or pager numbers of key personnel.  These lists should include names, addresses, telephone numbers and
                      organizational responsibilities for emergency operations.  Alternates should be listed in case primary
                      personnel are not available.  Company
                      officials should carry pocket cards containing the names, telephone numbers
                      and locations of local government and company emergency services staff and
                      facilities. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Listing of Local Resources: A
                      resource listing of additional workforce, equipment and supplies.  The document identifies resources by
                      company, location, type and number of skilled workers, equipment and supplies
                      available in the community.  The
                      resource listing is updated annually.                  </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Vital Records Program: a formal,
                      comprehensive vital records plan. </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:ideograph-numeric ideograph-other;    '> <span style='font-family:Symbol;
              '>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Identify
                      vital records and backup tapes </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:ideograph-numeric ideograph-other;    '> <span style='font-family:Symbol;
              '>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Categorize
                      and Label </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:ideograph-numeric ideograph-other;    '> <span style='font-family:Symbol;
              '>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Identify
                      secure offsite storage </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:ideograph-numeric ideograph-other;    '> <span style='font-family:Symbol;
              '>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Develop
                      handling procedures, including shipping and retrieval </span></p>
                    <p class=MsoListParagraphCxSpLast style='text-autospace:ideograph-numeric ideograph-other;    '> <span style='font-family:Symbol;
              '>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Develop
                      routine schedule for sending copies of vital records and IT backup tapes
                      offsite to storage location. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Service Level Agreements: Time
                      sensitive requirements for vendors to ensure prompt restoration of services
                      or provision of supplies or equipment. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Human Resources/Public Relations
                      Response Program: </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Procedures
                      for handling inquiries and informing families on the status of employees
                      separated from them, especially if injured or missing, due to disaster event </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Map
                      out plans for supporting staff for: </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:""Courier New"";""Courier New""'>o<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Bereavement
                      &amp; funeral expense fund </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:""Courier New"";""Courier New""'>o<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Scholarship
                      fund for victims’ children </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:""Courier New"";""Courier New""'>o<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Families
                      and community relief fund for disaster victims </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:""Courier New"";""Courier New""'>o<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Logistics
                      fund for support recovery workers – hotel and foods </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:""Courier New"";""Courier New""'>o<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Disaster
                      recovery awards program </span></p>
                    <p class=MsoListParagraphCxSpLast style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:""Courier New"";""Courier New""'>o<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Volunteer
                      activities for community relief. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Mutual Aid Agreements: Agreements
                      between companies and government agencies to assist one another within
                      defined limits, during major emergencies.  Emergency service staff should be aware of the provisions of these agreements.               </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Glossary of Terms: Include a
                      glossary of terms as a separate appendix and use terms with universal
                      meanings.                                 </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top bgcolor=""#DAEEF3""><p><b><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>S/U/NA </span></b></p></td>
                  <td width=642 valign=top bgcolor=""#DAEEF3""><p><b><span style='font-size:14.0pt;font-family:""Arial"",""sans-serif""'>COMMUNICATIONS
                      PLAN CHECKLIST </span></b></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Implement generators or battery
                      backups for primary and backup communication systems. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Describe the methods and procedures
                      for communication between the company command post and response teams, the
                      company’s alternate locations, adjacent firms and local government emergency
                      services (fire, police, etc.). </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Detail the communications
                      requirements for BCP response teams.  Define the reporting chain. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Detail the communications
                      requirements for warning systems within the facility and notification
                      procedures utilized to warn employees? </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Detail procedures for mobile phone
                      or two-way radio communications between the company command post and BCP
                      response teams working around the facility/site? </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Train response team members (and
                      their backups) assigned to communications on how to obtain and operate
                      communications equipment. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Develop procedures for recalling
                      communications staff or team members on short notice. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Outline procedures for obtaining
                      additional telephone services (if available) during emergencies. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>List key telephone numbers for
                      industry emergency assistance organizations. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top bgcolor=""#DAEEF3""><p><b><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>S/U/NA</span></b><b><span style='font-size:14.0pt;font-family:
              &quot;Arial&quot;,&quot;sans-serif&quot;'> </span></b></p></td>
                  <td width=642 valign=top bgcolor=""#DAEEF3""><p style='line-height:115%;  '><b><span style='font-size:14.0pt;
              line-height:115%;font-family:&quot;Arial&quot;,&quot;sans-serif&quot;'>WORKPLACE SAFETY CHECKLIST </span></b></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Develop and practice your Occupant
                      Evacuation Plan.  Include provisions
                      for: </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Notification
                      of emergency responders </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Identification
                      and training of floor wardens to assist in building evacuations  </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Conduct
                      evacuation drills </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Document
                      procedures for equipment shutdown and protection, electrical systems
                      shutdown, and how to protect stored parts and inventory and </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Train
                      and drill staff on shut down procedures. </span></p>
                    <p class=MsoListParagraphCxSpLast><a href=""http://www.osha.gov\Publications\osha3088.pdf"" target=""_blank""><span
              style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>How to Plan for
                      Workplace Emergencies and Evacuations</span></a><span style='font-family:
              &quot;Arial&quot;,&quot;sans-serif&quot;'> </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Develop and practice a severe
                      weather Emergency Response Plan.  Distribute to employees as appropriate. Include: </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>A
                      communications plan </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>A
                      list of recommended weather alert stations </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Corporate
                      procedures and guidance for all kinds of severe weather  </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Directions
                      to fill vehicle fuel tanks before storm strikes </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>A
                      list of all vital records stored offsite, including vendors’ and key
                      customers’ telephone numbers. Notify them of any changes in the situation
                      that may affect them </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Provide
                      procedures for covering windows and doors and securing the building from
                      storms and potential vandalism </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Procedures
                      for notifying local media, building management, security and local
                      authorities if appropriate of a pending closing and with a list of authorized
                      personnel permitted on the premises after the storm </span></p>
                    <p class=MsoListParagraphCxSpLast><a href=""http://www.bt.cdc.gov/preparedness/kit/disasters/"" target=""_blank""><span
              style='font-family:""Arial"",""sans-serif""'>Gather Emergency Supplies</span></a><span
              style='font-family:""Arial"",""sans-serif""'> </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Develop a Medical Emergency Response
                      Plan.  </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Invite
                      Red Cross to present CPR and first aid training </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Encourage
                      employees to attend training sessions </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Strategically
                      install first aid kits throughout the facility </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Procure </span><a href=""http://en.wikipedia.org/wiki/Automated_external_defibrillator""
              title=""Automated external defibrillator""><span style='font-family:""Arial"",""sans-serif""'>automated
                      external defibrillators</span></a><span style='font-family:""Arial"",""sans-serif""'> (AEDs)<span class=GramE>, and</span> train staff in their use. </span></p>
                    <p class=MsoListParagraphCxSpLast><a href=""http://www.redcross.org/portal/site/en/menuitem.d8aaecf214c576bf971e4cfe43181aa0/?vgnextoid=a7c51a53f1c37110VgnVCM1000003481a10aRCRD&amp;vgnextfmt=default"" target=""_blank""><span
              style='font-family:""Arial"",""sans-serif""'>Red Cross: Prepare Your Workplace
                      and Employees</span></a><span style='font-family:""Arial"",""sans-serif""'> </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Develop a Shelter-in-Place Plan. </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Identify
                      safe havens in windowless rooms in the center of the building or basement
                      level </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Store
                      flashlights, battery powered radios, blankets, food, water, and first aid
                      supplies  </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Post
                      signs and maps directing staff to shelter areas  </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Train
                      and drill staff as to when to shelter-in-place and where to go </span></p>
                    <p class=MsoListParagraphCxSpLast><a href=""http://www.bt.cdc.gov/preparedness/shelter/"" target=""_blank""><span
              style='font-family:""Arial"",""sans-serif""'>Learn how to shelter in place</span></a><span
              style='font-family:""Arial"",""sans-serif""'> </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Meet with police and fire department
                      to talk about the community’s emergency response capabilities.  Develop an emergency response plan with
                      local fire, EMT, and police departments.     </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Develop a Workplace Violence
                      Prevention Program: </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Develop
                      procedures and discrete security devices to permit the receptionist to screen
                      visitors and notify security if there is a problem  </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Install
                      barriers to limit access to work areas to prevent workplace violence  </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Encourage
                      staff to report any potential relationship/employee/safety related issues
                      that might result in workplace violence   </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Develop
                      a policy of no retaliation and implement a Workplace Prevention Program. </span></p>
                    <p class=MsoListParagraphCxSpLast><a href=""http://www.cdc.gov/niosh/docs/96-100/"" target=""_blank""><span
              style='font-family:""Arial"",""sans-serif""'>Violence in the Workplace</span></a><span
              style='font-family:""Arial"",""sans-serif""'> </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Distribute emergency kits to all
                      staff.  Include flashlights, whistles,
                      and other supplies. </span></p>
                    <p><a href=""http://www.bt.cdc.gov/preparedness/kit/disasters/"" target=""_blank""><span
              style='font-family:""Arial"",""sans-serif""'>Gather Emergency Supplies</span></a><span
              style='font-family:""Arial"",""sans-serif""'> </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Develop contact lists and a
                      notification and communication plan. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Establish business contingency plans
                      with clients and suppliers.                            </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Post emergency phone numbers to
                      activate crisis response plan.                            </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Develop a crisis/safety training
                      program: </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Ensure
                      key personnel are familiar with all life safety systems </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Ensure
                      procedures are in place to address all employees’ safety needs, including
                      non-English speaking staff and those with physical challenges and the vision
                      and hearing impaired </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Distribute
                      crisis safety information and present training and videos for employees
                      about: </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>How
                      to prevent fires in the workplace </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>How
                      to contain fires </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>How
                      to evacuate the facility </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Where
                      to report a fire </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='  text-autospace:ideograph-numeric ideograph-other;
                '> <span
              style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>How
                      to deal with severe weather conditions, earthquake, workplace violence,
                      chemical hazards, bomb threat reporting procedures, first aid and medical
                      response, etc. </span></p>
                    <p class=MsoListParagraphCxSpLast><a
              href=""http://www.business.com/guides/workplace-safety-education-and-training-3609/"" target=""_blank""><span
              style='font-family:""Arial"",""sans-serif""'>Workplace Safety Education and
                      Training</span></a><span style='font-family:""Arial"",""sans-serif""'> </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Develop a Workplace Safety Program: </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Ensure
                      Standard Operating Procedures (SOPs) are in-place for all facility and
                      production equipment </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Make
                      sure staff members wear appropriate clothing and footwear for the environment </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='  font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Warn
                      against dangling jewelry, scarves, ties, or other accessories that may get </span><span
              style='font-family:""Arial"",""sans-serif""'>caught in shredders
                      or other equipment </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='  font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='  font-family:&quot;Arial&quot;,&quot;sans-serif&quot;'>Use appropriate safety equipment, including
                      eye protection, shields, hand guards, and helmets, as recommended by
                      manufacturers </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='  font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='  font-family:&quot;Arial&quot;,&quot;sans-serif&quot;'>Establish procedures for safe handling and
                      storage of flammable liquids and gases  </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='  font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='  font-family:&quot;Arial&quot;,&quot;sans-serif&quot;'>Ensure material safety data sheets are visibly posted  </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='  font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='  font-family:&quot;Arial&quot;,&quot;sans-serif&quot;'>Ensure eye wash stations are mounted on sinks and emergency showers are available and functional where
                      appropriate  </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='  font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='  font-family:&quot;Arial&quot;,&quot;sans-serif&quot;'>Instruct employees on how to respond in
                      exposure situations </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='  font-family:&quot;Arial&quot;,&quot;sans-serif&quot;'>Train emergency response team members how
                      and when</span><span style='font-family:""Arial"",""sans-serif""'> to use
                      response equipment, instruments and protective clothing </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Routinely
                      review SOPs and provide staff safety training. </span></p>
                    <p class=MsoListParagraphCxSpLast><a href=""http://www.osha.gov/"" target=""_blank""><span style='font-family:""Arial"",""sans-serif""'>Occupational
                      Safety Health Administration</span></a><span style='font-family:""Arial"",""sans-serif""'> </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top bgcolor=""#DAEEF3""><p><b><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>S/U/NA</span></b><b><span style='font-size:14.0pt;font-family:
              &quot;Arial&quot;,&quot;sans-serif&quot;'> </span></b></p></td>
                  <td width=642 valign=top bgcolor=""#DAEEF3""><p><b><span style='font-size:14.0pt;font-family:""Arial"",""sans-serif""'>FACILITY
                      &amp; PRODUCTION CHECKLIST </span></b></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Place fire extinguishers in
                      appropriate locations.  Check fire
                      extinguishers on a monthly basis. Train employees in use of fire
                      extinguishers.                            </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Install smoke and heat detectors and
                      fire sprinklers according to local codes. Check alarms and detectors monthly. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Establish a preventative maintenance
                      schedule to keep emergency equipment operating safely.  Test fire protection equipment such as fire
                      pumps and hoses on a regular basis.                             </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Develop a Hot Work Permit Program
                      for welding operations.                         </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Label /Paint all pipes, wiring, and
                      cabling so it is easy to identify water supply lines, gas lines, chemical
                      lines, electrical wiring, data cables, internet, etc.  Equip all incoming natural gas and fuel
                      lines with automatic shut-off values.                        </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Replace all standard windows with
                      tempered glass to control breakage.  </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Before
                      selecting a new facility location or facility improvements, or if in doubt,
                      consult 100-Year FEMA Effective and Preliminary Floodplain Maps<b> </b>to determine if property
                      is in a flood zone.  If necessary,
                      consult with structural engineers to devise suitable water management
                      solutions.  </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Maintain drawings showing locations
                      of utility key valves, switches, feed lines and hazardous areas.  Keep copies on and offsite. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Regularly inspect existing buildings
                      and infrastructure for structural deterioration and potential
                      weaknesses.  Consult with a structural
                      engineer if necessary.  Inspect
                      exterior and interior of facility:  </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Regularly
                      check for leaks, water marks, and discolorations  </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Ensure
                      roof bearing load is sufficient to withstand weight of snow and has hurricane
                      straps to help withstand high winds </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Promptly
                      repair all structural problems and ensure any exterior risks for flooding are
                      addressed  </span></p>
                    <p class=MsoListParagraphCxSpLast style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Install
                      storm shutters if appropriate.  Ensure
                      a supply of plywood is available to board up windows in advance of
                      hurricanes, severe weather, or to secure broken windows. </span></p>
                    <p> </p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Equip building with backup power
                      supply, diesel generator or long-term battery backup system. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Equip plumbing, gas, chemical, or
                      other fluid system with back-flow and shut off-valves.  Label valves and color code for easy
                      identification. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Anchor all structures, tanks and
                      machinery (including exterior items) to foundation whenever possible. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Equip all incoming natural gas lines
                      and fuel lines with automatic shut-off valves. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Cover and secure all liquid
                      containers (i.e. tanks, vats, etc.), especially those containing toxic
                      chemicals. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Equip building with backup power
                      supply, diesel generator or long-term battery backup system to ensure
                      elevators and emergency lighting can be maintained. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Have extra supplies of plastic
                      rolls, mops, buckets, water vacuums, lubricants (like WD-40), portable
                      generators, radio, batteries, bottled water and basic food supplies on hand
                      and available for disaster recovery team.            </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Secure any items that could fall or
                      become a projectile during a wind storm.  Secure signs, waste receptacles, barrel and drum container lids,
                      etc.  Fix unsecured items promptly. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Preparing and maintaining a resource
                      list that identifies source, location and availability of equipment (dump
                      trucks, fuel, etc.) to support disaster response and recovery operations. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>If severe weather is pending, fill
                      all vehicle tanks with fuel. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top bgcolor=""#DAEEF3""><p><b><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>S/U/NA</span></b><b><span style='font-size:14.0pt;font-family:
              &quot;Arial&quot;,&quot;sans-serif&quot;'> </span></b></p></td>
                  <td width=642 valign=top bgcolor=""#DAEEF3""><p style='line-height:115%;  '><b><span style='font-size:14.0pt;
              line-height:115%;font-family:&quot;Arial&quot;,&quot;sans-serif&quot;'>IT/DATA CENTER CHECKLIST </span></b></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Backup systems and store tapes
                      offsite in a secure facility. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Identify an alternate recovery site
                      and develop a recovery strategy. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Maintain service level agreements
                      with vendors to ensure timely delivery of hardware and other supplies. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Equip data center with backup power
                      supply, diesel generator and UPS system, to permit graceful shut-down. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Install environmental sensors in
                      data center to monitor temperature and humidity changes. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Install fire suppression system in
                      data center.  If HALON fire suppression
                      devices are already in use, replace with FM-200 or water based fire
                      suppression to protect personnel from data center fires. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Ensure HVAC is adequate for hardware
                      in Data Center to prevent overheating. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Ensure all IT staff is well trained
                      in disaster recovery procedures. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Maintain copies of disaster recovery
                      procedures offsite. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Test plans regularly. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top bgcolor=""#DAEEF3""><p><b><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>S/U/NA</span></b><b><span style='font-size:14.0pt;font-family:
              &quot;Arial&quot;,&quot;sans-serif&quot;'> </span></b></p></td>
                  <td width=642 valign=top bgcolor=""#DAEEF3""><p><b><span style='font-size:14.0pt;font-family:""Arial"",""sans-serif""'>POST-DISASTER
                      CHECKLIST </span></b></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Provide hourly/daily status reports
                      to EOC/Executive Management Team. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Assess facility hazards to ensure
                      safety of all personnel. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Conduct damage assessment and
                      declare disaster if appropriate.  Activate Recovery Plans: </span></p>
                    <p class=MsoListParagraphCxSpFirst style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Take
                      inventory of all damages </span></p>
                    <p class=MsoListParagraphCxSpMiddle style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Conduct
                      and document salvage operations </span></p>
                    <p class=MsoListParagraphCxSpLast style='text-autospace:
              ideograph-numeric ideograph-other;  '> <span style='font-family:Symbol;'>·<span
              style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span> <span style='font-family:""Arial"",""sans-serif""'>Prepare
                      Damage assessment and Salvage reports, document the decisions made, the
                      damage costs, and the repairs. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Establish security perimeter at the
                      damaged facility. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Secure the site, protecting
                      undamaged property, controlling facility access, reactivating facility
                      protection systems, etc. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Retrieve vital records and backup
                      tapes. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Notify all employees, vendors,
                      customers and governmental agencies regarding the restoration plans. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Conduct employee briefings.  Maintain good communications with staff. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Implement a procedure for restoring
                      equipment and processes </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Connect backup electrical power to
                      the EOC and essential production lines            .           </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Restore utilities to critical and essential
                      facilities. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Post-disaster repairs and
                      restoration of facility and services. </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Sanitation services for emergency
                      facilities.                              </span></p></td>
                </tr>
                <tr>
                  <td width=58 valign=top>&nbsp;</td>
                  <td width=642 valign=top><p><span
              style='font-family:""Arial"",""sans-serif""'>Maintain adequate water supply after
                      shutdown for drinking, firefighting, decontamination and sanitation. </span></p></td>
                </tr>
              </table>
              <h4>&nbsp; </h4>
            </div>
            </body>
            </html>";

            // The whole page, styles included, goes in with this one Write. The table is fixed at
            // 700 pixels, split 58 + 642 = 700 between the S/U/NA column and the item column.
            // Widening the form widens only the browser, not the table; every new row needs those
            // same two widths to keep the columns aligned.
            doc.Write(html);
            // Refresh repaints the browser after the written content replaces the blank page.
            this.wbInfo.Refresh();
            // This reapplies the Height - 121 rule after the page is written, using the form's
            // size at load time, which can differ from its size during construction. The same rule
            // appears in the constructor and in the Resize handler; change all three together.
            this.wbInfo.Height = this.Height - 121;
        }

        /// <summary>
        /// Keeps the label and browser tracking the window with the same formulas as the
        /// constructor. Only sizes change here, never positions, so the picture, label and browser
        /// keep their fixed top offsets of 0, 57 and 86.
        /// </summary>
        private void BCP_Instructions_Resize(object sender, EventArgs e)
        {
            // Same outer-width-less-6 rule as in the constructor, so the title stays centered as
            // the window widens or narrows.
            lblChecklist.Width = Width - 6;
            // Same outer-width-less-8 rule as in the constructor, which keeps the browser 2 pixels
            // narrower than the label.
            wbInfo.Width = this.Width - 8;
            // Same 86 + 35 = 121 split as in the constructor. The browser's bottom edge follows
            // the window's bottom edge.
            wbInfo.Height = this.Height - 121;
        }
    }
}
