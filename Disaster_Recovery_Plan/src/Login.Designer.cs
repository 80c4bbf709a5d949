namespace Disaster_Recovery_Plan
{
    partial class Login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.btnLogin = new System.Windows.Forms.Button();
            this.ilstLogin = new System.Windows.Forms.ImageList(this.components);
            this.txtLoginPassword = new System.Windows.Forms.TextBox();
            this.txtLoginEmail = new System.Windows.Forms.TextBox();
            this.lblFeedback = new System.Windows.Forms.Label();
            this.btnRegister = new System.Windows.Forms.Button();
            this.ilstRegister = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnForgot = new System.Windows.Forms.Button();
            this.ilstFrogot = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.AccessibleDescription = "Click to login";
            this.btnLogin.AccessibleName = "Login button";
            this.btnLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.ImageIndex = 0;
            this.btnLogin.ImageList = this.ilstLogin;
            this.btnLogin.Location = new System.Drawing.Point(628, 412);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(0);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(114, 28);
            this.btnLogin.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnLogin, "Click to login");
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.btnLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLogin_MouseDown);
            this.btnLogin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnLogin_MouseUp);
            // 
            // ilstLogin
            // 
            this.ilstLogin.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstLogin.ImageStream")));
            this.ilstLogin.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstLogin.Images.SetKeyName(0, "up_login.jpg");
            this.ilstLogin.Images.SetKeyName(1, "dwn_login.jpg");
            // 
            // txtLoginPassword
            // 
            this.txtLoginPassword.AccessibleDescription = "Enter password";
            this.txtLoginPassword.AccessibleName = "Password";
            this.txtLoginPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLoginPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoginPassword.Location = new System.Drawing.Point(368, 388);
            this.txtLoginPassword.MaxLength = 16;
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.PasswordChar = '*';
            this.txtLoginPassword.Size = new System.Drawing.Size(350, 15);
            this.txtLoginPassword.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtLoginPassword, "Enter password");
            this.txtLoginPassword.UseSystemPasswordChar = true;
            this.txtLoginPassword.WordWrap = false;
            // 
            // txtLoginEmail
            // 
            this.txtLoginEmail.AccessibleDescription = "Enter username";
            this.txtLoginEmail.AccessibleName = "Username";
            this.txtLoginEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLoginEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoginEmail.Location = new System.Drawing.Point(368, 349);
            this.txtLoginEmail.MaxLength = 200;
            this.txtLoginEmail.Name = "txtLoginEmail";
            this.txtLoginEmail.Size = new System.Drawing.Size(350, 15);
            this.txtLoginEmail.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtLoginEmail, "Enter username");
            // 
            // lblFeedback
            // 
            this.lblFeedback.AutoSize = true;
            this.lblFeedback.ForeColor = System.Drawing.Color.Black;
            this.lblFeedback.Location = new System.Drawing.Point(260, 420);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(0, 13);
            this.lblFeedback.TabIndex = 2;
            // 
            // btnRegister
            // 
            this.btnRegister.AccessibleDescription = "Click to register";
            this.btnRegister.AccessibleName = "Register button";
            this.btnRegister.FlatAppearance.BorderSize = 0;
            this.btnRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegister.ImageIndex = 0;
            this.btnRegister.ImageList = this.ilstRegister;
            this.btnRegister.Location = new System.Drawing.Point(500, 475);
            this.btnRegister.Margin = new System.Windows.Forms.Padding(0);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRegister.Size = new System.Drawing.Size(114, 28);
            this.btnRegister.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnRegister, "Click to register");
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            this.btnRegister.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRegister_MouseDown);
            this.btnRegister.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRegister_MouseUp);
            // 
            // ilstRegister
            // 
            this.ilstRegister.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstRegister.ImageStream")));
            this.ilstRegister.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstRegister.Images.SetKeyName(0, "up_register.jpg");
            this.ilstRegister.Images.SetKeyName(1, "down_register.jpg");
            // 
            // btnForgot
            // 
            this.btnForgot.AccessibleDescription = "Click to send password to provided email";
            this.btnForgot.AccessibleName = "Send password";
            this.btnForgot.BackColor = System.Drawing.Color.Transparent;
            this.btnForgot.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnForgot.ForeColor = System.Drawing.Color.Transparent;
            this.btnForgot.ImageIndex = 0;
            this.btnForgot.ImageList = this.ilstFrogot;
            this.btnForgot.Location = new System.Drawing.Point(627, 475);
            this.btnForgot.Margin = new System.Windows.Forms.Padding(0);
            this.btnForgot.Name = "btnForgot";
            this.btnForgot.Size = new System.Drawing.Size(150, 28);
            this.btnForgot.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnForgot, "Click to send password to provided email");
            this.btnForgot.UseVisualStyleBackColor = false;
            this.btnForgot.Click += new System.EventHandler(this.button1_Click);
            this.btnForgot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnForgot_MouseDown);
            this.btnForgot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnForgot_MouseUp);
            // 
            // ilstFrogot
            // 
            this.ilstFrogot.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstFrogot.ImageStream")));
            this.ilstFrogot.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstFrogot.Images.SetKeyName(0, "up_forgotpassword.jpg");
            this.ilstFrogot.Images.SetKeyName(1, "dwn_forgotpassword.jpg");
            // 
            // Login
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = null;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1016, 702);
            this.Controls.Add(this.btnForgot);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.lblFeedback);
            this.Controls.Add(this.txtLoginPassword);
            this.Controls.Add(this.txtLoginEmail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(-40, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1022, 734);
            this.MinimumSize = new System.Drawing.Size(1022, 734);
            this.Name = "Login";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Login";
            this.Load += new System.EventHandler(this.Login_Load);
            this.Shown += new System.EventHandler(this.Login_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtLoginEmail;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.TextBox txtLoginPassword;
        private System.Windows.Forms.Label lblFeedback;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnForgot;
        private System.Windows.Forms.ImageList ilstLogin;
        private System.Windows.Forms.ImageList ilstRegister;
        private System.Windows.Forms.ImageList ilstFrogot;
    }
}
