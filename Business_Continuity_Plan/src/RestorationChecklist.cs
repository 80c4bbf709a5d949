/*
 * Shows a fixed restoration checklist in a resizable window: a banner image read from disk, a
 * title label, and a browser control that displays a page built entirely in code. The constructor
 * builds the controls, loads the banner and sizes the browser and label to the form. The Load
 * handler then writes the HTML into a fresh document in the browser. Every later change to the
 * form's size runs the same sizing step through the Resize handler, so the browser and label
 * follow the form's outer width and height while the banner and all top positions stay fixed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using Word = Microsoft.Office.Interop.Word;

namespace Business_Continuity_Plan
{
    /// <summary>
    /// A standalone window whose only public member is its constructor. All its content comes from
    /// the designer setup below and the markup written on Load, and nothing is read back from the
    /// page once it is shown.
    /// </summary>
    public class RestorationChecklist : Form
    {
        /// <summary>
        /// Designer container for non-visual components. InitializeComponent never assigns it, so
        /// it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Title label between the banner and the browser. Its width is recomputed on every resize;
        /// its height and top stay as the designer set them.
        /// </summary>
        private System.Windows.Forms.Label lbl1;
        /// <summary>
        /// Browser that shows the checklist. AllowNavigation is false in the designer, which keeps
        /// the control from navigating to other pages after its first page loads. Its size follows
        /// the form.
        /// </summary>
        private System.Windows.Forms.WebBrowser wb1;
        /// <summary>
        /// Banner at the top-left, filled from a file in the constructor rather than from
        /// resources. It is never resized.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Builds the window in three steps: designer setup, then the banner, then one sizing pass
        /// so the browser and label fit the form before it is first shown.
        /// </summary>
        public RestorationChecklist()
        {
            // Must come first: it creates pictureBox1, wb1 and lbl1, which the next two lines use
            // and would otherwise find null.
            InitializeComponent();
            // Loads BCPMedia/BCP_GUI.jpg from the folder holding the running executable, not from
            // the working directory. If the file is missing, Image.FromFile throws
            // FileNotFoundException and the constructor fails, so the form is never created. An
            // unreadable image format throws OutOfMemoryException instead. The file stays open
            // while the Image is in use.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "BCPMedia", "BCP_GUI.jpg"));
            // The Resize handler is attached in InitializeComponent only after ClientSize is set,
            // so the designer size never triggers it. Without this call the browser keeps its
            // designer size of 942 by 616 until the user resizes the window.
            RestorationChecklistResize();
        }

        /// <summary>
        /// Runs once, before the form is first shown. It points the browser at an empty page, opens
        /// a new document there, writes the whole checklist markup as one string and refreshes. The
        /// page is therefore never read from a file on disk.
        /// </summary>
        private void RestorationChecklist_Load(object sender, EventArgs e)
        {
            //Load the webbrowser with the webpage
            wb1.Navigate("about: blank");
            // Asks the browser to reload what it currently shows, before the new document is
            // opened on it.
            wb1.Refresh();
            // OpenNew(true) starts an empty document to be written into, replacing the current
            // entry in the browser's history instead of adding one. The returned HtmlDocument
            // receives the markup below.
            HtmlDocument doc = wb1.Document.OpenNew(true);

            // The markup sits in a C# verbatim string, where each doubled quote stands for one
            // quote character in the HTML, so any edit to the page must keep quotes doubled. The
            // page holds a heading with a download link, then Date and Completed By lines with a
            // Yes/No/N/A legend. Next comes a table of nineteen questions, each with three empty
            // answer columns, plus one empty row. Last is a corrective-action table of nine empty
            // rows. The final div uses the msocomtxt class, so its placement depends on the script
            // check noted below.
            StringBuilder sbText = new StringBuilder();
            // The script in the page adds the comment-balloon style rules only when
            // navigator.appVersion contains "MSIE" with a major version of 4 or more. It uses
            // document.all and addRule, which belong to the Internet Explorer engine. Cells
            // holding only &nbsp; are blank on purpose, to be filled in by hand like the Date and
            // Completed By lines.
            sbText.Append(
@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN\"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
            <html>
            <head>
            <meta http-equiv=Content-Type content=""text/html; charset=windows-1252"">
            <style id=""dynCom"" type=""text/css"">
            <!--
            -->
            </style>
            <script language=""JavaScript""><!--
            function msoCommentShow(anchor_id, com_id)
            {
	            if(msoBrowserCheck()) 
		            {
		            c = document.all(com_id);
		            a = document.all(anchor_id);
		            if (null != c && null == c.length && null != a && null == a.length)
			            {
			            var cw = c.offsetWidth;
			            var ch = c.offsetHeight;
			            var aw = a.offsetWidth;
			            var ah = a.offsetHeight;
			            var x  = a.offsetLeft;
			            var y  = a.offsetTop;
			            var el = a;
			            while (el.tagName != ""BODY"") 
				            {
				            el = el.offsetParent;
				            x = x + el.offsetLeft;
				            y = y + el.offsetTop;
				            }
			            var bw = document.body.clientWidth;
			            var bh = document.body.clientHeight;
			            var bsl = document.body.scrollLeft;
			            var bst = document.body.scrollTop;
			            if (x + cw + ah / 2 > bw + bsl && x + aw - ah / 2 - cw >= bsl ) 
				            { c.style.left = x + aw - ah / 2 - cw; }
			            else 
				            { c.style.left = x + ah / 2; }
			            if (y + ch + ah / 2 > bh + bst && y + ah / 2 - ch >= bst ) 
				            { c.style.top = y + ah / 2 - ch; }
			            else 
				            { c.style.top = y + ah / 2; }
			            c.style.visibility = ""visible"";
            }	}	}
            function msoCommentHide(com_id) 
            {
	            if(msoBrowserCheck())
		            {
		            c = document.all(com_id);
		            if (null != c && null == c.length)
		            {
		            c.style.visibility = ""hidden"";
		            c.style.left = -1000;
		            c.style.top = -1000;
		            } } 
            }
            function msoBrowserCheck()
            {
	            ms = navigator.appVersion.indexOf(""MSIE"");
	            vers = navigator.appVersion.substring(ms + 5, ms + 6);
	            ie4 = (ms > 0) && (parseInt(vers) >= 4);
	            return ie4;
            }
            if (msoBrowserCheck())
            {
	            document.styleSheets.dynCom.addRule("".msocomanchor"",""background: infobackground"");
	            document.styleSheets.dynCom.addRule("".msocomoff"",""display: none"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""visibility: hidden"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""position: absolute"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""top: -1000"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""left: -1000"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""width: 33%"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""background: infobackground"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""color: infotext"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""border-top: 1pt solid threedlightshadow"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""border-right: 2pt solid threedshadow"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""border-bottom: 2pt solid threedshadow"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""border-left: 1pt solid threedlightshadow"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""padding: 3pt 3pt 3pt 3pt"");
	            document.styleSheets.dynCom.addRule("".msocomtxt"",""z-index: 100"");
            }
            // --></script>
            <style>
            <!--
            h1 {
	            page-break-after:avoid;
	            text-autospace:none;
	            font-size:14.0pt;
	            font-family:""Arial"", ""sans-serif"";
            }
            p.MsoCommentText, li.MsoCommentText, div.MsoCommentText {
	            text-autospace:none;
	            font-size:10.0pt;
	            font-family:""Times New Roman"", ""serif"";
            }
            p.MsoAcetate, li.MsoAcetate, div.MsoAcetate {
	            text-autospace:none;
	            font-size:8.0pt;
	            font-family:""Tahoma"", ""sans-serif"";
            }
            span.Heading1Char {
	            font-family:""Arial"", ""sans-serif"";
	            font-weight:bold;
            }
            span.CommentTextChar {
	            font-family:""Times New Roman"", ""serif"";
            }
            span.BalloonTextChar {
	            font-family:""Tahoma"", ""sans-serif"";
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

            <body lang=EN-US>
            <div class=WordSection1>
              <h1>Appendix C - Business Restoration Checklist <a href=""http://www.bcp-docs.example/BusinessContinuityPlan/Appendix_C_Business_Restoration_Checklist.docx"" target=""_blank"">(Download MSWord version)</a></h1>
              <p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Your
                Business Continuity Plan is the starting point for business restoration after
                an incident or disaster.&nbsp;&nbsp; This stage requires planning just like every other
                step in the process.&nbsp; This checklist guides you through many of the activities
                and decisions that are critical for business restoration.&nbsp; If you’ve taken
                action or planned for the steps in this checklist, you’ll be on the way to
                restoration and profitability.&nbsp; You should complete a business restoration
                checklist on an annual basis.</span></p>
              <span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'><b>
              <table style='margin-bottom:20px'>
                <tr>
                    <td style='width:480px'>
                        <p style='margin-top:0px;margin-bottom:0px'>Date:&nbsp;___________________________________________________</p>&nbsp;&nbsp;
                        <p style='margin-top:0px;margin-bottom:0px'>Completed By: ____________________________________________&nbsp;</p>
                    </td>
                    <td>
                        <p style='margin-top:-3px;margin-bottom:-10px'>Yes = Complete</p>&nbsp;
                        <p style='margin-top:-3px;margin-bottom:-10px'>No = Requires Action</p>&nbsp;
              &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;     <p style='margin-top:-3px;margin-bottom:0px'>N/A = Not Applicable</p>
                    </td>
                </tr>
              </table></b></span>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=495 valign=top bgcolor=""#943634""><p><b><i><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
              color:white'>Does your plan have provisions for?</span></i></b></p></td>
                  <td width=48 bgcolor=""#943634""><p align=center style='text-align:center'><b><span
              style='font-size:10.0pt;font-family:""Arial"",""sans-serif"";color:white'>YES</span></b></p></td>
                  <td width=48 bgcolor=""#943634""><p align=center style='text-align:center'><b><span
              style='font-size:10.0pt;font-family:""Arial"",""sans-serif"";color:white'>NO</span></b></p></td>
                  <td width=47 bgcolor=""#943634""><p align=center style='text-align:center'><b><span
              style='font-size:10.0pt;font-family:""Arial"",""sans-serif"";color:white'>N/A</span></b></p></td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>A
                      decision-making process for implementing business restoration actions?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Funding
                      for restoration activities and formalizing a review of the plan to assure
                      that adequate monies have been allocated to sustaining operations?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Documenting
                      building permit and facility certification procedures?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Obtaining
                      building permits or zoning changes before restoration is needed or begins?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>A
                      listing identifying critical machinery, software, materials and vendors?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Developing
                      and documenting a list of procedures for quick procurement of machinery,
                      equipment, software, etc.?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Documenting
                      specialized production facilities and reconstruction plans?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Reviewing
                      considerations that may increase construction time?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Considering
                      options that would minimize the time needed to reach pre-disaster operational
                      capacity?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Outlining
                      plans to return to pre-disaster sales and revenues?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Identifying
                      and preparing potential relocation sites?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Assessing
                      facility hazards to ensure safety of all personnel?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Establishing
                      security at the damaged facility?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Securing
                      the site: protecting undamaged property, controlling facility access,
                      reactivating facility protection systems, etc.?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Notifying
                      all employees, vendors, customers and governmental agencies regarding the
                      restorations plans?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Conducting
                      employee briefings?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Documenting
                      the decisions made, the damage costs, and the repairs?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Taking
                      inventory of all damages?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Implementing
                      a procedure for restoring damaged equipment and processes?</span></p></td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
                <tr>
                  <td width=495>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=47>&nbsp;</td>
                </tr>
              </table>
              <p><b><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Identify
                corrective action for all <u>NO</u> responses</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0 width=639>
                <tr>
                  <td width=213 bgcolor='#943634'><p align=center style='text-align:center'><b><span
              style='font-size:10.0pt;font-family:""Arial"",""sans-serif"";color:white'>ACTION
                      NEEDED</span></b></p></td>
                  <td width=217 bgcolor=""#943634""><p align=center style='text-align:center'><b><span
              style='font-size:10.0pt;font-family:""Arial"",""sans-serif"";color:white'>COMPLETED</span></b></p></td>
                  <td width=209 bgcolor=""#943634""><p align=center style='text-align:center'><b><span
              style='font-size:10.0pt;font-family:""Arial"",""sans-serif"";color:white'>DATE</span></b></p></td>
                </tr>
                <tr>
                  <td width=213 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=217 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=209 bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=213 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=217 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=209 bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=213 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=217 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=209 bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=213 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=217 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=209 bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=213 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=217 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=209 bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=213 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=217 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=209 bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=213 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=217 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=209 bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=213 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=217 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=209 bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=213 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=217 bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=209 bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
              </table>
            </div>
            <hr class=msocomoff align=left size=1 width=""33%"">
            <div id=""_com_1"" class=msocomtxt language=JavaScript
            onmouseover=""msoCommentShow('_anchor_1','_com_1')""
            onmouseout=""msoCommentHide('_com_1')""><a name=""_msocom_1""></a>
              <p class=MsoCommentText><span class=MsoCommentReference><span style='font-size:
            8.0pt'>&nbsp;<a href=""#_msoanchor_1"" class=msocomoff>[m1]</a></span></span>Jordan,
                please include as a printable document, which attaches and prints with the BCP
                AND as a separate document available in the references section.</p>
            </div>
            </body>
            </html>

            </html>");
            // Writes the complete string into the document opened by OpenNew in one call, so the
            // browser receives the page whole rather than in pieces.
            doc.Write(sbText.ToString());
            wb1.Refresh();
        }

        /// <summary>
        /// Handler attached to the form's Resize event in InitializeComponent. It fires on every
        /// size change, including maximize and restore, and only forwards to the shared sizing
        /// step.
        /// </summary>
        private void RestorationChecklist_Resize(object sender, EventArgs e)
        {
            // The constructor calls the same method, so the first layout and every later one use
            // identical arithmetic.
            RestorationChecklistResize();
        }

        /// <summary>
        /// Sizes the browser and label from the form's outer Width and Height, which include the
        /// border and title bar, rather than from ClientSize. Only widths and the browser height
        /// change; tops stay at the designer values of 57 for the label and 86 for the browser.
        /// Example: a form 1000 wide and 700 tall gives a browser of 992 by 579 and a label 994
        /// wide.
        /// </summary>
        private void RestorationChecklistResize()
        {
            // Width by form_width - 8
            // Height by form_height - 121
            wb1.Width = this.Width - 8;
            // A form shorter than 121 gives zero or a negative value here. The browser's designer
            // MinimumSize of 20 by 20 is the only lower bound set on it.
            wb1.Height = this.Height - 121;
            // The label gets 2 pixels more width than the browser. Its height of 23 is left alone.
            lbl1.Width = this.Width - 6;
        }

        /// <summary>
        /// Standard designer disposal. When called from Dispose() with disposing true, it releases
        /// the components container, then lets the Form base dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Must run on both paths: the base Form releases its window handle and disposes the
            // child controls in Controls, including the browser and the banner PictureBox.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup that creates the three controls, places them and wires the Load and
        /// Resize handlers. SuspendLayout and BeginInit hold layout and picture-box initialisation
        /// until every property is set. ResumeLayout(false) then resumes without forcing an
        /// immediate layout pass. AutoScaleMode None turns off DPI and font scaling, so the fixed
        /// pixel positions here and the offsets in the sizing step are used as written. The
        /// background image comes from the form's resource file under the key
        /// $this.BackgroundImage, unlike the banner, which is read from disk.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestorationChecklist));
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
            this.lbl1.TabIndex = 63;
            this.lbl1.Text = "Appendix C: Business Restoration Checklist";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wb1
            // 
            this.wb1.AllowNavigation = false;
            this.wb1.Location = new System.Drawing.Point(0, 86);
            this.wb1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb1.Name = "wb1";
            this.wb1.Size = new System.Drawing.Size(942, 616);
            this.wb1.TabIndex = 64;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(690, 56);
            this.pictureBox1.TabIndex = 65;
            this.pictureBox1.TabStop = false;
            // 
            // RestorationChecklist
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(942, 616);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.wb1);
            this.Controls.Add(this.lbl1);
            this.Name = "RestorationChecklist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Business Continuity Plan Generator - Appendix C: Business Restoration Checklist";
            this.Load += new System.EventHandler(this.RestorationChecklist_Load);
            this.Resize += new System.EventHandler(this.RestorationChecklist_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
