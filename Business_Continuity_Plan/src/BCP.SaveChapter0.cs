/*
 * Copies chapter-0 page values (company details, version history, confidentiality text,
 * distribution list) from the shared browser and grid controls into the BCPDoc XML document. Each
 * page is then marked completed or not, and the document is written to the data file. Save0_2_1 is
 * the only method here that skips that write.
 */
using System.Windows.Forms;
using System.Xml.XPath;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Security.Cryptography;

using Word = Microsoft.Office.Interop.Word;
using Vloer = Microsoft.Office.Interop.Word.ListParagraphs;


namespace Business_Continuity_Plan
{
    public partial class BCP : Form
    {
        private void Save0_1_1()
        {
            SaveWebbrowserBlueTextBox(this.wb99_1, "BCP/CompanyName", "CompanyName");
            SaveWebbrowserBlueTextBox(this.wb99_1, "BCP/PlanDate", "PlanDate");
            // A hidden complete button counts as a finished page, so the flag is the inverse of
            // its visibility.
            SetPageCompleted("0_1_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }

        private void Save0_2_1()
        {
            SaveGrid(this.dgvb2_1, "BCP/VersionHistory", "VersionItem", "VersionNumber", "Author", "RevisionDate", "ApprovalAgent", "ApprovalDate", "Reason", "", "");
            // No BCPDoc.Save follows, so this page's changes are not written to disk here.
            SetPageCompleted("0_2_1", !btnComplete.Visible);
        }

        private void Save0_3_1()
        {
            SaveWebbrowserBlueTextArea(this.wb99_1, "BCP/ConfidentialityClause", "ConfidentialityClause");
            SaveWebbrowserBlueTextArea(this.wb99_1, "BCP/ConfidentialityFooter", "ConfidentialityFooter");
            SetPageCompleted("0_3_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }

        private void Save0_4_1()
        {
            SaveGrid(this.dgvb2_1, "BCP/DistList", "DistListItem", "DLName", "DLPhone", "DLOffice", "DLDateIssued", "DLDateUpdated", "DLUpdatedBy", "", "");
            SetPageCompleted("0_4_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }
    }
}
