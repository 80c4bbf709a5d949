/*
 * Drives the main plan-editing window. On construction it fixes the window size, loads the XML
 * plan file (creating it first if absent), and renders each template panel once before hiding them
 * all. Pages are drawn by writing whole HTML documents into embedded browser controls, each made
 * of the shared headertext head plus a page-specific body, and editable grids are filled from XML
 * nodes. The fields Chapter, Section and Page choose what a ShowChapter method renders, and
 * PTemplate records which panel is visible, so callers set them before the call. ResetTemplate
 * clears a panel's browsers and scroll position, and HideTemplate hides the previously shown panel
 * when a page moves to another one.
 */
using System;
using Disaster_Recovery_Plan;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using System.IO;
using System.Text;
// Word namespaces
using Word = Microsoft.Office.Interop.Word;

/******************************************************************************
* Product     = BCP
*
* Description = 
* 
* Business Continuity Plan (BCP) is an application that is an environment
   that exists specifically for planning/implementating a BCP.
*
*******************************************************************************/

namespace Business_Continuity_Plan
{
  public partial class BCP : System.Windows.Forms.Form
  {
		/********************************************************************
		 **  Major UI Variables
		 ********************************************************************/
    #region BCP UI Variables
    int[][] pArray = new[] {
              new[] { 0, 1, 1, 1, 1 },
              new[] { 0, 1, 1, 1, 1, 1, 1, 2, 1, 1, 1, 1, 1, 1 },
              new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 },
              new[] { 1, 1, 1, 1, 1, 1, 1 },
              new[] { 1, 1, 3, 1, 1, 1 }
            };
    string Chapters = "4";
    /// <summary>
    /// Current section within the chapter; ShowChapter0 switches on it to pick which page body to
    /// build.
    /// </summary>
    int Section = 1;
    /// <summary>
    /// Current page within the section; every case of ShowChapter0 renders only when this is 1.
    /// </summary>
    int Page = 1;
    /// <summary>
    /// Number of the template panel currently visible (2, 4, 26, 32, 85 or 99). The ShowChapter
    /// methods compare against it to decide whether panels must be swapped.
    /// </summary>
    int PTemplate = 2;
    /// <summary>
    /// Vertical offset in pixels at which every template panel is placed, leaving room above for
    /// the form's fixed controls.
    /// </summary>
    int WorkingTop = 90;
    string imgpth = "file:///" + Path.Combine(Application.StartupPath, "BCPMedia/").Replace('\\','/');
    /// <summary>
    /// Shared HTML head written at the start of every generated page. Its scripts position tool
    /// tips using the element named content_Cell, so each page body must carry id='content_Cell'.
    /// clearBlueText replaces a still-blue prompt with the first non-Tab key typed (lowercased
    /// unless Shift is held) and turns the text black. The button image scripts expect the imgpth
    /// prefix as their path argument.
    /// </summary>
    string headertext = @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"" />
            <html xmlns=""http://www.w3.org/1999/xhtml""><head>
            <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" /><title></title>
            <style>
            .quick_def {position: absolute; top: 0px; left: 0px; padding-top: 2px; padding-bottom: 2px; padding-right: 6px; padding-left: 6px;  border: 1px solid #000; z-index: 1;
	            visibility: hidden; font: bold 11px Arial, Verdana, Helvetica, sans-serif; color: #000; background-color: #FFEAF4;}
            .tool_tip {position: absolute; top: 0px; left: 0px; padding: 4px; border: 1px solid #000; z-index: 1;
	            visibility: hidden; font: normal 11px Arial, Verdana, Helvetica, sans-serif; color: #000; background-color: LemonChiffon;}
            a:link {font-family: Arial, Verdana, Helvetica, sans-serif; font-size: 11pt; font-weight: bold; color: #9D0000;
	            cursor: hand; height: 15px; border: none; text-indent:0px;}
            a:hover {font-family: Arial, Verdana, Helvetica, sans-serif; font-size: 11pt; font-weight: bold; color: #A40052;}
            a:visited {font-family:  Arial, Verdana, Helvetica, sans-serif; font-size: 11pt; color: #660000;}
            input {font-family: Arial, Verdana, Helvetica, sans-serif; font-size: 11.25pt; background-color: LemonChiffon;}
            body {font-family: Arial, Verdana, Helvetica, sans-serif; font-size:11; margin-top:0px; margin-left:2px; margin-right:10px; padding:0px;}
            h1 {font-size:14pt; font-weight:bold; color:black; margin-top; 0px; margin-bottom: -20px; margin-left:2px; margin-right:10px}
            h2 {font-size:12pt; font-weight:bold; color:black; margin-top; -26px; margin-bottom: -10px; margin-left:2px; margin-right:10px}
            table {	border-width: 1px; border-style: solid; border-color: gray; border-collapse: collapse} 
            th {border-width: 1px; padding: 4px; border-style: solid; border-color: gray; text-align:left}
            td {border-width: 1px; padding: 4px; border-style: solid; border-color: gray; text-align:left}
            </style>
         <script language=""javascript"" type=""text/javascript"">
            function showNote(n){
                // gets note1 element
                document.getElementById(n).style.left=event.clientX + content_Cell.scrollLeft;
                document.getElementById(n).style.top=(event.clientY + content_Cell.scrollTop) - 80;
                // shows note1 element
                document.getElementById(n).style.visibility='visible';
            }
            function showNoteAbove(n){
                // gets note1 element
                if (event.clientX < 240) {
                    document.getElementById(n).style.left=event.clientX + content_Cell.scrollLeft;
                } else {
                    document.getElementById(n).style.left=240 + content_Cell.scrollLeft;
                }
                document.getElementById(n).style.top=(event.clientY + content_Cell.scrollTop) - 50;
                // shows note1 element
                document.getElementById(n).style.visibility='visible';
            }
            function showNoteBelow(n){
                // gets note1 element
                if (event.clientX < 240) {
                    document.getElementById(n).style.left=event.clientX + content_Cell.scrollLeft;
                } else {
                    document.getElementById(n).style.left=240 + content_Cell.scrollLeft;
                }
                document.getElementById(n).style.top=(event.clientY + content_Cell.scrollTop) + 12;
                // shows note1 element
                document.getElementById(n).style.visibility='visible';
            }
            function hideNote(n){
                // gets note1 element
                // hides note1 element
                document.getElementById(n).style.visibility='hidden';
            }    
            function clearBlueText(obj, e) {
                if (obj.style.color == ""blue"")
                {
                    var unicode=e.keyCode? e.keyCode : e.charCode;
                    if (unicode != 9) { 
                        var evtobj=window.event? event : e;
                        var ch = String.fromCharCode(unicode);
                        if (evtobj.shiftKey)
                        {
                            obj.value = ch;
                            
                        } else {
                            obj.value = ch.toLowerCase();
                        }
                        obj.style.color = ""black"";
                    }
                }
            }
            function showSampleTextUpImage(path, img) {
                var obj;
                if (img == null) {
                    obj = document.getElementById(""bb1"");
                } else {
                    obj = document.getElementById(img);
                }
                if (obj != null)
                {
                    obj.src=path + ""up_sampletext.jpg""; 
                }
            }
            function showSampleTextDownImage(path, img) {
                var obj;
                if (img == null) {
                    obj = document.getElementById(""bb1"");
                } else {
                    obj = document.getElementById(img);
                }
                if (obj != null)
                {
                    obj.src=path + ""dwn_sampletext.jpg"";
                }
            }
            function showSampleThreatsUpImage(path) {
                var obj = document.getElementById(""btnSampleThreat"");
                if (obj != null)
                {
                    obj.src=path + ""up_samplethreats.jpg""; 
                }
            }
            function showSampleThreatsDownImage(path) {
                var obj = document.getElementById(""btnSampleThreat"");
                if (obj != null)
                {
                    obj.src=path + ""dwn_samplethreats.jpg"";
                }
            }
            function showSamplePostUpImage(path) {
                var obj = document.getElementById(""btnSamplePost"");
                if (obj != null)
                {
                    obj.src=path + ""up_samplepost.jpg""; 
                }
            }
            function showSamplePostDownImage(path) {
                var obj = document.getElementById(""btnSamplePost"");
                if (obj != null)
                {
                    obj.src=path + ""dwn_sampletpost.jpg"";
                }
            }
            </script></head>";

    #endregion
    
    /********************************************************************
		 **  BCP.cs constructor
		 ********************************************************************/
    #region BCP.cs constructor
		public BCP(string xmlFile, string pwd)
		{
      // Set up the data file
      this.xmlDataFile = xmlFile;
      
      // Set up all the objects on the form
			InitializeComponent();
      // Fixed window size; the working height below is derived from it rather than from any later
      // resize.
      this.Width = 1022;
      this.Height = 734;
      // Space left for template panels below the top area, e.g. 734 - (90 + 30) = 614 pixels.
      WorkingH = this.Size.Height - (WorkingTop + 30);

      // Internal object events
      BCPResize();
      lbl2_1.Text = "The Department of Homeland Security sponsored the production of this material.";
      lbl4_1.Text = "The Department of Homeland Security sponsored the production of this material.";
      lbl26_1.Text = "The Department of Homeland Security sponsored the production of this material.";
      lbl32_4.Text = "The Department of Homeland Security sponsored the production of this material.";
      lbl85_1.Text = "The Department of Homeland Security sponsored the production of this material.";
      lbl99_1.Text = "The Department of Homeland Security sponsored the production of this material.";
      // Loads the banner image from the media folder under the startup path; a missing file throws
      // here and stops construction.
      pictureBox1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_GUI.jpg"));
      imgpth = "file:///" + Path.Combine(Application.StartupPath, "BCPMedia/").Replace('\\', '/');
      // Applied once now and again whenever the system raises UserPreferenceChanged, through the
      // handler registered below.
      SetColorScheme();
      // Register this event in the Form Constructor
      Microsoft.Win32.SystemEvents.UserPreferenceChanged 
          += new UserPreferenceChangedEventHandler(UserPreferenceChanged);

      /*******************************************
       *  Build BCP template data Objects        *
       *******************************************/
      #region Build BCP template data Objects
      BCPDoc = new XmlDocument();

      /********************************************
       * Check for data file / create if missing  *
       ********************************************/
      if (!File.Exists(xmlDataFile + ".xml"))
      {
        // if dat file does not exist, create it
        CreateXML(xmlDataFile);
      }
      // The data file name is passed without extension; ".xml" is appended both for the existence
      // check and for loading, so CreateXML must produce that same name.
      BCPDoc.Load(xmlDataFile + ".xml");
      // The root element is kept so later code can append missing sections such as VersionHistory
      // or DistList directly beneath it.
      root = BCPDoc.DocumentElement;
      #endregion

      // Each block below prepares one template panel: it positions the panel, sets the fields the
      // ShowChapter method reads, clears the panel, and then renders one page into it. PTemplate
      // is set to the panel's own number first, so the ShowChapter call finds it already current
      // and does not hide or swap panels.
      pnl2.Location = new Point(0,WorkingTop);
      // Section 2 of chapter 0 renders the Version History page, which targets pnl2.
      PTemplate = 2;
      Chapter = 0;
      Section = 2;
      Page = 1;
      // Clears the browsers and scroll position of panel 2 before its first render.
      ResetTemplate(2);
      this.ShowChapter0();

      // Chapter 2, section 3 is rendered here to initialise panel 4.
      pnl4.Location = new Point(0, WorkingTop);
      PTemplate = 4;
      Chapter = 2;
      Section = 3;
      Page = 1;
      ResetTemplate(4);
      this.ShowChapter2();
      
      // Chapter 1, section 10 is rendered here to initialise panel 26.
      pnl26.Location = new Point(0,WorkingTop);
      PTemplate = 26;
      Chapter = 1;
      Section = 10;
      Page = 1;
      ResetTemplate(26);
      this.ShowChapter1();

      // Panel 32 is initialised from chapter 2, section 5, page 2, the one block here that starts
      // on a page other than 1.
      pnl32.Location = new Point(0, WorkingTop);
      PTemplate = 32;
      Chapter = 2;
      Section = 5;
      Page = 2;
      ResetTemplate(32);
      this.ShowChapter2();

      // Chapter 1, section 11 is rendered here to initialise panel 85.
      pnl85.Location = new Point(0, WorkingTop);
      PTemplate = 85;
      Chapter = 1;
      Section = 11;
      Page = 1;
      ResetTemplate(85);
      this.ShowChapter1();
      
      // Panel 99 is prepared last with the Title Page (chapter 0, section 1).
      pnl99.Location = new Point(0,WorkingTop);
      PTemplate = 99;
      Chapter = 0;
      Section = 1;
      Page = 1;
      ResetTemplate(99);
      this.ShowChapter0();
      string firstName = loginClass.firstName;
      string lastName = loginClass.lastName; 
      // Every panel drawn above is hidden again. PTemplate is then set to 0, which matches no case
      // in HideTemplate, so the next panel switch hides nothing.
      HideAllPanels();
      PTemplate = 0;
      ShowTemplatePage();

    }
    #endregion

    /********************************************************************
     **  System color scheme
     ********************************************************************/
    #region BCP color scheme
    public void UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
    {
      // Re-evaluates the colour scheme each time the user changes a system preference.
      SetColorScheme();
    }

    private void SetColorScheme()
    {
      // Reads whether the system is in high contrast mode.
      bool highContrast = SystemInformation.HighContrast;
    }
    #endregion

    /********************************************************************
     **  Template panels
     ********************************************************************/
    #region BCP template panels
    protected void HideAllPanels()
    {
      // Hides all six template panels regardless of which one PTemplate names.
      pnl2.Visible = false;
      pnl4.Visible = false;
      pnl26.Visible = false;
      pnl32.Visible = false;
      pnl85.Visible = false;
      pnl99.Visible = false;
    }

    /// <summary>
    /// Hides only the panel whose number is given. A number with no matching case, such as 0,
    /// leaves every panel unchanged.
    /// </summary>
    protected void HideTemplate(int PTemp)
    {
      switch (PTemp)
      {
        case 2:
          pnl2.Visible = false;
          break;
        case 4:
          pnl4.Visible = false;
          break;
        case 26:
          pnl26.Visible = false;
          break;
        case 32:
          pnl32.Visible = false;
          break;
        case 85:
          pnl85.Visible = false;
          break;
        case 99:
          pnl99.Visible = false;
          break;
      }
    }

    /// <summary>
    /// Prepares a panel for a fresh render: it scrolls back to the top and navigates its browser
    /// controls to a blank page. Numbers with no matching case do nothing.
    /// </summary>
    protected void ResetTemplate(int PTemp)
    {
      switch (PTemp)
      {
        case 2:
          // Scroll is reset before the new content is written, so a page does not open at the
          // offset left by the previous one.
          pnl2.AutoScrollPosition = new Point(0, 0);
          wb2_1.Navigate("about: blank");
          wb2_1.Refresh();
          wb2_2.Navigate("about: blank");
          wb2_2.Refresh();
          break;
        case 4:
          pnl4.AutoScrollPosition = new Point(0, 0);
          wb4_1.Navigate("about: blank");
          wb4_1.Refresh();
          wb4_2.Navigate("about: blank");
          wb4_2.Refresh();
          break;
        case 26:
          pnl26.AutoScrollPosition = new Point(0, 0);
          wb26_1.Navigate("about: blank");
          wb26_1.Refresh();
          wb26_2.Navigate("about: blank");
          wb26_2.Refresh();
          break;
        // Panel 32 has one browser and also restores its labels and grid to visible.
        case 32:
          pnl32.AutoScrollPosition = new Point(0, 0);
          wb32_1.Navigate("about: blank");
          wb32_1.Refresh();
          lbl32_1.Visible = true;
          lbl32_2.Visible = true;
          dgvb32_2.Visible = true;
          // Label fonts follow the user font offset, e.g. MyFontSize 2 gives Arial 13pt.
          lbl32_1.Font = new Font("Arial", 11 + MyFontSize, FontStyle.Regular);
          lbl32_2.Font = new Font("Arial", 11 + MyFontSize, FontStyle.Regular);
          lbl32_3.Visible = true;
          break;
        case 85:
          pnl85.AutoScrollPosition = new Point(0, 0);
          wb85_1.Navigate("about: blank");
          wb85_1.Refresh();
          wb85_2.Navigate("about: blank");
          wb85_2.Refresh();
          break;
        // Panel 99 has a single browser, so only that one is blanked.
        case 99:
          pnl99.AutoScrollPosition = new Point(0, 0);
          wb99_1.Navigate("about: blank");
          wb99_1.Refresh();
          break;
      }
    }
    #endregion

    /********************************************************************
     **  Chapter 0 - Introduction
     ********************************************************************/
    #region BCP Chapter 0
    protected void ShowChapter0()
    {
      // Total section count shown in the breadcrumb.
      string sections = "4";
      // Stays empty unless a case renders, so e.g. Page 2 produces a breadcrumb ending "Page 2 of
      // ".
      string pages = "";
      switch (Section)
      {
        case 1:
          // Title Page
          if (Page == 1)
          {
            // Exceptions from building or writing the title page are written to the console and
            // are not rethrown, so the breadcrumb is still updated afterwards.
            try
            {
              pages = "1";
              // OpenNew(true) starts a fresh document in the browser, replacing what was shown
              // before; a null result skips writing but still runs the resize and panel switch.
              HtmlDocument doc = wb99_1.Document.OpenNew(true);
              if (doc != null)
              {
                StringBuilder html = new StringBuilder();
                html.Append(headertext);
                html.Append(@"<body id='content_Cell'>
                                    <h1>Preliminary</h1>
                                    <h2>Title Page</h2><p>");
                // The tool tip id given here (ftn1) must match a div id written further down, or
                // the showNote script finds no element.
                html.Append(SetBlueTextBoxFromNode("CompanyName", "BCP/CompanyName", "enter your Company name", "ftn1", "Below", "14pt", "60"));
                html.Append(@"</p><p style=""font-family: Arial; font-size: 16pt; font-weight: bold; color: #000000;"">BUSINESS CONTINUITY PLAN</p><p>");
                // Date field uses tool tip ftn2, declared with ftn1 below.
                html.Append(SetBlueTextBoxFromNode("PlanDate", "BCP/PlanDate", "mm/dd/yyyy", "ftn2", "Below", "14pt", "60"));
                html.Append(@"</p>
                                    <div id=""ftn1"" class=""tool_tip"">
                                        <p>Insert your company name here</p>
                                    </div>
                                    <div id=""ftn2"" class=""tool_tip"">
                                        <p>Insert date here (mm/dd/yyyy)</p>
                                    </div>
                                    </body>
                                    </html>");
                // The complete page is written in one call after the StringBuilder holds the head
                // and body.
                doc.Write(html.ToString());
                wb99_1.Refresh();
              }
              ReSizeCurrentPage();
              // Panels are swapped only when another template is showing; when panel 99 is already
              // current it is left as is.
              if (PTemplate != 99)
              {
                HideTemplate(PTemplate);
                pnl99.Visible = true;
                PTemplate = 99;
              }
            }
            catch (Exception ex)
            {
              Console.WriteLine("{0} Exception caught.", ex);
            }
          }
          lblBreadcrumb.Text = lblBreadcrumb.Text + lblBreadcrumb.Text;
          break;

        // Version History shares panel 2 and its grid with section 4, which is why the grid is
        // rebuilt each time.
        case 2:
          // Version History
          if (Page == 1)
          {
            pages = "1";
            HtmlDocument doc = wb2_1.Document.OpenNew(true);
            if (doc != null)
            {
              StringBuilder html = new StringBuilder();
              html.Append(headertext);
              // Body carries id='content_Cell' because the header scripts position tool tips
              // relative to it.
              html.Append(@"<body id='content_Cell' style='color:blue'>
                                    <h1>Preliminary</h1>
                                    <h2>Version History</h2>
	                                <p>Enter Distribution/Update List information for tracking those who receive or update the BCP in the following table. Please note, this page may be left blank and the information added as each copy of the plan is distributed or updated.</p>
                                </body>
                                </html>");
              doc.Write(html.ToString());
              wb2_1.Refresh();
            }
            // Columns are cleared so that columns left by section 4 on the same grid do not remain
            // beside these six.
            dgvb2_1.Columns.Clear();
            AddColumnToGrid(dgvb2_1, "VersionNumber", "Version #", "Insert version number, exp. 1.0a");
            AddColumnToGrid(dgvb2_1, "Author", "Implemented By", "Insert authors name");
            AddColumnToGrid(dgvb2_1, "RevisionDate", "Revision Date", "Insert revision date (mm/dd/yyyy");
            AddColumnToGrid(dgvb2_1, "ApprovalAgent", "Approved By", "Insert aproval agents name");
            AddColumnToGrid(dgvb2_1, "ApprovalDate", "Approval Date", "Insert approval date (mm/dd/yyyy");
            AddColumnToGrid(dgvb2_1, "Reason", "Reason for Update", "Insert approval date (mm/dd/yyyy");
            // The six AutoSizeMode settings match the six columns just added, at indices 0 to 5.
            dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            // Make sure the version history node exists
            XmlNode versionHistory = BCPDoc.SelectSingleNode("BCP/VersionHistory");
            // A missing VersionHistory section is created under the root so the data file has a
            // place for these rows.
            if (versionHistory == null)
            {
              versionHistory = BCPDoc.CreateElement("VersionHistory");
              versionHistory = root.AppendChild(versionHistory);
            }
            // GetElementsByTagName searches the whole document, so VersionItem elements are
            // collected wherever they sit, not only under VersionHistory.
            XmlNodeList versionItems = BCPDoc.GetElementsByTagName("VersionItem");
            int row = 0;
            // One grid row is added per item and filled column by column in the column order
            // above.
            for (row = 0; row < versionItems.Count; row++)
            {
              dgvb2_1.Rows.Add();
              StuffInCell(ref dgvb2_1, versionItems[row], "VersionNumber", row, 0, Color.Black);
              StuffInCell(ref dgvb2_1, versionItems[row], "Author", row, 1, Color.Black);
              StuffInCell(ref dgvb2_1, versionItems[row], "RevisionDate", row, 2, Color.Black);
              StuffInCell(ref dgvb2_1, versionItems[row], "ApprovalAgent", row, 3, Color.Black);
              StuffInCell(ref dgvb2_1, versionItems[row], "ApprovalDate", row, 4, Color.Black);
              StuffInCell(ref dgvb2_1, versionItems[row], "Reason", row, 5, Color.Black);
            }
            // Blue prompt text in the empty row
            dgvb2_1[0, row].Style.ForeColor = Color.Blue;
            // After the loop, row equals the item count, so the prompts go into the row just past
            // the loaded items; e.g. 3 items fill rows 0-2 and prompts land in row 3.
            dgvb2_1[0, row].Value = "<version number>";
            dgvb2_1[1, row].Style.ForeColor = Color.Blue;
            dgvb2_1[1, row].Value = "<Author name>";
            dgvb2_1[2, row].Style.ForeColor = Color.Blue;
            dgvb2_1[2, row].Value = "<mm/dd/yy>";
            dgvb2_1[3, row].Style.ForeColor = Color.Blue;
            dgvb2_1[3, row].Value = "<name>";
            dgvb2_1[4, row].Style.ForeColor = Color.Blue;
            dgvb2_1[4, row].Value = "<mm/dd/yy>";
            dgvb2_1[5, row].Style.ForeColor = Color.Blue;
            dgvb2_1[5, row].Value = "<reason>";

            // Second browser on panel 2 holds only the Sample Text button.
            HtmlDocument buttonDoc = wb2_2.Document.OpenNew(true);
            if (buttonDoc != null)
            {
              StringBuilder buttonHtml = new StringBuilder();
              buttonHtml.Append(headertext);
              // The button swaps its image on mouse down and up through the header scripts,
              // passing imgpth so the scripts can build the image file path.
              buttonHtml.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
              buttonHtml.Append(imgpth);
              buttonHtml.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
              buttonHtml.Append(imgpth);
              // On click the browser navigates to an about: address carrying 0, 2 and 1, the
              // chapter, section and page of this view.
              buttonHtml.Append(@"')"" 
                                    onclick=""location.href='about:0_2_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
              buttonHtml.Append(imgpth);
              buttonHtml.Append("up_sampletext.jpg");
              buttonHtml.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
              buttonDoc.Write(buttonHtml.ToString());
              wb2_2.Refresh();
            }
            ReSizeCurrentPage();
            // Panels are swapped only when panel 2 is not already the current template.
            if (PTemplate != 2)
            {
              HideTemplate(PTemplate);
              pnl2.Visible = true;
              PTemplate = 2;
            }
          }
          break;

        // Confidentiality Statement is rendered entirely in panel 99's single browser, with two
        // text areas and a Sample Text button between them.
        case 3:
          // Confidentiality Statement
          if (Page == 1)
          {
            pages = "1";
            HtmlDocument doc = wb99_1.Document.OpenNew(true);
            if (doc != null)
            {
              StringBuilder html = new StringBuilder();
              html.Append(headertext);
              html.Append(@"<body id='content_Cell' style='color:blue'>
                                <h1>Preliminary</h1>
                                <h2>Confidentiality Statement</h2>
	                            <p style=""margin-bottom:3px;"">The information in your BCP is quite sensitive, proprietary, and usually confidential within your organization or company. At a minimum, you should have a Confidentiality Statement immediately after the cover page. Be sure to seek clarification on any special requirements for your organization or company.</p>");
              // Tool tip id ftn1 here and ftn2 on the footer area both match divs written at the
              // end of the body.
              html.Append(SetBlueTextAreaFromNode("ConfidentialityClause", "BCP/ConfidentialityClause", "Insert your confidentiality statement here", "ftn1", "Below", "11pt", "14", "136"));
              html.Append(@"<p style=""margin-top:2px;margin-bottom:2px;"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
              html.Append(imgpth);
              html.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
              html.Append(imgpth);
              // Click address carries 0, 3 and 1, matching this section and page.
              html.Append(@"')"" 
                                    onclick=""location.href='about:0_3_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
              html.Append(imgpth);
              html.Append("up_sampletext.jpg");
              html.Append(@""" /></button></p><p style=""margin-top:2px;margin-bottom:2px;""><b>Footer</b></p>
                                <p style=""margin-top:2px;margin-bottom:2px;"">Some organizations have security and/or regulatory requirements that dictate 
                                a statement of confidentiality appear on every page, usually in a footer. Suggested statements might include: “Corporate Confidential,” “Confidential,” “Proprietary,” “Do Not Disclose” or “Property of XYZ Inc.”</p>");
              // The footer area is a separate field from the statement above it, stored under
              // BCP/ConfidentialityFooter.
              html.Append(SetBlueTextAreaFromNode("ConfidentialityFooter", "BCP/ConfidentialityFooter", "Statement of confidentiality that appears on every page", "ftn2", "Below", "11pt", "3", "136"));
              html.Append(@"<p>&nbsp;</p>                                
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Insert your confidentiality statement here</p>
                                </div>
                                <div id=""ftn2"" class=""tool_tip"">
                                  <p>Insert your confidentiality statement that appears on every page here</p>
                                </div>
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
              doc.Write(html.ToString());
              wb99_1.Refresh();
            }
            ReSizeCurrentPage();
            // Only a change of template hides the old panel and shows panel 99.
            if (PTemplate != 99)
            {
              HideTemplate(PTemplate);
              pnl99.Visible = true;
              PTemplate = 99;
            }
          }
          break;

        // Distribution/Update List reuses panel 2, both of its browsers and grid dgvb2_1 exactly
        // as Version History does, with different columns and XML nodes.
        case 4:
          // Distribution/Update List
          if (Page == 1)
          {
            pages = "1";
            HtmlDocument doc = wb2_1.Document.OpenNew(true);
            if (doc != null)
            {
              StringBuilder html = new StringBuilder();
              html.Append(headertext);
              html.Append(@"<body id='content_Cell' style='color:blue'>
                                    <h1>Preliminary</h1>
                                    <h2>Business Continuity Plan Distribution/Update List</h2>
                                    <p>Enter Distribution/Update List information for tracking those who receive or update the BCP in the following table.  Please note, this page may be left blank and the information added as each copy of the plan is distributed or updated.</p>
                                </body>
                                </html>");
              doc.Write(html.ToString());
              wb2_1.Refresh();
            }
            // Clears columns left by the Version History layout before adding this list's six.
            dgvb2_1.Columns.Clear();
            AddColumnToGrid(dgvb2_1, "DLName", "Name", "Insert name");
            AddColumnToGrid(dgvb2_1, "DLPhone", "Phone", "Insert phone number");
            AddColumnToGrid(dgvb2_1, "DLOffice", "Office Location", "Insert office location");
            AddColumnToGrid(dgvb2_1, "DLDateIssued", "Date Issued", "Insert date issued");
            AddColumnToGrid(dgvb2_1, "DLDateUpdated", "Date Updated", "Insert date updated");
            AddColumnToGrid(dgvb2_1, "DLUpdatedBy", "Updated by", "Insert updated by");
            dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            // Make sure the distribution list node exists
            XmlNode distList = BCPDoc.SelectSingleNode("BCP/DistList");
            // A missing DistList section is created under the root before items are read.
            if (distList == null)
            {
              distList = BCPDoc.CreateElement("DistList");
              distList = root.AppendChild(distList);
            }
            // Collects DistListItem elements from anywhere in the document, one grid row each.
            XmlNodeList distItems = BCPDoc.GetElementsByTagName("DistListItem");
            int row = 0;
            for (row = 0; row < distItems.Count; row++)
            {
              dgvb2_1.Rows.Add();
              StuffInCell(ref dgvb2_1, distItems[row], "DLName", row, 0, Color.Black);
              StuffInCell(ref dgvb2_1, distItems[row], "DLPhone", row, 1, Color.Black);
              StuffInCell(ref dgvb2_1, distItems[row], "DLOffice", row, 2, Color.Black);
              StuffInCell(ref dgvb2_1, distItems[row], "DLDateIssued", row, 3, Color.Black);
              StuffInCell(ref dgvb2_1, distItems[row], "DLDateUpdated", row, 4, Color.Black);
              StuffInCell(ref dgvb2_1, distItems[row], "DLUpdatedBy", row, 5, Color.Black);
            }
            // Blue prompt text in the empty row
            dgvb2_1[0, row].Style.ForeColor = Color.Blue;
            dgvb2_1[0, row].Value = "<name>";
            dgvb2_1[1, row].Style.ForeColor = Color.Blue;
            dgvb2_1[1, row].Value = "<phone number>";
            dgvb2_1[2, row].Style.ForeColor = Color.Blue;
            dgvb2_1[2, row].Value = "<office location>";
            dgvb2_1[3, row].Style.ForeColor = Color.Blue;
            dgvb2_1[3, row].Value = "<mm/dd/yy>";
            dgvb2_1[4, row].Style.ForeColor = Color.Blue;
            dgvb2_1[4, row].Value = "<mm/dd/yy>";
            dgvb2_1[5, row].Style.ForeColor = Color.Blue;
            dgvb2_1[5, row].Value = "<updated by>";

            HtmlDocument buttonDoc = wb2_2.Document.OpenNew(true);
            if (buttonDoc != null)
            {
              StringBuilder buttonHtml = new StringBuilder();
              buttonHtml.Append(headertext);
              buttonHtml.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
              buttonHtml.Append(imgpth);
              buttonHtml.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
              buttonHtml.Append(imgpth);
              // Click address carries 0, 4 and 1, matching this section and page.
              buttonHtml.Append(@"')"" 
                                    onclick=""location.href='about:0_4_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
              buttonHtml.Append(imgpth);
              buttonHtml.Append("up_sampletext.jpg");
              buttonHtml.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
              buttonDoc.Write(buttonHtml.ToString());
              wb2_2.Refresh();
            }
            ReSizeCurrentPage();
            // Panel 2 is shown and the previous panel hidden only when it is not already current.
            if (PTemplate != 2)
            {
              HideTemplate(PTemplate);
              pnl2.Visible = true;
              PTemplate = 2;
            }
          }
          break;
      }
      // Produces e.g. "Introduction, Section 3 of 4, Page 1 of 1". For a Section with no case,
      // pages stays empty.
      lblBreadcrumb.Text = "Introduction, Section " + Section.ToString() + " of " + sections + ", Page " + Page.ToString() + " of " + pages;
    }
    #endregion

  }
}
