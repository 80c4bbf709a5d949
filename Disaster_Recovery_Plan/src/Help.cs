/*
 * Shows the program's help as an HTML page inside a WebBrowser control, under a banner image and a
 * "HELP" heading. The constructor builds the controls, loads the banner from a Media folder next
 * to the executable, and sizes the browser to the form. When the form loads, the browser gets a
 * blank document, and one long HTML page is built in a StringBuilder. Each image source in that
 * page is spliced together from the Media folder path and a file name, and the finished markup is
 * written into the document. The constructor and the Resize event share one sizing routine, which
 * keeps the browser and heading matched to the form's current size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Disaster_Recovery_Plan
{
    /// <summary> The HELP form with webbrowser control </summary>
    public class Help : Form
    {
        /// <summary>
        /// Container for designer-managed components; Dispose releases it only when it is not null,
        /// so Dispose also works when no container was ever created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Browser that renders the help page written in Help_Load; it sits at y = 86, below the
        /// banner and the heading, and HelpResize sets its width and height.
        /// </summary>
        private WebBrowser wbHelp;
        /// <summary>
        /// Centered "HELP" heading placed between the banner and the browser; HelpResize stretches
        /// it to the form's width, so the centered text stays centered as the window changes size.
        /// </summary>
        private Label lblHelp;
        /// <summary>
        /// Banner across the top at a fixed 720 by 56 pixels; its image is loaded from disk in the
        /// constructor rather than set in InitializeComponent, and HelpResize leaves its size
        /// alone.
        /// </summary>
        private PictureBox pictureBox1;

        /// <summary> The constructor for the HELP form </summary>
        public Help()
        {
            // Must run first, because the next two lines use pictureBox1, wbHelp and lblHelp,
            // which stay null until InitializeComponent creates them.
            InitializeComponent();
            // Path.Combine builds StartupPath\Media\DRP_GUI.jpg. Image.FromFile throws if the file
            // is missing or is not a readable image, so the form can't be constructed without this
            // file. The loaded image also keeps the file open for as long as the Image object
            // exists.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_GUI.jpg"));
            // InitializeComponent sets ClientSize before it attaches the Resize handler, so no
            // resize has run yet; this call applies the sizing rule to the initial form size.
            HelpResize();
        }

        /// <summary> Clean up any resources being used </summary>
        /// <param name="disposing"> true if managed resources should be disposed </param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose call and false when the call comes from a
            // finalizer; in that case other managed objects must not be touched, so only the base
            // class runs.
            if (disposing && components != null)
            {
                // Releases whatever the designer container holds; the child controls in Controls
                // are separate and are disposed by the base Form when it disposes.
                components.Dispose();
            }
            // Always called, whatever the value of disposing, so the base Form can release its
            // window handle and dispose its child controls.
            base.Dispose(disposing);
        }

        /// <summary> Creates and lays out the controls of the HELP form </summary>
        private void InitializeComponent()
        {
            this.wbHelp = new WebBrowser();
            this.lblHelp = new Label();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // wbHelp
            // 
            this.wbHelp.Location = new Point(0, 86);
            this.wbHelp.MinimumSize = new Size(20, 20);
            this.wbHelp.Name = "wbHelp";
            this.wbHelp.Size = new Size(940, 526);
            this.wbHelp.TabIndex = 0;
            this.wbHelp.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // lblHelp
            // 
            this.lblHelp.BackColor = Color.White;
            this.lblHelp.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            this.lblHelp.Location = new Point(0, 57);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new Size(940, 19);
            this.lblHelp.TabIndex = 62;
            this.lblHelp.Text = "HELP";
            this.lblHelp.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(720, 56);
            this.pictureBox1.TabIndex = 63;
            this.pictureBox1.TabStop = false;
            // 
            // Help
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.BackgroundImage = Properties.Resources.GUI_Tile;
            this.ClientSize = new Size(942, 616);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.wbHelp);
            this.Controls.Add(this.lblHelp);
            this.MinimumSize = new Size(650, 400);
            this.Name = "Help";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Help";
            this.Load += new System.EventHandler(this.Help_Load);
            this.Resize += new System.EventHandler(this.Help_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary> Handles the loading of the HELP form </summary>
        /// <param name="sender"> The object firing the event </param>
        /// <param name="e"> The System.EventArgs associated with this event </param>
        private void Help_Load(object sender, System.EventArgs e)
        {           
            // Folder used as the prefix of every image path in the page. It is joined with a
            // literal backslash instead of Path.Combine, so each image becomes
            // <StartupPath>\Media\help_0clip_image0NN.jpg, and the browser loads these as local
            // files.
            var source = Application.StartupPath + @"\Media";
            // The browser is given a page before its Document is used, because OpenNew below needs
            // an existing HtmlDocument to open a new document on.
            wbHelp.Navigate("about: blank");
            wbHelp.Refresh();
            // OpenNew(true) replaces the current history entry instead of adding a new one, and
            // returns the HtmlDocument that the finished markup is written into at the end of this
            // method.
            var d = wbHelp.Document.OpenNew(true);
            // The page is built in pieces so that the Media path can be inserted between literal
            // fragments, once for each image.
            var helpText = new System.Text.StringBuilder();
            // Verbatim literal in which each doubled quote becomes one quote in the HTML. It holds
            // the doctype, the styles, and a script whose showNote places element n at the mouse
            // position plus the body's scroll offsets (content_Cell is the body's id), 107 pixels
            // higher, and makes it visible. hideNote hides the element again. The fragment stops
            // just after an opening img src=", so the next Append must supply the folder.
            helpText.Append(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
            <html xmlns=""http://www.w3.org/1999/xhtml"">
            <head>
                <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />
                <title>Disaster Recovery Plan Generator (IT Recovery) Help</title>
                <style>
    	            .quick_def {position: absolute; top: 0px; left: 0px; padding: 10px; border: 1px solid #000; z-index: 1;
        	            visibility: hidden; font: bold 11px Arial, Verdana, Helvetica, sans-serif; color: #000; background-color: #FFEAF4;}
    	            a:link {font-family: Arial, Verdana, Helvetica, sans-serif; font-size: 11pt; font-weight: bold; color: #9D0000;
        	            cursor: hand; height: 15px; border: none; text-indent:0px;}
    	            a:hover {font-family: Arial, Verdana, Helvetica, sans-serif; font-size: 11pt; font-weight: bold; color: #A40052;}
    	            a:visited {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11pt; color: #660000;}
    	            body {font-family: Arial, Verdana, Helvetica, sans-serif; font-size:11; margin-top; 10px; margin-bottom: 20px; margin-left:10px; margin-right:10px padding:0px;}
 	            </style>
	            <script language=""javascript"" type=""text/javascript"">
		            function showNote(n){
			            // gets note1 element
			            document.getElementById(n).style.left=event.clientX + content_Cell.scrollLeft;
			            document.getElementById(n).style.top=(event.clientY + content_Cell.scrollTop) - 107;
			            // shows note1 element
			            document.getElementById(n).style.visibility=""visible"";
		            }
		            function hideNote(n){
			            // gets note1 element
			            // hides note1 element
			            document.getElementById(n).style.visibility=""hidden"";
		            }
	            </script>
            </head>
            <body id=""content_Cell"">
                <p><strong>Disaster Recovery Plan Generator (IT Recovery) Instructions</strong></p>
                <p><br /><strong>To Get Started:</strong><br /></p>
                <p>If you are a first-time user, it is recommended that you click on the first two buttons to access the 
                    <strong>Instructions</strong> and the <strong>Checklist</strong> of information useful for completing the 
                    Disaster Recovery Plan.<br />
                </p>
                <p>The <strong>Instructions</strong> button accesses this information page.</p>
                <p><img src=""");
            // Fills the open src attribute with the folder path; the literal on the next line
            // starts with a backslash and the file name and then closes the quote. Every image
            // below repeats this pair of Appends.
            helpText.Append(source);
            // Closes the first image tag with its file name, alt text and fixed width of 624
            // pixels, then carries the page text on up to the next open src attribute.
            helpText.Append(@"\help_0clip_image002.jpg"" alt=""Image shows Preparation page of Disaster Recovery Plan Generator (IT Recovery) with options to click Instructions, Checklist or Start Now."" width=""624"" /><br />
                </p>
                <p><br />
                </p>
                <p>The <strong>Checklist</strong> contains information that you should have accessible while completing the Disaster 
                    Recovery Plan to make the process easier. Roll over the red text in the document for a definition of the term.</p>
                <p><img src=""");
            // Path for the checklist screenshot; if an Append pair is removed, the quote opened by
            // the previous literal is left without its path and the markup after it is misread.
            helpText.Append(source);
            // Besides closing the checklist image, this literal holds the section on skipping
            // ahead and ends ready for the next path.
            helpText.Append(@"\help_0clip_image004.jpg"" width=""624"" alt=""Disaster Recovery Plan Generator (IT Recovery) Suggested Resource Checklist"" /> <br />
                </p>
        <p><strong>To Skip the Instructions and Checklist:</strong><br /></p>
                <p>If you are a returning user or have read the Instructions and Checklist, click on the <strong>Start Now</strong> button 
                to create or modify your Disaster Recovery Plan using the Disaster Recovery Plan Generator (IT Recovery).</p>
                <p><img src=""");
            // Path prefix for the screenshot of the preparation page.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image006.jpg"" alt=""preparation for Disaster Recovery Plan Generator (IT Recovery)"" width=""624"" />
                    <strong> </strong><br />
                </p>
                <p><strong>To Access Disaster Recovery Plan Generator (IT Recovery):</strong><br />  </p>
                <p><img src=""");
            // Path prefix for the login-screen screenshot.
            helpText.Append(source);
            // This fragment holds the login, password-recovery and registration text, which all
            // sit between two images, so one literal covers them all.
            helpText.Append(@"\help_0clip_image008.jpg"" alt=""Disaster Recovery Plan Access login screen"" width=""624"" /> <br />
                </p>
                <p>If you are a returning user, enter your username (your email address) and password and click the <strong>Login</strong> 
                    button. <br />
                </p>
                <p>To retrieve a lost password, enter your username (your email address) in the username text box, and click the <strong>Forgot 
                    Password?</strong> button to send your password to your email address.<br />
                </p>
                <p>If you are a first time user, the user registration screen should pop up automatically. If it does not, click on 
                    the <b>Register</b> button on the login screen to access the screen to set your username (your email address) and password.<br />
                </p>
                <p><img src=""");
            // Path prefix for the registration-window screenshot.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image010.jpg"" alt=""New Users Register window"" width=""624"" /></p>
                <p><strong>To Open an Existing Plan:</strong><br /> </p>
                <p>Choose a plan in progress from the dropdown menu, enter the password for the plan, and click <strong>Open</strong> to 
                    open it.<strong></strong><br />
                </p>
                <p><img src=""");
            // Path prefix for the open-existing-plan screenshot.
            helpText.Append(source);
            // The alt attribute continues across a line break inside the literal; the browser
            // treats that newline as ordinary whitespace inside the attribute value.
            helpText.Append(@"\help_0clip_image012.jpg"" alt=""How to open an existing plan in the Disaster Recovery Plan Generator (IT Recovery)"" 
                        width=""624"" /> <br />
                </p>
                <p><strong>To Create a New Plan:</strong><br /> </p>
                <p>Enter the name of the new plan and its password, then click <strong>Submit</strong>. <br /> </p>
                <p>NOTE: write this information down in a safe place so you do not lose it. The password field does not hide your password, 
                    so that you can see to be sure that you have entered it correctly.<br /> </p>
                <p><img src=""");
            // Path prefix for the create-new-plan screenshot.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image014.jpg"" alt=""How to create a new plan in the Disaster Recovery Plan Generator (IT Recovery)"" 
                    width=""624"" />&nbsp;<br /> </p>
                <p><strong>Help:</strong><br /> </p>
                <p>The <strong>Help</strong> section includes this set of instructions on using the Plan Generator. Click the red 
                    <strong>Help</strong> button at the top of the window to access this at any time.<br /> </p>
                <p><img src=""");
            // Path prefix for the Help-button screenshot.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image016.jpg"" alt=""Help button"" width=""624"" /> <br /> </p>
                <p><strong>Resources:</strong><br /> </p>
                <p>Click on the <strong>Resources</strong> button at any time to access helpful additional documents, including a 
                    glossary of terms, as well as a list of examples of supplementary documents you may wish to create after you complete 
                    your Plan. The <strong>Resources</strong> button also allows you to access the optional feedback questionnaires to 
                    provide feedback at any time.<br /> </p>
                <p><img src=""");
            // Path prefix for the first of two Resources screenshots.
            helpText.Append(source);
            // Ends with a new open src right after closing the previous image, so two images
            // appear back to back with no text between them.
            helpText.Append(@"\help_0clip_image018.jpg"" alt=""Resources button"" width=""624"" /></p>
                <p><img src=""");
            // Path prefix for the Resources-window screenshot, the second of the back-to-back
            // pair.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image020.jpg"" alt=""Resources window"" width=""624"" /><strong> </strong><br />
                </p>
                <p>To close the <strong>Resources</strong> page, click on the red X at the top right corner of the window.<br /> </p>
                <p><strong>Sitemap:</strong><br /> </p>
                <p>The <strong>Sitemap </strong>page is accessible at any time by clicking the red <strong>Sitemap</strong> button at the 
                    top of the Plan Generator window. The <strong>Sitemap</strong> gives an overall view of the document to help give users 
                    a gauge of what information is left to be completed in the Disaster Recovery Plan. <br /> </p>
                <p><img src=""");
            // Path prefix for the Sitemap-button screenshot.
            helpText.Append(source);
            // After the image, this fragment explains the Sitemap checkboxes and how earlier
            // sections feed the dropdowns in later ones.
            helpText.Append(@"\help_0clip_image022.jpg"" alt=""Show location of Sitemap button"" width=""624"" /> <br /> </p>
                <p>When in <strong>Sitemap</strong> view, if checkboxes next to titles of sections are checked, that section has been marked 
                    complete; unchecked sections are incomplete. </p>
                <p>Clicking on the underlined title text in the <strong>Sitemap</strong> navigates the user to the page clicked. All sections 
                    are accessible from the <strong>Sitemap</strong>.<br /> </p>
                <p>While users may navigate to any section of the Disaster Recovery Plan Generator (IT Recovery) from the <strong>Sitemap</strong>, it is 
                    important to note that the information entered in some sections is used to provide content to dropdown menus in later 
                    sections. If no content has been entered in the earlier table, it will not appear as an option in the later table. For 
                    example, information entered in Section 1.7 Points of Contact is used to provide information in for Section 1.9 Critical 
                    Contacts and Resources, so that the user does not have to enter in the same information for two different tables 
                    separately. This information is noted throughout the Disaster Recovery Plan Generator (IT Recovery).<br /> </p>
                <p><img src=""");
            // Path prefix for the Sitemap pop-up screenshot.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image024.jpg"" alt=""Show Sitemap pop-up window"" width=""624"" />
                    <strong> </strong><br /> </p>
                <p>To close the <strong>Sitemap</strong>, either click on a link to navigate elsewhere, or click the red X at the top right 
                    corner of the <strong>Sitemap</strong> page.<br /> </p>
                <p><strong>Navigation:</strong><br /> </p>
                <p>To navigate to the previous page in the Plan Generator, click the <strong>Back</strong> button. After entering all the 
                    information into the fields, click the <strong>Mark Complete and Forward</strong> button to go to the next page. Clicking 
                    this button indicates that you have completed the page, so it computes progress in the progress bar, marks completion 
                    status in the <strong>Sitemap</strong> view (accessible by clicking the red <strong>Sitemap</strong> button), and takes 
                    you to the next page. If the current page is incomplete, but you wish to go to the next page, click the 
    <strong>Forward</strong> button.<br /> </p>
                <p>Another means of navigating away from the current page is to click the red <strong>Sitemap</strong> button to access the 
                    sitemap, and then click on the desired location in the Plan Generator. The user may access any page in the Plan Generator 
                    using this method. Remember, to indicate the current page is complete, click on the button labeled <strong>Mark Complete 
                    and Forward</strong>.<br /> </p>
                <p><img src=""");
            // Path prefix for the navigation-buttons screenshot.
            helpText.Append(source);
            // The alt text quotes button names with &quot; entities, because a literal double
            // quote would end the attribute value early.
            helpText.Append(@"\help_0clip_image026.jpg"" alt=""Show navigation buttons &quot;Back,&quot; &quot;Forward,&quot; and 
                        &quot;Mark Complete and Forward&quot;"" width=""624"" /> <br /> </p>
                <p>After a page has been completed, and the user has clicked the <strong>Mark Complete and Forward</strong> button, when the 
                    user returns to the page, the <strong>Mark Complete and Forward</strong> button becomes unavailable. <br /> </p>
                <p><img src=""");
            // Path prefix for the screenshot of the unavailable Mark Complete and Forward button.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image028.jpg"" alt=""Example of &quot;Mark Complete and Forward&quot; button unavailable"" 
                    width=""624"" /> <br /> </p>
                <p><strong>To Save:</strong><br /> </p>
                <p>The Plan Generator automatically saves your data when you navigate away from the page or exit the application.
                    <strong></strong><br /> </p>
                <p><strong>To Provide Optional Feedback:</strong><br /> </p>
                <p>The Disaster Recovery Plan Generator (IT Recovery) allows users to access feedback forms in two ways: clicking on the red 
                    <strong>Print</strong> button, and clicking the red <strong>Resources</strong> button. Users may access the optional 
                    feedback forms in either location at any time. <br /> </p>
                <p>After clicking the red <strong>Print</strong> button, the <strong>Optional Feedback Questionnaire</strong> page pops up. 
                    From this page, users have two options for providing feedback, based on the e-mail program used:</p>
                <ul>
                    <li>Microsoft Outlook</li>
                    <li>Non-Microsoft Outlook.</li>
                </ul>
                <p><img src=""");
            // Path prefix for the Optional Feedback Questionnaire screenshot.
            helpText.Append(source);
            // The longest text fragment: the feedback instructions for both kinds of email users,
            // including a mailto link. Its apostrophes and typographic quotes need no escaping,
            // because only the double quote is special in this verbatim literal.
            helpText.Append(@"\help_0clip_image030.jpg"" alt=""Optional Feedback Questionnaire pop-up"" width=""624"" /><strong> 
                    </strong><br /> </p>
                <p>Disaster Recovery Plan Generator (IT Recovery) users who use Microsoft Outlook for e-mail, click on the <strong>Provide feedback on the 
                    Disaster Recovery Plan Generator (IT Recovery) (Outlook users)</strong> button.<br /> </p>
                <p>This will open a pop-up window with the optional short feedback form. Click on the radio buttons to select your responses 
                    to the feedback questions, and when you have completed the form, click the <strong>Send Feedback</strong> button to send 
                    your feedback form.<br /> </p>
                <p>Disaster Recovery Plan Generator (IT Recovery) users who use a program other than Microsoft Outlook for e-mail, click on the 
                    <strong>Provide feedback on the Disaster Recovery Plan Generator (IT Recovery) (Non-Outlook users)</strong> button.<br /> </p>
                <p>This will open a pop-up window with the optional short feedback form, as well as instructions on how to return the optional 
                    feedback form as an email attachment. <br /><br />Non-Microsoft Outlook user form instructions read:<br /> </p>
                <p>	&quot;Thank you for completing a Disaster Recovery Plan. To help serve you better, please answer the below optional 
                    questions on the Disaster Recovery Plan Generator (IT Recovery).&nbsp; Clicking the 'Create text file ''DRP_Feedback.txt'' on the Desktop 
                    for an e-mail attachment' button will create a feedback file.&nbsp; Please attach the file to an e-mail and send to 
                    &lt;drp-feedback@sponsor.example&gt;.&quot;<br /> </p>
                <p>Click on the radio buttons to select your responses to the feedback questions. When you have completed the form, click on 
                    the <strong>Create text file ‘DRP_Feedback.txt’ on the Desktop for an e-mail attachment </strong>button. This generates at 
                    .txt document containing the user’s feedback.<br /> </p>
                <p>To return the optional short feedback form, non-Outlook users must generate an email, addressed to <a 
                    href=""mailto:drp-feedback@sponsor.example"">drp-feedback@sponsor.example</a> and attach the DRP_Feedback.txt 
                    document to the email with the subject line “Disaster Recovery Plan feedback”. Users then send this e-mail like any 
                    other.<br /> </p>
                <p>When accessing the feedback from the <strong>Resources</strong> page, click the red <strong>Resources</strong> button to 
                    access the following pop-up window.<br /> </p>
                <p><img src=""");
            // Path prefix for the second Resources-window screenshot; from here the image tags
            // also set border="0".
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image032.jpg"" alt=""Resources window"" width=""624"" border=""0"" /> <br /> </p>
                <p>Users are provided with the same feedback options, based on the e-mail program used. </p>
                <p><br /> 
                  Disaster Recovery Plan 
                  Generator (IT Recovery) users who use Microsoft Outlook for e-mail, click on the <strong>Provide feedback on the Disaster Recovery 
                    Plan Generator (IT Recovery) (Outlook users)</strong> button.<br /> 
                </p>
                <p>Disaster Recovery Plan Generator (IT Recovery) users who use a program other than Microsoft Outlook for e-mail, click on the 
        <strong>Provide feedback on the Disaster Recovery Plan Generator (IT Recovery) (Non-Outlook users)</strong> button.<br /> </p>
                <p>For further guidance, follow the instructions above. <br /> </p>
                <p><strong>To Print:</strong><br /> </p>
                <p>To generate the printable Word document of your Disaster Recovery Plan, created in this Plan Generator, click the red 
                    <strong>Print</strong> button at the top of the window.</p>
    <p><img src=""");
            // Path prefix for the Print-button screenshot.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image034.jpg"" alt=""Print button"" width=""624"" border=""0"" /> <br /> </p>
                <p>Clicking the <strong>Print</strong> button opens a window providing users with options:<br /> </p>
                <p>To provide feedback, either using the <strong>Outlook users</strong> or <strong>non-Outlook users</strong> buttons. 
                    Follow the guidance above to provide feedback on the Disaster Recovery Plan Generator (IT Recovery).<br /> </p>
                <p>To skip the feedback and generate the exported Microsoft Word document containing all of the information entered in the 
                    Disaster Recovery Plan Generator (IT Recovery), click the <strong>Skip feedback</strong> button. This document automatically opens as a 
                    temporary file in Microsoft Word.<br /> </p>
                <p><img src=""");
            // Path prefix for the screenshot of the feedback window opened from Print.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image036.jpg"" alt=""Optional Feedback Questionnaire"" width=""624"" 
                        border=""0"" /> <br /> </p>
                <p>Clicking the <strong>Skip feedback</strong> button causes the Disaster Recovery Plan Generator (IT Recovery) to create an exported 
                    Microsoft Word document containing the information the user inserted into the Disaster Recovery Plan Generator (IT Recovery). This is a 
                    temporary file.</p>
    <p><img src=""");
            // Path prefix for the screenshot of the exported Word document.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image038.jpg"" alt=""Exported Word Document from Disaster Recovery Plan Generator (IT Recovery)"" width=""624"" border=""0"" /> <br /> </p>
                <p>In Microsoft Word, go to “Save As” to change the name of the document and save it in a desired location. If you do not, the 
                    document will retain its temporary title, save in your temporary files, and will not be easily located.</p>
                <p><img src=""");
            // Path prefix for a plan-page screenshot placed before the notes on editing and
            // printing the exported document.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image040.jpg"" alt=""Disaster Recovery Plan Generator (IT Recovery) page"" width=""624"" 
                    border=""0"" /><br /> 
                </p>
                <p>The exported Disaster Recovery Plan may be edited in Microsoft Word like any other Microsoft Word document. Although the 
                    Table of Contents is updated when the document is created by the Disaster Recovery Plan Generator (IT Recovery), if 
                    users modify their Disaster Recovery Plans in Microsoft Word, they should update the Table of Contents to reflect any 
                    new page numbers resulting from that modification.<br /> </p>
                <p>After reviewing the exported Microsoft Word document, print the Disaster Recovery Plan from Microsoft Word.<br /> </p>
                <p>NOTE: The exported Microsoft Word document is not modified when changes are made in the Plan Generator. A new Microsoft 
                    Word document is created after modifications are made in the Plan Generator and the user exports a new Microsoft Word 
                    document. <br /> </p>
                <p><strong>To Exit:</strong><br /> </p>
                <p>To quit or exit the Plan Generator at any time, click the red X in the top right corner to close the window. The work you 
                    have completed will save automatically.<br /> </p>
                <p><img src=""");
            // Path prefix for the screenshot in the exit section.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image042.jpg"" alt=""Disaster Recovery Plan Generator (IT Recovery) page"" width=""624"" 
                    border=""0"" /></p>
                <p><strong>To Enter Information:</strong><br /> </p>
                <p>In a text field:<br /> </p>
                <p>Click on the text field and begin entering information.<br /> </p>
                <p><img src=""");
            // Path prefix for the text-field entry screenshot.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image044.jpg"" alt=""Entering text in input text box"" width=""624"" 
                    border=""0"" /> <br /> </p>
                <p>In a table:<br /> </p>
                <p>Click on the cell and begin entering information. If a dropdown list is part of the table, click the dropdown and choose 
                    the desired option.<br /> </p>
                <p>Input text:<br /> </p>
                <p><img src=""");
            // Path prefix for the table-cell entry screenshot.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image046.jpg"" alt=""Entering text in table cell"" width=""624"" border=""0"" />  
                        <br /> </p>
                <p>Dropdown:<br /> </p>
                <p><img src=""");
            // Path prefix for the table-dropdown screenshot.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image048.jpg"" alt=""Entering text in table with dropdown"" width=""624"" border=""0"" /> <br /> </p>
                <p>Once information has been entered into the table, a new row appears.<br /> </p>
                <p><img src=""");
            // Path prefix for the screenshot of the automatically added table row.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image050.jpg"" alt=""New row automatically created"" width=""624"" border=""0"" /></p>
                <p>NOTE: In some instances, after the user has entered text, the Disaster Recovery Plan Generator (IT Recovery) reuses that information to 
                    populate other fields or table cells later in the Disaster Recovery Plan Generator (IT Recovery).<br /> </p>
                <p>Examples:<br /> </p>
                <p>Once a user has entered the Company Name on the first page of the Disaster Recovery Plan Generator (IT Recovery), that name is inserted 
                throughout the document. </p>
                <p><br />
                  Title page, the first instance of Company Name:<br /> 
                </p>
                <p><img src=""");
            // Path prefix for the first Company Name screenshot.
            helpText.Append(source);
            // The closing break sits on an unindented line; the browser collapses the whitespace
            // between tags, so the indentation inside these literals does not change the rendered
            // page.
            helpText.Append(@"\help_0clip_image052.jpg"" alt=""Instance 1 of Company Name text"" width=""624"" border=""0"" />
<br /> </p>
                <p>Section 1.2 Purpose, a second instance of Company Name. The Disaster Recovery Plan Generator (IT Recovery) uses the first instance of the 
                    Company Name to populate later instances.<br /> </p>
                <p><img src=""");
            // Path prefix for the second Company Name screenshot.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image054.jpg"" alt=""Instance 2 of Company Name"" width=""624"" border=""0"" />  
                    <br /> </p>
                <p>In other instances throughout the document, information entered earlier in the Disaster Recovery Plan Generator (IT Recovery) populates 
                    later fields. For example, information entered into Section 1.7 Point of Contact populates the dropdown menu for Critical 
                    Contacts in Section 1.9 Critical Contacts and Resources. Instances of reuse of information have been noted in the Disaster 
                    Recovery Plan Generator (IT Recovery).<br /> </p>
                <p>&nbsp;<img src=""");
            // Path prefix for the completed Section 1.7 screenshot; the paragraph opens with a
            // non-breaking space before this image.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image056.jpg"" alt=""Section 1.7 complete"" width=""624"" border=""0"" /></p>
                <p><img src=""");
            // Path prefix for the screenshot of the Section 1.9 dropdown filled from Section 1.7.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image058.jpg"" alt=""Section 1.9 dropdown populated from Section 1.7"" width=""624"" 
                    border=""0"" /> <br /> </p>
                <p>Sample text is available for users to use as an example of the text that should be inserted into the Disaster Recovery 
                    Plan Generator (IT Recovery). To access these pop-up windows, click on the <strong>Sample Text </strong>button below the input text 
                    area on the left side of the window.<br /> </p>
                <p><img src=""");
            // Path prefix for the Sample Text button screenshot.
            helpText.Append(source);
            helpText.Append(@"\help_0clip_image060.jpg"" alt=""Sample Text button"" width=""624"" border=""0"" /></p>
                <img src=""");
            // Path prefix for the last image, the Sample Text window; unlike the others, this img
            // tag is not wrapped in a paragraph.
            helpText.Append(source);
            // The final fragment: it closes the last image, lists the keyboard shortcuts, and
            // closes body and html, so nothing is appended after it.
            helpText.Append(@"\help_0clip_image062.jpg"" alt=""Sample Text window"" width=""624"" border=""0"" />
                <p>&nbsp;</p>
                <p><b>Keyboard Shortcut Keys</b></p>
                <div style=""margin-left:30px"">
                <p>Exit Program:</p>
                <p style=""margin-left:30px;"">Alt + f4 or Ctrl 'E'</p>
                <p>Next Control:</p>
                <p style=""margin-left:30px"">keypad arrow right or tab key</p>
                <p>Previous Control:</p>
                <p style=""margin-left:30px"">keypad arrow left or Shift + tab key</p>
                <p>Back Page:</p>
                <p style=""margin-left:30px"">Ctlr + 'B' or PageUp</p>
                <p>Next Page:</p>
                <p style=""margin-left:30px"">Ctlr + 'N' or PageDown</p>
                </div>
                <p style=""font-size:10pt; text-align:center"">The Northfield Preparedness Office sponsored the production of this material.</p>
            </body>
        </html>");
            // The whole page goes into the document opened above in a single Write call; the help
            // content exists only as this markup and is not read from a help file.
            d.Write(helpText.ToString());
            wbHelp.Refresh();
        }

        /// <summary> Handles the resizing of the parent window </summary>
        /// <param name="sender"> The object firing the event </param>
        /// <param name="e"> The System.EventArgs associated with this event </param>
        private void Help_Resize(object sender, System.EventArgs e)
        {
            // Hands off to HelpResize, so the constructor and every resize use the same sizing
            // rule.
            HelpResize();
        }

        /// <summary> Resize and move the HELP text box </summary>
        private void HelpResize()
        {
            // Width is the form's outer width, borders included. The browser starts at x = 0, so
            // subtracting 8 keeps it inside the frame; at the 650-pixel minimum width, the browser
            // is 642 pixels wide.
            wbHelp.Width = Width - 8;
            // The browser starts 86 pixels down, and Height includes the title bar and frame, so
            // 121 is subtracted to make room for both. At the 400-pixel minimum height, the
            // browser is 279 pixels tall.
            wbHelp.Height = Height - 121;
            // The heading is 2 pixels wider than the browser (644 at the minimum width), so its
            // centered text follows the form's width; the banner keeps its fixed 720-pixel width.
            lblHelp.Width = Width - 6;
        }        
    }
}
