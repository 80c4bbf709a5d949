using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using Word = Microsoft.Office.Interop.Word;

/*
  The BCP.cs file contains most of the logic for saving and editing data entered by the user for each section of the BCP.
 */

namespace Business_Continuity_Plan
{
    /// <summary>
    /// Top level class for the Business Continuity Plan. This class creates the BCP object, which is an XML document where
    /// all the data entered in a single instance of the BCP will be saved
    /// </summary>
    public partial class BCP : Form
    {
        /// <summary>
        /// Code for saving 'Plan Scope' audit data
        /// </summary>
        private void Save1_1_1()
        {
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/PlanOverview", "PlanOverview");
            // The page counts as complete only when the Complete button is hidden. This section
            // updates the in-memory document only; SaveCurrentPage then writes it to disk.
            SetPageCompleted("1_1_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Code for saving 'Document Scope' audit data
        /// </summary>
        private void Save1_2_1()
        {
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/Scope", "Scope");
            SetPageCompleted("1_2_1", !btnComplete.Visible);

            // Writing here also persists any earlier sections that changed only in memory, such as
            // the plan overview.
            this.BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Code for saving 'Policy' audit data
        /// </summary>
        private void Save1_3_1()
        {
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/Policy", "Policy");
            SetPageCompleted("1_3_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Code for saving 'Assumptions' audit data. Each row of the grid is written
        /// to the XML document as a node.
        /// </summary>
        private void Save1_4_1()
        {
            // With no item node name, only the row element name is given, so each assumption row
            // is written as a single node.
            SaveGrid(dgvb2_1, "BCP/PlanningAssumptions", "", "PlanningAssumption", "", "", "", "", "", "", "");
            SetPageCompleted("1_4_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Code for saving 'PlanObjectivesSave' audit data
        /// </summary>
        private void Save1_5_1()
        {
            SaveGrid(dgvb2_1, "BCP/Objective", "", "ObjectiveItem", "", "", "", "", "", "", "");
            SetPageCompleted("1_5_1", !btnComplete.Visible);

            this.BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Code for saving 'Risk Assessment' audit data. Each row of the grid is
        /// converted into nodes when it is written to the XML document.
        /// </summary>
        private void Save1_6_1()
        {
            // The grid's columns map in order to RARisk, RAProbability, RAImpact, RAControl and
            // RAMitigation; empty names mark unused column slots.
            SaveGrid(dgvb2_1, "BCP/RiskAssessment", "RiskAssessmentItem", "RARisk", "RAProbability", "RAImpact", "RAControl", "RAMitigation", "", "", "");
            SetPageCompleted("1_6_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Code for saving 'BIA Process' audit data
        /// </summary>
        private void Save1_7_1()
        {
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/BIAProcess", "BIAProcess");
            SetPageCompleted("1_7_1", !btnComplete.Visible);

            this.BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Code for saving 'Critical Function Summary' audit data. 
        /// </summary>
        private void Save1_7_2()
        {
            // The item name is spelled BIASummarytItem; reading code must match this exact
            // spelling or the rows will not be found.
            SaveGrid(dgvb2_1, "BCP/BIASummary", "BIASummarytItem", "BIASBusinessUnit", "BIASManager", "BIASProcess", 
						"BIASRTO", "BIASDailyLoss", "BIASFunction", "BIASRisks", "BIASComment");
            SetPageCompleted("1_7_2", !btnComplete.Visible);

            this.BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Code for saving 'Business Continuity Strategy' audit data
        /// </summary>
        private void Save1_8_1()
        {
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/BusinessContinuityStrategy", "BusinessContinuityStrategy");
            SetPageCompleted("1_8_1", !btnComplete.Visible);
        }

        /// <summary>
        /// Code for saving 'EOC Locaion' audit data 
        /// </summary>
        private void Save1_9_1()
        {
            SaveGrid(dgvb2_1, "BCP/EOC", "EOCItem", "EOCLocation", "EOCPointOfContact", "EOCPhone", "", "", "", "", "");
            SetPageCompleted("1_9_1", !btnComplete.Visible);

            BCPDoc.Save(xmlDataFile + ".xml");
        }

        /// <summary>
        /// Code for saving 'Alternate Location & Offsite Storage' audit data 
        /// </summary>
        private void Save1_10_1()
        {
            // Alternate sites and offsite storage come from two different grids on the same page,
            // and both are written before the page is marked complete.
            SaveGrid(dgvb26_1, "BCP/AlternateSite", "AlternateSiteItem", "ASLocation", "ASPOC", "ASContactPhone", "", "", "", "", "");
            SaveGrid(dgvb26_2, "BCP/OffSiteStorage", "OffSiteStorageItem", "OSSLoc", "OSSPOC", "OSSContactPhone", "", "", "", "", "");
            // Neither grid is written to disk here; both remain in memory until a later section
            // save.
            SetPageCompleted("1_10_1", !btnComplete.Visible);
        }
		
		/// <summary>
		/// Code for saving 'Company Organization Chart' audit data.  The organization chart image is converted
		/// to a base64string and written to the XML document.
		/// </summary>
		private void Save1_11_1()
		{
			try
			{
				// The org chart is always re-encoded as JPEG regardless of its original format, so
				// the stored base64 text is a lossy copy; if no image is loaded, the Save call
				// throws and the node keeps its previous content.
				MemoryStream memoryStreamBinaryData = new MemoryStream();
				this.pbOrgChart.Image.Save(memoryStreamBinaryData, System.Drawing.Imaging.ImageFormat.Jpeg);
				byte[] byteBinaryData = memoryStreamBinaryData.ToArray();
				encodedDataImage = System.Convert.ToBase64String(byteBinaryData);

				if (encodedDataImage != null)
				{
					//'xnodeLocation' is used for inserting the image that is drawn when the user clicks the Save button
					XmlNode xnodeLocation = BCPDoc.SelectSingleNode("BCP/CompanyOrganizationChart");

					// If the plan document has no CompanyOrganizationChart node, the image is
					// silently dropped; the node is never created here.
					if (xnodeLocation != null)
					{
						//Write the content of the drawing in xnodeLocation
						xnodeLocation.InnerText = encodedDataImage.ToString();
					}
				}
			}
			catch
			{
				Console.WriteLine("Error writing to node: OrgChart");
			}

			SetPageCompleted("1_11_1", !btnComplete.Visible);

			this.BCPDoc.Save(xmlDataFile + ".xml");
		}

		/// <summary>
		/// Code for saving 'Business Continuity Organization Chart' audit data.  The organization chart image is converted
		/// to a base64string and written to the XML document.
		/// </summary>
		private void Save1_12_1()
		{
			try
			{
				MemoryStream memoryStreamBinaryData = new MemoryStream();
				// This reads the same picture box as the company chart, so both chart nodes
				// receive whatever image pbOrgChart currently holds.
				this.pbOrgChart.Image.Save(memoryStreamBinaryData, System.Drawing.Imaging.ImageFormat.Jpeg);
				byte[] byteBinaryData = memoryStreamBinaryData.ToArray();
				encodedDataImage = System.Convert.ToBase64String(byteBinaryData);

				if (encodedDataImage != null)
				{
					//'xnodeLocation' is used for inserting the image that is drawn when the user clicks the Save button
					XmlNode xnodeLocation = BCPDoc.SelectSingleNode("BCP/BCOrganizationChart");

					// If the plan document has no BCOrganizationChart node, the image is silently
					// dropped; the node is never created here.
					if (xnodeLocation != null)
					{
						//Write the content of the drawing in xnodeLocation
						xnodeLocation.InnerText = encodedDataImage.ToString();
					}
				}
			}
			catch
			{
				Console.WriteLine("Error writing to node: OrgChart");
			}

			SetPageCompleted("1_12_1", !btnComplete.Visible);

			this.BCPDoc.Save(xmlDataFile + ".xml");
		}

		/// <summary>
		/// Code for saving 'ERP Summary' audit data
		/// </summary>
		private void Save1_13_1()
		{
			SaveWebbrowserBlueTextArea(wb99_1, "BCP/ERPSummary", "ERPSummary");
			SetPageCompleted("1_13_1", !btnComplete.Visible);

			this.BCPDoc.Save(xmlDataFile + ".xml");
		}
    }
}
