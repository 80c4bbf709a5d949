/*
 * Part of the BCP form: the save routines for chapter 4 pages, the dispatcher that saves the
 * current page, and helpers that move data between the XmlDocument BCPDoc and the form's controls.
 * A page is keyed "Chapter_Section_Page". ShowTemplatePage uses that key to set the navigation
 * buttons and the progress bar, then draws the chapter. SaveCurrentPage sends the same key through
 * SavePage to one SaveX_Y_Z routine, which copies grid or browser fields into BCPDoc nodes and
 * records completion, and then writes the whole document to xmlDataFile + ".xml". The HTML
 * builders show empty fields as blue "<hint>" placeholders. The read-back helpers treat blue text
 * starting with "<" as empty, so a placeholder is never stored.
 */
using System;
using Disaster_Recovery_Plan;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Business_Continuity_Plan
{
    public partial class BCP : Form
    {
        #region WebBrosser SaveData routines

        /// <summary>
        /// Only records completion. The flag passed is the inverse of btnComplete.Visible, because
        /// ShowTemplatePage hides that button when GetPageCompleted reports the page as "1".
        /// </summary>
        private void Save4_0_1()
        {
            SetPageCompleted("4_0_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Records completion, then writes BCPDoc to the data file straight away.
        /// </summary>
        private void Save4_1_1()
        {
            SetPageCompleted("4_1_1", !btnComplete.Visible);

            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Each non-blank grid row becomes an Item element under BCP/ExerciseObjectives holding
        /// EONumber, BCPTeam and Objective children. The fourth column name is blank, so SaveGrid
        /// reads only grid columns 0 to 2.
        /// </summary>
        private void Save4_2_1()
        {
            SaveGrid(dgvb2_1, "BCP/ExerciseObjectives", "Item", "EONumber", "BCPTeam", "Objective", "", "", "", "", "");

            SetPageCompleted("4_2_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Records completion and writes BCPDoc to the data file.
        /// </summary>
        private void Save4_2_2()
        {
            SetPageCompleted("4_2_2", !btnComplete.Visible);

            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Only records completion, in the same way as Save4_0_1.
        /// </summary>
        private void Save4_2_3()
        {
            SetPageCompleted("4_2_3", !btnComplete.Visible);
        }


        /// <summary>
        /// Records completion and writes BCPDoc to the data file.
        /// </summary>
        private void Save4_3_1()
        {
            SetPageCompleted("4_3_1", !btnComplete.Visible);

            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Copies ten textareas from wb99_1, each with the same id as its node's last path part,
        /// into BCPDoc. A textarea still showing its blue placeholder is stored as an empty string.
        /// </summary>
        private void Save4_4_1()
        {
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/ExecutiveSummary", "ExecutiveSummary");
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/Purpose", "Purpose");
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/Concept", "Concept");
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/Objectives", "Objectives");
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/DataCollection", "DataCollection");
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/AnalysisEvaluation", "AnalysisEvaluation");
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/ActivitySummary", "ActivitySummary");
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/Outcomes", "Outcomes");
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/RecommendedActions", "RecommendedActions");
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/Participants", "Participants");

            SetPageCompleted("4_4_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Each non-blank row becomes an Item under BCP/ExerciseReports with four children
        /// (ERNumber, ERDate, ExerciseType, AreaExercised), read from grid columns 0 to 3.
        /// </summary>
        private void Save4_5_1()
        {
            SaveGrid(dgvb2_1, "BCP/ExerciseReports", "Item", "ERNumber", "ERDate", "ExerciseType", "AreaExercised", "", "", "", "");

            SetPageCompleted("4_5_1", !btnComplete.Visible);

            BCPDoc.Save(xmlDataFile + ".xml");
        }


        #endregion

        /// <summary>
        /// Fills gTeamNames and gTeamIDs in step, so index k of one matches index k of the other.
        /// It takes every Team element in the document whose Use child reads "true". Each such Team
        /// is expected to have TeamName and TeamID children. The team named "Business Continuity
        /// Coordinator" is left out unless the argument is true.
        /// </summary>
        private void SetTeamGlobals(bool UseBusinessContinuityCoordination)
        {
            // A positive gTeamItem means a team is already selected, so the lists and the
            // selection are kept as they are.
            if (gTeamItem <= 0)
            {
                gTeamNames = new List<string>();
                gTeamIDs = new List<string>();

                XmlNodeList Nodes = BCPDoc.GetElementsByTagName("Team");

                if (Nodes != null)
                {
                    for (int i = 0; i < Nodes.Count; i++)
                    {
                        XmlNode TeamNameNode = Nodes[i].SelectSingleNode("TeamName");

                        // The team name is read before Use is checked, so every Team element, used
                        // or not, needs a TeamName child.
                        if (TeamNameNode.InnerText != "Business Continuity Coordinator" || UseBusinessContinuityCoordination)
                        {
                            XmlNode useNode = Nodes[i].SelectSingleNode("Use");

                            if (useNode != null)
                            {
                                // The comparison ignores case, so "True" and "TRUE" both count.
                                if (useNode.InnerText.ToLower() == "true")
                                {
                                    XmlNode TeamIDNode = Nodes[i].SelectSingleNode("TeamID");

                                    gTeamNames.Add(TeamNameNode.InnerText);
                                    gTeamIDs.Add(TeamIDNode.InnerText);
                                }
                            }
                        }
                    }

                }

                // gTeamItem is a 1-based position in the lists. -1 selects the last team: with
                // three used teams, gTeamItem becomes 3. Any other value of zero or below selects
                // the first team. If no team qualifies and gTeamItem was -1, it becomes 0, so the
                // next call rebuilds the lists.
                if (gTeamItem == -1)
                {
                    gTeamItem = gTeamIDs.Count;
                }
                else
                {
                    gTeamItem = 1;
                }
            }
        }

        /// <summary>
        /// Copies the value attribute of the input with id elementName into the node at the XPath
        /// tNodeName. A missing element, an empty value or a placeholder clears the node. If the
        /// browser has no document or the node does not exist, nothing is written.
        /// </summary>
        private void SaveWebbrowserBlueTextBox(WebBrowser wb, string tNodeName, string elementName)
        {
            string defValue = "";

            try
            {
                if (wb.Document != null)
                {
                    HtmlDocument d = wb.Document;

                    XmlNode node = BCPDoc.SelectSingleNode(tNodeName);

                    if (node != null)
                    {
                        HtmlElement e = d.GetElementById(elementName);

                        if (e != null)
                        {
                            // Checking the length first keeps Substring(0, 1) below from throwing
                            // on an empty value.
                            if (e.GetAttribute("value").Length > 0)
                            {
                                // A value counts as a placeholder only when the style contains
                                // "blue" and the text starts with "<". For example, a blue "<Enter
                                // name>" is saved as "", while black text starting with "<" is
                                // kept. The "&lt;…&gt;" written by SetBlueTextBoxFromNode comes
                                // back from the browser as a literal "<…>".
                                if (e.Style.IndexOf("blue") != -1 && (e.GetAttribute("value").Substring(0, 1) == "<"))
                                {
                                    node.InnerText = defValue;
                                }
                                else
                                {
                                    node.InnerText = e.GetAttribute("value");
                                }
                            }
                            else
                            {
                                node.InnerText = defValue;
                            }
                        }
                        else
                        {
                            node.InnerText = defValue;
                        }
                    }
                }
            }
            catch
            {
                // Any exception is only written to the console. The node keeps whatever text it
                // had before the failing step.
                Console.WriteLine("Error writing to node: " + tNodeName);
            }
        }

        /// <summary>
        /// Same rules as SaveWebbrowserBlueTextBox, but it reads the element's InnerText, because a
        /// textarea keeps its text as content rather than in a value attribute.
        /// </summary>
        private void SaveWebbrowserBlueTextArea(WebBrowser wb, string tNodeName, string elementName)
        {
            string defValue = "";

            try
            {
                if (wb.Document != null)
                {
                    HtmlDocument d = wb.Document;

                    XmlNode node = BCPDoc.SelectSingleNode(tNodeName);

                    if (node != null)
                    {
                        HtmlElement e = d.GetElementById(elementName);

                        if (e != null)
                        {
                            if (e.InnerText != null)
                            {
                                // The same placeholder test as for text boxes: blue style and a
                                // leading "<" mean nothing the user typed.
                                if (e.Style.IndexOf("blue") != -1 && (e.InnerText.Substring(0, 1) == "<"))
                                {
                                    node.InnerText = defValue;
                                }
                                else
                                {
                                    node.InnerText = e.InnerText;
                                }
                            }
                            else
                            {
                                node.InnerText = defValue;
                            }
                        }
                        else
                        {
                            node.InnerText = defValue;
                        }
                    }
                }
            }
            catch
            {
                Console.WriteLine("Error writing to node: " + tNodeName);
            }
        }

        /// <summary>
        /// Loads one grid cell from the child ColumnDataName of DataItem. The text colour is set
        /// before the node is looked up, so a missing child still recolours the cell but leaves its
        /// value unchanged. Errors are only logged to the console.
        /// </summary>
        private void StuffInCell(ref DataGridViewBlueText dgb, XmlNode DataItem, string ColumnDataName, int Row, int Column, Color TextColor)
        {
            try
            {
                XmlNode node = DataItem.SelectSingleNode(ColumnDataName);
                dgb[Column, Row].Style.ForeColor = TextColor;

                if (node != null)
                {
                    // A check box cell shows only a bool, so "True" is stored as true.
                    dgb[Column, Row].Value = dgb[Column, Row] is DataGridViewCheckBoxCell ? (object)(node.InnerText.ToLower() == "true") : node.InnerText;
                }
            }
            catch
            {
                Console.WriteLine("Error reading node:" + ColumnDataName);
            }
        }


        /// <summary>
        /// Builds an HTML input element, using eName as both id and name. Stored text is shown in
        /// black, HTML-encoded. An empty or missing node shows "&lt;ttext&gt;" in blue as a
        /// placeholder. If the node at nName is missing, it is created under root so a later save
        /// has somewhere to write.
        /// </summary>
        private string SetBlueTextBoxFromNode(string eName, string nName, string ttext, string toolTipDivName, string ttdirection, string fntsz, string sz)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<input id='");
            sb.Append(eName);
            sb.Append("' name='");
            sb.Append(eName);
            sb.Append("' onMouseOver=\"");
            sb.Append("showNote");

            // The direction is added to the handler name. For example, ttdirection "Left" with div
            // "tip1" gives onMouseOver="showNoteLeft('tip1')", while "None" gives
            // showNote('tip1').
            if (ttdirection != "None")
            {
                sb.Append(ttdirection);
            }

            sb.Append("('");
            sb.Append(toolTipDivName);
            sb.Append("')\"");

            sb.Append(" onMouseOut=\"");
            sb.Append("hideNote('");
            sb.Append(toolTipDivName);
            sb.Append("')\" ");

            XmlNode cNode = BCPDoc.SelectSingleNode(nName);

            if (cNode != null)
            {
                if (cNode.InnerText != "")
                {
                    // HtmlEncode escapes characters such as quotes and "<", so stored text cannot
                    // close the single-quoted value attribute or start new markup.
                    sb.Append("value='" + System.Net.WebUtility.HtmlEncode(cNode.InnerText) + "' style='color:black; background-color: LemonChiffon'");
                }
                else
                {
                    // The angle brackets are written encoded, so the browser shows "<ttext>". Its
                    // leading "<" plus the blue style are what the save helpers treat as empty.
                    sb.Append("value='&lt;" + ttext + "&gt;' style='color:blue; background-color: LemonChiffon'");
                }
            }
            else
            {
                // A path such as "BCP/A/B" splits into ["BCP","A","B"]. Part 0 stands for root and
                // is skipped, and the other parts become a new chain of elements appended to root.
                // Every level is created fresh even if a prefix of the path already exists. Paths
                // with one part, or with more than four parts, create nothing.
                string[] nParts = nName.Split('/');

                if (nParts.Length == 4)
                {
                    XmlNode cNodeC = BCPDoc.CreateElement(nParts[3]);
                    XmlNode cNodeB = BCPDoc.CreateElement(nParts[2]);
                    XmlNode cNodeA = BCPDoc.CreateElement(nParts[1]);

                    cNode = cNodeB.AppendChild(cNodeC);
                    cNode = cNodeA.AppendChild(cNodeB);
                    cNode = root.AppendChild(cNodeA);
                }
                else if (nParts.Length == 3)
                {
                    XmlNode cNodeB = BCPDoc.CreateElement(nParts[2]);
                    XmlNode cNodeA = BCPDoc.CreateElement(nParts[1]);
                    cNode = cNodeA.AppendChild(cNodeB);
                    cNode = root.AppendChild(cNodeA);
                }
                else if (nParts.Length == 2)
                {
                    XmlNode cNodeA = BCPDoc.CreateElement(nParts[1]);
                    cNode = root.AppendChild(cNodeA);
                }

                // A node created here is empty, so the field opens with the placeholder.
                sb.Append("value='&lt;" + ttext + "&gt;' style='color:blue; background-color: LemonChiffon'");
            }

            sb.Append(" size='");
            sb.Append(sz);
            sb.Append("' onkeyup=\"clearBlueText(this, event)\" onclick=\"clearBlueText(this, event)\" />");

            return sb.ToString();
        }

        /// <summary>
        /// Textarea version of SetBlueTextBoxFromNode, with the same placeholder and node-creation
        /// rules. rows and cols set the size, and fntsz sets the font size in the style.
        /// </summary>
        private string SetBlueTextAreaFromNode(string eName, string nName, string ttext, string toolTipDivName, string ttdirection, string fntsz, string rows, string cols)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<textarea id='");
            sb.Append(eName);
            sb.Append("' name='");
            sb.Append(eName);
            sb.Append("' onMouseOver=\"");
            sb.Append("showNote");

            if (ttdirection != "None")
            {
                sb.Append(ttdirection);
            }

            sb.Append("('");
            sb.Append(toolTipDivName);
            sb.Append("')\"");

            sb.Append(" onMouseOut=\"");
            sb.Append("hideNote('");
            sb.Append(toolTipDivName);
            sb.Append("')\" ");
            sb.Append("cols=\"");
            sb.Append(cols);
            sb.Append("\" rows=\"");
            sb.Append(rows);
            sb.Append("\" ");

            // The handlers must be added before the style attribute, because each style string
            // below ends with ">" and closes the start tag. The content that follows becomes the
            // textarea's text.
            sb.Append("onkeyup=\"clearBlueText(this, event)\" onclick=\"clearBlueText(this, event)\"  ");

            XmlNode cNode = BCPDoc.SelectSingleNode(nName);

            if (cNode != null)
            {
                if (cNode.InnerText != "")
                {
                    sb.Append("style='font-family: Arial, Verdana, Helvetica, sans-serif; font-size: " + fntsz + "; color: black; background-color: LemonChiffon'>");
                    // The stored text is encoded so that a "</textarea>" or "<" inside it stays
                    // plain text.
                    sb.Append(System.Net.WebUtility.HtmlEncode(cNode.InnerText));
                }
                else
                {
                    sb.Append("style='font-family: Arial, Verdana, Helvetica, sans-serif; font-size: " + fntsz + "; color: blue; background-color: LemonChiffon'>");
                    sb.Append("&lt;" + ttext + "&gt;");
                }
            }
            else
            {
                // Creates the missing path under root exactly as SetBlueTextBoxFromNode does, from
                // two to four parts only.
                string[] nParts = nName.Split('/');

                if (nParts.Length == 4)
                {
                    XmlNode cNodeC = BCPDoc.CreateElement(nParts[3]);
                    XmlNode cNodeB = BCPDoc.CreateElement(nParts[2]);
                    XmlNode cNodeA = BCPDoc.CreateElement(nParts[1]);

                    cNode = cNodeB.AppendChild(cNodeC);
                    cNode = cNodeA.AppendChild(cNodeB);
                    cNode = root.AppendChild(cNodeA);
                }
                else if (nParts.Length == 3)
                {
                    XmlNode cNodeB = BCPDoc.CreateElement(nParts[2]);
                    XmlNode cNodeA = BCPDoc.CreateElement(nParts[1]);
                    cNode = cNodeA.AppendChild(cNodeB);
                    cNode = root.AppendChild(cNodeA);
                }
                else if (nParts.Length == 2)
                {
                    XmlNode cNodeA = BCPDoc.CreateElement(nParts[1]);
                    cNode = root.AppendChild(cNodeA);
                }

                sb.Append("style='font-family: Arial, Verdana, Helvetica, sans-serif; font-size: " + fntsz + "; color: blue; background-color: LemonChiffon'>");
                sb.Append("&lt;" + ttext + "&gt;");
            }

            sb.Append("</textarea>");

            return sb.ToString();
        }

        #region ShowPages
        /// <summary>
        /// Prepares the page named by Chapter, Section and Page. It sets the Complete button and
        /// the Back/Next buttons, updates the progress bar, then hands drawing to the chapter
        /// routine. Chapter values outside 0 to 4 draw nothing.
        /// </summary>
        protected void ShowTemplatePage()
        {
            ResetTemplate(PTemplate);

            string n = Chapter.ToString() + "_" + Section.ToString() + "_" + Page.ToString();
            string swebqa = GetPageCompleted(n);
            btnComplete.Visible = true;

            // A "*" result leaves everything as it is. Only "1" hides the button, and SaveX_Y_Z
            // read that hidden state as "completed".
            if (swebqa == "*")
            {
                swebqa = "*";
            }
            else if (swebqa == "1")
            { // hide the Save and mark as completed button
                btnComplete.Visible = false;
            }

            // 0_1_1 is the first page and 4_5_1 the last, so Back and Next are disabled at the two
            // ends.
            if (n == "0_1_1")
            {
                btnBack.Enabled = false;
                btnNext.Enabled = true;
            }
            else if (n == "4_5_1")
            {
                btnBack.Enabled = true;
                btnNext.Enabled = false;
            }
            else
            {
                btnBack.Enabled = true;
                btnNext.Enabled = true;
            }
            
            // The bar panel slides from Left -332 (0%) to 0 (100%). For example, 12 of 48 pages
            // completed gives 0.25, so Left = -332 + 83 = -249. The "%" in the format multiplies
            // by 100, so the label reads "25% Complete", and 0.255 would read "25.5% Complete".
            float percent = (float)GetPageCompletedCount() / (float)GetPageCount();
            pnlBar.Left = (int)(-332d + percent * 332d);
            lblPB.Text = percent.ToString("#0.#% Complete");

            switch (Chapter)
            {
                case 0: 
                    ShowChapter0();
                    break;
                case 1: 
                    ShowChapter1();
                    break;
                case 2:
                    ShowChapter2();
                    break;
                case 3: 
                    ShowChapter3();
                    break;
                case 4:
                    ShowChapter4();
                    break;
            }
        }
        #endregion

        #region Grid Setup
        /// <summary>
        /// Adds a text column. PropName goes to DataPropertyName and ColName becomes the column's
        /// Name.
        /// </summary>
        private void AddColumnToGrid(DataGridView dgvColumns, string PropName, string ColName)
        {
            DataGridViewColumn NewCol = new DataGridViewTextBoxColumn();
            NewCol.DataPropertyName = PropName;
            NewCol.Name = ColName;
            dgvColumns.Columns.Add(NewCol);
        }

        private void AddColumnToGrid(DataGridView dgvColumns, string PropName, string ColName, string tooltiptext)
        {
            DataGridViewColumn NewCol = new DataGridViewTextBoxColumn();
            NewCol.DataPropertyName = PropName;
            NewCol.Name = ColName;
            NewCol.ToolTipText = tooltiptext;
            dgvColumns.Columns.Add(NewCol);
        }

        /// <summary>
        /// Check-box columns hold bools. StuffInCell converts "true" text to a bool, and
        /// GetGridCheckBoxCellValue writes the bool back as text.
        /// </summary>
        private void AddCheckBoxColumnToGrid(DataGridView dgvColumns, string PropName, string ColName, string tooltiptext)
        {
            DataGridViewColumn NewCol = new DataGridViewCheckBoxColumn();
            NewCol.DataPropertyName = PropName;
            NewCol.Name = ColName;
            NewCol.ToolTipText = tooltiptext;
            dgvColumns.Columns.Add(NewCol);
        }
        #endregion

        /// <summary>
        /// Removes all child nodes of cNode, one at a time, always taking FirstChild again so
        /// removals never skip a node. Attributes are kept. cNode must not be null.
        /// </summary>
        private void ClearNode(XmlNode cNode)
        {
            if (cNode.HasChildNodes == false)
                return;

            XmlNode child = cNode.FirstChild;
            while (child != null)
            {
                child.ParentNode.RemoveChild(child);
                child = cNode.FirstChild;
            }
        }

        /// <summary>
        /// Returns "" for a null value. For a styled cell, it also returns "" for an empty value or
        /// a placeholder, meaning pure blue (R 0, G 0, B 255) text starting with "&lt;". Comparing
        /// the RGB parts matches Color.Blue and also an unnamed colour with the same values, which
        /// Color's == would treat as different. An unstyled cell returns its value text as it is.
        /// </summary>
        private string GetGridTextBoxCellValue(DataGridViewTextBoxCell dgvcell)
        {
            string rt = "";

            if (dgvcell.Value != null)
            {
                if (dgvcell.HasStyle)
                {
                    if (dgvcell.Value.ToString().Length > 0)
                    {
                        if (dgvcell.Style.ForeColor.R == 0 && dgvcell.Style.ForeColor.G == 0 && dgvcell.Style.ForeColor.B == 255 && dgvcell.Value.ToString().Substring(0, 1) == "<")
                            rt = "";
                        else
                            rt = dgvcell.Value.ToString();
                    }
                }
                else
                {
                    rt = dgvcell.Value.ToString();
                }
            }
            return rt;
        }

        /// <summary>
        /// Returns "false" when the cell has never been set. Otherwise the bool's ToString gives
        /// "True" or "False", which StuffInCell reads back without regard to case.
        /// </summary>
        private string GetGridCheckBoxCellValue(DataGridViewCheckBoxCell dgvcell)
        {
            string rt = "false";

            if (dgvcell.Value != null)
            {
                rt = dgvcell.Value.ToString();
            }

            return rt;
        }

        /// <summary>
        /// For a styled cell, the value is kept only when IsComboCellFontColorBlack returns true,
        /// so other colours come back as "". An unstyled cell returns its value, and a null value
        /// gives "".
        /// </summary>
        private string GetGridComboBoxCellValue(DataGridViewComboBoxCell dgvcell)
        {
            string rt = "";

            if (dgvcell.Value != null)
            {
                if (dgvcell.HasStyle)
                {
                    if (IsComboCellFontColorBlack(dgvcell))
                        rt = dgvcell.Value.ToString();
                }
                else
                    rt = dgvcell.Value.ToString();
            }

            return rt;
        }

        /// <summary>
        /// Builds the same key as ShowTemplatePage, so it must be called while Chapter, Section and
        /// Page still point at the page on screen. Afterwards it writes the whole of BCPDoc to the
        /// data file.
        /// </summary>
        private void SaveCurrentPage()
        {
            SavePage(Chapter.ToString() + "_" + Section.ToString() + "_" + Page.ToString());
            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Sends a page key to its save routine. A key with no case, such as a new page, is
        /// silently not saved, so each new page needs a case here.
        /// </summary>
        private void SavePage(string page)
        {
            switch (page)
            {
                case "0_1_1":
                    Save0_1_1();
                    break;
                case "0_2_1":
                    Save0_2_1();
                    break;
                case "0_3_1":
                    Save0_3_1();
                    break;
                case "0_4_1":
                    Save0_4_1();
                    break;
                case "1_1_1":
                    Save1_1_1();
                    break;
                case "1_2_1":
                    Save1_2_1();
                    break;
                case "1_3_1":
                    Save1_3_1();
                    break;
                case "1_4_1":
                    Save1_4_1();
                    break;
                case "1_5_1":
                    Save1_5_1();
                    break;
                case "1_6_1":
                    Save1_6_1();
                    break;
                case "1_7_1":
                    Save1_7_1();
                    break;
                case "1_7_2":
                    Save1_7_2();
                    break;
                case "1_8_1":
                    Save1_8_1();
                    break;
                case "1_9_1":
                    Save1_9_1();
                    break;
                case "1_10_1":
                    Save1_10_1();
                    break;
                case "1_11_1":
                    Save1_11_1();
                    break;
                case "1_12_1":
                    Save1_12_1();
                    break;
                case "1_13_1":
                    Save1_13_1();
                    break;
                case "2_0_1":
                    Save2_0_1();
                    break;
                case "2_1_1":
                    Save2_1_1();
                    break;
                case "2_2_1":
                    Save2_2_1();
                    break;
                case "2_3_1":
                    Save2_3_1();
                    break;
                case "2_4_1":
                    Save2_4_1();
                    break;
                case "2_5_1":
                    Save2_5_1();
                    break;
                case "2_6_1":
                    Save2_6_1();
                    break;
                case "2_7_1":
                    Save2_7_1();
                    break;
                case "2_8_1":
                    Save2_8_1();
                    break;
                case "2_9_1":
                    Save2_9_1();
                    break;
                case "2_10_1":
                    Save2_10_1();
                    break;
                case "3_0_1":
                    Save3_0_1();
                    break;
                case "3_1_1":
                    Save3_1_1();
                    break;
                case "3_2_1":
                    Save3_2_1();
                    break;
                case "3_3_1":
                    Save3_3_1();
                    break;
                case "3_4_1":
                    Save3_4_1();
                    break;
                case "3_5_1":
                    Save3_5_1();
                    break;
                case "3_6_1":
                    Save3_6_1();
                    break;
                case "4_0_1":
                    Save4_0_1();
                    break;
                case "4_1_1":
                    Save4_1_1();
                    break;
                case "4_2_1":
                    Save4_2_1();
                    break;
                case "4_2_2":
                    Save4_2_2();
                    break;
                case "4_2_3":
                    Save4_2_3();
                    break;
                case "4_3_1":
                    Save4_3_1();
                    break;
                case "4_4_1":
                    Save4_4_1();
                    break;
                case "4_5_1":
                    Save4_5_1();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the first direct child of node whose Name equals elementName, or null if there
        /// is none. Deeper descendants are not searched.
        /// </summary>
        private XmlNode GetChild(ref XmlNode node, string elementName)
        {
            XmlNode childNode = node.FirstChild;
            while (childNode != null)
            {
                if (childNode.Name == elementName)
                    break;
                childNode = childNode.NextSibling;
            }

            return childNode;
        }

        /// <summary>
        /// Shows the text at the XPath elementName in black. When the node is missing or empty, it
        /// shows defaulttxt in blue so it reads as a placeholder. A missing node is not created
        /// here.
        /// </summary>
        private void LoadText(string elementName, ref BlueTextBox bTxtbx, string defaulttxt)
        {
            XmlNode node = BCPDoc.SelectSingleNode(elementName);

            if (node != null)
            {
                if (node.InnerText != "")
                {
                    bTxtbx.Text = node.InnerText;
                    bTxtbx.ForeColor = Color.Black;
                }
                else
                {
                    bTxtbx.Text = defaulttxt;
                    bTxtbx.ForeColor = Color.Blue;
                }
            }
            else
            {
                bTxtbx.Text = defaulttxt;
                bTxtbx.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Writes txt only when the node already exists. Text for a path with no element is
        /// dropped.
        /// </summary>
        private void SaveText(string elementName, string txt)
        {
            XmlNode node = BCPDoc.SelectSingleNode(elementName);

            if (node != null)
            {
                node.InnerText = txt;
            }
        }

        #region Generic Functions

        /// <summary>
        /// Rebuilds node1 from the grid. The node at node1 must exist, and every column read must
        /// be a text box column, because each cell is cast to DataGridViewTextBoxCell. For
        /// Save4_5_1, each row with any text becomes
        /// &lt;Item&gt;&lt;ERNumber/&gt;&lt;ERDate/&gt;&lt;ERDate's siblings ExerciseType and
        /// AreaExercised/&gt;&lt;/Item&gt;, and an empty cell gives an empty element.
        /// </summary>
        private void SaveGrid(DataGridViewBlueText dgb, string node1, string node2, string colItem1, string colItem2, string colItem3, string colItem4, string colItem5, string colItem6, string colItem7, string colItem8)
        {
            XmlNode node = BCPDoc.SelectSingleNode(node1);
            // Old children are removed first, so rows deleted from the grid also disappear from
            // the XML.
            ClearNode(node); // Delete children for given node

            if (dgb.RowCount >= 1)
            {
                for (int i = 0; i < dgb.RowCount; i++)
                {
                    string st1 = "";
                    string st2 = "";
                    string st3 = "";
                    string st4 = "";
                    string st5 = "";
                    string st6 = "";
                    string st7 = "";
                    string st8 = "";

                    st1 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[0, i]);

                    // Each column is read only if the names of all columns before it are set. A
                    // blank name stops the chain, even if later names are set.
                    if (colItem2 != "")
                    {
                        st2 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[1, i]);

                        if (colItem3 != "")
                        {
                            st3 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[2, i]);

                            if (colItem4 != "")
                            {
                                st4 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[3, i]);

                                if (colItem5 != "")
                                {
                                    st5 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[4, i]);

                                    if (colItem6 != "")
                                    {
                                        st6 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[5, i]);

                                        if (colItem7 != "")
                                        {
                                            st7 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[6, i]);

                                            if (colItem8 != "")
                                            {
                                                st8 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[7, i]);
                                            } //if (colItem8 != "")
                                        } //if (colItem7 != "")
                                    } //if (colItem6 != "")
                                } //if (colItem5 != "")
                            } //if (colItem4 != "")
                        } //if (colItem3 != "")
                    } //if (colItem2 != "")

                    // A row whose cells are all empty, such as a blank new row, is skipped and
                    // adds no element.
                    if (st1 != "" || st2 != "" || st3 != "" || st4 != "" || st5 != "" || st6 != "" || st7 != "" || st8 != "")
                    {
                        XmlNode itemsNode = BCPDoc.CreateNode(XmlNodeType.Element, colItem1, null);

                        if (st1 != "")
                        {
                            itemsNode.InnerText = st1;
                        }

                        // With no wrapper name, only the first column is stored, as a bare
                        // colItem1 element. The other values are read but not written.
                        if (node2 == "")
                        {
                            node.AppendChild(itemsNode);
                        }
                        else
                        {
                            // The wrapper element node2 holds colItem1 and then one element for
                            // each named column, in column order.
                            XmlNode severalNode = BCPDoc.CreateNode(XmlNodeType.Element, node2, null);
                            severalNode.AppendChild(itemsNode);

                            XmlNode valueNode2 = BCPDoc.CreateNode(XmlNodeType.Element, colItem2, null);

                            if (st2 != "")
                                valueNode2.InnerText = st2;

                            severalNode.AppendChild(valueNode2);

                            if (colItem3 != "")
                            {
                                XmlNode valueNode3 = BCPDoc.CreateNode(XmlNodeType.Element, colItem3, null);

                                if (st3 != "")
                                    valueNode3.InnerText = st3;

                                severalNode.AppendChild(valueNode3);

                                if (colItem4 != "")
                                {
                                    XmlNode valueNode4 = BCPDoc.CreateNode(XmlNodeType.Element, colItem4, null);

                                    if (st4 != "")
                                        valueNode4.InnerText = st4;

                                    severalNode.AppendChild(valueNode4);

                                    if (colItem5 != "")
                                    {
                                        XmlNode valueNode5 = BCPDoc.CreateNode(XmlNodeType.Element, colItem5, null);

                                        if (st5 != "")
                                            valueNode5.InnerText = st5;

                                        severalNode.AppendChild(valueNode5);

                                        if (colItem6 != "")
                                        {
                                            XmlNode valueNode6 = BCPDoc.CreateNode(XmlNodeType.Element, colItem6, null);

                                            if (st6 != "")
                                                valueNode6.InnerText = st6;

                                            severalNode.AppendChild(valueNode6);

                                            if (colItem7 != "")
                                            {
                                                XmlNode valueNode7 = BCPDoc.CreateNode(XmlNodeType.Element, colItem7, null);

                                                if (st7 != "")
                                                    valueNode7.InnerText = st7;

                                                severalNode.AppendChild(valueNode7);

                                                if (colItem8 != "")
                                                {
                                                    XmlNode valueNode8 = BCPDoc.CreateNode(XmlNodeType.Element, colItem8, null);

                                                    if (st8 != "")
                                                        valueNode8.InnerText = st8;

                                                    severalNode.AppendChild(valueNode8);
                                                } //if colItem8
                                            } //if colItem7
                                        } //if colItem6
                                    } //if colItem5
                                } //if colItem4
                            } //if colItem3

                            node.AppendChild(severalNode);
                        } //if node2
                    } //if (st1 != "" ...
                } //for i
            } //if dgb.RowCount >= 1
        }

        /// <summary>
        /// Removes every element that has a TeamID child whose text matches no cell in grid column
        /// IDColNumber. Any element named TeamID anywhere in BCPDoc is checked. An element whose
        /// TeamName child is "Business Continuity Coordinator" is always kept. With an empty grid,
        /// every other team element is removed.
        /// </summary>
        private void RemoveOldNodes(DataGridViewBlueText dgb, int IDColNumber)
        {
            XmlNodeList nodes = BCPDoc.GetElementsByTagName("TeamID");

            if (nodes.Count != 0)
            {
                int i = 0;
                bool exists;
                while (i < nodes.Count)
                {
                    exists = false;
                    if (dgb.RowCount >= 1)
                    {
                        for (int r = 0; r < dgb.RowCount; r++)
                        {
                            // The whole grid is scanned for each TeamID, so an ID found in any row
                            // keeps the element.
                            if (nodes[i].InnerText == GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[IDColNumber, r]))
                            {
                                exists = true;
                            }
                        }
                    }

                    if (exists == false)
                    {
                        XmlNode TeamIDParentNode = nodes[i].ParentNode;
                        XmlNode teamNameNode = TeamIDParentNode.SelectSingleNode("TeamName");

                        if (teamNameNode == null)
                        {
                            XmlNode teamsNode = TeamIDParentNode.ParentNode;
                            teamsNode.RemoveChild(TeamIDParentNode);
                            // After a removal the list is fetched again and the scan restarts at
                            // 0, so no entry is skipped when the list shrinks. Earlier entries are
                            // checked again and still match.
                            nodes = BCPDoc.GetElementsByTagName("TeamID");
                            i = 0;
                        }
                        else if (teamNameNode.InnerText != "Business Continuity Coordinator")
                        {
                            XmlNode teamsNode = TeamIDParentNode.ParentNode;
                            teamsNode.RemoveChild(TeamIDParentNode);
                            nodes = BCPDoc.GetElementsByTagName("TeamID");
                            i = 0;
                        }
                        else
                        {
                            i++;
                        }
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the index in NodeList1 of the first node whose InnerText equals val exactly, or
        /// -1 when none does or the list is empty.
        /// </summary>
        private int NodeValueExistsInXML(ref XmlNodeList NodeList1, string tag, string val)
        {
            int exists = -1;

            if (NodeList1.Count != 0)
            {
                for (int i = 0; i < NodeList1.Count; i++)
                {
                    if (NodeList1[i].InnerText == val)
                    {
                        exists = i;
                        break;
                    }
                }
            }

            return exists;
        }

        /// <summary>
        /// Returns the smallest number from 1 to 999, as text, that no node's InnerText equals. An
        /// empty list gives "1", and IDs "1", "2", "4" give "3". The comparison is on strings, so
        /// "01" does not block 1. If 1 to 999 are all taken, newID keeps its initial "1".
        /// </summary>
        private string DetermineANewTeamID(XmlNodeList NodeList1)
        {
            string newID = "1";

            if (NodeList1.Count > 0)
            {
                int id = 0;
                bool alreadyExists;

                for (int i = 1; i < 1000; i++)
                {
                    alreadyExists = false;
                    for (int r = 0; r < NodeList1.Count; r++)
                    {
                        id = i;
                        if (id.ToString() == NodeList1[r].InnerText)
                        {
                            alreadyExists = true;
                            break;
                        }
                    }

                    if (alreadyExists == false)
                    {
                        newID = i.ToString();
                        break;
                    }
                }
            }

            return newID;
        }

        /// <summary>
        /// Saves the grid into the element that holds the currently selected team's TeamID.
        /// gTeamItem must be 1 to gTeamIDs.Count, set by SetTeamGlobals. If no TeamID matches,
        /// nothing is saved. Node3 and Node2 are only checked for being blank, and that choice
        /// picks one of the three layouts below.
        /// </summary>
        private void SaveTeamList(DataGridViewBlueText dgb, string Node1, string Node2, string Node3, string Col1, string Col2, string Col3, string Col4, string Col5, string Col6, string Col7, string Col8)
        {
            XmlNodeList NodeList1 = BCPDoc.GetElementsByTagName("TeamID");
            int exists = NodeValueExistsInXML(ref NodeList1, "TeamID", gTeamIDs[gTeamItem - 1]);
            if (exists != -1)
            {
                XmlNode node = NodeList1[exists].ParentNode;

                // Layout with Node3 set: Node1 is replaced by a new Node1 with one Node2 per row,
                // even for a row that adds no items. If the grid has no rows, Node1 is removed and
                // not added back.
                if (Node3 != "")
                {
                    XmlNode RemoveNodeList = node.SelectSingleNode(Node1);
                    if (RemoveNodeList != null)
                    {
                        node.RemoveChild(RemoveNodeList);
                    }

                    if (dgb.RowCount >= 1)
                    {
                        RemoveNodeList = BCPDoc.CreateNode(XmlNodeType.Element, Node1, null);

                        for (int r = 0; r < dgb.RowCount; r++)
                        {
                            XmlNode ChildNodeList = BCPDoc.CreateNode(XmlNodeType.Element, Node2, null);
                            // AddItemsToXmlNode fills ChildNodeList from row r, using the names
                            // Col1 to Col8.
                            AddItemsToXmlNode(dgb, r, ref ChildNodeList, Col1, Col2, Col3, Col4, Col5, Col6, Col7, Col8);
                            RemoveNodeList.AppendChild(ChildNodeList);
                        }

                        node.AppendChild(RemoveNodeList);
                    }
                }
                else if (Node2 != "")
                {
                    // Layout with only Node2 set: Node1 is always recreated and attached, even
                    // when empty. It keeps only the Node2 rows that received at least one child.
                    XmlNode RemoveNodeList = node.SelectSingleNode(Node1);
                    if (RemoveNodeList != null)
                    {
                        node.RemoveChild(RemoveNodeList);
                    }

                    RemoveNodeList = BCPDoc.CreateNode(XmlNodeType.Element, Node1, null);
                    node.AppendChild(RemoveNodeList);

                    if (dgb.RowCount >= 1)
                    {
                        for (int r = 0; r < dgb.RowCount; r++)
                        {
                            XmlNode ChildNodeList = BCPDoc.CreateNode(XmlNodeType.Element, Node2, null);
                            AddItemsToXmlNode(dgb, r, ref ChildNodeList, Col1, Col2, Col3, Col4, Col5, Col6, Col7, Col8);
                            if (ChildNodeList.HasChildNodes)
                            {
                                RemoveNodeList.AppendChild(ChildNodeList);
                            }
                        }
                    }
                }
                else
                {
                    // Layout with neither set: every row's items go into one shared Node1 element.
                    XmlNode RemoveNodeList = node.SelectSingleNode(Node1);
                    if (RemoveNodeList != null)
                    {
                        node.RemoveChild(RemoveNodeList);
                    }

                    RemoveNodeList = BCPDoc.CreateNode(XmlNodeType.Element, Node1, null);

                    if (dgb.RowCount >= 1)
                    {
                        for (int r = 0; r < dgb.RowCount; r++)
                        {
                            AddItemsToXmlNode(dgb, r, ref RemoveNodeList, Col1, Col2, Col3, Col4, Col5, Col6, Col7, Col8);
                            if (RemoveNodeList.HasChildNodes)
                            {
                                // Appending a node that is already attached moves it rather than
                                // copying it. Repeating this call on each row still leaves a
                                // single Node1 at the end of node's children.
                                node.AppendChild(RemoveNodeList);
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
