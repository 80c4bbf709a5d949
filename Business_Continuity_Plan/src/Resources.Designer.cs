namespace Business_Continuity_Plan
{
    partial class Resources
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resources));
            this.lblResources = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlResources = new System.Windows.Forms.Panel();
            this.btnBusinessTimetable = new System.Windows.Forms.Button();
            this.btnBIAInstructions = new System.Windows.Forms.Button();
            this.btnSampleBCTMDLetter = new System.Windows.Forms.Button();
            this.btnBRestorationChecklist = new System.Windows.Forms.Button();
            this.btnBCPProjectSchedule = new System.Windows.Forms.Button();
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
            this.lblResources.TabIndex = 65;
            this.lblResources.Text = "Resources";
            this.lblResources.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(690, 56);
            this.pictureBox1.TabIndex = 77;
            this.pictureBox1.TabStop = false;
            // 
            // pnlResources
            // 
            this.pnlResources.Controls.Add(this.btnBusinessTimetable);
            this.pnlResources.Controls.Add(this.btnBIAInstructions);
            this.pnlResources.Controls.Add(this.btnSampleBCTMDLetter);
            this.pnlResources.Controls.Add(this.btnBRestorationChecklist);
            this.pnlResources.Controls.Add(this.btnBCPProjectSchedule);
            this.pnlResources.Controls.Add(this.btnlNonoutlook);
            this.pnlResources.Controls.Add(this.btnOutlook);
            this.pnlResources.Controls.Add(this.btnAdditional);
            this.pnlResources.Controls.Add(this.btnGlossary);
            this.pnlResources.Location = new System.Drawing.Point(0, 86);
            this.pnlResources.Name = "pnlResources";
            this.pnlResources.Size = new System.Drawing.Size(944, 530);
            this.pnlResources.TabIndex = 78;
            // 
            // btnBusinessTimetable
            // 
            this.btnBusinessTimetable.Image = global::Business_Continuity_Plan.Properties.Resources.up_businessrestoration;
            this.btnBusinessTimetable.Location = new System.Drawing.Point(194, 444);
            this.btnBusinessTimetable.Name = "btnBusinessTimetable";
            this.btnBusinessTimetable.Size = new System.Drawing.Size(550, 28);
            this.btnBusinessTimetable.TabIndex = 85;
            this.btnBusinessTimetable.UseVisualStyleBackColor = true;
            this.btnBusinessTimetable.Click += new System.EventHandler(this.btnBusinessTimetable_Click);
            this.btnBusinessTimetable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBusinessTimetable_MouseDown);
            this.btnBusinessTimetable.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBusinessTimetable_MouseUp);
            // 
            // btnBIAInstructions
            // 
            this.btnBIAInstructions.AccessibleDescription = "Business Impact Analysis";
            this.btnBIAInstructions.AccessibleName = "Business Impact Analysis Button";
            this.btnBIAInstructions.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBIAInstructions.Image = global::Business_Continuity_Plan.Properties.Resources.up_businessimpact;
            this.btnBIAInstructions.Location = new System.Drawing.Point(194, 392);
            this.btnBIAInstructions.Name = "btnBIAInstructions";
            this.btnBIAInstructions.Size = new System.Drawing.Size(550, 28);
            this.btnBIAInstructions.TabIndex = 84;
            this.btnBIAInstructions.UseVisualStyleBackColor = true;
            this.btnBIAInstructions.Click += new System.EventHandler(this.btnBIAInstructions_Click);
            this.btnBIAInstructions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBIAInstructions_MouseDown);
            this.btnBIAInstructions.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBIAInstructions_MouseUp);
            // 
            // btnSampleBCTMDLetter
            // 
            this.btnSampleBCTMDLetter.Image = global::Business_Continuity_Plan.Properties.Resources.up_appendix_e;
            this.btnSampleBCTMDLetter.Location = new System.Drawing.Point(194, 340);
            this.btnSampleBCTMDLetter.Name = "btnSampleBCTMDLetter";
            this.btnSampleBCTMDLetter.Size = new System.Drawing.Size(550, 28);
            this.btnSampleBCTMDLetter.TabIndex = 83;
            this.btnSampleBCTMDLetter.UseVisualStyleBackColor = true;
            this.btnSampleBCTMDLetter.Click += new System.EventHandler(this.btnSampleBCTMDLetter_Click);
            this.btnSampleBCTMDLetter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSampleBCTMDLetter_MouseDown);
            this.btnSampleBCTMDLetter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSampleBCTMDLetter_MouseUp);
            // 
            // btnBRestorationChecklist
            // 
            this.btnBRestorationChecklist.Image = global::Business_Continuity_Plan.Properties.Resources.up_appendix_c;
            this.btnBRestorationChecklist.Location = new System.Drawing.Point(194, 236);
            this.btnBRestorationChecklist.Name = "btnBRestorationChecklist";
            this.btnBRestorationChecklist.Size = new System.Drawing.Size(550, 28);
            this.btnBRestorationChecklist.TabIndex = 82;
            this.btnBRestorationChecklist.UseVisualStyleBackColor = true;
            this.btnBRestorationChecklist.Click += new System.EventHandler(this.btnBRestorationChecklist_Click);
            this.btnBRestorationChecklist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBRestorationChecklist_MouseDown);
            this.btnBRestorationChecklist.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBRestorationChecklist_MouseUp);
            // 
            // btnBCPProjectSchedule
            // 
            this.btnBCPProjectSchedule.Image = global::Business_Continuity_Plan.Properties.Resources.up_appendix_b;
            this.btnBCPProjectSchedule.Location = new System.Drawing.Point(194, 184);
            this.btnBCPProjectSchedule.Name = "btnBCPProjectSchedule";
            this.btnBCPProjectSchedule.Size = new System.Drawing.Size(550, 28);
            this.btnBCPProjectSchedule.TabIndex = 81;
            this.btnBCPProjectSchedule.UseVisualStyleBackColor = true;
            this.btnBCPProjectSchedule.Click += new System.EventHandler(this.btnBCPProjectSchedule_Click);
            this.btnBCPProjectSchedule.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBCPProjectSchedule_MouseDown);
            this.btnBCPProjectSchedule.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBCPProjectSchedule_MouseUp);
            // 
            // btnlNonoutlook
            // 
            this.btnlNonoutlook.AccessibleDescription = "Provide feedback on the Business Continuity Plan Generator (Non-Outlook users)";
            this.btnlNonoutlook.AccessibleName = "Provide feedback on the Business Continuity Plan Generator (Non-Outlook users)";
            this.btnlNonoutlook.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnlNonoutlook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnlNonoutlook.Image = global::Business_Continuity_Plan.Properties.Resources.up_feedback_nonusers;
            this.btnlNonoutlook.Location = new System.Drawing.Point(194, 80);
            this.btnlNonoutlook.Name = "btnlNonoutlook";
            this.btnlNonoutlook.Size = new System.Drawing.Size(550, 28);
            this.btnlNonoutlook.TabIndex = 80;
            this.btnlNonoutlook.UseVisualStyleBackColor = true;
            this.btnlNonoutlook.Click += new System.EventHandler(this.btnlNonoutlook_Click);
            this.btnlNonoutlook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnlNonoutlook_MouseDown);
            this.btnlNonoutlook.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnlNonoutlook_MouseUp);
            // 
            // btnOutlook
            // 
         
            this.btnOutlook.AccessibleDescription = "Provide feedback on the Business Continuity Plan Generator (Outlook users)";
            this.btnOutlook.AccessibleName = "Provide feedback on the Business Continuity Plan Generator (Outlook users)";
            this.btnOutlook.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOutlook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutlook.Image = global::Business_Continuity_Plan.Properties.Resources.up_feedback_users;
            this.btnOutlook.Location = new System.Drawing.Point(194, 28);
            this.btnOutlook.Name = "btnOutlook";
            this.btnOutlook.Size = new System.Drawing.Size(550, 28);
            this.btnOutlook.TabIndex = 79;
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
            this.btnAdditional.Image = global::Business_Continuity_Plan.Properties.Resources.up_appendix_d;
            this.btnAdditional.Location = new System.Drawing.Point(194, 288);
            this.btnAdditional.Name = "btnAdditional";
            this.btnAdditional.Size = new System.Drawing.Size(550, 28);
            this.btnAdditional.TabIndex = 78;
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
            this.btnGlossary.Image = global::Business_Continuity_Plan.Properties.Resources.up_appendix_a;
            this.btnGlossary.Location = new System.Drawing.Point(194, 132);
            this.btnGlossary.Name = "btnGlossary";
            this.btnGlossary.Size = new System.Drawing.Size(550, 28);
            this.btnGlossary.TabIndex = 77;
            this.btnGlossary.UseVisualStyleBackColor = true;
            this.btnGlossary.Click += new System.EventHandler(this.btnGlossary_Click);
            this.btnGlossary.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnGlossary_MouseDown);
            this.btnGlossary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGlossary_MouseUp);
            // 
            // Resources
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(942, 616);
            this.Controls.Add(this.pnlResources);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblResources);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Resources";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Business Continuity Plan Generator - Resources";        
            this.Load += new System.EventHandler(this.Resources_Load);
            this.Resize += new System.EventHandler(this.Resources_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlResources.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblResources;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlResources;
        private System.Windows.Forms.Button btnBusinessTimetable;
        private System.Windows.Forms.Button btnBIAInstructions;
        private System.Windows.Forms.Button btnSampleBCTMDLetter;
        private System.Windows.Forms.Button btnBRestorationChecklist;
        private System.Windows.Forms.Button btnBCPProjectSchedule;
        private System.Windows.Forms.Button btnlNonoutlook;
        private System.Windows.Forms.Button btnOutlook;
        private System.Windows.Forms.Button btnAdditional;
        private System.Windows.Forms.Button btnGlossary;
    }
}
