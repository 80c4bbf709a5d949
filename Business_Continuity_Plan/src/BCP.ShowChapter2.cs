/*
 * Renders the Chapter 2 pages of the plan editor. For the current Section it writes an HTML
 * heading into one embedded browser, rebuilds a DataGridView's columns, loads the selected team's
 * rows from the BCPDoc XML, and writes a sample-text button into a second browser. Section 0 lists
 * the teams. Sections 1 to 10 each show one list for one team, picked by the 1-based gTeamItem
 * after SetTeamGlobals(true) has run. List containers missing from the XML are created under the
 * team node while the page is read. The visible panel is swapped through PTemplate and
 * HideTemplate, and the breadcrumb label is rebuilt last from the same counters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Outlook = Microsoft.Office.Interop.Outlook;
using Word = Microsoft.Office.Interop.Word;


namespace Business_Continuity_Plan
{
    public partial class BCP : Form
    {
        /// <summary>
        /// Shows the Chapter 2 page that matches the Section and Page fields. Each case renders
        /// only when Page is 1; for any other Page the switch does nothing and only the breadcrumb
        /// is rewritten. Nothing is returned: the results are the browser documents, the grid
        /// contents, the visible panel and lblBreadcrumb.Text.
        /// </summary>
        protected void ShowChapter2()
        {
            // Section total shown in the breadcrumb. It matches the ten numbered cases 1 through
            // 10 below, so adding or removing a section means changing this string as well.
            String sBreadCrumb = "10";
            // Page total for the breadcrumb. Each rendering branch overwrites it: "1" for the
            // introduction and the team-ID count elsewhere. When no branch runs it stays empty and
            // the breadcrumb ends in "of ".
            String sItems = "";
            // The local first holds Section to choose the case, and each case then reuses it for
            // Page. The Section field itself is not changed and is read again for the breadcrumb
            // at the end.
            int section = Section;
            switch (section)
            {
                // Section 0 is the chapter introduction: explanatory text with hover definitions,
                // followed by a grid that lists teams with a Use check box.
                case 0:
                    section = Page;
                    // Only the first page of the introduction has content, so the page total here
                    // is fixed at "1".
                    if (section == 1)
                    {
                        sItems = "1";
                        // OpenNew(true) replaces the browser's current document instead of adding
                        // a history entry, so moving between sections does not build up a
                        // back-navigation trail in wb2_1.
                        System.Windows.Forms.HtmlDocument sdoc = wb2_1.Document.OpenNew(true);
                        // When no document is available the heading is skipped, but the grid below
                        // is still rebuilt and filled.
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            // headertext goes in front of the body markup. The body's anchors call
                            // showNoteBelow and hideNote and use the quick_def class, none of
                            // which this body defines itself.
                            s.Append(headertext);
                            // The two anchors use href="#" only as hover targets. Mouse-over
                            // reveals the div whose id matches the argument (ftn1 or ftn2) and
                            // mouse-out hides it, so each id passed here must match a div further
                            // down.
                            s.Append(@"<body id='content_Cell' style='color:blue'>
                                <h1>Chapter 2 - Critical Business Information</h1>
                                <h2>&nbsp;</h2>
	                            <span style='color:blue'>
                                <p>This chapter contains the <a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">call lists</a>, <a href=""#""  onMouseOver=""showNoteBelow('ftn2');"" onMouseOut=""hideNote('ftn2');"">task lists</a>, and various resource inventories that make it easier to execute the BCP, and improve ease of distribution and plan updating.  Inventories include lists of Customers, Equipment, Software, Hardware, Supplies, Telecommunications, Vendors, and Vital Records that are required to support the BCP.</p>
                                <p>Based on the structure and identified responsibilities of your organization, you will have specific teams (described in Chapter One) responsible for aspects of executing your BCP. Each team will have a series of lists (Call List, Task List, etc.) unique to its responsibilities. The Call List for each team is shown first so it is easy to find for emergency notifications.  The Task List is shown next so that it is easy for the Team Leader to find it after the emergency notification.  You select the teams that you will need and prepare the lists necessary for your business to complete its BCP (or enter your own team names into the table's blank fields).</p>
                                <p><u>Not all teams will use all of the lists.</u>  For example, the Executive Management Team may not have any customers (Customer List) or vendors (Vendor List) because customers and vendors will usually be notified by other teams.  If a team does not have one or more inventory lists, place a statement in that section as a “place holder” such as:  “The Executive Management Team does not have a Customer List. The Customer List is maintained by Marketing Team.” This will remind each team leader that a Customer List does exist and should be updated if there is a change to the business or product lines.  Lists should be reviewed and updated routinely as personnel responsibilities change; hardware or equipment upgraded; or new product lines are introduced.</p>
                                <p>The templates included in this section are generic master templates and can be used and re-used for all teams.  As you develop your lists for each team, fill out the templates and save them.  When you need additional templates, simply create an additional copy of the list(s) you need.  Some lists have suggested data entry information.  This can be changed, omitted or amended as necessary.  Add additional lines to these tables if you need them.</p>
                                </span>
                                <div id=""ftn1"" class=""quick_def"">
                                    Call List – A list of all team members and their phone numbers (home, work, cell, pager, etc.) on a Team for the Business Continuity Plan.
                                </div>
                                <div id=""ftn2"" class=""quick_def"">
                                    Task List – A list of all tasks, usually in a checklist form, which must be performed by a Team to recover a specific portion of an organization, business function and/or business unit.  The Task List is an essential part of an organization’s Business Continuity Plan.
                                </div>
                                </body>
                                </html>");
                            // The whole page is written in one call; Refresh then redraws wb2_1
                            // with the new content.
                            sdoc.Write(s.ToString());
                            // Refresh runs only inside the null check, so a browser without a
                            // document keeps whatever it showed before.
                            wb2_1.Refresh();
                        }
                        //Display add line to table
                        dgvb2_1.Columns.Clear();
                        // Column order sets the indexes used below: 0 is the Use check box, 1 the
                        // team name and 2 the TeamID. The second argument of each call is the XML
                        // child name that the matching StuffInCell call reads.
                        AddCheckBoxColumnToGrid(dgvb2_1, "Use", "Use", "Check to use here");
                        // The Team column's tooltip and placeholder both prompt the user to type
                        // new team names into the prompt row.
                        AddColumnToGrid(dgvb2_1, "TeamName", "Team", "Insert Teams here");
                        // The TeamID column keeps each row's identifier next to its name; it is
                        // hidden a few lines below, so users never see or edit it directly.
                        AddColumnToGrid(dgvb2_1, "TeamID", "TeamID", "TeamsID");
                        // The check box column gets a fixed 100-pixel width. Column 1 fills the
                        // rest and column 2 is hidden, so these three index-based settings depend
                        // on the add order above.
                        dgvb2_1.Columns[0].Width = 100;
                        // Fill lets the team name column take whatever width is left after the
                        // fixed Use column.
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        // Hiding the TeamID column keeps its values in the grid for the
                        // StuffInCell call at column 2 to fill.
                        dgvb2_1.Columns[2].Visible = false;
                        //Check If XML Section Exists
                        XmlNode oNode = BCPDoc.SelectSingleNode("BCP/TeamLists");
                        // Looks for TeamLists directly under the BCP root. On the first visit none
                        // exists, so an empty TeamLists element is created and appended to root.
                        // After this block the document has one either way.
                        if (oNode == null)
                        {
                            // CreateElement only builds a detached element owned by BCPDoc; it
                            // becomes part of the tree only through the AppendChild on the next
                            // line.
                            oNode = BCPDoc.CreateElement("TeamLists");
                            // AppendChild returns the node it appended, so oNode ends up pointing
                            // at the element now attached to root.
                            oNode = root.AppendChild(oNode);
                        }
                        //Display Teams
                        XmlNodeList oNodeList = BCPDoc.GetElementsByTagName("Team");
                        // i is declared outside the loop because its final value, the number of
                        // Team elements, is the row index used for the placeholder after the loop.
                        int i = 0;
                        // GetElementsByTagName collects every Team element anywhere in BCPDoc, in
                        // document order, not only the children of TeamLists. Row i of the grid
                        // shows the i-th Team found.
                        for (i = 0; i < oNodeList.Count; i++)
                        {
                            // One grid row is added per Team before its cells are filled, so row i
                            // exists when the StuffInCell calls below address it.
                            dgvb2_1.Rows.Add();
                            // Each call names a child element of the Team node and the cell (row
                            // i, column 0 to 2) it belongs to, in black text. For example, the
                            // third Team found fills row 2: Use in column 0, TeamName in column 1,
                            // TeamID in column 2.
                            StuffInCell(ref dgvb2_1, oNodeList[i], "Use", i, 0, Color.Black);//Use
                            StuffInCell(ref dgvb2_1, oNodeList[i], "TeamName", i, 1, Color.Black);//Team Name
                            StuffInCell(ref dgvb2_1, oNodeList[i], "TeamID", i, 2, Color.Black);//TeamID
                        }
                        // After the loop i equals the number of Team elements, so the prompt goes
                        // in the row right after the last team. With three teams, rows 0 to 2 hold
                        // data and row 3 gets the blue prompt; with no teams it goes in row 0.
                        dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                        // The blue color and angle brackets set this prompt apart from saved
                        // values, which the StuffInCell calls above write in black.
                        dgvb2_1[1, i].Value = "<Insert Teams here>";
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb2_2.Document.OpenNew(true);
                        // The introduction has no sample-text button, so wb2_2 gets only the
                        // shared header and an empty body. This replaces whatever notes the
                        // previous page left there.
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell'""></body></html>");
                            ndoc.Write(s.ToString());
                            wb2_2.Refresh();
                        }
                        // ReSizeCurrentPage is called only after both browser documents and the
                        // grid columns have been rebuilt for this page.
                        ReSizeCurrentPage();
                        // PTemplate records which panel is showing. The switch to pnl2 happens
                        // only when another panel is current: the old one is hidden through
                        // HideTemplate first, then pnl2 is shown and recorded, so the next page
                        // change knows what to hide.
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            // Storing 2 here lets later pnl2 sections skip the hide-and-show step,
                            // because their PTemplate check then fails.
                            PTemplate = 2;
                        }
                    }
                    // Each case ends with break; there is no default branch, so a Section outside
                    // 0 to 10 renders nothing and only updates the breadcrumb.
                    break;

                // Section 1 is one team's call list. The team is picked by gTeamItem, a 1-based
                // position in gTeamIDs and gTeamNames, so the breadcrumb's page number also serves
                // as the team index.
                case 1:
                    section = Page;
                    if (section == 1)
                    {
                        // SetTeamGlobals(true) runs before gTeamIDs, gTeamNames and gTeamItem are
                        // read; every team-scoped section, 1 through 10, calls it at this same
                        // point.
                        SetTeamGlobals(true);
                        // The page total is the team count: with five team IDs the breadcrumb
                        // reads "Page n of 5".
                        sItems = gTeamIDs.Count.ToString();
                        // The call list heading goes to wb2_1, the same browser the introduction
                        // uses, since both are shown on pnl2.
                        System.Windows.Forms.HtmlDocument sdoc = wb2_1.Document.OpenNew(true);
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style='color:black'>
                                    <h1>Chapter 2 - Critical Business Information</h1>
                                    <h2>2.1 Team Call List (page ");
                            // gTeamItem is appended as a number, so for the second team the
                            // heading reads "2.1 Team Call List (page 2)".
                            s.Append(gTeamItem);
                            s.Append(@")</h2>
	                                <p>");
                            // The -1 turns the 1-based gTeamItem into a list index: page 2 shows
                            // gTeamNames[1]. The same offset picks the ID from gTeamIDs when the
                            // XML is searched below.
                            s.Append(gTeamNames[gTeamItem - 1] + " Call List");
                            s.Append(@"</p>
                                </body>
                                </html>");
                            // The heading page has no hover definitions, so nothing inside it
                            // depends on the header scripts.
                            sdoc.Write(s.ToString());
                            wb2_1.Refresh();
                        }
                        //Display datagrid
                        dgvb2_1.Columns.Clear();
                        // Seven columns, indexes 0 to 6. Each first argument is the XML child name
                        // that the StuffInCell call with the same column index reads, so the two
                        // lists must change together.
                        AddColumnToGrid(dgvb2_1, "Name", "Name", "Insert Name here");
                        AddColumnToGrid(dgvb2_1, "MobilePhoneNumber", "Mobile Phone Number", "Insert Mobile Phone Number");
                        AddColumnToGrid(dgvb2_1, "WorkPhoneNumber", "Work Phone Number", "Insert Work Phone Number here");
                        AddColumnToGrid(dgvb2_1, "HomePhoneNumber", "Home Phone Number", "Insert Home Phone Number here");
                        AddColumnToGrid(dgvb2_1, "Email", "Email", "Insert Email here");
                        AddColumnToGrid(dgvb2_1, "WorkUnitDept", "Work Unit/Department", "Insert Work Unit/Department here");
                        AddColumnToGrid(dgvb2_1, "HomeAddress", "Home Address", "Insert Home Address here");
                        // AllCells sizes each column to its widest cell, header included, so long
                        // addresses widen the grid instead of being cut off.
                        dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        //Get XML data to display on datagrid
                        XmlNodeList oTeamIDs = BCPDoc.GetElementsByTagName("TeamID");
                        // TeamID elements are collected from the whole document and searched for
                        // the selected team's ID. The result is used as an index into oTeamIDs,
                        // with -1 meaning no TeamID element holds that value.
                        int iNodeIndex = NodeValueExistsInXML(ref oTeamIDs, "TeamID", gTeamIDs[gTeamItem - 1]);
                        // When the team is not in the XML, the grid keeps its new columns but gets
                        // no rows or prompts from this block.
                        if (iNodeIndex != -1)
                        {
                            // The team element is the parent of its TeamID child, and each of the
                            // team's lists hangs beneath that element.
                            XmlNode oTeamNode = oTeamIDs[iNodeIndex].ParentNode;
                            // SelectSingleNode with a bare name looks only at direct children of
                            // the team element.
                            XmlNode oNode = oTeamNode.SelectSingleNode("CallList");
                            // When no CallList exists it is created and appended, so just opening
                            // this page adds an empty CallList to a team that had none.
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("CallList");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            // Each child of CallList is one person and becomes one grid row, in
                            // document order.
                            XmlNodeList oNodeList = oNode.ChildNodes;
                            // i lives outside the loop so that, once the loop ends, it gives the
                            // row for the prompts.
                            int i = 0;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                // The row is added first so the StuffInCell calls have cells at
                                // row i to write into.
                                dgvb2_1.Rows.Add();
                                // Row i, columns 0 to 6, in black. The child names here match the
                                // first arguments of the AddColumnToGrid calls above, position by
                                // position.
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Name", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "MobilePhoneNumber", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "WorkPhoneNumber", i, 2, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "HomePhoneNumber", i, 3, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Email", i, 4, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "WorkUnitDept", i, 5, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "HomeAddress", i, 6, Color.Black);
                            }
                            // i now equals the number of CallList children, so the blue prompts
                            // fill the row after the last person. With two people saved, row 2
                            // shows <Name> through <Home Address>.
                            dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[0, i].Value = "<Name>";
                            dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, i].Value = "<Mobile Phone Number>";
                            dgvb2_1[2, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, i].Value = "<Work Phone Number>";
                            dgvb2_1[3, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[3, i].Value = "<Home Phone Number>";
                            dgvb2_1[4, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[4, i].Value = "<Email>";
                            dgvb2_1[5, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[5, i].Value = "<Work Unit/Department>";
                            dgvb2_1[6, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[6, i].Value = "<Home Address>";
                        }
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb2_2.Document.OpenNew(true);
                        // The notes browser gets a single Sample Text button. Hovering shows the
                        // ftn0 tooltip, and clicking navigates to an about: address built from 2_,
                        // the section number and _1; here that is about:2_1_1.
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            // The small body margins and the 110 by 28 pixel button size are set
                            // inline in this markup rather than taken from a class.
                            s.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
                            // imgpth is placed inside a single-quoted script argument within a
                            // double-quoted attribute, so it must contain no quote characters for
                            // the markup to stay intact.
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onclick=""location.href='about:2_1_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
                            // The image source is imgpth with up_sampletext.jpg appended directly,
                            // so imgpth must end with a path separator for the file name to
                            // resolve.
                            s.Append(imgpth);
                            // Both the mouse handlers and this src take the same imgpth, so the
                            // button's starting image and the images the handlers use come from
                            // one folder.
                            s.Append("up_sampletext.jpg");
                            s.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                            // As with the heading, the whole notes page is written in one call and
                            // the browser is then refreshed.
                            ndoc.Write(s.ToString());
                            wb2_2.Refresh();
                        }
                        ReSizeCurrentPage();
                        // Call list pages share pnl2 with sections 0, 2 and 4 to 10, so moving
                        // between them leaves PTemplate at 2 and skips HideTemplate.
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    // Nothing after the switch depends on which case ran, apart from sItems and
                    // the Section and gTeamItem values the breadcrumb reads.
                    break;
                // Section 2 is the selected team's task list. It follows the call list pattern,
                // with a TaskList element and six columns.
                case 2:
                    section = Page;
                    if (section == 1)
                    {
                        // Team globals are refreshed again here, so a team added or removed
                        // elsewhere changes this section's page count the next time it is shown.
                        SetTeamGlobals(true);
                        sItems = gTeamIDs.Count.ToString();
                        System.Windows.Forms.HtmlDocument sdoc = wb2_1.Document.OpenNew(true);
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style='color:black'>
                                    <h1>Chapter 2 - Critical Business Information</h1>
                                    <h2>2.2 Team Task List (page ");
                            s.Append(gTeamItem);
                            s.Append(@")</h2>
	                                <p>");
                            // Names the list under the heading: for the first team this is
                            // gTeamNames[0] followed by "Task List".
                            s.Append(gTeamNames[gTeamItem - 1] + " Task List");
                            s.Append(@"</p>
                                </body>
                                </html>");
                            sdoc.Write(s.ToString());
                            wb2_1.Refresh();
                        }
                        //Display datagrid
                        dgvb2_1.Columns.Clear();
                        // The first column's header is # but its XML name is Number; headers are
                        // display text only, and the StuffInCell calls use the XML names.
                        AddColumnToGrid(dgvb2_1, "Number", "#", "Insert Task Number here");
                        AddColumnToGrid(dgvb2_1, "Task", "Task", "Insert Task here");
                        AddColumnToGrid(dgvb2_1, "Assigned", "Assigned", "Insert Assigned here");
                        AddColumnToGrid(dgvb2_1, "Frequency", "Frequency", "Insert Frequency here");
                        AddColumnToGrid(dgvb2_1, "Method", "Method", "Insert Method here");
                        // The column's XML name is LastCompleted while its header is Schedule. The
                        // StuffInCell call at column 5 must keep using LastCompleted to read saved
                        // tasks.
                        AddColumnToGrid(dgvb2_1, "LastCompleted", "Schedule", "Insert Schedule here");
                        dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        //Get XML data to display on datagrid
                        XmlNodeList oTeamIDs = BCPDoc.GetElementsByTagName("TeamID");
                        // Same lookup as the call list: the selected team's ID is searched for
                        // among all TeamID elements in the document.
                        int iTeamNodeIndex = NodeValueExistsInXML(ref oTeamIDs, "TeamID", gTeamIDs[gTeamItem - 1]);
                        // -1 means the team ID was not found; then no TaskList is read or created
                        // and the grid shows only its headers.
                        if (iTeamNodeIndex != -1)
                        {
                            // The team element is the TeamID's parent, the node under which
                            // TaskList lives.
                            XmlNode oTeamNode = oTeamIDs[iTeamNodeIndex].ParentNode;
                            // A missing TaskList is created under the team node, so viewing the
                            // page changes BCPDoc even when nothing is typed.
                            XmlNode oNode = oTeamNode.SelectSingleNode("TaskList");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("TaskList");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            XmlNodeList oNodeList = oNode.ChildNodes;
                            int i = 0;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb2_1.Rows.Add();
                                // Each task child fills row i across six columns, in the order the
                                // columns were added.
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Number", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Task", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Assigned", i, 2, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Frequency", i, 3, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Method", i, 4, Color.Black);
                                // Column 5 reads LastCompleted, matching the sixth AddColumnToGrid
                                // call.
                                StuffInCell(ref dgvb2_1, oNodeList[i], "LastCompleted", i, 5, Color.Black);
                            }
                            // With i equal to the task count, the prompt row follows the last
                            // task; with no tasks saved it is row 0.
                            dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[0, i].Value = "<Task Number>";
                            dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, i].Value = "<Task>";
                            dgvb2_1[2, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, i].Value = "<Assigned>";
                            dgvb2_1[3, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[3, i].Value = "<Frequency>";
                            dgvb2_1[4, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[4, i].Value = "<Method>";
                            dgvb2_1[5, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[5, i].Value = "<Schedule>";
                        }
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb2_2.Document.OpenNew(true);
                        // Notes for section 2 differ from section 1 only in the button's
                        // about:2_2_1 address.
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onclick=""location.href='about:2_2_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
                            s.Append(imgpth);
                            s.Append("up_sampletext.jpg");
                            s.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                            ndoc.Write(s.ToString());
                            wb2_2.Refresh();
                        }
                        ReSizeCurrentPage();
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // Section 3, the action plan, uses its own panel pnl4 with browsers wb4_1 and
                // wb4_2 and four grids: members, responsibilities, primary-facility tasks and
                // alternate-site tasks.
                case 3:
                    section = Page;
                    if (section == 1)
                    {
                        sItems = "1";
                        // The team globals have to be current before gTeamNames is used both for
                        // the overview table and for the selected team's name.
                        SetTeamGlobals(true);
                        // sItems ends up as the team count, so the action plan has one page per
                        // team, like the other team-scoped sections.
                        sItems = gTeamIDs.Count.ToString();
                        // The heading goes to wb4_1, the browser on pnl4, not wb2_1.
                        System.Windows.Forms.HtmlDocument sdoc = wb4_1.Document.OpenNew(true);
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style='color:black'>
                                <h1>Chapter 2 - Critical Business Information</h1>
                                <h2>2.3 Team Action Plan (page ");
                            s.Append(gTeamItem);
                            s.Append(@")</h2>");
                            // Only the first page, where gTeamItem is 1, carries the overview
                            // table of every team. Later pages show just the team name, so the
                            // browser is sized differently in the two branches.
                            if (gTeamItem == 1)
                            {
                                //This is the first page.... displays all teams, in a table
                                s.Append(@"<p style='margin-bottom:3px'>Response Team Action Plan</p>
                                    <table style='border-width:1px; border-color:black; border-style:solid; border-spacing:0px; border-collapse: collapse; text-align:left; font-size:10pt; background-color: LemonChiffon; width:99%;'>
                                        <tr>
                                            <th colspan='3' style='border-width:1px; border-color:silver; border-style:solid; border-spacing:0px; padding:4px; background-color: firebrick; color:white; font-weight:100; text-align:center;'>Business Continuity Response Teams</th>
                                        </tr>");
                                // Rows needed to spread the team names over three columns,
                                // rounding up: 7 names give ((7 - 1) / 3) + 1 = 3 rows, 6 names
                                // give 2 and 1 name gives 1.
                                int iRows = ((gTeamNames.Count - 1) / 3) + 1;
                                if (iRows > 0)
                                {
                                    // The table is filled column by column: row i holds names i,
                                    // iRows + i and 2 * iRows + i. With 7 names and 3 rows, row 0
                                    // holds names 0, 3 and 6, row 1 holds 1 and 4, and row 2 holds
                                    // 2 and 5.
                                    for (int i = 0; i < iRows; i++)
                                    {
                                        // The first cell of each row always has a name, because i
                                        // runs below iRows and iRows is at most the name count.
                                        s.Append("<tr><td>" + gTeamNames[i] + "</td><td>");
                                        // When index iRows + i is past the last name, both
                                        // remaining cells are written as non-breaking spaces so
                                        // each row still has three cells.
                                        if (iRows + i >= gTeamNames.Count)
                                        {
                                            s.Append("&nbsp;</td><td>&nbsp;</td></tr>");
                                        }
                                        else if (((iRows * 2) + i) >= gTeamNames.Count)
                                        {
                                            // Second position present, third missing. In the
                                            // 7-name example row 1 checks 2 * 3 + 1 = 7, which
                                            // equals the count, so its third cell is blank.
                                            s.Append(gTeamNames[iRows + i] + "</td><td>&nbsp;</td></tr>");
                                        }
                                        else
                                        {
                                            // All three positions exist; in the 7-name example
                                            // only row 0 takes this branch, writing names 0, 3 and
                                            // 6.
                                            s.Append(gTeamNames[iRows + i] + "</td><td>" + gTeamNames[(iRows * 2) + i] + "</td></tr>");
                                        }
                                    }
                                }
                                s.Append("</table>");
                                // The selected team's name is appended after this opening tag by
                                // the shared lines below the if/else.
                                s.Append("<p style='margin-top:6px'>Response Team: ");
                                // The heading browser is sized to the table: 128 pixels plus 24
                                // per row, so 3 rows give 200 pixels, at the form width minus 42.
                                // Maximum, minimum and actual size are all set to one value,
                                // pinning the control; Size comes last so the new limits already
                                // allow it.
                                wb4_1.MaximumSize = new Size(this.Width - 42, 128 + (iRows * 24));
                                wb4_1.MinimumSize = new Size(this.Width - 42, 128 + (iRows * 24));
                                wb4_1.Size = new Size(this.Width - 42, 128 + (iRows * 24));
                            }
                            else
                            {
                                // Later pages have no table, so the paragraph takes a bottom
                                // margin and the browser is pinned at a fixed 70-pixel height.
                                s.Append("<p  style='margin-bottom:6px'>Response Team: ");
                                wb4_1.MaximumSize = new Size(this.Width - 42, 70);
                                wb4_1.MinimumSize = new Size(this.Width - 42, 70);
                                wb4_1.Size = new Size(this.Width - 42, 70);
                            }
                            // Both branches end here: the 1-based gTeamItem picks the team whose
                            // name closes the Response Team paragraph.
                            s.Append(gTeamNames[gTeamItem - 1]);
                            s.Append("</p></body></html>");
                            sdoc.Write(s.ToString());
                            wb4_1.Refresh();
                        }
                        //Display datagrid (members)
                        dgvb4_1.Columns.Clear();
                        // Member grid: six columns, the call list fields without the work
                        // unit/department one. The StuffInCell calls below use the same six names
                        // in the same order.
                        AddColumnToGrid(dgvb4_1, "Name", "Name", "Insert Name here");
                        AddColumnToGrid(dgvb4_1, "MobilePhoneNumber", "Mobile Phone Number", "Insert Mobile Phone Number");
                        AddColumnToGrid(dgvb4_1, "WorkPhoneNumber", "Work Phone Number", "Insert Work Phone Number here");
                        AddColumnToGrid(dgvb4_1, "HomePhoneNumber", "Home Phone Number", "Insert Home Phone Number here");
                        AddColumnToGrid(dgvb4_1, "Email", "Email", "Insert Email here");
                        AddColumnToGrid(dgvb4_1, "HomeAddress", "Home Address", "Insert Home Address here");
                        dgvb4_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb4_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb4_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb4_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb4_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb4_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        //Get XML data to display on datagrid
                        XmlNodeList oTeamIDs = BCPDoc.GetElementsByTagName("TeamID");
                        // Same lookup as the other sections. The member grid and the three list
                        // grids below are filled only when the team's TeamID element is found.
                        int iTeamNodeIndex = NodeValueExistsInXML(ref oTeamIDs, "TeamID", gTeamIDs[gTeamItem - 1]);
                        if (iTeamNodeIndex != -1)
                        {
                            // The team node found here is the parent for all four containers this
                            // section reads.
                            XmlNode oTeamNode = oTeamIDs[iTeamNodeIndex].ParentNode;
                            // Members, Responsibilities, TasksPrimaryFacility and
                            // TasksAlternateSite are each looked up as direct children of the team
                            // node and created empty if missing, so the first visit adds all four.
                            XmlNode oNode = oTeamNode.SelectSingleNode("Members");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("Members");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            // Each Members child is one person, read through named sub-elements
                            // just as the call list reads its entries.
                            XmlNodeList oNodeList = oNode.ChildNodes;
                            int i = 0;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb4_1.Rows.Add();
                                StuffInCell(ref dgvb4_1, oNodeList[i], "Name", i, 0, Color.Black);
                                StuffInCell(ref dgvb4_1, oNodeList[i], "MobilePhoneNumber", i, 1, Color.Black);
                                StuffInCell(ref dgvb4_1, oNodeList[i], "WorkPhoneNumber", i, 2, Color.Black);
                                StuffInCell(ref dgvb4_1, oNodeList[i], "HomePhoneNumber", i, 3, Color.Black);
                                StuffInCell(ref dgvb4_1, oNodeList[i], "Email", i, 4, Color.Black);
                                StuffInCell(ref dgvb4_1, oNodeList[i], "HomeAddress", i, 5, Color.Black);
                            }
                            // Prompt row for the member grid, at index i, which is the member
                            // count after the loop.
                            dgvb4_1[0, i].Style.ForeColor = Color.Blue;
                            dgvb4_1[0, i].Value = "<Name>";
                            dgvb4_1[1, i].Style.ForeColor = Color.Blue;
                            dgvb4_1[1, i].Value = "<Mobile Phone Number>";
                            dgvb4_1[2, i].Style.ForeColor = Color.Blue;
                            dgvb4_1[2, i].Value = "<Work Phone Number>";
                            dgvb4_1[3, i].Style.ForeColor = Color.Blue;
                            dgvb4_1[3, i].Value = "<Home Phone Number>";
                            dgvb4_1[4, i].Style.ForeColor = Color.Blue;
                            dgvb4_1[4, i].Value = "<Email>";
                            dgvb4_1[5, i].Style.ForeColor = Color.Blue;
                            dgvb4_1[5, i].Value = "<Home Address>";
                            //Display datagrid (Respobsibilities)
                            dgvb4_2.Columns.Clear();
                            // The other three grids each have a single Item column that fills the
                            // grid width.
                            AddColumnToGrid(dgvb4_2, "Item", "Responsibilities", "Insert Responsibilities here");
                            // Fill makes the one column span the whole grid, since no other column
                            // shares the width.
                            dgvb4_2.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            // oNode and oNodeList are reused for each list in turn; each loop
                            // resets i, which again ends at that list's item count.
                            oNode = oTeamNode.SelectSingleNode("Responsibilities");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("Responsibilities");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            oNodeList = oNode.ChildNodes;
                            // Rows come straight from each child's InnerText, so any markup nested
                            // in a child is flattened to its text.
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb4_2.Rows.Add();
                                dgvb4_2[0, i].Style.ForeColor = Color.Black;
                                // The whole text of each Responsibilities child is the cell value;
                                // no named sub-elements are read here, unlike the member rows.
                                dgvb4_2[0, i].Value = oNodeList[i].InnerText;
                            }
                            // Prompt row after the last responsibility: with four items saved it
                            // is row 4.
                            dgvb4_2[0, i].Style.ForeColor = Color.Blue;
                            dgvb4_2[0, i].Value = "<Responsibilities>";
                            //Display datagrid (Tasks Primary Facility)
                            dgvb4_3.Columns.Clear();
                            AddColumnToGrid(dgvb4_3, "Item", "Tasks (Primary Facility)", "Insert Tasks (Primary Facility) here");
                            dgvb4_3.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            // Primary-facility tasks repeat the responsibilities pattern with
                            // their own container element, column header and prompt text.
                            oNode = oTeamNode.SelectSingleNode("TasksPrimaryFacility");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("TasksPrimaryFacility");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            oNodeList = oNode.ChildNodes;
                            // One row per TasksPrimaryFacility child, taken from its InnerText in
                            // black.
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb4_3.Rows.Add();
                                dgvb4_3[0, i].Style.ForeColor = Color.Black;
                                dgvb4_3[0, i].Value = oNodeList[i].InnerText;
                            }
                            // The prompt row for dgvb4_3 follows its last task, at the index the
                            // loop stopped on.
                            dgvb4_3[0, i].Style.ForeColor = Color.Blue;
                            dgvb4_3[0, i].Value = "<Tasks (Primary Facility)>";
                            //Display datagrid (Tasks Alternate Site)
                            dgvb4_4.Columns.Clear();
                            AddColumnToGrid(dgvb4_4, "Item", "Tasks (Alternate Site)", "Insert Tasks (Alternate Site) here");
                            dgvb4_4.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            // Alternate-site tasks follow the same pattern again and are read into
                            // dgvb4_4.
                            oNode = oTeamNode.SelectSingleNode("TasksAlternateSite");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("TasksAlternateSite");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            oNodeList = oNode.ChildNodes;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb4_4.Rows.Add();
                                dgvb4_4[0, i].Style.ForeColor = Color.Black;
                                dgvb4_4[0, i].Value = oNodeList[i].InnerText;
                            }
                            // The final prompt row, after the last alternate-site task.
                            dgvb4_4[0, i].Style.ForeColor = Color.Blue;
                            dgvb4_4[0, i].Value = "<Tasks (Alternate Site)>";
                        }
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb4_2.Document.OpenNew(true);
                        // The action plan's notes go to wb4_2 on pnl4, with the button leading to
                        // about:2_3_1.
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                                                <button style=""width:110px; Height:28px"" 
                                                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                                                    onmouseOut=""hideNote('ftn0')""  
                                                                    onmouseup=""showSampleTextUpImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                                                    onmousedown=""showSampleTextDownImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                                                    onclick=""location.href='about:2_3_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                                                    src=""");
                            s.Append(imgpth);
                            s.Append("up_sampletext.jpg");
                            s.Append(@""" /></button> 
                                                                <div id=""ftn0"" class=""tool_tip"">
                                                                    <p>Sample Text</p>
                                                                </div>
                                                                </body>
                                                                </html>");
                            ndoc.Write(s.ToString());
                            wb4_2.Refresh();
                        }
                        // ReSizeCurrentPage runs after wb4_1 has been pinned to its new size and
                        // all four grids are rebuilt.
                        ReSizeCurrentPage();
                        // This section switches to pnl4 and records PTemplate 4. Moving from it to
                        // any other section of this chapter hides pnl4 again through HideTemplate,
                        // because those cases check for PTemplate 2.
                        if (PTemplate != 4)
                        {
                            HideTemplate(PTemplate);
                            pnl4.Visible = true;
                            PTemplate = 4;
                        }
                    }
                    break;
                // Section 4 is the team's customer list. The heading's Customer List anchor shows
                // the ftn1 definition on hover; that div follows the team name paragraph.
                case 4:
                    section = Page;
                    if (section == 1)
                    {
                        // As in the other list sections, the team globals are refreshed before the
                        // page count and the team name are read.
                        SetTeamGlobals(true);
                        sItems = gTeamIDs.Count.ToString();
                        System.Windows.Forms.HtmlDocument sdoc = wb2_1.Document.OpenNew(true);
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style='color:black'>
                                    <h1>Chapter 2 - Critical Business Information</h1>
                                    <h2>2.4 Team <a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">Customer List</a> (page ");
                            s.Append(gTeamItem);
                            s.Append(@")</h2>
	                                <p>");
                            // The paragraph names the list after the team: for gTeamItem 3 it is
                            // gTeamNames[2] followed by "Customer List".
                            s.Append(gTeamNames[gTeamItem - 1] + " Customer List");
                            s.Append(@"</p>

                                <div id=""ftn1"" class=""quick_def"">
                                    Customer List – An inventory list of all primary customers –including name, address, telephone number, and contact (if required)– that must be notified during the recovery of a business unit or an entire company.  The Customer List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing customers compiled for an organization.
                                </div>
                                </body>
                                </html>");
                            sdoc.Write(s.ToString());
                            wb2_1.Refresh();
                        }
                        //Display datagrid
                        dgvb2_1.Columns.Clear();
                        // Five columns, 0 to 4, read from the Name, PhoneNumber, Email,
                        // MailingAddress and Product children of each CustomerList entry.
                        AddColumnToGrid(dgvb2_1, "Name", "Customer Name", "Insert Customer Name here");
                        AddColumnToGrid(dgvb2_1, "PhoneNumber", "Phone Number", "Insert Phone Number here");
                        AddColumnToGrid(dgvb2_1, "Email", "E-mail Address", "Insert E-mail Address here");
                        AddColumnToGrid(dgvb2_1, "MailingAddress", "Mailing Address", "Insert Mailing Address here");
                        AddColumnToGrid(dgvb2_1, "Product", "Product", "Insert Product here");
                        dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        //Get XML data to display on datagrid
                        XmlNodeList oTeamIDs = BCPDoc.GetElementsByTagName("TeamID");
                        int iNodeIndex = NodeValueExistsInXML(ref oTeamIDs, "TeamID", gTeamIDs[gTeamItem - 1]);
                        if (iNodeIndex != -1)
                        {
                            XmlNode oTeamNode = oTeamIDs[iNodeIndex].ParentNode;
                            // CustomerList is created under the team when absent, as with every
                            // other list container in this chapter.
                            XmlNode oNode = oTeamNode.SelectSingleNode("CustomerList");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("CustomerList");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            // Each CustomerList child becomes one grid row, in document order.
                            XmlNodeList oNodeList = oNode.ChildNodes;
                            int i = 0;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb2_1.Rows.Add();
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Name", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "PhoneNumber", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Email", i, 2, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "MailingAddress", i, 3, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Product", i, 4, Color.Black);
                            }
                            // The prompts go in the row after the last customer; with no customers
                            // they take row 0.
                            dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[0, i].Value = "<Customer Name>";
                            dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, i].Value = "<Phone Number>";
                            dgvb2_1[2, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, i].Value = "<E-mail Address>";
                            dgvb2_1[3, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[3, i].Value = "<Mailing Address>";
                            dgvb2_1[4, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[4, i].Value = "<Product>";
                        }
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb2_2.Document.OpenNew(true);
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onclick=""location.href='about:2_4_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
                            s.Append(imgpth);
                            s.Append("up_sampletext.jpg");
                            s.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                            ndoc.Write(s.ToString());
                            wb2_2.Refresh();
                        }
                        // Customer pages stay on pnl2, so coming from sections 1 or 2 leaves the
                        // panel as it is.
                        ReSizeCurrentPage();
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // Section 5 is the mission-critical equipment list; its container element is
                // MissionCriticalEquipmentList.
                case 5:
                    section = Page;
                    if (section == 1)
                    {
                        SetTeamGlobals(true);
                        sItems = gTeamIDs.Count.ToString();
                        System.Windows.Forms.HtmlDocument sdoc = wb2_1.Document.OpenNew(true);
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style='color:black'>
                                    <h1>Chapter 2 - Critical Business Information</h1>
                                    <h2>2.5 Mission Critical <a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">Equipment List</a> (page ");
                            s.Append(gTeamItem);
                            s.Append(@")</h2>
	                                <p>");
                            // The team name is followed by "Mission Critical Equipment List",
                            // matching the section heading above it.
                            s.Append(gTeamNames[gTeamItem - 1] + " Mission Critical Equipment List");
                            s.Append(@"</p>
                                <div id=""ftn1"" class=""quick_def"">
                                    Equipment List – An inventory list of all equipment and associated vendors that are required for the recovery of a business unit or an entire company.  Equipment includes, but is not limited to, FAX machines, printers, computer systems, monitors, cables, scanners, mail processing hardware, etc.  The Equipment List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing equipment compiled and used by an organization. 
                                </div>
                                </body>
                                </html>");
                            sdoc.Write(s.ToString());
                            wb2_1.Refresh();
                        }
                        //Display datagrid
                        dgvb2_1.Columns.Clear();
                        // Six text columns. The XML names Name, Quantity, Source, ItemNumber,
                        // CostItem and Total must match the StuffInCell calls at the same indexes.
                        AddColumnToGrid(dgvb2_1, "Name", "Item Name", "Insert Item Name here");
                        AddColumnToGrid(dgvb2_1, "Quantity", "Quantity", "Insert Quantity here");
                        AddColumnToGrid(dgvb2_1, "Source", "Source", "Insert Source here");
                        AddColumnToGrid(dgvb2_1, "ItemNumber", "Item Number", "Insert Item Number here");
                        // Quantity, cost per item and total are plain text columns. Nothing here
                        // computes Total from the other two, so each is stored and shown as
                        // entered.
                        AddColumnToGrid(dgvb2_1, "CostItem", "Cost/Item", "Insert Cost per Item here");
                        AddColumnToGrid(dgvb2_1, "Total", "Total", "Insert Total here");
                        dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        //Get XML data to display on datagrid
                        XmlNodeList oTeamIDs = BCPDoc.GetElementsByTagName("TeamID");
                        int iNodeIndex = NodeValueExistsInXML(ref oTeamIDs, "TeamID", gTeamIDs[gTeamItem - 1]);
                        if (iNodeIndex != -1)
                        {
                            XmlNode oTeamNode = oTeamIDs[iNodeIndex].ParentNode;
                            // The equipment list lives under its own element beneath the team node
                            // and is created empty on first visit.
                            XmlNode oNode = oTeamNode.SelectSingleNode("MissionCriticalEquipmentList");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("MissionCriticalEquipmentList");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            XmlNodeList oNodeList = oNode.ChildNodes;
                            int i = 0;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb2_1.Rows.Add();
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Name", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Quantity", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Source", i, 2, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "ItemNumber", i, 3, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "CostItem", i, 4, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Total", i, 5, Color.Black);
                            }
                            dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[0, i].Value = "<Item Name>";
                            dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, i].Value = "<Quantity>";
                            dgvb2_1[2, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, i].Value = "<Source>";
                            dgvb2_1[3, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[3, i].Value = "<Item Number>";
                            dgvb2_1[4, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[4, i].Value = "<Cost per Item>";
                            dgvb2_1[5, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[5, i].Value = "<Total>";
                        }
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb2_2.Document.OpenNew(true);
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onclick=""location.href='about:2_5_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
                            s.Append(imgpth);
                            s.Append("up_sampletext.jpg");
                            s.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                            ndoc.Write(s.ToString());
                            wb2_2.Refresh();
                        }
                        ReSizeCurrentPage();
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // Section 6 is the software list: five columns whose XML names include the short
                // forms POC and PhoneEmail.
                case 6:
                    section = Page;
                    if (section == 1)
                    {
                        SetTeamGlobals(true);
                        sItems = gTeamIDs.Count.ToString();
                        System.Windows.Forms.HtmlDocument sdoc = wb2_1.Document.OpenNew(true);
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style='color:black'>
                                    <h1>Chapter 2 - Critical Business Information</h1>
                                    <h2>2.6 Team <a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">Software List</a> (page ");
                            s.Append(gTeamItem);
                            s.Append(@")</h2>
	                                <p>");
                            // The team name paragraph is followed by the hover definition div that
                            // the heading's ftn1 anchor reveals.
                            s.Append(gTeamNames[gTeamItem - 1] + " Software List");
                            s.Append(@"</p>
                                <div id=""ftn1"" class=""quick_def"">
                                    Software List – An inventory list of all software and associated vendors (see Vendor List) which is required for the recovery of a business unit or an entire company.  The Software List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing software compiled and used by an organization.
                                </div>
                                </body>
                                </html>");
                            sdoc.Write(s.ToString());
                            wb2_1.Refresh();
                        }
                        //Display datagrid
                        dgvb2_1.Columns.Clear();
                        // Software entries are keyed by these five XML names; the order here fixes
                        // the column indexes the StuffInCell calls use.
                        AddColumnToGrid(dgvb2_1, "Name", "Software Name", "Insert Software Name here");
                        AddColumnToGrid(dgvb2_1, "Version", "Version", "Insert Version here");
                        AddColumnToGrid(dgvb2_1, "Purpose", "Purpose", "Insert Purpose here");
                        // The XML name is POC while the tooltip spells the field out in full; the
                        // StuffInCell call at column 3 must keep the XML name.
                        AddColumnToGrid(dgvb2_1, "POC", "POC", "Insert Point of Contact here");
                        AddColumnToGrid(dgvb2_1, "PhoneEmail", "Phone/Email", "Insert Phone/Email here");
                        dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        //Get XML data to display on datagrid
                        XmlNodeList oTeamIDs = BCPDoc.GetElementsByTagName("TeamID");
                        int iNodeIndex = NodeValueExistsInXML(ref oTeamIDs, "TeamID", gTeamIDs[gTeamItem - 1]);
                        if (iNodeIndex != -1)
                        {
                            XmlNode oTeamNode = oTeamIDs[iNodeIndex].ParentNode;
                            // SoftwareList is looked up and, if absent, created under the selected
                            // team.
                            XmlNode oNode = oTeamNode.SelectSingleNode("SoftwareList");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("SoftwareList");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            XmlNodeList oNodeList = oNode.ChildNodes;
                            int i = 0;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb2_1.Rows.Add();
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Name", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Version", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Purpose", i, 2, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "POC", i, 3, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "PhoneEmail", i, 4, Color.Black);
                            }
                            dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[0, i].Value = "<Software Name>";
                            dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, i].Value = "<Version>";
                            dgvb2_1[2, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, i].Value = "<Purpose>";
                            dgvb2_1[3, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[3, i].Value = "<Point of Contact>";
                            dgvb2_1[4, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[4, i].Value = "<Phone/Email>";
                        }
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb2_2.Document.OpenNew(true);
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onclick=""location.href='about:2_6_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
                            s.Append(imgpth);
                            s.Append("up_sampletext.jpg");
                            s.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                            ndoc.Write(s.ToString());
                            wb2_2.Refresh();
                        }
                        ReSizeCurrentPage();
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // Section 7 is the supplies list. Its columns and XML names match the equipment
                // list, but its rows live under a SuppliesList element, so the two lists never
                // share data.
                case 7:
                    section = Page;
                    if (section == 1)
                    {
                        SetTeamGlobals(true);
                        sItems = gTeamIDs.Count.ToString();
                        System.Windows.Forms.HtmlDocument sdoc = wb2_1.Document.OpenNew(true);
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style='color:black'>
                                    <h1>Chapter 2 - Critical Business Information</h1>
                                    <h2>2.7 Team <a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">Supplies List</a> (page ");
                            s.Append(gTeamItem);
                            s.Append(@")</h2>
	                                <p>");
                            // The team name is followed by "Supplies List".
                            s.Append(gTeamNames[gTeamItem - 1] + " Supplies List");
                            s.Append(@"</p>
                                <div id=""ftn1"" class=""quick_def"">
                                    Supplies List – An inventory list of all supplies and associated vendors which are required for the recovery of a business unit or an entire company.  Supplies include, but are not limited to, forms (e.g., check stock), special rubber stamps, pens, pencils, paper, paper clips, staplers, etc.  The Supplies List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing supplies compiled and used by an organization.
                                </div>
                                </body>
                                </html>");
                            sdoc.Write(s.ToString());
                            wb2_1.Refresh();
                        }
                        //Display datagrid
                        dgvb2_1.Columns.Clear();
                        // Same six XML names as the equipment grid; only the container element and
                        // the heading text tell the two sections apart.
                        AddColumnToGrid(dgvb2_1, "Name", "Item Name", "Insert Item Name here");
                        AddColumnToGrid(dgvb2_1, "Quantity", "Quantity", "Insert Quantity here");
                        AddColumnToGrid(dgvb2_1, "Source", "Source", "Insert Source here");
                        AddColumnToGrid(dgvb2_1, "ItemNumber", "Item Number", "Insert Item Number here");
                        AddColumnToGrid(dgvb2_1, "CostItem", "Cost/Item", "Insert Cost/Item here");
                        AddColumnToGrid(dgvb2_1, "Total", "Total", "Insert Total here");
                        dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        //Get XML data to display on datagrid
                        XmlNodeList oTeamIDs = BCPDoc.GetElementsByTagName("TeamID");
                        int iNodeIndex = NodeValueExistsInXML(ref oTeamIDs, "TeamID", gTeamIDs[gTeamItem - 1]);
                        if (iNodeIndex != -1)
                        {
                            XmlNode oTeamNode = oTeamIDs[iNodeIndex].ParentNode;
                            // Supplies are read from the team's SuppliesList child, created empty
                            // if missing.
                            XmlNode oNode = oTeamNode.SelectSingleNode("SuppliesList");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("SuppliesList");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            XmlNodeList oNodeList = oNode.ChildNodes;
                            int i = 0;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb2_1.Rows.Add();
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Name", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Quantity", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Source", i, 2, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "ItemNumber", i, 3, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "CostItem", i, 4, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Total", i, 5, Color.Black);
                            }
                            dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[0, i].Value = "<Item Name>";
                            dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, i].Value = "<Quantity>";
                            dgvb2_1[2, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, i].Value = "<Source>";
                            dgvb2_1[3, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[3, i].Value = "<Item Number>";
                            dgvb2_1[4, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[4, i].Value = "<Cost/Item>";
                            dgvb2_1[5, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[5, i].Value = "<Total>";
                        }
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb2_2.Document.OpenNew(true);
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onclick=""location.href='about:2_7_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
                            s.Append(imgpth);
                            s.Append("up_sampletext.jpg");
                            s.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                            ndoc.Write(s.ToString());
                            wb2_2.Refresh();
                        }
                        ReSizeCurrentPage();
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // Section 8, telecommunications, starts its grid with a drop-down column of
                // provider types instead of a text column.
                case 8:
                    section = Page;
                    if (section == 1)
                    {
                        SetTeamGlobals(true);
                        sItems = gTeamIDs.Count.ToString();
                        System.Windows.Forms.HtmlDocument sdoc = wb2_1.Document.OpenNew(true);
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style='color:black'>
                                    <h1>Chapter 2 - Critical Business Information</h1>
                                    <h2>2.8 Team <a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">Telecommunications List</a> (page ");
                            s.Append(gTeamItem);
                            s.Append(@")</h2>
	                                <p>");
                            s.Append(gTeamNames[gTeamItem - 1] + " Telecommunications List");
                            s.Append(@"</p>
                                <div id=""ftn1"" class=""quick_def"">
                                    Telecommunications List – An inventory list of all Voice Communications and Data Communications circuits which are required for the recovery of a business unit or an entire company.  The Telecommunications List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing telecommunications circuits compiled and used by an organization.
                                </div>
                                </body>
                                </html>");
                            sdoc.Write(s.ToString());
                            wb2_1.Refresh();
                        }
                        //Display datagrid
                        dgvb2_1.Columns.Clear();
                        // These are the provider choices offered in column 0. A value loaded into
                        // that column must match one of these strings exactly to be a valid value
                        // for a DataGridViewComboBoxCell.
                        List<string> listProviders = new List<string>();
                        listProviders.Add("Internet Service Provider");
                        listProviders.Add("Wireless Service Provider");
                        listProviders.Add("Voice Communications Provider");
                        listProviders.Add("Equipment Provider");
                        listProviders.Add("Cabling Installer");
                        listProviders.Add("Other");
                        // The drop-down is built by hand because AddColumnToGrid is called here
                        // only for the plain text columns.
                        DataGridViewComboBoxColumn ddProviders = new DataGridViewComboBoxColumn();
                        // DataPropertyName is Provider, the same child name that the StuffInCell
                        // call for column 0 reads.
                        ddProviders.DataPropertyName = "Provider";
                        ddProviders.Name = "";
                        ddProviders.ToolTipText = "";
                        // The list of strings is bound as the drop-down's items, so the choices
                        // match the list entries exactly.
                        ddProviders.DataSource = listProviders;
                        // Added before the AddColumnToGrid calls, so the drop-down is column 0 and
                        // the text columns take indexes 1 to 5.
                        dgvb2_1.Columns.Add(ddProviders);
                        // The text columns follow: company, account, phone, contact and e-mail, at
                        // indexes 1 to 5.
                        AddColumnToGrid(dgvb2_1, "Name", "Company Name", "Insert Company Name here");
                        AddColumnToGrid(dgvb2_1, "Account", "Account Number", "Insert Account Number here");
                        AddColumnToGrid(dgvb2_1, "PhoneNumber", "Phone Number", "Insert Phone Number here");
                        AddColumnToGrid(dgvb2_1, "POC", "POC", "Insert Point of Contact here");
                        AddColumnToGrid(dgvb2_1, "Email", "E-Mail", "Insert E-Mail here");
                        // AllCells is applied to all six columns, the drop-down included.
                        dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        //Get XML data to display on datagrid
                        XmlNodeList oTeamIDs = BCPDoc.GetElementsByTagName("TeamID");
                        int iNodeIndex = NodeValueExistsInXML(ref oTeamIDs, "TeamID", gTeamIDs[gTeamItem - 1]);
                        if (iNodeIndex != -1)
                        {
                            XmlNode oTeamNode = oTeamIDs[iNodeIndex].ParentNode;
                            // TelecommunicationsList is the container for this section; it is
                            // created under the team node when missing.
                            XmlNode oNode = oTeamNode.SelectSingleNode("TelecommunicationsList");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("TelecommunicationsList");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            XmlNodeList oNodeList = oNode.ChildNodes;
                            int i = 0;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb2_1.Rows.Add();
                                // Column 0 is the provider drop-down, filled from the Provider
                                // child; the other five follow in the order the columns were
                                // added.
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Provider", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Name", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Account", i, 2, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "PhoneNumber", i, 3, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "POC", i, 4, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Email", i, 5, Color.Black);
                            }
                            // Prompts start at column 1: the drop-down column 0 gets no
                            // placeholder text, and only the five text columns receive blue
                            // prompts.
                            dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, i].Value = "<Company Name>";
                            dgvb2_1[2, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, i].Value = "<Account number>";
                            dgvb2_1[3, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[3, i].Value = "<Phone Number>";
                            dgvb2_1[4, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[4, i].Value = "<Point of Contact>";
                            dgvb2_1[5, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[5, i].Value = "<E-Mail>";
                        }
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb2_2.Document.OpenNew(true);
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onclick=""location.href='about:2_8_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
                            s.Append(imgpth);
                            s.Append("up_sampletext.jpg");
                            s.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                            ndoc.Write(s.ToString());
                            wb2_2.Refresh();
                        }
                        ReSizeCurrentPage();
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // Section 9, the vendor list, uses the customer list's five XML names under a
                // VendorList element.
                case 9:
                    section = Page;
                    if (section == 1)
                    {
                        SetTeamGlobals(true);
                        sItems = gTeamIDs.Count.ToString();
                        System.Windows.Forms.HtmlDocument sdoc = wb2_1.Document.OpenNew(true);
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style='color:black'>
                                    <h1>Chapter 2 - Critical Business Information</h1>
                                    <h2>2.9 Team <a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">Vendor List</a> (page ");
                            s.Append(gTeamItem);
                            s.Append(@")</h2>
	                                <p>");
                            s.Append(gTeamNames[gTeamItem - 1] + " Vendor List");
                            s.Append(@"</p>
                                <div id=""ftn1"" class=""quick_def"">
                                    Vendor List – An inventory list of all primary vendors (suppliers) –including name, address, telephone number, and vendor representative (if required)– that provide an essential service or product required for the recovery of a business unit or an entire company.  The Vendor List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing vendors compiled and used by an organization.
                                </div>
                                </body>
                                </html>");
                            sdoc.Write(s.ToString());
                            wb2_1.Refresh();
                        }
                        //Display datagrid
                        dgvb2_1.Columns.Clear();
                        // The order of the five XML names matches the StuffInCell calls at columns
                        // 0 to 4.
                        AddColumnToGrid(dgvb2_1, "Name", "Vender Name", "Insert Vender Name here");
                        AddColumnToGrid(dgvb2_1, "PhoneNumber", "Phone Number", "Insert Phone Number here");
                        AddColumnToGrid(dgvb2_1, "Email", "E-mail Address", "Insert E-mail Address here");
                        AddColumnToGrid(dgvb2_1, "MailingAddress", "Mailing Address", "Insert Mailing Address here");
                        AddColumnToGrid(dgvb2_1, "Product", "Product", "Insert Product here");
                        dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        //Get XML data to display on datagrid
                        XmlNodeList oTeamIDs = BCPDoc.GetElementsByTagName("TeamID");
                        int iNodeIndex = NodeValueExistsInXML(ref oTeamIDs, "TeamID", gTeamIDs[gTeamItem - 1]);
                        if (iNodeIndex != -1)
                        {
                            XmlNode oTeamNode = oTeamIDs[iNodeIndex].ParentNode;
                            // VendorList is looked up among the team's direct children and created
                            // when absent.
                            XmlNode oNode = oTeamNode.SelectSingleNode("VendorList");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("VendorList");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            XmlNodeList oNodeList = oNode.ChildNodes;
                            int i = 0;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb2_1.Rows.Add();
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Name", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "PhoneNumber", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Email", i, 2, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "MailingAddress", i, 3, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Product", i, 4, Color.Black);
                            }
                            // Vendor prompts fill the row after the last vendor, one for each of
                            // the five columns.
                            dgvb2_1[0, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[0, i].Value = "<Vendor Name>";
                            dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, i].Value = "<Phone Number>";
                            dgvb2_1[2, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, i].Value = "<E-mail Address";
                            dgvb2_1[3, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[3, i].Value = "<Mailing Address>";
                            dgvb2_1[4, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[4, i].Value = "<Product>";
                        }
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb2_2.Document.OpenNew(true);
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onclick=""location.href='about:2_9_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
                            s.Append(imgpth);
                            s.Append("up_sampletext.jpg");
                            s.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                            ndoc.Write(s.ToString());
                            wb2_2.Refresh();
                        }
                        ReSizeCurrentPage();
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // Section 10, the vital records list, follows the telecommunications layout: a
                // drop-down column 0 for the record type and five text columns.
                case 10:
                    section = Page;
                    if (section == 1)
                    {
                        SetTeamGlobals(true);
                        sItems = gTeamIDs.Count.ToString();
                        System.Windows.Forms.HtmlDocument sdoc = wb2_1.Document.OpenNew(true);
                        if (sdoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style='color:black'>
                                    <h1>Chapter 2 - Critical Business Information</h1>
                                    <h2>2.10 Team <a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">Vital Records List</a> (page ");
                            s.Append(gTeamItem);
                            s.Append(@")</h2>
	                                <p>");                            
                            // The paragraph names the list after the selected team, followed by
                            // "Vital Records List".
                            s.Append(gTeamNames[gTeamItem - 1] + " Vital Records List");
                            s.Append(@"</p>
                                <div id=""ftn1"" class=""quick_def"">
                                    Vital Records List – An inventory list that contains the name and offsite location of vital records (see Vital Record) required for the recovery of a business unit or an entire company.  The Vital Records List is an essential part of an organization’s Business Continuity Plan.
                                </div>
                                </body>
                                </html>");
                            sdoc.Write(s.ToString());
                            wb2_1.Refresh();
                        }
                        //Display datagrid
                        dgvb2_1.Columns.Clear();
                        // Record type choices for the drop-down. Saved RecordType values must
                        // equal one of these strings character for character, spacing included, to
                        // show as a selection.
                        List<string> listRecordType = new List<string>();
                        listRecordType.Add("Accounting  Records");
                        listRecordType.Add("Additional Documents");
                        listRecordType.Add("Buildings/facilities");
                        listRecordType.Add("Contracts");
                        listRecordType.Add("Custom-made equipment, molds, dies");
                        listRecordType.Add("Data Processing Information");
                        listRecordType.Add("Employee, Customer and Supplier Databases");
                        listRecordType.Add("Engineering Plans/Drawings");
                        listRecordType.Add("Formulas/Trade secrets");
                        listRecordType.Add("Insurance Policies");
                        listRecordType.Add("Personnel Files");
                        listRecordType.Add("Product lists/Specifications");
                        listRecordType.Add("Products");
                        listRecordType.Add("Supporting documents for claims");
                        // Built by hand like the provider column, so it can carry a fixed list of
                        // items.
                        DataGridViewComboBoxColumn ddRecordTypes = new DataGridViewComboBoxColumn();
                        // RecordType is the child name the StuffInCell call for column 0 reads.
                        ddRecordTypes.DataPropertyName = "RecordType";
                        // Unlike the provider column, this drop-down gets a Name and a tooltip,
                        // since it does not go through AddColumnToGrid.
                        ddRecordTypes.Name = "Record Type";
                        ddRecordTypes.ToolTipText = "Pick Record Type";
                        ddRecordTypes.DataSource = listRecordType;
                        // Adding the combo column before the text columns makes it index 0, which
                        // the RecordType StuffInCell call and the prompts starting at column 1
                        // rely on.
                        dgvb2_1.Columns.Add(ddRecordTypes);
                        // Text columns 1 to 5 follow, in the same order as their StuffInCell
                        // calls.
                        AddColumnToGrid(dgvb2_1, "RecordName", "Record Name", "Insert Record Name here");
                        AddColumnToGrid(dgvb2_1, "SteadyStateLocation", "Steady State Location", "Insert Steady State Location here");
                        // Back-up? is a free-text column, not a check box, so whatever answer is
                        // typed is kept as text under Backup.
                        AddColumnToGrid(dgvb2_1, "Backup", "Back-up?", "Insert Back-up here");
                        AddColumnToGrid(dgvb2_1, "BackupLocation", "Back-up Location", "Insert Back-up Location here");
                        AddColumnToGrid(dgvb2_1, "POC", "POC", "Insert Point Of Contact here");
                        dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        //Get XML data to display on datagrid
                        XmlNodeList oTeamIDs = BCPDoc.GetElementsByTagName("TeamID");
                        int iNodeIndex = NodeValueExistsInXML(ref oTeamIDs, "TeamID", gTeamIDs[gTeamItem - 1]);
                        if (iNodeIndex != -1)
                        {
                            XmlNode oTeamNode = oTeamIDs[iNodeIndex].ParentNode;
                            // VitalRecordsList is created under the team node if it is not there
                            // yet.
                            XmlNode oNode = oTeamNode.SelectSingleNode("VitalRecordsList");
                            if (oNode == null)
                            {
                                oNode = BCPDoc.CreateElement("VitalRecordsList");
                                oNode = oTeamNode.AppendChild(oNode);
                            }
                            XmlNodeList oNodeList = oNode.ChildNodes;
                            int i = 0;
                            for (i = 0; i < oNodeList.Count; i++)
                            {
                                dgvb2_1.Rows.Add();
                                // Row i: the record type goes into the drop-down column, then the
                                // five text fields in column order.
                                StuffInCell(ref dgvb2_1, oNodeList[i], "RecordType", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "RecordName", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "SteadyStateLocation", i, 2, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "Backup", i, 3, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "BackupLocation", i, 4, Color.Black);
                                StuffInCell(ref dgvb2_1, oNodeList[i], "POC", i, 5, Color.Black);
                            }
                            // As in the telecommunications list, only columns 1 to 5 receive
                            // prompts; the drop-down is left without one.
                            dgvb2_1[1, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, i].Value = "<Record Name>";
                            dgvb2_1[2, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, i].Value = "<Steady State Location>";
                            dgvb2_1[3, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[3, i].Value = "<Back-up?>";
                            dgvb2_1[4, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[4, i].Value = "<Back-up Location>";
                            dgvb2_1[5, i].Style.ForeColor = Color.Blue;
                            dgvb2_1[5, i].Value = "<Point of Contact>";
                        }
                        //Display programmer notes
                        System.Windows.Forms.HtmlDocument ndoc = wb2_2.Document.OpenNew(true);
                        if (ndoc != null)
                        {
                            StringBuilder s = new StringBuilder();
                            s.Append(headertext);
                            s.Append(@"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                            s.Append(imgpth);
                            s.Append(@"')"" 
                                    onclick=""location.href='about:2_10_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
                            s.Append(imgpth);
                            s.Append("up_sampletext.jpg");
                            s.Append(@""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");
                            ndoc.Write(s.ToString());
                            wb2_2.Refresh();
                        }
                        ReSizeCurrentPage();
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    // This is the last case; the breadcrumb below runs after any case, or after
                    // none.
                    break;
            }
            // The page number depends on the section: sections 1 to 10 show gTeamItem, the team
            // being viewed, while the introduction shows Page.
            if (Section != 0)
            {
                // For Section 4 with gTeamItem 2 and five team IDs, the text after the chapter
                // part built from Chapter and Chapters reads "Section 4 of 10, Page 2 of 5".
                lblBreadcrumb.Text = "Chapter " + Chapter.ToString() + " of " + Chapters.ToString() +
                                        ", Section " + Section.ToString() + " of " + sBreadCrumb +
                                        ", Page " + gTeamItem.ToString() + " of " + sItems;
            }
            else
            {
                // For the introduction with Page 1 and sItems "1", the text ends in "Section 0 of
                // 10, Page 1 of 1".
                lblBreadcrumb.Text = "Chapter " + Chapter.ToString() + " of " + Chapters.ToString() +
                                        ", Section " + Section.ToString() + " of " + sBreadCrumb +
                                        ", Page " + Page.ToString() + " of " + sItems;
            }
        }
    }
}
