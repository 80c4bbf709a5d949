/*
 * Renders the chapter 2 pages of the disaster recovery plan editor. It picks the page from the
 * form's Section and Page fields. Each page writes headertext plus fixed HTML into one or two
 * embedded browser controls. Grid pages also fill the shared dgvb2_1 grid from the XmlDocument
 * DRPDoc through a DataSet, and create the backing element first when it is missing. Grid pages
 * show panel pnl2 and text-only pages show pnl99, switched through PTemplate and HideTemplate.
 * Every path ends by rewriting the breadcrumb label from Chapter, Section, Page and the page count
 * chosen by the case that ran.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Microsoft.Office.Interop.Word;

namespace Disaster_Recovery_Plan
{
    public partial class DRP : Form
    {
        /// <summary>
        /// Section and Page must be set before this is called. A Section outside 1 to 4, or a Page
        /// with no case, draws nothing and only updates the breadcrumb. On grid pages, dgvb2_1 ends
        /// up holding the stored rows in black text. On every grid page except 2.2, one more row
        /// follows with blue prompt text.
        /// </summary>
        protected void ShowChapter2()
        {
            // Section total shown in the breadcrumb. It matches the four section cases of the
            // outer switch.
            string nmbr_Pages = "4";
            // Page total for the chosen section, set by each page case. When no case matches it
            // stays empty, so the breadcrumb then ends in "of " with nothing after it.
            string nmbr_Pages1 = "";
            // After each load loop, i is also the index of the row that gets the blue prompt, so
            // its value when the loop ends matters. j walks the grid columns during the 2.1 copy
            // and the stored rows during the 2.2 match.
            int i, j;
            // This local root hides the form's field of the same name. Wherever the field is
            // meant, the code writes this.root; missing section elements are attached under that
            // field.
            XmlNode root = null;
            // A fresh DataSet is created on each grid page, so tables inferred on an earlier page
            // cannot mix into the current one.
            DataSet dataSet1;
            switch(Section)
            {
                // Section 2.1 has one page. wb2_1 gets the heading text, wb2_2 gets a sample-text
                // button, and the grid has six columns bound to the SystemInformation element.
                case 1:     // 2.1 - System Information
                    switch(Page)
                    {
                        case 1:
                            // This section has a single page, so the breadcrumb reads "Page 1 of
                            // 1".
                            nmbr_Pages1 = "1";
                            #region CODE SECTION 1
                            // OpenNew(true) starts a new document in the browser and replaces the
                            // current history entry instead of adding one. Each visit therefore
                            // overwrites the previous page rather than stacking history.
                            HtmlDocument doc21_1 = this.wb2_1.Document.OpenNew(true);
                            if (doc21_1 != null)
                            {
                                // The page is built in a StringBuilder and handed to the browser
                                // in a single Write call.
                                System.Text.StringBuilder writer21_1 = new System.Text.StringBuilder();
                                // headertext is appended first, so every page written by this
                                // method starts with the same shared opening before its own body.
                                writer21_1.Append(headertext);
                                writer21_1.Append(
                                    @"<body id='content_Cell' style='color:blue'>
                                    <h1>2 DISASTER RECOVERY STRATEGY</h1>
                                    <h2>2.1 SYSTEM INFORMATION</h2>
	                                <p>Enter basic information about the system(s) covered in this plan.</p>
                                </body>
                                </html>");
                                // Write fills the document opened above with the finished markup.
                                doc21_1.Write(writer21_1.ToString());
                                // Refresh redraws the browser control so the newly written page is
                                // shown.
                                this.wb2_1.Refresh();
                            }

                            // The second browser holds only the sample-text button. Its onclick
                            // navigates to about:2_1_1, and that address tag changes per page
                            // (2_2_1, 2_3_1 and so on). imgpth goes into the image source and both
                            // mouse handlers, so the button's up and down images come from one
                            // folder.
                            HtmlDocument doc21_2 = this.wb2_2.Document.OpenNew(true);
                            if (doc21_2 != null)
                            {
                                System.Text.StringBuilder writer21_2 = new System.Text.StringBuilder();
                                writer21_2.Append(headertext);
                                writer21_2.Append(
                                    @"<body id='content_Cell'  style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth +
                                @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth +
                                @"')"" 
                                    onclick=""location.href='about:2_1_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + "up_sampletext.jpg" +
                                @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                                doc21_2.Write(writer21_2.ToString());
                                this.wb2_2.Refresh();
                            }

                            // Finds the stored 2.1 data. When the element is absent, an empty
                            // SystemInformation element is created under this.root, so the
                            // document now holds it and later visits find it. Reading an empty
                            // element yields no stored rows, and the branches below then add one
                            // blank row.
                            root = DRPDoc.SelectSingleNode("DRP/SystemInformation");
                            if (root == null)
                            {
                                XmlNode node = DRPDoc.CreateElement("SystemInformation");
                                // AppendChild attaches the new element to DRPDoc, so the tree that
                                // is later saved or read again includes it.
                                root = this.root.AppendChild(node);
                            }
                            dataSet1 = new DataSet();
                            // XmlNodeReader reads only the subtree under root, so ReadXml sees
                            // this section's elements and nothing else in DRPDoc.
                            using (XmlReader reader21_1 = new XmlNodeReader(root))
                            {
                                // dgvb2_1 is reused by sections 2.1, 2.2 and 2.4. The previous
                                // page's columns must be cleared first, or the new ones would be
                                // added after them.
                                this.dgvb2_1.Columns.Clear();
                                // Column order is load-bearing. The copy loop below puts the j-th
                                // field of each stored row into grid column j, so these six
                                // columns match the stored fields by position, not by name. The
                                // column name "Orgainization" stays spelled as it is here.
                                AddColumnToGrid(this.dgvb2_1, "Date", "Date", @"Insert Date here (mm/dd/yyyy)");
                                AddColumnToGrid(this.dgvb2_1, "POC", "Point of Contact", @"Insert point of contact (POC)");
                                AddColumnToGrid(this.dgvb2_1, "Orgainization", "Orgainization", @"Insert organization here");
                                AddColumnToGrid(this.dgvb2_1, "SystemName", "System Name", @"Insert system name");
                                AddColumnToGrid(this.dgvb2_1, "SystemManager", "System Manager", @"Insert system manager's name here");
                                AddColumnToGrid(this.dgvb2_1, "SystemDescription", "System Description", @"Insert system description here");
                                // AllCells sizes each of the six columns to its widest cell,
                                // header included, so long descriptions widen their column.
                                this.dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                this.dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                this.dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                this.dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                this.dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                this.dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                // ReadXml infers tables from the element structure. The code
                                // treats Tables[0] as the table of repeated row elements under
                                // SystemInformation.
                                dataSet1.ReadXml(reader21_1);
                                reader21_1.Close();
                                // i is reset to 0 so that, when nothing is loaded, the prompt goes
                                // into the one row added at index 0.
                                i = 0;
                                // With no inferred table, or a table with zero rows, exactly one
                                // blank row is added instead of copying data.
                                if (dataSet1.Tables.Count > 0)
                                {
                                    if (dataSet1.Tables[0].Rows.Count > 0)
                                    {
                                        // Each stored row becomes one grid row in black, copying
                                        // fields 0 to 5. For example, 3 stored rows fill grid rows
                                        // 0 to 2, and i leaves the loop as 3.
                                        for (i = 0; i < dataSet1.Tables[0].Rows.Count; i++)
                                        {
                                            // The row is added before its cells are written,
                                            // because the indexer dgvb2_1[j, i] needs row i to
                                            // exist.
                                            this.dgvb2_1.Rows.Add();
                                            for (j = 0; j < this.dgvb2_1.Columns.Count; j++)
                                            {
                                                this.dgvb2_1[j, i].Style.ForeColor = Color.Black;
                                                // The stored value is taken by position from
                                                // ItemArray, so each stored row is expected to carry
                                                // at least as many fields as the grid has columns.
                                                this.dgvb2_1[j, i].Value = dataSet1.Tables[0].Rows[i].ItemArray[j];
                                            }
                                        }
                                    }
                                    else
                                        this.dgvb2_1.Rows.Add();
                                }
                                else
                                    this.dgvb2_1.Rows.Add();
                                // The prompt goes into row i. After n loaded rows that is index n,
                                // just past the data; with nothing loaded it is the blank row at
                                // index 0. Blue, as opposed to the black of loaded values, marks
                                // these cells as prompts.
                                this.dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                                this.dgvb2_1[0, i].Value = "<Enter date last BIA completed>";
                                this.dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                                this.dgvb2_1[1, i].Value = "<Enter BIA POC>";
                                this.dgvb2_1[2, i].Style.ForeColor = Color.Blue;
                                this.dgvb2_1[2, i].Value = "<Enter Organization>";
                                this.dgvb2_1[3, i].Style.ForeColor = Color.Blue;
                                this.dgvb2_1[3, i].Value = "<Enter name>";
                                this.dgvb2_1[4, i].Style.ForeColor = Color.Blue;
                                this.dgvb2_1[4, i].Value = "<Enter manager>";
                                this.dgvb2_1[5, i].Style.ForeColor = Color.Blue;
                                this.dgvb2_1[5, i].Value = "<Enter description>";
                            }
                            
                            // The current page is resized before the template panel is switched.
                            ReSizeCurrentPage();
                            // PTemplate records which template panel is showing. The old panel is
                            // hidden by its number before pnl2 is shown. Nothing changes when pnl2
                            // is already current, so repeated visits do not hide and reshow it.
                            if (PTemplate != 2)
                            {
                                HideTemplate(PTemplate);
                                pnl2.Visible = true;
                                PTemplate = 2;
                            }
                            #endregion
                            break;
                        default:
                            break;
                    }
                    break;
                // Section 2.2 has one page. Its two-column grid gets one row per system name found
                // in DRPDoc, each paired with its stored backup text.
                case 2:     // 2.2 - Backup & Storage Procedures
                    switch(Page)
                    {
                        case 1:
                            nmbr_Pages1 = "1";
                            #region CODE SECTION 1
                            HtmlDocument doc22_1 = this.wb2_1.Document.OpenNew(true);
                            if (doc22_1 != null)
                            {
                                System.Text.StringBuilder writer22_1 = new System.Text.StringBuilder();
                                writer22_1.Append(headertext);
                                writer22_1.Append(
                                    @"<body id='content_Cell' style='color:blue'>
                                <h1>2 DISASTER RECOVERY STRATEGY</h1>
                                <h2>2.2 BACKUP AND OFF-SITE STORAGE PROCEDURES</h2>
	                            <p>Enter backup and storage information for each system covered in this plan.</p>
                                </body>
                                </html>");
                                doc22_1.Write(writer22_1.ToString());
                                this.wb2_1.Refresh();
                            }

                            HtmlDocument doc22_2 = this.wb2_2.Document.OpenNew(true);
                            if (doc22_2 != null)
                            {
                                System.Text.StringBuilder writer22_2 = new System.Text.StringBuilder();
                                writer22_2.Append(headertext);
                                writer22_2.Append(
                                    @"<body id='content_Cell'  style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth +
                                @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth +
                                @"')"" 
                                    onclick=""location.href='about:2_2_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + "up_sampletext.jpg" +
                                @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                                doc22_2.Write(writer22_2.ToString());
                                this.wb2_2.Refresh();
                            }

                            // ddList1 is a form field, rebuilt on every visit. It holds the
                            // InnerText of every SystemName element anywhere in DRPDoc, in
                            // document order, including those entered on the 2.1 grid. That list
                            // fixes both the number and the order of grid rows here.
                            ddList1 = new List<string>();
                            XmlNodeList NameList = DRPDoc.GetElementsByTagName("SystemName");
                            if (NameList != null)
                            {
                                for (i = 0; i < NameList.Count; i++)
                                {
                                    ddList1.Add(NameList[i].InnerText);
                                }

                                // As in 2.1, an empty SystemBackup element is created under
                                // this.root when none exists, so there is a stored place for
                                // backup rows.
                                root = DRPDoc.SelectSingleNode("DRP/SystemBackup");
                                if (root == null)
                                {
                                    XmlNode node = DRPDoc.CreateElement("SystemBackup");
                                    root = this.root.AppendChild(node);
                                }
                                dataSet1 = new DataSet();
                                using (XmlReader reader22_1 = new XmlNodeReader(root))
                                {
                                    // The old columns are cleared, then only two are added. Column
                                    // 0 shows the system name and column 1 the backup text.
                                    this.dgvb2_1.Columns.Clear();
                                    AddColumnToGrid(this.dgvb2_1, "Name", "System Name", @"Insert system name here");
                                    AddColumnToGrid(this.dgvb2_1, "Backup", "Backup", @"Insert backup information here");
                                    this.dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    this.dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    // The stored backup rows are read only for lookup. They do not
                                    // decide which rows appear; ddList1 does.
                                    dataSet1.ReadXml(reader22_1);
                                    reader22_1.Close();
                                    // With no system names there are no grid rows at all. This
                                    // page adds no blue prompt row, so the grid stays empty until
                                    // names exist in 2.1.
                                    if (ddList1.Count > 0)
                                    {
                                        for (i = 0; i < ddList1.Count; i++)
                                        {
                                            this.dgvb2_1.Rows.Add();
                                            // Column 0 always shows the name from ddList1, in
                                            // black, not a value read from SystemBackup.
                                            this.dgvb2_1[0, i].Style.ForeColor = Color.Black;
                                            this.dgvb2_1[0, i].Value = ddList1[i];
                                            // The Backup cell keeps whatever the grid gives a new
                                            // row when there is no stored table or no stored rows.
                                            if (dataSet1.Tables.Count > 0)
                                            {
                                                if (dataSet1.Tables[0].Rows.Count > 0)
                                                {
                                                    // Each name is looked up among the stored rows by
                                                    // their first field. The break makes the first match
                                                    // win, and a name with no match keeps its Backup
                                                    // cell unset. Example: names A and B with one stored
                                                    // row (B, nightly) give row 0 as A with an empty
                                                    // Backup and row 1 as B with nightly.
                                                    for (j = 0; j < dataSet1.Tables[0].Rows.Count; j++)
                                                    {
                                                        // ItemArray[0] is the first column of the inferred
                                                        // table, so stored backup rows must carry the system
                                                        // name as their first field. The match compares
                                                        // strings exactly and is case-sensitive.
                                                        if (dataSet1.Tables[0].Rows[j].ItemArray[0].ToString() == ddList1[i])
                                                        {
                                                            this.dgvb2_1[1, i].Style.ForeColor = Color.Black;
                                                            this.dgvb2_1[1, i].Value = dataSet1.Tables[0].Rows[j].ItemArray[1];
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Resize and template switch run even when no names were found, so the
                            // empty grid still appears in pnl2.
                            ReSizeCurrentPage();
                            if (PTemplate != 2)
                            {
                                HideTemplate(PTemplate);
                                pnl2.Visible = true;
                                PTemplate = 2;
                            }
                            #endregion
                            break;
                        default:
                            break;
                    }
                    break;
                // Section 2.3 has one page of text with inline input fields. It uses the wb99_1
                // browser and the pnl99 template, not the grid panel.
                case 3:     // 2.3 - Off-Site Storage Services
                    switch(Page)
                    {
                        case 1:
                            nmbr_Pages1 = "1";
                            #region CODE SECTION 1
                            // This page draws into wb99_1, which sits in pnl99, rather than into
                            // the wb2_1/wb2_2 pair used by the grid pages.
                            HtmlDocument doc23_1 = this.wb99_1.Document.OpenNew(true);
                            if (doc23_1 != null)
                            {
                                System.Text.StringBuilder writer23_1 = new System.Text.StringBuilder();
                                writer23_1.Append(headertext);
                                // The SetBlueTextBoxFromNode calls run while this string is built,
                                // and their markup is spliced into the text. Each receives a field
                                // name, a DRPDoc XPath, prompt text, a tooltip id, a tooltip
                                // position, a font size and a width. CompanyName and CompanyName2
                                // both read DRP/CompanyName and share tooltip ftn1, so one stored
                                // value shows up twice. The divs ftn1 to ftn4 at the end are the
                                // tooltips those ids point to.
                                writer23_1.Append(
                                    @"<body id='content_Cell'>
                                <h1>2 DISASTER RECOVERY STRATEGY</h1>
                                <h2>2.3 OFF-SITE STORAGE SERVICES</h2><p style=""margin-bottom:8px"">" +
                                    SetBlueTextBoxFromNode(@"CompanyName", @"DRP/CompanyName", @"enter your Company name", "ftn1", "Below", "11pt", "55") + 
                                    @" has contracted with a commercial vendor to provide lockable space in a secure, environmentally 
                                    controlled facility suitable for housing computing equipment.  The facility is located in " +
                                    SetBlueTextBoxFromNode(@"VenderFacilityLocation", @"DRP/VenderFacilityLocation", @"insert location", "ftn2", "Below", "11pt", "50") +
                                    @" and authorized staff have 24x7 access. " +
                                    SetBlueTextBoxFromNode(@"CompanyName2", @"DRP/CompanyName", @"enter your Company name", "ftn1", "Below", "11pt", "55") + 
                                    @" has contracted with a commercial vendor to provide secure 
                                off-site tape storage services.  The vendor’s facility and procedures meet industry standards for secure storage.  The following 
                                services are provided under our contract:</p>
                                <table border='1' bordercolor='#000000' cellspacing='0px' style='background-color:LemonChiffon;'>
                                    <th style='text-align:left; color:#FFFFFF; background-color:DarkRed;'>Contracted Tape Storage Services</th>
                                    <tr>
                                        <td>The vendor can respond within " +
                                            SetBlueTextBoxFromNode(@"VenderResponseTime", @"DRP/VenderResponseTime", "two hours notice, twenty-four hours per day, three hundred sixty-five days per year", "ftn3", "Below", "11pt", "100") +
                                            @" 
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>Delivery of the backup tapes between the storage facility and the primary operating facility on a weekly schedule </td>
                                    </tr>
                                    <tr>
                                        <td>Delivery of backup tapes (both those stored at the storage facility and at the primary operating location) to the alternate 
                                        site upon request and as directed by the Business Continuity Coordinator (both for disaster recovery tests and for an 
                                        actual disaster)</td>
                                    </tr>
                                    <tr>
                                        <td>Delivery of the backup tapes from the alternate site back to primary operating location</td>
                                    </tr>
                                </table>
                                <p>Both the secure off-site facility and the off-site tape storage services facility are sufficiently geographically separated 
                                from the primary operating facility that they are on different power grids to minimize disruption during a power outage at 
                                the primary location.  The two facilities are not susceptible to the same hazards, such as fire damage or water damage, which could cause disruptions to the primary location.</p>
                                <p>Alternative storage arrangement for companies who choose not to contract with an outside vendor for this service include, storage of tape at the home of an employee, in a bank safety deposit box, or non-tape solutions like cloud-based backup services, remote back-up services, and hard drives in lieu of tapes.</p>
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn4')"" 
                                    onmouseOut=""hideNote('ftn4')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth +
                                @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth +
                                @"')"" 
                                    onclick=""location.href='about:2_3_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + "up_sampletext.jpg" +
                                @""" /></button>

                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Input your company name</p>
                                </div>
                                <div id=""ftn2"" class=""tool_tip"">
                                    <p>Input location</p>
                                </div>
                                <div id=""ftn3"" class=""tool_tip"">
                                    <p>Insert access requirements here.  exp. two hours notice, twenty-four hours per day, three hundred sixty-five days per year</p>
                                </div>
                                <div id=""ftn4"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                                // The whole 2.3 page, with inline fields and tooltip divs, is
                                // written into wb99_1 in one call.
                                doc23_1.Write(writer23_1.ToString());
                                this.wb99_1.Refresh();
                            }
                            ReSizeCurrentPage();
                            // Same switching rule as the grid pages, but for panel pnl99, whose
                            // number 99 is stored in PTemplate.
                            if (PTemplate != 99)
                            {
                                HideTemplate(PTemplate);
                                pnl99.Visible = true;
                                PTemplate = 99;
                            }
                            #endregion
                            break;
                        default:
                            break;
                    }
                    break;
                // Section 2.4 has four pages. Page 1 is a text area in pnl99. Pages 2 to 4 are
                // one-column grids in pnl2 for hardware, for system software, and for alternate
                // workspace requirements.
                case 4:     // 2.4 - Alternate Site Hardware & Software
                    switch(Page)
                    {
                        case 1:
                            // Every one of the four 2.4 cases sets the total to "4", so the
                            // breadcrumb reads "Page n of 4".
                            nmbr_Pages1 = "4";
                            #region CODE SECTION 1
                            HtmlDocument doc24_1 = this.wb99_1.Document.OpenNew(true);
                            if (doc24_1 != null)
                            {
                                System.Text.StringBuilder writer24_1 = new System.Text.StringBuilder();
                                writer24_1.Append(headertext);
                                // SetBlueTextAreaFromNode takes the same leading arguments as the
                                // text-box helper plus one more size value. Its markup gets its
                                // own zero-margin paragraph under the lead sentence, and its
                                // tooltip shows above via ftn1.
                                writer24_1.Append(
                                    @"<body id='content_Cell'>
                                <h1>2 DISASTER RECOVERY STRATEGY</h1>
                                <h2>2.4 ALTERNATE SITE HARDWARE AND SOFTWARE CONFIGURATIONS (page 1)</h2>
	                            <p style=""margin-bottom:6px;"">The standard disaster recovery configuration at the alternate site includes a </p><p style=""margin:0px;"">" +
                                    SetBlueTextAreaFromNode(@"DiscripionStandardConfiguration", @"DRP/DiscripionStandardConfiguration", @"insert description of standard configuration here", "ftn1", "Above", "11pt", "25", "136")
                                    + @"</p>
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn2')"" 
                                    onmouseOut=""hideNote('ftn2')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth +
                                @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth +
                                @"')"" 
                                    onclick=""location.href='about:2_4_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + "up_sampletext.jpg" +
                                @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Insert description of standard configuration here</p>
                                </div>
                                </body>
                                  <div id=""ftn2"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                              </html>");
                                doc24_1.Write(writer24_1.ToString());
                                this.wb99_1.Refresh();
                            }
                            ReSizeCurrentPage();
                            if (PTemplate != 99)
                            {
                                HideTemplate(PTemplate);
                                pnl99.Visible = true;
                                PTemplate = 99;
                            }
                            #endregion
                            break;
                        case 2:
                            nmbr_Pages1 = "4";
                            #region CODE SECTION 2
                            // Page 2 shows fixed example hardware and software lists in wb2_1.
                            // Only the grid below it takes input.
                            HtmlDocument doc24_2 = this.wb2_1.Document.OpenNew(true);
                            if (doc24_2 != null)
                            {
                                System.Text.StringBuilder writer24_2 = new System.Text.StringBuilder();
                                writer24_2.Append(headertext);
                                writer24_2.Append(
                                    @"<body id='content_Cell' style='color:blue'>
                                    <h1>2 DISASTER RECOVERY STRATEGY</h1>
                                    <h2>2.4 ALTERNATE SITE HARDWARE AND SOFTWARE CONFIGURATIONS (page 2)</h2>
                                    <p>Using the following tables as a guide, complete the tables as appropriate for your hardware 
                                    installations.</p>
                                    <p style=""margin-top:0px;"">As an example, the following are the major hardware 
                                        components of the standard Unix configuration:</p>
                                    <ul style=""margin-top:0px;"">
                                        <li>AlphaServer 8400 5/625 with sufficient memory capacity,
                                        <ul>
                                            <li>sufficient internal and external disk storage,</li>
                                            <li>CD ROM drive,</li>
                                            <li>sufficient quantity of tape drives,</li>
                                            <li>Laser Jet printer, and</li>
                                            <li>network connectivity.<br /><br /></li>
                                        </ul>
                                        <li>SunFire V880 UltraSPARC III server with sufficient memory capacity,
                                        <ul>
                                            <li>sufficient internal and external disk storage,</li>
                                            <li>CD ROM drive,</li>
                                            <li>tape drive, and</li>
                                            <li>network connectivity.</li>
                                        </ul></li>
                                    </ul>
                                    <p style=""margin-top:0px;"">The following system software will be loaded onto the alternate site AlphaServer:</p>
                                    <ul style=""margin-top:0px;"">
                                        <li>Tru64 Operating System,</li>
                                        <li>Oracle relational database management system,</li>
                                        <li>Connect:Direct, and</li>
                                        <li>ADSM.</li>
                                    </ul>
                                    <p style=""color:black;"">The following are the major hardware components of the standard information systems configuration:</p>
                                </body>
                                </html>");
                                doc24_2.Write(writer24_2.ToString());
                                this.wb2_1.Refresh();
                            }

                            // i starts at 0 so that, with nothing loaded, the prompt lands on the
                            // one blank row at index 0.
                            i = 0;
                            // Hardware rows are stored in MajorHardware under SystemConfiguration,
                            // a parent shared with the software page. When MajorHardware is
                            // missing, whichever of the two levels is absent gets created.
                            root = DRPDoc.SelectSingleNode("DRP/SystemConfiguration/MajorHardware");
                            if (root == null)
                            {
                                XmlNode root1 = DRPDoc.SelectSingleNode("DRP/SystemConfiguration");
                                if (root1 == null)
                                {
                                    // Neither element exists yet. MajorHardware is built inside a
                                    // new SystemConfiguration, and the pair is attached under
                                    // this.root in one step.
                                    XmlNode node1 = DRPDoc.CreateElement("MajorHardware");
                                    XmlNode node = DRPDoc.CreateElement("SystemConfiguration");
                                    node.AppendChild(node1);
                                    root = this.root.AppendChild(node);
                                }
                                else
                                {
                                    // SystemConfiguration already exists, for example after the
                                    // software page ran first, so only MajorHardware is added
                                    // beneath it. Both lists then share one parent.
                                    XmlNode node1 = DRPDoc.CreateElement("MajorHardware");
                                    root = root1.AppendChild(node1);
                                }
                            }
                            dataSet1 = new DataSet();
                            using (XmlReader reader24_2 = new XmlNodeReader(root))
                            {
                                this.dgvb2_1.Columns.Clear();
                                AddColumnToGrid(this.dgvb2_1, "HardwareItem", "Major Hardware", @"Insert alternate site hardware configuration here");
                                // Fill lets the single column take the full grid width, unlike the
                                // AllCells sizing used for several columns.
                                this.dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                dataSet1.ReadXml(reader24_2);
                                reader24_2.Close();
                                if (dataSet1.Tables.Count > 0)
                                {
                                    if (dataSet1.Tables[0].Rows.Count > 0)
                                    {
                                        // Only the first field of each stored row is shown, since
                                        // this grid has one column.
                                        for (i = 0; i < dataSet1.Tables[0].Rows.Count; i++)
                                        {
                                            this.dgvb2_1.Rows.Add();
                                            this.dgvb2_1[0, i].Style.ForeColor = Color.Black;                                            
                                            this.dgvb2_1[0, i].Value = dataSet1.Tables[0].Rows[i].ItemArray[0];
                                        }
                                    }
                                    else
                                        this.dgvb2_1.Rows.Add();
                                }
                                else
                                    this.dgvb2_1.Rows.Add();
                                // Blue prompt row at index i, with the same rule as in 2.1: index
                                // n after n loaded rows, or 0 when nothing was loaded.
                                this.dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                                this.dgvb2_1[0, i].Value = "<insert standard configuration>";
                            }
                            // wb2_2 gets this page's sample button, tagged about:2_4_2, with
                            // tooltip ftn2.
                            HtmlDocument doc24_3 = this.wb2_2.Document.OpenNew(true);
                            if (doc24_3 != null)
                            {
                                System.Text.StringBuilder writer24_3 = new System.Text.StringBuilder();
                                writer24_3.Append(headertext);
                                writer24_3.Append(
                                    @"<body id='content_Cell'>
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn2')"" 
                                    onmouseOut=""hideNote('ftn2')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth +
                                @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth +
                                @"')"" 
                                    onclick=""location.href='about:2_4_2'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + "up_sampletext.jpg" +
                                @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Insert description of standard configuration here</p>
                                </div>
                                </body>
                                  <div id=""ftn2"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                              </html>");
                                doc24_3.Write(writer24_3.ToString());
                                this.wb2_2.Refresh();
                            }
                            // Grid pages of 2.4 use pnl2, so coming from page 1 (pnl99) hides that
                            // panel first.
                            ReSizeCurrentPage();
                            if (PTemplate != 2)
                            {
                                HideTemplate(PTemplate);
                                pnl2.Visible = true;
                                PTemplate = 2;
                            }
                            #endregion
                            break;
                        case 3:
                            nmbr_Pages1 = "4";
                            #region CODE SECTION 3
                            // Page 3 follows page 2 step by step but stores system software under
                            // MajorSoftware.
                            HtmlDocument doc24_4 = this.wb2_1.Document.OpenNew(true);
                            if (doc24_4 != null)
                            {
                                System.Text.StringBuilder writer24_4 = new System.Text.StringBuilder();
                                writer24_4.Append(headertext);
                                writer24_4.Append(
                                    @"<body id='content_Cell'>
                                    <h1>2 DISASTER RECOVERY STRATEGY</h1>
                                    <h2>2.4 ALTERNATE SITE HARDWARE AND SOFTWARE CONFIGURATIONS (page 3)</h2>
                                    <p>The following system software and subsystems will be loaded into the 
                                        alternate site information systems configuration, as appropriate:</p>
                                </body>
                                </html>");
                                doc24_4.Write(writer24_4.ToString());
                                this.wb2_1.Refresh();
                            }

                            // MajorSoftware sits under the same SystemConfiguration parent as
                            // MajorHardware, and missing levels are created in the same way.
                            root = DRPDoc.SelectSingleNode("DRP/SystemConfiguration/MajorSoftware");
                            if (root == null)
                            {
                                XmlNode root1 = DRPDoc.SelectSingleNode("DRP/SystemConfiguration");
                                if (root1 == null)
                                {
                                    // Neither element exists, so MajorSoftware is built inside a
                                    // new SystemConfiguration and attached under this.root
                                    // together.
                                    XmlNode node1 = DRPDoc.CreateElement("MajorSoftware");
                                    XmlNode node = DRPDoc.CreateElement("SystemConfiguration");
                                    node.AppendChild(node1);
                                    root = this.root.AppendChild(node);
                                }
                                else
                                {
                                    // SystemConfiguration exists, perhaps from the hardware page,
                                    // so only MajorSoftware is appended to it.
                                    XmlNode node1 = DRPDoc.CreateElement("MajorSoftware");
                                    root = root1.AppendChild(node1);
                                }
                            }
                            dataSet1 = new DataSet();
                            // Here i is reset after the DataSet is created rather than before the
                            // lookup. Only its value before the load matters.
                            i = 0;
                            using (XmlReader reader24_3 = new XmlNodeReader(root))
                            {
                                this.dgvb2_1.Columns.Clear();
                                // The column header ends in a space as written, and the column
                                // name SoftwareItem is what this grid uses.
                                AddColumnToGrid(this.dgvb2_1, "SoftwareItem", "System Software and Subsystems ", @"Insert alternate site system software and subsystems here");
                                this.dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                dataSet1.ReadXml(reader24_3);
                                reader24_3.Close();
                                if (dataSet1.Tables.Count > 0)
                                {
                                    if (dataSet1.Tables[0].Rows.Count > 0)
                                    {
                                        for (i = 0; i < dataSet1.Tables[0].Rows.Count; i++)
                                        {
                                            this.dgvb2_1.Rows.Add();
                                            this.dgvb2_1[0, i].Style.ForeColor = Color.Black;
                                            this.dgvb2_1[0, i].Value = dataSet1.Tables[0].Rows[i].ItemArray[0];
                                        }
                                    }
                                    else
                                        this.dgvb2_1.Rows.Add();
                                }
                                else
                                    this.dgvb2_1.Rows.Add();
                                // Prompt row, placed by the same index rule as on page 2.
                                this.dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                                this.dgvb2_1[0, i].Value = "<insert standard configuration>";
                            }
                            // Sample button for page 3, tagged about:2_4_3.
                            HtmlDocument doc24_5 = this.wb2_2.Document.OpenNew(true);
                            if (doc24_5 != null)
                            {
                                System.Text.StringBuilder writer24_5 = new System.Text.StringBuilder();
                                writer24_5.Append(headertext);
                                writer24_5.Append(
                                    @"<body id='content_Cell'>
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn2')"" 
                                    onmouseOut=""hideNote('ftn2')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth +
                                @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth +
                                @"')"" 
                                    onclick=""location.href='about:2_4_3'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + "up_sampletext.jpg" +
                                @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Insert description of standard configuration here</p>
                                </div>
                                </body>
                                  <div id=""ftn2"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                              </html>");
                                doc24_5.Write(writer24_5.ToString());
                                this.wb2_2.Refresh();
                            }
                            ReSizeCurrentPage();
                            if (PTemplate != 2)
                            {
                                HideTemplate(PTemplate);
                                pnl2.Visible = true;
                                PTemplate = 2;
                            }
                            #endregion
                            break;
                        case 4:
                            nmbr_Pages1 = "4";
                            #region CODE SECTION 4
                            // Page 4 shows workspace guideline text with blank counts in wb2_1.
                            // The entries themselves go into the grid bound to HotSite.
                            HtmlDocument doc24_6 = this.wb2_1.Document.OpenNew(true);
                            if (doc24_6 != null)
                            {
                                System.Text.StringBuilder writer24_6 = new System.Text.StringBuilder();
                                writer24_6.Append(headertext);
                                writer24_6.Append(
                                    @"<body id='content_Cell' style='color:blue'>
                                <h1>2 DISASTER RECOVERY STRATEGY</h1>
                                <h2>2.4 ALTERNATE SITE HARDWARE AND SOFTWARE CONFIGURATIONS (page 4)</h2>
                                <p>It is important to remember the needs of your people while they work in the often cramped quarters of an 
                                    alternate work site.  Use the following information as a guideline to develop your own workspace requirements.</p>
                                <div style=""margin-left:50px; margin-right:50px"">
                                    <p>The following are the provisions at the work area recovery center, located within driving distance of the 
                                        organization’s headquarters:</p>
                                    <ul>
                                        <li>enough work space to accommodate _______ individuals,</li>
                                        <li>_______ work stations with organization desktop configuration,</li>
                                        <li>_______ phone sets,</li>
                                        <li>Ethernet connection to the alternate site, and</li>
                                        <li>one facsimile machine and one copier.</li>
                                    </ul>
                                    <p>The Executive Management Team will contract for additional emergency alternate site support to meet any 
                                        special needs that arise.</p>
                                </div>    
                                </body>
                                </html>");
                                doc24_6.Write(writer24_6.ToString());
                                this.wb2_1.Refresh();
                            }

                            // i is cleared first so an empty HotSite still puts the prompt on row
                            // 0.
                            i = 0;
                            // Workspace requirements are stored in a HotSite element directly
                            // under this.root, which is created empty when absent.
                            root = DRPDoc.SelectSingleNode("DRP/HotSite");
                            if (root == null)
                            {
                                XmlNode node = DRPDoc.CreateElement("HotSite");
                                root = this.root.AppendChild(node);
                            }
                            dataSet1 = new DataSet();
                            using (XmlReader reader24_4 = new XmlNodeReader(root))
                            {
                                this.dgvb2_1.Columns.Clear();
                                // One wide column. Each stored row contributes only its first
                                // field.
                                AddColumnToGrid(this.dgvb2_1, "Requirements", "Alternate Site/Alternate Workspace Site Requirements", @"Insert alternate site/alternate workspace site requirements here");
                                this.dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                dataSet1.ReadXml(reader24_4);
                                reader24_4.Close();
                                if (dataSet1.Tables.Count > 0)
                                {
                                    if (dataSet1.Tables[0].Rows.Count > 0)
                                    {
                                        for (i = 0; i < dataSet1.Tables[0].Rows.Count; i++)
                                        {
                                            this.dgvb2_1.Rows.Add();
                                            this.dgvb2_1[0, i].Style.ForeColor = Color.Black;
                                            this.dgvb2_1[0, i].Value = dataSet1.Tables[0].Rows[i].ItemArray[0];
                                        }
                                    }
                                    else
                                        this.dgvb2_1.Rows.Add();
                                }
                                else
                                    this.dgvb2_1.Rows.Add();
                            }
                            // Here the prompt is written after the using block has closed the
                            // reader. The row index rule is the same: row n after n loaded rows,
                            // or row 0 when empty.
                            this.dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                            this.dgvb2_1[0, i].Value ="<insert alternate site/alternate workspace site requirements here>";
                            // Sample button for page 4, tagged about:2_4_4.
                            HtmlDocument doc24_7 = this.wb2_2.Document.OpenNew(true);
                            if (doc24_7 != null)
                            {
                                System.Text.StringBuilder writer24_7 = new System.Text.StringBuilder();
                                writer24_7.Append(headertext);
                                writer24_7.Append(
                                    @"<body id='content_Cell'>
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn2')"" 
                                    onmouseOut=""hideNote('ftn2')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth +
                                @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth +
                                @"')"" 
                                    onclick=""location.href='about:2_4_4'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + "up_sampletext.jpg" +
                                @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Insert description of standard configuration here</p>
                                </div>
                                </body>
                                  <div id=""ftn2"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                              </html>");
                                doc24_7.Write(writer24_7.ToString());
                                this.wb2_2.Refresh();
                            }
                            // Resize, then switch to pnl2 unless it is already showing.
                            ReSizeCurrentPage();
                            if (PTemplate != 2)
                            {
                                HideTemplate(PTemplate);
                                pnl2.Visible = true;
                                PTemplate = 2;
                            }
                            #endregion
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            // Built after every path, including unmatched ones. For Section 4, Page 2 it reads
            // "Chapter " + Chapter + " of " + Chapters + ", Section 4 of 4, Page 2 of 4". For
            // Section 2, Page 1 the tail is "Section 2 of 4, Page 1 of 1".
            this.lblBreadcrumb.Text = "Chapter " + Chapter + " of " + Chapters + ", Section " + Section.ToString() + " of " + nmbr_Pages + ", Page " + Page.ToString() + " of " + nmbr_Pages1;
        }
    }
}
