/*
 * Builds a read-only Business Impact Analysis help page in a browser control: instructions and
 * definitions, then blank C.1 and C.2 questionnaire tables. The constructor must call
 * InitializeComponent first, then load the banner and size wb1 and lbl1 from the form's outer
 * size. Load runs later and fills wb1 in a fixed order: Navigate to a blank page, OpenNew on the
 * resulting document, one Write of the complete markup, then Refresh. Resize repeats the
 * constructor's offsets so the browser and title track the window. None of the page content comes
 * from the rest of the program.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace Disaster_Recovery_Plan
{
    public partial class BIAInstructions : Form
    {
        /// <summary>
        /// The controls are sized here once because InitializeComponent hooks up
        /// BIAInstructions_Resize only after it sets ClientSize to 942 × 616. That first size
        /// change never reaches the handler. Without these lines wb1 and lbl1 would keep their
        /// designer sizes until the user resized the form.
        /// </summary>
        public BIAInstructions()
        {
            // This has to come first. It creates pictureBox1, wb1 and lbl1 and sets ClientSize,
            // and the lines below read both the controls and the form's resulting size.
            InitializeComponent();

            // The image path is built from the executable's folder, so a Media folder holding
            // DRP_GUI.jpg must sit beside the program. A missing file throws FileNotFoundException
            // and a file that is not a readable image throws OutOfMemoryException, both from the
            // constructor, so the form is never created. Image.FromFile keeps the file locked for
            // as long as the image is alive. pictureBox1 sets no SizeMode, so the image is drawn
            // unscaled from the top-left corner and clipped to 690 × 56.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_GUI.jpg"));

            // Width and Height are the form's outer size, including border and caption, while wb1
            // and lbl1 are placed in client coordinates, so the margins are taken off the outer
            // size. For an outer size of 958 × 655, wb1 becomes 950 × 534 and lbl1 952 wide.
            wb1.Width = this.Width - 8;
            // The designer places wb1 at y = 86, so Height − 121 puts its lower edge at Height −
            // 35 in client coordinates. On a form less than 121 high the result is zero or
            // negative. wb1's MinimumSize of 20 × 20 then keeps it at least that large.
            wb1.Height = this.Height - 121;
            // lbl1 sits at x = 0 with MiddleCenter text, so widening it with the form keeps the
            // title centred across the window. pictureBox1 is never resized and stays 690 × 56
            // whatever the form size.
            lbl1.Width = this.Width - 6;

        }

        /// <summary>
        /// InitializeComponent attaches this to wb1.DocumentCompleted, so any code placed here runs
        /// each time wb1 raises that event.
        /// </summary>
        private void wbGlossary_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {

        }

        /// <summary>
        /// This runs once per BIAInstructions instance, when the form loads and before it is first
        /// shown. The page it builds is fixed text with blank questionnaires and takes no data from
        /// the rest of the program.
        /// </summary>
        private void BIAInstructions_Load(object sender, EventArgs e)
        {
            // This gives wb1 a document before any HTML is written; OpenNew below works on
            // whatever document this produces. The designer sets AllowNavigation to false, which
            // lets the control load its first page but stops later moves to another page. So this
            // must stay wb1's first navigation, and the questionnaire is written into the document
            // instead of being navigated to.
            wb1.Navigate("about: blank");
            // Refresh runs between Navigate and OpenNew and reloads whatever wb1 currently holds.
            // Load ends with the same call after the markup is written. AdditionalSugguested uses
            // the same Navigate, Refresh, OpenNew, Write and Refresh order, so any change to this
            // sequence should be made in both forms.
            wb1.Refresh();
            // OpenNew(true) starts a new, empty document in place of the current one and replaces
            // its history entry instead of adding one. It uses wb1.Document with no null check, so
            // the control must already hold a document here; the Navigate call above is what
            // provides it.
            HtmlDocument doc = wb1.Document.OpenNew(true);

            // The builder takes the whole page in a single Append made of concatenated literals.
            // ToString therefore returns exactly that text, which Write passes in one piece. New
            // sections must go inside the body's closing div and before the closing body and html
            // tags at the end of the string, or they fall outside the document.
            StringBuilder sb = new StringBuilder();

            // Each table in the page fixes its column grid with a last row of empty cells marked
            // height=0. Every other row in that table must span exactly those columns. In the
            // first C.1 table the grid is 120, 80, 40, 120, 40, 57, 30, 42 and 71, which add up to
            // 600, the width of the colspan=9 header cells. The Catastrophic, Moderate and Minor
            // cells use colspan 2, 3 and 4, so each covers 200 (120+80, 40+120+40, 57+30+42+71).
            // The duration row uses spans of 1, 2, 1, 3 and 2 for widths of 120, 120, 120, 127 and
            // 113. The two Yes/No rows use spans of 6, 2 and 1 for 457, 72 and 71. If a cell is
            // added or removed and the colspans are not changed so the row still totals 9, every
            // later cell in that row moves into the wrong column.
            sb.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\\\" \r\n" +
            "            \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n" +
            "            <html xmlns=\"http://www.w3.org/TR/REC-html40\">\r\n" +
            "            <head>\r\n" +
            "            <meta http-equiv=Content-Type content=\"text/html; charset=windows-1252\">\r\n" +
            "            <style>\r\n" +
            "            <!--\r\n" +
            "            h1\r\n" +
            "            {page-break-after:avoid;\r\n" +
            "	        text-autospace:none;\r\n" +
            "	        font-size:14.0pt;\r\n" +
            "	        font-family:\"Arial\", \"sans-serif\";}\r\n" +
            "            h2\r\n" +
            "            {page-break-after:avoid;\r\n" +
            "	        text-autospace:none;\r\n" +
            "	        font-size:12.0pt;\r\n" +
            "	        font-family:\"Arial\", \"sans-serif\";}\r\n" +
            "            p.MsoCommentText, li.MsoCommentText, div.MsoCommentText\r\n" +
            "	            {text-autospace:none;\r\n" +
            "	            font-size:10.0pt;\r\n" +
            "	            font-family:\"Times New Roman\", \"serif\";}\r\n" +
            "            p.MsoCaption, li.MsoCaption, div.MsoCaption\r\n" +
            "	            {text-autospace:none;\r\n" +
            "	            font-size:12.0pt;\r\n" +
            "	            font-family:\"Times New Roman\", \"serif\";}\r\n" +
            "            p.MsoAcetate, li.MsoAcetate, div.MsoAcetate\r\n" +
            "	            {text-autospace:none;\r\n" +
            "	            font-size:8.0pt;\r\n" +
            "	            font-family:\"Tahoma\", \"sans-serif\";}\r\n" +
            "            p.MsoListParagraph, li.MsoListParagraph, div.MsoListParagraph\r\n" +
            "	            {text-autospace:none;\r\n" +
            "	            font-size:12.0pt;\r\n" +
            "	            font-family:\"Times New Roman\", \"serif\";}\r\n" +
            "            p.MsoListParagraphCxSpFirst, li.MsoListParagraphCxSpFirst, div.MsoListParagraphCxSpFirst\r\n" +
            "	            {text-autospace:none;\r\n" +
            "	            font-size:12.0pt;\r\n" +
            "	            font-family:\"Times New Roman\", \"serif\";}\r\n" +
            "            p.MsoListParagraphCxSpMiddle, li.MsoListParagraphCxSpMiddle, div.MsoListParagraphCxSpMiddle\r\n" +
            "	            {text-autospace:none;\r\n" +
            "	            font-size:12.0pt;\r\n" +
            "	            font-family:\"Times New Roman\", \"serif\";}\r\n" +
            "            p.MsoListParagraphCxSpLast, li.MsoListParagraphCxSpLast, div.MsoListParagraphCxSpLast\r\n" +
            "	            {text-autospace:none;\r\n" +
            "	            font-size:12.0pt;\r\n" +
            "	            font-family:\"Times New Roman\", \"serif\";}\r\n" +
            "            span.Heading1Char\r\n" +
            "	            {font-family:\"Arial\", \"sans-serif\";\r\n" +
            "	            font-weight:bold;}\r\n" +
            "            span.Heading2Char\r\n" +
            "	            {font-family:\"Arial\", \"sans-serif\";\r\n" +
            "	            font-weight:bold;}\r\n" +
            "            span.CommentTextChar\r\n" +
            "	            {font-family:\"Times New Roman\", \"serif\";}\r\n" +
            "            span.BalloonTextChar\r\n" +
            "	            {font-family:\"Tahoma\", \"sans-serif\";}\r\n" +
            "            .MsoChpDefault\r\n" +
            "	            {font-family:\"Calibri\", \"sans-serif\";}\r\n" +
            "            .MsoPapDefault\r\n" +
            "	            {line-height:115%;}\r\n" +
            "            -->\r\n" +
            "            </style>\r\n" +
            "            </head>\r\n" +
            "            <body bgcolor=\"#FFFFFF\" lang=EN-US>\r\n" +
            "            <div class=WordSection1>\r\n" +
            "              <h1>BUSINESS IMPACT ANALYSIS <a href=\"http://www.bcp-downloads.example/BusinessContinuityPlan/BUSINESS_IMPACT_ANALYSIS.docx\" target=\"_blank\">(Download MSWord version)</a></h1>\r\n" +             
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><u><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Purpose</span></u></b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>:&nbsp; Identify the impacts of disruptions and\r\n" +
            "                disaster scenarios that result in denied access to the critical services,\r\n" +
            "                buildings and facilities. </span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><u><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Process</span></u></b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>:</span></p>\r\n" +
            "              <p class=MsoListParagraphCxSpFirst style='text-autospace:\r\n" +
            "            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span\r\n" +
            "            style='font:7.0pt \"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                </span></span><span style='font-family:\"Arial\",\"sans-serif\"'>Determine your critical functions.</span></p>\r\n" +
            "              <p class=MsoListParagraphCxSpMiddle style='text-autospace:\r\n" +
            "            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span\r\n" +
            "            style='font:7.0pt \"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                </span></span><span style='font-family:\"Arial\",\"sans-serif\"'>Prioritize your critical functions.</span></p>\r\n" +
            "              <p class=MsoListParagraphCxSpMiddle style='text-autospace:\r\n" +
            "            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span\r\n" +
            "            style='font:7.0pt \"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                </span></span><span style='font-family:\"Arial\",\"sans-serif\"'>Assess the\r\n" +
            "                impact of denied access to normal workspaces.</span></p>\r\n" +
            "              <p class=MsoListParagraphCxSpMiddle style='text-autospace:\r\n" +
            "            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span\r\n" +
            "            style='font:7.0pt \"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                </span></span><span style='font-family:\"Arial\",\"sans-serif\"'>Identify the\r\n" +
            "                resources necessary to continue critical functions at an alternate site.&nbsp; </span></p>\r\n" +
            "              <p class=MsoListParagraphCxSpLast style='text-autospace:\r\n" +
            "            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span\r\n" +
            "            style='font:7.0pt \"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                </span></span><span style='font-family:\"Arial\",\"sans-serif\"'>Determine\r\n" +
            "                your recovery priorities and interdependencies so that recovery time\r\n" +
            "                objective(s) and recovery point objective(s) can be set.</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><u><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Outcomes</span></u></b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>:</span></p>\r\n" +
            "              <p class=MsoListParagraphCxSpFirst style='text-autospace:\r\n" +
            "            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span\r\n" +
            "            style='font:7.0pt \"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                </span></span><span style='font-family:\"Arial\",\"sans-serif\"'>A prioritized\r\n" +
            "                list of Mission Critical Functions.</span></p>\r\n" +
            "              <p class=MsoListParagraphCxSpMiddle style='text-autospace:\r\n" +
            "            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span\r\n" +
            "            style='font:7.0pt \"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                </span></span><span style='font-family:\"Arial\",\"sans-serif\"'>A list of\r\n" +
            "                all supporting equipment, personnel, and vital records necessary to perform\r\n" +
            "                your essential functions.</span></p>\r\n" +
            "              <p class=MsoListParagraphCxSpLast style='text-autospace:\r\n" +
            "            ideograph-numeric ideograph-other'><span style='font-family:Symbol;'>·<span\r\n" +
            "            style='font:7.0pt \"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                </span></span><span style='font-family:\"Arial\",\"sans-serif\"'>A concept of\r\n" +
            "                operations for return to operation after an interruption of business.</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><u><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Definitions:</span></u></b></p>\r\n" +
            "              <p style='page-break-after:avoid'><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Business\r\n" +
            "                Function</span></b><span style='font-family:\"Arial\",\"sans-serif\"'> – A\r\n" +
            "                separate, discrete function or process performed by a Business Unit.&nbsp;\r\n" +
            "                For example, the Accounting <i>Business Unit</i> in a smaller organization\r\n" +
            "                may include accounts payable and accounts receivable as Business Functions\r\n" +
            "                while a larger organization may have separate business units that perform\r\n" +
            "                these Business Functions.</span></p>\r\n" +
            "              <p><b><span style='font-family:\"Arial\",\"sans-serif\"'>Critical Functions</span></b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'> – Essential <i>Business Functions</i>\r\n" +
            "                that are time-sensitive and must be restored first in the event of a\r\n" +
            "                disaster or interruption to avoid unacceptable financial or operational\r\n" +
            "                impacts to ensure the ability to protect the organization’s assets, meet\r\n" +
            "                organizational needs, and satisfy regulations.</span></p>\r\n" +
            "              <p><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Supporting\r\n" +
            "                Functions – </span></b><span style='font-family:\"Arial\",\"sans-serif\"'>Essential\r\n" +
            "                <i>Business Functions</i> that are routinely performed in order for business\r\n" +
            "                operations to run smoothly but are <b><u>not</u></b> critical to avoiding\r\n" +
            "                unacceptable financial loss, satisfy safety concerns or meet other\r\n" +
            "                organizational needs.</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><u><span style='font-family:\"Arial\",\"sans-serif\"'>Action</span></u></b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>:</span></p>\r\n" +
            "              <p class=MsoCaption><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>1.&nbsp; Identify Knowledgeable\r\n" +
            "                Functional Area Representatives</span></b></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>These are your department heads and\r\n" +
            "                team leaders.&nbsp; These individuals perform\r\n" +
            "                your business processes or have in the past.&nbsp; They know what is required to successfully\r\n" +
            "                complete their tasks.</span></p>\r\n" +
            "              <p class=MsoCaption><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>2.&nbsp; Identify Organization\r\n" +
            "                Functions including information and resources (people, technology,\r\n" +
            "                facilities, etc.)&nbsp; </span></b></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>When identifying organizational\r\n" +
            "                functions it is important to identify and write down what tools you need\r\n" +
            "                (people, raw materials, equipment, technology, etc.).&nbsp; The ability to perform a function\r\n" +
            "                is dependent not only on assigning a body to the job but also on all of\r\n" +
            "                the underlying resources that support the function.&nbsp; So, if a function requires office supplies, include those in your\r\n" +
            "                list.&nbsp; If it is critical that personnel\r\n" +
            "                stay on-site for their entire shift, make sure that you include things\r\n" +
            "                like a fully equipped break room.</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>3.&nbsp; Identify and Define the\r\n" +
            "                Priority of Criticality Criteria </span></b></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Now that you’ve identified your\r\n" +
            "                functional experts, systems, equipment, records and supplies that are\r\n" +
            "                necessary to accomplish your critical functions, you need to determine the\r\n" +
            "                criticality of those functions.&nbsp; It is\r\n" +
            "                important to recognize that not every function is critical or even\r\n" +
            "                required in a crisis environment.&nbsp; Your\r\n" +
            "                functional experts should brainstorm to develop a list of criteria that\r\n" +
            "                are used to determine criticality.&nbsp; The\r\n" +
            "                easiest way to do this is to give each item on your criticality list a\r\n" +
            "                numeric value.&nbsp; This is a simple way to\r\n" +
            "                see what is most important to consider about a function and what is not.&nbsp; Once all of your functions are scored against the\r\n" +
            "                criteria, those with the highest score are the most critical.</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>4.&nbsp; Senior Management Review</span></b></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Once your functional experts have\r\n" +
            "                developed your list of criteria and assigned a value to each, it is\r\n" +
            "                important to the process to obtain senior management approval of the\r\n" +
            "                criteria and values.&nbsp; They may want to add or subtract criteria, or\r\n" +
            "                change values.&nbsp; With their\r\n" +
            "                understanding of the entire business process, they may see things at the\r\n" +
            "                macro level that have been lost while the functional experts have been\r\n" +
            "                focusing strictly on step by step processes.&nbsp;\r\n" +
            "</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>5.&nbsp; Coordinate Analysis </span></b></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>At this point, you and your team\r\n" +
            "                must coordinate your lists.&nbsp; You may be\r\n" +
            "                the boss, but if you want the plan to work you need buy-in from the people\r\n" +
            "                you work with on a daily basis.&nbsp; Working\r\n" +
            "                together to develop a rank-ordered list of critical functions helps to\r\n" +
            "                build consensus and buy-in.&nbsp; Once you have\r\n" +
            "                each of the functions rank ordered by priority, the analysis continues to\r\n" +
            "                refine the product.&nbsp; You need to determine\r\n" +
            "                whether or not it is feasible to attempt to perform all of the functions\r\n" +
            "                in a crisis environment, if the leadership wants to delegate some\r\n" +
            "                functions, if it is necessary to establish a <span class=SpellE>cut off</span>\r\n" +
            "                point that you won’t drop below, if you can maintain your supply chain for\r\n" +
            "                critical materials, etc.&nbsp; This process is\r\n" +
            "                likely to be the most difficult step of the analysis.&nbsp; Everybody considers their function a priority. However,\r\n" +
            "                in a crisis that isn’t always possible.&nbsp; Equally\r\n" +
            "                important in this process is determining those personnel, systems,\r\n" +
            "                records, etc. that are non-essential and how you are going to handle them.</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>6.&nbsp; Identify\r\n" +
            "                Interdependencies (Internal and External to the Organization)</span></b></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Now that you have a prioritized\r\n" +
            "                list, you can further define and refine it by examining where functions are\r\n" +
            "                dependent upon other entities both inside and outside the organization.&nbsp; Once you have identified the interdependencies, you\r\n" +
            "                have to coordinate with those other entities to develop a support plan for\r\n" +
            "                emergencies.</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Finally, you have your final draft\r\n" +
            "                list of functions, essential personnel, systems, records, supplies and\r\n" +
            "                other equipment to perform the most essential functions of your business.\r\n" +
            "                You have also developed the critical information that will determine your\r\n" +
            "                concept of operations in the crisis environment.</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>7.&nbsp; Define Restoration\r\n" +
            "                Objectives and Timeframes </span></b></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Up to this point, you have focused\r\n" +
            "                on what and how to function during a crisis.&nbsp; Continuing operations during a crisis is hard work.&nbsp;\r\n" +
            "                Maintaining recovery operations will take so much of your attention,\r\n" +
            "                returning to normal operations is sometimes forgotten in the process.&nbsp; Now is the time to decide how to get back to full\r\n" +
            "                operations at a permanent site.</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>This is often the most difficult\r\n" +
            "                step.&nbsp; Moving to a new permanent location\r\n" +
            "                may require phased operations.&nbsp; Rebuilding\r\n" +
            "                at your current site may require shifting all or part of your operations\r\n" +
            "                to temporary facilities. You may lack the resources to make a move or to\r\n" +
            "                immediately start rebuilding because of the nature or magnitude of the\r\n" +
            "                emergency.&nbsp; In those cases, you need to\r\n" +
            "                time-phase the process.&nbsp; Whatever your requirements\r\n" +
            "                are for return to your full operational capabilities, they need to be\r\n" +
            "                identified here.&nbsp; </span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Do not skimp in this area.&nbsp; You can have the best plan for crisis operations in the\r\n" +
            "                world, but if you can’t get your facility back to full capability at a\r\n" +
            "                permanent site then ultimately you have failed.&nbsp;\r\n" +
            "                Remember, you will rely on outside help from the government, insurance\r\n" +
            "                companies, utilities, and construction companies, among others.&nbsp; All of these will have many demands on them for\r\n" +
            "                attention in a large scale emergency.</span></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>Enclosures:&nbsp;&nbsp; 1. BIA Form</span></b></p>\r\n" +
            "              <p><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                </span></b><b><span\r\n" +
            "            style='font-family:\"Arial\",\"sans-serif\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                 2. Application Impact Analysis form</span></b></p>\r\n" +
            "              <br\r\n" +
            "            clear=all style='page-break-before:always'>\r\n" +
            "              <h2><a name=\"_Toc319402728\">C.1 Business Impact Analysis Questionnaire</a></h2>\r\n" +
            "              <table border=1 cellspacing=0 cellpadding=0 >\r\n" +
            "                <tr>\r\n" +
            "                  <td width=139 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Department Name:</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=462 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=139 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Completed By:</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=462 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                </tr>\r\n" +
            "              </table>\r\n" +
            "              <table border=1 cellspacing=0 cellpadding=0 >\r\n" +
            "                <tr>\r\n" +
            "                  <td width=600 colspan=9 bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;color:white'>Organizational Impact</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=600 colspan=9 bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>The loss of this business unit&nbsp;\r\n" +
            "                      would have the following effect on the organization:</span></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=200 colspan=2 bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            '>1</span><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'> <b>Catastrophic</b></span></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=200 colspan=3 bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            '>1</span><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'> <b>Moderate</b></span></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=200 colspan=4 bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            '>1</span><b><span style='font-size:14.0pt;\"Times New Roman\"'> </span></b><b><span style='font-size:\r\n" +
            "            10.0pt;&quot;Times New Roman&quot;'>Minor</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=600 colspan=9 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Comments:</span></b></p>\r\n" +
            "                    <p>&nbsp;</p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=600 colspan=9 bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;color:white'>How long can your organization&nbsp;\r\n" +
            "                      perform without this business unit?</span></b><span style='font-size:\r\n" +
            "            10.0pt;color:white'>&nbsp; </span></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=120 bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Check only one.</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=120 colspan=2 bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='  text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            '>1</span><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'> Up to 3 days</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=120 bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            '>1</span><span\r\n" +
            "            style='font-size:14.0pt;\"Times New Roman\"'> </span><b><span style='font-size:\r\n" +
            "            10.0pt;\"Times New Roman\"'>Up to 1 week</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=127 colspan=3 bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='  text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            '>1</span><b><span style='font-size:10.0pt;\"Times New Roman\"'> Up to 1 month</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=113 colspan=2 bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            '>1</span><span\r\n" +
            "            style='font-size:14.0pt;\"Times New Roman\"'> </span><b><span style='font-size:\r\n" +
            "            10.0pt;\"Times New Roman\"'>Other:</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=600 colspan=9 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Comments:</span></b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'> (<i>Assume that the loss of this\r\n" +
            "                      business unit occurred during your busiest or peak period.)</i></span></p>\r\n" +
            "                    <p>&nbsp;</p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=457 colspan=6 bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;color:white'>Does this business unit have peak\r\n" +
            "                      operational periods?</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=72 colspan=2 bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            color:white;'>1</span><span\r\n" +
            "            style='font-size:14.0pt;color:white'> </span><b><span style='font-size:\r\n" +
            "            10.0pt;\"Times New Roman\";color:white'>Yes </span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=71 bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            color:white;'>1</span><b><span style='font-size:10.0pt;\"Times New Roman\";color:white'>\r\n" +
            "                      No</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=600 colspan=9 bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>If yes, identify peak periods for\r\n" +
            "                      this business unit:</span></b></p>\r\n" +
            "                    <p style='  text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Day:</span></b></p>\r\n" +
            "                    <p style='  text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Week:</span></b></p>\r\n" +
            "                    <p style='  text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Month(s):</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=457 colspan=6 bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;color:white'>Have you developed/established workaround\r\n" +
            "                      procedures (manual or otherwise) to</span></b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\";color:white'> <b>continue\r\n" +
            "                      operations in the event the business unit is unavailable?</b></span></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=72 colspan=2 bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            color:white;'>1</span><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\";color:white'>Yes</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=71 bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:14.0pt;font-family:Webdings;\r\n" +
            "            \r\n" +
            "            color:white;'>1</span><span\r\n" +
            "            style='font-size:14.0pt;color:white'> </span><b><span style='font-size:\r\n" +
            "            10.0pt;\"Times New Roman\";color:white'>No</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=600 colspan=9 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>If yes, please indicate when the\r\n" +
            "                      procedures were last tested and explain the results:</span></b></p>\r\n" +
            "                    <p>&nbsp;</p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr height=0>\r\n" +
            "                  <td width=120></td>\r\n" +
            "                  <td width=80></td>\r\n" +
            "                  <td width=40></td>\r\n" +
            "                  <td width=120></td>\r\n" +
            "                  <td width=40></td>\r\n" +
            "                  <td width=57></td>\r\n" +
            "                  <td width=30></td>\r\n" +
            "                  <td width=42></td>\r\n" +
            "                  <td width=71></td>\r\n" +
            "                </tr>\r\n" +
            "              </table>\r\n" +
            "              <br clear=all style='page-break-before:always'>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;\"Times New Roman\"'>Use the following codes for the next four questions:</span></b></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; A. Up to $10,000&nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;\r\n" +
            "                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;\r\n" +
            "                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp; &nbsp; D. $1,000,000 - $10,000,000</span></b></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                <span class=GramE>B. $10,000 - $100,000</span>&nbsp; &nbsp; &nbsp; &nbsp;\r\n" +
            "                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; E. Over $10,000,000</span></b></p>\r\n" +
            "              <p style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n" +
            "                C. $100,000 - $1,000,000</span></b></p>\r\n" +
            "              <table border=1 cellspacing=0 cellpadding=0 >\r\n" +
            "                <tr>\r\n" +
            "                  <td width=331 valign=top bgcolor=\"#943634\">&nbsp;</td>\r\n" +
            "                  <td width=60 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p align=center\r\n" +
            "            style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\";color:white'>Day 1</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=60 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p align=center\r\n" +
            "            style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\";color:white'>Day 3</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=59 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p align=center\r\n" +
            "            style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\";color:white'>Week 1</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=64 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p align=center\r\n" +
            "            style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\";color:white'>Week 2</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=64 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p align=center\r\n" +
            "            style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\";color:white'>Week 3</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=331 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>1.&nbsp; Losing this unit will\r\n" +
            "                      result in lost revenue from fees, collections, interest, penalties, etc.</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=60 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=60 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=59 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=64 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=64 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=331 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>2.&nbsp; Losing this unit will\r\n" +
            "                      erode our customer base.&nbsp; The cost <span class=SpellE>our</span> to\r\n" +
            "                      the organization from lost business is estimated at:</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=60 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=60 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=59 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=64 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=64 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=331 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>3.&nbsp; Losing this unit will\r\n" +
            "                      result in the following fines and penalties due to regulatory\r\n" +
            "                      requirements (federal, state, local):</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=60 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=60 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=59 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=64 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                  <td width=64 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=331 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>4.&nbsp; The loss of this\r\n" +
            "                      business unit has legal ramifications due to regulatory statutes,\r\n" +
            "                      contractual agreements, etc.&nbsp; Specify potential areas of exposure:</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=307 colspan=5 valign=top bgcolor=\"#FFFFCC\">&nbsp;</td>\r\n" +
            "                </tr>\r\n" +
            "              </table>\r\n" +
            "              <br clear=all style='page-break-before:always'>\r\n" +
            "              <h2><a name=\"_Toc319402729\">C.2 Application Impact Analysis Questionnaire</a></h2>\r\n" +
            "              <table border=1 cellspacing=0 cellpadding=0 >\r\n" +
            "                <tr>\r\n" +
            "                  <td width=638 colspan=3 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt;color:white'>Preliminary System Information</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=319 colspan=2 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Organization:</span></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=319 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Date BIA Completed:</span></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=319 colspan=2 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>System Name:</span></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=319 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>BIA POC:</span></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=638 colspan=3 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>System Manager Point of Contact\r\n" +
            "                      (POC):</span></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=638 colspan=3 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>System Description: <i>(Discussion\r\n" +
            "                      of the system purpose and architecture, including system diagrams):</i></span></p>\r\n" +
            "                    <p>&nbsp;</p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=160 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt; color:white'>A. Identify System POCs</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=479 colspan=2 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p class=MsoCaption align=center\r\n" +
            "            style='text-align:center'><b><span style='font-size:10.0pt;color:white;\r\n" +
            "            '>Role</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=638 colspan=3 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Internal <i>(Identify the\r\n" +
            "                      individuals, positions, or offices <b>within</b> your organization that\r\n" +
            "                      depend on or support the system; also specify their relationship to the\r\n" +
            "                      system)</i></span></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=160 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                  <td width=479 colspan=2 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=638 colspan=3 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>External <i>(Identify the\r\n" +
            "                      individuals, positions, or offices <b>outside</b> your organization that\r\n" +
            "                      depend on or support the system; also specify their relationship to the\r\n" +
            "                      system)</i></span></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=160 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                  <td width=479 colspan=2 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=638 colspan=3 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt; color:white'>B. Identify System Resources </span></b><i><span\r\n" +
            "            style='font-size:10.0pt; color:white'>(Identify the specific hardware, software,\r\n" +
            "                      and other resources that comprise the system; include quantity and type)</span></i></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=638 colspan=3 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Hardware</span></p>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=638 colspan=3 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Software</span></p>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=638 colspan=3 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>Other Resources</span></p>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr height=0>\r\n" +
            "                  <td width=160></td>\r\n" +
            "                  <td width=160></td>\r\n" +
            "                  <td width=319></td>\r\n" +
            "                </tr>\r\n" +
            "              </table>\r\n" +
            "              <br clear=all style='page-break-before:always'>\r\n" +
            "              <table border=1 cellspacing=0 cellpadding=0 width=624>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=643 colspan=4 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt; color:white'>C. Identify Critical roles </span></b><i><span\r\n" +
            "            style='font-size:10.0pt; color:white'>(List the roles identified in Section A\r\n" +
            "                      that are deemed critical)</span></i></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=643 colspan=4 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=643 colspan=4 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt; color:white'>D. Link critical roles to critical\r\n" +
            "                      resources </span></b><i><span style='font-size:10.0pt; color:white'>(Identify\r\n" +
            "                      the IT resources needed to accomplish the roles listed in Section C)</span></i></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                    <td width=319 colspan=2 valign=top bgcolor='#943634'>\r\n" +
            "                        <p align=center style='text-align:center'><b><span style='font-size:10.0pt;color:white'>Critical Role</span></b></p>\r\n" +
            "                    </td>\r\n" +
            "                    <td width=324 colspan=2 valign=top bgcolor='#943634'>\r\n" +
            "                        <p align=center style='text-align:center'><b><span style='font-size:10.0pt;color:white'>Critical Resources</span></b></p>\r\n" +
            "                    </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=319 colspan=2 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                  <td width=324 colspan=2 valign=top bgcolor='#FFFFCC'>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=319 colspan=2 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                  <td width=324 colspan=2 valign=top bgcolor='#FFFFCC'>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=319 colspan=2 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                  <td width=324 colspan=2 valign=top bgcolor='#FFFFCC'>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=643 colspan=4 valign=top bgcolor='#943634'>\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt; color:white'>E. Identify outage impacts and allowable\r\n" +
            "                      outage times </span></b><i><span style='font-size:10.0pt; color:white'>(Characterize\r\n" +
            "                      the impact on critical roles if a critical resource is unavailable; also,\r\n" +
            "                      identify the maximum acceptable period that the resource could be\r\n" +
            "                      unavailable before unacceptable impacts resulted)</span></i></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=210 valign=top bgcolor='#943634'>\r\n" +
            "                      <p align=center style='text-align:center'><b><span\r\n" +
            "            style='font-size:10.0pt;color:white'>Resource</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=210 colspan=2 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p align=center\r\n" +
            "            style='text-align:center;  text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt; color:white'>Outage Impact</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=222 valign=top bgcolor='#943634'>\r\n" +
            "                      <p align=center\r\n" +
            "            style='text-align:center;\r\n" +
            "            page-break-after:avoid;  text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt; color:white'>Allowable Outage Time</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=210 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                  <td width=210 colspan=2 valign=top bgcolor='#FFFFCC'>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                  <td width=222 valign=top bgcolor='#FFFFCC'>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=210 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                  <td width=210 colspan=2 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                  <td width=222 valign=top bgcolor='#FFFFCC'>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=210 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                  <td width=210 colspan=2 valign=top bgcolor=\"#FFFFCC\">\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                  <td width=222 valign=top bgcolor='#FFFFCC'>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    <span style='font-size:10.0pt;font-family:&quot;Times New Roman&quot;,&quot;serif&quot;;\r\n" +
            "            '>\r\n" +
            "                    <ul type=disc>\r\n" +
            "                      <li\r\n" +
            "            style='       text-autospace:ideograph-numeric ideograph-other'><span\r\n" +
            "            style='font-size:10.0pt;\"Times New Roman\"'>&nbsp;</span></li>\r\n" +
            "                    </ul>\r\n" +
            "                    </span></td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=643 colspan=4 valign=top bgcolor='#943634'>\r\n" +
            "                      <p\r\n" +
            "            style='text-autospace:ideograph-numeric ideograph-other'><b><span\r\n" +
            "            style='font-size:10.0pt; color:white'>F. Prioritize resource recovery </span></b><i><span\r\n" +
            "            style='font-size:10.0pt; color:white'>(List the priority associated with\r\n" +
            "                      recovering a specific resource, based on the outage impacts and allowable\r\n" +
            "                      outage times provided in Section E.&nbsp; Use quantitative or qualitative\r\n" +
            "                      scale {e.g., high/medium/low, 1-5, A/B/C})</span></i></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=421 colspan=3 valign=top bgcolor='#943634'>\r\n" +
            "                      <p align=center style='text-align:center'><b><span\r\n" +
            "            style='font-size:10.0pt;color:white'>Resource</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                  <td width=222 valign=top bgcolor=\"#943634\">\r\n" +
            "                      <p align=center style='text-align:center'><b><span\r\n" +
            "            style='font-size:10.0pt;color:white'>Recovery Priority</span></b></p>\r\n" +
            "                  </td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=421 colspan=3 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                  <td width=222 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=421 colspan=3 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                  <td width=222 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                </tr>\r\n" +
            "                <tr>\r\n" +
            "                  <td width=421 colspan=3 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                  <td width=222 valign=top bgcolor='#FFFFCC'>&nbsp;</td>\r\n" +
            "                </tr>\r\n" +
            "                <tr height=0>\r\n" +
            "                  <td width=204></td>\r\n" +
            "                  <td width=106></td>\r\n" +
            "                  <td width=98></td>\r\n" +
            "                  <td width=216></td>\r\n" +
            "                </tr>\r\n" +
            "              </table>\r\n"+
            "            </div>\r\n" +
            "            </body>\r\n" +
            "            </html>");
            // Write must follow OpenNew on the same HtmlDocument, because OpenNew supplies the
            // empty document that receives the string. The whole page is passed in one call during
            // Load, so the markup is in place before the form is first shown.
            doc.Write(sb.ToString());
            // This is the last step of Load and runs after the questionnaire markup has been
            // written into the document that OpenNew created. Nothing runs after it in this
            // method.
            wb1.Refresh();


        }

        /// <summary>
        /// These three lines repeat the constructor's sizing with the same offsets. The two sets
        /// must stay identical, or the layout jumps the first time the user resizes the form. The
        /// handler also runs on minimize and maximize, when Width and Height take the window's new
        /// outer size. A minimized window can be smaller than the offsets, and wb1's MinimumSize
        /// then decides its size.
        /// </summary>
        private void BIAInstructions_Resize(object sender, EventArgs e)
        {
            // The offsets match those in the constructor, where the worked sizes for an example
            // form are given.
            wb1.Width = this.Width - 8;
            // For a maximised window with an outer size of 1200 × 800, this makes wb1 679 high,
            // and the line above makes it 1192 wide. As with the constructor's 958 × 655 example,
            // the 121 px taken off covers wb1's top offset and the form's caption and borders.
            wb1.Height = this.Height - 121;
            // For the same 1200 wide window, lbl1 becomes 1194 wide and stays 2 px wider than wb1,
            // as it is in the constructor. pictureBox1 is not touched here, so only the browser
            // and the title follow the window.
            lbl1.Width = this.Width - 6;
        }

    }
}
