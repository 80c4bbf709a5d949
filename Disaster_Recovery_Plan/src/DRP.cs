/*
 * Builds the disaster recovery plan editor form. Each page is a complete HTML document written
 * into an embedded WebBrowser, and the version history page also uses a DataGridView. Page content
 * is filled from and saved back to one XmlDocument stored in a file named after the given base
 * path. The Section, Page and PTemplate fields carry the current position between calls:
 * ShowChapter0 switches on Section, draws page 1 into one template panel, makes that panel visible
 * if it is not already current, and rewrites the breadcrumb. The constructor loads or creates the
 * XML before any page is drawn, because the page builders read DRPDoc and root. The Save methods
 * copy field values back into DRPDoc, record completion from the visibility of btnComplete and
 * write the file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32;
using System.Text;

namespace Disaster_Recovery_Plan
{
    public partial class DRP : System.Windows.Forms.Form
    {
        /// <summary>
        /// Jagged table of seven rows with unequal lengths: row 1 holds twelve entries, rows 0 and
        /// 2 hold five, and the last four hold one each.
        /// </summary>
        private int[][] pArray = new int[][] {
                                                    new int[] { 0, 1, 1, 1, 1 },   //intro
                                                    new int[] { 1, 1, 1, 1, 1, 1,
                                                                1, 1, 1, 1, 1, 1 },   
                                                    new int[] { 0, 1, 1, 1, 4 },   //ch 4
                                                    new int[] { 1 },                   //ch5 single page only
                                                    new int[] { 1 },                   //ch 6
                                                    new int[] { 3 },                   // appendix A
                                                    new int[] { 1 }                    // forms
                                                };

        /// <summary>
        /// Current section within the chapter. ShowChapter0 chooses its page by this value and
        /// prints it in the breadcrumb; values outside 1 to 4 draw nothing there but still update
        /// the breadcrumb.
        /// </summary>
        private int Section = 1;
        /// <summary>
        /// Current page within the section. ShowChapter0 draws content only when this is 1, so any
        /// other value leaves the browsers as they were and only rewrites the breadcrumb.
        /// </summary>
        private int Page = 1;
        /// <summary>
        /// Number of the template panel currently shown: 2, 26 and 99 map to pnl2, pnl26 and pnl99
        /// in HideTemplate and ResetTemplate. Any other value, such as the 0 set at the end of the
        /// constructor, matches no case there, so hiding it does nothing.
        /// </summary>
        private int PTemplate = 2;
        /// <summary>
        /// Vertical pixel offset where every template panel is placed. The constructor also
        /// subtracts this plus 30 from the form height to get WorkingH; with the initial size that
        /// is 734 - (90 + 30) = 614.
        /// </summary>
        private int WorkingTop = 90;
        private string Chapters = "6";
        /// <summary>
        /// Common start of every page document: a doctype, a style sheet defining the quick_def and
        /// tool_tip note boxes, and scripts. showNote positions a hidden div at the mouse position
        /// plus the scroll of the element with id content_Cell, so every page body must carry that
        /// id. showNoteAbove and showNoteBelow cap the left edge at 240 pixels and shift the note
        /// 50 pixels up or 12 pixels down. clearBlueText replaces a blue placeholder with the first
        /// typed non-tab character, lowercased unless Shift is held, and turns it black. The image
        /// scripts swap the src of element bb1 under the path passed in.
        /// </summary>
        private string headertext = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \r\n            \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\" />\r\n            <html xmlns=\"http://www.w3.org/1999/xhtml\"><head>\r\n            <meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /><title></title>\r\n            <style>\r\n            .quick_def {position: absolute; top: 0px; left: 0px; padding: 10px; border: 1px solid #000; z-index: 1;\r\n\t            visibility: hidden; font: bold 11px Arial, Verdana, Helvetica, sans-serif; color: #000; background-color: #FFEAF4;}\r\n            .tool_tip {position: absolute; top: 0px; left: 0px; padding: 4px; border: 1px solid #000; z-index: 1;\r\n\t            visibility: hidden; font: normal 11px Arial, Verdana, Helvetica, sans-serif; color: #000; background-color: LemonChiffon;}\r\n            a:link {font-family: Arial, Verdana, Helvetica, sans-serif; font-size: 11pt; font-weight: bold; color: #9D0000;\r\n\t            cursor: hand; height: 15px; border: none; text-indent:0px;}\r\n            a:hover {font-family: Arial, Verdana, Helvetica, sans-serif; font-size: 11pt; font-weight: bold; color: #A40052;}\r\n            a:visited {font-family:  Arial, Verdana, Helvetica, sans-serif; font-size: 11pt; color: #660000;}\r\n            input {font-family: Arial, Verdana, Helvetica, sans-serif; font-size: 11.25pt;}\r\n            body {font-family: Arial, Verdana, Helvetica, sans-serif; font-size:11; margin-top:0px; margin-left:2px; margin-right:10px; padding:0px;}\r\n            h1 {font-size:14pt; font-weight:bold; color:black; margin-top; 0px; margin-bottom: -20px; margin-left:2px; margin-right:10px}\r\n            h2 {font-size:12pt; font-weight:bold; color:black; margin-top; -26px; margin-bottom: -10px; margin-left:2px; margin-right:10px}\r\n            table {\tborder-width: 1px; border-style: solid; border-color: gray; border-collapse: collapse} \r\n            th {border-width: 1px; padding: 4px; border-style: solid; border-color: gray; text-align:left}\r\n            td {border-width: 1px; padding: 4px; border-style: solid; border-color: gray; text-align:left}\r\n            </style>\r\n         <script language=\"javascript\" type=\"text/javascript\">\r\n            function showNote(n){\r\n                // gets note1 element\r\n                document.getElementById(n).style.left=event.clientX + content_Cell.scrollLeft;\r\n                document.getElementById(n).style.top=(event.clientY + content_Cell.scrollTop) - 80;\r\n                // shows note1 element\r\n                document.getElementById(n).style.visibility='visible';\r\n            }\r\n            function showNoteAbove(n){\r\n                // gets note1 element\r\n                if (event.clientX < 240) {\r\n                    document.getElementById(n).style.left=event.clientX + content_Cell.scrollLeft;\r\n                } else {\r\n                    document.getElementById(n).style.left=240 + content_Cell.scrollLeft;\r\n                }\r\n                document.getElementById(n).style.top=(event.clientY + content_Cell.scrollTop) - 50;\r\n                // shows note1 element\r\n                document.getElementById(n).style.visibility='visible';\r\n            }\r\n            function showNoteBelow(n){\r\n                // gets note1 element\r\n                if (event.clientX < 240) {\r\n                    document.getElementById(n).style.left=event.clientX + content_Cell.scrollLeft;\r\n                } else {\r\n                    document.getElementById(n).style.left=240 + content_Cell.scrollLeft;\r\n                }\r\n                document.getElementById(n).style.top=(event.clientY + content_Cell.scrollTop) + 12;\r\n                // shows note1 element\r\n                document.getElementById(n).style.visibility='visible';\r\n            }\r\n            function hideNote(n){\r\n                // gets note1 element\r\n                // hides note1 element\r\n                document.getElementById(n).style.visibility='hidden';\r\n            }    \r\n            function clearBlueText(obj, e) {\r\n                if (obj.style.color == \"blue\")\r\n                {\r\n                    var unicode=e.keyCode? e.keyCode : e.charCode;\r\n                    if (unicode != 9) { \r\n                        var evtobj=window.event? event : e;\r\n                        var ch = String.fromCharCode(unicode);\r\n                        if (evtobj.shiftKey)\r\n                        {\r\n                            obj.value = ch;\r\n                            \r\n                        } else {\r\n                            obj.value = ch.toLowerCase();\r\n                        }\r\n                        obj.style.color = \"black\";\r\n                    }\r\n                }\r\n            }\r\n            function showSampleTextUpImage(path) {\r\n                var obj = document.getElementById(\"bb1\");\r\n                if (obj != null)\r\n                {\r\n                    obj.src=path + \"up_sampletext.jpg\"; \r\n                }\r\n            }\r\n            function showSampleTextDownImage(path) {\r\n                var obj = document.getElementById(\"bb1\");\r\n                if (obj != null)\r\n                {\r\n                    obj.src=path + \"dwn_sampletext.jpg\";\r\n                }\r\n            }\r\n            </script></head>";

        /// <summary>
        /// xmlFile is a path without extension; ".xml" is appended when checking for, creating,
        /// loading and saving the file. The order of steps matters: the form is sized before
        /// DRPResize runs, the XML is loaded before any page is drawn, and each template panel is
        /// placed and drawn once before all panels are hidden and ShowTemplatePage runs.
        /// </summary>
        public DRP(string xmlFile, string pwd)
        {
            xmlDataFile = xmlFile;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
   

            // Fixed starting size. WorkingH is computed from Size.Height on the next line, so
            // these assignments must come before that calculation.
            this.Width = 1022;
            this.Height = 734;
            WorkingH = Size.Height - (WorkingTop + 30);
            DRPResize();
            // The same sponsorship line goes into a label on each of the three template panels.
            lbl2_1.Text = "The Department of Homeland Security sponsored the production of this material.";
            lbl26_1.Text = "The Department of Homeland Security sponsored the production of this material.";
            lbl99_1.Text = "The Department of Homeland Security sponsored the production of this material.";
            //set picture
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Media", "DRP_GUI.jpg"));
            imgpth = "file:///" + Path.Combine(Application.StartupPath, "Media/").Replace('\\', '/');

            // Called once here, and again through UserPreferenceChanged whenever Windows reports a
            // preference change.
            SetColorScheme();
            // SystemEvents is static, so this subscription keeps a reference to the form for as
            // long as the handler stays attached.
            Microsoft.Win32.SystemEvents.UserPreferenceChanged += new Microsoft.Win32.UserPreferenceChangedEventHandler(UserPreferenceChanged);
 
            DRPDoc = new XmlDocument();
            // When no data file exists yet, CreateXML is called with the same base name before the
            // Load below; an existing file is loaded as it is.
            if (!File.Exists(xmlDataFile + ".xml"))
            {
                CreateXML(xmlDataFile);
            }
            DRPDoc.Load(xmlDataFile + ".xml");
            // root is where page sections such as VersionHistory are appended when a page finds
            // its node missing.
            root = DRPDoc.DocumentElement;

            //Chapter 0
            pnl2.Location = new Point(0, WorkingTop);
            // PTemplate is set to the target panel before drawing. The page code then finds that
            // panel already current and skips its hide-and-show step, so visibility is decided
            // only after all three passes.
            PTemplate = 2;
            Chapter = 0;
            Section = 2;
            Page = 1;
            // ResetTemplate scrolls the panel to the top and blanks its browsers before the page
            // writes new HTML into them.
            ResetTemplate(2);
            // With Section 2 and Page 1, this draws the version history into wb2_1, wb2_2 and
            // dgvb2_1.
            ShowChapter0();
            //Chapter 1          
            pnl26.Location = new Point(0, WorkingTop);
            // Second pass: the position fields are set before the call that reads them, this time
            // for panel 26.
            PTemplate = 26;
            Chapter = 1;
            Section = 7;
            Page = 1;
            ResetTemplate(26);
            ShowChapter1();

            // Third pass: prepares panel 99 the same way, with PTemplate, Chapter, Section and
            // Page set before ResetTemplate and the drawing call.
            pnl99.Location = new Point(0, WorkingTop);
            PTemplate = 99;
            Chapter = 0;
            Section = 1;
            Page = 1;
            ResetTemplate(99);
            ShowChapter1();

            string firstname = loginClass.firstName;
            string lastname = loginClass.lastName;

            // Every panel starts hidden. PTemplate 0 matches none of the panel cases, so the first
            // later panel switch has nothing to hide.
            HideAllPanels();
            PTemplate = 0;
            ShowTemplatePage();
        }

        /// <summary>
        /// Reapplies SetColorScheme on each user preference change, which includes turning high
        /// contrast on or off.
        /// </summary>
        public void UserPreferenceChanged(object sender,
           Microsoft.Win32.UserPreferenceChangedEventArgs e)
        {
            SetColorScheme();
        }

        private void SetColorScheme()
        {
            bool highContrast = SystemInformation.HighContrast;
        }

        /// <summary>
        /// Hides all three template panels whatever PTemplate holds. It does not change PTemplate,
        /// so callers set that themselves, as the constructor does right after calling this.
        /// </summary>
        protected void HideAllPanels()
        {
            pnl2.Visible = false;
            pnl26.Visible = false;
            pnl99.Visible = false;
        }

        /// <summary>
        /// Hides only the panel whose number is passed; any other number, including 0, is ignored.
        /// The page code passes the old PTemplate here before it shows and records the new panel.
        /// </summary>
        protected void HideTemplate(int PTemp)
        {
            switch (PTemp)
            {
                case 2:
                    pnl2.Visible = false;
                    break;
                case 26:
                    pnl26.Visible = false;
                    break;
                case 99:
                    pnl99.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Returns a template to an empty state: scrolls its panel to the top-left and navigates
        /// each of its browsers away from the previous page. Template 99 has a single browser and
        /// the others two; unknown numbers do nothing.
        /// </summary>
        protected void ResetTemplate(int PTemp)
        {
            switch (PTemp)
            {
                case 2:
                    pnl2.AutoScrollPosition = new Point(0, 0);
                    wb2_1.Navigate("about: blank");
                    wb2_1.Refresh();
                    wb2_2.Navigate("about: blank");
                    wb2_2.Refresh();
                    break;
                case 26:
                    pnl26.AutoScrollPosition = new Point(0, 0);
                    wb26_1.Navigate("about: blank");
                    wb26_1.Refresh();
                    wb26_2.Navigate("about: blank");
                    wb26_2.Refresh();
                    break;
                case 99:
                    pnl99.AutoScrollPosition = new Point(0, 0);
                    wb99_1.Navigate("about: blank");
                    wb99_1.Refresh();
                    break;
            }
        }

        /// <summary>
        /// Draws the introduction page chosen by Section and Page. Each case joins headertext with
        /// a page body, writes it through OpenNew and Write, calls ReSizeCurrentPage, and switches
        /// to the page's panel if a different one is current. The breadcrumb is rewritten after the
        /// switch in every case.
        /// </summary>
        protected void ShowChapter0()
        {
            XmlNode xmlNode;
            DataSet myDataSet;
            // Total section count shown in the breadcrumb; it matches the four cases of the
            // switch.
            string pstTP = "4";
            // Page count for the breadcrumb. It is set to "1" only when a page is drawn, so for
            // any other Page the breadcrumb ends with "of " and nothing after it.
            string pstPP = "";

            switch (Section)
            {
                case 1:
                    if (Page == 1)
                    {
                        pstPP = "1";
                        // OpenNew(true) replaces the browser's current document. If it returns
                        // null, nothing is written, but the resize, panel switch and breadcrumb
                        // still run.
                        HtmlDocument doc1 = wb99_1.Document.OpenNew(true);
                        if (doc1 != null)
                        {
                            StringBuilder sHTLM = new StringBuilder();
                            sHTLM.Append(headertext);
                            sHTLM.Append("<body id='content_Cell'>\r\n" +
                                "<h1>PRELIMINARY</h1>\r\n" +
                                "<h2>TITLE PAGE</h2>");
                            sHTLM.Append("<p>");
                            // The fourth argument names a tooltip div written further down, so
                            // ftn1 here and ftn2 for the date must match the ids of the div
                            // elements added at the end of the body.
                            sHTLM.Append(SetBlueTextBoxFromNode("CompanyName", "DRP/CompanyName",
                                "enter your Company name", "ftn1", "Below", "14pt", "60"));
                            sHTLM.Append("</p>");
                            sHTLM.Append("<p style=\"font-family: Arial; font-size: 16pt; " +
                                "font-weight: bold; color: #000000;\">DISASTER RECOVERY PLAN</p>");
                            sHTLM.Append("<p>");      
                            sHTLM.Append(SetBlueTextBoxFromNode("PlanDate", "DRP/PlanDate",
                                "mm/dd/yyyy", "ftn2", "Below", "14pt", "60"));
                            sHTLM.Append("</p>" +
                                "<div id=\"ftn1\" class=\"tool_tip\">\r\n" +
                                    "<p>Insert your company name here</p>\r\n" +
                                "</div>\r\n" +
                                "<div id=\"ftn2\" class=\"tool_tip\">\r\n" +
                                    "<p>Insert date here (mm/dd/yyyy)</p>\r\n" +
                                "</div>\r\n" +
                                "</body>\r\n" +
                                "</html>");
                            // The whole document goes in a single Write, because OpenNew has
                            // cleared the earlier one.
                            doc1.Write(sHTLM.ToString());
                            wb99_1.Refresh();
                        }
                        ReSizeCurrentPage();
                        // The order matters: the old panel is hidden through the old PTemplate
                        // value before PTemplate is overwritten. On a repeat visit the panel is
                        // already current and nothing changes.
                        if (PTemplate != 99)
                        {
                            HideTemplate(PTemplate);
                            pnl99.Visible = true;
                            PTemplate = 99;
                        }
                    }
                    lblBreadcrumb.Text = lblBreadcrumb.Text + lblBreadcrumb.Text;
                    break;
                case 2:
                    if (Page == 1)
                    {
                        pstPP = "1";
                        // Version history uses template 2: explanatory text in wb2_1, the editable
                        // table in dgvb2_1, and a sample-text button in wb2_2.
                        HtmlDocument doc1 = wb2_1.Document.OpenNew(true);
                        if (doc1 != null)
                        {
                            StringBuilder sHTLM = new StringBuilder();
                            sHTLM.Append(headertext);
                            sHTLM.Append("<body id='content_Cell' style='color:blue'>\r\n" +
                                "<h1>PRELIMINARY</h1>\r\n" +
                                "<h2>VERSION HISTORY</h2>\r\n" +
                                "<p>Provide information on how the development and distribution of the \r\n"+
                                    "<a href=\"#\"  onMouseOver=\"showNoteAbove('ftn1');\" " +
                                        "onMouseOut=\"hideNote('ftn1');\">Disaster Recovery Plan</a> \r\n"+
                                    "was controlled and tracked.  Use the table below to provide the version number, the author \r\n" +
                                    "implementing the version, the date of the version, the name of the person approving the \r\n" +
                                    "version, the date that particular version was approved, and a brief description of the reason \r\n" +
                                    "for creating the revised version.</p>\r\n" +
                                    "<div id=\"ftn1\" class=\"quick_def\">\r\n" +
                                        "<p>Disaster Recovery Plan - The management approved document that defines the resources, " +
                                            "actions, tasks and data required to manage the technology recovery effort. " +
                                            "Usually refers to the technology recovery effort.</p>\r\n" +
                                    "</div>\r\n" +
                                "</body>\r\n" +
                                "</html>");
                            doc1.Write(sHTLM.ToString());
                            wb2_1.Refresh();
                        }
                        // A missing VersionHistory node is created under root, so the reader below
                        // always has a node to read, even for a new file. The new node stays only
                        // in DRPDoc until the document is saved.
                        xmlNode = DRPDoc.SelectSingleNode("DRP/VersionHistory");
                        if (xmlNode == null)
                        {
                            XmlNode s = DRPDoc.CreateElement("VersionHistory");
                            xmlNode = root.AppendChild(s);
                        }
                        myDataSet = new System.Data.DataSet();
                        XmlNodeReader reader = new XmlNodeReader(xmlNode);
                        try
                        {
                            // Columns are rebuilt on every visit so they never pile up. Their
                            // order defines the index j used when saved values are copied in and
                            // the element order used by Save0_2_1.
                            dgvb2_1.Columns.Clear();
                            //index 0
                            AddColumnToGrid(dgvb2_1, "VersionNumber", "Version #",
                                "Insert version number, exp. 1.0a");
                            //index 1
                            AddColumnToGrid(dgvb2_1, "Author", "Implemented By",
                                "Insert authors name");
                            //index 2
                            AddColumnToGrid(dgvb2_1, "RevisionDate", "Revision Date",
                                "Insert revision date (mm/dd/yyyy");
                            //index 3
                            AddColumnToGrid(dgvb2_1, "ApprovalAgent", "Approved By",
                                "Insert aproval agents name");
                            //index 4
                            AddColumnToGrid(dgvb2_1, "ApprovalDate", "Approval Date",
                                "Insert approval date (mm/dd/yyyy");
                            //index 5
                            AddColumnToGrid(dgvb2_1, "Reason", "Reason for Changes",
                                "Insert approval date (mm/dd/yyyy");
                            // Each of the six columns sizes itself to fit the widest cell,
                            // including its header.
                            dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            

                            // ReadXml turns the repeated child elements of VersionHistory into
                            // Tables[0], one row per element and one column per child name. With
                            // no children there is no table, and the else branches add a single
                            // empty row instead.
                            myDataSet.ReadXml(reader);
                            reader.Close();
                            int i = 0;
                            if(myDataSet.Tables.Count>0)
                            {
                                if (myDataSet.Tables[0].Rows.Count > 0)
                                {
                                    for (i = 0; i < myDataSet.Tables[0].Rows.Count; i++)
                                    {
                                        // One grid row is appended per saved item, so row i is the
                                        // row just added.
                                        dgvb2_1.Rows.Add();
                                        for (int j = 0; j < dgvb2_1.Columns.Count; j++)
                                        {
                                            dgvb2_1[j, i].Style.ForeColor = Color.Black;
                                            // Values are copied by position, so the j-th child of
                                            // each saved item lands in grid column j. The table
                                            // must have at least as many columns as the grid,
                                            // because ItemArray[j] is read for every grid column.
                                            dgvb2_1[j, i].Value = myDataSet.Tables[0].Rows[i].ItemArray[j];
                                        }
                                    }
                                }
                                else
                                {
                                    dgvb2_1.Rows.Add();
                                }
                            }
                            else
                            {
                                dgvb2_1.Rows.Add();
                            }

                            // After the loop, i equals the number of saved items, so the blue
                            // placeholders go on the row after the last saved one. For example,
                            // with two saved items rows 0 and 1 show black data and row 2 gets the
                            // placeholders; with nothing saved, i stays 0 and they fill the single
                            // added row.
                            dgvb2_1[0, i].Style.ForeColor = Color.Blue; ;
                            dgvb2_1[0, i].Value = "<version number>";

                            dgvb2_1[1, i].Style.ForeColor = Color.Blue; ;
                            dgvb2_1[1, i].Value = "<Author name>";

                            dgvb2_1[2, i].Style.ForeColor = Color.Blue; ;
                            dgvb2_1[2, i].Value = "<mm/dd/yy>";

                            dgvb2_1[3, i].Style.ForeColor = Color.Blue; ;
                            dgvb2_1[3, i].Value = "<name>";

                            dgvb2_1[4, i].Style.ForeColor = Color.Blue; ;
                            dgvb2_1[4, i].Value = "<mm/dd/yy>";

                            dgvb2_1[5, i].Style.ForeColor = Color.Blue; ;
                            dgvb2_1[5, i].Value = "<reason>";

                        }
                        finally
                        {
                            // Runs even when building the columns or reading the XML throws, so
                            // the reader is released on every path.
                            if (reader != null) ((IDisposable)reader).Dispose();
                        }

                        // Second browser of template 2: a single sample-text button with its
                        // tooltip div.
                        HtmlDocument doc2 = wb2_2.Document.OpenNew(true);
                        if (doc2 != null)
                        {
                            StringBuilder sHTLM = new StringBuilder();
                            sHTLM.Append(headertext);
                            sHTLM.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:4px\">\r\n" +
                                "<button style=\"width:110px; Height:28px\" \r\n" + 
                                    "onmouseOver=\"showNoteBelow('ftn1')\" \r\n" +
                                    "onmouseOut=\"hideNote('ftn1')\"  \r\n" +
                                    "onmouseup=\"showSampleTextUpImage('");
                            // imgpth ends with a slash, so the script only appends the up or down
                            // image name to it.
                            sHTLM.Append(imgpth);
                            sHTLM.Append("')\" \r\n" +
                                    "onmousedown=\"showSampleTextDownImage('");
                            sHTLM.Append(imgpth);
                            // The click navigates to about:0_2_1, whose text is the same key that
                            // Save0_2_1 passes to SetPageCompleted: chapter 0, section 2, page 1.
                            sHTLM.Append("')\" \r\n" +
                                    "onclick=\"location.href='about:0_2_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" \r\n" +
                                    "src=\"");
                            sHTLM.Append(imgpth);
                            sHTLM.Append("up_sampletext.jpg");
                            sHTLM.Append("\" /></button> \r\n" +
                                "<div id=\"ftn1\" class=\"tool_tip\">\r\n" +
                                    "<p>Sample Text</p>\r\n" +
                                "</div>\r\n" +
                                "</body>\r\n" +
                                "</html>");
                            doc2.Write(sHTLM.ToString());
                            wb2_2.Refresh();
                        }

                        // The resize runs after both browsers and the grid are filled, and before
                        // the panel switch, as in the other cases.
                        ReSizeCurrentPage();
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                case 3:
                    if (Page == 1)
                    {
                        pstPP = "1";
                        // Foreword page on template 99: three linked terms and the BCC email box,
                        // each with a note div matched by id.
                        HtmlDocument doc1 = wb99_1.Document.OpenNew(true);
                        if (doc1 != null)
                        {
                            StringBuilder sHTLM = new StringBuilder();
                            sHTLM.Append(headertext);
                            sHTLM.Append("<body id='content_Cell'>\r\n" +
                                    "<h1>PRELIMINARY</h1>\r\n" +
                                    "<h2>FOREWARD</h2>\r\n" +
                                    "<p>This <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" " +
                                        "onMouseOut=\"hideNote('ftn1');\">" +
                                        "Disaster Recovery Plan (DRP)</a> describes the strategy and procedures for recovering vital information \r\n" +
                                        "systems, records and data should a \r\n" +
                                        "<a href=\"#\"  onMouseOver=\"showNoteBelow('ftn4');\" " +
                                        "onMouseOut=\"hideNote('ftn4');\">disaster</a> substantially disrupt operations.</p>\r\n" +
                                    "<p>The plan contains information about the organization that should be controlled and closely held.  This \r\n" +
	                                    "information could be leveraged by your adversaries to compromise your \r\n" +
		                                "information systems and personnel.  This information should be  restricted to management and the \r\n" +
		                                "individuals who will be responsible for recovering Data Center operations.</p>\r\n" +
                                    "<p>The plan will be updated routinely to reflect changes in hardware, software, procedures, applications, \r\n" +
	                                    "and staffing.  Updated revisions are distributed to the disaster recovery team members at least twice \r\n" +
		                                "a year following disaster recovery tests.</p>\r\n" +
                                    "<p>When copies of the plan are no longer required, please return them to the  \r\n" +
	                                    "<a href=\"#\" onMouseOver=\"showNoteAbove('ftn2');\" onMouseOut=\"hideNote('ftn2');\">" +
		                                "Business Continuity Coordinator (BCC)</a>.  It is strongly recommended that outdated copies of the plan be \r\n" +
		                                "destroyed by crosscut shredding when updated versions are received.  All corrections are welcome at any time \r\n" +
		                                "and should be directed to the BCC: ");
                            // The BCC email box uses tooltip ftn3 and opens its note above the
                            // field, since it sits near the bottom of the text.
                            sHTLM.Append(SetBlueTextBoxFromNode("BCCEmail", "DRP/BCCEmail",
                                "insert email link", "ftn3", "Above", "11pt", "60"));
                            sHTLM.Append("\r\n" +
                                "<div id=\"ftn1\" class=\"quick_def\">\r\n" +
                                "<p>Disaster Recovery Plan> – The management approved document that defines the resources, actions, tasks \r\n"+
                                    "and data required to manage the technology recovery effort. Usually refers to the technology \r\n"+
                                    "recovery effort.\r\n" +
                                "</p>\r\n" +
                                "</div>\r\n" +
                                "<div id=\"ftn2\" class=\"quick_def\">\r\n" +
                                    "<p>Business Continuity Coordinator (BCC) – A member of the Executive Management Team and/or the Crisis Management Team with the responsibility for the development, " +
                                        "coordination, training, testing, and implementation of the <i>Business Continuity Plan</i>." +
                                    "</p>\r\n" +
                                "</div>\r\n" +
                                "<div id=\"ftn3\" class=\"tool_tip\">\r\n" +
                                    "<p>Insert BCC email link</p>\r\n" +
                                "</div>" +
                                "<div id=\"ftn4\" class=\"quick_def\">\r\n" +
                                "<p>Disaster - A sudden, unplanned calamitous event causing great damage or loss. In the business environment: any event that creates an inability on an organization’s part to provide essential products and/or services for an indefinite period of time.</p>\r\n" +
                                "</div>\r\n" +
                                "</body>\r\n" +
                                "</html>");
                            doc1.Write(sHTLM.ToString());
                            wb99_1.Refresh();
                        }
                        ReSizeCurrentPage();
                        if (PTemplate != 99)
                        {
                            HideTemplate(PTemplate);
                            pnl99.Visible = true;
                            PTemplate = 99;
                        }
                    }
                    break;
                case 4:
                    if (Page == 1)
                    {
                        pstPP = "1";
                        // Confidentiality page on template 99: two text areas bound to separate
                        // XML nodes, with a sample-text button between them.
                        HtmlDocument doc1 = wb99_1.Document.OpenNew(true);
                        if (doc1 != null)
                        {
                            StringBuilder sHTLM = new StringBuilder();
                            sHTLM.Append(headertext);
                            sHTLM.Append("<body id='content_Cell' style='color:blue'>\r\n" +
                                "<h1>PRELIMINARY</h1>\r\n" +
                                "<h2>CONFIDENTIALITY STATEMENT</h2>\r\n" +
                                "<p style=\"margin-bottom:2px;\">The information in your BCP and DRP is quite sensitive, at a minimum proprietary \r\n" +
                                    "and usually confidential within your organization or company. At a minimum, you should have a Confidentiality \r\n" +
                                    "Statement immediately after the cover page. Be sure to find out any special requirements for your organization \r\n" +
                                    "or company.</p>");
                            // Text areas take two more size arguments than text boxes. ftn1 here
                            // and ftn2 for the footer again must match the div ids written at the
                            // end.
                            sHTLM.Append(SetBlueTextAreaFromNode("ConfidentialityClause", "DRP/ConfidentialityClause",
                                "insert your confidentiality statement here", "ftn1", "Below", "11pt", "15", "136"));
                            sHTLM.Append("<p style=\"margin-top:2px;margin-bottom:2px;\">\r\n" +
                                "<button style=\"width:110px; Height:28px\" \r\n" +
                                    "onmouseOver=\"showNoteBelow('ftn3')\" \r\n" +
                                    "onmouseOut=\"hideNote('ftn3')\"  \r\n" +
                                    "onmouseup=\"showSampleTextUpImage('");
                            sHTLM.Append(imgpth);
                            sHTLM.Append("')\" \r\n" +
                                    "onmousedown=\"showSampleTextDownImage('");
                            sHTLM.Append(imgpth);
                            // The click navigates to about:0_4_1, the same key Save0_4_1 uses, in
                            // the same pattern as the version history button.
                            sHTLM.Append("')\" \r\n" +
                                    "onclick=\"location.href='about:0_4_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" \r\n" +
                                    "src=\"");
                            sHTLM.Append(imgpth);
                            sHTLM.Append("up_sampletext.jpg");
                            sHTLM.Append("\" /></button></p>" +
                                "<p style=\"margin-top:2px;margin-bottom:2px;\"><b>Footer</b></p>\r\n" +
                                "<p style=\"margin-top:2px;margin-bottom:2px;\">Some organizations have security and/or regulatory requirements that dictate " +
                                "a statement of confidentiality appear on every page, usually in a footer. Suggested statements might include: “Corporate Confidential,” “Confidential,” “Proprietary,” “Do Not Disclose” or “Property of XYZ Inc.”</p>");
                            sHTLM.Append(SetBlueTextAreaFromNode("ConfidentialityFooter", "DRP/ConfidentialityFooter",
                                "statement of confidentiality that appears on every page", "ftn2", "Above", "11pt", "3", "136"));
                            sHTLM.Append("<p>&nbsp;</p>" +
                                "<div id=\"ftn1\" class=\"tool_tip\">\r\n" +
                                "<p>Insert your confidentiality statement here</p>\r\n" +
                                "</div>\r\n" +
                                "<div id=\"ftn2\" class=\"tool_tip\">\r\n" +
                                "<p>Insert your confidentiality statement that appear on every page here</p>\r\n" +
                                "</div>\r\n" +
                                "<div id=\"ftn3\" class=\"tool_tip\">\r\n" +
                                    "<p>Sample Text</p>\r\n" +
                                "</div>\r\n" +
                                "</body>\r\n" +
                                "</html>");
                            doc1.Write(sHTLM.ToString());
                            wb99_1.Refresh();
                        }
                        ReSizeCurrentPage();
                        if (PTemplate != 99)
                        {
                            HideTemplate(PTemplate);
                            pnl99.Visible = true;
                            PTemplate = 99;
                        }
                    }
                    break;
            }
            // Always overwrites the label. For example, Section 3 with Page 1 reads "Introduction,
            // Section 3 of 4, Page 1 of 1".
            lblBreadcrumb.Text = "Introduction, Section " + Section.ToString() + " of " + pstTP + ", Page " +
                                 Page.ToString() + " of " + pstPP;
        }
        
        /// <summary>
        /// Reads the title page inputs back from wb99_1, so it must run while that browser still
        /// holds the title page. Completion is passed as true exactly when btnComplete is hidden,
        /// and the whole document is then written to the data file.
        /// </summary>
        private void Save0_1_1()
        {
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/CompanyName", "CompanyName");
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/PlanDate", "PlanDate");
            SetPageCompleted("0_1_1", btnComplete.Visible == false);
            DRPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Stores the grid under DRP/VersionHistory as VersionItem elements, with child names given
        /// in the same order as the grid columns. ShowChapter0 relies on that order when it copies
        /// values back by index.
        /// </summary>
        private void Save0_2_1()
        {
           SaveGrid(dgvb2_1, "DRP/VersionHistory", "VersionItem", "VersionNumber", "Author", "RevisionDate", "ApprovalAgent", "ApprovalDate", "Reason", "");
           SetPageCompleted("0_2_1", btnComplete.Visible == false);
        }

        /// <summary>
        /// Reads the BCC email box from wb99_1, marks page 0_3_1 from the btnComplete visibility,
        /// and writes the file.
        /// </summary>
        private void Save0_3_1()
        {
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/BCCEmail", "BCCEmail");
            SetPageCompleted("0_3_1", btnComplete.Visible == false);
            DRPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Reads both confidentiality text areas from wb99_1 into their own nodes, marks page
        /// 0_4_1, and then writes the whole document.
        /// </summary>
        private void Save0_4_1()
        {
            SaveWebbrowserBlueTextArea(wb99_1, "DRP/ConfidentialityClause", "ConfidentialityClause");
            SaveWebbrowserBlueTextArea(wb99_1, "DRP/ConfidentialityFooter", "ConfidentialityFooter");
            SetPageCompleted("0_4_1", btnComplete.Visible == false);
            DRPDoc.Save(xmlDataFile + ".xml");
        }

    }
}
