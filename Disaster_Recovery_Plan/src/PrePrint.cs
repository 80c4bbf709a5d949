/*
 * Offers an optional feedback step before the plan held by the DRP form is printed. Each feedback
 * button first looks for an open feedback form by its window title through formOpen and brings it
 * forward. If none is found, it creates an OutlookFB with the mode name, the DRP form and
 * "PrePrint". In both cases this form then closes. The skip button calls Print on the DRP form
 * directly before closing. PrePrintResize stretches and centres the controls from the form's Width
 * and Height when the form is built and on every resize.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Disaster_Recovery_Plan
{
    public partial class PrePrint : Form
    {
        /// <summary>
        /// Set in the constructor; handed on to OutlookFB and used by btnPass_Click to print.
        /// </summary>
        DRP frmDRP;
        public PrePrint(DRP formDRP)
        {
            InitializeComponent();
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_GUI.jpg"));
            // Lays the controls out once for the initial size; later sizes arrive through the
            // Resize handler.
            PrePrintResize();
            frmDRP = formDRP;
        }
        /// <summary>
        /// Matches Application.OpenForms against the exact Text. The first match is shown and
        /// brought to front, and true tells the caller not to create another form.
        /// </summary>
        private Boolean formOpen(String frmText)
        {
            FormCollection openForms = Application.OpenForms;
            Boolean found = false;

            foreach (Form form in openForms)
            {

                if (form.Text == frmText)
                {
                    found = true;
                    form.Show();
                    form.BringToFront();
                    break;
                }

            }
            return found;
        }

        private void PrePrint_Load(object sender, EventArgs e)
        {
            // Sets Width - 40, which overrides the Width - 6 from the constructor's layout until
            // the next resize.
            lblOptionalFeedback.Width = this.Width - 40;
        }

        private void PrePrint_Resize(object sender, EventArgs e)
        {
            PrePrintResize();
        }

        private void PrePrintResize()
        {
            pnlPreprint.Width = this.Width - 8;
            pnlPreprint.Height = this.Height - 121;
            lblOptionalFeedback.Width = this.Width - 6;
            textBox1.Width = this.Width - 14;
            // With a form Width of 983, the text boxes become 969 wide at Left 7, and the
            // 550-pixel buttons get Left (983 - 550) / 2 = 216, which centres them.
            textBox1.Left = (this.Width - textBox1.Width) / 2;
            textBox2.Width = this.Width - 14;
            textBox2.Left = (this.Width - textBox2.Width) / 2;
            btnnonOutlook.Left = (this.Width - 550) / 2;
            btnPass.Left = (this.Width - 550) / 2;
            btnOutlook.Left = (this.Width - 550) / 2;
        }

        private void btnOutlook_Click(object sender, EventArgs e)
        {
            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - Feedback Outlook"))
            {
                OutlookFB fbForm = new OutlookFB("Outlook", frmDRP, "PrePrint");
                fbForm.Show();
            }

            // Closes whether an existing feedback form was reused or a new one was shown.
            this.Close();
        }

        private void btnnonOutlook_Click(object sender, EventArgs e)
        {
            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - Feedback Non-Outlook"))
            {
                OutlookFB fbForm = new OutlookFB("Non-Outlook", frmDRP, "PrePrint");
                fbForm.Show();
            }

            this.Close();
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            // Skipping prints at once; the feedback paths pass frmDRP on to OutlookFB instead of
            // printing here.
            frmDRP.Print();
            this.Close();
        }

        private void btnOutlook_MouseDown(object sender, MouseEventArgs e)
        {
            btnOutlook.Image = Disaster_Recovery_Plan.Properties.Resources.dwn_feedback_outuser;
        }

        private void btnOutlook_MouseUp(object sender, MouseEventArgs e)
        {
            btnOutlook.Image = Disaster_Recovery_Plan.Properties.Resources.up_feedback_outuser;
        }

        private void btnnonOutlook_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void btnnonOutlook_MouseUp(object sender, MouseEventArgs e)
        {
            btnnonOutlook.Image = Disaster_Recovery_Plan.Properties.Resources.up_feedback_non_outuser;
        }

        private void btnPass_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed and released images are swapped from project resources, as for
            // btnOutlook.
            btnPass.Image = Disaster_Recovery_Plan.Properties.Resources.down_skipfeedback;
        }

        private void btnPass_MouseUp(object sender, MouseEventArgs e)
        {
            btnPass.Image = Disaster_Recovery_Plan.Properties.Resources.up_skipfeedback;
        }


    }
}
