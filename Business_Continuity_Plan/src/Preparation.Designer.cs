namespace Business_Continuity_Plan
{
    partial class Preparation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preparation));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnInstructions = new System.Windows.Forms.Button();
            this.ilstInstructions = new System.Windows.Forms.ImageList(this.components);
            this.btnChecklist = new System.Windows.Forms.Button();
            this.ilstChecklist = new System.Windows.Forms.ImageList(this.components);
            this.btnStartNow = new System.Windows.Forms.Button();
            this.ilstStartNow = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // btnInstructions
            // 
            this.btnInstructions.AccessibleDescription = "Click here to view the Business Continuity Plan Generator Instructions (Recommended)";
            this.btnInstructions.AccessibleName = "Business Continuity Plan Generator Instructions";
            this.btnInstructions.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstructions.ImageIndex = 0;
            this.btnInstructions.ImageList = this.ilstInstructions;
            this.btnInstructions.Location = new System.Drawing.Point(422, 340);
            this.btnInstructions.Name = "btnInstructions";
            this.btnInstructions.Size = new System.Drawing.Size(180, 28);
            this.btnInstructions.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnInstructions, "Click here to view the Business Continuity Plan Generator Instructions (Recommended)");
            this.btnInstructions.UseVisualStyleBackColor = true;
            this.btnInstructions.Click += new System.EventHandler(this.btnInstruction_Click);
            this.btnInstructions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnInstructions_MouseDown);
            this.btnInstructions.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnInstructions_MouseUp);
            // 
            // ilstInstructions
            // 
            this.ilstInstructions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstInstructions.ImageStream")));
            this.ilstInstructions.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstInstructions.Images.SetKeyName(0, "up_instructions.jpg");
            this.ilstInstructions.Images.SetKeyName(1, "dwn_instructions.jpg");
            // 
            // btnChecklist
            // 
            this.btnChecklist.AccessibleDescription = "Click here to view the Business Continuity Plan Generator checklist of required information (Recommended)";
            this.btnChecklist.AccessibleName = "Business Continuity Plan Generator checklist";
            this.btnChecklist.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnChecklist.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChecklist.ImageIndex = 0;
            this.btnChecklist.ImageList = this.ilstChecklist;
            this.btnChecklist.Location = new System.Drawing.Point(422, 390);
            this.btnChecklist.Margin = new System.Windows.Forms.Padding(0);
            this.btnChecklist.Name = "btnChecklist";
            this.btnChecklist.Size = new System.Drawing.Size(180, 28);
            this.btnChecklist.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnChecklist, "Click here to view the Business Continuity Plan Generator checklist of required information (Recommended)");
            this.btnChecklist.UseVisualStyleBackColor = true;
            this.btnChecklist.Click += new System.EventHandler(this.btnChecklist_Click);
            this.btnChecklist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnChecklist_MouseDown);
            this.btnChecklist.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnChecklist_MouseUp);
            // 
            // ilstChecklist
            // 
            this.ilstChecklist.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstChecklist.ImageStream")));
            this.ilstChecklist.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstChecklist.Images.SetKeyName(0, "up_checklist.jpg");
            this.ilstChecklist.Images.SetKeyName(1, "dwn_checklist.jpg");
            // 
            // btnStartNow
            // 
            this.btnStartNow.AccessibleDescription = "Click here to skip and create or modify your Business Continuity Plan";
            this.btnStartNow.AccessibleName = "Business Continuity Plan Access";
            this.btnStartNow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartNow.ImageIndex = 0;
            this.btnStartNow.ImageList = this.ilstStartNow;
            this.btnStartNow.Location = new System.Drawing.Point(422, 440);
            this.btnStartNow.Name = "btnStartNow";
            this.btnStartNow.Size = new System.Drawing.Size(180, 28);
            this.btnStartNow.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnStartNow, "Click here to skip and create or modify your Business Continuity Plan");
            this.btnStartNow.UseVisualStyleBackColor = true;
            this.btnStartNow.Click += new System.EventHandler(this.btnStartNow_Click);
            this.btnStartNow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnStartNow_MouseDown);
            this.btnStartNow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnStartNow_MouseUp);
            // 
            // ilstStartNow
            // 
            this.ilstStartNow.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstStartNow.ImageStream")));
            this.ilstStartNow.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstStartNow.Images.SetKeyName(0, "up_startnow.jpg");
            this.ilstStartNow.Images.SetKeyName(1, "dwn_startnow.jpg");
            // 
            // Preparation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = null;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1016, 702);
            this.Controls.Add(this.btnStartNow);
            this.Controls.Add(this.btnChecklist);
            this.Controls.Add(this.btnInstructions);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1022, 734);
            this.MinimumSize = new System.Drawing.Size(1022, 734);
            this.Name = "Preparation";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Business Continuity Plan Generator - Preparation";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnInstructions;
        private System.Windows.Forms.Button btnChecklist;
        private System.Windows.Forms.Button btnStartNow;
        private System.Windows.Forms.ImageList ilstInstructions;
        private System.Windows.Forms.ImageList ilstChecklist;
        private System.Windows.Forms.ImageList ilstStartNow;
    }
}
