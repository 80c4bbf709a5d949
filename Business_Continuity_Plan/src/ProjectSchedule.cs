/*
 * Shows a fixed business continuity project schedule in a form that holds a banner picture, a
 * title label and an embedded web browser. The constructor creates the designer controls, loads
 * the banner from a folder beside the executable, and fits the browser and label to the starting
 * size. On Load, the browser is sent to a blank page, and one hard-coded HTML page is written into
 * a fresh document opened on it. After that, only the shared resize helper acts, both from the
 * constructor and on each Resize event, and it changes control sizes but never the page. The
 * methods share only the designer fields wb1, lbl1 and pictureBox1, which exist once
 * InitializeComponent has run.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Business_Continuity_Plan
{
    public partial class ProjectSchedule : Form
    {
        /// <summary>
        /// Builds the controls, sets the banner image and fits the layout to the starting size. The
        /// schedule page itself is written later, in Load.
        /// </summary>
        public ProjectSchedule()
        {
            // Every control field this class touches (wb1, lbl1 and pictureBox1) is assigned
            // inside this call, so each is null until it returns, and any line that uses them must
            // come after it. The designer values it sets, such as the 942 x 616 client size and
            // the picture box bounds, are the starting layout that the resize helper then adjusts.
            InitializeComponent();
            // The path is built from Application.StartupPath, the executable's folder, not from
            // the current directory, so BCPMedia must sit beside the executable. A missing or
            // unreadable file makes Image.FromFile throw here, and the form is never constructed.
            // The file stays locked for as long as the returned Image is alive. No SizeMode is set
            // on the picture box, so the image is drawn at its own size from the top-left and
            // clipped to the 690 x 56 box. This line must follow InitializeComponent, which
            // creates pictureBox1.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_GUI.jpg"));
            // InitializeComponent sets ClientSize to 942 x 616 before it attaches the Resize
            // handler, so that first size change never reaches ProjectSchedule_Resize. This call
            // fits the browser and the label to the starting form size; without it they keep their
            // designer sizes until the user first resizes the window. It must come after
            // InitializeComponent, which creates wb1 and lbl1.
            ProjectScheduleResize();
        }
        /// <summary>
        /// Writes the whole schedule page into wb1. The page is static: every phase, activity and
        /// month cell comes from the literal below, and no data from the rest of the program goes
        /// into it.
        /// </summary>
        private void ProjectSchedule_Load(object sender, EventArgs e)
        {
            // The schedule is never loaded from a file or a URL. The control is pointed at a blank
            // page, and the page is then written into a document opened on it.
            wb1.Navigate("about: blank");
            // Navigate only starts the navigation and returns at once, and no DocumentCompleted
            // wait follows, so the lines below act on whatever Document the control exposes at
            // this moment. Refresh asks the control to reload its current page. If Document were
            // still null when OpenNew is reached, a NullReferenceException would end Load before
            // anything is written, and the browser would stay empty.
            wb1.Refresh();
            // OpenNew starts a fresh document in place of the blank page, and passing true makes
            // it replace the blank page's history entry instead of adding a new one.
            HtmlDocument doc = wb1.Document.OpenNew(true);
            // The builder receives a single Append of the whole page, so ToString below returns
            // the literal unchanged. Content that must vary, such as marks in the month cells,
            // would need further Append calls placed between this literal and the Write, with the
            // literal split at the point where the new text goes.
            StringBuilder sb = new StringBuilder();
            // In this verbatim string, every doubled quote reaches the page as one quote mark, and
            // a backslash stays a plain character. An undoubled double quote inside it would end
            // the string and break the build, so new attribute values must either double their
            // quotes or use apostrophes, as the span styles do. The head holds an empty style
            // element with the id dynCom, a script whose top-level block adds rules for the msocom
            // classes to dynCom when its version check passes, and a second style block that sets
            // fonts for headings and for named paragraph and span classes.
            sb.Append(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN\"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
            <html>
            <head>
            <meta http-equiv=Content-Type content=""text/html; charset=windows-1252"">
            <style id=""dynCom"" type=""text/css"">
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
              <h1>Appendix B – Business Continuity Planning Project Schedule <a href=""http://www.docs-portal.example/BusinessContinuityPlan/Appendix_B_BCP_Planning_Schedule.docx"" target=""_blank"">(Download MSWord version)</a></h1>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Activity</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jan</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Feb</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Mar</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Apr</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>May</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jun</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jul</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Aug</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Sep</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Oct</span></i></p></td>
                  <td width=48 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Nov</span></i></p></td>
                  <td width=55 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Dec</span></i></p></td>
                </tr>
              </table>
              <p><b><span style='font-family:""Tw Cen MT"",""sans-serif""'>PREPARATION
                PHASE</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Obtain
                      Top Management Approval</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Appoint
                      BCP Coordinator</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Select
                      BCP Planning Committee</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Select
                      Committee Meeting Dates</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><b><i><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Complete
                      online BCP Training</span></i></b></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Assign
                      Project Tasks</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Develop
                      BCP Project Schedule</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
              </table>
              <p><b><span style='font-family:""Tw Cen MT"",""sans-serif""'>DEFINITION
                PHASE</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Determine
                      BCP Objectives</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Develop
                      Assumptions and Definitions</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>List
                      Disruptive Events Addressed by Plan</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Select
                      Disaster Scenario for BCP</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Consider
                      Alternative Continuation Strategies</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Update
                      Initial Project Schedule &amp; Assignments</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Submit
                      Progress Report to Management</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
              </table>
              <br
            clear=all style='page-break-before:always'>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Activity</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jan</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Feb</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Mar</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Apr</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>May</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jun</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jul</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Aug</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Sep</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Oct</span></i></p></td>
                  <td width=48 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Nov</span></i></p></td>
                  <td width=55 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Dec</span></i></p></td>
                </tr>
              </table>
              <p><b><span style='font-family:""Tw Cen MT"",""sans-serif""'>DATA
                COLLECTION PHASE</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Review
                      Emergency Response Plan</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Verify
                      Asset Documentation</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Verify
                      Vital Record Availability</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Develop
                      Business Unit Material Needs List</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
              </table>
              <p><b><span style='font-family:""Tw Cen MT"",""sans-serif""'>RISK
                ASSESSMENT AND MITIGATION PHASE</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Perform
                      a Thorough Risk Assessment</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><b><i><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Complete 
                      Risk Assessment Matrix</span></i></b></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Perform
                      a Risk Mitigation Evaluation</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Submit
                      a Progress Report and Risk Mitigation Budget to Top Management</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Develop
                      Risk Mitigation Action Plan</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
              </table>
              <p><b><span style='font-family:""Tw Cen MT"",""sans-serif""'>BUSINESS IMPACT ANALYSIS PHASE</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Identify <i>Critical</i> Business Functions</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Prioritize <i>Critical</i> Business Functions</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><b><i><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Complete
                      a Business Impact Analysis</span></i></b></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Submit
                      BIA Report to Top Management</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
              </table>
              <br
            clear=all style='page-break-before:always'>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Activity</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jan</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Feb</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Mar</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Apr</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>May</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jun</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jul</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Aug</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Sep</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Oct</span></i></p></td>
                  <td width=48 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Nov</span></i></p></td>
                  <td width=55 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Dec</span></i></p></td>
                </tr>
              </table>
              <p><b><span style='font-family:""Tw Cen MT"",""sans-serif""'>STRATEGIC
                PLAN PHASE</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Identify
                      and Evaluate Continuation Strategies</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Conduct
                      Cost/Benefit Analysis of Strategies</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Select
                      Specific Continuation Strategies</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Submit
                      SP to Senior Management for Approval and Budget</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
              </table>
              <p><b><span style='font-family:""Tw Cen MT"",""sans-serif""'>BCP
                PLAN DEVELOPMENT PHASE</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Establish
                      a BCP Organizational Chart</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Establish
                      a Link Between ERP and BCP</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Develop
                      Disaster Declaration Procedures</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Select
                      Response Team Members</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Assign
                      Strategy Development to Teams</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><b><i><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Complete
                      online BCP Template</span></i></b></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Submit
                      BCP Draft to Top Management for Approval</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
              </table>
              <br
            clear=all style='page-break-before:always'>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Activity</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jan</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Feb</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Mar</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Apr</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>May</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jun</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Jul</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Aug</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Sep</span></i></p></td>
                  <td width=60 valign=top bgcolor=""silver""><p align=center style='text-align:center'><i><span
              style='color:maroon'>Oct</span></i></p></td>
                  <td width=48 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Nov</span></i></p></td>
                  <td width=55 valign=top bgcolor=""silver""><p><i><span style='color:maroon'>Dec</span></i></p></td>
                </tr>
              </table>
              <p><b><span style='font-family:""Tw Cen MT"",""sans-serif""'>IMPLEMENTATION
                PHASE</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Submit
                      budget for BCP Support Items</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><b><i><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Revise
                      online Template for Final Draft of BCP</span></i></b></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Distribute
                      BCP Copies to Team Leaders and Management Group</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Distribute
                      Action Plans to Team Members</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Establish
                      Plan Test Procedures</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Establish
                      Testing Intervals</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
              </table>
              <p><b><span style='font-family:""Tw Cen MT"",""sans-serif""'>TESTING AND MONITORING PHASE</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175><p><b><i><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Conduct
                      Tabletop BCP Exercise</span></i></b></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Make
                      arrangement to run backup systems</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Collect
                      Lessons Learned </span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Review
                      and Evaluate Test Results</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><b><i><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Make
                      appropriate Changes to BCP </span></i></b></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
              </table>
              <p><b><span style='font-family:""Tw Cen MT"",""sans-serif""'>MAINTENANCE
                PHASE</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Develop
                      BCP Update Procedures</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
                <tr>
                  <td width=175><p><span style='font-size:10.0pt;font-family:""Arial"",""sans-serif""'>Schedule
                      Management Group Review Meetings</span></p></td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=60>&nbsp;</td>
                  <td width=48>&nbsp;</td>
                  <td width=55>&nbsp;</td>
                </tr>
              </table>
            </div>
            </body>
            </html>");
            // The complete page goes into the document from OpenNew in a single write. Load is
            // raised once, before the form is first shown, so the page is written once per form
            // instance.
            doc.Write(sb.ToString());
            // Nothing in this class writes to the page again after this point. The resize helper
            // only changes the browser's bounds, and the table cells carry fixed pixel widths that
            // do not follow the control's size, so the schedule is never rewritten when the window
            // changes. Refresh here asks the control to reload what it currently shows, the same
            // call used after Navigate above.
            wb1.Refresh();
        }

        /// <summary>
        /// Wired to the form's Resize event in InitializeComponent. From then on it runs on every
        /// size change, including minimize, maximize and restore.
        /// </summary>
        private void ProjectSchedule_Resize(object sender, EventArgs e)
        {
            // The handler only forwards to the shared helper, so the constructor's initial fit and
            // every later resize run the same arithmetic. A control that should track the window
            // belongs in ProjectScheduleResize rather than here; otherwise it would miss the fit
            // done in the constructor.
            ProjectScheduleResize();
        }
        /// <summary>
        /// Only the browser's width and height and the label's width are changed. Every location
        /// set in the designer stays fixed, and the picture box keeps its 690 x 56 size. Each value
        /// is computed from the current form size alone, never from the previous one, so repeated
        /// resizes, including minimize and restore, cannot build up drift. The offsets are raw
        /// pixels, and they stay consistent with the designer layout because AutoScaleMode is None
        /// and nothing is rescaled for DPI or font.
        /// </summary>
        private void ProjectScheduleResize()
        {
            // Width is the outer form width, side borders included. Taking 8 off removes the frame
            // from the browser's width, since the browser starts at x = 0. A form 1000 wide gives
            // a browser 992 wide.
            wb1.Width = this.Width - 8;
            // Height is the outer form height, frame included. The browser's top sits at y = 86
            // inside the client area, so the 121 covers those 86 pixels plus 35 for the frame. For
            // example, a form 700 high gives a browser 579 high, running from client y 86 to 665.
            // A form shorter than 141 pixels yields a value under 20, and the designer's
            // MinimumSize of 20 x 20 holds the browser at that size.
            wb1.Height = this.Height - 121;
            // The label comes out 2 pixels wider than the browser (Width - 6 against Width - 8).
            // At a form width of 1000 that is 994 against 992. Only the label's width changes, and
            // its TextAlign is MiddleCenter, so the title re-centres across the window while its
            // top stays at 57.
            lbl1.Width = this.Width - 6;
        }
    }
}
