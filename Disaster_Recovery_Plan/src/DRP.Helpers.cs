using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Net;
namespace Disaster_Recovery_Plan
{
    /// <summary>
    /// THIS FILE CONTAINS ALL THE HELPER FUNCTIONS SO AS TO DECOUPLE THE FORM UI FROM THE PROGRAMMING OF THE UI'S BEHAVIOUR
    /// </summary>
    public partial class DRP : Form {

        /// <summary>
        /// Builds an html input element for the given node, creating the node when it is missing.
        /// </summary>
        private string SetBlueTextBoxFromNode(string eName, string nName, string ttext, string toolTipDivName,string ttdirection , string fntsz, string sz)
        {
            // Only the stored node text is HtmlEncoded. eName, toolTipDivName, ttext and sz go
            // into quoted attributes as given, so they must not contain the quote that encloses
            // them. The mouse-over handler name is "showNote" plus ttdirection unless that is
            // "None"; for example, "Left" and "tip3" give showNoteLeft('tip3').
            StringBuilder sb = new StringBuilder();
           
                sb.Append("<input id='");
            
            sb.Append(eName);
            sb.Append("' name='");
            sb.Append(eName);
            sb.Append("' onMouseOver=\"");
            sb.Append ("showNote");

            if (ttdirection != "None") {
                sb.Append(ttdirection);
            }

            sb.Append("('");
          
            sb.Append(toolTipDivName);
  
            sb.Append("')\"");
            sb.Append(" onMouseOut=\"");
            sb.Append("hideNote('");
            sb.Append(toolTipDivName);
       
            sb.Append("')\" ");

            // nName is an XPath evaluated against DRPDoc, and the first matching node supplies the
            // value.
            XmlNode INODE = DRPDoc.SelectSingleNode(nName);

            if (INODE != null)
            {

                // An empty node and a missing node both show the placeholder <ttext> in blue.
                // Black text is used only for stored data.
                if (INODE.InnerText != "")
                {
                    sb.Append("value='" + WebUtility.HtmlEncode(INODE.InnerText) + "' style='color:black; background-color: LemonChiffon'");

                }
                else
                {
                    sb.Append("value='&lt;" + ttext + "&gt;' style='color:blue; background-color: LemonChiffon'");

                }
            }
            else
            {

                //Create a node

                string[] text = nName.Split('/');

                XmlNode cNode;
                XmlNode pNode;
                XmlNode gpNode;

                // The path is split on '/' and text[0] is taken as the root, which is never
                // created. Only paths of 2 to 4 parts get a node; for example, "DRP/A/B/C" appends
                // a new A holding B holding C under root. Other lengths add nothing but still show
                // the placeholder.
                if (text.Length == 4)
                {
                    cNode = DRPDoc.CreateElement(text[3]);
                    pNode = DRPDoc.CreateElement(text[2]);
                    gpNode = DRPDoc.CreateElement(text[1]);

                    // Children are attached before their parents join root, so the whole new
                    // branch enters the document with the final AppendChild.
                    INODE = pNode.AppendChild(cNode);
                    INODE = gpNode.AppendChild(pNode);
                    INODE = root.AppendChild(gpNode);
                }
                else if (text.Length == 3)
                {
                    pNode = DRPDoc.CreateElement(text[2]);
                    gpNode = DRPDoc.CreateElement(text[1]);
                    INODE = gpNode.AppendChild(pNode);
                    INODE = root.AppendChild(gpNode);
                }
                else if (text.Length == 2)
                {
                    cNode = DRPDoc.CreateElement(text[1]);
                    INODE = root.AppendChild(cNode);
                }

                sb.Append("value='&lt;" + ttext + "&gt;' style='color:blue; background-color: LemonChiffon'");

            }

            sb.Append(" size='");
            sb.Append(sz);
       
            sb.Append("' onkeyup=\"clearBlueText(this, event)\" onclick=\"clearBlueText(this, event)\" />");
            
            return sb.ToString();
        }

        /// <summary>
        /// Builds an html textarea element for the given node, creating the node when it is missing.
        /// </summary>
        private string SetBlueTextAreaFromNode(string eName, string nName, string ttext, string toolTipDivName, string ttdirection,string fntsz, string rows, string cols)
        {


            // Same node lookup and creation rules as SetBlueTextBoxFromNode. rows and cols go into
            // double-quoted attributes and fntsz into the single-quoted style, none of them
            // encoded. The style string closes the start tag, so the text that follows becomes the
            // textarea content.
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

            sb.Append("onkeyup=\"clearBlueText(this, event)\" onclick=\"clearBlueText(this, event)\"  ");
            XmlNode INODE = DRPDoc.SelectSingleNode(nName);

            if (INODE != null)
            {
                if (INODE.InnerText != "")
                {


                    // Node text is HtmlEncoded because it becomes element content. The placeholder
                    // is built from ttext as given.
                    sb.Append("style='font-family: Arial, Verdana, Helvetica, sans-serif; font-size: " + fntsz + "; color: black; background-color: LemonChiffon'>");
                    sb.Append(WebUtility.HtmlEncode(INODE.InnerText));

                }
                else
                {

                    sb.Append("style='font-family: Arial, Verdana, Helvetica, sans-serif; font-size: " + fntsz + "; color: blue; background-color: LemonChiffon'>");
                    sb.Append("&lt;" + ttext + "&gt;");


                }
            }
            else
            {
                //Create a node

                string[] text = nName.Split('/');

                XmlNode cNode;
                XmlNode pNode;
                XmlNode gpNode;

                if (text.Length == 4)
                {
                    cNode = DRPDoc.CreateElement(text[3]);
                    pNode = DRPDoc.CreateElement(text[2]);
                    gpNode = DRPDoc.CreateElement(text[1]);

                    INODE = pNode.AppendChild(cNode);
                    INODE = gpNode.AppendChild(pNode);
                    INODE = root.AppendChild(gpNode);
                }
                else if (text.Length == 3)
                {
                    pNode = DRPDoc.CreateElement(text[2]);
                    gpNode = DRPDoc.CreateElement(text[1]);
                    INODE = gpNode.AppendChild(pNode);
                    INODE = root.AppendChild(gpNode);
                }
                else if (text.Length == 2)
                {
                    cNode = DRPDoc.CreateElement(text[1]);
                    INODE = root.AppendChild(cNode);
                }




                sb.Append("style='font-family: Arial, Verdana, Helvetica, sans-serif; font-size: " + fntsz + "; color: blue; background-color: LemonChiffon'>");
                sb.Append("&lt;" + ttext + "&gt;");



            }


            sb.Append("</textarea>");


            return sb.ToString();

        }

        /// <summary>
        /// Shows the current virtual page and updates the navigation buttons and the progress bar.
        /// </summary>
        protected void ShowTemplatePage()
        {
            if (closeSampleTextForms())
            {
                closeSampleTextForms();
            }
            ResetTemplate(PTemplate);

            // Page names take the form Chapter_Section_Page; for example, chapter 1, section 10,
            // page 1 gives "1_10_1". The same key is used by SavePage and by the PageName nodes.
            string pname = Chapter.ToString() + "_" + Section.ToString() + "_" + Page.ToString();
            string completed = GetPageCompleted(pname);

            btnComplete.Visible = true;
            // GetPageCompleted returns "*" for a page with no record, so only an explicit "1"
            // hides the Complete button.
            if (completed == "1")
            {
                btnComplete.Visible = false;
            }

            // "0_1_1" is treated as the first page and "6_0_1" as the last. The last page never
            // shows the Complete button.
            if (pname == "0_1_1")
            {
                btnBack.Enabled = false;
                btnNext.Enabled = true;
            }
            else if (pname == "6_0_1")
            {
                btnBack.Enabled = true;
                btnNext.Enabled = false;
                btnComplete.Visible = false;
            }
            else
            {
                btnBack.Enabled = true;
                btnNext.Enabled = true;
            }

            // Both counts are converted to float, so a page count of zero yields NaN or infinity
            // rather than an exception. For example, 10 completed of 40 gives 0.25: the bar moves
            // to -332 + 83 = -249 and the label reads "25% Complete". More Completed nodes than
            // pages push the value past 1 and the bar past 0.
            float percent = (float)GetPageCompletedCount() / (float)GetPageCount();
            pnlBar.Left = (int)(-332d + percent * 332d);
            lblPB.Text = percent.ToString("#0.#% Complete");

            // Chapters outside 0 to 6 fall through, leaving only the reset template shown.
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
                case 5:
                    ShowChapter5();
                    break;
                case 6:
                    ShowChapter6();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds a textbox column to a grid.
        /// </summary>
        private void AddColumnToGrid(DataGridView dgvColumns, string PropName, string ColName)
        {
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = PropName;
            column.Name = ColName;
            dgvColumns.Columns.Add(column);
        }

        /// <summary>
        /// Adds a textbox column with a tooltip to a grid.
        /// </summary>
        private void AddColumnToGrid(DataGridView dgvColumns, string PropName, string ColName, string tooltiptext)
        {
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = PropName;
            column.Name = ColName;
            column.ToolTipText = tooltiptext;
            dgvColumns.Columns.Add(column);
        }

        /// <summary>
        /// Removes all the child nodes of a node.
        /// </summary>
        private void ClearNode(XmlNode cNode)
        {
            if (cNode.HasChildNodes)
            {
                // FirstChild is re-read on every pass because a removed child is detached from its
                // siblings, so stepping by NextSibling would stop after the first removal. A null
                // node throws NullReferenceException.
                for (XmlNode child = cNode.FirstChild; child != null; child = cNode.FirstChild)
                {
                    child.ParentNode.RemoveChild(child);
                }
            }
        }

        #region Save Data Routines
        /// <summary>
        /// Gets a TextBoxCell's data according to certian conditions and returns it as a string.
        /// </summary>
        /// <param name="dgvcell"></param>
        /// <returns></returns>
        private string GetGridTextBoxCellValue(DataGridViewTextBoxCell dgvcell)
        {
            string SomeValue = "";
            if (dgvcell.Value != null)
            {
                // Only text whose colour has R, G and B all 0 counts as data, so blue placeholder
                // text saves as empty. A cell without its own style also counts as data. Alpha is
                // not compared.
                if (dgvcell.HasStyle == true)
                {
                    if (dgvcell.Style.ForeColor.R == 0
                        && dgvcell.Style.ForeColor.G == 0
                        && dgvcell.Style.ForeColor.B == 0)
                    {
                        SomeValue = dgvcell.Value.ToString();
                    }
                }
                else
                {
                    SomeValue = dgvcell.Value.ToString();
                    
                }
            }

            return SomeValue;
        }
        /// <summary>
        /// Gets a ComboCell's data according to certian conditions and returns it as a string.
        /// </summary>
        /// <param name="dgvcell"></param>
        /// <returns></returns>
        private string GetGridComboBoxCellValue(DataGridViewComboBoxCell dgvcell)
        {
            string SomeValue = "";
            if (dgvcell.Value != null)
            {
                // Same colour rule as for text cells, applied through IsComboCellFontColorBlack.
                if (dgvcell.HasStyle == true)
                {
                    if (IsComboCellFontColorBlack(dgvcell) == true)
                    {
                        SomeValue = dgvcell.Value.ToString();
                    }

                }
                else
                {
                    SomeValue = dgvcell.Value.ToString();
                    
                }


            }


            return SomeValue;
        }
        /// <summary>
        /// Saves the current virtual page by converting the page to a page name.
        /// </summary>
        private void SaveCurrentPage()
        {
            // The page is written into DRPDoc before the whole document goes to xmlDataFile +
            // ".xml", so the file includes the page just saved.
            string pname = Chapter.ToString() + "_" + Section.ToString() + "_" + Page.ToString();
            SavePage(pname);
            DRPDoc.Save(xmlDataFile + ".xml");
        }
        /// <summary>
        /// Saves the current virtual page by its page name.
        /// </summary>
        /// <param name="page"></param>
        private void SavePage(string page)
        {
            // Names without a case are ignored, so a page added to the navigation is not saved
            // until it gets a case here.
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
                case "1_0_1":
                    Save1_0_1();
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
                case "2_4_2":
                    Save2_4_2();
                    break;

                case "2_4_3":
                    Save2_4_3();
                    break;
                case "2_4_4":
                    Save2_4_4();
                    break;

                case "3_0_1":
                    Save3_0_1();
                    break;
                case "4_0_1":
                    Save4_0_1();
                    break;
                case "5_0_1":
                    Save5_0_1();
                    break;
                case "5_0_2":
                    Save5_0_2();
                    break;
                case "5_0_3":
                    Save5_0_3();
                    break;
                case "6_0_1":
                    Save6_0_1();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// USED TO GET A CHILD NODE
        /// </summary>
        /// <param name="node"></param>
        /// <param name="elementName"></param>
        /// <returns></returns>

        private XmlNode GetChild(ref XmlNode node, string elementName)
        {
            // Returns the first direct child whose Name matches, or null when none does. Deeper
            // descendants are not searched.
            XmlNode cNode = node.FirstChild;

            for (cNode = node.FirstChild; cNode != null; cNode = cNode.NextSibling)
            {

                if (cNode.Name == elementName)
                {

                    break;
                }



            }

            return cNode;
        }

        /// <summary>
        /// Saves a given input string to an node in the xml according to a node's name.
        /// </summary>
        /// <param name="elementName"></param>
        /// <param name="txt"></param>
        private void SaveText(string elementName, string txt)
        {
            // A missing node silently drops the text. The node has to exist already, for example
            // created when the page was built through SetBlueTextBoxFromNode or
            // SetBlueTextAreaFromNode.
            XmlNode INODE = DRPDoc.SelectSingleNode(elementName);
            if (INODE != null)
            {

                INODE.InnerText = txt;

            }

        }
        /// <summary>
        /// Save a gridview that uses the DataGridViewBlueText Datastore.
        /// </summary>
        /// <param name="dgb"></param>
        /// <param name="node1"></param>
        /// <param name="node2"></param>
        /// <param name="colItem1"></param>
        /// <param name="colItem2"></param>
        /// <param name="colItem3"></param>
        /// <param name="colItem4"></param>
        /// <param name="colItem5"></param>
        /// <param name="colItem6"></param>
        /// <param name="colItem7"></param>
        private void SaveGrid(DataGridViewBlueText dgb, string node1, string node2, string colItem1, string colItem2
            , string colItem3, string colItem4, string colItem5, string colItem6
            , string colItem7)
        {


            // node1 must resolve, because ClearNode on a null node throws NullReferenceException.
            // Clearing first makes the saved children match the grid rows exactly, with nothing
            // left from an earlier save.
            XmlNode parentNode = DRPDoc.SelectSingleNode(node1);



            ClearNode(parentNode);
           




            if (dgb.RowCount >= 1)
            {

                //Iterate thru the entire list of items as editted by the user.
                for (int i = 0; i < dgb.RowCount; i++)
                {


                    string col1 = "";
                    string col2 = "";
                    string col3 = "";
                    string col4 = "";
                    string col5 = "";
                    string col6 = "";
                    string col7 = "";





                    // Columns are read in order while their item names are non-empty, and the
                    // first empty name stops reading the rest. Column 0 is always read. Each read
                    // column must hold DataGridViewTextBoxCell cells, or the cast throws
                    // InvalidCastException.
                    col1 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[0, i]);
                    if (colItem2 != "")
                    {
                        col2 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[1, i]);
                        if (colItem3 != "")
                        {
                            col3 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[2, i]);
                            if (colItem4 != "")
                            {
                                col4 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[3, i]);
                                if (colItem5 != "")
                                {
                                    col5 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[4, i]);
                                    if (colItem6 != "")
                                    {
                                        col6 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[5, i]);
                                        if (colItem7 != "")
                                        {
                                            col7 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgb[6, i]);
                                        }

                                    }

                                }
                            }


                        }
                    }



                    // A row is kept when any read cell holds data. Rows that are empty or show
                    // only placeholder text add nothing, including the grid's new-row line whose
                    // Value is null.
                    if ((col1 != "") ||
                        (col2 != "") ||
                        (col3 != "") ||
                        (col4 != "") ||
                        (col5 != "") ||
                        (col6 != "") ||
                        (col7 != "")
                        )
                    {
                        XmlNode tempNode = DRPDoc.CreateNode(XmlNodeType.Element, colItem1, null);
                        if (col1 != "")
                        {
                            tempNode.InnerText = col1;
                        }

                        // With node2 empty, only the first column is written, as a colItem1
                        // element directly under parentNode; the other columns are read but
                        // dropped.
                        if (node2 == "")
                        {
                            parentNode.AppendChild(tempNode);
                        }
                        else
                        {


                            // With node2 set, each row becomes one node2 element with a child per
                            // named column. Empty cells still get an empty element, so every row
                            // has the same children. For example, node2 "Contact", colItem1 "Name"
                            // and colItem2 "Phone" give <Contact><Name>x</Name><Phone
                            // /></Contact>. colItem2 is always used here, so it must be non-empty.
                            XmlNode tempNode2 = DRPDoc.CreateNode(XmlNodeType.Element, node2, null);

                            tempNode2.AppendChild(tempNode);

                            tempNode = DRPDoc.CreateNode(XmlNodeType.Element, colItem2, null);
                            if (col2 != "")
                            {
                                tempNode.InnerText = col2;
                            }


                            tempNode2.AppendChild(tempNode);

                            if (colItem3 != "")
                            {
                                tempNode = DRPDoc.CreateNode(XmlNodeType.Element, colItem3, null);
                                if (col3 != "")
                                {
                                    tempNode.InnerText = col3;
                                }


                                tempNode2.AppendChild(tempNode);
                                if (colItem4 != "")
                                {
                                    tempNode = DRPDoc.CreateNode(XmlNodeType.Element, colItem4, null);
                                    if (col4 != "")
                                    {
                                        tempNode.InnerText = col4;
                                    }


                                    tempNode2.AppendChild(tempNode);
                                    if (colItem5 != "")
                                    {
                                        tempNode = DRPDoc.CreateNode(XmlNodeType.Element, colItem5, null);
                                        if (col5 != "")
                                        {
                                            tempNode.InnerText = col5;
                                        }


                                        tempNode2.AppendChild(tempNode);
                                        if (colItem6 != "")
                                        {
                                            tempNode = DRPDoc.CreateNode(XmlNodeType.Element, colItem6, null);
                                            if (col6 != "")
                                            {
                                                tempNode.InnerText = col6;
                                            }

                                            tempNode2.AppendChild(tempNode);
                                            if (colItem7 != "")
                                            {
                                                tempNode = DRPDoc.CreateNode(XmlNodeType.Element, colItem7, null);
                                                if (col7 != "")
                                                {
                                                    tempNode.InnerText = col7;
                                                }

                                                tempNode2.AppendChild(tempNode);
                                            }
                                        }
                                    }
                                }
                            }


                            parentNode.AppendChild(tempNode2);
                        }

                    }

                }





            }


        }
        #endregion Save Data Routines

        /// <summary>
        /// Returns the height of a textbox according to how many lines it displays
        /// </summary>
        /// <param name="txtbx"></param>
        /// <returns></returns>
        private int getTextHeight(TextBox txtbx)
        {


            // The height is one and a half lines of padding, plus one line height per line index
            // at the end of the text, plus 1 and the vertical margin. For example, Font.Height 16,
            // line index 2 and Margin.Vertical 6 give 24 + 32 + 1 + 6 = 63.
            return (int)(1.5 * txtbx.Font.Height) + txtbx.GetLineFromCharIndex(txtbx.Text.Length + 1) * txtbx.Font.Height + 1 + txtbx.Margin.Vertical;
        }

       

        /// <summary>
        /// Deals with the Increase Font Button's events
        /// </summary>
        private void btnFontPlus_Click(object sender, System.EventArgs e)
        {

            // MyFontSize steps by one and stays between -1 and 9. Increases stop once it passes 8,
            // and decreases stop once it reaches -1.
            if (MyFontSize <= 8)
            {
                MyFontSize++;
                resizeFont(1);
            }



        }
        /// <summary>
        /// Sets the font size of the modifiable components of the UI
        /// </summary>
        /// <param name="updown"></param>
        private void resizeFont(int updown)
        {
            // Only direct children of the form are resized, plus one level into panels, so
            // controls in nested panels keep their size. ReSizeCurrentPage runs afterwards so the
            // layout follows the new font sizes.
            foreach (Control c in this.Controls)
            {
                if (c is TextBox) setTextBoxFont((TextBox)c, updown);
                else if (c is Label) setLableFont((Label)c, updown);
                else if (c is Panel) setPanelFont((Panel)c, updown);




            }

            ReSizeCurrentPage();



        }
        /// <summary>
        /// Sets the font size of a richtextbox given ithe size change
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="updown"></param>
        private void setRichTextBoxFont(RichTextBox ctrl, int updown)
        {
            Font font;

            // The font is replaced with Arial of the new size, so the control's own family and
            // style are lost. The Font constructor throws ArgumentException when the size reaches
            // 0 or below. The same applies to text boxes and labels.
            float fsize = ctrl.Font.Size + updown;
            font = new Font("Arial", fsize);

            ctrl.Font = font;
        }
        /// <summary>
        /// Sets the font size of a textbox given the size change
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="updown"></param>
        private void setTextBoxFont(TextBox ctrl, int updown)
        {
            Font font;

            float fsize = ctrl.Font.Size + updown;
            font = new Font("Arial", fsize);

            ctrl.Font = font;



        }

        /// <summary>
        /// Sets the font size of labels given the size change
        /// </summary>
        ///  <param name="updown"></param>
        private void setLableFont(Label ctrl, int updown)
        {
            Font font;

            float fsize = ctrl.Font.Size + updown;
            font = new Font("Arial", fsize);
            ctrl.Font = font;

        }
        /// <summary>
        /// Sets a panels's font size if the panel has certain components
        /// </summary>
        /// <param name="updown"></param>
        private void setPanelFont(Panel pnl, int updown)
        {

            foreach (Control c in pnl.Controls)
            {
                if (c is TextBox) setTextBoxFont((TextBox)c, updown);
                else if (c is Label) setLableFont((Label)c, updown);
                else if (c is RichTextBox) setRichTextBoxFont((RichTextBox)c, updown);
            }



        }
        /// <summary>
        /// Deals with the decrease font btn's event
        /// </summary>
        private void btnFontMinus_Click(object sender, System.EventArgs e)
        {
            if (MyFontSize > -1)
            {
                MyFontSize--;

                resizeFont(-1);
            }
        }

        /// <summary>
        /// Determines if a textbox's value is a black or blue colored font.  if black then it carries information coming from the xml document.
        /// </summary>
        private bool IsTestCellFontColorBlack(DataGridViewTextBoxCell ctr)
        {
            // A cell without its own style counts as black, meaning it holds data. With a style,
            // only R, G and B are compared, not alpha.
            if (ctr.HasStyle == true)
            {
                if (ctr.Style.ForeColor.R == 0
                            && ctr.Style.ForeColor.G == 0
                            && ctr.Style.ForeColor.B == 0)
                {
                    return true;

                }
                else
                    return false;

            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Determines if a combobox's value is a black or blue colored font.  if black then it carries information coming from the xml document.
        /// </summary>
        /// <param name="ctr"></param>
        private bool IsComboCellFontColorBlack(DataGridViewComboBoxCell ctr)
        {
            if (ctr.HasStyle == true)
            {
                if (ctr.Style.ForeColor.R == 0
                            && ctr.Style.ForeColor.G == 0
                            && ctr.Style.ForeColor.B == 0)
                {
                    return true;

                }
                else
                    return false;

            }
            else
            {
                return true;
            }
        }


        private bool IsTextFontColorBlack(TextBox ctr)
        {
            // Compares only R, G and B of ForeColor. Unlike the cell checks, there is no unstyled
            // case.
            if (ctr.ForeColor.R == 0
                            && ctr.ForeColor.G == 0
                            && ctr.ForeColor.B == 0)
            {
                return true;

            }
            else
                return false;
        }

        private bool IsLabelFontColorBlack(Label ctr)
        {
            if (ctr.ForeColor.R == 0
                            && ctr.ForeColor.G == 0
                            && ctr.ForeColor.B == 0)
            {
                return true;

            }
            else
                return false;
        }

        /// <summary>
        /// The pages array of numbers represent the array that contains pages for each chapter
        /// </summary>
        /// <returns></returns>
        private int GetPageCount()
        {
            // Sums every entry of pArray across chapters and subtracts one; for example, entries
            // 4, 12 and 7 give 22. This is the divisor of the progress percentage.
            int count = 0;
            for (int i = 0; i < this.pArray.Length; i++)
            {
                for (int j = 0; j < this.pArray[i].Length; j++)
                {

                    count += this.pArray[i][j];

                }
            }

            return count-1;
        }

        /// <summary>
        /// Counts the pages that are marked as completed in the xml node contents.
        /// </summary>
        /// <returns></returns>
        private int GetPageCompletedCount()
        {
            int pCount = 0;
            XmlNodeList pageNodeList;
            // Counts every Completed element anywhere in DRPDoc whose text is exactly "1", not
            // only those under PagesCompleted.
            pageNodeList = DRPDoc.GetElementsByTagName("Completed");
            for (int i = 0; i < pageNodeList.Count; i++)
            {
                if (pageNodeList[i].InnerText == "1")
                {

                    pCount++;

                }
            }

            return pCount;
        }
        /// <summary>
        /// returns whether the page has been visited
        /// </summary>
        /// <param name="pagename"></param>
        /// <returns></returns>
        private string GetPageVisited(string pagename)
        {
            // Relies on each Page holding PageName, Visited and Completed as consecutive siblings,
            // with Visited read as the next sibling. "*" is returned when the page has no record
            // or that sibling is missing. The first matching PageName wins.
            string retval = "*";

            XmlNodeList pageNodeList;
            pageNodeList = DRPDoc.GetElementsByTagName("PageName");
            for (int i = 0; i < pageNodeList.Count; i++)
            {
                if (pagename == pageNodeList[i].InnerText)
                {

                    XmlNode inode = pageNodeList[i];

                    try
                    {
                        retval = inode.NextSibling.InnerText;
                    }
                    catch (Exception)
                    {
                        retval = "*";
                    }


                    break;
                }
            }

            return retval;
        }

        /// <summary>
        /// returns whether the page is completed using the navigation framework.
        /// </summary>
        /// <param name="pagename"></param>
        /// <returns></returns>
        private string GetPageCompleted(string pagename)
        {
            string retval = "*";

            XmlNodeList pageNodeList;
            pageNodeList = DRPDoc.GetElementsByTagName("PageName");
            for (int i = 0; i < pageNodeList.Count; i++)
            {
                if (pagename == pageNodeList[i].InnerText)
                {

                    XmlNode inode = pageNodeList[i];

                    try
                    {
                        // Completed is read two siblings after PageName, with the same "*"
                        // fallback.
                        retval = inode.NextSibling.NextSibling.InnerText;
                    }
                    catch (Exception)
                    {
                        retval = "*";
                    }


                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// Sets a page's data as it pertains to the visited or complete elements in the xml document/
        /// </summary>
        private void SetPageCompleted(string pagename, bool ckbx)
        {
            //Need to find the pagename node that is designated as
            //Chapter_Section_Page
            //Depending on the node there will be an entry to mark the page as Visited or Completed

            //if they don't exist, then we will create new elements on the fly and add them to the xml

            bool CREATESNODE = false;
            XmlNodeList pageNodeList;
            pageNodeList = DRPDoc.GetElementsByTagName("PageName");
            // For an existing page, Visited is always set to "1" and Completed follows ckbx, so
            // unchecking resets it to "0". There is no catch here, unlike the getters: a PageName
            // without two following siblings throws NullReferenceException.
            for(int i=0; i<pageNodeList.Count;i++) {
                if (pagename == pageNodeList[i].InnerText)
                {
                    CREATESNODE = true;
                    XmlNode inode = pageNodeList[i];
                    inode.NextSibling.InnerText = "1";
                    if (ckbx)
                    {
                        
                        inode.NextSibling.NextSibling.InnerText = "1";
                    }
                    else
                    {
                        
                        inode.NextSibling.NextSibling.InnerText = "0";
                    }
                    break;
                }
            
            }

            // A page with no record gets a new Page under DRP/PagesCompleted. Its children are
            // added in the PageName, Visited, Completed order the getters depend on. A missing
            // PagesCompleted node makes AppendChild throw NullReferenceException. Changes stay in
            // DRPDoc until it is saved.
            if (!CREATESNODE) {

                XmlNode newPage;
                XmlNode newPageName;
                XmlNode newPageVisited;
                XmlNode newPageCompleted;

                XmlNode pagesCompleted = DRPDoc.SelectSingleNode("DRP/PagesCompleted");

                //Create a new nodes

                newPage = DRPDoc.CreateNode(XmlNodeType.Element, "Page", null);
                newPageName = DRPDoc.CreateNode(XmlNodeType.Element, "PageName", null);
                if(pagename!="")
                newPageName.InnerText = pagename ;

                newPageVisited = DRPDoc.CreateNode(XmlNodeType.Element, "Visited", null);
                newPageVisited.InnerText = "1";

                newPageCompleted = DRPDoc.CreateNode(XmlNodeType.Element, "Completed", null);

                if (ckbx)
                {
                    newPageCompleted.InnerText = "1";
                }
                else
                {
                    newPageCompleted.InnerText = "0";
                }

                newPage.AppendChild(newPageName);
                newPage.AppendChild(newPageVisited);
                newPage.AppendChild(newPageCompleted);
                pagesCompleted.AppendChild(newPage);
            
            
            
            
            
            }

           
        }


        /// <summary>
        /// Returns whether a page, or the group of pages it belongs to, is marked as completed.
        /// </summary>
        public bool GetChecked(string pagename, XmlNodeList pageList)
        {
            // pageList is expected to hold PageName nodes, each followed by Visited and then
            // Completed two siblings on. Siblings are read without a catch, so a shorter Page
            // throws NullReferenceException.
            bool REDO = false;
            bool RETVAL = false;

            switch (pagename)
            {
                case "2_5_1":
                case "2_5_2":
                case "2_5_3":

                    // Pages 2_5_1 to 2_5_3 count as one group and report true only when all three
                    // are completed. "3" marks a page not found, so a group member missing from
                    // the list keeps the result false. A later duplicate name overrides an earlier
                    // one, whereas the default case takes the first match.
                    string ck1 = "3";
                    string ck2 = "3";
                    string ck3 = "3";




                    foreach (XmlNode item in pageList)
                    {
                        switch (item.InnerText)
                        {
                            case "2_5_1":
                                ck1 = item.NextSibling.NextSibling.InnerText;
                                break;
                            case "2_5_2":
                                ck2 = item.NextSibling.NextSibling.InnerText;
                                break;
                            case "2_5_3":
                                ck3 = item.NextSibling.NextSibling.InnerText;
                                break;

                            default:
                                break;
                        }

                    }//end of foreach

                    if ((ck1 == "1") && (ck2 == "1") && (ck3 == "1"))
                    {
                        RETVAL = true;
                    }//end of if

                    break;
                case "6_0_1":
                case "6_0_2":

                    // 6_0_1 and 6_0_2 form a two-page group under the same rule.
                    ck1 = "3";
                    ck2 = "3";
               




                    foreach (XmlNode item in pageList)
                    {
                        switch (item.InnerText)
                        {
                            case "6_0_1":
                                ck1 = item.NextSibling.NextSibling.InnerText;
                                break;
                            case "6_0_2":
                                ck2 = item.NextSibling.NextSibling.InnerText;
                                break;
                         

                            default:
                                break;
                        }

                    }//end of foreach

                    if ((ck1 == "1") && (ck2 == "1"))
                    {
                        RETVAL = true;
                    }//end of if

                    break;


                default:
                    foreach (XmlNode item in pageList)
                    {
                        if (pagename == item.InnerText)
                        {
                            REDO = true;
                            XmlNode inode = item.NextSibling.NextSibling;
                            if (inode.InnerText == "1")
                            {
                                RETVAL = true;
                            }
                        }

                        if (REDO)
                        {
                            break;
                        }

                    }//end of foreach
                    break;




            }//end of selector
            return RETVAL;

        }//end of function

        public void lvSiteMap_1_SelectedIndexChanged(int index)
        {


            // Positions map in order to pages: 0 to 3 give 0_1_1 to 0_4_1, 4 to 15 give 1_0_1 to
            // 1_11_1, and 16 to 22 give 2_1_1 to 2_7_1. Any other index gives 2_2_1. The mapping
            // is positional, so an entry added to the caller's list shifts every later index.
            switch (index)
            {

                case 0:

                    this.Chapter = 0;
                    this.Section = 1;
                    this.Page = 1;

                    break;
                case 1:


                    this.Chapter = 0;
                    this.Section = 2;
                    this.Page = 1;

                    break;
                case 2:

                    this.Chapter = 0;
                    this.Section = 3;
                    this.Page = 1;

                    break;
                case 3:

                    this.Chapter = 0;
                    this.Section = 4;
                    this.Page = 1;

                    break;
                case 4:


                    this.Chapter = 1;
                    this.Section = 0;
                    this.Page = 1;


                    break;
                case 5:

                    this.Chapter = 1;
                    this.Section = 1;
                    this.Page = 1;

                    break;
                case 6:

                    this.Chapter = 1;
                    this.Section = 2;
                    this.Page = 1;
                    break;
                case 7:

                    this.Chapter = 1;
                    this.Section = 3;
                    this.Page = 1;
                    break;
                case 8:

                    this.Chapter = 1;
                    this.Section = 4;
                    this.Page = 1;

                    break;
                case 9:


                    this.Chapter = 1;
                    this.Section = 5;
                    this.Page = 1;
                    break;
                case 10:

                    this.Chapter = 1;
                    this.Section = 6;
                    this.Page = 1;
                    break;
                case 11:

                    this.Chapter = 1;
                    this.Section = 7;
                    this.Page = 1;
                    break;
                case 12:


                    this.Chapter = 1;
                    this.Section = 8;
                    this.Page = 1;
                    break;
                case 13:

                    this.Chapter = 1;
                    this.Section = 9;
                    this.Page = 1;
                    break;
                case 14:

                    this.Chapter = 1;
                    this.Section = 10;
                    this.Page = 1;

                    break;
                case 15:

                    this.Chapter = 1;
                    this.Section = 11;
                    this.Page = 1;
                    break;
                case 16:

                    this.Chapter = 2;
                    this.Section = 1;
                    this.Page = 1;
                    break;
                case 17:

                    this.Chapter = 2;
                    this.Section = 2;
                    this.Page = 1;


                    break;
                case 18:

                    this.Chapter = 2;
                    this.Section = 3;
                    this.Page = 1;
                    break;
                case 19:

                    this.Chapter = 2;
                    this.Section = 4;
                    this.Page = 1;
                    break;
                case 20:

                    this.Chapter = 2;
                    this.Section = 5;
                    this.Page = 1;


                    break;
                case 21:

                    this.Chapter = 2;
                    this.Section = 6;
                    this.Page = 1;


                    break;
                case 22:

                    this.Chapter = 2;
                    this.Section = 7;
                    this.Page = 1;


                    break;
                default:

                    this.Chapter = 2;
                    this.Section = 2;
                    this.Page = 1;


                    break;
            }

         
            ShowTemplatePage();
        }

        public void lvSiteMap_2_SelectedIndexChanged(int index)
        {


            // Indexes 0 to 3 give chapters 3 to 6 at section 0, page 1, and 4 to 8 give 7_1_1,
            // 3_5_1, 4_0_1, 4_1_1 and 4_2_1. Any other index falls back to 2_2_1.
            switch (index)
            {

                case 0:

                    this.Chapter = 3;
                    this.Section = 0;
                    this.Page = 1;

                    break;
                case 1:


                    this.Chapter = 4;
                    this.Section = 0;
                    this.Page = 1;
                    break;
                case 2:

                    this.Chapter = 5;
                    this.Section = 0;
                    this.Page = 1;


                    break;
                case 3:
                    //6_0_1
                    this.Chapter = 6;
                    this.Section = 0;
                    this.Page = 1;


                    break;
                case 4:

                    this.Chapter = 7;
                    this.Section = 1;
                    this.Page = 1;




                    break;

                case 5:



                    this.Chapter = 3;
                    this.Section = 5;
                    this.Page = 1;

                    break;

                case 6:

                    this.Chapter = 4;
                    this.Section = 0;
                    this.Page = 1;


                    break;
                case 7:
                    this.Chapter = 4;
                    this.Section = 1;
                    this.Page = 1;

                    break;
                case 8:

                    this.Chapter = 4;
                    this.Section = 2;
                    this.Page = 1;



                    break;


                default:

                    this.Chapter = 2;
                    this.Section = 2;
                    this.Page = 1;


                    break;
            }

            ShowTemplatePage();
        }



        

    }//end of class
}//end of namespace
