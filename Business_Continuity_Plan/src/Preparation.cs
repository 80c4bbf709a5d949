/*
 * Serves as a hub screen with a background image loaded from the BCPMedia folder. Its buttons open
 * Help or BCP_Instructions alongside it, or replace it with DocPicker. Each button shows image 1
 * while the mouse is held and image 0 after release.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Business_Continuity_Plan
{
    public partial class Preparation : Form
    {
        public Preparation()
        {
            InitializeComponent();
            // The path is built from Application.StartupPath, not the working directory;
            // Image.FromFile throws if the file is missing.
            this.BackgroundImage = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_Prepare.jpg"));
        }

        private void btnInstruction_Click(object sender, EventArgs e)
        {
            // Modeless, so this form stays open behind the help window.
            Help hp = new Help();
            hp.Show();
        }

        private void btnInstructions_MouseDown(object sender, MouseEventArgs e)
        {
            btnInstructions.ImageIndex = 1;
        }

        private void btnInstructions_MouseUp(object sender, MouseEventArgs e)
        {
            btnInstructions.ImageIndex = 0;
        }

        private void btnStartNow_Click(object sender, EventArgs e)
        {
            DocPicker dp = new DocPicker();
            dp.Show();
            // DocPicker is shown before this form closes, so a window stays visible throughout.
            this.Hide();
            this.Close();
        }

        private void btnStartNow_MouseDown(object sender, MouseEventArgs e)
        {
            btnStartNow.ImageIndex = 1;
        }

        private void btnStartNow_MouseUp(object sender, MouseEventArgs e)
        {
            btnStartNow.ImageIndex = 0;
        }

        private void btnChecklist_Click(object sender, EventArgs e)
        {
            BCP_Instructions checklist = new BCP_Instructions();
            checklist.Show();
        }

        private void btnChecklist_MouseDown(object sender, MouseEventArgs e)
        {
            btnChecklist.ImageIndex = 1;
        }

        private void btnChecklist_MouseUp(object sender, MouseEventArgs e)
        {
            btnChecklist.ImageIndex = 0;
        }
    }
}
