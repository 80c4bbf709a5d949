/*
 * Renders the pages of Chapter 4, on exercise plans and after-action reports, inside the BCP form.
 * ShowChapter4 reads the form's current Section and Page and builds an HTML string from headertext
 * plus a fixed body for that page. It writes the string into an embedded browser. Most pages go to
 * wb99_1 on panel pnl99. Section 2 page 1 and section 5 use panel pnl2, where wb2_1 takes the
 * text, the grid dgvb2_1 is refilled from a list under BCPDoc, and wb2_2 takes a Sample Text
 * button. Section 4 embeds editable text areas built by SetBlueTextAreaFromNode, and every call
 * ends by rewriting the breadcrumb label.
 */
namespace Business_Continuity_Plan
{
    #region directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using Microsoft.Office.Interop.Outlook;
    using html = System.Windows.Forms.HtmlDocument;
    using Microsoft.Office.Interop.Word;
    using System.Windows.Forms.VisualStyles;

    #endregion directives

    public partial class BCP : Form
    {
        /// <summary>
        /// Section and Page must be set before the call. A pair with no matching case writes
        /// nothing and leaves the panels as they are, but still rewrites the breadcrumb. Each page
        /// case follows the same order: set MaxPage, write the HTML, fill any grid, call
        /// ReSizeCurrentPage, then switch panels if needed. The method relies on shared form state
        /// (BCPDoc, root, headertext, imgpth, PTemplate and the browser, grid and panel controls)
        /// rather than on parameters or a return value.
        /// </summary>
        protected void ShowChapter4()
        {
            // EndofChapter is only the "of" count for sections in the breadcrumb. Sections run
            // from 0 to 5 below, so the introduction is section 0 and the count matches the last
            // section number, not the number of cases.
            var EndofChapter = "5";
            // MaxPage starts empty, and each page case sets it to its section's page count. If no
            // case matches, the breadcrumb ends with "of " and no number. It is a string because
            // it is only ever concatenated.
            var MaxPage = "";

            // Section 0 is the untitled introduction, and sections 1 to 5 render headings 4.1 to
            // 4.5. The page count in each case comment must agree with the MaxPage value set
            // inside that case.
            switch (Section)
            {
                case 0:  // Introduction 1 page

                    // Only Page 1 exists here. Any other Page value matches no inner case, so
                    // nothing is redrawn and only the breadcrumb changes.
                    switch (Page)
                    {
                        case 1:

                            MaxPage = "1";
                            // html is the using alias for System.Windows.Forms.HtmlDocument.
                            // OpenNew(true) starts a fresh document in wb99_1, so each visit
                            // rebuilds the page instead of adding to what was shown. The true
                            // argument replaces the current history entry rather than adding a new
                            // one.
                            html document = wb99_1.Document.OpenNew(true);
                            // If OpenNew yields no document, the write is skipped. Resizing, panel
                            // switching and the breadcrumb still run, so the browser keeps
                            // whatever it showed before.
                            if (document != null)
                            {

                                StringBuilder content = new StringBuilder();

                                // headertext always goes first, ahead of the body. The body's
                                // markup calls showNoteBelow and hideNote and uses the quick_def
                                // and tool_tip classes, so these must be defined by the time the
                                // body is written.
                                content.Append(headertext);
                                // The "exercise" link is only a hover target. Its mouse handlers
                                // show and hide the div with id ftn1 at the end of the body, which
                                // holds the definition, so the id strings in the handlers and on
                                // the div must match exactly.
                                content.Append("<body id='content_Cell'>\r\n" +
                                                "                                <h1>Chapter 4 - Exercise Plans and After-Action Reports</h1>\r\n" + 
                                                "                                <h2>&nbsp;</h2>\r\n" +
                                                "	                            <p style='color:blue'>This section contains information on the various types and frequency of plan testing.</p>\r\n" +
                                                "                                <p style='color:blue'>It is important to remember that the purpose of an <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">exercise</a> is to find the weaknesses in your plan and correct them.  In this sense, an exercise is never a failure unless it fails to test your plan or fails to create a valid situation in which your plan can be examined.  An exercise is <u>NOT</u> a report card on how well the planning team did its job.</p>\r\n" +
                                                "                                <p style='color:blue'>This Business Continuity Planning Suite contains a Business Continuity Plan Test, a tool developed for testing and exercising your newly created BCP.</p>\r\n" +
                                                "                                <p>The overarching objectives of a BCP exercise program are to:</p>\r\n" +
								                "	                            <ul>\r\n" +
                                                "                                    <li>Create a learning environment for all participants to learn about the BCP</li>\r\n" +
                                                "                                    <li>Document changes and updates (including omissions) to the BCP</li>\r\n" +
								                "                                </ul>\r\n" +
                                                "                                <div id=\"ftn1\" class=\"quick_def\">\r\n" +
								                "                                    Exercise – An opportunity provided to demonstrate, evaluate, and improve the combined capability and interoperability of elements to perform assigned missions and tasks to standards necessary to achieve successful outcomes. \r\n" +
                                                "                                </div>\r\n" +
                                                "                                </body>\r\n" +
                                                "                                </html>");
                                // The whole page goes into the document in one Write call. Nothing
                                // else is written to wb99_1 afterwards, so the string must already
                                // be complete, including the closing body and html tags. Refresh
                                // is then called on the control.
                                document.Write(content.ToString());
                                wb99_1.Refresh();
                            }
                            
                            // ReSizeCurrentPage runs before the panel check below. When arriving
                            // from another layout, it is therefore called while the old panel is
                            // still the visible one.
                            ReSizeCurrentPage();

                            // PTemplate holds the number of the panel now showing: 99 for pnl99, 2
                            // for pnl2. If it already equals 99, nothing changes. Otherwise the
                            // old panel is hidden by its number, pnl99 is shown, and PTemplate is
                            // updated. Without that update, the next switch would hide the wrong
                            // panel.
                            if (PTemplate != 99)
                            {
                                HideTemplate(PTemplate);
                                pnl99.Visible = true;
                                PTemplate = 99;
                            }
                            break;
                    }
                    break;

                // Section 1, heading 4.1, has a single page and uses the same single-browser
                // layout as the introduction.
                case 1:  // General 1 Page

                    switch(Page)
                    {
                        case 1:

                            MaxPage = "1";
                            // document can be declared again here because this inner switch is a
                            // separate block from the one in section 0, so the two names do not
                            // clash.
                            html document = wb99_1.Document.OpenNew(true);
                            if (document != null)
                            {

                                StringBuilder content = new StringBuilder();

                                content.Append(headertext);
                                // The page lists the four exercise methods in a fixed bullet list.
                                // The blue span holds the paragraphs on this suite's tabletop test
                                // and on how often to exercise.
                                content.Append("<body id='content_Cell'>\r\n" +
                                                "                                <h1>Chapter 4 - Exercise Plans and After-Action Reports</h1>\r\n" +
                                                "                                <h2>4.1 Business Continuity Plan Exercise Methodology</h2>\r\n" +
								                "	                            <p>The Business Continuity Plan can be verified and validated using any one of the following methodologies:</p>\r\n" +
								                "	                            <ul>\r\n" +
                                                "                                    <li>Tabletop Exercise - key personnel discussing simulated scenarios in an informal setting. </li>\r\n" +
                                                "                                    <li>Functional Exercise - simulates the reality of operations in a functional area by presenting complex and realistic problems.</li>\r\n" +
                                                "                                    <li>Full Scale Exercise - real operations in multiple functional areas present complex and realistic problems that require critical thinking, rapid problem solving, and effective responses by trained personnel.</li>\r\n" +
                                                "                                    <li>Drill - coordinated, supervised activity usually used to test a single specific operation or function.</li>\r\n" +
								                "                                </ul>\r\n" +
                                                "                                <span style='color:blue'>\r\n" +
								                "                                <p>The Business Continuity Plan Test contained in this Business Continuity Planning Suite utilizes the Tabletop Exercise methodology. However, you can use any combination of these methodologies to develop an appropriate approach for exercising your Business Continuity Plan.</p>\r\n" +
								                "                                <p>When to Exercise the Business Continuity Plan:</p>\r\n" +
								                "                                <p>It is a best practice to have a minimum of two Business Continuity Plan exercises every year:  one Tabletop Exercise and one Functional Exercise or Drill that includes the technical aspects of your plan and user participation.</p>\r\n" +
								                "                                <p>A Full Scale Exercise may be planned in conjunction with a community disaster exercise as the plan matures.</p>\r\n" +
                                                "                                </span>\r\n" +
                                                "                                </body>\r\n" +
                                                "                                </html>");
                                document.Write(content.ToString());
                                wb99_1.Refresh();
                            }
                            
                            ReSizeCurrentPage();

                            if (PTemplate != 99)
                            {
                                HideTemplate(PTemplate);
                                pnl99.Visible = true;
                                PTemplate = 99;
                            }
                            break;
                    }
                    break;

                // Section 2, heading 4.2, has three pages. Page 1 uses the pnl2 layout with an
                // editable grid; pages 2 and 3 are plain text in wb99_1. Each of the three sets
                // MaxPage to "3".
                case 2:  // Exercise Objectives 3 pages

                    switch (Page)
                    {
                        case 1: // 4_2_1

                            MaxPage = "3";
                            // Page 1 writes its text into wb2_1, one of the controls of the pnl2
                            // layout this case switches to, instead of into wb99_1.
                            html document = wb2_1.Document.OpenNew(true);
                            if (document != null)
                            {

                                StringBuilder content = new StringBuilder();

                                content.Append(headertext);
                                // The SMART letters and the list of update triggers are fixed
                                // text. The closing blue paragraph points the reader to the grid
                                // filled below, where plan-specific objectives go.
                                content.Append("<body id='content_Cell'>\r\n" +
                                                "                                <h1>Chapter 4 - Exercise Plans and After-Action Reports</h1>\r\n" +
                                                "                                <h2>4.2 Exercise Objectives (page 1)</h2>\r\n" +
								                "	                            <p>The overarching objectives of a Business Continuity Plan Exercise are to:</p>  \r\n" +
                                                "                                <ul>\r\n" +
                                                "                                    <li>Determine the state of readiness of your BCP by creating a learning environment for all participants to learn about the plan.</li>\r\n" +
                                                "                                    <li>Validate the BCP resource lists -- people and inventories are sufficient to effect recovery of business operations and/or IT services as appropriate.  Document changes and updates (including omissions) to the BCP.</li>\r\n" +
                                                "                                    <li>Verify the information in the BCP is current and accurately reflects the organization’s requirements.</li>\r\n" +
								                "                                </ul>\r\n" +
								                "                                <p>Exercise objectives should adhere to the &QUOT;<span style='color:red'>SMART</span>&QUOT; model.  They should be: </p>\r\n" +
                                                "                                <div style='margin-left:50px'>\r\n" +
								                "                                <span style='color:red'>S </span>pecific: Be precise about what you want to achieve.<br />\r\n" +
								                "                                <span style='color:red'>M </span>easurable: Quantify your objectives.<br />\r\n" +
								                "                                <span style='color:red'>A </span>chievable: Are you attempting too much?<br /> \r\n" +
								                "                                <span style='color:red'>R </span>ealistic: Do you have the resources necessary to accomplish the objective        \r\n" +
								                "                                (people, money, material, equipment, etc.)?<br />\r\n" +
								                "                                <span style='color:red'>T </span>ime bound: Have you allowed a reasonable timeframe in which the objective \r\n" +
                                                "                      can be accomplished?<br />\r\n" +
								                "                                </div>\r\n" +
								                "                                <p>The plan is updated as needed:</p>\r\n" +
                                                "                                <ul>\r\n" +
								                "                                <li>in response to major changes to the organization such as office moves, telephone number changes, new personnel BCP Teams, retirements, duty changes, new product lines, and additions or deletions of critical applications or manufacturing processes;</li>\r\n" +
								                "                                <li>in response to changes in business processes revealed during updates to the Business Impact Analysis;</li>\r\n" +
								                "                                <li>after each alternate site test to reflect the recommendations resulting from the post-test wrap-up debriefings; and</li>\r\n" +
								                "                                <li>based on exercise lessons learned and annual plan reviews.</li>\r\n" +
								                "                                </ul>\r\n" +
								                "                                <p style='color:blue'>Objectives specific to your plan can be added to the table below.</p>\r\n" +
								                "                                </body>\r\n" +
                                                "                                </html>");
                                document.Write(content.ToString());
                                wb2_1.Refresh();
                            }
   
                            // dgvb2_1 is shared with section 5, which needs four different
                            // columns, so the columns are cleared and rebuilt on every visit.
                            // AddColumnToGrid takes the grid, a column name, the header text and a
                            // prompt. The column name is the same string later passed to
                            // StuffInCell as the XML field name.
                            dgvb2_1.Columns.Clear();
                            AddColumnToGrid(dgvb2_1, "EONumber", "Number", "Insert Number here");
                            AddColumnToGrid(dgvb2_1, "BCPTeam", "BCP Team", "Insert BCP Team here");
                            AddColumnToGrid(dgvb2_1, "Objective", "Objective", "Insert Objective here");
                            // AllCells sizing makes each column as wide as its widest cell, header
                            // included. A long objective therefore widens its column instead of
                            // being cut off.
                            dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            // The objectives list lives under BCP/ExerciseObjectives in BCPDoc,
                            // with one child element per grid row. The path is read from the
                            // document node, so it matches only when the document element is named
                            // BCP.
                            XmlNode NNode = BCPDoc.SelectSingleNode("BCP/ExerciseObjectives");
                            // On the first visit the element does not exist yet. It is created and
                            // appended to root, and AppendChild's return value (the appended node)
                            // is kept, so NNode always points to a node inside the document. Just
                            // opening this page therefore adds an empty ExerciseObjectives
                            // element.
                            if (NNode == null)
                            {
                                NNode = BCPDoc.CreateElement("ExerciseObjectives");
                                NNode = root.AppendChild(NNode);
                            }

                            // ChildNodes lists every child node, not only elements. Comments, or
                            // whitespace text kept by the loaded document, would each count and
                            // get a row of their own.
                            XmlNodeList ChildNodes = NNode.ChildNodes;
                            
                            // One row is added per child, in document order, so grid row i mirrors
                            // child i. StuffInCell gets the grid by ref, the child node, the field
                            // name, the row and column indexes, and black as the colour for stored
                            // values. With three children, rows 0 to 2 are filled.
                            for (int i = 0; i < ChildNodes.Count; i++)
                            {
                                dgvb2_1.Rows.Add();
                                StuffInCell(ref dgvb2_1, ChildNodes[i], "EONumber", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, ChildNodes[i], "BCPTeam", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, ChildNodes[i], "Objective", i, 2, Color.Black);
                            }
                            // The code then writes into the row at index ChildNodes.Count, one
                            // past the filled rows. This relies on the grid having that extra row,
                            // the trailing add-new row of a DataGridView that allows user
                            // additions. With three stored objectives the blue prompts land in row
                            // 3; with none they land in row 0.
                            dgvb2_1[0, ChildNodes.Count].Style.ForeColor = Color.Blue;
                            dgvb2_1[0, ChildNodes.Count].Value = "<Insert Number here>";
                            dgvb2_1[1, ChildNodes.Count].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, ChildNodes.Count].Value = "<Insert BCP Team here>";
                            dgvb2_1[2, ChildNodes.Count].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, ChildNodes.Count].Value = "<Insert Objective here>";

							// document is reused, not redeclared, because it is already in scope
							// in this switch block. wb2_2 gets a separate small page holding only
							// the Sample Text button and its tool tip.
							document = wb2_2.Document.OpenNew(true);
							if (document != null)
							{
								StringBuilder content = new StringBuilder("");
								content.Append(headertext);
								// The mouseup and mousedown handlers both receive imgpth as their
								// argument. The image source is imgpth followed directly by
								// up_sampletext.jpg, so imgpth must end with a path separator for
								// the file to resolve.
								content.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:4px\">\r\n" +
								    "                                <button style=\"width:110px; Height:28px\" \r\n" +
							        "                                    onmouseOver=\"showNoteBelow('ftn0')\" \r\n" +
							        "                                    onmouseOut=\"hideNote('ftn0')\"  \r\n" +
							        "                                    onmouseup=\"showSampleTextUpImage('");
								content.Append(imgpth);
								content.Append("')\" \r\n" +
							    "                                    onmousedown=\"showSampleTextDownImage('");
								content.Append(imgpth);
								// A click navigates to about:4_2_1. The part after the colon
								// follows the chapter_section_page pattern of the case comments
								// and names this page's sample text. The same pattern gives 4_4_1
								// and 4_5_1 for the later buttons.
								content.Append("')\" \r\n" +
							    "                                    onclick=\"location.href='about:4_2_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" \r\n" +
							    "                                    src=\"");
								content.Append(imgpth);
								content.Append("up_sampletext.jpg");
								content.Append("\" /></button>\r\n" +
							    "                                <div id=\"ftn0\" class=\"tool_tip\">\r\n" +
							    "                                    <p>Sample Text</p>\r\n" +
							    "                                </div>\r\n" +
								"                                </body>\r\n" +
								"                                </html>");

								document.Write(content.ToString());
								wb2_2.Refresh();
							}
                            // ReSizeCurrentPage runs only after wb2_1, the grid and wb2_2 have all
                            // been written.
                            ReSizeCurrentPage();
                           
							// This case shows pnl2 and records 2 in PTemplate. Moving on to page 2
							// then hides pnl2 and brings back pnl99, because those pages compare
							// PTemplate against 99.
							if (PTemplate != 2)
							{
								HideTemplate(PTemplate);
								pnl2.Visible = true;
								PTemplate = 2;
							}
                            break;

                        // Page 2 is text only and goes back to wb99_1. The blue body style colours
                        // all of its text, and the first paragraph alone overrides it to black.
                        case 2: // 4_2_2

                            MaxPage = "3";
                            // document is the variable declared in page 1's case. Switch sections
                            // share one scope, so it is only assigned here. Arriving on Page 2
                            // directly is fine, because the assignment comes before any read.
                            document = wb99_1.Document.OpenNew(true);
                            if (document != null)
                            {

                                StringBuilder content = new StringBuilder();

                                content.Append(headertext);
                                content.Append("<body id='content_Cell' style='color:blue'>\r\n" + 
                                                "                                <h1>Chapter 4 - Exercise Plans and After-Action Reports</h1>\r\n" +
                                                "                                <h2>4.2 Exercise Objectives (page 2)</h2>\r\n" +
								                "	                            <p style='color:black'>After the exercise, make certain that all changes and updates are completed, and distribute those updates to your Distribution List as described in Chapter One.</p>\r\n" +
								                "                                <p>If your organization has an alternate site, include this facility in your exercise plans to verify its technical aspects and resources.  It is helpful to have a separate exercise for your <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">IT</a> systems recovery because business users only care whether their computer systems are available, not the technical details of how IT actually does it.</p>\r\n" +
								                "                                <p>The first time you exercise the technical aspects of your plan, including denial of user access to computer systems, it is recommended that it be limited to IT staff only.  It is not unusual for issues to be identified during a technically focused exercise that cause problems during the recovery of systems and backup data.  Missing tapes or media (e.g., install CDs), corrupted/unreadable media, telecommunications failures of all kinds, incompatible hardware, and various other hardware failures can contribute to a “less successful” exercise for general participants.  If this occurs during your first functional exercise, it is important to remember the objectives are identical to those stated above for the Tabletop exercise, especially considering that this exercise is intended to identify problems (and their corrective actions) and provide training.</p>\r\n" +
								                "                                <p>When your IT staff has completed a technically focused exercise that accomplished all objectives for your IT systems availability, then you need to have an alternate exercise that includes both IT recovery and testers to validate that all restored systems and data are accurate, operational, and synchronized.  Testers can be a combination of IT staff and users.</p>\r\n" +
                                                "                                <div id=\"ftn1\" class=\"quick_def\">\r\n" +
								                "                                    IT – Acronym for Information Technology.  A Department or Business Unit that provides computing systems support to an organization or company.\r\n" +
                                                "                                </div>\r\n" +
                                                "                                </body>\r\n" +
                                                "                                </html>");
                                document.Write(content.ToString());
                                wb99_1.Refresh();
                            }
                            
                            ReSizeCurrentPage();

                            if (PTemplate != 99)
                            {
                                HideTemplate(PTemplate);
                                pnl99.Visible = true;
                                PTemplate = 99;
                            }
                            break;

                        // Page 3 is a fixed planning checklist grouped by days before the
                        // exercise. The inline zero margins pull each list tight under its heading
                        // paragraph.
                        case 3:


                            MaxPage = "3";
                            // Same single-browser write as page 2, again assigning the shared
                            // document variable.
                            document = wb99_1.Document.OpenNew(true);
                            if (document != null)
                            {

                                StringBuilder content = new StringBuilder();

                                content.Append(headertext);
                                content.Append("<body id='content_Cell'>\r\n" +
                                                "                                <h1>Chapter 4 - Exercise Plans and After-Action Reports</h1>\r\n" +
                                                "                                <h2>4.2 Exercise Objectives (page 3)</h2>\r\n" +
								                "	                            <p style='color:blue'>The following checklist will assist you in planning table top exercise events. These are general timelines that you may need to adjust for your specific exercise.</p>\r\n" +
								                "                                <p>To ensure a successful Full Scale Test, the Full Scale Tests Team will:</p>\r\n" +
								                "                                <p style=\"margin-top:0px;margin-bottom:0px;\">90 Days Prior</p>\r\n" +
								                "                                <ul style=\"margin-top:0px;\">\r\n" +
                                                "                                    <li>Determine resource needs and identify constraints (room sizes available, etc.) in coordination with other participants (e.g., key suppliers, customers, local emergency responders, etc.) based on estimated attendees.</li>\r\n" +
								                "                                </ul>\r\n" +
								                "                                <p style=\"margin-top:0px;margin-bottom:0px;\">60 to 45 Days Prior</p>\r\n" +
								                "                                <ul style=\"margin-top:0px;\">\r\n" +
                                                "                                    <li>Identify and distribute invitations to facilitators, scribes and other support personnel required in consultation with other participants (e.g., key suppliers, customers, local emergency responders, etc.).</li>\r\n" +
                                                "                                    <li>Establish a registration cut-off date for any outside invitees, like customers, vendor support, call center representatives, or emergency responders.</li>\r\n" +
                                                "                                    <li>Distribute invitations and registration questionnaires to participants and observers via letter or e-mail. Display posters, if applicable.</li>\r\n" +
                                                "                                    <li>Complete follow-up phone calls to prospective attendees if resources are still available.</li>\r\n" +
								                "                                </ul>\r\n" +
								                "                                <p style=\"margin-top:0px;margin-bottom:0px;\">30 to 10 Days Prior</p>\r\n" +
								                "                                <ul style=\"margin-top:0px;\">\r\n" +
                                                "                                    <li>Schedule facilitator training (if required).</li>\r\n" +
                                                "                                    <li>Determine the most effective way to categorize attendees (e.g., grouping participants based on similar Department, BCP responsibilities, etc.).</li>\r\n" +
                                                "                                    <li>Finalize PowerPoint™ presentation and exercise documentation.</li>\r\n" +
                                                "                                    <li>Confirm facilitators, scribes and other support personnel attendance and responsibilities.</li>\r\n" +
								                "                                </ul>\r\n" +
								                "                                <p style=\"margin-top:0px;margin-bottom:0px;\">10 Days Prior to Exercise Start</p>\r\n" +
								                "                                <ul style=\"margin-top:0px;\">\r\n" +
                                                "                                    <li>Confirm registrant attendance through e-mails or phone calls.</li>\r\n" +
                                                "                                    <li>Create name tags.</li>\r\n" +
                                                "                                    <li>Conduct dry run.</li>\r\n" +
								                "                                </ul>\r\n" +
								                "                                <p style=\"margin-top:0px;margin-bottom:0px;\">Post-Exercise</p>\r\n" +
								                "                                <ul style=\"margin-top:0px;\">\r\n" +
                                                "                                    <li>Conduct Exercise Hot Wash/plenary session.</li>\r\n" +
                                                "                                    <li>Collect and analyze scribe data collection forms and produce an After-Action Report.</li>\r\n" +
                                                "                                    <li>Formulate lessons learned and next steps to address areas of improvement identified during the exercise.</li>\r\n" +
								                "                                </ul>\r\n" +
                                                "                                <p>&nbsp;</p>\r\n" +
                                                "                                </body>\r\n" +
                                                "                                </html>");
                                document.Write(content.ToString());
                                wb99_1.Refresh();
                            }
                            ReSizeCurrentPage();

                            if (PTemplate != 99)
                            {
                                HideTemplate(PTemplate);
                                pnl99.Visible = true;
                                PTemplate = 99;
                            }
                            break;
                    }
                    break;

                // Section 3, heading 4.3, is one page of blue guidance text with a single hover
                // definition, ftn1, for the linked term.
                case 3: // Developing the Exercise Scenario 1 page

                    switch(Page)
                    {
                        case 1:

                            MaxPage = "1";
                            html document = wb99_1.Document.OpenNew(true);
                            if (document != null)
                            {

                                StringBuilder content = new StringBuilder();

                                content.Append(headertext);
                                // The first list item links "resource requirements" to the ftn1
                                // definition div at the end of the body. The remaining paragraphs
                                // are fixed text.
                                content.Append("<body id='content_Cell' style='color:blue'>\r\n" +
                                                "                                <h1>Chapter 4 - Exercise Plans and After-Action Reports</h1>\r\n" +
                                                "                                <h2>4.3 Developing the Exercise Scenario</h2>\r\n" +
								                "	                            <p>Regardless of which methodology is chosen to exercise your BCP, a scenario must be developed for the exercise.  Consider the following as you develop your Exercise Scenario and/or Plan:</p>\r\n" +
								                "                                <ul>\r\n" +
                                                "                                <li>Focus on teams which have had deficiencies in the past.  For example, verify that the BCP has been updated to reflect <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">resource requirements</a> and any technical issues.</li>\r\n" +
								                "                                <li>Ensure that the exercise involves only the use of offsite resources to verify the accuracy and completeness of Offsite Storage, including Vital Records.</li>\r\n" +
								                "                                <li>Choose a realistic scenario as discussed in the following paragraphs.</li>\r\n" +
								                "                                </ul>\r\n" +
								                "                                <p>Create your exercise objectives first, and then create a short scenario that describes a situation where your location has suffered an obvious disaster, such as a fire, flood or tornado that will enable you to meet your objectives.  Provide explicit details, such as describing the damage status of the facility, production, and data center after the event.</p>\r\n" +
								                "                                <p>For any exercise involving a commercial alternative site, be sure to make arrangements with the vendor first.  You may find you will need to schedule exercises as much as a year in advance, depending on the vendor’s schedule, so you will need to plan ahead with an Exercise Plan.  Then you can create your exercise objectives and scenario as discussed above.</p>\r\n" +
                                                "                                <div id=\"ftn1\" class=\"quick_def\">\r\n" +
								                "                                    Resource Requirements – The resources (e.g., people, equipment, supplies, vendors, telecommunications, vital records, etc.) required for the recovery of a business unit or an entire company as documented in the Business Continuity Plan.\r\n" +
                                                "                                </div>\r\n" +
                                                "                                </body>\r\n" +
                                                "                                </html>");
                                document.Write(content.ToString());
                                wb99_1.Refresh();
                            }
                            
                            ReSizeCurrentPage();

                            if (PTemplate != 99)
                            {
                                HideTemplate(PTemplate);
                                pnl99.Visible = true;
                                PTemplate = 99;
                            }

                            break;
                    }

                    break;

                // Section 4, heading 4.4, builds an after-action report table. Its Discussion
                // cells are editable text areas tied to BCPDoc rather than a grid, so it stays on
                // the single-browser layout.
                case 4: // Exercise Evaluation 1 Page

                   
                    switch(Page)
                    {
                        case 1:

                            MaxPage = "1";
                            html document = wb99_1.Document.OpenNew(true);
                            if (document != null)
                            {

                                StringBuilder content = new StringBuilder();

                                content.Append(headertext);
                                // The table starts with a header row. Each body row's Discussion
                                // cell is left open so the next Append can insert a generated text
                                // area before the row is closed.
                                content.Append("<body id='content_Cell'>\r\n" +
                                                "                                <h1>Chapter 4 - Exercise Plans and After-Action Reports</h1>\r\n" +
                                                "                                <h2>4.4 Exercise Evaluation</h2>\r\n" +
								                "	                            <p style='color:blue'>You should always document the evaluation of the exercise and include it as part of your BCP.  If you have developed your exercise scenario and plan as discussed in the previous section, you have already completed part of the documentation.  Your After-Action Report (AAR) should be provided to senior management, (i.e., the Executive Management Team) with a copy to all exercise participants.  You should utilize the Distribution List discussed in Chapter One for this purpose.</p>\r\n" +
                                                "                                <p style='color:blue'>The AAR documents what occurred in the exercise and the basics of the planning process.  The following table provides the basic information that an AAR should contain.</p>\r\n" +
								                "                                <p style='margin-top: 2px; margin-bottom: 2px'><strong>Key elements of the After-Action Report</strong></p>\r\n" +
								                "                                <table style='margin-top:2px; border-collapse: collapse; text-align:left; background-color: LemonChiffon'>\r\n" +
                                                "                                <tr><th style='width:90px; background-color: firebrick'>Topic</th><th style='width:600px; background-color: firebrick'>Discussion</th></tr>\r\n" +
                                                "                                <tr><td>Executive Summary</td><td>");
                                // Each SetBlueTextAreaFromNode call passes a field name, the
                                // BCPDoc path for that field, the prompt text, a tool-tip id,
                                // "Below" and the same three size strings. The returned string is
                                // HTML placed in the open cell. Every path sits directly under
                                // BCP, one element per field.
                                content.Append(SetBlueTextAreaFromNode("ExecutiveSummary", "BCP/ExecutiveSummary", "Insert short description of the exercise event and its outcomes", "ftn1", "Below", "11pt", "8", "118"));
                                content.Append("</td></tr><tr><td>Purpose</td><td>");
                                // Tool-tip ids run from ftn1 to ftn10 in row order, one per call.
                                // Each id must have a matching div carrying the same prompt at the
                                // end of the body.
                                content.Append(SetBlueTextAreaFromNode("Purpose", "BCP/Purpose", "Insert statement of exercise purpose", "ftn2", "Below", "11pt", "8", "118"));
                                content.Append("</td></tr><tr><td>Concept</td><td>");
                                content.Append(SetBlueTextAreaFromNode("Concept", "BCP/Concept", "Describe exercise concept including exercise type", "ftn3", "Below", "11pt", "8", "118"));
                                content.Append("</td></tr><tr><td>Objectives</td><td>");
                                content.Append(SetBlueTextAreaFromNode("Objectives", "BCP/Objectives", "List exercise objectives", "ftn4", "Below", "11pt", "8", "118"));
                                // The Evaluation Methodology row holds two text areas,
                                // DataCollection and AnalysisEvaluation, each under its own
                                // caption paragraph, so this row uses both ftn5 and ftn6.
                                content.Append("</td></tr><tr><td>Evaluation Methodology</td><td><p>* Data Collection</p>");
                                content.Append(SetBlueTextAreaFromNode("DataCollection", "BCP/DataCollection", "Describe methods of Data Collection", "ftn5", "Below", "11pt", "8", "118"));
                                content.Append("<p>* Analysis and Evaluation</p>");
                                content.Append(SetBlueTextAreaFromNode("AnalysisEvaluation", "BCP/AnalysisEvaluation", "Describe how Data was analyzed", "ftn6", "Below", "11pt", "8", "118"));
                                content.Append("</td></tr><tr><td>Activity Summary</td><td>");
                                content.Append(SetBlueTextAreaFromNode("ActivitySummary", "BCP/ActivitySummary", "Summarize the activities (tabletop discussion, breakout groups, hot wash, etc.)", "ftn7", "Below", "11pt", "8", "118"));
                                content.Append("</td></tr><tr><td>Outcomes</td><td>");
                                content.Append(SetBlueTextAreaFromNode("Outcomes", "BCP/Outcomes", "Describe exercise outcomes (accomplishment of objectives, lessons learned, significant findings, etc.)", "ftn8", "Below", "11pt", "8", "118"));
                                content.Append("</td></tr><tr><td>Recommended Actions & Next Steps</td><td>");
                                content.Append(SetBlueTextAreaFromNode("RecommendedActions", "BCP/RecommendedActions", "Describe how lessons learned will be corrected/implemented, plan updated, new equipment procured, etc.)", "ftn9", "Below", "11pt", "8", "118"));
                                content.Append("</td></tr><tr><td>List of Participants and Contact information</td><td>");
                                // The last row, Participants, uses ftn10, after which the row and
                                // table are closed.
                                content.Append(SetBlueTextAreaFromNode("Participants", "BCP/Participants", "Include this if appropriate", "ftn10", "Below", "11pt", "8", "118"));
                                // The Sample Text button is built the same way as in section 2,
                                // but inside this single page and linking to about:4_4_1. The
                                // tool-tip divs follow it, and ftn0 belongs to the button.
                                content.Append("</td></tr>\r\n" +
								                "                                </table>\r\n" +
                                                "                                <button style=\"margin-top: 2px; width:110px; Height:28px\" \r\n" +
							                    "                                    onmouseOver=\"showNoteBelow('ftn0')\" \r\n" +
							                    "                                    onmouseOut=\"hideNote('ftn0')\"  \r\n" +
							                    "                                    onmouseup=\"showSampleTextUpImage('");
                                content.Append(imgpth);
                                content.Append("')\" \r\n" +
							                    "                                    onmousedown=\"showSampleTextDownImage('");
                                content.Append(imgpth);
                                content.Append("')\" \r\n" +
							                    "                                    onclick=\"location.href='about:4_4_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" \r\n" +
							                    "                                    src=\"");
                                content.Append(imgpth);
                                content.Append("up_sampletext.jpg");
                                content.Append("\" /></button> \r\n" +
							                    "                                <div id=\"ftn0\" class=\"tool_tip\">\r\n" +
							                    "                                    <p>Sample Text</p>\r\n" +
							                    "                                </div>\r\n" +
                                                "                                <div id=\"ftn1\" class=\"tool_tip\">\r\n" +
							                    "                                  <p>Insert short description of the exercise event and its outcomes</p>\r\n" +
							                    "                                </div>\r\n" +
							                    "                                <div id=\"ftn2\" class=\"tool_tip\">\r\n" +
							                    "                                  <p>Insert statement of exercise purpose</p>\r\n" +
							                    "                                </div>\r\n" +
							                    "                                <div id=\"ftn3\" class=\"tool_tip\">\r\n" +
							                    "                                    <p>Describe exercise concept including exercise type</p>\r\n" +
							                    "                                </div>\r\n" +
							                    "                                <div id=\"ftn4\" class=\"tool_tip\">\r\n" +
							                    "                                    <p>List exercise objectives</p>\r\n" +
							                    "                                </div>\r\n" +
							                    "                                <div id=\"ftn5\" class=\"tool_tip\">\r\n" +
							                    "                                    <p>Describe methods of Data Collection</p>\r\n" +
							                    "                                </div>\r\n" +
							                    "                                <div id=\"ftn6\" class=\"tool_tip\">\r\n" +
							                    "                                    <p>Describe how Data was analyzed</p>\r\n" +
							                    "                                </div>\r\n" +
							                    "                                <div id=\"ftn7\" class=\"tool_tip\">\r\n" +
							                    "                                    <p>Summarize the activities (tabletop discussion, breakout groups, hot wash, etc.)</p>\r\n" +
							                    "                                </div>\r\n" +
							                    "                                <div id=\"ftn8\" class=\"tool_tip\">\r\n" +
							                    "                                    <p>Describe exercise outcomes (accomplishment of objectives, lessons learned, significant findings, etc.)</p>\r\n" +
							                    "                                </div>\r\n" +
							                    "                                <div id=\"ftn9\" class=\"tool_tip\">\r\n" +
							                    "                                    <p>Describe how lessons learned will be corrected/implemented, plan updated, new equipment procured, etc.)</p>\r\n" +
							                    "                                </div>\r\n" +
							                    "                                <div id=\"ftn10\" class=\"tool_tip\">\r\n" +
							                    "                                    <p>Include this if appropriate</p>\r\n" +
							                    "                                </div>\r\n" +
                                                "                                </body>\r\n" +
                                                "                                </html>");
                                // All the markup, including the ten text areas and their tool
                                // tips, goes into wb99_1 in one Write call.
                                document.Write(content.ToString());
                                wb99_1.Refresh();
                            }
                            
                            ReSizeCurrentPage();

                            if (PTemplate != 99)
                            {
                                HideTemplate(PTemplate);
                                pnl99.Visible = true;
                                PTemplate = 99;
                            }
                            break;
                    }
                    break;

                // Section 5, heading 4.5, repeats the pnl2 layout of section 2 page 1: intro text
                // in wb2_1, a grid of past exercises backed by BCPDoc, and a Sample Text button in
                // wb2_2.
                case 5: // Exercise Reports 1 Page

                    switch(Page)
                    {
                        case 1:

                            MaxPage = "1";
                            html document = wb2_1.Document.OpenNew(true);
                            if (document != null)
                            {
                                
                                StringBuilder content = new StringBuilder();

                                content.Append(headertext);
                                // The two next-exercise lines use &lt; and &gt; so the angle
                                // brackets show as literal text. They are fixed markup and are
                                // never read from or saved to BCPDoc.
                                content.Append("<body id='content_Cell'>\r\n" +
                                                "                                <h1>Chapter 4 - Exercise Plans and After-Action Reports</h1>\r\n" +
                                                "                                <h2>4.5 Exercise Reports</h2>\r\n" +
								                "	                            <p style='color: blue'>Provided below is a table to record the date and type of exercise, or drill conducted.  The full AAR can be stored in the Appendices.</p>  \r\n" +
                                                "                                <p>The bi-yearly exercises of the BCP are scheduled approximately six months apart.  The next scheduled exercises are:</p>\r\n" +
                                                "                                <ul style='color: blue'>\r\n" +
								                "                                    <li>&lt;BCPXX:  Insert Date Here&gt;</li>\r\n" +
								                "                                    <li>&lt;BCPXX:  Insert Date Here&gt;</li>\r\n" +
                                                "                                </ul>\r\n" +
                                                "                                <p>The following table tracks the dates of previous exercises for the indicated plan elements:</p>\r\n" +
                                                "                                </body>\r\n" +
                                                "                                </html>");
                                document.Write(content.ToString());
                                wb2_1.Refresh();
                            }
                            // The grid is rebuilt with four columns for this section. Section 2
                            // page 1 leaves three columns behind, so clearing first keeps the two
                            // column sets from mixing. The column names match the ExerciseReports
                            // child field names read below.
                            dgvb2_1.Columns.Clear();
                            AddColumnToGrid(dgvb2_1, "ERNumber", "Number", "Insert number here");
                            AddColumnToGrid(dgvb2_1, "ERDate", "Date", "Insert date here");
                            AddColumnToGrid(dgvb2_1, "ExerciseType", "Exercise Type", "Insert Exercise Type here");
                            AddColumnToGrid(dgvb2_1, "AreaExercised", "Plan Area Exercised", "Insert area of exercised here");
                            // All four columns, including the one at index 3, size to their
                            // content.
                            dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            // Past exercises are stored as children of BCP/ExerciseReports. As in
                            // section 2, the element is created and appended to root on the first
                            // visit, so the read below always has a node.
                            XmlNode NNode = BCPDoc.SelectSingleNode("BCP/ExerciseReports");
                            if (NNode == null)
                            {
                                NNode = BCPDoc.CreateElement("ExerciseReports");
                                NNode = root.AppendChild(NNode);
                            }

                            XmlNodeList ChildNodes = NNode.ChildNodes;
                            
                            // Each child becomes one grid row. With two stored reports, rows 0 and
                            // 1 get the number, date, type and area in columns 0 to 3.
                            for (int i = 0; i < ChildNodes.Count; i++)
                            {
                                dgvb2_1.Rows.Add();
                                StuffInCell(ref dgvb2_1, ChildNodes[i], "ERNumber", i, 0, Color.Black);
                                StuffInCell(ref dgvb2_1, ChildNodes[i], "ERDate", i, 1, Color.Black);
                                StuffInCell(ref dgvb2_1, ChildNodes[i], "ExerciseType", i, 2, Color.Black);
                                StuffInCell(ref dgvb2_1, ChildNodes[i], "AreaExercised", i, 3, Color.Black);
                            }
                            // The prompt row sits at index ChildNodes.Count, right after the
                            // stored rows. It gets one blue prompt per column, with the same
                            // prompts passed to AddColumnToGrid.
                            dgvb2_1[0, ChildNodes.Count].Style.ForeColor = Color.Blue;
                            dgvb2_1[0, ChildNodes.Count].Value = "<Insert number here>";
                            dgvb2_1[1, ChildNodes.Count].Style.ForeColor = Color.Blue;
                            dgvb2_1[1, ChildNodes.Count].Value = "<Insert date here>";
                            dgvb2_1[2, ChildNodes.Count].Style.ForeColor = Color.Blue;
                            dgvb2_1[2, ChildNodes.Count].Value = "<Insert Exercise Type here>";
                            dgvb2_1[3, ChildNodes.Count].Style.ForeColor = Color.Blue;
                            dgvb2_1[3, ChildNodes.Count].Value = "<Insert area of exercised here>";

							// wb2_2 gets the same button page as in section 2, except that the
							// click target is about:4_5_1.
							document = wb2_2.Document.OpenNew(true);
							if (document != null)
							{
								StringBuilder content = new StringBuilder("");
								content.Append(headertext);
								content.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:4px\">\r\n" +
								    "                                <button style=\"width:110px; Height:28px\" \r\n" +
							        "                                    onmouseOver=\"showNoteBelow('ftn0')\" \r\n" +
							        "                                    onmouseOut=\"hideNote('ftn0')\"  \r\n" +
							        "                                    onmouseup=\"showSampleTextUpImage('");
								content.Append(imgpth);
								content.Append("')\" \r\n" +
							    "                                    onmousedown=\"showSampleTextDownImage('");
								content.Append(imgpth);
								content.Append("')\" \r\n" +
							    "                                    onclick=\"location.href='about:4_5_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" \r\n" +
							    "                                    src=\"");
								content.Append(imgpth);
								content.Append("up_sampletext.jpg");
								content.Append("\" /></button>\r\n" +
							    "                                <div id=\"ftn0\" class=\"tool_tip\">\r\n" +
							    "                                    <p>Sample Text</p>\r\n" +
							    "                                </div>\r\n" +
								"                                </body>\r\n" +
								"                                </html>");

								document.Write(content.ToString());
								wb2_2.Refresh();
							}
                            ReSizeCurrentPage();
                           
							// Same panel check as section 2 page 1: pnl2 is shown and PTemplate
							// set to 2 only when arriving from a different layout.
							if (PTemplate != 2)
							{
								HideTemplate(PTemplate);
								pnl2.Visible = true;
								PTemplate = 2;
							}

                            break;
                    }

                    break;

            }
            // The breadcrumb joins Chapter and Chapters, the current Section with EndofChapter,
            // and the current Page with MaxPage. For Section 2, Page 3 it ends ", Section 2 of 5,
            // Page 3 of 3"; the introduction reads "Section 0 of 5". This runs on every call,
            // including one where no case matched.
            lblBreadcrumb.Text = "Chapter " + Chapter + " of " + Chapters + ", Section " + Section.ToString() +
                    " of " + EndofChapter + ", Page " + Page.ToString() + " of " + MaxPage;
        }
    }
}
