/*
 * Saves the Chapter 2 pages from shared controls into DRPDoc. Table pages go through SaveGrid from
 * dgvb2_1, and text pages read values from the browser wb99_1. The list pages rebuild an XML list
 * from the first column of dgvb2_1, keeping non-empty cells only. Each method marks its own page
 * key complete when btnComplete is hidden. Save2_1_1, 2_2_1, 2_4_2 and 2_4_3 also write DRPDoc to
 * disk, while 2_3_1, 2_4_1 and 2_4_4 change only the in-memory document. Because the controls are
 * shared, each method must run while its own page is the one loaded.
 */
using System.Xml;

namespace Disaster_Recovery_Plan
{
    public partial class DRP
    {
        /// <summary>
        /// Six field names are passed in the order of the grid's columns, leaving the last slot
        /// unused. The spelling Orgainization is the element name stored in the file, so any reader
        /// of the file must use the same spelling.
        /// </summary>
        private void Save2_1_1()
        {
            /*
            <SystemInformation>
                <SystemItem>
                    <Date></Date>
                    <POC></POC>
                    <Orgainization></Orgainization>
                    <SystemName></SystemName>
                    <SystemManager></SystemManager>
                    <SystemDescription></SystemDescription>
                </SystemItem>
            </SystemInformation>	
             */

            SaveGrid(this.dgvb2_1, "DRP/SystemInformation", "SystemItem", "Date", "POC", "Orgainization", "SystemName", "SystemManager", "SystemDescription", "");
            // Marked complete before the save below, so the flag is included in the written file.
            SetPageCompleted("2_1_1", !btnComplete.Visible);
            this.DRPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// A two-column form of the same SaveGrid pattern, writing Name and Backup for each item
        /// under DRP/SystemBackup.
        /// </summary>
        private void Save2_2_1()
        {
            /*
            <SystemBackup>
                <SystemBackupItem>
                    <Name></Name>
                    <Backup></Backup>
                </SystemBackupItem>
            </SystemBackup>
            */
            SaveGrid(this.dgvb2_1, "DRP/SystemBackup", "SystemBackupItem", "Name", "Backup", "", "", "", "", "");
            SetPageCompleted("2_2_1", !btnComplete.Visible);
            this.DRPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// All three values come from the single browser wb99_1, each stored under its own XPath
        /// and element name.
        /// </summary>
        private void Save2_3_1()
        {
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/CompanyName", "CompanyName");
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/VenderFacilityLocation", "VenderFacilityLocation");
            SaveWebbrowserBlueTextBox(wb99_1, "DRP/VenderResponseTime", "VenderResponseTime");
            // Nothing here writes the XML file; SaveCurrentPage writes DRPDoc after this returns.
            SetPageCompleted("2_3_1", !btnComplete.Visible);
        }

        private void Save2_4_1()
        {
            // Reads one multi-line value with the text-area reader instead of the text-box one. As
            // in 2_3_1, nothing here calls DRPDoc.Save.
            SaveWebbrowserBlueTextArea(wb99_1, "DRP/DiscripionStandardConfiguration", "DiscripionStandardConfiguration");
            SetPageCompleted("2_4_1", !btnComplete.Visible);
        }

        private void Save2_4_2()
        {
            // Only column 0 of dgvb2_1 is read, and the cast below requires every cell in that
            // column to be a DataGridViewTextBoxCell.
            XmlNode node = DRPDoc.SelectSingleNode("DRP/SystemConfiguration/MajorHardware");
            ClearNode(node);
            if (this.dgvb2_1.RowCount >= 1)
            {
                // Empty cells are dropped and positions close up. For example, rows holding
                // "Server A", an empty cell and "Router" produce two HardwareItem elements, in
                // that order.
                for (int rowcount = 0; rowcount < this.dgvb2_1.RowCount; rowcount++)
                {
                    string val = GetGridTextBoxCellValue((System.Windows.Forms.DataGridViewTextBoxCell)dgvb2_1[0, rowcount]);
                    if (val != "")
                    {
                        /*<MajorHardware>
                            <HardwareItem></HardwareItem>
                            <HardwareItem></HardwareItem>
                            <HardwareItem></HardwareItem>
                        </MajorHardware>*/
                        XmlNode nodeToAdd = DRPDoc.CreateNode(XmlNodeType.Element, "HardwareItem", null);
                        if (val != "")
                        {
                            nodeToAdd.InnerText = val;
                        }
                        node.AppendChild(nodeToAdd);
                    }
                }
            }

            SetPageCompleted("2_4_2", !btnComplete.Visible);
            this.DRPDoc.Save(xmlDataFile + ".xml");
        }

        private void Save2_4_3()
        {
            // The same single-column rebuild as Save2_4_2, this time producing SoftwareItem
            // elements under DRP/SystemConfiguration/MajorSoftware.
            XmlNode node = DRPDoc.SelectSingleNode("DRP/SystemConfiguration/MajorSoftware");
            ClearNode(node);
            if (this.dgvb2_1.RowCount >= 1)
            {
                for (int rowcount = 0; rowcount < this.dgvb2_1.RowCount; rowcount++)
                {
                    string val = GetGridTextBoxCellValue((System.Windows.Forms.DataGridViewTextBoxCell)dgvb2_1[0, rowcount]);
                    if (val != "")
                    {
                        /*<MajorSoftware>
                            <SoftwareItem></SoftwareItem>
                            <SoftwareItem></SoftwareItem>
                            <SoftwareItem></SoftwareItem>
                        </MajorSoftware>*/
                        XmlNode nodeToAdd = DRPDoc.CreateNode(XmlNodeType.Element, "SoftwareItem", null);
                        if (val != "")
                        {
                            nodeToAdd.InnerText = val;
                        }
                        node.AppendChild(nodeToAdd);
                    }
                }
            }
            SetPageCompleted("2_4_3", !btnComplete.Visible);
            this.DRPDoc.Save(xmlDataFile + ".xml");
        }

        private void Save2_4_4()
        {
            /*
             <HotSite>
                    <RequirementItem></RequirementItem>
                    <RequirementItem></RequirementItem>
                    <RequirementItem></RequirementItem>
            </HotSite>
             */
            XmlNode node = DRPDoc.SelectSingleNode("DRP/HotSite");
            // The same single-column rebuild under DRP/HotSite, giving one RequirementItem per
            // non-empty row in grid order.
            ClearNode(node);
            if (this.dgvb2_1.RowCount >= 1)
            {
                for (int rowcount = 0; rowcount < this.dgvb2_1.RowCount; rowcount++)
                {
                    string val = GetGridTextBoxCellValue((System.Windows.Forms.DataGridViewTextBoxCell)dgvb2_1[0, rowcount]);
                    if (val != "")
                    {
                        XmlNode nodeToAdd = DRPDoc.CreateNode(XmlNodeType.Element, "RequirementItem", null);
                        if (val != "")
                        {
                            nodeToAdd.InnerText = val;
                        }

                        node.AppendChild(nodeToAdd);
                    }
                }
            }

            // Unlike 2_4_2 and 2_4_3, this method only marks the page and updates DRPDoc in
            // memory; it makes no DRPDoc.Save call.
            SetPageCompleted("2_4_4", !btnComplete.Visible);
        }
    }
}
