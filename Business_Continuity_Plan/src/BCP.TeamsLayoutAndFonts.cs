/*
 * Moves form data between grids and the shared XML document BCPDoc, lays out the controls of the
 * page chosen by Chapter, Section and Page, changes control fonts, and reports page progress from
 * BCPDoc and pArray. Grid rows become child elements through AddItemsToXmlNode, and team rows are
 * merged into BCP/TeamLists by UpdateTeamsFromGrid. ReSizeCurrentPage picks a layout per page key,
 * and the shared setTemplate2 stacks a browser, a grid and a browser. A font change shifts control
 * font sizes and then lays the page out again, because sizes feed into positions. The page lookups
 * depend on each PageName element being followed by sibling elements for the visited and completed
 * values, in that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Business_Continuity_Plan
{
    public partial class BCP : Form
    {
        /// <summary>
        /// Reads up to eight text cells of row rowNum and appends one child of parentNode per named
        /// column. Columns are read left to right only while each column name is non-empty, so the
        /// first empty name stops both reading and writing, even if later names are set. Nothing is
        /// appended when every read value is empty. With Col1 "A", Col2 "B" and Col3 "" and a row
        /// holding "" and "x", it appends an empty A element and then B with text "x".
        /// </summary>
        private void AddItemsToXmlNode(DataGridViewBlueText dgb, int rowNum, ref XmlNode parentNode, string Col1,
            string Col2, string Col3, string Col4, string Col5, string Col6, string Col7, string Col8)
        {
            // Unread columns stay "" so they count as empty in the blank-row test below.
            string fld1 = "";
            string fld2 = "";
            string fld3 = "";
            string fld4 = "";
            string fld5 = "";
            string fld6 = "";
            string fld7 = "";
            string fld8 = "";

            // Column 0 is always read, whatever the names are; each cell must be a
            // DataGridViewTextBoxCell or the cast throws.
            fld1 = GetGridTextBoxCellValue((DataGridViewTextBoxCell) dgb[0, rowNum]);
            if (Col2 != "")
            {
                fld2 = GetGridTextBoxCellValue((DataGridViewTextBoxCell) dgb[1, rowNum]);
                if (Col3 != "")
                {
                    fld3 = GetGridTextBoxCellValue((DataGridViewTextBoxCell) dgb[2, rowNum]);
                    if (Col4 != "")
                    {
                        fld4 = GetGridTextBoxCellValue((DataGridViewTextBoxCell) dgb[3, rowNum]);
                        if (Col5 != "")
                        {
                            fld5 = GetGridTextBoxCellValue((DataGridViewTextBoxCell) dgb[4, rowNum]);
                            if (Col6 != "")
                            {
                                fld6 = GetGridTextBoxCellValue((DataGridViewTextBoxCell) dgb[5, rowNum]);
                                if (Col7 != "")
                                {
                                    fld7 = GetGridTextBoxCellValue((DataGridViewTextBoxCell) dgb[6, rowNum]);
                                    if (Col8 != "")
                                    {
                                        fld8 = GetGridTextBoxCellValue((DataGridViewTextBoxCell) dgb[7, rowNum]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Skips rows whose read cells are all empty, so blank grid rows leave no elements
            // behind.
            if (fld1 != "" || fld2 != "" || fld3 != "" || fld4 != "" || fld5 != "" || fld6 != "" || fld7 != "" ||
                fld8 != "")
            {
                // create the child
                XmlNode nfld = BCPDoc.CreateNode(XmlNodeType.Element, Col1, null);
                // The first element always gets fld1 as its text, even when empty, while later
                // elements get text only when their value is non-empty.
                nfld.InnerText = fld1;
                parentNode.AppendChild(nfld);
                if (Col2 != "")
                {
                    nfld = BCPDoc.CreateNode(XmlNodeType.Element, Col2, null);
                    if (fld2 != "")
                    {
                        nfld.InnerText = fld2;
                    }
                    parentNode.AppendChild(nfld);
                    if (Col3 != "")
                    {
                        nfld = BCPDoc.CreateNode(XmlNodeType.Element, Col3, null);
                        if (fld3 != "")
                        {
                            nfld.InnerText = fld3;
                        }
                        parentNode.AppendChild(nfld);
                        if (Col4 != "")
                        {
                            nfld = BCPDoc.CreateNode(XmlNodeType.Element, Col4, null);
                            if (fld4 != "")
                            {
                                nfld.InnerText = fld4;
                            }
                            parentNode.AppendChild(nfld);
                            if (Col5 != "")
                            {
                                nfld = BCPDoc.CreateNode(XmlNodeType.Element, Col5, null);
                                if (fld5 != "")
                                {
                                    nfld.InnerText = fld5;
                                }
                                parentNode.AppendChild(nfld);
                                if (Col6 != "")
                                {
                                    nfld = BCPDoc.CreateNode(XmlNodeType.Element, Col6, null);
                                    if (fld6 != "")
                                    {
                                        nfld.InnerText = fld6;
                                    }
                                    parentNode.AppendChild(nfld);
                                    if (Col7 != "")
                                    {
                                        nfld = BCPDoc.CreateNode(XmlNodeType.Element, Col7, null);
                                        if (fld7 != "")
                                        {
                                            nfld.InnerText = fld7;
                                        }
                                        parentNode.AppendChild(nfld);
                                        if (Col8 != "")
                                        {
                                            nfld = BCPDoc.CreateNode(XmlNodeType.Element, Col8, null);
                                            if (fld8 != "")
                                            {
                                                nfld.InnerText = fld8;
                                            }
                                            parentNode.AppendChild(nfld);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges the team grid into BCPDoc: RemoveOldNodes runs first, then each row with a
        /// non-empty trimmed name either updates the Team whose TeamID matches the row's ID or adds
        /// a new Team. Rows with an empty name are skipped entirely.
        /// </summary>
        private void UpdateTeamsFromGrid(DataGridViewBlueText dgb, int TeamNameCol, int TeamIDCol, int TeamUseCol)
        {
            RemoveOldNodes(dgb, TeamIDCol);
            if (dgb.RowCount >= 1)
            {
                string fld1, fld2, fld3;
                for (int rn = 0; rn < dgb.RowCount; rn++)
                {
                    fld2 = "";
                    fld2 = GetGridTextBoxCellValue((DataGridViewTextBoxCell) dgb[TeamIDCol, rn]).Trim();

                    fld1 = "";
                    fld1 = GetGridTextBoxCellValue((DataGridViewTextBoxCell) dgb[TeamNameCol, rn]).Trim();

                    fld3 = "";
                    // The Use value comes from a checkbox cell, so that column must hold
                    // DataGridViewCheckBoxCell cells.
                    fld3 = GetGridCheckBoxCellValue((DataGridViewCheckBoxCell) dgb[TeamUseCol, rn]).Trim();

                    if (fld1 != "")
                    {
                        // The list is fetched for every row, so a Team added for an earlier row is
                        // found when later rows are matched.
                        XmlNodeList outlineNodes = BCPDoc.GetElementsByTagName("TeamID");
                        // A result of -1 means no TeamID element has the row's ID; any other value
                        // indexes outlineNodes.
                        int nodeExists = NodeValueExistsInXML(ref outlineNodes, "TeamID", fld2);
                        if (nodeExists == -1)
                        {
                            // if not, insert the row
                            XmlNode ParentNode = BCPDoc.SelectSingleNode("BCP/TeamLists");
                            XmlNode NewTeam = BCPDoc.CreateElement("Team");
                            XmlNode NewTeamID = BCPDoc.CreateElement("TeamID");
                            // The new Team's ID comes from DetermineANewTeamID, not from the row's
                            // ID cell, and the grid is not given the new ID here.
                            NewTeamID.InnerText = DetermineANewTeamID(outlineNodes);
                            NewTeam.AppendChild(NewTeamID);
                            XmlNode NewTeamName = BCPDoc.CreateElement("TeamName");
                            NewTeamName.InnerText = fld1;
                            NewTeam.AppendChild(NewTeamName);
                            XmlNode NewUse = BCPDoc.CreateElement("Use");
                            NewUse.InnerText = fld3;
                            NewTeam.AppendChild(NewUse);
                            ParentNode.AppendChild(NewTeam);
                        }
                        else
                        {
                            //update the values
                            // if exists update the row
                            XmlNode NewTeam = outlineNodes[nodeExists].ParentNode;

                            XmlNode NewTeamName = NewTeam.SelectSingleNode("TeamName");
                            if (NewTeamName == null)
                            {
                                NewTeamName = BCPDoc.CreateElement("TeamName");
                                NewTeamName.InnerText = fld1;
                                NewTeam.AppendChild(NewTeamName);
                            }
                            else
                            {
                                NewTeamName.InnerText = fld1;
                            }
                            XmlNode NewUse = NewTeam.SelectSingleNode("Use");
                            if (NewUse == null)
                            {
                                NewUse = BCPDoc.CreateElement("Use");
                                NewUse.InnerText = fld3;
                                NewTeam.AppendChild(NewUse);
                            }
                            else
                            {
                                NewUse.InnerText = fld3;
                            }

                        }
                    }
                }
            }
        }



        /// <summary>
        /// Lays out the shared page made of browser wb2_1 on top, grid dgvb2_1 in the middle and
        /// browser wb2_2 below, all Width - 42 wide and left-aligned at x 10. A browser height of 0
        /// keeps that browser's current height, and a grid height of 0 makes the grid fill what is
        /// left of pnl2.
        /// </summary>
        private void setTemplate2(int wb1size, int wb2size, int dgv2size)
        {
            // Grid text is 11 points plus MyFontSize, so a font change is applied here on the next
            // layout.
            dgvb2_1.Font = new Font("Arial", 11 + MyFontSize, FontStyle.Regular);
            if (wb1size != 0)
            {
                // Setting the maximum and minimum to the same size pins the browser's height, so
                // the following Size sticks.
                wb2_1.MaximumSize = new Size(Width - 42, wb1size);
                wb2_1.MinimumSize = new Size(Width - 42, wb1size);
                wb2_1.Size = new Size(Width - 42, wb1size);
            }
            if (wb2size != 0)
            {
                wb2_2.MaximumSize = new Size(Width - 42, wb2size);
                wb2_2.MinimumSize = new Size(Width - 42, wb2size);
                wb2_2.Size = new Size(Width - 42, wb2size);
            }
            if (dgv2size == 0)
            {
                // Fills pnl2 less both browsers and the two 1-pixel gaps: with pnl2 600, wb2_1 150
                // and wb2_2 77, the grid is 600 - 229 = 371 high, and wb2_2 then sits at 151 + 371
                // + 1 = 523, ending exactly at 600.
                dgvb2_1.Size = new Size(Width - 42, pnl2.Size.Height - (wb2_1.Size.Height + wb2_2.Size.Height + 2));
            }
            else
            {
                dgvb2_1.Size = new Size(Width - 42, dgv2size);
            }

            // Positions are set after all sizes because each control's top is computed from the
            // bottom of the one above it.
            wb2_1.Location = new Point(10, 0);
            dgvb2_1.Location = new Point(10, wb2_1.Location.Y + wb2_1.Size.Height+1);
            wb2_2.Location = new Point(10, dgvb2_1.Location.Y + dgvb2_1.Size.Height+1);
        }



        /// <summary>
        /// Sets the size and position of the controls on the current page, keyed by the text
        /// Chapter_Section_Page, for example "2_10_1" for chapter 2, section 10, page 1. An
        /// unlisted key changes nothing.
        /// </summary>
        void ReSizeCurrentPage()
        {
            // The adj values are the vertical gaps in pixels between stacked controls on the pages
            // below.
            var adj1 = 2; //Label and Table Spacing
            var adj2 = 4;
            var adj3 = 20;

            string curpage = Chapter.ToString() + "_" + Section.ToString() + "_" + Page.ToString();
            switch (curpage)
            {
                default:
                    break;
                case "0_2_1":
                case "0_4_1":
                case "1_4_1":
                case "1_5_1":
                case "1_7_2":
                case "2_1_1":
                case "2_2_1":
                case "3_4_1":
                case "4_5_1":
                    // The top browser height is the rendered body height of its loaded HTML plus
                    // 4, so it fits its content; this needs wb2_1's document to be loaded. The
                    // label is centred horizontally, 150 pixels above the form's bottom edge.
                    setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, 77, 0);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, Height - 150);
                    break;

                case "2_4_1":
                case "2_5_1":
                case "2_6_1":
                case "2_7_1":
                case "2_8_1":
                case "2_9_1":
                case "2_10_1":
                    // These pages use a fixed top browser height of 113 instead of measuring the
                    // HTML.
                    setTemplate2(113, 77, 0);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, Height - 150);
                    break;
                case "1_9_1":
                    setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 18, 77, 0);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, Height - 150);
                    break;
                case "3_6_1":
                    setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, 190, 0);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, Height - 150);
                    break;
                case "3_7_1":
                    setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, 90, 0);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, Height - 150);
                    break;
                case "2_0_1":
                    // With a fixed grid height, wb2_2 ends where the grid and browsers end, and
                    // the label is placed inside wb2_2, 12 pixels above its bottom edge.
                    setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, 50, 230);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, wb2_2.Location.Y + wb2_2.Height - (lbl2_1.Height + 12));
                    break;
                case "4_2_1":
                    setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, 77, 320);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, wb2_2.Location.Y + wb2_2.Height - (lbl2_1.Height + 12));
                    break;
                case "1_6_1":
                    setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, 77, 280);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, wb2_2.Location.Y + wb2_2.Height - (lbl2_1.Height + 12));
                    break;
                case "3_0_1":
                    setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, 77, 200);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, wb2_2.Location.Y + wb2_2.Height - (lbl2_1.Height + 12));
                    break;
                case "3_3_1":
                    // Both browsers are sized to their own rendered HTML here, the lower one with
                    // 24 pixels of padding.
                    setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, wb2_2.Document.Body.OffsetRectangle.Height + 24, 0);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, Height - 150);
                    break;
                case "3_5_1":
                    setTemplate2(wb2_1.Document.Body.OffsetRectangle.Height + 4, wb2_2.Document.Body.OffsetRectangle.Height + 24, 200);
                    lbl2_1.Location = new Point((Width - lbl2_1.Width)/2, wb2_2.Location.Y + wb2_2.Height - (lbl2_1.Height + 12));
                    break;
                case "2_3_1":
                    {
                        // Stacks wb4_1, four 160-pixel grids with 2-pixel gaps and a 76-pixel
                        // browser, then sets the label 12 pixels above that browser's bottom edge.
                        wb4_1.Location = new Point(10, 0);
                        dgvb4_1.Size = new Size(Width - 42, 160);
                        dgvb4_2.Size = new Size(Width - 42, 160);
                        dgvb4_3.Size = new Size(Width - 42, 160);
                        dgvb4_4.Size = new Size(Width - 42, 160);
                        dgvb4_1.Location = new Point(10, wb4_1.Location.Y + wb4_1.Height);
                        dgvb4_2.Location = new Point(10, dgvb4_1.Location.Y + dgvb4_1.Height + adj1);
                        dgvb4_3.Location = new Point(10, dgvb4_2.Location.Y + dgvb4_2.Height + adj1);
                        dgvb4_4.Location = new Point(10, dgvb4_3.Location.Y + dgvb4_3.Height + adj1);
                        wb4_2.Location = new Point(10, dgvb4_4.Location.Y + dgvb4_4.Height + adj1);
                        wb4_2.MaximumSize = new Size(Width - 42, 76);
                        wb4_2.MinimumSize = new Size(Width - 42, 76);
                        wb4_2.Size = new Size(Width - 42, 76);
                        lbl4_1.Location = new Point((Width - lbl4_1.Width)/2,
                            wb4_2.Location.Y + wb4_2.Height - (lbl4_1.Height + 12));
                        break;
                    }
                case "1_10_1":
                    // Only the first grid's font follows MyFontSize on this page.
                    dgvb26_1.Font = new Font("Arial", 11 + MyFontSize, FontStyle.Regular);
                    wb26_1.MaximumSize = new Size(Width - 42, 132);
                    wb26_1.MinimumSize = new Size(Width - 42, 132);
                    wb26_1.Size = new Size(Width - 42, 132);
                    wb26_1.Location = new Point(10, 0);
                    // The label starts 3 pixels above the browser's bottom edge, overlapping it
                    // slightly.
                    lbl26_2.Location = new Point(10, wb26_1.Location.Y + wb26_1.Size.Height-3);
                    dgvb26_1.Location = new Point(10, lbl26_2.Location.Y + lbl26_2.Size.Height + adj1);
                    // The two grids split evenly what is left below the browser after a 130-pixel
                    // reserve: with pnl26 700 and the browser ending at 132, each grid is (700 -
                    // 262) / 2 = 219 high.
                    dgvb26_1.Size = new Size(Width - 42, (pnl26.Size.Height - (wb26_1.Location.Y + wb26_1.Size.Height + 130))/2);
                    lbl26_3.Location = new Point(10, dgvb26_1.Location.Y + dgvb26_1.Size.Height + adj2);
                    dgvb26_2.Location = new Point(10, lbl26_3.Location.Y + lbl26_3.Size.Height + adj1);
                    dgvb26_2.Size = new Size(Width - 42, (pnl26.Size.Height - (wb26_1.Location.Y + wb26_1.Size.Height + 130))/2);
                    wb26_2.MaximumSize = new Size(Width - 42, 77);
                    wb26_2.MinimumSize = new Size(Width - 42, 77);
                    wb26_2.Size = new Size(Width - 42, 77);
                    wb26_2.Location = new Point(10, dgvb26_2.Location.Y + dgvb26_2.Size.Height + 2);
                    lbl26_1.Location = new Point((Width - lbl26_1.Width)/2, Height - 150);
                    break;
                case "3_1_1":
                    dgvb26_1.Font = new Font("Arial", 11 + MyFontSize, FontStyle.Regular);
                    // Maximum and minimum are set before Size so the content-based height
                    // (rendered body plus 6) is held between 20 and 400.
                    wb26_1.MaximumSize = new Size(Width - 42, 400);
                    wb26_1.MinimumSize = new Size(Width - 42, 20);
                    wb26_1.Size = new Size(Width - 42, wb26_1.Document.Body.OffsetRectangle.Height + 6);
                    wb26_1.Location = new Point(10, 0);
                    lbl26_2.Location = new Point(10, wb26_1.Location.Y + wb26_1.Size.Height -3);
                    dgvb26_1.Location = new Point(10, lbl26_2.Location.Y + lbl26_2.Size.Height + adj1);
                    dgvb26_1.Size = new Size(Width - 42, (pnl26.Size.Height - (wb26_1.Location.Y + wb26_1.Size.Height + 130))/2);
                    lbl26_3.Location = new Point(10, dgvb26_1.Location.Y + dgvb26_1.Size.Height + adj2);
                    dgvb26_2.Location = new Point(10, lbl26_3.Location.Y + lbl26_3.Size.Height + adj1);
                    dgvb26_2.Size = new Size(Width - 42, (pnl26.Size.Height - (wb26_1.Location.Y + wb26_1.Size.Height + 130))/2);
                    wb26_2.MaximumSize = new Size(Width - 42, 77);
                    wb26_2.MinimumSize = new Size(Width - 42, 77);
                    wb26_2.Size = new Size(Width - 42, 77);
                    wb26_2.Location = new Point(10, dgvb26_2.Location.Y + dgvb26_2.Size.Height + 2);
                    lbl26_1.Location = new Point((Width - lbl26_1.Width)/2, Height - 150);
                    break;
                case "2_5_2":
                    {
                        // Shows the second grid and both labels, which page "2_5_3" hides, and
                        // gives the two grids 160 pixels each under a 450-pixel browser.
                        pnl32.AutoScroll = true;
                        lbl32_1.Visible = true;
                        dgvb32_2.Visible = true;
                        lbl32_2.Visible = true;
                        // Heading sizes follow MyFontSize, and they are set before placement
                        // because each label's height positions the control under it.
                        lbl32C.Font = new Font("Arial", 14 + MyFontSize, FontStyle.Bold);
                        lbl32S.Font = new Font("Arial", 12 + MyFontSize, FontStyle.Bold);
                        lbl32C.Location = new Point(10, 0);
                        lbl32S.Location = new Point(10, lbl32C.Location.Y + lbl32C.Size.Height + adj1);
                        wb32_1.Height = 450;
                        wb32_1.Width = Width - 42;
                        wb32_1.Location = new Point(4, lbl32S.Location.Y + lbl32S.Size.Height);
                        dgvb32_1.Location = new Point(15, wb32_1.Location.Y + wb32_1.Height + 2);
                        dgvb32_1.Height = 160;
                        dgvb32_1.Width = Width - 42;
                        lbl32_1.Location = new Point(10, dgvb32_1.Location.Y + 160 + 8);
                        dgvb32_2.Location = new Point(15, lbl32_1.Location.Y + lbl32_1.Size.Height + 8);
                        dgvb32_2.Height = 160;
                        dgvb32_2.Width = Width - 42;
                        lbl32_2.Location = new Point(10, dgvb32_2.Location.Y + 160 + 4);
                        wb32_1.Location = new Point(4, lbl32S.Location.Y + lbl32S.Size.Height);
                        lbl32_1.Location = new Point((Width - lbl32_1.Width)/2, Height - 150);
                        break;
                    }
                // Shows one grid only: the browser is 270 high and the first grid stretches to
                // adj3 pixels above the bottom of pnl32, while the second grid and its labels are
                // hidden.
                case "2_5_3":
                    lbl32C.Font = new Font("Arial", 14 + MyFontSize, FontStyle.Bold);
                    lbl32S.Font = new Font("Arial", 12 + MyFontSize, FontStyle.Bold);
                    lbl32C.Location = new Point(10, 0);
                    lbl32S.Location = new Point(10, lbl32C.Location.Y + lbl32C.Size.Height + adj1);
                    wb32_1.Size = new Size(Width - 42, 270);

                    wb32_1.Location = new Point(4, lbl32S.Location.Y + lbl32S.Size.Height);
                    pnl32.AutoScroll = true;
                    dgvb32_1.Location = new Point(10, wb32_1.Location.Y + wb32_1.Size.Height + 2);
                    dgvb32_1.Height = pnl32.Height - (dgvb32_1.Location.Y + adj3);
                    dgvb32_1.Width = Width - 42;
                    lbl32_1.Visible = false;
                    lbl32_2.Visible = false;
                    dgvb32_2.Visible = false;

                    wb32_1.Location = new Point(4, lbl32S.Location.Y + lbl32S.Size.Height);
                    dgvb32_1.Location = new Point(10, wb32_1.Location.Y + wb32_1.Size.Height + 2);
                    dgvb32_1.Height = pnl32.Height - (dgvb32_1.Location.Y + adj3);
                    dgvb32_1.Width = Width - 42;
                    lbl32_1.Location = new Point((Width - lbl32_1.Width)/2, Height - 150);
                    break;

                case "1_11_1":
                    {
                        // The body height is measured before the browser is pinned to 103, so the
                        // controls below are placed against the rendered content height, not the
                        // fixed box.
                        var wb1heightVar = wb85_1.Document.Body.OffsetRectangle.Height+4;

                        wb85_1.MaximumSize = new Size(Width - 42, 103);
                        wb85_1.MinimumSize = new Size(Width - 42, 103);
                        wb85_1.Size = new Size(Width - 42, 103);
                        wb85_1.Location = new Point(10, 0);

                        wb85_2.MaximumSize = new Size(Width - 42, 77);
                        wb85_2.MinimumSize = new Size(Width - 42, 77);
                        wb85_2.Size = new Size(Width - 42, 77);

                        tb85_1.Location =
                            new Point(10, wb85_1.Location.Y + wb1heightVar + adj2);
                        tb85_1.Width = Width - 42;

                        pbOrgChart.Location = new Point(10, tb85_1.Location.Y + tb85_1.Size.Height);
                        // The org chart picture takes the panel height left after the measured
                        // content, the 77-pixel lower browser and the text box, so wb85_2 sits
                        // right below it.
                        pbOrgChart.Size = new Size(Width - 42,
                            pnl85.Size.Height - (wb85_1.Location.Y + wb1heightVar + wb85_2.Size.Height + tb85_1.Size.Height));
                        wb85_2.Location = new Point(10, pbOrgChart.Location.Y + pbOrgChart.Size.Height + 1);
                        lbl85_1.Location = new Point((Width - lbl85_1.Width)/2, Height - 150);
                        break;
                    }
                case "1_12_1":
                    {
                        // Same layout as "1_11_1", except that the top browser is pinned at 202
                        // pixels.
                        var wb1heightVar = wb85_1.Document.Body.OffsetRectangle.Height+4;
                        wb85_1.MaximumSize = new Size(Width - 42, 202);
                        wb85_1.MinimumSize = new Size(Width - 42, 202);
                        wb85_1.Size = new Size(Width - 42, 202);
                        wb85_1.Location = new Point(10, 0);
                        wb85_2.MaximumSize = new Size(Width - 42, 77);
                        wb85_2.MinimumSize = new Size(Width - 42, 77);
                        wb85_2.Size = new Size(Width - 42, 77);

                        tb85_1.Location =
                            new Point(10, wb85_1.Location.Y + wb1heightVar + adj2);
                        tb85_1.Width = Width - 42;

                        pbOrgChart.Location = new Point(10, tb85_1.Location.Y + tb85_1.Size.Height);
                        pbOrgChart.Size = new Size(Width - 42,
                            pnl85.Size.Height - (wb85_1.Location.Y + wb1heightVar + wb85_2.Size.Height + tb85_1.Size.Height));
                        wb85_2.Location = new Point(10, pbOrgChart.Location.Y + pbOrgChart.Size.Height + 1);
                        lbl85_1.Location = new Point((Width - lbl85_1.Width)/2, Height - 150);
                        break;
                    }

                case "0_1_1":
                case "0_3_1":
                case "1_1_1":
                case "1_2_1":
                case "1_3_1":
                case "1_7_1":
                case "1_8_1":
                case "1_13_1":
                case "3_2_1":
                case "3_9_1":
                case "3_10_1":
                case "4_0_1":
                case "4_1_1":
                case "4_2_2":
                case "4_3_1":
                    // Pages with only one browser give it a fixed 610-pixel height and centre the
                    // label 150 pixels above the form's bottom edge.
                    wb99_1.Location = new Point(10, 0);
                    wb99_1.MaximumSize = new Size(Width - 42, 610);
                    wb99_1.MinimumSize = new Size(Width - 42, 610);
                    wb99_1.Size = new Size(Width - 42, 610);
                    lbl99_1.Location = new Point((Width - lbl99_1.Width)/2, Height - 150);
                    break;
                case "4_2_3":
                    wb99_1.Location = new Point(10, 0);
                    wb99_1.MaximumSize = new Size(Width - 42, 696);
                    wb99_1.MinimumSize = new Size(Width - 42, 696);
                    wb99_1.Size = new Size(Width - 42, 696);
                    // The taller single-browser pages place the label inside the browser's bottom
                    // edge instead.
                    lbl99_1.Location = new Point((Width - lbl99_1.Width)/2, wb99_1.Location.Y + wb99_1.Height - (lbl99_1.Height + 12));
                    break;
                case "4_4_1":
                    wb99_1.Location = new Point(10, 0);
                    wb99_1.MaximumSize = new Size(Width - 42, 1950);
                    wb99_1.MinimumSize = new Size(Width - 42, 1950);
                    wb99_1.Size = new Size(Width - 42, 1950);
                    lbl99_1.Location = new Point((Width - lbl99_1.Width)/2, wb99_1.Location.Y + wb99_1.Height - (lbl99_1.Height + 12));
                    break;
            }
        }
        /// <summary>
        /// Estimates the height needed to show a TextBox's text. It takes the line index returned
        /// for a position just past the end, times the font height, and adds one and a half lines,
        /// 1 pixel and the vertical margin. With font height 15, line index 2 and a margin of 6,
        /// that is 22 + 30 + 1 + 6 = 59.
        /// </summary>
        private int getTextHeight(TextBox txtbx)
        {
            return (int)(1.5 * txtbx.Font.Height) +       // add a line to the height
                   (txtbx.GetLineFromCharIndex((txtbx.Text.Length) + 1) * txtbx.Font.Height) + 1 +
                   txtbx.Margin.Vertical;
        }

        private void btnFontPlus_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shifts the font size of the form's direct TextBox and Label controls, and of the direct
        /// children of each direct Panel, by updown points. The page is then laid out again,
        /// because new fonts change control sizes and the grid fonts are rebuilt from MyFontSize.
        /// MyFontSize should already hold its new value when this runs.
        /// </summary>
        private void resizeFont(int updown)
        {
            foreach (Control control in this.Controls)
            {
                // A RichTextBox does not derive from TextBox, so at this level it matches none of
                // the branches; inside a panel it is handled by setPanelFont.
                if (control is TextBox) setTextBoxFont((TextBox) control, updown);
                else if (control is Label) setLableFont((Label) control, updown);
                else if (control is Panel) setPanelFont((Panel) control, updown);
            }
            ReSizeCurrentPage();
        }

        /// <summary>
        /// Each font setter builds a new Arial font at the old size plus updown, so any other
        /// family or style the control had is not carried over.
        /// </summary>
        private void setRichTextBoxFont(RichTextBox ctrl, int updown)
        {
            Font myFont;
            float f = ctrl.Font.Size + updown;
            myFont = new Font("Arial", f);
            ctrl.Font = myFont;
        }

        private void setTextBoxFont(TextBox ctrl, int updown)
        {
            Font myFont;
            float f = ctrl.Font.Size + updown;
            myFont = new Font("Arial", f);
            ctrl.Font = myFont;
        }


        private void setLableFont(Label ctrl, int updown)
        {
            float f = ctrl.Font.Size + updown;
            var myFont = new Font("Arial", f);
            ctrl.Font = myFont;
        }

        private void setPanelFont(Panel pnl, int updown)
        {
            // Only the panel's direct children change, so controls inside a nested panel keep
            // their size.
            foreach (Control control in pnl.Controls)
            {
                if (control is TextBox) setTextBoxFont((TextBox) control, updown);
                else if (control is Label) setLableFont((Label) control, updown);
                else if (control is RichTextBox) setRichTextBoxFont((RichTextBox) control, updown);
            }
        }

        /// <summary>
        /// Shrinks fonts by one step only while MyFontSize is above -1, so -1 is the smallest
        /// offset and grids go no lower than 10 points.
        /// </summary>
        private void btnFontMinus_Click(object sender, EventArgs e)
        {
            if (MyFontSize > -1)
            {
                //allow a minus sign
                MyFontSize--;
                resizeFont(-1);
            }
        }


        /// <summary>
        /// Treats a cell with no style of its own as black. Otherwise only red, green and blue are
        /// compared, so alpha is ignored and an unset ForeColor, which has all three at 0, also
        /// counts as black.
        /// </summary>
        private bool IsTestCellFontColorBlack(DataGridViewTextBoxCell ctr)
        {
            if (ctr.HasStyle)
            {
                if (ctr.Style.ForeColor.R == 0 && ctr.Style.ForeColor.G == 0 && ctr.Style.ForeColor.B == 0)
                    return true;
                return false;
            }


            return true;
        }

        private bool IsComboCellFontColorBlack(DataGridViewComboBoxCell ctr)
        {
            if (ctr.HasStyle)
            {
                if (ctr.Style.ForeColor.R == 0 && ctr.Style.ForeColor.G == 0 && ctr.Style.ForeColor.B == 0)
                    return true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares only red, green and blue against 0, so a black of any alpha counts as black.
        /// </summary>
        private bool IsTextFontColorBlack(TextBox ctr)
        {
            if (ctr.ForeColor.R == 0 && ctr.ForeColor.G == 0 && ctr.ForeColor.B == 0) return true;
            return false;
        }

        private bool IsLabelFontColorBlack(Label ctr)
        {
            if (ctr.ForeColor.R == 0 && ctr.ForeColor.G == 0 && ctr.ForeColor.B == 0) return true;
            return false;
        }

        /// <summary>
        /// Adds up every entry of the jagged pArray; for rows {1, 2} and {3} it returns 6.
        /// </summary>
        private int GetPageCount()
        {
            int rtn = 0;
            for (int ro = 0; ro < pArray.Length; ro++)
            {
                for (int co = 0; co < pArray[ro].Length; co++)
                {
                    rtn += pArray[ro][co];
                }
            }
            return rtn;
        }

        /// <summary>
        /// Counts every Completed element in BCPDoc whose text is exactly "1"; any other text,
        /// including "true", is not counted.
        /// </summary>
        private int GetPageCompletedCount()
        {
            int rtn = 0;

            XmlNodeList itms = BCPDoc.GetElementsByTagName("Completed");
            for (int i = 0; i < itms.Count; i++)
            {
                if (itms[i].InnerText == "1") rtn++;
            }
            return rtn;
        }


        /// <summary>
        /// Returns the text of the element right after the first PageName whose text equals
        /// pagename, or "*" when no page matches or that sibling is missing.
        /// </summary>
        private string GetPageVisited(string pagename)
        {
            string rtn = "*";
            XmlNodeList Pagenames = BCPDoc.GetElementsByTagName("PageName");
            for (int i = 0; i < Pagenames.Count; i++)
            {
                if (pagename == Pagenames[i].InnerText)
                {
                    XmlNode parentnode = Pagenames[i];
                    try
                    {
                        // A missing next sibling throws a NullReferenceException here, which the
                        // catch turns into "*".
                        rtn = parentnode.NextSibling.InnerText;
                    }
                    catch (Exception)
                    {
                        rtn = "*";
                    }

                    break;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Same lookup as GetPageVisited, but it returns the second sibling after the PageName, so
        /// the completed value must come right after the visited one.
        /// </summary>
        private string GetPageCompleted(string pagename)
        {
            string rtn = "*";
            XmlNodeList Pagenames = BCPDoc.GetElementsByTagName("PageName");
            for (int i = 0; i < Pagenames.Count; i++)
            {
                if (pagename == Pagenames[i].InnerText)
                {
                    XmlNode parentnode = Pagenames[i];
                    try
                    {
                        rtn = parentnode.NextSibling.NextSibling.InnerText;
                    }
                    catch (Exception)
                    {
                        rtn = "*";
                    }
                    break;
                }
            }
            return rtn;
        }
    }
}
