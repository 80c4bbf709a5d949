/*
 * Renders and saves the training page (Chapter 4, section 0, page 1) with the same steps as
 * Chapter 3. ShowChapter4 writes the intro text into wb2_1 and the sample-text button into wb2_2.
 * It then loads DRP/PreviousTraining into the two-column grid dgvb2_1 and swaps in template panel
 * pnl2. Save4_0_1 writes that grid back into DRPDoc and saves the file. dgvb2_1 is also read by
 * the Chapter 2 save methods under other XPaths, so whichever page last filled it decides what a
 * save sees.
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
        // Populates Chapter 4
        // 
        protected void ShowChapter4()
        {
            // This local root shadows the root field; the field is reached through this.root when
            // a missing list element is appended.
            XmlNode root;
            WebBrowser webBrowser1;
            HtmlDocument wb;
            System.Text.StringBuilder sb;
            // The chapter has one section. Any Section or Page other than 0 and 1 leaves
            // totalPages empty, and only the breadcrumb changes.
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
                                    webBrowser1 = this.wb2_1;
                                    // OpenNew(true) replaces the previous document and its history
                                    // entry. The write is skipped when no document is returned.
                                    wb = webBrowser1.Document.OpenNew(true);
                                    if (wb != null)
                                    {
                                        sb = new System.Text.StringBuilder();
                                        sb.Append(headertext);
                                        sb.Append(
                                            @"<body id='content_Cell'>
                                <h1>4 TRAINING</h1>
                                <h2>&nbsp;</h2>
	                            <p>In addition to regular testing, it is recommended that team members 
                                    and managers receive annual refresher training regarding the emergency alert and notification procedures  The 
                                    following are the completed training sessions:</p>
                                </body>
                                </html>");

                                        wb.Write(sb.ToString());
                                        webBrowser1.Refresh();
                                    }

                                    // webBrowser1 is repointed to wb2_2 here, so the refresh after
                                    // the write could use either name.
                                    webBrowser1 = this.wb2_2;
                                    wb = webBrowser1.Document.OpenNew(true);
                                    if (wb != null)
                                    {
                                        sb = new System.Text.StringBuilder();
                                        sb.Append(headertext);
                                        sb.Append(@"<body id='content_Cell'  style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('");
                                        // imgpth must end with a path separator, because
                                        // up_sampletext.jpg is appended straight onto it. The
                                        // button navigates to about:4_0_1, the same key that
                                        // Save4_0_1 marks complete.
                                        sb.Append(imgpth);
                                        sb.Append(@"')"" 
                                    onmousedown=""showSampleTextDownImage('");
                                        sb.Append(imgpth);
                                        sb.Append(@"')"" 
                                    onclick=""location.href='about:4_0_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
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
                                        wb2_2.Refresh();
                                    }

                                    // PreviousTraining is created on first use under the root
                                    // field, so the reader always has a node. A new node has no
                                    // children, which gives an empty grid plus one prompt row.
                                    root = DRPDoc.SelectSingleNode("DRP/PreviousTraining");
                                    if (root == null)
                                    {
                                        XmlNode node = DRPDoc.CreateElement("PreviousTraining");
                                        root = this.root.AppendChild(node);
                                    }


                                    DataSet dsg = new DataSet();
                                    XmlReader reader = new XmlNodeReader(root);

                                    using (reader)
                                    {
                                        // Columns are rebuilt on each showing. dgvb2_1 is the same
                                        // grid the Chapter 2 save methods read with a different
                                        // column set, so it cannot keep its columns between pages.
                                        dgvb2_1.Columns.Clear();

                                        AddColumnToGrid(dgvb2_1, "TrainingDate", "Date", "Insert the training date here (mm/dd/yyyy)");
                                        AddColumnToGrid(dgvb2_1, "Training", "Training", "Insert the name of the training session, class or course here");

                                        // The date column is fixed at 150 pixels, and the training
                                        // column fills the remaining width.
                                        dgvb2_1.Columns[0].Width = 150;
                                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                        dsg.ReadXml(reader);
                                        reader.Close();

                                        // As in Chapter 3, rowcount lives outside the loop because
                                        // its final value selects the prompt row.
                                        int rowcount = 0;
                                        if (dsg.Tables.Count > 0)
                                        {
                                            if (dsg.Tables[0].Rows.Count > 0)
                                            {
                                                // Values are copied by position from the first
                                                // inferred table. The first child of each saved item
                                                // fills the date column, and the second fills the
                                                // training column.
                                                for (rowcount = 0; rowcount < dsg.Tables[0].Rows.Count; rowcount++)
                                                {
                                                    dgvb2_1.Rows.Add();
                                                    for (int i = 0; i < dgvb2_1.Columns.Count; i++)
                                                    {
                                                        dgvb2_1[i, rowcount].Style.ForeColor = Color.Black;
                                                        dgvb2_1[i, rowcount].Value = dsg.Tables[0].Rows[rowcount].ItemArray[i];
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A node with no rows, or with no table at all,
                                                // still gets a single grid row to carry the prompts.
                                                dgvb2_1.Rows.Add();
                                            }
                                        }
                                        else
                                        {
                                            dgvb2_1.Rows.Add();
                                        }


                                        // rowcount ends at the number of loaded rows. With three
                                        // saved sessions, for example, the blue prompts go in row
                                        // 3; with none, they fill the single row added above.
                                        dgvb2_1[0, rowcount].Style.ForeColor = Color.Blue;
                                        dgvb2_1[0, rowcount].Value = "<mm/dd/yyyy>";
                                        dgvb2_1[1, rowcount].Style.ForeColor = Color.Blue;
                                        dgvb2_1[1, rowcount].Value = "<Training Session>";

                                    }
                                    // Panel 2 carries these controls, and the switch happens only
                                    // when another template was showing; otherwise pnl2 stays
                                    // visible as it is.
                                    ReSizeCurrentPage();
                                    if (PTemplate != 2)
                                    {
                                        HideTemplate(PTemplate);
                                        this.pnl2.Visible = true;
                                        PTemplate = 2;
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }
            // With its single page, this chapter's breadcrumb reads "Chapter 4 of N, Section 0 of
            // 1, Page 1 of 1", where N is the value of Chapters.
            lblBreadcrumb.Text = "Chapter " + this.Chapter.ToString() + " of " + this.Chapters + ", Section " + this.Section.ToString() + " of " + totalSections + ", Page " + this.Page.ToString() + " of " + totalPages;
            return;

        }

        /// <summary>
        /// Writes dgvb2_1 under DRP/PreviousTraining with TrainingItem elements holding
        /// TrainingDate and Training, named in grid column order. The five trailing empty strings
        /// fill unused name slots.
        /// </summary>
        private void Save4_0_1()
        {
            /*
            <PreviousTraining>
                <TrainingItem>
                    <TrainingDate></TrainingDate>
                    <Training></Training>
                </TrainingItem>
                <TrainingItem>
                    <TrainingDate></TrainingDate>
                    <Training></Training>
                </TrainingItem>
                <TrainingItem>
                    <TrainingDate></TrainingDate>
                    <Training></Training>
                </TrainingItem>
            </PreviousTraining>
            */
            SaveGrid(dgvb2_1, "DRP/PreviousTraining", "TrainingItem", "TrainingDate", "Training", "", "", "", "", "");
            // Completion follows btnComplete being hidden. The key 4_0_1 matches the about: link
            // written into wb2_2.
            SetPageCompleted("4_0_1", !btnComplete.Visible);
            // The grid and the completion flag are written to disk together.
            this.DRPDoc.Save(xmlDataFile + ".xml");
        }

    }
}
