/*
 * Displays a help window whose main content is an HTML user guide put together in code. The
 * constructor lets InitializeComponent create the banner, label and browser, loads the banner
 * picture from disk, and sizes the controls. On Load, a blank page is opened in the browser and
 * the guide is built as one string and written into it in a single step. Each image in the guide
 * points at a file in the BCPMedia folder beside the executable. Help_Resize and the constructor
 * use the same size formulas on the same three controls, so the layout follows the form whenever
 * it is resized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Business_Continuity_Plan
{
    public partial class Help : Form
    {

        /// <summary>
        /// Help window: a banner image across the top, a centred "Help" title label below it, and a
        /// WebBrowser below that showing an HTML user guide that is built in code on Load. The
        /// controls are stacked from the top: banner from y=0 to 56, label from y=57 to 80, browser
        /// from y=86 down.
        /// </summary>
        public Help()
        {

            // This must run first. The three controls are only created inside InitializeComponent,
            // so touching pictureBox1, wbHelp or lblHelp before it would throw a
            // NullReferenceException.
            InitializeComponent();
            // The banner is loaded from disk at run time rather than embedded, so
            // BCPMedia\BCP_GUI.jpg must sit beside the executable. Image.FromFile throws
            // FileNotFoundException when the file is absent, which would stop the form from being
            // constructed. It also keeps the file open for as long as the Image is alive.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_GUI.jpg"));

            // Initial sizing has to be done here. InitializeComponent sets ClientSize before it
            // attaches Help_Resize, so no resize pass has run yet. These three lines must stay
            // identical to the ones in Help_Resize, or the first layout will differ from every
            // later one.
            wbHelp.Width = this.Width - 8;
            // The 120 + 1 subtracted from the outer form height covers the title bar, the borders
            // and the 86-pixel top offset of the browser. For example, an outer height of 700
            // gives a browser 579 high.
            wbHelp.Height = this.Height - 120 - 1;
            // The label is kept 2 pixels wider than the browser, so the white title strip reaches
            // slightly further across the form.
            lblHelp.Width = this.Width - 6;

        }

        /// <summary>
        /// Runs once per Help instance, when the form is first shown. The whole guide is rebuilt in
        /// memory each time; nothing is read from an HTML file on disk.
        /// </summary>
        private void Help_Load(object sender, EventArgs e)
        {
            //set up media path used for the images in the html
            string strMediaPath = (Application.StartupPath + @"\BCPMedia");

            //populate and display help html file
            wbHelp.Navigate("about: blank");
            // Navigating to a blank page first gives the control a document object.
            // Document.OpenNew below is called on that document, and wbHelp.Document is null until
            // the control has one.
            wbHelp.Refresh();

            // Open new, empty HtmlDocument in browser
            HtmlDocument doc = wbHelp.Document.OpenNew(true);
            // use string builder to create multi-line string
            System.Text.StringBuilder strBuild = new System.Text.StringBuilder();
            // The guide is a single verbatim string. Inside it a doubled quote ("") comes out as
            // one quote character, and the single-quoted style attributes need no escaping. The
            // string is broken only where strMediaPath is spliced in, so each image src becomes an
            // absolute file path. For example, a StartupPath of C:\App gives
            // src="C:\App\BCPMedia\image002.jpg". Any image added to the guide must use the same
            // splice and needs its file in that folder. image019.jpg is referenced twice, so both
            // places change together.
            strBuild.Append(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
            <html xmlns=""http://www.w3.org/TR/REC-html40"">
            <head>
            <meta http-equiv=Content-Type content=""text/html; charset=windows-1252"">
            <style>
            <!--
            a:link, span.MsoHyperlink {
	            font-family:""Arial"", ""sans-serif"";
	            color:#9D0000;
	            border:none windowtext 1.0pt;
	            padding:0in;
	            font-weight:bold;
	            text-decoration:underline;
	            text-underline:single;
            }
            a:visited, span.MsoHyperlinkFollowed {
	            color:purple;
	            text-decoration:underline;
	            text-underline:single;
            }
            p {
	            font-size:12.0pt;
	            font-family:""Times New Roman"", ""serif"";
            }
            p.MsoAcetate, li.MsoAcetate, div.MsoAcetate {
	            font-size:8.0pt;
	            font-family:""Tahoma"", ""sans-serif"";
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
            <body bgcolor=""#FFFFFF"" link=""#9D0000"" vlink=purple lang=EN-US>
            <div class=WordSection1>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>Business Continuity Plan Generator
                Instructions</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'><br>
                <b>To get started:</b></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>If you are a first-time user, it is recommended that you
                click on the first two buttons to access the <b>Instructions</b> and the <b>Checklist</b> of information useful for completing your Business Continuity Plan.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>The <b>Instructions</b> button accesses this information
                page.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image002.jpg"" alt=""Preparation for Business Continuity Plan Generator"" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>The <b>Checklist</b> contains information that you should
                have accessible while completing your Business Continuity Plan to make the process
                easier. </span></p>
              <p style='line-height:normal'><img width=624 height=427
            <img src=""" + strMediaPath + @"\image004.jpg"" alt=""Business Continuity Plan Generator Suggested Resource Checklist"" /></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>To skip the Instructions and
                Checklist:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>If you are a returning user or have read the Instructions
                and Checklist, click on the <b>Start Now</b> button to create or modify your
                Business Continuity Plan using the Business Continuity Plan Generator.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image005.jpg"" alt=""Preparation for Business Continuity Plan Generator"" /></span></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>To access the Business Continuity Plan
                Generator:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image007.jpg"" alt=""Business Continuity Plan Access login screen"" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>If you are a returning user, enter your username (your email
                address) and password and click the <b>Login</b> button. </span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>To retrieve a lost password, enter your username (your email
                address) in the username text box, and click the <b>Forgot Password?</b> button
                to send your password to your email address.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>If you are a first time user, the user registration screen 
                should pop up automatically. If it does not, click on the <b>Register</b> button on the login screen to access the screen to set your username (your email address) and password.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image009.jpg"" alt=""New Users Register window"" /></span></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>To open an existing plan:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Choose a plan in progress from the dropdown menu, enter the
                password for the plan, and click <b>Open</b>.</span></p>
              <p style='line-height:normal'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image011.jpg"" alt=""How to open an existing plan in the Business Continuity Plan Generator"" /></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>To create a new plan:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Enter the name of the new plan and its password, then click <b>Submit</b>. </span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>NOTE: write this information down in a safe place so you do
                not lose it.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>&nbsp;</span><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            '><img width=624 height=448
            <img src=""" + strMediaPath + @"\image013.jpg"" alt=""How to create a new plan in the Business Continuity Plan Generator"" /></span></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>Help:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>The <b>Help</b> section includes this set of instructions on
                using the Plan Generator. Click the red <b>Help</b> button at the top of the
                window to access this at any time.</span></p>
              <p style='line-height:normal'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image015.jpg"" alt=""Show location of Help button"" /></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>Resources:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>
                Click on the <b>Resources</b> button at any time to access helpful supplementary documents, which can be used to 
                strengthen your Plan. The <b>Resources</b> button also allows you to access the optional feedback questionnaires to 
                provide feedback about the Suite to the Critical Manufacturing Sector Coordinating Council at any time.</span></p>
            <p style='line-height:normal'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image017.jpg"" alt=""Show location of Resources button"" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img width=624 height=427
            <img src=""" + strMediaPath + @"\image019.jpg"" alt=""Show Resources pop-up window"" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>To close the <b>Resources</b> page, click on the red X at
                the top right corner of the window.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>The user may access the optional feedback forms from the <b>Resources</b> page, in addition to
                Appendices to the Business Continuity Plan and supplementary Resources.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>For example, clicking on the Appendix B: Business Continuity
                Planning Project Schedule button takes the user to:</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img width=624 height=458
            <img src=""" + strMediaPath + @"\image021.jpg"" alt=""Example of resource: Appendix B: Business Continuity Planning Project Schedule"" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Clicking on the (Download MSWord version) link takes the
                user to an editable version of the document.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img width=624 height=447
            <img src=""" + strMediaPath + @"\image023.jpg"" alt=""Example of resource as MS Word document: Appendix B: Business Continuity Planning Project Schedule"" /></span></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>Sitemap:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>The <b>Sitemap </b>page is accessible at any time by
                clicking the red <b>Sitemap</b> button at the top of the Plan Generator window.
                The <b>Sitemap</b> gives an overall view of the document to help give users a gauge
                of what information is left to be completed in the Business Continuity Plan. </span></p>
              <p style='line-height:normal'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image025.jpg"" alt=""Show location of Sitemap button."" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>When in <b>Sitemap</b> view, if checkboxes next to titles of
                sections are checked, that section has been marked complete; unchecked sections
                are incomplete. </span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Clicking on the underlined title text in the <b>Sitemap</b> navigates the user to the page clicked. All sections are accessible from the <b>Sitemap</b>.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>While users may navigate to any section of the Business
                Continuity Plan Generator from the <b>Sitemap</b>, it is important to note that
                the information entered in some sections is used to provide content in later
                sections. </span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img width=624 height=456
            <img src=""" + strMediaPath + @"\image027.jpg"" alt=""Show Sitemap pop-up window."" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>To close the <b>Sitemap</b>, either click on a link to
                navigate elsewhere, or click the red X at the top right corner of the <b>Sitemap</b> page.</span></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>Navigation:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>To navigate to the previous page in the Plan Generator,
                click the <b>Back</b> button. After entering all the information into the
                fields, click the <b>Mark Complete and Forward</b> button to go to the next
                page. Clicking this button indicates that you have completed the page, so it
                computes progress in the progress bar, marks completion status in the <b>Sitemap</b> view (accessible by clicking the red <b>Sitemap</b> button), and takes you to
                the next page. If the current page is incomplete, but you wish to go to the
                next page, click the <b>Forward</b> button.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Another means of navigating away from the current page is to
                click the red <b>Sitemap</b> button to access the Sitemap, and then click on
                the desired location in the Plan Generator. The user may access any page in the
                Plan Generator using this method. Remember, to indicate the current page is
                complete, click on the button labeled <b>Mark Complete and Forward</b>.</span></p>
              <p style='line-height:normal'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image029.jpg"" alt=""Show navigation buttons “Back,” “Forward,” and “Mark Complete and Forward”"" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>After a page has been completed, and the user has clicked
                the <b>Mark Complete and Forward</b> button, when the user returns to the page,
                the <b>Mark Complete and Forward</b> button becomes unavailable. </span></p>
              <p style='line-height:normal'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image031.jpg"" alt=""Example of “Mark Complete and Forward” button unavailable"" /></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>To Save:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>The Plan Generator automatically saves your data when you
                navigate away from the page or exit the application. </span></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>Roll Over the Red Text:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman"";'>There are terms in red text
                throughout the Business Continuity Plan Generator. Roll over the red text to
                see the term defined.</span></p>
              <p style='line-height:normal'><img width=624 height=448
            <img src=""" + strMediaPath + @"\image033.jpg"" alt=""Show example of rollover"" /></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>To Provide Optional Feedback:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>The Business Continuity Plan Generator allows 
                users to access feedback forms in two ways: clicking on the red <b>Print</b> button, and clicking the red <b>Resources</b> button. Users 
                may access the optional feedback forms in either location at any time. These feedback forms are submitted to the Critical 
                Manufacturing Sector Coordinating Council.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>After clicking the red <b>Print</b> button, the <b>Optional
                Feedback Questionnaire</b> page pops up. From this page, users have two options
                for providing feedback, based on the e-mail program used:</span></p>
              <p style='line-height:normal;'><span style='font-size:10.0pt;
            font-family:Symbol;'>·<span
            style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp; </span></span><span
            style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Microsoft
                Outlook </span></p>
              <p style='line-height:normal;'><span style='font-size:10.0pt;
            font-family:Symbol;'>·<span
            style='font:7.0pt ""Times New Roman""'>&nbsp;&nbsp;&nbsp; </span></span><span
            style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Non-Microsoft
                Outlook. </span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img width=624 height=427
            <img src=""" + strMediaPath + @"\image035.jpg"" alt=""Show Optional Feedback Questionnaire pop-up window"" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Business Continuity Plan Generator users who use Microsoft
                Outlook for e-mail, click on the <b>Provide feedback on the Business Continuity
                Plan Generator (Outlook users)</b> button.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>This will open a pop-up window with the optional short
                feedback form. Click on the radio buttons to select your responses to the
                feedback questions, and when you have completed the form, click the <b>Send
                Feedback</b> button.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Business Continuity Plan Generator users who use a program
                other than Microsoft Outlook for e-mail, click on the <b>Provide feedback on
                the Business Continuity Plan Generator (Non-Outlook users)</b> button.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>This will open a pop-up window with the optional short
                feedback form, as well as instructions on how to return the optional feedback
                form as an email attachment. <br><br>
                Non-Microsoft Outlook user form instructions read:</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>&quot;Thank you for completing a Business Continuity Plan.
                To help serve you better, please answer the below optional questions on the
                Business Continuity Plan Generator.&nbsp; Clicking the 'Create text file
                ''BCP_Feedback.txt'' on the Desktop for an e-mail attachment' button will
                create a feedback file.&nbsp; Please attach the file to an e-mail and send to
                &lt;bcp.feedback@mailhost.example&gt;.&quot;</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Click on the radio buttons to select your responses to the
                feedback questions. When you have completed the form, click on the <b>Create
                text file ‘BCP_Feedback.txt’ on the Desktop for an e-mail attachment </b>button.
                This generates at .txt document containing the user’s feedback.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>To return the optional short feedback form, non-Outlook
                users must generate an email, addressed to </span><a
            href=""mailto:bcp.feedback@mailhost.example""><b><span style='font-family:
            &quot;Arial&quot;,&quot;sans-serif&quot;;border:none'><span
            style='border:none'>bcp.feedback@mailhost.example</span></span></b></a><span
            style='font-family:""Arial"",""sans-serif"";""Times New Roman""'> and attach the BCP_Feedback.txt document to the email with the subject line
                “Business Continuity Plan feedback”. Users then send this e-mail like any
                other.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>When accessing the feedback from the <b>Resources</b> page,
                click the red <b>Resources</b> button to access the following pop-up window.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img border=0 width=624 height=427
            <img src=""" + strMediaPath + @"\image019.jpg"" alt=""Show Resources pop-up window"" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Users are provided with the same feedback options, based on
                the e-mail program used. <br>
                Business Continuity Plan Generator users who use Microsoft Outlook for e-mail,
                click on the <b>Provide feedback on the Business Continuity Plan Generator
                (Outlook users)</b> button.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Business Continuity Plan Generator users who use a program
                other than Microsoft Outlook for e-mail, click on the <b>Provide feedback on
                the Business Continuity Plan Generator (Non-Outlook users)</b> button.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>For further guidance, follow the instructions above. </span></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>To Print:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>To generate the printable Word document of the Business
                Continuity Plan you created in this Plan Generator, click the red <b>Print</b>
                button at the top of the window.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img border=0 width=624 height=415
            <img src=""" + strMediaPath + @"\image037.jpg"" alt=""Show location of Print button"" /></span></p>
            <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Clicking the <b>Print</b> button opens a window providing users with the following options:</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>To provide feedback, either using the <b>Outlook users</b> or <b>non-Outlook users</b> 
                buttons. Follow the guidance above to provide feedback on the Business Continuity Plan Generator.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>To skip the feedback and generate 
                the exported Microsoft Word document containing all of the information entered in the Business Continuity Plan Generator, click 
                the <b>Skip feedback</b> button. This document automatically opens as a temporary file in Microsoft Word.</span></p>
              <p style='line-height:normal'><img border=0 width=624 height=427
            <img src=""" + strMediaPath + @"\image039.jpg"" alt=""Show Optional Feedback Questionnaire pop-up window resulting from clicking the Print button"" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Clicking the <b>Skip feedback</b> button causes the Business
                Continuity Plan Generator to create an exported Microsoft Word document
                containing the information the user inserted into the Business Continuity Plan
                Generator. This is a temporary file.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img border=0 width=624 height=536
            <img src=""" + strMediaPath + @"\image041.jpg"" alt=""Show the exported MS Word document from the Business Continuity Plan Generator"" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>In Microsoft Word, go to “Save As” to change the name of the
                document and save it in a desired location. If you do not, the document will
                retain its temporary title, save in your temporary files, and will not be
                easily located.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img border=0 width=624 height=396
            <img src=""" + strMediaPath + @"\image043.jpg"" alt=""Show Save As dialogue box in MS Word"" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>The exported Business Continuity Plan may be edited in
                Microsoft Word like any other Microsoft Word document. Users may need to update
                the Table of Contents to reflect the page numbers resulting from the text input
                from the Business Continuity Plan Generator.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>After reviewing the exported Microsoft Word document, print
                the Business Continuity Plan from Microsoft Word.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>NOTE: The exported Microsoft Word document is not modified
                when changes are made in the Plan Generator. A new Microsoft Word document is
                created after modifications are made in the Plan Generator and the user exports
                a new Microsoft Word document. </span></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>To Exit:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>To quit or exit the Plan Generator at any time, click the red
                X in the top right corner to close the window. The work you have completed will
                save automatically.</span></p>
              <p style='line-height:normal'><img border=0 width=624 height=448
            <img src=""" + strMediaPath + @"\image045.jpg"" alt=""Show Business Continuity Plan Generator page"" /></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>To Enter Information:</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>In a text field:</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Click on the text field and begin entering information. The
                placeholder text will disappear as you enter text. You may also paste text in,
                by either right clicking and choosing “paste” or using a keyboard shortcut for
                pasting.</span></p>
              <p style='line-height:normal'><img border=0 width=624 height=448
            <img src=""" + strMediaPath + @"\image047.jpg"" alt=""Entering text in input text box"" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>In a table:</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Click on the cell and begin entering information. The
                placeholder text will disappear as you enter text. If a dropdown list is part
                of the table, click the dropdown and choose the desired option.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Input text:</span></p>
              <p style='line-height:normal'><img border=0 width=624 height=448
            <img src=""" + strMediaPath + @"\image049.jpg"" alt=""Entering text in table cell"" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Dropdown:</span></p>
              <p style='line-height:normal'><img border=0 width=624 height=448
            <img src=""" + strMediaPath + @"\image051.jpg"" alt=""Entering text in table with dropdown"" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Once information has been entered into the table, a new row
                appears.</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>In Sections 1.11 and 1.12, to insert organization chart
                graphics, copy the desired image into your clipboard, and right click in the box
                so that the “Paste Image” box appears. Click on the “Paste Image” button to
                insert the image from your clipboard into the generator.</span></p>
              <p style='line-height:normal'><img border=0 width=613 height=439
            <img src=""" + strMediaPath + @"\image053.jpg"" alt=""Showing the “Paste Image” button"" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>In Section 2.0, Critical Business Information, the user is 
                provided with a table that has a list of Teams, which will provide the basis for the following sections in the Business 
                Continuity Plan Generator. The standard 8 teams plus the Business Continuity Coordinator pre-populate the table. </span></p>
              <p style='line-height:normal'><img border=0 width=624 height=507
            <img src=""" + strMediaPath + @"\image055.jpg"" alt=""Showing the standard teams"" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>If desired, the user may opt to create additional custom
                teams with any name desired.</span></p>
              <p style='line-height:normal'><img border=0 width=624 height=507
            <img src=""" + strMediaPath + @"\image057.jpg"" alt=""Showing the addition of a custom team"" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>The user may choose not to include a standard team. If this
                is desired, simply click on the checkbox that corresponds to the undesired team
                to uncheck the box.</span></p>
              <p style='line-height:normal'><img border=0 width=624 height=507
            <img src=""" + strMediaPath + @"\image059.jpg"" alt=""Showing the de-selection of a standard team"" /></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Sample text is available for users to use as an example of
                the text that should be inserted into the Business Continuity Plan Generator.
                To access these pop-up windows, click on the <b>Sample Text </b>button below
                the input text area on the left side of the window. </span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img border=0 width=624 height=448
            <img src=""" + strMediaPath + @"\image061.jpg"" alt=""Show the “Sample Text” button"" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img border=0 width=624 height=211
            <img src=""" + strMediaPath + @"\image063.jpg"" alt=""Show a Sample Text pop-up"" /></span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";'><img border=0 width=502 height=319
            <img src=""" + strMediaPath + @"\image065.jpg"" alt=""Show the screen with the Business Continuity Plan Generator and Sample Text pop up"" /></span></p>
              <p style='line-height:normal'><b><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>Keyboard Shortcut Keys</span></b></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Exit Program:</span></p>
              <p style='line-height:normal'><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>Alt + f4 or Ctrl 'E'</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Next Control:</span></p>
              <p style='line-height:normal'><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>keypad arrow right or tab key</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Previous Control:</span></p>
              <p style='line-height:normal'><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>keypad arrow left or Shift + tab key</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Back Page:</span></p>
              <p style='line-height:normal'><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>Ctlr + 'B' or PageUp</span></p>
              <p style='line-height:normal'><span style='font-family:""Arial"",""sans-serif"";""Times New Roman""'>Next Page:</span></p>
              <p style='line-height:normal'><span style='font-family:&quot;Arial&quot;,&quot;sans-serif&quot;;
            &quot;Times New Roman&quot;'>Ctlr + 'N' or PageDown</span></p>
            </div>
            </body>
        </html>");
            // The whole page goes into the document opened by OpenNew in a single Write call.
            // Splitting it across several calls would hand the browser partial markup in between.
            doc.Write(strBuild.ToString());
            // This second Refresh runs after Write has filled the new document, so the browser
            // redraws with the finished guide rather than the blank page from the first Refresh.
            // It is the last step of Load, so code that reads or changes wbHelp.Document must come
            // after it to see the written content.
            wbHelp.Refresh();
        }

        /// <summary>
        /// Attached both to the form's Resize and to wbHelp's Resize in the designer. Setting
        /// wbHelp's size here raises wbHelp.Resize and re-enters this method once. On that second
        /// pass the computed sizes are unchanged, and a Control raises Resize only when its size
        /// actually changes, so the re-entry stops there.
        /// </summary>
        private void Help_Resize(object sender, EventArgs e)
        {
            // 8 pixels are taken off the outer form width for the left and right borders. For
            // example, an outer width of 958 gives a browser 950 wide and, two lines down, a label
            // 952 wide. The arithmetic uses Width and Height, not ClientSize, so the results
            // depend on the window border style.
            wbHelp.Width = this.Width - 8;
            // Same vertical allowance as in the constructor. The browser's top stays at y=86 from
            // the designer, so only its height changes, not its position.
            wbHelp.Height = this.Height - 120 - 1;
            // Only the width follows the form. The label's height and its position at y=57 stay
            // fixed.
            lblHelp.Width = this.Width - 6;
        }

        /// <summary>
        /// Wired to QueryContinueDrag in Help.Designer.cs. Deleting this method means deleting that
        /// subscription too, or the designer file no longer compiles.
        /// </summary>
        private void Help_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {

        }

    }
}
