/*
 * Shows the business impact analysis guidance and two blank questionnaires inside an embedded
 * browser, under a header picture and a title strip. The constructor loads the picture from the
 * program folder and sizes wb1 and lbl1 once. Load then gives wb1 a blank page, opens a new
 * document over it and writes one fixed HTML literal. Resize repeats the constructor's size
 * arithmetic each time the window changes size. The methods share only the designer's controls, so
 * the width and height offsets appear in two places that must agree. No plan data is read or
 * written here, so the page is the same every time the form opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Business_Continuity_Plan
{
    public partial class BIAInstructions : Form
    {
        /// <summary>
        /// This form shows the business impact analysis guidance and the two blank questionnaires
        /// as HTML inside wb1, below a header picture and a title label. The content is built in
        /// code when the form loads rather than read from a file, so the wording is edited in
        /// BIAInstructions_Load.
        /// </summary>
        public BIAInstructions()
        {
            // This creates lbl1, wb1 and pictureBox1 and hooks up Load, Resize and
            // DocumentCompleted; every line after it depends on those controls existing.
            InitializeComponent();
            // The path is built from the executable's folder, not the working directory, so the
            // picture is found however the program is started. Image.FromFile throws if the file
            // is missing or is not a readable image, and the exception leaves the constructor, so
            // the form is never created. The file stays open until the returned Image is disposed.
            // pictureBox1 keeps its default SizeMode, so the picture is drawn from the top-left at
            // its own size and is clipped to the designer's 690 x 56 box.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_GUI.jpg"));

            // The Resize handler is subscribed in InitializeComponent only after ClientSize has
            // been set, so the designer's initial sizing never reaches it; these three lines apply
            // the same layout once at construction. They have to stay after InitializeComponent
            // because wb1 and lbl1 are null until it runs.
            wb1.Width = this.Width - 8;
            // With an outer height of 737, the browser gets 737 − 121 = 616, which is the
            // designer's starting height for wb1.
            wb1.Height = this.Height - 121;
            // lbl1 is the title strip at y=57, just below the 56-pixel-high picture box. It takes
            // 6 pixels off the outer width where wb1 takes 8, so it ends up 2 pixels wider than
            // the browser. With an outer width of 950, for example, the label becomes 944 wide and
            // the browser 942.
            lbl1.Width = this.Width - 6;
        }

        /// <summary>
        /// The designer subscribes this method to wb1.DocumentCompleted under this name. It does
        /// nothing, but deleting it without also removing that subscription stops the project from
        /// compiling.
        /// </summary>
        private void wbGlossary_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        { }

        /// <summary>
        /// Load runs once, after the constructor and before the form is first shown, so the page is
        /// in place before the user sees the browser. The order is: give the control a blank page,
        /// open a fresh document over it, then write the markup. All the text and the empty
        /// questionnaires come from the literal below; nothing is filled in from data, so every
        /// answer cell stays blank.
        /// </summary>
        private void BIAInstructions_Load(object sender, EventArgs e)
        {
            // This gives wb1 a document, and wb1.Document is what OpenNew works on next. The
            // designer sets AllowNavigation to false, which stops the control from moving to
            // another page once its first page has loaded, so everything shown has to be written
            // into this first document rather than loaded by a later navigation.
            wb1.Navigate("about: blank");
            // This reloads whatever document the control holds at this point, before a new one is
            // opened over it.
            wb1.Refresh();
            // OpenNew(true) clears the current document and opens it for writing. The true
            // replaces the current history entry instead of adding a new one, so there is no
            // earlier page to go back to. The returned HtmlDocument is the one that receives the
            // markup at 811.
            HtmlDocument loDoc = wb1.Document.OpenNew(true);
            // The page is one literal, and the builder only carries it to Write. Any extra content
            // has to be appended before the Write at 811 to appear.
            StringBuilder sb = new StringBuilder();
            // The literal is verbatim, so each doubled quote becomes a single quote in the page.
            // Its line breaks and leading spaces also go into the markup, where the browser treats
            // them as whitespace. The style block defines the paragraph classes that the body
            // uses. The guidance comes first, followed by the C.1 and C.2 questionnaires, which
            // are separated by breaks whose page-break-before takes effect only when the page is
            // printed. Several tables end with a zero-height row of empty cells; the widths of
            // those cells set the column grid that the colspan cells above them span.
            sb.Append(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN\"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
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
            h2 {
	            page-break-after:avoid;
	            text-autospace:none;
	            font-size:12.0pt;
	            font-family:""Arial"", ""sans-serif"";
            }
            p.MsoCommentText, li.MsoCommentText, div.MsoCommentText {
	            text-autospace:none;
	            font-size:10.0pt;
	            font-family:""Times New Roman"", ""serif"";
            }
            p.MsoCaption, li.MsoCaption, div.MsoCaption {
	            text-autospace:none;
	            font-size:12.0pt;
	            font-family:""Times New Roman"", ""serif"";
            }
            p.MsoAcetate, li.MsoAcetate, div.MsoAcetate {
	            text-autospace:none;
	            font-size:8.0pt;
	            font-family:""Tahoma"", ""sans-serif"";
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
            span.Heading2Char {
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
            <body bgcolor=""#FFFFFF"" lang=EN-US>
            <div class=WordSection1>
              <h1>BUSINESS IMPACT ANALYSIS <a href=""http://downloads.example/BusinessContinuityPlan/BUSINESS_IMPACT_ANALYSIS.docx"" target=""_blank"">(Download MSWord version)</a></h1>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><u><span style='font-family:""Arial"",""sans-serif""'>Purpose</span></u></b><span
            style='font-family:""Arial"",""sans-serif""'>:  Identify the impacts of disruptions and
                disaster scenarios that result in denied access to the critical services,
                buildings and facilities. </span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><u><span style='font-family:""Arial"",""sans-serif""'>Process</span></u></b><span
            style='font-family:""Arial"",""sans-serif""'>:</span></p>
              <p class=MsoListParagraphCxSpFirst style='text-autospace:
            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span><span style='font-family:""Arial"",""sans-serif""'>Determine your critical functions.</span></p>
              <p class=MsoListParagraphCxSpMiddle style='text-autospace:
            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span><span style='font-family:""Arial"",""sans-serif""'>Prioritize your critical functions.</span></p>
              <p class=MsoListParagraphCxSpMiddle style='text-autospace:
            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span><span style='font-family:""Arial"",""sans-serif""'>Assess the impact of denied access to normal
                workspaces.</span></p>
              <p class=MsoListParagraphCxSpMiddle style='text-autospace:
            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span><span style='font-family:""Arial"",""sans-serif""'>Identify the resources necessary to continue
                critical functions at an alternate site.  </span></p>
              <p class=MsoListParagraphCxSpLast style='text-autospace:
            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span><span style='font-family:""Arial"",""sans-serif""'>Determine your recovery priorities and
                interdependencies so that recovery time objective(s) and recovery point
                objective(s) can be set.</span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><u><span style='font-family:""Arial"",""sans-serif""'>Outcomes</span></u></b><span
            style='font-family:""Arial"",""sans-serif""'>:</span></p>
              <p class=MsoListParagraphCxSpFirst style='text-autospace:
            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span><span style='font-family:""Arial"",""sans-serif""'>A prioritized list of Mission Critical
                Functions.</span></p>
              <p class=MsoListParagraphCxSpMiddle style='text-autospace:
            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span><span style='font-family:""Arial"",""sans-serif""'>A list of all supporting equipment,
                personnel, and vital records necessary to perform your essential functions.</span></p>
              <p class=MsoListParagraphCxSpLast style='text-autospace:
            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; </span></span><span style='font-family:""Arial"",""sans-serif""'>A concept of operations for return to operation
                after an interruption of business.</span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><u><span style='font-family:""Arial"",""sans-serif""'>Definitions:</span></u></b></p>
              <p style='page-break-after:avoid'><b><span
            style='font-family:""Arial"",""sans-serif""'>Business
                Function</span></b><span style='font-family:""Arial"",""sans-serif""'> – A separate, discrete function or process performed by a Business Unit.  For example, the Accounting <i>Business Unit</i> in a smaller organization may include accounts payable and accounts receivable
                as Business Functions while a larger organization may have separate business
                units that perform these Business Functions.</span></p>
              <p><b><span style='font-family:""Arial"",""sans-serif""'>Critical
                Functions</span></b><span style='font-family:""Arial"",""sans-serif""'> – Essential <i>Business Functions</i> that are time-sensitive and must be
                restored first in the event of a disaster or interruption to avoid unacceptable
                financial or operational impacts to ensure the ability to protect the
                organization’s assets, meet organizational needs, and satisfy regulations.</span></p>
              <p><b><span
            style='font-family:""Arial"",""sans-serif""'>Supporting
                Functions – </span></b><span style='font-family:""Arial"",""sans-serif""'>Essential <i>Business Functions</i> that are routinely
                performed in order for business operations to run smoothly but are <b><u>not</u></b> critical to avoiding
                unacceptable financial loss, satisfy safety concerns or meet other
                organizational needs.</span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><u><span style='font-family:""Arial"",""sans-serif""'>Action</span></u></b><span
            style='font-family:""Arial"",""sans-serif""'>:</span></p>
              <p class=MsoCaption><b><span
            style='font-family:""Arial"",""sans-serif""'>1.  Identify Knowledgeable Functional Area Representatives</span></b></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><span style='font-family:""Arial"",""sans-serif""'>These are your department heads and
                team leaders.  These individuals perform
                your business processes or have in the past.  They know what is required to successfully complete their tasks.</span></p>
              <p class=MsoCaption><b><span
            style='font-family:""Arial"",""sans-serif""'>2.  Identify Organization Functions including information and resources
                (people, technology, facilities, etc.)  </span></b></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><span style='font-family:""Arial"",""sans-serif""'>When identifying organizational
                functions it is important to identify and write down what tools you need
                (people, raw materials, equipment, technology, etc.).  The ability to perform a function is
                dependent not only on assigning a body to the job but also on all of the
                underlying resources that support the function.  So, if a function requires office supplies, include those in your
                list.  If it is critical that personnel
                stay on-site for their entire shift, make sure that you include things like a
                fully equipped break room.</span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-family:""Arial"",""sans-serif""'>3.  Identify and Define the Priority of Criticality
                Criteria </span></b></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><span style='font-family:""Arial"",""sans-serif""'>Now that you’ve identified your
                functional experts, systems, equipment, records and supplies that are necessary
                to accomplish your critical functions, you need to determine the criticality of
                those functions.  It is important to
                recognize that not every function is critical or even required in a crisis
                environment.  Your functional experts
                should brainstorm to develop a list of criteria that are used to determine
                criticality.  The easiest way to do this
                is to give each item on your criticality list a numeric value.  This is a simple way to see what is most
                important to consider about a function and what is not.  Once all of your functions are scored against
                the criteria, those with the highest score are the most critical.</span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-family:""Arial"",""sans-serif""'>4.  Senior Management Review</span></b></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><span style='font-family:""Arial"",""sans-serif""'>Once your functional experts have
                developed your list of criteria and assigned a value to each, it is important
                to the process to obtain senior management approval of the criteria and
                values.  They may want to add or subtract
                criteria, or change values.  With their
                understanding of the entire business process, they may see things at the macro
                level that have been lost while the functional experts have been focusing
                strictly on step by step processes.  </span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-family:""Arial"",""sans-serif""'>5.  Coordinate Analysis </span></b></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><span style='font-family:""Arial"",""sans-serif""'>At this point, you and your team must
                coordinate your lists.  You may be the
                boss, but if you want the plan to work you need buy-in from the people you work
                with on a daily basis.  Working together
                to develop a rank-ordered list of critical functions helps to build consensus
                and buy-in.  Once you have each of the
                functions rank ordered by priority, the analysis continues to refine the
                product.  You need to determine whether
                or not it is feasible to attempt to perform all of the functions in a crisis
                environment, if the leadership wants to delegate some functions, if it is
                necessary to establish a <span class=SpellE>cut off</span> point that you won’t
                drop below, if you can maintain your supply chain for critical materials,
                etc.  This process is likely to be the
                most difficult step of the analysis.  Everybody considers their function a priority. However, in a crisis that
                isn’t always possible.  Equally important
                in this process is determining those personnel, systems, records, etc. that are
                non-essential and how you are going to handle them.</span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-family:""Arial"",""sans-serif""'>6.  Identify Interdependencies (Internal and
                External to the Organization)</span></b></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><span style='font-family:""Arial"",""sans-serif""'>Now that you have a prioritized list,
                you can further define and refine it by examining where functions are dependent
                upon other entities both inside and outside the organization.  Once you have identified the
                interdependencies, you have to coordinate with those other entities to develop
                a support plan for emergencies.</span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><span style='font-family:""Arial"",""sans-serif""'>Finally, you have your final draft
                list of functions, essential personnel, systems, records, supplies and other
                equipment to perform the most essential functions of your business. You have
                also developed the critical information that will determine your concept of
                operations in the crisis environment.</span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-family:""Arial"",""sans-serif""'>7.  Define Restoration Objectives and Timeframes </span></b></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><span style='font-family:""Arial"",""sans-serif""'>Up to this point, you have focused on
                what and how to function during a crisis.  Continuing operations during a crisis is hard work.  Maintaining recovery operations will take so
                much of your attention, returning to normal operations is sometimes forgotten
                in the process.  Now is the time to
                decide how to get back to full operations at a permanent site.</span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><span style='font-family:""Arial"",""sans-serif""'>This is often the most difficult
                step.  Moving to a new permanent location
                may require phased operations.  Rebuilding at your current site may require shifting all or part of your
                operations to temporary facilities. You may lack the resources to make a move
                or to immediately start rebuilding because of the nature or magnitude of the
                emergency.  In those cases, you need to
                time-phase the process.  Whatever your
                requirements are for return to your full operational capabilities, they need to
                be identified here.  </span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><span style='font-family:""Arial"",""sans-serif""'>Do not skimp in this area.  You can have the best plan for crisis
                operations in the world, but if you can’t get your facility back to full
                capability at a permanent site then ultimately you have failed.  Remember, you will rely on outside help from
                the government, insurance companies, utilities, and construction companies,
                among others.  All of these will have
                many demands on them for attention in a large scale emergency.</span></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-family:""Arial"",""sans-serif""'>Enclosures:   1. BIA Form</span></b></p>
              <p><b><span
            style='font-family:""Arial"",""sans-serif""'>            </span></b><b><span style='font-family:""Arial"",""sans-serif""'>             2. Application Impact Analysis
                form</span></b></p>
              <br
            clear=all style='page-break-before:always'>
              <h2><a name=""_Toc319402728"">C.1 Business Impact Analysis Questionnaire</a></h2>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=139 valign=top bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>Department
                      Name:</span></b></p></td>
                  <td width=462 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=139 valign=top bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>Completed
                      By:</span></b></p></td>
                  <td width=462 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
              </table>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=600 colspan=9 bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;
              color:white'>Organizational Impact</span></b></p></td>
                </tr>
                <tr>
                  <td width=600 colspan=9 bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>The loss of
                      this business unit  would have the following
                      effect on the organization:</span></p></td>
                </tr>
                <tr>
                  <td width=200 colspan=2 bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              '>1</span><span
              style='font-size:10.0pt;""Times New Roman""'> <b>Catastrophic</b></span></p></td>
                  <td width=200 colspan=3 bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              '>1</span><span
              style='font-size:10.0pt;""Times New Roman""'> <b>Moderate</b></span></p></td>
                  <td width=200 colspan=4 bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              '>1</span><b><span style='font-size:14.0pt;""Times New Roman""'> </span></b><b><span style='font-size:
              10.0pt;&quot;Times New Roman&quot;'>Minor</span></b></p></td>
                </tr>
                <tr>
                  <td width=600 colspan=9 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>Comments:</span></b></p><p>&nbsp;</p></td>
                </tr>
                <tr>
                  <td width=600 colspan=9 bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;
              color:white'>How long can your organization  perform without this business unit?</span></b><span style='font-size:
              10.0pt;color:white'>  </span></p></td>
                </tr>
                <tr>
                  <td width=120 bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>Check
                      only one.</span></b></p></td>
                  <td width=120 colspan=2 bgcolor=""#FFFFCC""><p style='  text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              '>1</span><b><span style='font-size:10.0pt;""Times New Roman""'> Up to 3 days</span></b></p></td>
                  <td width=120 bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              '>1</span><span
              style='font-size:14.0pt;""Times New Roman""'> </span><b><span style='font-size:10.0pt;""Times New Roman""'>Up to 1 week</span></b></p></td>
                  <td width=127 colspan=3 bgcolor=""#FFFFCC""><p style='  text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              '>1</span><b><span style='font-size:10.0pt;""Times New Roman""'> Up to 1 month</span></b></p></td>
                  <td width=113 colspan=2 bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              '>1</span><span
              style='font-size:14.0pt;""Times New Roman""'> </span><b><span style='font-size:10.0pt;""Times New Roman""'>Other:</span></b></p></td>
                </tr>
                <tr>
                  <td width=600 colspan=9 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>Comments:</span></b><span
              style='font-size:10.0pt;""Times New Roman""'> (<i>Assume that the loss of this business unit
                      occurred during your busiest or peak period.)</i></span></p><p>&nbsp;</p></td>
                </tr>
                <tr>
                  <td width=457 colspan=6 bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;
              color:white'>Does this business unit have peak operational periods?</span></b></p></td>
                  <td width=72 colspan=2 bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              color:white;'>1</span><span
              style='font-size:14.0pt;color:white'> </span><b><span style='font-size:10.0pt;""Times New Roman"";color:white'>Yes </span></b></p></td>
                  <td width=71 bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              color:white;'>1</span><b><span style='font-size:10.0pt;""Times New Roman"";color:white'> No</span></b></p></td>
                </tr>
                <tr>
                  <td width=600 colspan=9 bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>If
                      yes, identify peak periods for this business unit:</span></b></p>
                    <p style='  text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>Day:</span></b></p>
                    <p style='  text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>Week:</span></b></p>
                    <p style='  text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>Month(s):</span></b></p></td>
                </tr>
                <tr>
                  <td width=457 colspan=6 bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;
              color:white'>Have you developed/established workaround procedures (manual or
                      otherwise) to</span></b><span style='font-size:10.0pt;""Times New Roman"";color:white'> <b>continue
                      operations in the event the business unit is unavailable?</b></span></p></td>
                  <td width=72 colspan=2 bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              color:white;'>1</span><b><span style='font-size:10.0pt;""Times New Roman"";color:white'>Yes</span></b></p></td>
                  <td width=71 bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:14.0pt;font-family:Webdings;
              
              color:white;'>1</span><span
              style='font-size:14.0pt;color:white'> </span><b><span style='font-size:10.0pt;""Times New Roman"";color:white'>No</span></b></p></td>
                </tr>
                <tr>
                  <td width=600 colspan=9 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>If
                      yes, please indicate when the procedures were last tested and explain the
                      results:</span></b></p><p>&nbsp;</p></td>
                </tr>
                <tr height=0>
                  <td width=120></td>
                  <td width=80></td>
                  <td width=40></td>
                  <td width=120></td>
                  <td width=40></td>
                  <td width=57></td>
                  <td width=30></td>
                  <td width=42></td>
                  <td width=71></td>
                </tr>
              </table>
              <br
            clear=all style='page-break-before:always'>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>Use
                the following codes for the next four questions:</span></b></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>                A. Up
                to $10,000                                                 D.
                $1,000,000 - $10,000,000</span></b></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>                <span class=GramE>B. $10,000 -
                $100,000                                       E.</span> Over $10,000,000</span></b></p>
              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>                C.
                $100,000 - $1,000,000</span></b></p>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=331 valign=top bgcolor=""#943634"">&nbsp;</td>
                  <td width=60 valign=top bgcolor=""#943634""><p align=center style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman"";color:white'>Day 1</span></b></p></td>
                  <td width=60 valign=top bgcolor=""#943634""><p align=center style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman"";color:white'>Day 3</span></b></p></td>
                  <td width=59 valign=top bgcolor=""#943634""><p align=center style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman"";color:white'>Week 1</span></b></p></td>
                  <td width=64 valign=top bgcolor=""#943634""><p align=center style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman"";color:white'>Week 2</span></b></p></td>
                  <td width=64 valign=top bgcolor=""#943634""><p align=center style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman"";color:white'>Week 3</span></b></p></td>
                </tr>
                <tr>
                  <td width=331 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>1.  Losing this unit will result in lost
                      revenue from fees, collections, interest, penalties, etc.</span></b></p></td>
                  <td width=60 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=60 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=59 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=64 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=64 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=331 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>2.  Losing this unit will erode our customer
                      base.  The cost <span class=SpellE>our</span> to the organization from lost business is estimated at:</span></b></p></td>
                  <td width=60 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=60 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=59 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=64 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=64 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=331 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>3.  Losing this unit will result in the
                      following fines and penalties due to regulatory requirements (federal, state,
                      local):</span></b></p></td>
                  <td width=60 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=60 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=59 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=64 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                  <td width=64 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
                <tr>
                  <td width=331 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;""Times New Roman""'>4.  The loss of this business unit has legal
                      ramifications due to regulatory statutes, contractual agreements, etc.  Specify potential areas of exposure:</span></b></p></td>
                  <td width=307 colspan=5 valign=top bgcolor=""#FFFFCC"">&nbsp;</td>
                </tr>
              </table>
              <br clear=all
            style='page-break-before:always'>
              <h2><a name=""_Toc319402729"">C.2 Application Impact Analysis Questionnaire</a></h2>
              <table border=1 cellspacing=0 cellpadding=0>
                <tr>
                  <td width=638 colspan=3 valign=top bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;
              color:white'>Preliminary System Information</span></b></p></td>
                </tr>
                <tr>
                  <td width=319 colspan=2 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>Organization:</span></p></td>
                  <td width=319 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>Date
                      BIA Completed:</span></p></td>
                </tr>
                <tr>
                  <td width=319 colspan=2 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>System
                      Name:</span></p></td>
                  <td width=319 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>BIA
                      POC:</span></p></td>
                </tr>
                <tr>
                  <td width=638 colspan=3 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>System
                      Manager Point of Contact (POC):</span></p></td>
                </tr>
                <tr>
                  <td width=638 colspan=3 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>System
                      Description: <i>(Discussion of the system purpose and architecture, including
                      system diagrams):</i></span></p><p>&nbsp;</p></td>
                </tr>
                <tr>
                  <td width=160 valign=top bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span
              style='font-size:10.0pt;  color:white'>A. Identify System POCs</span></b></p></td>
                  <td width=479 colspan=2 valign=top bgcolor=""#943634""><p class=MsoCaption align=center style='text-align:center'><b><span style='font-size:10.0pt;color:white;
              '>Role</span></b></p></td>
                </tr>
                <tr>
                  <td width=638 colspan=3 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>Internal <i>(Identify the individuals, positions, or offices <b>within</b> your
                      organization that depend on or support the system; also specify their
                      relationship to the system)</i></span></p></td>
                </tr>
                <tr>
                  <td width=160 valign=top bgcolor=""#FFFFCC""><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                  <td width=479 colspan=2 valign=top bgcolor=""#FFFFCC""><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr>
                  <td width=638 colspan=3 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>External <i>(Identify the individuals, positions, or offices <b>outside</b> your
                      organization that depend on or support the system; also specify their
                      relationship to the system)</i></span></p></td>
                </tr>
                <tr>
                  <td width=160 valign=top bgcolor=""#FFFFCC""><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                  <td width=479 colspan=2 valign=top bgcolor=""#FFFFCC""><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr>
                  <td width=638 colspan=3 valign=top bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span
              style='font-size:10.0pt;  color:white'>B. Identify System Resources </span></b><i><span
              style='font-size:10.0pt;  color:white'>(Identify the specific hardware, software, and other resources
                      that comprise the system; include quantity and type)</span></i></p></td>
                </tr>
                <tr>
                  <td width=638 colspan=3 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>Hardware</span></p>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr>
                  <td width=638 colspan=3 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>Software</span></p>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr>
                  <td width=638 colspan=3 valign=top bgcolor=""#FFFFCC""><p style='text-autospace:ideograph-numeric ideograph-other'><span
              style='font-size:10.0pt;""Times New Roman""'>Other
                      Resources</span></p>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr height=0>
                  <td width=160></td>
                  <td width=160></td>
                  <td width=319></td>
                </tr>
              </table>
              <br clear=all style='page-break-before:always'>
              <table border=1 cellspacing=0 cellpadding=0 width=624>
                <tr>
                  <td width=643 colspan=4 valign=top bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span
              style='font-size:10.0pt;  color:white'>C. Identify Critical roles </span></b><i><span style='font-size:
              10.0pt;  color:white'>(List the roles identified in Section A that are deemed
                      critical)</span></i></p></td>
                </tr>
                <tr>
                  <td width=643 colspan=4 valign=top bgcolor=""#FFFFCC""><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul></td>
                </tr>
                <tr>
                  <td width=643 colspan=4 valign=top bgcolor=""#943634""><p style='text-autospace:ideograph-numeric ideograph-other'><b><span
              style='font-size:10.0pt;  color:white'>D. Link critical roles to critical resources </span></b><i><span
              style='font-size:10.0pt;  color:white'>(Identify the IT resources needed to accomplish the roles listed
                      in Section C)</span></i></p></td>
                </tr>
                <tr>
                    <td width=319 colspan=2 valign=top bgcolor='#943634'>
                        <p align=center style='text-align:center'><b><span style='font-size:10.0pt;color:white'>Critical Role</span></b></p>
                    </td>
                    <td width=324 colspan=2 valign=top bgcolor='#943634'>
                        <p align=center style='text-align:center'><b><span style='font-size:10.0pt;color:white'>Critical Resources</span></b></p>
                    </td>
                </tr>
                <tr>
                  <td width=319 colspan=2 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                  <td width=324 colspan=2 valign=top bgcolor='#FFFFCC'><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr>
                  <td width=319 colspan=2 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                  <td width=324 colspan=2 valign=top bgcolor='#FFFFCC'><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr>
                  <td width=319 colspan=2 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                  <td width=324 colspan=2 valign=top bgcolor='#FFFFCC'><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr>
                  <td width=643 colspan=4 valign=top bgcolor='#943634'><p style='text-autospace:ideograph-numeric ideograph-other'><b><span
              style='font-size:10.0pt;  color:white'>E. Identify outage impacts and allowable outage times </span></b><i><span
              style='font-size:10.0pt;  color:white'>(Characterize the impact on critical roles if a critical
                      resource is unavailable; also, identify the maximum acceptable period that
                      the resource could be unavailable before unacceptable impacts resulted)</span></i></p></td>
                </tr>
                <tr>
                  <td width=210 valign=top bgcolor='#943634'><p align=center style='text-align:center'><b><span
              style='font-size:10.0pt;color:white'>Resource</span></b></p></td>
                  <td width=210 colspan=2 valign=top bgcolor=""#943634""><p align=center style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span
              style='font-size:10.0pt;  color:white'>Outage Impact</span></b></p></td>
                  <td width=222 valign=top bgcolor='#943634'><p align=center style='text-align:center;
              page-break-after:avoid;  text-autospace:ideograph-numeric ideograph-other'><b><span
              style='font-size:10.0pt;  color:white'>Allowable Outage Time</span></b></p></td>
                </tr>
                <tr>
                  <td width=210 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                  <td width=210 colspan=2 valign=top bgcolor='#FFFFCC'><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                  <td width=222 valign=top bgcolor='#FFFFCC'><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr>
                  <td width=210 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                  <td width=210 colspan=2 valign=top bgcolor=""#FFFFCC""><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                  <td width=222 valign=top bgcolor='#FFFFCC'><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr>
                  <td width=210 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                  <td width=210 colspan=2 valign=top bgcolor=""#FFFFCC""><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                  <td width=222 valign=top bgcolor='#FFFFCC'><ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;
              '>
                    <ul type=disc>
                      <li style='       text-autospace:ideograph-numeric ideograph-other'><span
                   style='font-size:10.0pt;""Times New Roman""'>&nbsp;</span></li>
                    </ul>
                    </span></td>
                </tr>
                <tr>
                  <td width=643 colspan=4 valign=top bgcolor='#943634'><p style='text-autospace:ideograph-numeric ideograph-other'><b><span
              style='font-size:10.0pt;  color:white'>F. Prioritize resource recovery </span></b><i><span
              style='font-size:10.0pt;  color:white'>(List the priority associated with recovering a specific
                      resource, based on the outage impacts and allowable outage times provided in
                      Section E.  Use quantitative or
                      qualitative scale {e.g., high/medium/low, 1-5, A/B/C})</span></i></p></td>
                </tr>
                <tr>
                  <td width=421 colspan=3 valign=top bgcolor='#943634'><p align=center style='text-align:center'><b><span
              style='font-size:10.0pt;color:white'>Resource</span></b></p></td>
                  <td width=222 valign=top bgcolor=""#943634""><p align=center style='text-align:center'><b><span
              style='font-size:10.0pt;color:white'>Recovery Priority</span></b></p></td>
                </tr>
                <tr>
                  <td width=421 colspan=3 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                  <td width=222 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                </tr>
                <tr>
                  <td width=421 colspan=3 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                  <td width=222 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                </tr>
                <tr>
                  <td width=421 colspan=3 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                  <td width=222 valign=top bgcolor='#FFFFCC'>&nbsp;</td>
                </tr>
                <tr height=0>
                  <td width=204></td>
                  <td width=106></td>
                  <td width=98></td>
                  <td width=216></td>
                </tr>
              </table>
            </div>
            </body>
            </html>");

            // The whole page goes into the document in this single Write. The document's address
            // is still the blank page, so a link in the markup needs a full address to lead
            // anywhere; the one download link in the heading has one and opens in a new window
            // through target="_blank".
            loDoc.Write(sb.ToString());
            // This second Refresh acts on the document that now holds the written markup, whereas
            // the first one acted on the blank page before OpenNew. It is the last step of Load,
            // so what the control shows after it is what the user first sees. The text itself
            // comes only from the single Write above, so changes to the wording belong in the
            // literal, not here.
            wb1.Refresh();
        }

        /// <summary>
        /// This keeps the browser and the title label matching the window's size as it changes. The
        /// picture box is not touched, so the header image keeps its designer size of 690 x 56.
        /// </summary>
        private void BIAInstructions_Resize(object sender, EventArgs e)
        {
            // Width and Height are the form's outer size, title bar and borders included, while
            // wb1's Location is fixed by the designer at (0, 86). The 121 taken off the height
            // covers those 86 pixels above the browser plus 35 pixels of window frame. These lines
            // repeat the constructor's arithmetic exactly, so an offset changed in one place must
            // be changed in the other, or the layout shifts on the first resize.
            wb1.Width = this.Width -8;
            // Same offset as the constructor: the outer height minus 86 pixels above the browser
            // and 35 pixels of frame.
            wb1.Height = this.Height - 121;
            // Same offset as the constructor, keeping the label 2 pixels wider than the browser.
            lbl1.Width = this.Width - 6;
        }
    }
}
