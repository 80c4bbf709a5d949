/*
 * Copies the contents of the chapter-one form pages into the shared XmlDocument DRPDoc, with one
 * Save method per page, named after a page id such as "1_7_1". Each method reads that page's
 * controls, either the embedded browser wb99_1 or a DataGridView, and writes the values under a
 * fixed "DRP/..." path. It then records the page's completion through SetPageCompleted, passing
 * the inverse of btnComplete's visibility. Grid pages pass their section node to ClearNode and
 * then append one element per kept row, so grid row order becomes element order in the XML. Some
 * of the methods also write DRPDoc to its .xml file at the end.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Word = Microsoft.Office.Interop.Word;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop.Word;

namespace Disaster_Recovery_Plan
{
    public partial class DRP : System.Windows.Forms.Form
    {
        /// <summary>
        /// Page 1_0_1 is the only page here that uses SaveWebbrowserBlueTextArea; the other
        /// single-field pages use SaveWebbrowserBlueTextBox.
        /// </summary>
        private void Save1_0_1()
        {
            SaveWebbrowserBlueTextArea(wb99_1, "DRP/IntroductionSummary", "IntroductionSummary");
            // The page is reported as completed exactly when btnComplete is hidden, and every Save
            // method in this file passes this same expression.
            SetPageCompleted("1_0_1", !btnComplete.Visible);
        }

        private void Save1_1_1()
        {
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/Scope", "Scope");
            SetPageCompleted("1_1_1", !btnComplete.Visible);
            // Writes the in-memory document to disk at xmlDataFile with ".xml" appended. Pages
            // without this call are written by SaveCurrentPage.
            DRPDoc.Save(xmlDataFile + ".xml");
        }

        private void Save1_2_1()
        {
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/CompanyName", "CompanyName");
            SetPageCompleted("1_2_1", !btnComplete.Visible);
        }

        private void Save1_3_1()
        {
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/DisasterDefinition", "DisasterDefinition");
            SetPageCompleted("1_3_1", !btnComplete.Visible);
            DRPDoc.Save(xmlDataFile + ".xml");
        }

        private void Save1_4_1()
        {
            SaveGrid(dgvb2_1, "DRP/Assumptions", "", "AssumptionItem", "", "", "", "", "", "");
            SetPageCompleted("1_4_1", !btnComplete.Visible);
        }

        private void Save1_5_1()
        {
            // This writes the same DRP/CompanyName node as pages 1_2_1 and 1_6_1, so whichever of
            // these pages is saved last decides the stored value.
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/CompanyName", "CompanyName");
            SetPageCompleted("1_5_1", !btnComplete.Visible);
            DRPDoc.Save(xmlDataFile + ".xml");
        }

        private void Save1_6_1()
        {
            // All three fields are read from the same browser control, wb99_1; the two contractual
            // fields go into child nodes under DRP/ContractualArrangements.
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/CompanyName", "CompanyName");
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/ContractualArrangements/EnitityName", "EnitityName");
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/ContractualArrangements/SystemNames", "SystemNames");
            SetPageCompleted("1_6_1", !btnComplete.Visible);
        }

        private void Save1_7_1()
        {
            // Rebuilds the internal contacts section from dgv26_1; the matching external section
            // is rebuilt further down from dgv26_2.
            System.Xml.XmlNode pocinternalNode = DRPDoc.SelectSingleNode("DRP/POCInternal");
            ClearNode(pocinternalNode);

            if (dgv26_1.RowCount >= 1)
            {
                for (int rowint = 0; rowint < dgv26_1.RowCount; rowint++)
                {
                    // Columns 0 to 4 map in order to POCName, Phone, Email, System and
                    // RoleDescription. Each cell is cast to DataGridViewTextBoxCell, so a cell of
                    // another type in these columns throws InvalidCastException.
                    string dgvcontent0 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgv26_1[0, rowint]);
                    string dgvcontent1 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgv26_1[1, rowint]);
                    string dgvcontent2 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgv26_1[2, rowint]);
                    string dgvcontent3 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgv26_1[3, rowint]);
                    string dgvcontent4 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgv26_1[4, rowint]);
                    // An internal row is kept when any of its five cells has text, so a fully
                    // blank row adds nothing to the XML.
                    if (dgvcontent0 != "" || dgvcontent1 != "" || dgvcontent2 != "" || dgvcontent3 != "" || dgvcontent4 != "")
                    {

                        // Each kept contact gets all five child elements in a fixed order, even
                        // when some cells are blank. A blank cell leaves its element empty: a row
                        // with only a name and a phone number yields empty Email, System and
                        // RoleDescription elements.
                        System.Xml.XmlNode POCNode = DRPDoc.CreateNode(XmlNodeType.Element, "POC", null);

                        System.Xml.XmlNode POCNameNode = DRPDoc.CreateNode(XmlNodeType.Element, "POCName", null);
                        if (dgvcontent0 != "")
                        {
                            POCNameNode.InnerText = dgvcontent0;
                        }

                        System.Xml.XmlNode PhoneNode = DRPDoc.CreateNode(XmlNodeType.Element, "Phone", null);
                        if (dgvcontent1 != "")
                        {
                            PhoneNode.InnerText = dgvcontent1;
                        }

                        System.Xml.XmlNode EmailNode = DRPDoc.CreateNode(XmlNodeType.Element, "Email", null);
                        if (dgvcontent2 != "")
                        {
                            EmailNode.InnerText = dgvcontent2;
                        }

                        System.Xml.XmlNode SystemNode = DRPDoc.CreateNode(XmlNodeType.Element, "System", null);
                        if (dgvcontent3 != "")
                        {
                            SystemNode.InnerText = dgvcontent3;
                        }

                        System.Xml.XmlNode RoleDescriptionNode = DRPDoc.CreateNode(XmlNodeType.Element, "RoleDescription", null);
                        if (dgvcontent4 != "")
                        {
                            RoleDescriptionNode.InnerText = dgvcontent4;
                        }

                        POCNode.AppendChild(POCNameNode);
                        POCNode.AppendChild(PhoneNode);
                        POCNode.AppendChild(EmailNode);
                        POCNode.AppendChild(SystemNode);
                        POCNode.AppendChild(RoleDescriptionNode);

                        pocinternalNode.AppendChild(POCNode);

                    }
                }
            }


            // The external contacts are rebuilt the same way from dgv26_2, which is read with the
            // same five-column layout as dgv26_1.
            System.Xml.XmlNode pocexternalNode = DRPDoc.SelectSingleNode("DRP/POCExternal");
            ClearNode(pocexternalNode);

            if (dgv26_2.RowCount >= 1)
            {
                for (int rowext = 0; rowext < dgv26_2.RowCount; rowext++)
                {
                    string dgvcontext0 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgv26_2[0, rowext]);
                    string dgvcontext1 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgv26_2[1, rowext]);
                    string dgvcontext2 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgv26_2[2, rowext]);
                    string dgvcontext3 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgv26_2[3, rowext]);
                    string dgvcontext4 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgv26_2[4, rowext]);
                    // External rows are filtered differently from internal ones: a row is kept
                    // only when its name cell in column 0 has text, so a row with a phone number
                    // but no name is dropped.
                    if (dgvcontext0 != "")
                    {

                        System.Xml.XmlNode POCNode = DRPDoc.CreateNode(XmlNodeType.Element, "POC", null);

                        System.Xml.XmlNode POCNameNode = DRPDoc.CreateNode(XmlNodeType.Element, "POCName", null);
                        if (dgvcontext0 != "")
                        {
                            POCNameNode.InnerText = dgvcontext0;
                        }

                        System.Xml.XmlNode PhoneNode = DRPDoc.CreateNode(XmlNodeType.Element, "Phone", null);
                        if (dgvcontext1 != "")
                        {
                            PhoneNode.InnerText = dgvcontext1;
                        }

                        System.Xml.XmlNode EmailNode = DRPDoc.CreateNode(XmlNodeType.Element, "Email", null);
                        if (dgvcontext2 != "")
                        {
                            EmailNode.InnerText = dgvcontext2;
                        }

                        System.Xml.XmlNode SystemNode = DRPDoc.CreateNode(XmlNodeType.Element, "System", null);
                        if (dgvcontext3 != "")
                        {
                            SystemNode.InnerText = dgvcontext3;
                        }

                        System.Xml.XmlNode RoleDescriptionNode = DRPDoc.CreateNode(XmlNodeType.Element, "RoleDescription", null);
                        if (dgvcontext4 != "")
                        {
                            RoleDescriptionNode.InnerText = dgvcontext4;
                        }

                        POCNode.AppendChild(POCNameNode);
                        POCNode.AppendChild(PhoneNode);
                        POCNode.AppendChild(EmailNode);
                        POCNode.AppendChild(SystemNode);
                        POCNode.AppendChild(RoleDescriptionNode);

                        pocexternalNode.AppendChild(POCNode);

                    }
                }
            }

            // Both contact sections are rebuilt before the completion flag is set and the file is
            // written, so a single save covers both grids together.
            SetPageCompleted("1_7_1", !btnComplete.Visible);
            DRPDoc.Save(xmlDataFile + ".xml");
        }

        private void Save1_8_1()
        {
            System.Xml.XmlNode systemnode = DRPDoc.SelectSingleNode("DRP/SystemResources");
            ClearNode(systemnode);

            if (dgvb2_1.RowCount >= 1)
            {

                for (int rowint = 0; rowint < dgvb2_1.RowCount; rowint++)
                {
                    // Column 0 is read as a combo box cell and maps to Category. Columns 1 to 3
                    // are read as text cells and map to ResourceType, ResourceName and
                    // ResourceDescription.
                    string dgvcontent0 = GetGridComboBoxCellValue((DataGridViewComboBoxCell)dgvb2_1[0, rowint]);
                    string dgvcontent1 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[1, rowint]);
                    string dgvcontent2 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[2, rowint]);
                    string dgvcontent3 = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[3, rowint]);
                    // A row is kept only if ResourceName or ResourceDescription has text, so a row
                    // with just a category and a resource type is not written.
                    if (dgvcontent2 != "" || dgvcontent3 != "")
                    {

                        System.Xml.XmlNode Item = DRPDoc.CreateNode(XmlNodeType.Element, "Item", null);

                        System.Xml.XmlNode CategoryNode = DRPDoc.CreateNode(XmlNodeType.Element, "Category", null);
                        if (dgvcontent0 != "")
                        {
                            CategoryNode.InnerText = dgvcontent0;
                        }

                        System.Xml.XmlNode ResourceTypeNode = DRPDoc.CreateNode(XmlNodeType.Element, "ResourceType", null);
                        if (dgvcontent1 != "")
                        {
                            ResourceTypeNode.InnerText = dgvcontent1;
                        }

                        System.Xml.XmlNode ResourceNameNode = DRPDoc.CreateNode(XmlNodeType.Element, "ResourceName", null);
                        if (dgvcontent2 != "")
                        {
                            ResourceNameNode.InnerText = dgvcontent2;
                        }

                        System.Xml.XmlNode ResourceDescriptionNode = DRPDoc.CreateNode(XmlNodeType.Element, "ResourceDescription", null);
                        if (dgvcontent3 != "")
                        {
                            ResourceDescriptionNode.InnerText = dgvcontent3;
                        }

                        Item.AppendChild(CategoryNode);
                        Item.AppendChild(ResourceTypeNode);
                        Item.AppendChild(ResourceNameNode);
                        Item.AppendChild(ResourceDescriptionNode);

                        systemnode.AppendChild(Item);

                    }
                }

            }

            SetPageCompleted("1_8_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Groups the rows of dgvb2_1 by the contact role in column 0 and writes one
        /// CriticalContactResourceItem for each role that has at least one valid resource in column
        /// 1.
        /// </summary>
        private void Save1_9_1()
        {
            System.Xml.XmlNode criticalContactResourceNode = DRPDoc.SelectSingleNode("DRP/CriticalContactResource");
            ClearNode(criticalContactResourceNode);

            // ddList1 is replaced with a new list on every call, so it holds only the roles found
            // in the grid's current contents.
            ddList1 = new List<string>();

            // The first pass collects the distinct, non-empty roles that pass isValidContactRole,
            // in the order they first appear. For example, column 0 values A, B, A and blank give
            // [A, B] if both are valid; the second A is found by the linear search and skipped.
            for (int rowint = 0; rowint < dgvb2_1.RowCount; rowint++)
            {
                string dgvcontent0 = "";
                dgvcontent0 = GetGridComboBoxCellValue((DataGridViewComboBoxCell)dgvb2_1[0, rowint]);

                if (dgvcontent0 != "")
                {
                    if (ddList1.Count == 0)
                    {
                        if (isValidContactRole(dgvcontent0))
                        {
                            ddList1.Add(dgvcontent0);
                        }
                    }
                    else
                    {
                        bool exist = false;

                        for (int k = 0; k < ddList1.Count; k++)
                        {
                            if (ddList1[k].ToString() == dgvcontent0)
                            {
                                exist = true;
                                break;
                            }
                        }

                        // A role that fails isValidContactRole is never added, so a later row with
                        // the same text is tested again and rejected again.
                        if (exist == false)
                        {
                            if (isValidContactRole(dgvcontent0))
                            {ddList1.Add(dgvcontent0);}
                        }
                    }
                }
            }

            if (ddList1.Count >= 1)
            {
                // The second pass takes each collected role in turn, rescans every grid row and
                // gathers the column 1 values of the rows that carry that role.
                for (int r = 0; r < ddList1.Count; r++)
                {
                    int i = 0;
                    System.Xml.XmlNode criticalContactResourceItem = DRPDoc.CreateNode(XmlNodeType.Element, "CriticalContactResourceItem", null);
                    System.Xml.XmlNode ContactRole = DRPDoc.CreateNode(XmlNodeType.Element, "ContactRole", null);
                    ContactRole.InnerText = ddList1[r].ToString();
                    System.Xml.XmlNode Resources = DRPDoc.CreateNode(XmlNodeType.Element, "Resources", null);

                    for (int rowint = 0; rowint < dgvb2_1.RowCount; rowint++)
                    {
                        string dgvcontent0 = GetGridComboBoxCellValue((DataGridViewComboBoxCell)dgvb2_1[0, rowint]);

                        if (dgvcontent0 == ddList1[r].ToString())
                        {
                            // Column 1 is cast to DataGridViewComboBoxCell here, so on this page
                            // the grid must hold combo box cells in that column or the cast
                            // throws.
                            string dgvcontent1 = GetGridComboBoxCellValue((DataGridViewComboBoxCell)dgvb2_1[1, rowint]);
                            if (isValidResource(dgvcontent1))
                            {
                                // i counts the resources accepted for the current role and
                                // restarts at zero for each role.
                                i++;
                                System.Xml.XmlNode Resource = DRPDoc.CreateNode(XmlNodeType.Element, "Resource", null);
                                Resource.InnerText = dgvcontent1;
                                Resources.AppendChild(Resource);
                            }
                        }
                    }

                    // A role for which no row passes isValidResource is left out of the XML
                    // entirely, although it stays in ddList1. Continuing the example, if rows 0
                    // and 2 (role A) hold resources X and Y, then A's item gets two Resource
                    // elements, X then Y.
                    if (i >= 1)
                    {
                        ContactRole.AppendChild(Resources);
                        criticalContactResourceItem.AppendChild(ContactRole);
                        criticalContactResourceItem.AppendChild(Resources);
                        criticalContactResourceNode.AppendChild(criticalContactResourceItem);
                    }
                }
            }

            SetPageCompleted("1_9_1", !btnComplete.Visible);
            DRPDoc.Save(xmlDataFile + ".xml");
        }

        private void Save1_10_1()
        {
            SaveGrid(dgvb2_1, "DRP/DisruptionImpact", "DistruptionImpactItem", "Resource", "OutageImpact", "AllowableOutage", "", "", "", "");
            SetPageCompleted("1_10_1", !btnComplete.Visible);
        }

        private void Save1_11_1()
        {
            SaveGrid(dgvb2_1, "DRP/RecoveryPriority", "RecoveryPriorityItem", "Priority", "Resource", "Comments", "", "", "", "");
            SetPageCompleted("1_11_1", !btnComplete.Visible);
            DRPDoc.Save(xmlDataFile + ".xml");
        }

    }
}
