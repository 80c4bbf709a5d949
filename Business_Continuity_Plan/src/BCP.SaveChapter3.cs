/*
 * Saves each Chapter 3 page of the plan. Each Save method copies one page's browser text and grids
 * into nodes under BCP in the shared BCPDoc, marks the page completed when btnComplete is hidden,
 * and most then write BCPDoc to xmlDataFile plus ".xml". Controls such as dgvb2_1 and wb99_1 are
 * reused across pages, so a method must run while its own page is loaded.
 */
using System.Windows.Forms;

namespace Business_Continuity_Plan
{
    public partial class BCP : Form
    {
        private void Save3_0_1()
        {
            SaveWebbrowserBlueTextArea(wb2_1, "BCP/BCPPlanningTeamGuidance", "BCPPlanningTeamGuidance");
            // Each grid row becomes a Members element with the four named columns; the trailing
            // empty strings fill the column slots this grid does not use.
            SaveGrid(dgvb2_1, "BCP/BCPTeam", "Members", "BCPTMember", "BCPTOfficePhone", "BCPTMobilePhone", "BCPTEmail", "", "", "", "");
            SetPageCompleted("3_0_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }
        private void Save3_1_1()
        {
            // Both lists use the Item row name with Number and Name columns, but they are stored
            // in separate Pre and Post responsibility nodes.
            SaveTeamList(dgvb26_1, "FunctionalTeamPreResponsibilities", "Item", "", "Number", "Name", "", "", "", "", "", "");
            SaveTeamList(dgvb26_2, "FunctionalTeamPostResponsibilities", "Item", "", "Number", "Name", "", "", "", "", "", "");
            SetPageCompleted("3_1_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }
        private void Save3_2_1()
        {
            SaveWebbrowserBlueTextArea(wb99_1, "BCP/BCPAdministration", "BCPAdministration");
            SetPageCompleted("3_2_1", !btnComplete.Visible);
        }
        private void Save3_3_1()
        {
            SaveGrid(dgvb2_1, "BCP/Awareness", "Item", "AwarenessActivity", "Frequency", "ResponsibleOffice", "RequiredMaterials", "Comments", "", "", "");
            SetPageCompleted("3_3_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }
        private void Save3_4_1()
        {
            SaveWebbrowserBlueTextBox(wb2_1, "BCP/ExercisesYearly", "ExercisesYearly");
            SaveGrid(dgvb2_1, "BCP/Exercising", "Item", "ExerciseType", "ExercisePurpose", "ExerciseParticipants", "ExerciseDates", "", "", "", "");
            SetPageCompleted("3_4_1", !btnComplete.Visible);
        }
        private void Save3_5_1()
        {
            SaveGrid(dgvb2_1, "BCP/Maintenance", "Item", "RevisionHistory", "SummaryOfChanges", "", "", "", "", "", "");
            SetPageCompleted("3_5_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }
        private void Save3_6_1()
        {
            // All four signature values are read from the same wb99_1 control, and each one goes
            // into its own BCP node.
            SaveWebbrowserBlueTextBox(wb99_1, "BCP/SignatorsTitle", "Title");
            SaveWebbrowserBlueTextBox(wb99_1, "BCP/SignatorRevision", "Revision");

            SaveWebbrowserBlueTextBox(wb99_1, "BCP/SignatorsName", "Name");
            SaveWebbrowserBlueTextBox(wb99_1, "BCP/SignatorsDate", "Date");
            
            SetPageCompleted("3_6_1", !btnComplete.Visible);
            BCPDoc.Save(xmlDataFile + ".xml");
        }
    }
}
