/*
 * Event-free save routines for the pages of chapter 2, each copying the rows of an on-screen grid
 * into the in-memory XML document BCPDoc. Most pages hand the grid to SaveTeamList with a list
 * element name, an item element name and a fixed set of field names. The telecommunications and
 * vital-records pages instead build their lists by hand under the current team's element. Every
 * routine then calls SetPageCompleted with the page id and the inverse of btnComplete's
 * visibility. Most routines also write BCPDoc to xmlDataFile plus ".xml" straight away.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Business_Continuity_Plan
{
    public partial class BCP : Form
    {
        /// <summary>
        /// Passes the grid to UpdateTeamsFromGrid instead of SaveTeamList, then records completion
        /// and writes the file.
        /// </summary>
        private void Save2_0_1()
        {
            UpdateTeamsFromGrid(dgvb2_1, 1, 2, 0);

            // The completed flag is true exactly when the Complete button is hidden.
            SetPageCompleted("2_0_1", !btnComplete.Visible);
            // The file name is xmlDataFile with ".xml" appended, so the same path is used by every
            // routine here.
            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Saves the call list from dgvb2_1, marks page 2_1_1 and writes the file.
        /// </summary>
        private void Save2_1_1()
        {
            SaveTeamList(dgvb2_1, "CallList", "Call", "", "Name", "MobilePhoneNumber", "WorkPhoneNumber",
                "HomePhoneNumber", "Email", "WorkUnitDept", "HomeAddress", "");

            SetPageCompleted("2_1_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Saves the task list from dgvb2_1 under the element names TaskList and Task.
        /// </summary>
        private void Save2_2_1()
        {
            SaveTeamList(dgvb2_1, "TaskList", "Task", "", "Number", "Task", "Assigned", "Frequency",
                "Method", "LastCompleted", "", "");

            // Only updates the in-memory document; SaveCurrentPage then writes it to disk.
            SetPageCompleted("2_2_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Four grids on this page are saved one after another into four separate lists, and the
        /// file is written once at the end, after all four.
        /// </summary>
        private void Save2_3_1()
        {
            SaveTeamList(dgvb4_1, "Members", "Member", "", "Name", "MobilePhoneNumber", "WorkPhoneNumber",
                "HomePhoneNumber", "Email", "HomeAddress", "", "");

            // The three single-field lists pass an empty item name and only "Item" as a field
            // name, unlike the member list above.
            SaveTeamList(dgvb4_2, "Responsibilities", "", "", "Item", "", "", "", "", "", "", "");

            SaveTeamList(dgvb4_3, "TasksPrimaryFacility", "", "", "Item", "", "", "", "", "", "", "");

            SaveTeamList(dgvb4_4, "TasksAlternateSite", "", "", "Item", "", "", "", "", "", "", "");

            SetPageCompleted("2_3_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Customer list, written and saved in the same way as the call list.
        /// </summary>
        private void Save2_4_1()
        {
            SaveTeamList(dgvb2_1, "CustomerList", "Customer", "", "Name", "PhoneNumber", "Email",
                "MailingAddress", "Product", "", "", "");

            SetPageCompleted("2_4_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Equipment list uses "Item" as the item element name, the same as the software and
        /// supplies lists.
        /// </summary>
        private void Save2_5_1()
        {
            SaveTeamList(dgvb2_1, "MissionCriticalEquipmentList", "Item", "", "Name", "Quantity", "Source",
                "ItemNumber", "CostItem", "Total", "", "");

            // Only updates the in-memory document; SaveCurrentPage then writes it to disk.
            SetPageCompleted("2_5_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Software list with its five named fields, followed by an immediate write to disk.
        /// </summary>
        private void Save2_6_1()
        {
            SaveTeamList(dgvb2_1, "SoftwareList", "Item", "", "Name", "Version", "Purpose",
                "POC", "PhoneEmail", "", "", "");

            SetPageCompleted("2_6_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Supplies list shares its field names with the equipment list but goes into a
        /// SuppliesList element.
        /// </summary>
        private void Save2_7_1()
        {
            SaveTeamList(dgvb2_1, "SuppliesList", "Item", "", "Name", "Quantity", "Source",
                "ItemNumber", "CostItem", "Total", "", "");

            // Only updates the in-memory document; SaveCurrentPage then writes it to disk.
            SetPageCompleted("2_7_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Rebuilds the current team's TelecommunicationsList from dgvb2_1 by hand, one Item
        /// element per qualifying row, with each non-empty cell becoming a child element.
        /// </summary>
        private void Save2_8_1()
        {
            try
            {
                // Every TeamID element in the document is a candidate; the team is the parent of
                // the one whose value matches the selected id.
                XmlNodeList nodes = BCPDoc.GetElementsByTagName("TeamID");
                // gTeamItem is used as a one-based position, so gTeamItem 1 selects gTeamIDs[0]; a
                // return of -1 means no match, and then the document is left unchanged.
                int nodeIndex = NodeValueExistsInXML(ref nodes, "TeamID", gTeamIDs[gTeamItem - 1]);
                if (nodeIndex != -1)
                {
                    // The team element is the parent of the matching TeamID node, so the list is
                    // placed beside TeamID.
                    XmlNode team = nodes[nodeIndex].ParentNode;

                    //We are going to replace the list every time. It is a ton easier than trying to match what rows are already there
                    //and what has been deleted, etc.
                    XmlNode list = team.SelectSingleNode("TelecommunicationsList");
                    if (list != null) { team.RemoveChild(list); }
                    // The fresh list is attached before any rows are read, so an exception
                    // part-way through the loop leaves the rows already appended in the document,
                    // and they are still saved below.
                    list = BCPDoc.CreateNode(XmlNodeType.Element, "TelecommunicationsList", null);
                    team.AppendChild(list);

                    //Now look at everything in the form and add what we find
                    for (int i = 0; i < dgvb2_1.RowCount; i++)
                    {
                        // Column 0 is read as a combo box cell and columns 1 to 5 as text box
                        // cells; any other cell type makes the cast throw, which the catch below
                        // absorbs.
                        string provider = GetGridComboBoxCellValue((DataGridViewComboBoxCell)dgvb2_1[0, i]);
                        string name = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[1, i]);
                        string account = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[2, i]);
                        string phone = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[3, i]);
                        string poc = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[4, i]);
                        string email = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[5, i]);

                        //Skip over blank rows
                        if (provider != "")
                        {
                            // Each child element is created only for a non-empty cell, so absent
                            // values produce no empty tags.
                            XmlNode item = BCPDoc.CreateNode(XmlNodeType.Element, "Item", null);
                            if (provider != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "Provider", null);
                                cNode.InnerText = provider;
                                item.AppendChild(cNode);
                            }
                            if (name != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "Name", null);
                                cNode.InnerText = name;
                                item.AppendChild(cNode);
                            }
                            if (account != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "Account", null);
                                cNode.InnerText = account;
                                item.AppendChild(cNode);
                            }
                            if (phone != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "PhoneNumber", null);
                                cNode.InnerText = phone;
                                item.AppendChild(cNode);
                            }
                            if (poc != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "POC", null);
                                cNode.InnerText = poc;
                                item.AppendChild(cNode);
                            }
                            if (email != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "Email", null);
                                cNode.InnerText = email;
                                item.AppendChild(cNode);
                            }

                            //Only add the item if it has more than one child.
                            if (item.HasChildNodes == true && item.ChildNodes.Count > 1)
                            {
                                // The row is kept only with at least two children: provider "A"
                                // plus name "B" gives two and is added, while provider "A" alone
                                // gives one and is dropped.
                                list.AppendChild(item);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception is only reported to the console; completion is still recorded and
                // the file is still written afterwards.
                Console.WriteLine("Error in function Save2_8_1");
            }

            // Runs whether or not the team was found or the loop failed.
            SetPageCompleted("2_8_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Vendor list uses the same field names as the customer list, under Vendor item elements.
        /// </summary>
        private void Save2_9_1()
        {
            SaveTeamList(dgvb2_1, "VendorList", "Vendor", "", "Name", "PhoneNumber", "Email",
                "MailingAddress", "Product", "", "", "");

            // Only updates the in-memory document; SaveCurrentPage then writes it to disk.
            SetPageCompleted("2_9_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Same rebuild pattern as Save2_8_1, but for VitalRecordsList with one Record element per
        /// row and the record type taken from the combo box in column 0.
        /// </summary>
        private void Save2_10_1()
        {
            try
            {
                XmlNodeList nodes = BCPDoc.GetElementsByTagName("TeamID");
                int nodeIndex = NodeValueExistsInXML(ref nodes, "TeamID", gTeamIDs[gTeamItem - 1]);
                if (nodeIndex != -1)
                {
                    // Existing VitalRecordsList content under this team is discarded and replaced
                    // wholesale from the grid.
                    XmlNode team = nodes[nodeIndex].ParentNode;

                    //We are going to replace the list every time. It is a ton easier than trying to match what rows are already there
                    //and what has been deleted, etc.
                    XmlNode list = team.SelectSingleNode("VitalRecordsList");
                    if (list != null) { team.RemoveChild(list); }
                    list = BCPDoc.CreateNode(XmlNodeType.Element, "VitalRecordsList", null);
                    team.AppendChild(list);

                    //Now look at everything in the form and add what we find
                    for (int i = 0; i < dgvb2_1.RowCount; i++)
                    {
                        string type = GetGridComboBoxCellValue((DataGridViewComboBoxCell)dgvb2_1[0, i]);
                        string name = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[1, i]);
                        string ssLoc = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[2, i]);
                        string backup = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[3, i]);
                        string backupLoc = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[4, i]);
                        string poc = GetGridTextBoxCellValue((DataGridViewTextBoxCell)dgvb2_1[5, i]);

                        //Skip over blank rows
                        if (type != "")
                        {
                            // Rows with an empty record type were skipped above, so every Record
                            // starts with a RecordType child.
                            XmlNode item = BCPDoc.CreateNode(XmlNodeType.Element, "Record", null);
                            if (type != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "RecordType", null);
                                cNode.InnerText = type;
                                item.AppendChild(cNode);
                            }
                            if (name != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "RecordName", null);
                                cNode.InnerText = name;
                                item.AppendChild(cNode);
                            }
                            if (ssLoc != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "SteadyStateLocation", null);
                                cNode.InnerText = ssLoc;
                                item.AppendChild(cNode);
                            }
                            if (backup != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "Backup", null);
                                cNode.InnerText = backup;
                                item.AppendChild(cNode);
                            }
                            if (backupLoc != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "BackupLocation", null);
                                cNode.InnerText = backupLoc;
                                item.AppendChild(cNode);
                            }
                            if (poc != "")
                            {
                                XmlNode cNode = BCPDoc.CreateNode(XmlNodeType.Element, "POC", null);
                                cNode.InnerText = poc;
                                item.AppendChild(cNode);
                            }

                            //Only add the record if it has more than one child.
                            if (item.HasChildNodes == true && item.ChildNodes.Count > 1)
                            {
                                // A record with only its type and no other filled cell has one
                                // child and is not added.
                                list.AppendChild(item);
                            }
                        }
                    }
                }
            }
            catch
            {
                Console.WriteLine("Error in function Save2_10_1");
            }

            // As in Save2_8_1, the page is marked and the file written even after a caught
            // exception.
            SetPageCompleted("2_10_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }
    }
}
