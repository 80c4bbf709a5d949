/*
 * Shows a resources window with five buttons in a panel beneath a banner image: glossary,
 * additional materials, business impact analysis instructions, and two feedback modes. Each click
 * first searches the open windows by title through formOpen and creates a new form only when no
 * match is found, so a matching window is raised instead of duplicated. The panel, label and
 * button positions are recalculated from the outer form size in the constructor and on every
 * Resize. The main DRP form passed to the constructor is stored only so it can be handed to the
 * feedback form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Disaster_Recovery_Plan
{
    public class Resources : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nothing in the shown code assigns this, so Dispose skips it and only base.Dispose
        /// releases the child controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblResources;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlResources;
        private System.Windows.Forms.Button btnlNonoutlook;
        private System.Windows.Forms.Button btnOutlook;
        private System.Windows.Forms.Button btnAdditional;
        private System.Windows.Forms.Button btnGlossary;
        /// <summary>
        /// Held only to hand on to the feedback forms.
        /// </summary>
        private DRP frmDRP;
        private Button btnBIAInstructions;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, and the managed container
            // is not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblResources = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlResources = new System.Windows.Forms.Panel();
            this.btnBIAInstructions = new System.Windows.Forms.Button();
            this.btnlNonoutlook = new System.Windows.Forms.Button();
            this.btnOutlook = new System.Windows.Forms.Button();
            this.btnAdditional = new System.Windows.Forms.Button();
            this.btnGlossary = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlResources.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblResources
            // 
            this.lblResources.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResources.Location = new System.Drawing.Point(0, 57);
            this.lblResources.Name = "lblResources";
            this.lblResources.Size = new System.Drawing.Size(940, 19);
            this.lblResources.TabIndex = 5;
            this.lblResources.Text = "RESOURCES";
            this.lblResources.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(720, 56);
            this.pictureBox1.TabIndex = 65;
            this.pictureBox1.TabStop = false;
            // 
            // pnlResources
            // 
            this.pnlResources.Controls.Add(this.btnBIAInstructions);
            this.pnlResources.Controls.Add(this.btnlNonoutlook);
            this.pnlResources.Controls.Add(this.btnOutlook);
            this.pnlResources.Controls.Add(this.btnAdditional);
            this.pnlResources.Controls.Add(this.btnGlossary);
            this.pnlResources.Location = new System.Drawing.Point(0, 86);
            this.pnlResources.Name = "pnlResources";
            this.pnlResources.Size = new System.Drawing.Size(936, 525);
            this.pnlResources.TabIndex = 66;
            // 
            // btnBIAInstructions
            // 
            this.btnBIAInstructions.AccessibleDescription = "Business Impact Analysis";
            this.btnBIAInstructions.AccessibleName = "Business Impact Analysis Button";
            this.btnBIAInstructions.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBIAInstructions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBIAInstructions.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBIAInstructions.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_businessimpact;
            this.btnBIAInstructions.Location = new System.Drawing.Point(193, 224);
            this.btnBIAInstructions.Name = "btnBIAInstructions";
            this.btnBIAInstructions.Size = new System.Drawing.Size(550, 28);
            this.btnBIAInstructions.TabIndex = 69;
            this.btnBIAInstructions.UseVisualStyleBackColor = true;
            this.btnBIAInstructions.Click += new System.EventHandler(this.btnBIAInstructions_Click);
            this.btnBIAInstructions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBIAInstructions_MouseDown);
            this.btnBIAInstructions.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBIAInstructions_MouseUp);
            // 
            // btnlNonoutlook
            // 
            this.btnlNonoutlook.AccessibleDescription = "Provide feedback on the Disaster Recovery Plan Generator (IT Recovery) (Non-Outloo" +
    "k users)";
            this.btnlNonoutlook.AccessibleName = "Provide feedback on the Disaster Recovery Plan Generator (IT Recovery) (Non-Outloo" +
    "k users)";
            this.btnlNonoutlook.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnlNonoutlook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnlNonoutlook.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_feedback_non_outuser;
            this.btnlNonoutlook.Location = new System.Drawing.Point(193, 338);
            this.btnlNonoutlook.Name = "btnlNonoutlook";
            this.btnlNonoutlook.Size = new System.Drawing.Size(550, 28);
            this.btnlNonoutlook.TabIndex = 68;
            this.btnlNonoutlook.UseVisualStyleBackColor = true;
            this.btnlNonoutlook.Click += new System.EventHandler(this.btnlNonoutlook_Click);
            this.btnlNonoutlook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnlNonoutlook_MouseDown);
            this.btnlNonoutlook.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnlNonoutlook_MouseUp);
            // 
            // btnOutlook
            // 
            this.btnOutlook.AccessibleDescription = "Provide feedback on the Disaster Recovery Plan Generator (IT Recovery) (Outlook us" +
    "ers)";
            this.btnOutlook.AccessibleName = "Provide feedback on the Disaster Recovery Plan Generator (IT Recovery) (Outlook us" +
    "ers)";
            this.btnOutlook.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOutlook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutlook.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_feedback_outuser;
            this.btnOutlook.Location = new System.Drawing.Point(193, 281);
            this.btnOutlook.Name = "btnOutlook";
            this.btnOutlook.Size = new System.Drawing.Size(550, 28);
            this.btnOutlook.TabIndex = 67;
            this.btnOutlook.UseVisualStyleBackColor = true;
            this.btnOutlook.Click += new System.EventHandler(this.btnOutlook_Click);
            this.btnOutlook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnOutlook_MouseDown);
            this.btnOutlook.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnOutlook_MouseUp);
            // 
            // btnAdditional
            // 
            this.btnAdditional.AccessibleDescription = "Additional Sugguested Materials";
            this.btnAdditional.AccessibleName = "Additional Sugguested Materials";
            this.btnAdditional.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdditional.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdditional.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_additional;
            this.btnAdditional.Location = new System.Drawing.Point(193, 167);
            this.btnAdditional.Name = "btnAdditional";
            this.btnAdditional.Size = new System.Drawing.Size(550, 28);
            this.btnAdditional.TabIndex = 66;
            this.btnAdditional.UseVisualStyleBackColor = true;
            this.btnAdditional.Click += new System.EventHandler(this.btnAdditional_Click);
            this.btnAdditional.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnAdditional_MouseDown);
            this.btnAdditional.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAdditional_MouseUp);
            // 
            // btnGlossary
            // 
            this.btnGlossary.AccessibleDescription = "Glossary";
            this.btnGlossary.AccessibleName = "Glossary";
            this.btnGlossary.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGlossary.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGlossary.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGlossary.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_glossary;
            this.btnGlossary.Location = new System.Drawing.Point(193, 110);
            this.btnGlossary.Name = "btnGlossary";
            this.btnGlossary.Size = new System.Drawing.Size(550, 28);
            this.btnGlossary.TabIndex = 65;
            this.btnGlossary.UseVisualStyleBackColor = true;
            this.btnGlossary.Click += new System.EventHandler(this.btnGlossary_Click);
            this.btnGlossary.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGlossary_MouseDown);
            this.btnGlossary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGlossary_MouseUp);
            // 
            // Resources
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Disaster_Recovery_Plan.Properties.Resources.GUI_Tile;
            this.ClientSize = new System.Drawing.Size(942, 616);
            this.Controls.Add(this.pnlResources);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblResources);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(650, 400);
            this.Name = "Resources";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Resources";
            this.Load += new System.EventHandler(this.Resources_Load);
            this.Resize += new System.EventHandler(this.Resources_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlResources.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// formDRP is not checked here, so a null value is stored and later passed on to the
        /// feedback form unchanged.
        /// </summary>
        public Resources(DRP formDRP)
        {
            InitializeComponent();

            // Image.FromFile throws if the file is absent from the Media folder under the startup
            // path, so the constructor fails and no window is created.
            this.pictureBox1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_GUI.jpg"));
            // Applied once here because Resize does not fire for the initial size, so the layout
            // would otherwise keep the designer positions until the first resize.
            ResourcesResize();
            // Assigned after layout, and read only by the two feedback click handlers.
            frmDRP = formDRP;
        }

        private void Resources_Load(object sender, System.EventArgs e)
        {
            // Sets the label to the full outer width, while ResourcesResize uses Width - 6, so the
            // label stays 6 pixels wider until the next resize.
            this.lblResources.Width = this.Width;
        }

        /// <summary>
        /// Finds an open window by exact, case-sensitive title match and shows and raises the first
        /// one found. Returns false when none matches, so callers then create a new one. Each title
        /// passed in must equal that form's Text, or every click opens another copy.
        /// </summary>
        private bool formOpen(string frmText)
        {
            // OpenForms also contains this window and any hidden forms, so a hidden window with a
            // matching title is made visible again by the Show call below.
            FormCollection fc = Application.OpenForms;
            bool isOpen = false;
            foreach (Form frm in fc)
            {
                //iterate through
                if (frm.Text == frmText)
                {
                    isOpen = true;
                    frm.Show();
                    frm.BringToFront();
                    // Stops at the first match, so any later windows with the same title are
                    // neither shown nor raised.
                    break;
                }
            }
            return isOpen;
        }

        private void Resources_Resize(object sender, System.EventArgs e)
        {
            ResourcesResize();
        }

        private void ResourcesResize()
        {
            // The panel follows the outer form size minus fixed margins. At the 400-pixel minimum
            // height the panel is 279 high.
            this.pnlResources.Width = this.Width - 8;
            this.pnlResources.Height = this.Height - 121;

            // Six pixels narrower than the form, whereas the panel is eight narrower.
            this.lblResources.Width = this.Width - 6;

            // Centres the 550-pixel-wide buttons using the outer form width. For example, a width
            // of 942 gives (942 - 550) / 2 = 196. The 650 minimum width keeps this at least 50.
            int moveButton = (this.Width - 550) / 2;
            // Only Left changes, so the five buttons keep their designer rows at tops 110, 167,
            // 224, 281 and 338, which are 57 pixels apart.
            this.btnGlossary.Left = moveButton;
            this.btnAdditional.Left = moveButton;
            this.btnBIAInstructions.Left = moveButton;
            this.btnOutlook.Left = moveButton;
            this.btnlNonoutlook.Left = moveButton;

        }

        private void btnGlossary_Click(object sender, System.EventArgs e)
        {
            // The new window is opened with Show, which is modeless, so this window remains usable
            // while it is open.
            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - Glossary"))
            {
                 Glossary frmGlossary = new Glossary();
                 frmGlossary.Show();
            }
        }

        private void btnAdditional_Click(object sender, System.EventArgs e)
        {
            // The comparison is exact, so this string must match the additional materials form's
            // Text character for character, including the spelling "Sugguested".
            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - Additional Sugguested Materials"))
            {
                AdditionalSugguested frmAdditionalSugguested = new AdditionalSugguested();
                frmAdditionalSugguested.Show();
            }
        }

        private void btnOutlook_Click(object sender, System.EventArgs e)
        {
            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - Feedback Outlook"))
            {
                // Both feedback buttons use the same form class. The first argument selects the
                // mode, and the title checked above differs per mode. The main form and
                // "Resources" are passed on as the caller.
                OutlookFB frmFeedback = new OutlookFB("Outlook", frmDRP, "Resources");
                frmFeedback.Show();
            }
        }

        private void btnlNonoutlook_Click(object sender, System.EventArgs e)
        {
            // This title differs from the Outlook title, so each mode is looked up separately and
            // one window of each mode can be open at the same time.
            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - Feedback Non-Outlook"))
            {
                // Same form class as the Outlook button, but the "Non-Outlook" mode argument is
                // passed.
                OutlookFB frmFeedback = new OutlookFB("Non-Outlook", frmDRP, "Resources");
                frmFeedback.Show();
            }
        }

        /// <summary>
        /// Each MouseDown shows the pressed image and the matching MouseUp restores the raised one.
        /// </summary>
        private void btnGlossary_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed image replaces the raised one from the designer, and btnGlossary_MouseUp
            // sets up_glossary again.
            this.btnGlossary.Image = global::Disaster_Recovery_Plan.Properties.Resources.dwn_glossary;
        }

        private void btnGlossary_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnGlossary.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_glossary;
        }

        private void btnAdditional_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnAdditional.Image = global::Disaster_Recovery_Plan.Properties.Resources.dwn_additional;
        }

        private void btnAdditional_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnAdditional.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_additional;
        }

        private void btnOutlook_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnOutlook.Image = global::Disaster_Recovery_Plan.Properties.Resources.dwn_feedback_outuser;
        }

        private void btnOutlook_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnOutlook.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_feedback_outuser;
        }

        private void btnlNonoutlook_MouseDown(object sender, MouseEventArgs e)
        {
            this.btnlNonoutlook.Image = global::Disaster_Recovery_Plan.Properties.Resources.dwn_feedback_non_outuser;
        }

        private void btnlNonoutlook_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnlNonoutlook.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_feedback_non_outuser;
        }

        private void btnBIAInstructions_Click(object sender, System.EventArgs e)
        {
            // Raises an existing BIA instructions window with this exact title, and otherwise
            // opens a new one.
            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - BIA Instructions"))
            {
                 BIAInstructions frmBIAInstructions = new BIAInstructions();
                 frmBIAInstructions.Show();
            }
        }

        private void btnBIAInstructions_MouseDown(object sender, MouseEventArgs e)
        {
            // The dwn_ and up_ businessimpact images must be paired with each other, or the button
            // shows a different image after release.
            this.btnBIAInstructions.Image = global::Disaster_Recovery_Plan.Properties.Resources.dwn_businessimpact;
        }

        private void btnBIAInstructions_MouseUp(object sender, MouseEventArgs e)
        {
            this.btnBIAInstructions.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_businessimpact;
        }

    }
}
