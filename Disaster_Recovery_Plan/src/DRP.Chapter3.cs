/*
 * Renders and saves the page on testing the recovery plan (Chapter 3, section 0, page 1).
 * ShowChapter3 writes HTML into two embedded browsers. It then loads the NextTests and
 * PreviousTests lists from the DRPDoc XML into two grids and swaps the visible panel to template
 * 26. Save3_0_1 reads the same browser and both grids back into DRPDoc under the same XPaths, then
 * writes the file. The two methods share the control fields, DRPDoc and the root field, so the
 * paths and column order used on each side must stay in step. Only section 0, page 1 is handled;
 * any other section or page changes just the breadcrumb.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Disaster_Recovery_Plan
{
    public partial class DRP
    {
        //
        // Populates Chapter 3 PAGE 1.
        //

        protected void ShowChapter3()
        {
            // This local root shadows the root field, so the code uses this.root whenever it means
            // the document-level node that new list elements are appended to.
            XmlNode root;
            WebBrowser webBrowser1;
            HtmlDocument wb;
            System.Text.StringBuilder sb;
            // The chapter has a single section. totalPages stays empty unless a handled page sets
            // it, so an unhandled Section or Page yields a breadcrumb ending in "Page n of " with
            // nothing after it.
            string totalSections = "1";
            string totalPages = "";

            switch (this.Section)
            {
                case 0:
                    {
                        switch (this.Page)
                        {
                            case 1:
                                {
                                    totalPages = "1";
                                    webBrowser1 = this.wb26_1;
                                    // OpenNew(true) starts a fresh document in wb26_1 and replaces
                                    // the current history entry, so each showing rewrites the page
                                    // instead of adding to the back list. If no document comes
                                    // back, the write is skipped and the old content stays.
                                    wb = webBrowser1.Document.OpenNew(true);
                                    if (wb != null)
                                    {
                                        sb = new System.Text.StringBuilder();
                                        // headertext is prepended to every page written here. The
                                        // body below calls showNoteBelow and hideNote on
                                        // mouse-over without defining them, so it relies on
                                        // whatever headertext supplies.
                                        sb.Append(headertext);
                                        sb.Append(
                                            @"<body id='content_Cell'>
                                <h1>3 TESTING THE DISASTER RECOVERY PLAN</h1>
                                <h2>&nbsp;</h2>
                                <p>Testing and exercising the Disaster Recovery Plan helps to verify that the recovery procedures work as intended 
                                    and that the supporting documentation is accurate and current.  Testing also provides an opportunity to identify 
                                    any omissions in recovery procedures or documentation, and to determine whether personnel are adequately 
                                    prepared to perform their assigned duties.  Therefore, we will regularly schedule 
                                    <a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">exercises</a> of the Disaster 
                                    Recovery Plan at the vendor alternate site, referred to as alternate site tests (full scale tests). 
                                    <span style=""color:blue"">If your company does not utilize the alternate site concept then substitute the appropriate location.</span>
                                </p>
                                <h2>ALTERNATE SITE TEST PROCEDURES</h2>
                                <p>Resources permitting, the BCC schedules two full scale tests per year with sufficient time to test the operating 
                                    system and application recovery procedures.  The initial hours are dedicated to exercising the system recovery 
                                    procedures and establishing the communications link.  The remaining hours are dedicated to testing the recovery 
                                    of participating applications.  The full scale tests are managed and conducted by members of the 
                                    IT/Telecommunications Team.</p>
                                <p>Prior to the full scale tests, the IT/Telecommunications Team, determines which backup tapes will be used for the 
                                    tests; establishes a test plan which outlines the IT/Telecommunications Team, goals and activities for the given 
                                    test; conducts the necessary preparations for the test; and assists application owners in their preparations for 
                                    the full scale test.  (Application owners may set their own full scale test objectives.)  During the tests, in 
                                    addition to providing tester assistance, the IT/Telecommunications Team participants maintain a running log of 
                                    the test activities and requests input from all participants, including testers, to assist in the post-test 
                                    review and lessons learned.</p>
                                <p>After every test, the IT/Telecommunications Team,  conducts an after action briefing to present lessons learned 
                                    to all participants and Management in order to improve the recovery procedures and the plan documentation.</p>  

                                <h2>ALTERNATE SITE TEST SCHEDULE</h2>
	                            <p>The bi-yearly tests are scheduled approximately six months apart.  To date, ");

                                        // The string returned for DRP/CompletedTests is spliced
                                        // mid-sentence between "To date," and "tests have been
                                        // conducted". Its note id ftn2 matches the tool_tip div
                                        // written further down. Save3_0_1 reads the value back
                                        // from wb26_1 with the same XPath and name, so both sides
                                        // must change together.
                                        sb.Append(SetBlueTextBoxFromNode("CompletedTests", "DRP/CompletedTests", "insert number of test completed", "ftn2", "Below", "11pt", "30"));

                                        sb.Append(
                                            @" 
	                             tests have been conducted.  The next scheduled tests are:
                                </p>
                                 <div id=""ftn1"" class=""quick_def"">
                                    <p>Exercise - An opportunity provided to demonstrate, evaluate, and improve the combined capability and interoperability of elements to perform assigned missions and tasks to standards necessary to achieve successful outcomes.</p>
                                </div>
                                <div id=""ftn2"" class=""tool_tip"">
                                    <p>Insert number of test completed here</p>
                                </div>
                                </body>
                                </html>");

                                        // The document is written once, after the whole string is
                                        // assembled, and Refresh then redraws the browser with it.
                                        wb.Write(sb.ToString());
                                        webBrowser1.Refresh();
                                    }


                                    // The second browser holds only the sample-text button. wb is
                                    // reused, but webBrowser1 still points to wb26_1, which is why
                                    // this block names wb26_2 directly for the refresh.
                                    wb = wb26_2.Document.OpenNew(true);
                                    if (wb != null)
                                    {
                                        sb = new System.Text.StringBuilder();
                                        sb.Append(headertext);
                                        sb.Append(@"<body id='content_Cell'  style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('");
                                        // imgpth is inserted three times: as the argument to the
                                        // up-image and down-image handlers, and as the folder for
                                        // the button image. Because up_sampletext.jpg is appended
                                        // straight onto it, imgpth must end with a path separator.
                                        sb.Append(imgpth);
                                        sb.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                                        sb.Append(imgpth);
                                        // Clicking the button navigates to about:3_0_1, the same
                                        // key that Save3_0_1 passes to SetPageCompleted.
                                        sb.Append(@"')"" 
                                    onclick=""location.href='about:3_0_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""");
                                        sb.Append(imgpth);
                                        sb.Append(@"up_sampletext.jpg");
                                        sb.Append(
                                            @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                </body>
                                </html>"
                                );
                                        wb.Write(sb.ToString());
                                        wb26_2.Refresh();
                                    }

                                    // When the document has no NextTests element yet, one is
                                    // created and appended under the root field. This way the
                                    // reader below always has a node to read, even for a new
                                    // document.
                                    root = DRPDoc.SelectSingleNode("DRP/NextTests");
                                    if (root == null)
                                    {
                                        XmlNode node = DRPDoc.CreateElement("NextTests");
                                        root = this.root.AppendChild(node);
                                    }


                                    // ReadXml on an XmlNodeReader infers tables from the node's
                                    // child elements. An empty node may produce no table at all,
                                    // which is why Tables.Count is checked before Tables[0] is
                                    // touched.
                                    DataSet dsg = new DataSet();
                                    XmlReader reader = new XmlNodeReader(root);

                                    using (reader)
                                    {
                                        // Columns are cleared and rebuilt on every showing, so
                                        // repeated visits to the page do not stack extra columns
                                        // onto dgv26_1.
                                        dgv26_1.Columns.Clear();

                                        AddColumnToGrid(dgv26_1, "NextTextNumber", "Test Number", "Insert test number here");
                                        AddColumnToGrid(dgv26_1, "NextTestDate", "Test Date", "Insert test date here (mm/dd/yyyy)");
                                        AddColumnToGrid(dgv26_1, "System", "System to be Tested", "Insert the name of the system to be tested here");

                                        // The number and date columns are fixed at 150 pixels, and
                                        // the system column fills whatever width remains.
                                        dgv26_1.Columns[0].Width = 150;
                                        dgv26_1.Columns[1].Width = 150;
                                        dgv26_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                        dsg.ReadXml(reader);
                                        reader.Close();

                                        // rowcount is declared outside the loop because its final
                                        // value picks the row that receives the blue placeholders
                                        // below.
                                        int rowcount = 0;
                                        if (dsg.Tables.Count > 0)
                                        {
                                            if (dsg.Tables[0].Rows.Count > 0)
                                            {
                                                // Cells are filled by position: ItemArray[i] of each
                                                // table row goes to grid column i. The element names
                                                // in the saved XML play no part here; only their
                                                // order within each item matters.
                                                for (rowcount = 0; rowcount < dsg.Tables[0].Rows.Count; rowcount++)
                                                {
                                                    dgv26_1.Rows.Add();
                                                    for (int i = 0; i < dgv26_1.Columns.Count; i++)
                                                    {
                                                        // Loaded values are drawn in black, which sets them
                                                        // apart from the blue prompt text written into the
                                                        // trailing row.
                                                        dgv26_1[i, rowcount].Style.ForeColor = Color.Black;
                                                        dgv26_1[i, rowcount].Value = dsg.Tables[0].Rows[rowcount].ItemArray[i];
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A NextTests node whose table has no rows still
                                                // gets one grid row, so the placeholder cells below
                                                // have a row to go into.
                                                dgv26_1.Rows.Add();
                                            }
                                        }
                                        else
                                        {
                                            // With no table inferred at all, the grid likewise
                                            // gets a single row for the placeholders.
                                            dgv26_1.Rows.Add();
                                        }


                                        // After the loop, rowcount equals the number of loaded
                                        // rows, so the blue prompts go in the row just after the
                                        // last loaded one. For example, two saved tests fill rows
                                        // 0 and 1, and the prompts go in row 2. In both empty
                                        // cases rowcount stays 0, and the prompts fill the single
                                        // added row.
                                        dgv26_1[0, rowcount].Style.ForeColor = Color.Blue;
                                        dgv26_1[0, rowcount].Value = "<Test Number>";
                                        dgv26_1[1, rowcount].Style.ForeColor = Color.Blue;
                                        dgv26_1[1, rowcount].Value = "<mm/dd/yyyy>";
                                        dgv26_1[2, rowcount].Style.ForeColor = Color.Blue;
                                        dgv26_1[2, rowcount].Value = "<System to be tested>";
                                    }

                                    // Both labels belong to template 26 and are reset on each
                                    // showing. lbl26_3 carries the caption text for the
                                    // previous-tests list.
                                    lbl26_2.Text = "";
                                    lbl26_3.Text = "The following are the dates of the previous tests for the indicated systems:";

                                    // The same create-if-missing, read and fill steps are repeated
                                    // for PreviousTests and dgv26_2, with fresh DataSet and reader
                                    // instances.
                                    root = DRPDoc.SelectSingleNode("DRP/PreviousTests");
                                    if (root == null)
                                    {
                                        XmlNode node = DRPDoc.CreateElement("PreviousTests");
                                        root = this.root.AppendChild(node);
                                    }

                                    dsg = new DataSet();
                                    reader = new XmlNodeReader(root);

                                    using (reader)
                                    {
                                        dgv26_2.Columns.Clear();

                                        // The column keys repeat those of the first grid. Loading
                                        // copies by position, so only the header texts and the
                                        // third prompt tell the two grids apart.
                                        AddColumnToGrid(dgv26_2, "NextTextNumber", "Test Number", "Insert test number here");
                                        AddColumnToGrid(dgv26_2, "NextTestDate", "Test Date", "Insert test date here (mm/dd/yyyy)");
                                        AddColumnToGrid(dgv26_2, "System", "System Tested", "Insert the name of the system tested here");

                                        dgv26_2.Columns[0].Width = 150;
                                        dgv26_2.Columns[1].Width = 150;
                                        dgv26_2.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                        dsg.ReadXml(reader);
                                        reader.Close();

                                        int rowcount = 0;
                                        if (dsg.Tables.Count > 0)
                                        {
                                            if (dsg.Tables[0].Rows.Count > 0)
                                            {
                                                for (rowcount = 0; rowcount < dsg.Tables[0].Rows.Count; rowcount++)
                                                {
                                                    dgv26_2.Rows.Add();
                                                    for (int i = 0; i < dgv26_2.Columns.Count; i++)
                                                    {
                                                        dgv26_2[i, rowcount].Style.ForeColor = Color.Black;
                                                        dgv26_2[i, rowcount].Value = dsg.Tables[0].Rows[rowcount].ItemArray[i];
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                dgv26_2.Rows.Add();
                                            }
                                        }
                                        else
                                        {
                                            dgv26_2.Rows.Add();
                                        }


                                        // The trailing prompt row follows the same rowcount rule
                                        // as in dgv26_1, with the past-tense system prompt.
                                        dgv26_2[0, rowcount].Style.ForeColor = Color.Blue;
                                        dgv26_2[0, rowcount].Value = "<Test Number>";
                                        dgv26_2[1, rowcount].Style.ForeColor = Color.Blue;
                                        dgv26_2[1, rowcount].Value = "<mm/dd/yyyy>";
                                        dgv26_2[2, rowcount].Style.ForeColor = Color.Blue;
                                        dgv26_2[2, rowcount].Value = "<System Tested>";
                                    }
                                    // Sizing runs before the panel swap. PTemplate records which
                                    // template panel is showing, so the old panel is hidden and
                                    // pnl26 shown only when the page arrives from a different
                                    // template.
                                    ReSizeCurrentPage();
                                    if (PTemplate != 26)
                                    {
                                        HideTemplate(PTemplate);
                                        this.pnl26.Visible = true;
                                        PTemplate = 26;
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }

            // For example, with Chapters at 9 this page reads "Chapter 3 of 9, Section 0 of 1,
            // Page 1 of 1". Section is shown as its raw value, so section 0 appears as "0 of 1".
            lblBreadcrumb.Text = "Chapter " + this.Chapter.ToString() + " of " + this.Chapters + ", Section " + this.Section.ToString() + " of " + totalSections + ", Page " + this.Page.ToString() + " of " + totalPages;

            return;

        }

        /// <summary>
        /// Writes the page back into DRPDoc using the element names in the layout comment below.
        /// First comes the CompletedTests value from wb26_1, then each grid under its own list
        /// element. The three field names passed to SaveGrid follow the grid's column order, and
        /// the trailing empty strings fill unused name slots. These save names differ from the
        /// column keys used when loading; loading copies by position, so only their order has to
        /// match.
        /// </summary>
        private void Save3_0_1()
        {
            /*
            <NextTests>
                <NextTestItem>
                    <NextTextNumber></NextTextNumber>
                    <NextTestDate></NextTestDate>
                    <NextTestSystem></NextTestSystem>
                </NextTestItem>
                <NextTestItem>
                    <NextTextNumber></NextTextNumber>
                    <NextTestDate></NextTestDate>
                    <NextTestSystem></NextTestSystem>
                </NextTestItem>
                <NextTestItem>
                    <NextTextNumber></NextTextNumber>
                    <NextTestDate></NextTestDate>
                    <NextTestSystem></NextTestSystem>
                </NextTestItem>
            </NextTests>
		
            <PreviousTests>
                <TestItem>
                    <TextNumber></TextNumber>
                    <TestDate></TestDate>
                    <SystemTested></SystemTested>
                </TestItem>
                <TestItem>
                    <TextNumber></TextNumber>
                    <TestDate></TestDate>
                    <SystemTested></SystemTested>
                </TestItem>
                <TestItem>
                    <TextNumber></TextNumber>
                    <TestDate></TestDate>
                    <SystemTested></SystemTested>
                </TestItem>
            </PreviousTests>
            */
            SaveWebbrowserBlueTextBox(wb26_1, "DRP/CompletedTests", "CompletedTests");
            SaveGrid(dgv26_1, "DRP/NextTests", "NextTestItem", "NextTextNumber", "NextTestDate", "NextTestSystem", "", "", "", "");
            SaveGrid(dgv26_2, "DRP/PreviousTests", "TestItem", "TextNumber", "TestDate", "SystemTested", "", "", "", "");
            // The page counts as completed when btnComplete is hidden. The key 3_0_1 matches the
            // about: link that ShowChapter3 writes into wb26_2.
            SetPageCompleted("3_0_1", !btnComplete.Visible);
            // The file is saved last, so the text value, both grids and the completion flag all
            // reach disk in this single write.
            this.DRPDoc.Save(xmlDataFile + ".xml");
        }
    }
}
