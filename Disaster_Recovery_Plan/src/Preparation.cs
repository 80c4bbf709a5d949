/*
 * Runs the preparation screen, whose background is read from the Media folder beside the
 * executable. Each of its three image buttons switches to its second image while the mouse is held
 * down and back to the first on release, giving a pressed look. Instructions and checklist open
 * further windows without closing this one, while Start Now opens the next window and then closes
 * this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Disaster_Recovery_Plan
{
    public partial class Preparation : Form
    {
        public Preparation()
        {
            InitializeComponent();

            this.BackgroundImage = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_Prepare.jpg"));
        }

        private void btnInstruction_Click(object sender, EventArgs e)
        {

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

        /// <summary>
        /// The next form is shown before this one is hidden and closed, so a window stays on screen
        /// throughout.
        /// </summary>
        private void btnStartNow_Click(object sender, EventArgs e)
        {
            DocPicker dp = new DocPicker();
            dp.Show();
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
            DRP_Instructions checklist = new DRP_Instructions();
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
