/*
 * Renders the chapter 3 page picked by the Section and Page fields. It fills one or two embedded
 * browser documents with HTML and, for most sections, rebuilds a data grid from child elements of
 * the in-memory XML document BCPDoc. Each page starts its markup with headertext, adds the
 * editable fields from SetBlueTextAreaFromNode or SetBlueTextBoxFromNode and the image path
 * imgpth, and writes the result through OpenNew and Write. Grid sections add their XML container
 * under root when it is missing, so just viewing a page can add empty elements to the document.
 * Afterwards ReSizeCurrentPage runs, the matching panel is swapped in through PTemplate, and the
 * breadcrumb label is rebuilt from the section and page values.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Xml;
using System.Text;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Drawing;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Business_Continuity_Plan
{
    public partial class BCP : Form
    {
        /// <summary>
        /// Dispatches first on Section and then on Page. Every section handles only Page 1. Any
        /// other Page value, or a Section outside 0 to 6, renders nothing and leaves the visible
        /// panel as it was. The breadcrumb at the end is still rewritten in that case, with an
        /// empty page total.
        /// </summary>
        protected void ShowChapter3()
        {
            // Total number of sections shown in the breadcrumb. It matches the seven cases 0
            // through 6 below, so adding or removing a section case means changing this string as
            // well.
            string strPageCount = "7";
            // Page total for the breadcrumb. Each handled case overwrites it: with "1" for
            // single-page sections, or with the team count in section 1. If no case runs, it stays
            // empty and the breadcrumb ends in "of " with nothing after it.
            string strPages = "";

            // By the headings each case writes: 0 is the chapter introduction, 1 the per-team
            // responsibilities, 2 administration, 3 awareness and training, 4 exercising, 5
            // maintenance and 6 approvals.
            switch (Section)
            {
                // Introduction page. It uses the browsers wb2_1 and wb2_2 and the grid dgvb2_1,
                // all shown together under pnl2, and the grid lists planning team members read
                // from BCP/BCPTeam.
                case 0:
                    {
                        // Only Page 1 has a case here, which is why strPages is fixed at "1" for
                        // this section.
                        switch (Page)
                        {
                            case 1:
                                {
                                    strPages = "1";

                                    // Chapter 3 - Plan Administration and Maintenance
                                    HtmlDocument doc = wb2_1.Document.OpenNew( true );
                                    // OpenNew(true) replaces the browser's current document. When
                                    // it returns null, no HTML is written, but the grid below is
                                    // still rebuilt and the panel is still shown.
                                    if (doc != null)
                                    {
                                        // A fresh StringBuilder holds the whole page so that it
                                        // reaches the browser in a single Write call.
                                        StringBuilder strb = new StringBuilder();

                                        // The body markup appended next starts at the body tag, so
                                        // headertext has to supply everything that comes before
                                        // it. Every page built in this method starts the same way.
                                        strb.Append( headertext );
                                        // The body alternates blue paragraphs with ones styled
                                        // color:black. The HTML comment block inside is sent to
                                        // the browser as part of the page but is not displayed.
                                        strb.Append( @"<body id='content_Cell' style='color:blue'>
                                <h1>Chapter 3 - Plan Administration and Maintenance</h1>
                                <h2>&nbsp</h2>
	                            <p style=""margin-bottom:3px;"">Chapter 3 contains a variety of information related to administering and maintaining the BCP.  It includes sections and subsections on administration, training, maintenance, awareness programs, education, auditing the BCP and obtaining plan approvals.</p>

                                <p style='color:black'>The success of our Business Continuity Planning process and your BCP is largely in the hands of your BCC.  The BCC has overall responsibility for coordinating with the team leads to design, develop, coordinate, implement, and administer the training, awareness programs, and updating and maintenance of the Business Continuity Plan.</p>

                                <!--
                                    <p>The BCC is responsible for the design, development, coordination, implementation, administration of training, awareness programs and maintenance and updating of the company’s Business Continuity Plan (BCP). The BCC tasks should be customized to your organization and may be delegated to planning team members.</p>
                                    <p>The following verbiage may be copied, edited, and inserted into a position description:</p>
                                    <p>“This position is also assigned as the Business Continuity Coordinator for <strong>&lt;insert company name&gt;</strong>.  The Business Continuity Coordinator has overall responsibility for the design, development, coordination, implementation, administration of training, awareness programs and maintenance and updating of the <strong>&lt;insert company name&gt;</strong> Business Continuity Plan (BCP).  In the event of a disaster or other event that results in the activation of the BCP, you are directed to report to the BCP Executive Management Team for further guidance and instruction. In the event of BCP activation, overtime may be required.  This position requires the individual to be available for no notice call out and 24/7 call-up.  Some lifting, carrying and standing for extended periods may be required by this position.” </p>
                                    <p>Specific BCC responsibilities include but are not limited to the following:</p>
                                    <ul>
                                        <li>Provide BCP project coordination and management.</li>
                                        <li>Perform risk evaluation and mitigation as required.</li>
                                        <li>Conduct a Business Impact Analysis.</li>
                                        <li>Develop and obtain approval for the Business Continuity Strategy.</li>
                                        <li>Develop and implement the Business Continuity Plan.</li>
                                        <li>Create, implement, and maintain BCP Awareness and Training Programs.</li>
                                        <li>Develop, maintain, coordinate, exercise, and evaluate the BCP.</li>
                                        <li>Develop, maintain, coordinate, exercise, and evaluate plans for public relations and crisis coordination.</li>
                                        <li>Assist the Executive Management Team during a crisis/disaster as required.</li>
                                    </ul>
                                    <p>If this responsibility is assigned to an individual based on skills and experience, a formal letter of designation should be provided to that individual outlining responsibilities and obligations. If this responsibility is assigned to a specific position, the responsibilities and qualification requirements should be included as part of the written position/job description.</p>
                                    <p>A sample designation letter is included as Appendix G.</p>                                
                                -->
	                            <p>It is not practical for a large, geographically-separated organization to have one single individual who can effectively perform all of the responsibilities listed in the previous section.  Moreover, it is sometimes difficult in a smaller, single-site organization or company, especially if the BCC has other responsibilities beyond the BCP.  Therefore, a more practical approach is to form a planning team with the BCC as the Planning Lead.</p>
                                <p>In a smaller organization, the Planning Team shares the responsibility for various sections of the BCP.  Individual team members may be responsible for a portion of the BCP, such as a department or business unit.  The Planning team should consist of representatives from throughout the organization who can coordinate planning efforts within their department or business unit.  Team members should have the support of management within their own business unit and be able organize and conduct department/business unit meetings as necessary to meet overall planning timelines.</p>
                                <p>If you carefully construct your BCP Team and structure your plan as described in Chapters 1 and 2, responsibility for maintenance and update for specific sections can be delegated to the Team Leads.</p>
                                <p style=""margin-bottom:3px;"">Use the box below to insert a summary of the basic guidance under which your planning team operates for plan development and updates.</p>
                                <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                    <tr>
                                        <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">BCP Planning Team Guidance</th>
                                    </tr>
                                    <tr><td style=""border-width:0px; border-spacing:0px; padding:0px;"">" );

                                        // Adds an editable text area bound to
                                        // BCP/BCPPlanningTeamGuidance. The "ftn1" argument matches
                                        // the id of the tool_tip div written further down in this
                                        // same document. The placement "Below" and size "11pt" are
                                        // passed as plain strings along with the remaining values.
                                        strb.Append( SetBlueTextAreaFromNode( "BCPPlanningTeamGuidance", "BCP/BCPPlanningTeamGuidance", "Insert BCP Planning Team Guidance here", "ftn1", "Below", "11pt", "11", "136" ) );
                                        // Sample-text button. Hovering shows the ftn0 note, and
                                        // pressing and releasing call the two image handlers with
                                        // imgpth. Clicking navigates the browser to about:3_0_1,
                                        // whose suffix follows the chapter, section and button
                                        // numbering that every sample button in this method uses
                                        // (3_1_2 is the second button of section 1).
                                        strb.Append( @"</td></tr></table><p style=""margin-top:2px;margin-bottom:2px;"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('" );
                                        // imgpth is inserted three times: as the argument to the
                                        // mouse-up handler, to the mouse-down handler, and as the
                                        // prefix of the button image's src. Because
                                        // "up_sampletext.jpg" is appended directly after it,
                                        // imgpth has to end with whatever separator makes that a
                                        // usable path.
                                        strb.Append( imgpth );
                                        strb.Append( @"')"" 
                                    onmousedown=""showSampleTextDownImage('" );
                                        strb.Append( imgpth );
                                        strb.Append( @"')"" 
                                    onclick=""location.href='about:3_0_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" );
                                        strb.Append( imgpth );
                                        strb.Append( "up_sampletext.jpg" );
                                        // Both tool_tip divs are written after the controls that
                                        // refer to them: the text area uses ftn1 and the button
                                        // uses ftn0. The ids only need to be unique within this
                                        // one document.
                                        strb.Append( @""" /></button></p>
	                            <p>The most successful planning teams are limited in size, have a formal membership, regularly scheduled meetings and members are designated in writing.  This precludes sending a different representative to every meeting, constantly changing team size, etc.  Appendix E contains a sample designation letter.</p>
                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Insert BCP Planning Team Guidance here</p>
                                </div>
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>" );

                                        // The finished page is written in one call after it has
                                        // been fully built, and the browser control's Refresh is
                                        // called right after.
                                        doc.Write( strb.ToString() );
                                        wb2_1.Refresh();
                                    }

                                    // dgvb2_1 is shared by sections 0, 3, 4 and 5, each with
                                    // different columns. Its columns are therefore cleared before
                                    // this section's four are added.
                                    dgvb2_1.Columns.Clear();
                                    // description, headerText, default value
                                    AddColumnToGrid( dgvb2_1, "BCPTMember", "Team Members", "Insert Team Members here" );
                                    // Each column key given to AddColumnToGrid is passed again to
                                    // StuffInCell for the same column index below. The order of
                                    // these calls has to match column indexes 0 to 3 in the
                                    // loading loop.
                                    AddColumnToGrid( dgvb2_1, "BCPTOfficePhone", "Office Phone", "Insert Office Phone Number here" );
                                    AddColumnToGrid( dgvb2_1, "BCPTMobilePhone", "Mobile Phone", "Insert Mobile Phone Number here" );
                                    AddColumnToGrid( dgvb2_1, "BCPTEmail", "Email", "Insert Email Address here" );
                                    // These lines index columns 0 to 3 directly, one per
                                    // AddColumnToGrid call. Adding a column needs another line
                                    // here, and removing one makes the last index point past the
                                    // end.
                                    dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    // Load the grid with the XML here!
                                    XmlNode node = BCPDoc.SelectSingleNode( "BCP/BCPTeam" );
                                    // A missing BCPTeam container is created and appended to root,
                                    // so the XML document gains an empty element just from opening
                                    // this page, and the grid then loads no rows. For the
                                    // BCP/BCPTeam lookup to find it on the next visit, root has to
                                    // be the BCP element.
                                    if (node == null)
                                    {
                                        node = BCPDoc.CreateElement( "BCPTeam" );
                                        // AppendChild returns the appended node. node is
                                        // reassigned to it so that the loop reads from the element
                                        // now in the tree.
                                        node = root.AppendChild( node );
                                    }

                                    // Each child element of the team container becomes one grid
                                    // row, in document order.
                                    var children = node.ChildNodes;
                                    // n is declared outside the loop because its final value,
                                    // children.Count, is used after the loop as the index of the
                                    // placeholder row.
                                    int n = 0;
                                    for (n = 0; n < children.Count; n++)
                                    {
                                        // One empty row is added per child before it is filled.
                                        // Rows are added in step with n, so row n is the row just
                                        // added when StuffInCell writes into it.
                                        dgvb2_1.Rows.Add();
                                        // StuffInCell receives the grid by ref, the current child
                                        // element, the key for this column, the row and column to
                                        // fill, and black as the color for loaded data.
                                        StuffInCell( ref dgvb2_1, children[n], "BCPTMember", n, 0, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "BCPTOfficePhone", n, 1, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "BCPTMobilePhone", n, 2, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "BCPTEmail", n, 3, Color.Black );
                                    }
                                    // After the loop, n equals the number of loaded rows, so these
                                    // writes go to the row just past them. For example, with three
                                    // team members rows 0 to 2 hold data and row 3 gets the blue
                                    // prompts. This relies on the grid already having a row at
                                    // index n that the loop did not add.
                                    dgvb2_1[0, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[0, n].Value = "<Insert Team Members here>";
                                    dgvb2_1[1, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[1, n].Value = "<Insert Office Phone here>";
                                    dgvb2_1[2, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[2, n].Value = "<Insert Mobile Phone here>";
                                    dgvb2_1[3, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[3, n].Value = "<Insert Email here>";

                                    // wb2_2 is the second browser on pnl2. Here it carries only a
                                    // sample button, whose note is ftn1. That id does not clash
                                    // with ftn1 in wb2_1, because the two are separate documents.
                                    HtmlDocument doc2 = wb2_2.Document.OpenNew( true );
                                    if (doc2 != null)
                                    {
                                        StringBuilder strb2 = new StringBuilder();

                                        // The lower document starts from the same headertext
                                        // prefix as the upper one.
                                        strb2.Append( headertext );
                                        strb2.Append( @"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('" );
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onmousedown=""showSampleTextDownImage('" );
                                        strb2.Append( imgpth );
                                        // Clicking navigates to about:3_0_2, the second sample of
                                        // section 0, because the upper document's button already
                                        // uses 3_0_1.
                                        strb2.Append( @"')"" 
                                    onclick=""location.href='about:3_0_2'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" );
                                        strb2.Append( imgpth );
                                        strb2.Append( "up_sampletext.jpg" );
                                        strb2.Append( @""" /></button> 
                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>" );

                                        doc2.Write( strb2.ToString() );
                                        wb2_2.Refresh();
                                    }

                                    // Sizing runs on every visit. The panel swap runs only when
                                    // the previous page used a different template, so moving
                                    // between sections that share pnl2 keeps the panel showing and
                                    // only refills it.
                                    ReSizeCurrentPage();
                                    if (PTemplate != 2)
                                    {
                                        // HideTemplate receives the old template number before
                                        // PTemplate is overwritten. Swapping the order of these
                                        // lines would pass 2 instead of the previous value.
                                        HideTemplate( PTemplate );
                                        pnl2.Visible = true;
                                        // PTemplate records which panel is showing. In this
                                        // method, 2 means pnl2, 26 means pnl26 and 99 means pnl99.
                                        PTemplate = 2;
                                    }
                                }
                                break;

                        }
                    }
                    break;

                // Team responsibilities section, shown on pnl26 with a pre-disaster grid dgvb26_1
                // and a post-disaster grid dgvb26_2. The inner switch still requires Page 1, and
                // gTeamItem chooses which team is displayed.
                case 1:
                    {
                        switch (Page)
                        {
                            case 1:
                                {
                                    // SetTeamGlobals(true) runs before gTeamIDs, gTeamNames and
                                    // gTeamItem are read below, so this page uses whatever values
                                    // that call leaves in them.
                                    SetTeamGlobals( true );
                                    int cnt = gTeamIDs.Count;
                                    // The page total is the team count; four teams give "of 4" in
                                    // the breadcrumb. gTeamItem counts from 1 and must lie between
                                    // 1 and this count for the gTeamIDs and gTeamNames lookups
                                    // below.
                                    strPages = cnt.ToString();

                                    // Chapter 3 - Plan Administration and Maintenance
                                    HtmlDocument doc = wb26_1.Document.OpenNew( true );

                                    // Collects every TeamID element in the document, wherever it
                                    // sits, rather than only those under one parent.
                                    var nodeHistory = BCPDoc.GetElementsByTagName( "TeamID" );
                                    // item is the position in nodeHistory of the TeamID whose
                                    // value matches the current team's ID, and -1 is treated below
                                    // as no match. gTeamItem 1 looks up gTeamIDs[0], hence the -
                                    // 1.
                                    int item = NodeValueExistsInXML( ref nodeHistory, "TeamID", gTeamIDs[gTeamItem - 1] );
                                    // The captions for the two grids are reset on every visit to
                                    // this page.
                                    lbl26_2.Text = "Pre-disaster responsibilities";
                                    lbl26_3.Text = "Post-disaster responsibilities";

                                    // When OpenNew returns null, the heading is skipped, but both
                                    // grids and the button document are still processed.
                                    if (doc != null)
                                    {
                                        StringBuilder strb = new StringBuilder();

                                        strb.Append( headertext );
                                        strb.Append( @"<body id='content_Cell' style='color:black'>
                                    <h1>Chapter 3 - Plan Administration and Maintenance</h1>
                                    <h2>3.1 Functional Teams and Responsibilities (page " );
                                        // The heading shows gTeamItem as the page number. For the
                                        // second team it reads "3.1 Functional Teams and
                                        // Responsibilities (page 2)".
                                        strb.Append( gTeamItem );
                                        strb.Append( ")</h2>" );

                                        // The introductory paragraphs are added only when the
                                        // matching TeamID is the first TeamID element in the
                                        // document (item 0). Other teams, and a team with no match
                                        // (item -1), get only the heading.
                                        if (item == 0)
                                        {
                                            strb.Append( @"<p style='color:black'>The following subsections describe each functional team’s role as well as its responsibilities in preparing for and responding to a disaster.</p>  
                                    <p style='color:blue'>This is the time to decide what each of the functional response teams described in Chapter One is going to do as your business recovers from a disaster or catastrophic event.  Brainstorming these responsibilities is an important role for the BCP Planning Team.  Always keep in mind that the number and type of teams that you need in your plan depends entirely on the size and complexity of your business.</p>" );
                                        }
                                        // The body is closed here on both branches, so the page
                                        // stays well formed whether or not the introduction was
                                        // added.
                                        strb.Append( "</body></html>" );

                                        doc.Write( strb.ToString() );
                                        wb26_1.Refresh();
                                    }

                                    // Both responsibility grids are rebuilt from scratch with a
                                    // Number column and a responsibilities column.
                                    dgvb26_1.Columns.Clear();
                                    // description, headerText, default value
                                    AddColumnToGrid( dgvb26_1, "Number", "", "Insert Number here" );
                                    // The second column's header comes from the team name. A team
                                    // named "Logistics" gives the header "Logistics
                                    // Responsibilities".
                                    AddColumnToGrid( dgvb26_1, "Name", gTeamNames[gTeamItem - 1] + " Responsibilities", "Insert Team Responsibilities here" );
                                    // Column 0 gets a fixed width of 80, and column 1 fills
                                    // whatever width remains in the grid.
                                    dgvb26_1.Columns[0].Width = 80;
                                    dgvb26_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                                    // Rows are loaded only when the team's TeamID was found. With
                                    // item -1, the grid keeps its new columns but gets neither
                                    // loaded rows nor the placeholder row.
                                    if (item != -1)
                                    {
                                        // The parent of the matched TeamID element is the team's
                                        // record. The pre-disaster list is a child of that record,
                                        // not of root.
                                        XmlNode sel = nodeHistory[item].ParentNode;

                                        XmlNode node = sel.SelectSingleNode( "FunctionalTeamPreResponsibilities" );
                                        // A missing FunctionalTeamPreResponsibilities list is
                                        // created inside this team's record, so each team gets its
                                        // own list the first time its page is shown.
                                        if (node == null)
                                        {
                                            node = BCPDoc.CreateElement( "FunctionalTeamPreResponsibilities" );
                                            node = sel.AppendChild( node );
                                        }

                                        // Each child of the pre-disaster list becomes one row,
                                        // read with the keys Number and Name for columns 0 and 1.
                                        var children = node.ChildNodes;
                                        int n = 0;
                                        for (n = 0; n < children.Count; n++)
                                        {
                                            dgvb26_1.Rows.Add();
                                            StuffInCell( ref dgvb26_1, children[n], "Number", n, 0, Color.Black );
                                            StuffInCell( ref dgvb26_1, children[n], "Name", n, 1, Color.Black );
                                        }
                                        // As in the other grids, row n is the one just past the
                                        // loaded entries and gets the blue prompts. An empty list
                                        // puts the prompts in row 0.
                                        dgvb26_1[0, n].Style.ForeColor = Color.Blue;
                                        dgvb26_1[0, n].Value = "<Insert Number here>";
                                        dgvb26_1[1, n].Style.ForeColor = Color.Blue;
                                        dgvb26_1[1, n].Value = "<Insert Team Responsibilities here>";
                                    }

                                    // dgvb26_2 repeats the same build for the post-disaster list
                                    // and reads entries with the same keys, Number and Name, so
                                    // both lists are read the same way.
                                    dgvb26_2.Columns.Clear();
                                    // description, headerText, default value
                                    AddColumnToGrid( dgvb26_2, "Number", "", "Insert Number here" );
                                    AddColumnToGrid( dgvb26_2, "Name", gTeamNames[gTeamItem - 1] + " Responsibilities", "Insert Team Responsibilities here" );
                                    // The same fixed width and fill setting as the pre-disaster
                                    // grid keep the two grids aligned in layout.
                                    dgvb26_2.Columns[0].Width = 80;
                                    dgvb26_2.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                                    if (item != -1)
                                    {
                                        // sel is looked up again from the same item, so it is the
                                        // same team record used for the pre-disaster list.
                                        XmlNode sel = nodeHistory[item].ParentNode;

                                        XmlNode node = sel.SelectSingleNode( "FunctionalTeamPostResponsibilities" );
                                        // FunctionalTeamPostResponsibilities is created next to
                                        // the pre-disaster list in the same record when it is
                                        // missing.
                                        if (node == null)
                                        {
                                            node = BCPDoc.CreateElement( "FunctionalTeamPostResponsibilities" );
                                            node = sel.AppendChild( node );
                                        }

                                        var children = node.ChildNodes;
                                        int n = 0;
                                        for (n = 0; n < children.Count; n++)
                                        {
                                            dgvb26_2.Rows.Add();
                                            StuffInCell( ref dgvb26_2, children[n], "Number", n, 0, Color.Black );
                                            StuffInCell( ref dgvb26_2, children[n], "Name", n, 1, Color.Black );
                                        }
                                        // Post-disaster prompts go in the row just after the
                                        // loaded entries. Two stored entries fill rows 0 and 1,
                                        // and row 2 gets the prompts.
                                        dgvb26_2[0, n].Style.ForeColor = Color.Blue;
                                        dgvb26_2[0, n].Value = "<Insert Number here>";
                                        dgvb26_2[1, n].Style.ForeColor = Color.Blue;
                                        dgvb26_2[1, n].Value = "<Insert Team Responsibilities here>";
                                    }

                                    // wb26_2 carries two buttons. The first is a sample-text
                                    // button that goes to about:3_1_1 with note ftn0. The second
                                    // is a wider sample post-disaster button that goes to
                                    // about:3_1_2 with note ftn1, using its own pair of image
                                    // handlers and the up_samplepost.jpg image.
                                    HtmlDocument doc2 = wb26_2.Document.OpenNew( true );
                                    if (doc2 != null)
                                    {
                                        StringBuilder strb2 = new StringBuilder();

                                        strb2.Append( headertext );
                                        strb2.Append( @"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('" );
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onmousedown=""showSampleTextDownImage('" );
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onclick=""location.href='about:3_1_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" );
                                        strb2.Append( imgpth );
                                        strb2.Append( "up_sampletext.jpg" );
                                        strb2.Append( @""" /></button>&nbsp; 
                                <button style=""width:184px; height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSamplePostUpImage('" );
                                        // The second button calls showSamplePostUpImage and
                                        // showSamplePostDownImage instead of the sample-text
                                        // handlers, so pressing it swaps its own image.
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onmousedown=""showSamplePostDownImage('" );
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onclick=""location.href='about:3_1_2'""><image id=""btnSamplePost"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" );
                                        strb2.Append( imgpth );
                                        strb2.Append( "up_samplepost.jpg" );
                                        strb2.Append( @""" /></button> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Sample Post Disaster Tasks</p>
                                </div>
                                </body>
                                </html>" );

                                        // Both buttons and their notes are written as one
                                        // document, which is why their ids ftn0 and ftn1 differ.
                                        doc2.Write( strb2.ToString() );
                                        wb26_2.Refresh();
                                    }

                                    ReSizeCurrentPage();
                                    // Template 26 shows pnl26. Moving from one team's page to the
                                    // next skips the swap, because PTemplate is already 26.
                                    if (PTemplate != 26)
                                    {
                                        HideTemplate( PTemplate );
                                        pnl26.Visible = true;
                                        PTemplate = 26;
                                    }
                                }
                                break;
                        }
                    }
                    break;

                // Administration section: a single browser, wb99_1, on pnl99 and no grid. The only
                // stored value is the text area bound to BCP/BCPAdministration.
                case 2:
                    {
                        switch (Page)
                        {
                            case 1:
                                {
                                    strPages = "1";

                                    // Chapter 3 - Plan Administration and Maintenance
                                    HtmlDocument doc = wb99_1.Document.OpenNew( true );

                                    if (doc != null)
                                    {
                                        StringBuilder strb = new StringBuilder();

                                        strb.Append( headertext );
                                        strb.Append( @"<body id='content_Cell' style='color:blue'>
                                <h1>Chapter 3 - Plan Administration and Maintenance</h1>
                                <h2>3.2 Business Continuity Plan Administration</h2>
	                            <p style=""margin-bottom:3px;"">Administration of the BCP can be simple or complex depending on the size of the organization.  Describe in general terms how you plan to conduct awareness and training activities.  The following sections will provide more detailed information on your actual activities.</p>" );
                                        // The text area sits between the guidance paragraph and
                                        // the sample button. Its note id ftn1 matches the div
                                        // written at the end of this page, while the button uses
                                        // ftn0.
                                        strb.Append( SetBlueTextAreaFromNode( "BCPAdministration", "BCP/BCPAdministration", "Insert Business Continuity Plan Administration here", "ftn1", "Below", "11pt", "25", "136" ) );
                                        // This button navigates to about:3_2_1, the first sample
                                        // of section 2.
                                        strb.Append( @"<p style=""margin-top:2px;margin-bottom:2px;"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('" );
                                        strb.Append( imgpth );
                                        strb.Append( @"')"" 
                                    onmousedown=""showSampleTextDownImage('" );
                                        strb.Append( imgpth );
                                        strb.Append( @"')"" 
                                    onclick=""location.href='about:3_2_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" );
                                        strb.Append( imgpth );
                                        strb.Append( "up_sampletext.jpg" );
                                        strb.Append( @""" /></button></p>
                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Insert Business Continuity Plan Administration here</p>
                                </div>
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>" );

                                        doc.Write( strb.ToString() );
                                        wb99_1.Refresh();
                                    }

                                    ReSizeCurrentPage();
                                    // Sections 2 and 6 both use template 99, so moving directly
                                    // between them skips HideTemplate and only rewrites wb99_1.
                                    if (PTemplate != 99)
                                    {
                                        HideTemplate( PTemplate );
                                        pnl99.Visible = true;
                                        PTemplate = 99;
                                    }
                                }
                                break;
                        }
                    }
                    break;

                // Awareness and training section. Like section 0, it reuses wb2_1, wb2_2 and
                // dgvb2_1 on pnl2, but its grid has five columns read from BCP/Awareness.
                case 3:
                    {
                        switch (Page)
                        {
                            case 1:
                                {
                                    strPages = "1";

                                    // Chapter 3 - Plan Administration and Maintenance
                                    HtmlDocument doc = wb2_1.Document.OpenNew( true );

                                    // The upper page here is text only; all the editable content
                                    // for this section is in the grid below it.
                                    if (doc != null)
                                    {
                                        StringBuilder strb = new StringBuilder();

                                        strb.Append( headertext );
                                        strb.Append( @"<body id='content_Cell' style='color:blue'>
                                <h1>Chapter 3 - Plan Administration and Maintenance</h1>
                                <h2>3.3 BCP Awareness and Training</h2>
	                            <p>This section contains basic information on how you administer the Awareness and Training Programs for your BCP.  The following table provides some suggestions and allows you to schedule BCP Awareness training.</p>
                                </body>
                                </html>" );

                                        doc.Write( strb.ToString() );
                                        wb2_1.Refresh();
                                    }

                                    // Clearing removes the previous section's columns before the
                                    // five awareness columns are added. The keys AwarenessActivity
                                    // through Comments must line up with column indexes 0 to 4 in
                                    // the loop.
                                    dgvb2_1.Columns.Clear();
                                    // description, headerText, default value
                                    AddColumnToGrid( dgvb2_1, "AwarenessActivity", "Awareness Activity", "Insert Awareness Activity here" );
                                    AddColumnToGrid( dgvb2_1, "Frequency", "Frequency", "Insert Frequency here" );
                                    AddColumnToGrid( dgvb2_1, "ResponsibleOffice", "Responsible Office", "Insert Responsible Office here" );
                                    AddColumnToGrid( dgvb2_1, "RequiredMaterials", "Required Materials", "Insert Required Materials here" );
                                    AddColumnToGrid( dgvb2_1, "Comments", "Comments", "Insert Comments here" );
                                    dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    // A fifth AutoSizeMode line covers the extra column. This is
                                    // the only grid in this method with five columns.
                                    dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    // Load the grid with the XML here!
                                    XmlNode node = BCPDoc.SelectSingleNode( "BCP/Awareness" );
                                    // A missing Awareness container is appended to root the first
                                    // time this page is shown.
                                    if (node == null)
                                    {
                                        node = BCPDoc.CreateElement( "Awareness" );
                                        node = root.AppendChild( node );
                                    }

                                    var children = node.ChildNodes;
                                    int n = 0;
                                    // One row per Awareness child, each filled by five StuffInCell
                                    // calls in column order.
                                    for (n = 0; n < children.Count; n++)
                                    {
                                        dgvb2_1.Rows.Add();
                                        StuffInCell( ref dgvb2_1, children[n], "AwarenessActivity", n, 0, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "Frequency", n, 1, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "ResponsibleOffice", n, 2, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "RequiredMaterials", n, 3, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "Comments", n, 4, Color.Black );
                                    }
                                    // Prompt row at index n. Two stored activities fill rows 0 and
                                    // 1, and row 2 gets the five blue prompts.
                                    dgvb2_1[0, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[0, n].Value = "<Insert Awareness Activity here>";
                                    dgvb2_1[1, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[1, n].Value = "<Insert Frequency here>";
                                    dgvb2_1[2, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[2, n].Value = "<Insert Responsible Office here>";
                                    dgvb2_1[3, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[3, n].Value = "<Insert Required Materials here>";
                                    dgvb2_1[4, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[4, n].Value = "<Insert Comments here>";

                                    // The lower browser shows the sample button for about:3_3_1,
                                    // with a guidance paragraph below it.
                                    HtmlDocument doc2 = wb2_2.Document.OpenNew( true );
                                    if (doc2 != null)
                                    {
                                        StringBuilder strb2 = new StringBuilder();

                                        strb2.Append( headertext );
                                        strb2.Append( @"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('" );
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onmousedown=""showSampleTextDownImage('" );
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onclick=""location.href='about:3_3_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" );
                                        strb2.Append( imgpth );
                                        strb2.Append( "up_sampletext.jpg" );
                                        strb2.Append( @""" /></button>
                                <p style='color:blue; margin-top: 4px'>Employee newsletters are a great tool to keep awareness high in between annual events.  They are also the perfect venue to remind employees about seasonal hazards like severe winter storms, flooding, hurricanes, tornadoes, etc.  Helping to keep your employees personally prepared and resilient will help the company be more resilient as well.  The Federal Emergency Management Agency (FEMA) has an excellent web site:  http://www.ready.gov that provides free resources for both personal and business preparedness.  In addition, FEMA is the executive agent for the Department of Homeland Security’s National Readiness Month in September of each year.  This is a great time to work with local emergency response agencies to give special presentations that focus on personal and business readiness.</p> 
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>" );

                                        doc2.Write( strb2.ToString() );
                                        wb2_2.Refresh();
                                    }

                                    ReSizeCurrentPage();
                                    if (PTemplate != 2)
                                    {
                                        HideTemplate( PTemplate );
                                        pnl2.Visible = true;
                                        PTemplate = 2;
                                    }
                                }
                                break;
                        }
                    }
                    break;

                // Exercising section. The upper page embeds a one-line text box for the yearly
                // exercise count inside a sentence, and the grid lists exercises read from
                // BCP/Exercising.
                case 4:
                    {
                        switch (Page)
                        {
                            case 1:
                                {
                                    strPages = "1";

                                    // Chapter 3 - Plan Administration and Maintenance
                                    HtmlDocument doc = wb2_1.Document.OpenNew( true );

                                    if (doc != null)
                                    {
                                        StringBuilder strb = new StringBuilder();

                                        strb.Append( headertext );
                                        strb.Append( @"<body id='content_Cell' style='color:blue'>
                                <h1>Chapter 3 - Plan Administration and Maintenance</h1>
                                <h2>3.4 Exercising (Testing) the BCP</h2>
	                            <p>The BCC is responsible for conducting periodic exercises of the BCP as documented in Chapter 4.</p>
                                <p style='color:black'>At least " );
                                        // The text box markup is inserted mid-sentence, so the
                                        // page reads "At least [box] exercises shall be conducted
                                        // every year." Its note id ftn1 matches the div written
                                        // right after the sentence.
                                        strb.Append( SetBlueTextBoxFromNode( "ExercisesYearly", "BCP/ExercisesYearly", "insert number here", "ftn1", "Below", "12pt", "18" ) );
                                        strb.Append( @" exercises shall be conducted every year.</p>
                                <p>Use the table below to enter your actual exercise information.</p>
                                <div id=""ftn1"" class=""tool_tip"">
                                  Insert number here
                                </div>
                                </body>
                                </html>" );

                                        doc.Write( strb.ToString() );
                                        wb2_1.Refresh();
                                    }

                                    // Four exercise columns replace the previous section's
                                    // columns. Their keys, ExerciseType to ExerciseDates, match
                                    // StuffInCell's column indexes 0 to 3 below.
                                    dgvb2_1.Columns.Clear();
                                    // description, headerText, default value
                                    AddColumnToGrid( dgvb2_1, "ExerciseType", "Exercise Type", "Insert Exercise Type here" );
                                    AddColumnToGrid( dgvb2_1, "ExercisePurpose", "Purpose", "Insert Purpose here" );
                                    AddColumnToGrid( dgvb2_1, "ExerciseParticipants", "Participants", "Insert Participants here" );
                                    AddColumnToGrid( dgvb2_1, "ExerciseDates", "Date(s)", "Insert Date(s) here" );
                                    dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    // Load the grid with the XML here!
                                    XmlNode node = BCPDoc.SelectSingleNode( "BCP/Exercising" );
                                    // A missing Exercising container is created under root, so the
                                    // grid starts empty except for the prompt row.
                                    if (node == null)
                                    {
                                        node = BCPDoc.CreateElement( "Exercising" );
                                        node = root.AppendChild( node );
                                    }

                                    var children = node.ChildNodes;
                                    int n = 0;
                                    for (n = 0; n < children.Count; n++)
                                    {
                                        dgvb2_1.Rows.Add();
                                        StuffInCell( ref dgvb2_1, children[n], "ExerciseType", n, 0, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "ExercisePurpose", n, 1, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "ExerciseParticipants", n, 2, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "ExerciseDates", n, 3, Color.Black );
                                    }
                                    // Prompts go in row n, right after the stored exercises. With
                                    // no stored exercises, n is 0 and the prompts fill the first
                                    // row.
                                    dgvb2_1[0, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[0, n].Value = "<Insert Exercise Type here>";
                                    dgvb2_1[1, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[1, n].Value = "<Insert Purpose here>";
                                    dgvb2_1[2, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[2, n].Value = "<Insert Participants here>";
                                    dgvb2_1[3, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[3, n].Value = "<Insert Date(s) here>";

                                    // In this section, wb2_2 holds only the sample button for
                                    // about:3_4_1 and its ftn0 note.
                                    HtmlDocument doc2 = wb2_2.Document.OpenNew( true );
                                    if (doc2 != null)
                                    {
                                        StringBuilder strb2 = new StringBuilder();

                                        strb2.Append( headertext );
                                        strb2.Append( @"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('" );
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onmousedown=""showSampleTextDownImage('" );
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onclick=""location.href='about:3_4_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" );
                                        strb2.Append( imgpth );
                                        strb2.Append( "up_sampletext.jpg" );
                                        strb2.Append( @""" /></button>
                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>" );

                                        doc2.Write( strb2.ToString() );
                                        wb2_2.Refresh();
                                    }

                                    ReSizeCurrentPage();
                                    if (PTemplate != 2)
                                    {
                                        HideTemplate( PTemplate );
                                        pnl2.Visible = true;
                                        PTemplate = 2;
                                    }
                                }
                                break;
                        }
                    }
                    break;

                // Maintenance section. The upper browser explains plan maintenance and shows a
                // definition on hover, the grid holds the revision history from BCP/Maintenance in
                // two columns, and the lower browser holds the Business Impact Analysis
                // maintenance text.
                case 5:
                    {
                        switch (Page)
                        {
                            case 1:
                                {
                                    strPages = "1";

                                    // Chapter 3 - Plan Administration and Maintenanc
                                    HtmlDocument doc = wb2_1.Document.OpenNew( true );

                                    if (doc != null)
                                    {
                                        StringBuilder strb = new StringBuilder();

                                        strb.Append( headertext );
                                        // The link with href "#" only triggers the hover note. Its
                                        // div ftn1 uses class quick_def, while the other notes in
                                        // this method use tool_tip.
                                        strb.Append( @"<body id='content_Cell' style='color:blue'>
                                <h1>Chapter 3 - Plan Administration and Maintenance</h1>
                                <h2>3.5 Business Continuity Plan Maintenance</h2>
	                            <p><a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">Maintenance</a> of your BCP is perhaps the most difficult step for most people to understand, primarily because people believe that after the BCP has been written, exercised, and updated, it’s just another project that has been completed.  However, BCP maintenance is a cyclical process.  Your BCP is a “living document.” It will continually grow and change.</p>  
                                <p>Once you have completed the initial version of your BCP, you will test and exercise it to see if it works.  After the test, you will conduct a “lessons learned” session to identify weaknesses and areas that need improvement.  You will review the plan and add the improvements as well as any changes to personnel and hardware.  Then you will test it again…Your BCP is never complete.  People change, business needs grow and change, and business operations have to accommodate those changes.  Therefore, you need to have a provision documented to handle those changes.</p>
                                <span style='color:black'><p>The BCC is responsible for the maintenance of this document.  When updates are required, the BCC shall establish a timetable for updates, ensure the required updates are completed and distribute the updated plans to the Distribution List at the beginning of this document.</p>
                                <p>The plan is updated as needed:</p>
                                <ul>
                                <li>in response to major changes to the organization such as office moves, telephone number changes, new personnel BCP Teams, retirements, duty changes, new product lines, and additions or deletions of critical applications or manufacturing processes;</li>
                                <li>in response to changes in business processes revealed during updates to the Business Impact Analysis;</li>
                                <li>after each alternate site test to reflect the recommendations resulting from the post-test wrap-up debriefings; and</li>
                                <li>based on exercise lessons learned and annual plan reviews.</li>
                                </ul>
                                <p>As sections of the plan are updated, the revised sections are provided to BCP team members and any additional plan holders.  All BCP participants and plan holders are notified of the changes and encouraged to review all changes and appropriately update their copy of the plan.  Updates will generally be distributed electronically and plan holders will print hard copies to insert in their plans.</p>
                                <p>Additionally, the plan will be updated in the event an actual disaster occurs.  The plan will be reviewed and updated at a convenient point after the initial responses to the disaster have been completed.</p>
                                <p>A revision history will be included in this section as a part of all updates to the BCP.</p>
                                </span>
                                <p>A sample entry is provided for you.</p>
                                <div id=""ftn1"" class=""quick_def"">
                                    Plan Maintenance – The management process of keeping an organization’s Business Continuity Management Plans up-to-date and effective. Maintenance procedures are a part of this process for the review and update of the BC plans on a defined schedule. Maintenance procedures are a part of this process.
                                </div>
                                </body>
                                </html>" );

                                        doc.Write( strb.ToString() );
                                        wb2_1.Refresh();
                                    }

                                    // Only two columns here, so only two AutoSizeMode lines
                                    // follow. Indexes 2 and above would point past the last
                                    // column.
                                    dgvb2_1.Columns.Clear();
                                    // description, headerText, default value
                                    AddColumnToGrid( dgvb2_1, "RevisionHistory", "Revision History", "Insert Revision History here" );
                                    AddColumnToGrid( dgvb2_1, "SummaryOfChanges", "Summary of Changes", "Insert Summary of Changes here" );
                                    dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    // Load the grid with the XML here!
                                    XmlNode node = BCPDoc.SelectSingleNode( "BCP/Maintenance" );
                                    // A missing Maintenance container is appended to root before
                                    // the loop reads its children.
                                    if (node == null)
                                    {
                                        node = BCPDoc.CreateElement( "Maintenance" );
                                        node = root.AppendChild( node );
                                    }

                                    var children = node.ChildNodes;
                                    int n = 0;
                                    // Each revision entry becomes a row, read with the keys
                                    // RevisionHistory and SummaryOfChanges.
                                    for (n = 0; n < children.Count; n++)
                                    {
                                        dgvb2_1.Rows.Add();
                                        StuffInCell( ref dgvb2_1, children[n], "RevisionHistory", n, 0, Color.Black );
                                        StuffInCell( ref dgvb2_1, children[n], "SummaryOfChanges", n, 1, Color.Black );
                                    }
                                    // Blue prompts mark the row after the last stored revision.
                                    // With no revisions, n is 0 and the prompts go in row 0.
                                    dgvb2_1[0, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[0, n].Value = "<Insert Revision History here>";
                                    dgvb2_1[1, n].Style.ForeColor = Color.Blue;
                                    dgvb2_1[1, n].Value = "<Insert Summary Of Changes here>";

                                    // The sample button here goes to about:3_5_1. The guidance
                                    // text after it is fixed and does not depend on what the grid
                                    // holds.
                                    HtmlDocument doc2 = wb2_2.Document.OpenNew( true );
                                    if (doc2 != null)
                                    {
                                        StringBuilder strb2 = new StringBuilder();

                                        strb2.Append( headertext );
                                        strb2.Append( @"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('" );
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onmousedown=""showSampleTextDownImage('" );
                                        strb2.Append( imgpth );
                                        strb2.Append( @"')"" 
                                    onclick=""location.href='about:3_5_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" );
                                        strb2.Append( imgpth );
                                        strb2.Append( "up_sampletext.jpg" );
                                        strb2.Append( @""" /></button>


	                            <p style='color:blue'>The Business Impact Analysis (BIA) is not a one-time project. It is also a “living document” because of business changes and growth as stated in the previous section.  As a result, the BIA requires maintenance whenever a major business change occurs or at least once a year, whichever comes first.  BIA updates should be scheduled during off-peak times of the year to insure that key managers have the necessary time to review and update the tool.</p>
                                <p>The BCC is responsible for the maintenance and update of the Business Impact Analysis.  When updates are required, the BCC shall establish a timetable for updates, ensure the required updates are completed and generate BCP updates if required based on the new data collected.</p>
                                <p>A BIA update is needed annually and/or:</p>  
                                <ul>
                                <li>in response to events such as major shifts in markets, manufactured products, manufacturing processes, or plant location;</li>
                                <li>as directed by senior management;</li>
                                <li>when major deficiencies are identified through exercise lessons learned and annual plan reviews; and</li>
                                <li>when full functionality is restored after a major disaster or catastrophic event.</li>
                                </ul>
                                <p>The BCP will be updated to reflect changes in the BIA.</p>


                                <div id=""ftn0"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                </body>
                                </html>" );

                                        doc2.Write( strb2.ToString() );
                                        wb2_2.Refresh();
                                    }

                                    ReSizeCurrentPage();
                                    if (PTemplate != 2)
                                    {
                                        HideTemplate( PTemplate );
                                        pnl2.Visible = true;
                                        PTemplate = 2;
                                    }
                                }
                                break;
                        }
                    }
                    break;

                // Approvals section: four text boxes, one in the table header and three in the
                // table row, each bound to its own element under BCP. No grid is used, and the
                // section shares template 99 with section 2.
                case 6:
                    {
                        switch (Page)
                        {
                            case 1:
                                {
                                    strPages = "1";

                                    // Chapter 3 - Plan Administration and Maintenanc
                                    HtmlDocument doc = wb99_1.Document.OpenNew( true );

                                    if (doc != null)
                                    {
                                        StringBuilder strb = new StringBuilder();

                                        strb.Append( headertext );
                                        strb.Append( @"<body id='content_Cell'>
                                <h1>Chapter 3 - Plan Administration and Maintenance</h1>
                                <h2>3.6 Business Continuity Plan Approvals</h2>
	                            <p style='color:blue'>Regardless of how you develop your BCP, one of the last, but very important steps, is to make certain you have a formal sign-off by senior management on your initial plan.  You should also obtain approval every time you change or update the plan.</p>
	                            <p style=""margin-top:40px;margin-bottom:2px""><b>Plan Approval:</b></p>                               
                                <table style=""margin-top:2px;margin-bottom:4px"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Revision</th>
                                        <th>Signed, " );
                                        // The title box sits in the header cell after "Signed, "
                                        // and uses placement "Above" with note ftn2. The three
                                        // boxes in the data row use "Below". Each note id, ftn2 to
                                        // ftn5, has a matching div at the end of the page.
                                        strb.Append( SetBlueTextBoxFromNode( "Title", "BCP/SignatorsTitle", "enter your title name", "ftn2", "Above", "11pt", "50" ) );
                                        strb.Append( @"</th>
                                        <th>Date</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>" );
                                        // The path is BCP/SignatorRevision, with no s after
                                        // Signator, unlike the other three paths. Any code that
                                        // reads these values must use the same exact paths.
                                        strb.Append( SetBlueTextBoxFromNode( "Revision", "BCP/SignatorRevision", "enter revision date", "ftn3", "Below", "11pt", "20" ) );
                                        strb.Append( @"</td>
                                        <td>" );
                                        // The name box is bound to BCP/SignatorsName and uses the
                                        // "70" argument, while the revision and date boxes use
                                        // "20".
                                        strb.Append( SetBlueTextBoxFromNode( "Name", "BCP/SignatorsName", "enter signators name", "ftn4", "Below", "11pt", "70" ) );
                                        strb.Append( @"</td>
                                        <td>" );
                                        // The approval date box is bound to BCP/SignatorsDate and
                                        // shows note ftn5.
                                        strb.Append( SetBlueTextBoxFromNode( "Date", "BCP/SignatorsDate", "enter date of approval", "ftn5", "Below", "11pt", "20" ) );
                                        strb.Append( @"</td>
                                    </tr>
                                </table>                  
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn0')"" 
                                    onmouseOut=""hideNote('ftn0')""  
                                    onmouseup=""showSampleTextUpImage('" );
                                        strb.Append( imgpth );
                                        strb.Append( @"')"" 
                                    onmousedown=""showSampleTextDownImage('" );
                                        strb.Append( imgpth );
                                        strb.Append( @"')"" 
                                    onclick=""location.href='about:3_6_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" );
                                        strb.Append( imgpth );
                                        strb.Append( "up_sampletext.jpg" );
                                        // The sample button goes to about:3_6_1 and shows note
                                        // ftn0 on hover.
                                        strb.Append( @""" /></button>
                                <div id=""ftn0"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                <div id=""ftn2"" class=""tool_tip"">
                                  <p>Insert your title here</p>
                                </div>
                                <div id=""ftn3"" class=""tool_tip"">
                                  <p>Insert revision number here</p>
                                </div>
                                <div id=""ftn4"" class=""tool_tip"">
                                  <p>Insert signators name</p>
                                </div>
                                <div id=""ftn5"" class=""tool_tip"">
                                  <p>Insert date of approval name</p>
                                </div>
                                </body>
                                </html>" );

                                        doc.Write( strb.ToString() );
                                        wb99_1.Refresh();
                                    }

                                    ReSizeCurrentPage();
                                    // Template 99 shows pnl99. Arriving from section 2 leaves the
                                    // panel in place and only rewrites wb99_1.
                                    if (PTemplate != 99)
                                    {
                                        HideTemplate( PTemplate );
                                        pnl99.Visible = true;
                                        PTemplate = 99;
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }

            // Section 1 counts pages by team, so its breadcrumb shows gTeamItem instead of Page.
            // For the third of five teams it reads "Section 1 of 7, Page 3 of 5" after the chapter
            // part. Other sections show Page and the strPages value set above.
            if (Section == 1)
                lblBreadcrumb.Text = "Chapter " + Chapter + " of " + Chapters + ", Section " + Section.ToString() + " of " + strPageCount + ", Page " + gTeamItem.ToString() + " of " + strPages;
            else
                lblBreadcrumb.Text = "Chapter " + Chapter + " of " + Chapters + ", Section " + Section.ToString() + " of " + strPageCount + ", Page " + Page.ToString() + " of " + strPages;
        }
    }
}
