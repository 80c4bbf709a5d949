/*
 * A menu window of nine image buttons, each of which opens another window or brings an already
 * open one forward. Each click handler first calls formOpen with a window title; only when no open
 * form has that exact title does it construct and show a new window. MouseDown and MouseUp
 * handlers swap each button between its pressed ("dwn_") and released ("up_") images.
 * ResourcesResize runs once from the constructor and again on every Resize, stretching the panel
 * and label and centring the buttons horizontally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



namespace Business_Continuity_Plan
{
    public partial class Resources : Form
    {
        /// <summary>
        /// The main BCP form received by the constructor; in this class it is only handed on to the
        /// two OutlookFB feedback windows.
        /// </summary>
        private BCP frmBCP;
        //RESIZE UI
        public Resources(BCP formBCP)
        {
            InitializeComponent();
            // Image.FromFile throws if BCPMedia\BCP_GUI.jpg is missing beside the executable, so
            // the form cannot be constructed without that file.
            this.pictureBox1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_GUI.jpg"));
            // The Resize handler is attached in InitializeComponent only after ClientSize has been
            // set, so no layout pass has run yet; this call applies it once for the initial size.
            this.ResourcesResize();
            frmBCP = formBCP;
        }
        //RESIZE UI
        private void Resources_Load(object sender, EventArgs e)
        {        
            // Sets the label to the full form width, replacing the Width - 6 that ResourcesResize
            // set in the constructor until the next resize.
            this.lblResources.Width = this.Width;
            
        }

        #region Open Form
        /// <summary>
        /// Returns true after showing and raising the first open form whose Text equals frmText
        /// exactly (case-sensitive), or false if none match. Duplicate detection therefore depends
        /// on each target window's title matching the string its click handler passes here.
        /// </summary>
        private bool formOpen(String frmText)
        {
            FormCollection openForm = Application.OpenForms;
            bool formFound = false;

            foreach (Form frm in openForm)
            {
                if (frm.Text == frmText)
                {
                    formFound = true;
                    // Show makes a matching form visible again if it had been hidden, before it is
                    // brought to the front.
                    frm.Show();
                    frm.BringToFront();
                    break;
                }
            }

            return formFound;
        }
        #endregion

        //RESIZE UI
        private void Resources_Resize(object sender, EventArgs e)
        {
            this.ResourcesResize();
            
        }
        //RESIZE UI
        private void ResourcesResize()
        {
            // The panel keeps fixed margins relative to the form: 8 pixels narrower and 121 pixels
            // shorter, e.g. a 950 x 650 form gives a 942 x 529 panel.
            this.pnlResources.Width = this.Width - 8;
            this.pnlResources.Height = this.Height - 121;
            this.lblResources.Width = this.Width - 6;

            // Centres the 550-pixel-wide buttons using integer division: a form 950 pixels wide
            // gives (950 - 550) / 2 = 200. A form narrower than 550 gives a negative Left, pushing
            // the buttons past the left edge.
            int totalWidhtDividedOf2_5 = (this.Width - 550) / 2;

            // Only Left changes; each button's vertical position stays as set in the designer.
            this.btnAdditional.Left = totalWidhtDividedOf2_5;
            this.btnBCPProjectSchedule.Left = totalWidhtDividedOf2_5;
            this.btnBIAInstructions.Left = totalWidhtDividedOf2_5;
            this.btnBRestorationChecklist.Left = totalWidhtDividedOf2_5;
            this.btnBusinessTimetable.Left = totalWidhtDividedOf2_5;
            this.btnGlossary.Left = totalWidhtDividedOf2_5;
            this.btnlNonoutlook.Left = totalWidhtDividedOf2_5;
            this.btnOutlook.Left = totalWidhtDividedOf2_5;
            this.btnSampleBCTMDLetter.Left = totalWidhtDividedOf2_5;

        }

        #region Resources
        private void btnOutlook_Click(object sender, EventArgs e)
        {
            // If no window titled for Outlook feedback is open, a new OutlookFB is created with
            // the mode string, the main BCP form and this window's name.
            if (!formOpen("Business_Continuity_Plan - Feedback Outlook"))
            {

                OutlookFB frmOutlookFB = new OutlookFB("Outlook", frmBCP, "Resources");
                frmOutlookFB.Show();

            }
        }

        /// <summary>
        /// Restores the released image; it must stay the same as the Image assigned in the designer
        /// so the button looks unchanged after a click.
        /// </summary>
        private void btnOutlook_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnOutlook.Image = global::Business_Continuity_Plan.Properties.Resources.up_feedback_users;
        }

        /// <summary>
        /// Shows the pressed image while the mouse button is held; the matching MouseUp handler
        /// swaps it back.
        /// </summary>
        private void btnOutlook_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnOutlook.Image = global::Business_Continuity_Plan.Properties.Resources.dwn_feedback_users;
        }
        private void btnlNonoutlook_Click(object sender, EventArgs e)
        {
            // Uses the same OutlookFB class as the Outlook button; only the first constructor
            // argument and the title searched for differ.
            if (!formOpen("Business_Continuity_Plan - Feedback Non-Outlook"))
            {

                OutlookFB frmOutlookFB = new OutlookFB("Non-Outlook", frmBCP, "Resources");
                frmOutlookFB.Show();
            }
        }

        private void btnlNonoutlook_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnlNonoutlook.Image = global::Business_Continuity_Plan.Properties.Resources.up_feedback_nonusers;
        }

        private void btnlNonoutlook_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnlNonoutlook.Image = global::Business_Continuity_Plan.Properties.Resources.dwn_feedback_nonusers;
        }

        private void btnGlossary_Click(object sender, EventArgs e)
        {
            if (!formOpen("Business_Continuity_Plan - Glossary"))
            {

                // Glossary, like the other appendix windows below, is constructed without
                // arguments and shown modeless, so this window stays usable.
                Glossary frmGlossary = new Glossary();
                frmGlossary.Show();
            }
        }

        private void btnGlossary_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnGlossary.Image = global::Business_Continuity_Plan.Properties.Resources.up_appendix_a;
        }

        private void btnGlossary_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnGlossary.Image = global::Business_Continuity_Plan.Properties.Resources.dwn_appendix_a;
        }

        private void btnBCPProjectSchedule_Click(object sender, EventArgs e)
        {
            if (!formOpen("Business_Continuity_Plan - Project Schedule"))
            {

                ProjectSchedule frmProjectSchedule = new ProjectSchedule();
                frmProjectSchedule.Show();
            }
        }

        private void btnBCPProjectSchedule_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnBCPProjectSchedule.Image = global::Business_Continuity_Plan.Properties.Resources.up_appendix_b;
        }

        private void btnBCPProjectSchedule_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnBCPProjectSchedule.Image = global::Business_Continuity_Plan.Properties.Resources.dwn_appendix_b;
        }

        private void btnBRestorationChecklist_Click(object sender, EventArgs e)
        {
            if (!formOpen("Business_Continuity_Plan - Restoration Checklist"))
            {

                RestorationChecklist frmRestorationChecklist = new RestorationChecklist();
                frmRestorationChecklist.Show();
            }
        }

        private void btnBRestorationChecklist_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnBRestorationChecklist.Image = global::Business_Continuity_Plan.Properties.Resources.up_appendix_c;
        }

        private void btnBRestorationChecklist_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnBRestorationChecklist.Image = global::Business_Continuity_Plan.Properties.Resources.dwn_appendix_c;
        }

        private void btnAdditional_Click(object sender, EventArgs e)
        {
            // The title searched for here belongs to the "Additional" button, but the window it
            // creates is a BCP_Instructions.
            if (!formOpen("Business_Continuity_Plan - Additional Sugguested Materials"))
            {

                BCP_Instructions frmBCP_Instructions = new BCP_Instructions();
                frmBCP_Instructions.Show();
            }
        }

        private void btnAdditional_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnAdditional.Image = global::Business_Continuity_Plan.Properties.Resources.up_appendix_d;
        }

        private void btnAdditional_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnAdditional.Image = global::Business_Continuity_Plan.Properties.Resources.dwn_appendix_d;
        }


        private void btnSampleBCTMDLetter_Click(object sender, EventArgs e)
        {
            // A second click while the letter window is open only brings that window forward
            // instead of creating another.
            if (!formOpen("Business_Continuity_Plan - BCTMD Letter"))
            {

                BCTMDLetter frmBCTMDLetter = new BCTMDLetter();
                frmBCTMDLetter.Show();


            }
        }

        private void btnSampleBCTMDLetter_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnSampleBCTMDLetter.Image = global::Business_Continuity_Plan.Properties.Resources.up_appendix_e;
        }

        private void btnSampleBCTMDLetter_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnSampleBCTMDLetter.Image = global::Business_Continuity_Plan.Properties.Resources.dwn_appendix_e;
        }

        private void btnBIAInstructions_Click(object sender, EventArgs e)
        {
            if (!formOpen("Business_Continuity_Plan - BIA Instructions"))
            {

                BIAInstructions frmBIAInstructions = new BIAInstructions();
                frmBIAInstructions.Show();
            }
        }

        private void btnBIAInstructions_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnBIAInstructions.Image = global::Business_Continuity_Plan.Properties.Resources.up_businessimpact;
        }

        private void btnBIAInstructions_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnBIAInstructions.Image = global::Business_Continuity_Plan.Properties.Resources.dwn_businessimpact;
        }

        private void btnBusinessTimetable_Click(object sender, EventArgs e)
        {
            // Every button follows the same check-then-create pattern; a new button needs its
            // title here to match the new window's Text, or each click opens another copy.
            if (!formOpen("Business_Continuity_Plan - Business Timetable"))
            {

                BusinessTimetable frmBusinessTimetable = new BusinessTimetable();
                frmBusinessTimetable.Show();
            }
        }

        private void btnBusinessTimetable_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnBusinessTimetable.Image = global::Business_Continuity_Plan.Properties.Resources.up_businessrestoration;
        }

        private void btnBusinessTimetable_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnBusinessTimetable.Image = global::Business_Continuity_Plan.Properties.Resources.dwn_businessrestoration;
        }
        #endregion
    }
}
