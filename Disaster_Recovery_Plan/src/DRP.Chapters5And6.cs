/*
 * Renders chapters 5 and 6 of the plan as HTML pages inside embedded browser controls, saves what
 * the user typed back into the shared XML document, and lays out the form's panels for many page
 * keys. ShowChapter5 and ShowChapter6 pick a page by Section and Page, write its markup, call
 * ReSizeCurrentPage, and swap in the right panel through PTemplate. The Save methods later read
 * the same browser controls and grid, copy their contents into DRPDoc nodes, record completion and
 * write the file. Blue styling marks prompt text, so the save helpers store an empty string for
 * fields still showing their prompt.
 */
#region Using Declarations
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
#endregion

namespace Disaster_Recovery_Plan
{
	public partial class DRP : System.Windows.Forms.Form
    {
        #region Chapet5
        /// <summary>
        /// Builds the page chosen by Section and Page, writes it into a browser control, sizes the
        /// layout, shows the matching panel and updates the breadcrumb. Only Section 0 with Pages 1
        /// to 3 produce content; any other value just refreshes the breadcrumb, which then has an
        /// empty page total.
        /// </summary>
        protected void ShowChapter5()
        {
            // Chapter 5 has a single section, so the breadcrumb shows "Section x of 1".
            string totalsections = "1";
            // Stays empty unless a page case matches; the breadcrumb then ends in "of " with no
            // count.
            string TotalPages = "";

            switch (Section)
            {
                #region Section5_0
                case 0:
                    switch (Page)
                    {
                        #region 5_0_1
                        case 1:
                            {
                                // Each case sets its own total, so the breadcrumb reads for
                                // example "Page 1 of 3".
                                TotalPages = "3";
                                // OpenNew(true) starts a fresh document in the shared wb99_1
                                // control and replaces the page shown before. If no document is
                                // returned, writing is skipped, but sizing and panel switching
                                // below still run.
                                HtmlDocument h7 = wb99_1.Document.OpenNew(true);
                                if (h7 != null)
                                {

                                    System.Text.StringBuilder pb = new System.Text.StringBuilder();
                                    // headertext supplies the shared head that precedes every
                                    // body; the body is split so the review-cycle input can be
                                    // inserted mid-sentence.
                                    pb.Append(headertext + @"
							<body id='content_Cell'>
                                <h1>5 MAINTAINING THE PLAN</h1>
                                <h2>(page 1)</h2>
                                <p style=""margin-bottom:0px;"">The Business Continuity Coordinator, in coordination with the IT/Telecommunications 
                                    Team Leader, is responsible for the maintenance of this document.  The plan is updated as needed:</p>
                                <ul style=""margin-top:0px;"">
                                    <li>In response to events such as office moves, telephone number changes, new personnel the functional teams, 
                                        retirements, duty changes, and additions or deletions of participating applications;</li>
                                <li>after each full scale test to reflect the recommendations resulting from the post-test wrap-up debriefings; 
                                    and</li>
                                <li>after a	");
                                    // The first argument "ReviewCycle" and the path
                                    // "DRP/ReviewCycle" are the same element name and node path
                                    // that Save5_0_1 passes when reading the value back, so the
                                    // two places must stay in step. "ftn1" ties the input to the
                                    // tooltip div below.
                                    pb.Append(SetBlueTextBoxFromNode("ReviewCycle", "DRP/ReviewCycle", "specify set review cycle", "ftn1", "Below", "11pt", "60"));
                                    pb.Append(@" review of the plan.
                                </li>
                                </ul>
                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Insert review cycle here</p>
                                </div>
                                </body>
                                </html>");
                                    // Writing the assembled string is what renders the page;
                                    // Refresh makes the control repaint the new document.
                                    h7.Write(pb.ToString());
                                    wb99_1.Refresh();
                                }
                                // Must run after the write, because some layouts measure the
                                // rendered body. Key "5_0_1" is in the Template 99 group, which
                                // pins wb99_1 at 590 pixels high.
                                ReSizeCurrentPage();
                                // PTemplate records which panel is showing. The hide/show swap
                                // runs only when the page needs a different panel, so moving
                                // between pages 1 and 3 (both panel 99) leaves the panel as it is.
                                if (PTemplate != 99)
                                {
                                    HideTemplate(PTemplate);
                                    this.pnl99.Visible = true;
                                    PTemplate = 99;

                                }
                                break;
                            }
                        #endregion
                        #region 5_0_2
                        // Page 2 uses panel 2, which has three parts: explanatory text in wb2_1, a
                        // sample-text button in wb2_2, and the revision history grid dgvb2_1.
                        case 2:
                            {
                                TotalPages = "3";
                                // wb2_1 holds the upper text whose rendered height
                                // ReSizeCurrentPage later reads to size this browser.
                                HtmlDocument h19 = wb2_1.Document.OpenNew(true);
                                if (h19 != null)
                                {

                                    System.Text.StringBuilder pc = new System.Text.StringBuilder();
                                    pc.Append(headertext + @"
							<body id='content_Cell'>
                                <h1>5 MAINTAINING THE PLAN</h1>
                                <h2>(page 2)</h2>
								<p>As sections of the plan are updated, the revised sections are posted 
                                    to the internal BCP web site to ensure the most current information is available to DR team members.  DR 
                                    participants are notified of the changes and are encouraged to produce printouts for their copies of the 
                                    disaster recovery plan.</p>
                                <p style=""margin-top:0px; margin-bottom:0px"">Additionally, the plan will be updated in the event an actual 
                                    disaster occurs.  The plan will be reviewed and updated at a convenient point after the initial responses 
                                    to the disaster have been completed.</p>
                                <p>Revision History</p>                               
                                </body>
                                </html>");
                                    h19.Write(pc.ToString());
                                    wb2_1.Refresh();
                                }

                                // The button's onclick navigates to about:5_0_2, which carries the
                                // page key in the URL. The mouse handlers receive the same imgpth
                                // prefix used in the button's src, so the pressed and released
                                // images resolve from the same path.
                                HtmlDocument h20 = wb2_2.Document.OpenNew(true);
                                if (h20 != null)
                                {

                                    System.Text.StringBuilder pd = new System.Text.StringBuilder();
                                    pd.Append(headertext + @"
							<body id='content_Cell'>
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('");
                                    pd.Append(imgpth + @"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                                    pd.Append(imgpth + @"')"" 
                                    onclick=""location.href='about:5_0_2'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + @"up_sampletext.jpg" + @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                                    h20.Write(pd.ToString());
                                    wb2_2.Refresh();
                                }

                                // Index of the first grid row that holds no loaded history. It
                                // ends up pointing at the row after the last copied entry, which
                                // is where the blue prompt entry goes.
                                int dgvrow = 0;
                                // If the history node is absent, it is created and appended under
                                // root, so the reader below always has a node. The new node
                                // reaches disk only when a Save method writes the file.
                                XmlNode n18 = DRPDoc.SelectSingleNode("DRP/RevisionHistory");
                                if (n18 == null)
                                {
                                    XmlElement okey2 = DRPDoc.CreateElement("RevisionHistory");
                                    n18 = root.AppendChild(okey2); 
                                }
                                DataSet d18 = new DataSet();
                                // XmlNodeReader exposes only this node's subtree, so ReadXml
                                // infers tables from its child elements. Save5_0_2 passes
                                // HistoryItem, Date and Summary for this node, which gives table 0
                                // those values as its first columns.
                                using (XmlReader xr18 = new System.Xml.XmlNodeReader(n18))
                                {
                                    // Columns are rebuilt on each visit so repeated visits do not
                                    // stack duplicate columns. Column 0 gets a fixed 150-pixel
                                    // width and column 1 fills the rest of the width.
                                    dgvb2_1.Columns.Clear();
                                    AddColumnToGrid(dgvb2_1, "Date", "Revision Date", "Insert revision date (mm/dd/yyyy)");
                                    AddColumnToGrid(dgvb2_1, "Summary", "Summary of Changes", "Insert summary of the changes here");
                                    dgvb2_1.Columns[0].Width = 150;
                                    dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                                    // The DataSet is separate from the grid, so the values read
                                    // here are copied cell by cell below rather than bound.
                                    d18.ReadXml(xr18);
                                    xr18.Close();

                                    // There are three outcomes. If rows were read, they are
                                    // copied. If there is a table with no rows, or no table at all
                                    // because the node has no children, one blank row is added so
                                    // that index 0 exists for the prompt.
                                    if (d18.Tables.Count > 0)
                                    {
                                        if (d18.Tables[0].Rows.Count > 0)
                                        {
                                            dgvrow = 0;
                                            // Copies the first two values of each row by position,
                                            // so the column order inferred by ReadXml decides
                                            // which value lands under Revision Date and which
                                            // under Summary. Black text marks real entries. For
                                            // example, two saved entries fill rows 0 and 1 and
                                            // leave dgvrow at 2.
                                            for (; dgvrow < d18.Tables[0].Rows.Count; dgvrow++)
                                            {
                                                dgvb2_1.Rows.Add();
                                                dgvb2_1[0, dgvrow].Style.ForeColor = Color.Black;
                                                dgvb2_1[0, dgvrow].Value = d18.Tables[0].Rows[dgvrow].ItemArray[0];
                                                dgvb2_1[1, dgvrow].Style.ForeColor = Color.Black;
                                                dgvb2_1[1, dgvrow].Value = d18.Tables[0].Rows[dgvrow].ItemArray[1];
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
                                    // Writes the blue prompt row at index dgvrow: 0 for an empty
                                    // history, 2 after two entries. The blue fore color is what
                                    // separates prompts from entered values.
                                    dgvb2_1[0, dgvrow].Style.ForeColor = Color.Blue;
                                    dgvb2_1[0, dgvrow].Value = "<mm/dd/yyyy>";
                                    dgvb2_1[1, dgvrow].Style.ForeColor = Color.Blue;
                                    dgvb2_1[1, dgvrow].Value = "<insert Summary of Changes>";
                                }
                                // Key "5_0_2" is in the Template 2 group: wb2_1 takes its rendered
                                // body height plus 4 pixels, wb2_2 gets 77 pixels, and the grid
                                // fills what is left of pnl2.
                                ReSizeCurrentPage();
                                if (PTemplate != 2)
                                {
                                    HideTemplate(PTemplate);
                                    this.pnl2.Visible = true;
                                    PTemplate = 2;
                                }
                                break;
                            }
                        #endregion
                        #region 5_0_3
                        // Page 3 builds an approval table whose four inputs map to the signator
                        // nodes that Save5_0_3 writes.
                        case 3:
                            {
                                TotalPages = "3";
                                // Reuses wb99_1, so page 1's review-cycle input is gone from this
                                // control once this page is written.
                                HtmlDocument h30 = wb99_1.Document.OpenNew(true);
                                if (h30 != null)
                                {

                                    System.Text.StringBuilder pe = new System.Text.StringBuilder();
                                    pe.Append(headertext + @"
							<body id='content_Cell'>
                                <h1>5 MAINTAINING THE PLAN</h1>
                                <h2>(page 3)</h2>
								<p style=""margin-top:40px;margin-bottom:2px""><b>Plan Approval:</b></p>                               
                                <table style=""margin-top:2px;margin-bottom:4px"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Revision</th>
                                        <th>Signed, ");
                                    // The first arguments "Title", "Revision", "Name" and "Date"
                                    // match the element names Save5_0_3 reads, and the second
                                    // arguments are the node paths. The ftn2 to ftn5 ids pair each
                                    // input with a tooltip div below, while ftn1 belongs to the
                                    // sample-text button.
                                    pe.Append(SetBlueTextBoxFromNode("Title", "DRP/SignatorsTitle", "enter your title name", "ftn2", "Above", "11pt", "50"));
                                    pe.Append(@"</th>
                                        <th>Date</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>");
                                    pe.Append(SetBlueTextBoxFromNode("Revision", "DRP/SignatorRevision", "enter revision date", "ftn3", "Below", "11pt", "20"));
                                    pe.Append(@"</td>
                                        <td>");
                                    pe.Append(SetBlueTextBoxFromNode("Name", "DRP/SignatorsName", "enter signators name", "ftn4", "Below", "11pt", "70"));
                                    pe.Append(@"</td>
                                        <td>");
                                    pe.Append(SetBlueTextBoxFromNode("Date", "DRP/SignatorsDate", "enter date of approval", "ftn5", "Below", "11pt", "20"));
                                    pe.Append(@"</td>
                                    </tr>
                                </table>                  
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('");
                                    pe.Append(imgpth + @"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                                    pe.Append(imgpth + @"')"" 
                                    onclick=""location.href='about:5_0_3'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + @"up_sampletext.jpg" + @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                <div id=""ftn2"" class=""tool_tip"">
                                  <p>Insert your title here</p>
                                </div>
                                <div id=""ftn3"" class=""tool_tip"">
                                  <p>Insert revision date here</p>
                                </div>
                                <div id=""ftn4"" class=""tool_tip"">
                                  <p>Insert signators name</p>
                                </div>
                                <div id=""ftn5"" class=""tool_tip"">
                                  <p>Insert date of approval name</p>
                                </div>
                                </body>
                                </html>");
                                    h30.Write(pe.ToString());
                                    wb99_1.Refresh();
                                }
                                ReSizeCurrentPage();
                                if (PTemplate != 99)
                                {
                                    HideTemplate(PTemplate);
                                    this.pnl99.Visible = true;
                                    PTemplate = 99;

                                }
                                break;
                            }
                        #endregion
                    }
                    break;
                #endregion
            }
            // Built from the shared Chapter, Chapters, Section and Page values plus the local
            // totals. For example, Section 0 with Page 2 gives "..., Section 0 of 1, Page 2 of 3".
            lblBreadcrumb.Text = "Chapter " + Chapter + " of " + Chapters + ", Section " + Section + " of " + totalsections + ", Page " + Page + " of " + TotalPages;
        }
        /// <summary>
        /// Copies the review cycle from wb99_1 into DRP/ReviewCycle, records completion and writes
        /// the whole document. Because page 3 reuses wb99_1, this must run while page 1 is loaded;
        /// otherwise the element lookup finds nothing and the node keeps its old text.
        /// </summary>
        private void Save5_0_1()
        {
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/ReviewCycle", "ReviewCycle");
            // Passes true when btnComplete is hidden and false when it is visible.
            SetPageCompleted("5_0_1", !this.btnComplete.Visible);
            // Writes the entire DRPDoc, including any node created while pages were shown, to the
            // data file path with ".xml" appended.
            DRPDoc.Save(xmlDataFile + ".xml");

        }
        private void Save5_0_2()
        {
            // Hands the grid to SaveGrid with DRP/RevisionHistory as the target and HistoryItem,
            // Date and Summary as names, matching the columns that ShowChapter5 builds for this
            // grid.
            SaveGrid(dgvb2_1, "DRP/RevisionHistory", "HistoryItem", "Date", "Summary", "", "", "", "", "");
            SetPageCompleted("5_0_2", !this.btnComplete.Visible);
            DRPDoc.Save(xmlDataFile + ".xml");

        }
        /// <summary>
        /// Reads the four approval inputs from wb99_1, so it must run while page 3 is displayed.
        /// Each field still in its blue prompt state is stored as an empty string.
        /// </summary>
        private void Save5_0_3()
        {
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/SignatorsTitle", "Title");
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/SignatorRevision", "Revision");
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/SignatorsName", "Name");
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/SignatorsDate", "Date");
            SetPageCompleted("5_0_3", !this.btnComplete.Visible);
            DRPDoc.Save(xmlDataFile + ".xml");

        }
        #endregion

        #region Chapet6
        /// <summary>
        /// Chapter 6 has one section with one page: an appendix list built partly from the XML
        /// document, then sized by the number of systems found.
        /// </summary>
        protected void ShowChapter6()
        {
            string totalsections = "1";
            string TotalPages = "";

            switch (Section)
            {
                #region Section6_0
                case 0:
                    switch (Page)
                    {
                        #region 6_0_1
                        case 1:
                            {
                                // Single page, so the breadcrumb reads "Page 1 of 1".
                                TotalPages = "1";
                                HtmlDocument h7 = wb99_1.Document.OpenNew(true);
                                // i is declared outside the write block so the sizing below can
                                // use the count of listed systems. It stays 0 when no document was
                                // opened.
                                int i = 0;
                                if (h7 != null)
                                {

                                    System.Text.StringBuilder pb = new System.Text.StringBuilder();
                                    pb.Append(headertext + @"
							<body id='content_Cell'>
                                <h1>APPENDICES</h1>
                                <h2>APPENDIX A - ADDITIONAL SUGGESTED MATERIALS</h2>
                                <p style='color:blue; margin-bottom:2px'>The following is a list of optional materials suggested for inclusion to build a stronger and more robust plan.</p>
                                <ul style='margin-top:0px;'>
                                <li>Applications and Contact Information</li>
                                <li>Directions to Alternate Work Site (<a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">Hot Site</a>)</li>
                                <li>Disaster Alert Procedures, Team Members, and Contact Information</li>
                                <li>Hot Site Contact Information and Procedures</li>
                                <li>Off-Site Storage Contact Information and Emergency Procedures</li>");
                                    // GetElementsByTagName searches the whole document, so each
                                    // SystemName element, wherever it sits, adds one "name Restore
                                    // Procedures" item between the fixed entries. When there are
                                    // none, only the fixed list appears.
                                    XmlNodeList nl = DRPDoc.GetElementsByTagName("SystemName");
                                    for (i = 0; i < nl.Count; i++)
                                    {
                                        pb.Append("<li>" + nl[i].InnerText + " Restore Procedures</li>");
                                    }
                                    pb.Append(@"<li>Windows Restore Procedures</li>
                                <li>Data Communications</li>
                                <li>Vendor Contacts</li>
                                <li>Contents of the Documentation Box (Doc Box)</li>
                                <li>Guidelines for Application Hot Site Tests</li>
                                <li>Mainframe Communications</li>
                                <li>Electronic Messaging Recovery</li>
                                <li>Backup Listings</li>
                                <li>Calendars with Julian Dates</li>
                                <li>Hot Site Contract</li>
                                <li>Communications Architecture and Configuration</li>
                                <li>Disaster Recovery Communication Topology</li>
                                <li>Instructions for Completing Shipping Labels</li>
                                <li>Hardware Configuration</li>
                                <li>Electronic Payroll Contingency Procedures</li>
                                <li>Payment Processing Points of Contact</li>
                                </ul>
                                <div id=""ftn1"" class=""quick_def"">
                                    <p>Hot Site - An alternate facility with ready-to-use equipment and resources to recover the critical business functions affected by a disaster. Hot sites vary depending on the type of facilities offered (such as data processing equipment, communications equipment, electrical power, etc.). Commercial vendors typically provide separate space/facilities with monthly subscriptions for recovering business unit operations and computer operations.  See also <i>Cold Site</i> and <i>Warm Site</i>.</p>
                                </div>
                                </body>
                                </html>");
                                    h7.Write(pb.ToString());
                                    wb99_1.Refresh();
                                }
                                // Grows the browser by 22 pixels per listed system on a 450-pixel
                                // base; for example, three systems give 516. Minimum, maximum and
                                // size are all set so the height is fixed at that value.
                                wb99_1.MaximumSize = new System.Drawing.Size(this.Width - 42, 450 + (i * 22));
                                wb99_1.MinimumSize = new System.Drawing.Size(this.Width - 42, 450 + (i * 22));
                                wb99_1.Size = new System.Drawing.Size(this.Width - 42, 450 + (i * 22));
                                ReSizeCurrentPage();
                                if (PTemplate != 99)
                                {
                                    HideTemplate(PTemplate);
                                    this.pnl99.Visible = true;
                                    PTemplate = 99;
                                }
                                break;
                            }
                        #endregion
                    }
                    break;
                #endregion
            }
            lblBreadcrumb.Text = "Chapter " + Chapter + " of " + Chapters + ", Section " + Section + " of " + totalsections + ", Page " + Page + " of " + TotalPages;
        }
        private void Save6_0_1()
        {
        }
        #endregion

        #region Common Functions
        /// <summary>
        /// Linear, case-sensitive search over all ResourceName elements in the document for text
        /// equal to resource. It stops at the first match and returns false when nothing matches or
        /// no such elements exist.
        /// </summary>
        private bool isValidResource(string resource)
        {
            bool result = false;
            XmlNodeList nl = DRPDoc.GetElementsByTagName("ResourceName");
            for (int i = 0; i < nl.Count; i++)
            {
                if (resource == nl[i].InnerText)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Accepts values of the form "name-text", where name is a POCName element's text and text
        /// comes from that element's fourth following sibling. For example, POCName "A" with that
        /// sibling "B" matches "A-B".
        /// </summary>
        private bool isValidContactRole(string contactRole)
        {
            bool result = false;
            XmlNodeList nl = DRPDoc.GetElementsByTagName("POCName");
            for (int i = 0; i < nl.Count; i++)
            {
                // Requires each POCName checked before a match to have at least four following
                // siblings. With fewer, NextSibling yields null and the InnerText access throws.
                // The comparison is exact and case-sensitive.
                if (contactRole == (nl[i].InnerText + "-" + nl[i].NextSibling.NextSibling.NextSibling.NextSibling.InnerText))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        //This function sets size of wb1(the sample text)(wb2_1) and wb2(the Text under the sample text)(wb2_2) and the datagridview(dgvb2_1)
        //wb1size sets the sample text height -- wb2size sets the text under the sample text height -- dgvsize sets the datagridview height ir zero eqauls leftover space
        private void setTemplate2(int wb1size, int wb2size, int dgv2size)
        {
            // The grid font follows the user's size offset: 11 points plus MyFontSize.
            dgvb2_1.Font = new System.Drawing.Font("Arial", (float)(11 + MyFontSize), System.Drawing.FontStyle.Regular);
            // All three controls share the width this.Width - 42. Setting minimum and maximum to
            // the same size fixes each browser's height at the value passed.
            wb2_1.MaximumSize = new System.Drawing.Size(this.Width - 42, wb1size);
            wb2_1.MinimumSize = new System.Drawing.Size(this.Width - 42, wb1size);
            wb2_1.Size = new System.Drawing.Size(this.Width - 42, wb1size);
            wb2_2.MaximumSize = new System.Drawing.Size(this.Width - 42, wb2size);
            wb2_2.MinimumSize = new System.Drawing.Size(this.Width - 42, wb2size);
            wb2_2.Size = new System.Drawing.Size(this.Width - 42, wb2size);
            // A dgv2size of 0 gives the grid whatever pnl2 height remains after both browsers and
            // 2 pixels of gaps; for example, pnl2 600, wb1 150 and wb2 77 leave 371.
            if (dgv2size == 0)
            {
                dgvb2_1.Size = new System.Drawing.Size(this.Width - 42, pnl2.Size.Height - (wb2_1.Size.Height + wb2_2.Size.Height + 2));
            }
            else
            {
                dgvb2_1.Size = new System.Drawing.Size(this.Width - 42, dgv2size);
            }
            // Controls stack from the top: wb2_1, then the grid 1 pixel below it, then wb2_2 1
            // pixel below the grid. The text "under the sample text" therefore sits under the
            // grid. Sizes must be set first, since each position uses the height of the control
            // above.
            wb2_1.Location = new Point(10, 0);
            dgvb2_1.Location = new Point(10, wb2_1.Location.Y + wb2_1.Size.Height +1);
            wb2_2.Location = new Point(10, dgvb2_1.Location.Y + dgvb2_1.Size.Height+1);
        }

        /// <summary>
        /// Picks a layout by the key "Chapter_Section_Page" (for example "5_0_2") and sizes and
        /// places the controls of that page's panel; keys not listed change nothing. Callers must
        /// invoke it after writing the page, because several cases read the rendered body height.
        /// </summary>
        private void ReSizeCurrentPage()
        {
            // Pixel spacings used only by the two three-grid layouts.
            int gap = 2;
            int largeGap = 4;
            int hgt = 0;
            int iOtherGrids = 0;//used for calculating Height of dataGrids on page 1.7.1

            // Builds the key from the current values, so Chapter 5, Section 0, Page 3 gives
            // "5_0_3".
            switch (Chapter.ToString() + "_" + Section.ToString() + "_" + Page.ToString())
            {
                #region Template 2
                case "0_2_1":
                case "1_8_1":
                case "1_9_1":
                case "1_10_1":
                case "1_11_1":
                case "2_1_1":
                case "2_2_1":
                case "2_4_3":
                case "2_4_4":
                case "4_0_1":
                case "5_0_2":
                    {
                        // The top browser follows its rendered content plus 4 pixels, and the grid
                        // gets the leftover space. The note label is centered horizontally and
                        // placed 150 pixels above the form's bottom edge.
                        setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, 77, 0);
                        lbl2_1.Location = new Point((this.Width - lbl2_1.Width) / 2, this.Height-150);
                        break;
                    }
                case "1_4_1": //This page has a lot of Text under its sample text
                    {
                        // Fixed sizes for this page: 72-pixel top text, 136-pixel note and a
                        // 300-pixel grid.
                        setTemplate2(72, 136, 300);
                        lbl2_1.Location = new Point((this.Width - lbl2_1.Width) / 2, this.Height - 150);
                        break;
                    }
                case "2_4_2":
                    {
                        setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, 77, 280);
                        // Here the label is placed 30 pixels above the bottom of wb2_2, not
                        // relative to the form height; the grid has a fixed 280-pixel height.
                        lbl2_1.Location = new Point((this.Width - lbl2_1.Width) / 2, (wb2_2.Location.Y + wb2_2.Size.Height)-30);
                        break;
                    }
                case "4_5_1":
                    {
                        setTemplate2(100, 77, 0);
                        lbl2_1.Location = new Point((this.Width - lbl2_1.Width) / 2, this.Height - 150);
                        break;
                    }
                case "4_5_2":
                    {
                        setTemplate2(72, 77, 0);
                        lbl2_1.Location = new Point((this.Width - lbl2_1.Width) / 2, this.Height - 150);
                        break;
                    }
                case "6_0_2":
                    {
                        setTemplate2(200, 77, 0);
                        lbl2_1.Location = new Point((this.Width - lbl2_1.Width) / 2, this.Height - 150);
                        break;
                    }
                case "6_0_3":
                    {
                        setTemplate2(70, 77, 60);
                        lbl2_1.Location = new Point((this.Width - lbl2_1.Width) / 2, this.Height - 150);
                        break;
                    }
                #endregion
                case "1_7_1":// 3 Grid
                    {
                        // Label fonts are set before AutoSize below, so the label heights used in
                        // the grid split reflect the current font size.
                        lbl26_2.Font = new System.Drawing.Font("Arial", (float)(11 + MyFontSize), System.Drawing.FontStyle.Bold);
                        lbl26_3.Font = new System.Drawing.Font("Arial", (float)(11 + MyFontSize), System.Drawing.FontStyle.Bold);
                        dgv26_1.Font = new System.Drawing.Font("Arial", (float)(11 + MyFontSize), System.Drawing.FontStyle.Regular);
                        dgv26_2.Font = new System.Drawing.Font("Arial", (float)(11 + MyFontSize), System.Drawing.FontStyle.Regular);
                        //Size sample text
                        Rectangle rw26_1 = wb26_1.Document.Body.OffsetRectangle;
                        hgt = rw26_1.Height + gap + gap;
                        wb26_1.MaximumSize = new System.Drawing.Size(this.Width - 42, hgt);
                        wb26_1.MinimumSize = new System.Drawing.Size(this.Width - 42, hgt);
                        wb26_1.Size = new System.Drawing.Size(this.Width - 42, hgt);
                        wb26_1.Location = new Point(10, 0);
                        //Size sample text label
                        lbl26_2.AutoSize = true;
                        lbl26_2.MaximumSize = new System.Drawing.Size(this.Width - 42, 220);
                        lbl26_2.MinimumSize = new System.Drawing.Size(this.Width - 42, 20);
                        //Size sample text label
                        lbl26_3.AutoSize = true;
                        lbl26_3.MaximumSize = new System.Drawing.Size(this.Width - 42, 220);
                        lbl26_3.MinimumSize = new System.Drawing.Size(this.Width - 42, 20);
                        //Size note text below grid two
                        wb26_2.MaximumSize = new System.Drawing.Size(this.Width - 42, 72);
                        wb26_2.MinimumSize = new System.Drawing.Size(this.Width - 42, 72);
                        wb26_2.Size = new System.Drawing.Size(this.Width - 42, 72);
                        //Locate sample text label
                        lbl26_2.Location = new Point(10, wb26_1.Location.Y + wb26_1.Height + gap);
                        //Locate grid one
                        dgv26_1.Location = new Point(10, lbl26_2.Location.Y + lbl26_2.Size.Height + gap);
                        //Size grid one and two
                        iOtherGrids = (pnl26.Height - (lbl26_2.Location.Y + lbl26_2.Height + gap + lbl26_3.Height + gap + wb26_2.Size.Height))/2;
                        dgv26_1.Height = iOtherGrids - 10;
                        dgv26_1.Width = this.Width - 42;
                        //Locate grid two
                        lbl26_3.Location = new Point(10, dgv26_1.Location.Y + dgv26_1.Size.Height + largeGap + largeGap);
                        dgv26_2.Location = new Point(10, lbl26_3.Location.Y + lbl26_3.Size.Height + gap);
                        //Size grid two
                        dgv26_2.Height = iOtherGrids - 10;
                        dgv26_2.Width = this.Width - 42;

                        // The note browser sits directly under grid two with no gap.
                        wb26_2.Location = new Point(10, dgv26_2.Location.Y + dgv26_2.Size.Height);
                        //Locate note labels
                        lbl26_1.Location = new Point((this.Width - lbl26_1.Width) / 2, this.Height - 150);
                        break;
                    }
                case "3_0_1"://3 Grid less space
                    {
                        // This layout uses regular rather than bold label fonts, with the second
                        // label one point larger.
                        lbl26_2.Font = new System.Drawing.Font("Arial", (float)(11 + MyFontSize), System.Drawing.FontStyle.Regular);
                        lbl26_3.Font = new System.Drawing.Font("Arial", (float)(12 + MyFontSize), System.Drawing.FontStyle.Regular);
                        dgv26_1.Font = new System.Drawing.Font("Arial", (float)(11 + MyFontSize), System.Drawing.FontStyle.Regular);
                        dgv26_2.Font = new System.Drawing.Font("Arial", (float)(11 + MyFontSize), System.Drawing.FontStyle.Regular);
                        //Size sample text
                        hgt = wb26_1.Document.Body.OffsetRectangle.Height + gap + gap;
                        wb26_1.MaximumSize = new System.Drawing.Size(this.Width - 42, hgt);
                        wb26_1.MinimumSize = new System.Drawing.Size(this.Width - 42, hgt);
                        wb26_1.Size = new System.Drawing.Size(this.Width - 42, hgt);
                        wb26_1.Location = new Point(10, 0);
                        //Size sample text label
                        lbl26_2.AutoSize = true;
                        lbl26_2.MaximumSize = new System.Drawing.Size(this.Width - 42, 220);
                        lbl26_2.MinimumSize = new System.Drawing.Size(this.Width - 42, 20);
                        //Size sample text label
                        lbl26_3.AutoSize = true;
                        lbl26_3.MaximumSize = new System.Drawing.Size(this.Width - 42, 220);
                        lbl26_3.MinimumSize = new System.Drawing.Size(this.Width - 42, 20);
                        //Size note text below grid two
                        wb26_2.MaximumSize = new System.Drawing.Size(this.Width - 42, 72);
                        wb26_2.MinimumSize = new System.Drawing.Size(this.Width - 42, 72);
                        wb26_2.Size = new System.Drawing.Size(this.Width - 42, 72);
                        //Locate sample text label
                        lbl26_2.Location = new Point(-1000, wb26_1.Location.Y + wb26_1.Height);
                        //Locate grid one
                        dgv26_1.Location = new Point(10, wb26_1.Location.Y + wb26_1.Size.Height);
                        //Size grid one
                        dgv26_1.Height = 200;
                        dgv26_1.Width = this.Width - 42;
                        //Locate grid two
                        lbl26_3.Location = new Point(10, dgv26_1.Location.Y + dgv26_1.Size.Height + largeGap + largeGap);
                        dgv26_2.Location = new Point(10, lbl26_3.Location.Y + lbl26_3.Size.Height + gap);
                        //Size grid two
                        dgv26_2.Height = 200;
                        dgv26_2.Width = this.Width - 42;

                        wb26_2.Location = new Point(10, dgv26_2.Location.Y + dgv26_2.Size.Height);
                        //Locate note labels
                        lbl26_1.Location = new Point((this.Width - lbl26_1.Width) / 2, wb26_2.Location.Y + 38);
                        break;
                    }
                #region Template 99
                case "0_1_1":
                case "0_3_1":
                case "0_4_1":
                case "1_1_1":
                case "1_2_1":
                case "1_3_1":
                case "1_5_1":
                case "1_6_1":
                case "2_3_1":
                case "2_4_1":
                case "3_1_1":
                case "3_2_1":
                case "3_4_1":
                case "3_5_1":
                case "4_1_1":
                case "4_3_1":
                case "4_4_1":
                case "5_0_1":
                case "5_0_3":
                case "1_0_1":
                case "6_0_1":
                case "7_0_1":
                    {
                        // All pages in this group use one browser pinned at 590 pixels high, with
                        // its label centered 150 pixels above the form's bottom edge.
                        wb99_1.Location = new Point(10, 0);
                        wb99_1.MaximumSize = new System.Drawing.Size(this.Width - 42, 590);
                        wb99_1.MinimumSize = new System.Drawing.Size(this.Width - 42, 590);
                        wb99_1.Size = new System.Drawing.Size(this.Width - 42, 590);
                        lbl99_1.Location = new Point((this.Width - lbl99_1.Width) / 2, this.Height - 150);
                        break;
                    }
                case "3_3_1":
                    {
                        wb99_1.Location = new Point(10, 0);
                        wb99_1.MaximumSize = new System.Drawing.Size(this.Width - 42, 640);
                        wb99_1.MinimumSize = new System.Drawing.Size(this.Width - 42, 640);
                        wb99_1.Size = new System.Drawing.Size(this.Width - 42, 640);
                        // Uses a taller 640-pixel browser, with the label placed 30 pixels above
                        // the browser's bottom edge.
                        lbl99_1.Location = new Point((this.Width - lbl99_1.Width) / 2, wb99_1.Location.Y + wb99_1.Size.Height-30);
                        break;
                    }
                case "4_2_1":
                    {
                        wb99_1.Location = new Point(10, 0);
                        // Uses a 562-pixel browser, with the label placed as in the main group.
                        wb99_1.MaximumSize = new System.Drawing.Size(this.Width - 42, 562);
                        wb99_1.MinimumSize = new System.Drawing.Size(this.Width - 42, 562);
                        wb99_1.Size = new System.Drawing.Size(this.Width - 42, 562);
                        lbl99_1.Location = new Point((this.Width - lbl99_1.Width) / 2, this.Height - 150);
                        break;
                    }
                #endregion
            }
        }

        /// <summary>
        /// Copies one input's value into one XML node. It finds the HTML element by id and the node
        /// by XPath. If the element's inline style contains "blue", the prompt is still showing and
        /// the node is cleared; otherwise the value attribute is stored. A missing document,
        /// element or node leaves the XML unchanged.
        /// </summary>
        private void SaveWebbrowserBlueTextBox(WebBrowser wb, string tNodeName, string elementName)
        {
            try
            {
                if (wb.Document != null)
                {
                    HtmlDocument d7 = wb.Document;
                    HtmlElement tb7 = d7.GetElementById(elementName);
                    XmlNode n7 = DRPDoc.SelectSingleNode(tNodeName);
                    if (tb7 != null)
                    {
                        // This is a case-sensitive substring search of the inline style text, so
                        // any style containing "blue" counts as the prompt state.
                        if (tb7.Style.IndexOf("blue") == -1)
                        {
                            if (n7 != null)
                            {
                                // The value attribute holds what the user typed into the input.
                                n7.InnerText = tb7.GetAttribute("value");
                            }
                        }
                        else
                        {
                            if (n7 != null)
                            {
                                n7.InnerText = "";
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception is caught and only logged to the console with the node path, so
                // the calling Save method goes on to its later steps.
                Console.WriteLine("Error writing to node: " + tNodeName);
            }
        }

        /// <summary>
        /// Works like the text box version but stores the element's InnerText instead of its value
        /// attribute. It uses the same blue-means-prompt rule and the same handling of missing
        /// parts and exceptions.
        /// </summary>
        private void SaveWebbrowserBlueTextArea(WebBrowser wb, string tNodeName, string elementName)
        {
            try
            {
                if (wb.Document != null)
                {
                    HtmlDocument d7 = wb.Document;
                    HtmlElement tb7 = d7.GetElementById(elementName);
                    XmlNode n7 = DRPDoc.SelectSingleNode(tNodeName);
                    if (tb7 != null)
                    {
                        if (tb7.Style.IndexOf("blue") == -1)
                        {
                            if (n7 != null)
                            {
                                // The stored text comes from the element's content rather than
                                // from an attribute.
                                n7.InnerText = tb7.InnerText;
                            }
                        }
                        else
                        {
                            if (n7 != null)
                            {
                                n7.InnerText = "";
                            }
                        }
                    }
                }
            }
            catch
            {
                Console.WriteLine("Error writing to node: " + tNodeName);
            }
        }
        #endregion
    }

}
