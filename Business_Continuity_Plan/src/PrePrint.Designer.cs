namespace Business_Continuity_Plan
{
    partial class PrePrint
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblOptionalFeedback = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnOutlook = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlPreprint = new System.Windows.Forms.Panel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btnPass = new System.Windows.Forms.Button();
            this.btnnonOutlook = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlPreprint.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOptionalFeedback
            // 
            this.lblOptionalFeedback.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblOptionalFeedback.Location = new System.Drawing.Point(0, 57);
            this.lblOptionalFeedback.Name = "lblOptionalFeedback";
            this.lblOptionalFeedback.Size = new System.Drawing.Size(940, 19);
            this.lblOptionalFeedback.TabIndex = 6;
            this.lblOptionalFeedback.Text = "OPTIONAL FEEDBACK QUESTIONNAIRE";
            this.lblOptionalFeedback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(62, 201);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(0, 17);
            this.linkLabel1.TabIndex = 8;
            // 
            // btnOutlook
            // 
            this.btnOutlook.AccessibleDescription = "Provide feedback on the Business Continuity Plan Generator (Outlook users)";
            this.btnOutlook.AccessibleName = "Provide feedback on the Business Continuity Plan Generator (Outlook users)";
            this.btnOutlook.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOutlook.Image = global::Business_Continuity_Plan.Properties.Resources.up_feedback_users;
            this.btnOutlook.Location = new System.Drawing.Point(202, 104);
            this.btnOutlook.Name = "btnOutlook";
            this.btnOutlook.Size = new System.Drawing.Size(550, 28);
            this.btnOutlook.TabIndex = 69;
            this.toolTip1.SetToolTip(this.btnOutlook, "Provide feedback on the Business Continuity Plan Generator (Outlook users)");
            this.btnOutlook.UseVisualStyleBackColor = true;
            this.btnOutlook.Click += new System.EventHandler(this.btnOutlook_Click);
            this.btnOutlook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnOutlook_MouseDown);
            this.btnOutlook.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnOutlook_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(720, 56);
            this.pictureBox1.TabIndex = 68;
            this.pictureBox1.TabStop = false;
            // 
            // pnlPreprint
            // 
            this.pnlPreprint.Controls.Add(this.textBox2);
            this.pnlPreprint.Controls.Add(this.btnPass);
            this.pnlPreprint.Controls.Add(this.btnnonOutlook);
            this.pnlPreprint.Controls.Add(this.btnOutlook);
            this.pnlPreprint.Controls.Add(this.textBox1);
            this.pnlPreprint.Location = new System.Drawing.Point(0, 86);
            this.pnlPreprint.Name = "pnlPreprint";
            this.pnlPreprint.Size = new System.Drawing.Size(966, 534);
            this.pnlPreprint.TabIndex = 69;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.White;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(10, 345);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(907, 42);
            this.textBox2.TabIndex = 72;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "You can access the feedback forms at any time through the Resources button.";
            // 
            // btnPass
            // 
            this.btnPass.AccessibleDescription = "Skip feedback";
            this.btnPass.AccessibleName = "Skip feedback";
            this.btnPass.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPass.Image = global::Business_Continuity_Plan.Properties.Resources.up_skipfeedback;
            this.btnPass.Location = new System.Drawing.Point(202, 250);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(550, 28);
            this.btnPass.TabIndex = 71;
            this.btnPass.UseVisualStyleBackColor = true;
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            this.btnPass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPass_MouseDown);
            this.btnPass.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPass_MouseUp);
            // 
            // btnnonOutlook
            // 
            this.btnnonOutlook.AccessibleDescription = "Provide feedback on the Business Continuity Plan Generator (Non-Outlook users)";
            this.btnnonOutlook.AccessibleName = "Provide feedback on the Business Continuity Plan Generator (Non-Outlook users)";
            this.btnnonOutlook.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnonOutlook.Image = global::Business_Continuity_Plan.Properties.Resources.up_feedback_nonusers;
            this.btnnonOutlook.Location = new System.Drawing.Point(202, 177);
            this.btnnonOutlook.Name = "btnnonOutlook";
            this.btnnonOutlook.Size = new System.Drawing.Size(550, 28);
            this.btnnonOutlook.TabIndex = 70;
            this.btnnonOutlook.UseVisualStyleBackColor = true;
            this.btnnonOutlook.Click += new System.EventHandler(this.btnnonOutlook_Click);
            this.btnnonOutlook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnnonOutlook_MouseDown);
            this.btnnonOutlook.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnnonOutlook_MouseUp);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(10, 8);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(907, 70);
            this.textBox1.TabIndex = 68;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Before you export and print your Business Continuity Plan, please respond with the short feedback form to help us improve the Business Continuity Plan Generator.";
            // 
            // PrePrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Business_Continuity_Plan.Properties.Resources.GUI_Tile;
            this.ClientSize = new System.Drawing.Size(967, 616);
            this.Controls.Add(this.pnlPreprint);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblOptionalFeedback);
            this.Controls.Add(this.linkLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(650, 400);
            this.Name = "PrePrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Business Continuity Plan Generator - Optional Feedback Questionnaire";
            this.Load += new System.EventHandler(this.PrePrint_Load);
            this.Resize += new System.EventHandler(this.PrePrint_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlPreprint.ResumeLayout(false);
            this.pnlPreprint.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblOptionalFeedback;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlPreprint;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button btnPass;
        private System.Windows.Forms.Button btnnonOutlook;
        private System.Windows.Forms.Button btnOutlook;
        private System.Windows.Forms.TextBox textBox1;
    }
}
