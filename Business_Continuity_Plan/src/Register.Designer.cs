namespace Business_Continuity_Plan
{
    partial class Register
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Register));
            this.lblFeedback = new System.Windows.Forms.Label();
            this.txtRegPassword = new System.Windows.Forms.TextBox();
            this.txtRegLastName = new System.Windows.Forms.TextBox();
            this.txtRegFirstName = new System.Windows.Forms.TextBox();
            this.txtRegEmail = new System.Windows.Forms.TextBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.ilstReg = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblFeedback
            // 
            this.lblFeedback.AutoSize = true;
            this.lblFeedback.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblFeedback.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblFeedback.Location = new System.Drawing.Point(356, 469);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(0, 13);
            this.lblFeedback.TabIndex = 15;
            // 
            // txtRegPassword
            // 
            this.txtRegPassword.AccessibleDescription = "Enter your password";
            this.txtRegPassword.AccessibleName = "Password";
            this.txtRegPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtRegPassword.Location = new System.Drawing.Point(440, 432);
            this.txtRegPassword.MaxLength = 300;
            this.txtRegPassword.Name = "txtRegPassword";
            this.txtRegPassword.PasswordChar = '*';
            this.txtRegPassword.Size = new System.Drawing.Size(230, 15);
            this.txtRegPassword.TabIndex = 13;
            this.toolTip1.SetToolTip(this.txtRegPassword, "Enter your password");
            this.txtRegPassword.UseSystemPasswordChar = true;
            // 
            // txtRegLastName
            // 
            this.txtRegLastName.AccessibleDescription = "Enter your last name";
            this.txtRegLastName.AccessibleName = "Last name";
            this.txtRegLastName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtRegLastName.Location = new System.Drawing.Point(440, 390);
            this.txtRegLastName.MaxLength = 300;
            this.txtRegLastName.Name = "txtRegLastName";
            this.txtRegLastName.Size = new System.Drawing.Size(230, 15);
            this.txtRegLastName.TabIndex = 12;
            this.toolTip1.SetToolTip(this.txtRegLastName, "Enter your last name");
            // 
            // txtRegFirstName
            // 
            this.txtRegFirstName.AccessibleDescription = "Enter your first name";
            this.txtRegFirstName.AccessibleName = "First name";
            this.txtRegFirstName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegFirstName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtRegFirstName.Location = new System.Drawing.Point(440, 349);
            this.txtRegFirstName.MaxLength = 300;
            this.txtRegFirstName.Name = "txtRegFirstName";
            this.txtRegFirstName.Size = new System.Drawing.Size(230, 15);
            this.txtRegFirstName.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txtRegFirstName, "Enter your first name");
            // 
            // txtRegEmail
            // 
            this.txtRegEmail.AccessibleDescription = "Enter your email";
            this.txtRegEmail.AccessibleName = "Email";
            this.txtRegEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtRegEmail.Location = new System.Drawing.Point(440, 306);
            this.txtRegEmail.MaxLength = 300;
            this.txtRegEmail.Name = "txtRegEmail";
            this.txtRegEmail.Size = new System.Drawing.Size(230, 15);
            this.txtRegEmail.TabIndex = 10;
            this.toolTip1.SetToolTip(this.txtRegEmail, "Enter your email");
            // 
            // btnRegister
            // 
            this.btnRegister.AccessibleDescription = "Click to register";
            this.btnRegister.AccessibleName = "Register";
            this.btnRegister.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnRegister.ImageIndex = 0;
            this.btnRegister.ImageList = this.ilstReg;
            this.btnRegister.Location = new System.Drawing.Point(564, 461);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(115, 26);
            this.btnRegister.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btnRegister, "Click to register");
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // ilstReg
            // 
            this.ilstReg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstReg.ImageStream")));
            this.ilstReg.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstReg.Images.SetKeyName(0, "up_register.jpg");
            this.ilstReg.Images.SetKeyName(1, "down_register.jpg");
            // 
            // Register
            // 
            this.AcceptButton = this.btnRegister;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = null;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1014, 700);
            this.Controls.Add(this.lblFeedback);
            this.Controls.Add(this.txtRegPassword);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.txtRegLastName);
            this.Controls.Add(this.txtRegEmail);
            this.Controls.Add(this.txtRegFirstName);
            this.MaximumSize = new System.Drawing.Size(1022, 734);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1022, 734);
            this.Name = "Register";
            this.ShowInTaskbar = false;
            this.Text = "Business Continuity Plan Generator - Register";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtRegPassword;
        private System.Windows.Forms.TextBox txtRegLastName;
        private System.Windows.Forms.TextBox txtRegFirstName;
        private System.Windows.Forms.TextBox txtRegEmail;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Label lblFeedback;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilstReg;
    }
}
