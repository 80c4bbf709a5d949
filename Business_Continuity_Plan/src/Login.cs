/*
 * Runs the login screen of the Business Continuity Plan program against a Users.xml file, which is
 * loaded again on each check. On load it records whether any User element exists, and on first
 * show it sends the user to the Register form if none does. A login compares the typed email
 * without regard to case and the typed password exactly against each user's child nodes. On a
 * match it stores the user's names in static loginClass members and opens the Preparation window.
 * The forgot-password button reads the stored password for the typed email and mails it through
 * Outlook automation.
 */
using System;
using Disaster_Recovery_Plan;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Security.Cryptography;
using System.Xml;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace Business_Continuity_Plan
{
    public class Login : Form
    {
        /// <summary>
        /// Login writes the signed-in user's details through static members of loginClass, not
        /// through this instance.
        /// </summary>
        public static loginClass loginCredentials = new loginClass();

        private IContainer components;
        private TextBox txtLoginEmail;
        private Button btnLogin;
        private TextBox txtLoginPassword;
        private Label lblFeedback;
        private Button btnRegister;
        private ToolTip toolTip1;
        private Button btnForgot;
        private ImageList ilstLogin;
        private ImageList ilstRegister;
        private ImageList ilstForgot;

        /// <summary>
        /// Stays true unless checkUsersFile fails to read the file or finds no User elements; Load
        /// sets it before Shown reads it.
        /// </summary>
        private bool ok = true;

        public Login()
        {
            InitializeComponent();
            lblFeedback.Text = "";
            // Set after InitializeComponent because that method clears BackgroundImage;
            // Image.FromFile throws if the file is missing, so the form cannot be built without
            // it.
            this.BackgroundImage = Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "BCPMedia", "BCP_Login.jpg"));
        }


        private void Login_Load(object sender, EventArgs e)
        {
            checkUsersFile();
        }

        private void Login_Shown(object sender, EventArgs e)
        {
            // The inputs are disabled and the form is hidden, not closed, while Register is shown.
            if (ok == false)
            {
                //Prevent Starting Main Window
                btnLogin.Enabled = false;
                txtLoginEmail.Enabled = false;
                txtLoginPassword.Enabled = false;

                Register Register = new Register();
                Register.Show();
                this.Hide();
            }
        }

        // Check if user is registered
        private void checkUsersFile()
        {
            XmlDocument usersDoc = new XmlDocument();
            // With no resolver, external resources referenced from the XML are not fetched.
            usersDoc.XmlResolver = null;
            try
            {
                // A relative path, so it resolves against the current working directory, unlike
                // the image path built from StartupPath.
                usersDoc.Load("Users.xml");
                XmlNodeList userList = usersDoc.GetElementsByTagName("User");

                if (userList.Count == 0)
                {
                    ok = false;
                }

            }
            catch
            {
                ok = false;
            }
        }

        // Hashing Password
        private static string HashPassword(string pasword)
        {
            // Returns the Base64 of the SHA-256 digest of the UTF-8 bytes; a 32-byte digest always
            // gives a 44-character string.
            byte[] data = new byte[pasword.Length];
            SHA256 sha256 = new SHA256CryptoServiceProvider();
            data = sha256.ComputeHash(Encoding.UTF8.GetBytes(pasword));
            return Convert.ToBase64String(data);
        }


        public static byte[] HexToByteArray(string data)
        {
            // Each pair of hex digits becomes one byte: "0AFF" gives {0x0A, 0xFF}. For an odd
            // length the last digit is dropped, so "0AF" gives {0x0A}. Non-hex characters make
            // byte.Parse throw.
            byte[] retData = new byte[data.Length / 2];
            for (int i = 0; i < retData.Length; i++)
            {
                retData[i] = byte.Parse(data.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
            }
            return retData;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            login();
        }

        /// <summary>
        /// Child nodes are read by position: 0 first name, 1 last name, 2 email, 3 password. A User
        /// node missing those children or their text throws, and the callers' catch blocks report
        /// that as "You must register first."
        /// </summary>
        private XmlNode getUserNode(XmlNodeList userList)
        {
            XmlNode userNode = null;
            for (int i = 0; i < userList.Count; i++)
            {
                // Both sides are uppercased for a case-insensitive match; the loop does not stop,
                // so with duplicate emails the last match wins.
                if (txtLoginEmail.Text.ToUpper() == userList[i].ChildNodes[2].FirstChild.Value.ToUpper())
                {
                    userNode = userList[i];
                }
            }
            return userNode;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            Register Register = new Register();
            Register.Show();
            this.Hide();
            
        }

        private void login()
        {
            XmlDocument usersDoc = new XmlDocument();
            usersDoc.XmlResolver = null;
            try
            {
                usersDoc.Load("Users.xml");
                XmlNodeList userList = usersDoc.GetElementsByTagName("User");
                XmlNode userNode = getUserNode(userList);

                if (userNode != null)
                {
                    // Case-sensitive comparison with the text of child 3.
                    if (txtLoginPassword.Text == userNode.ChildNodes[3].FirstChild.Value)
                    {
                        // These are set before Preparation is constructed, so the new window can
                        // read them.
                        loginClass.firstName = userNode.ChildNodes[0].FirstChild.Value;
                        loginClass.lastName = userNode.ChildNodes[1].FirstChild.Value;
                        loginClass.email = userNode.ChildNodes[2].FirstChild.Value;
                        Preparation mainWindow = new Preparation();
                        mainWindow.Show();
                        this.Hide();
                    }
                    else
                    {
                        lblFeedback.Text = "Incorrect password. Try again.";
                    }
                }
                else
                {
                    lblFeedback.Text = "Not found. Please register.";
                }
        
            }
            catch
            {
                // Any exception lands here, including a malformed user node, not only a missing
                // file.
                MessageBox.Show("You must register first.");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SendUserPassword();
        }

        //SEND PASSWORD TO PROVIDED USERNAME/EMAIL ADDRESS
        private void SendUserPassword()
        {
            // Input that is empty or only whitespace is rejected; the trimmed text becomes the
            // recipient address.
            if (txtLoginEmail.Text.Trim().Length > 0)
            {
                StringBuilder txt = new StringBuilder();
                txt.AppendLine("Your BCP password is:  ");
                txt.AppendLine();

                string passWord = getPassword();

                // getPassword returns "" for an unknown user or an unreadable file after showing
                // its own message, so no mail is sent.
                if (passWord.Length > 0)
                {
                    txt.Append(passWord);

                    Microsoft.Office.Interop.Outlook.Application oApp = null;
                    _NameSpace oNS = null;
                    MAPIFolder oMF = null;
                    MailItem oOutlookMail = null;

                    try
                    {
                        oApp = new Microsoft.Office.Interop.Outlook.Application();
                        oNS = oApp.GetNamespace("MAPI");
                        // Logs on to the default MAPI profile without a dialog.
                        oNS.Logon(null, null, false, false);
                        oMF = oNS.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);
                        oOutlookMail = (Microsoft.Office.Interop.Outlook.MailItem)oApp.CreateItem(OlItemType.olMailItem);
                        oOutlookMail.To = txtLoginEmail.Text.Trim();
                        oOutlookMail.Subject = "BCP - Forgot password request.";
                        oOutlookMail.Body = txt.ToString();
                        // The sent copy is saved to the default Sent Mail folder.
                        oOutlookMail.SaveSentMessageFolder = oMF;

                        // Send message:
                        oOutlookMail.Send();
                        MessageBox.Show("Your password has been sent via email. Thank you.");
                    }
                    catch (System.Runtime.InteropServices.COMException ex)
                    {
                        // COM failures go only to the console, so the user sees no message.
                        Console.WriteLine(ex.ToString());
                    }
                }

            }
            else
            {
                MessageBox.Show("Please enter your username.");
            }
        }

        private string getPassword()
        {
            string pw = "";
            XmlDocument usersDoc = new XmlDocument();
            usersDoc.XmlResolver = null;

            try
            {
                usersDoc.Load("Users.xml");
                XmlNodeList userList = usersDoc.GetElementsByTagName("User");
                XmlNode userNode = getUserNode(userList);

                if (userNode != null)
                {
                    pw = userNode.ChildNodes[3].FirstChild.Value;
                }
                else
                {
                    MessageBox.Show("The user entered does not exist.");
                }

            }
            catch
            {
                MessageBox.Show("You must register first.");
            }
            return pw;
        }

        /// <summary>
        /// Image index 1 is the pressed picture and 0 the normal one, following the order of the
        /// image lists.
        /// </summary>
        private void btnLogin_MouseDown(object sender, MouseEventArgs e)
        {
            btnLogin.ImageIndex = 1;
        }

        private void btnRegister_MouseDown(object sender, MouseEventArgs e)
        {
            btnRegister.ImageIndex = 1;
        }

        private void btnForgot_MouseDown(object sender, MouseEventArgs e)
        {
            btnForgot.ImageIndex = 1;
        }

        private void btnForgot_MouseUp(object sender, MouseEventArgs e)
        {
            btnForgot.ImageIndex = 0;
        }

        private void btnRegister_MouseUp(object sender, MouseEventArgs e)
        {
            btnRegister.ImageIndex = 0;
        }

        private void btnLogin_MouseUp(object sender, MouseEventArgs e)
        {
            btnLogin.ImageIndex = 0;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton makes Enter trigger a login, and the equal minimum and maximum sizes keep
        /// the window fixed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Login));
            this.btnLogin = new Button();
            this.ilstLogin = new ImageList(this.components);
            this.txtLoginPassword = new TextBox();
            this.txtLoginEmail = new TextBox();
            this.lblFeedback = new Label();
            this.btnRegister = new Button();
            this.ilstRegister = new ImageList(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.btnForgot = new Button();
            this.ilstForgot = new ImageList(this.components);
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.AccessibleDescription = "Click to login";
            this.btnLogin.AccessibleName = "Login button";
            this.btnLogin.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.ImageIndex = 0;
            this.btnLogin.ImageList = this.ilstLogin;
            this.btnLogin.Location = new Point(691, 396);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(114, 28);
            this.btnLogin.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnLogin, "Click to login");
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnLogin.MouseDown += new MouseEventHandler(this.btnLogin_MouseDown);
            this.btnLogin.MouseUp += new MouseEventHandler(this.btnLogin_MouseUp);
            // 
            // ilstLogin
            // 
            this.ilstLogin.ImageStream = ((ImageListStreamer)(resources.GetObject("ilstLogin.ImageStream")));
            this.ilstLogin.TransparentColor = Color.Transparent;
            this.ilstLogin.Images.SetKeyName(0, "up_login.jpg");
            this.ilstLogin.Images.SetKeyName(1, "dwn_login.jpg");
            // 
            // txtLoginPassword
            // 
            this.txtLoginPassword.AccessibleDescription = "Enter password";
            this.txtLoginPassword.AccessibleName = "Password";
            this.txtLoginPassword.BorderStyle = BorderStyle.None;
            this.txtLoginPassword.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLoginPassword.Location = new Point(340, 381);
            this.txtLoginPassword.MaxLength = 16;
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.PasswordChar = '*';
            this.txtLoginPassword.Size = new Size(320, 15);
            this.txtLoginPassword.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtLoginPassword, "Enter password");
            this.txtLoginPassword.UseSystemPasswordChar = true;
            this.txtLoginPassword.WordWrap = false;
            // 
            // txtLoginEmail
            // 
            this.txtLoginEmail.AccessibleDescription = "Enter username";
            this.txtLoginEmail.AccessibleName = "Username";
            this.txtLoginEmail.BorderStyle = BorderStyle.None;
            this.txtLoginEmail.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLoginEmail.Location = new Point(340, 335);
            this.txtLoginEmail.MaxLength = 300;
            this.txtLoginEmail.Name = "txtLoginEmail";
            this.txtLoginEmail.Size = new Size(320, 15);
            this.txtLoginEmail.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtLoginEmail, "Enter username");
            // 
            // lblFeedback
            // 
            this.lblFeedback.AutoSize = true;
            this.lblFeedback.ForeColor = Color.Black;
            this.lblFeedback.Location = new Point(237, 427);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new Size(0, 13);
            this.lblFeedback.TabIndex = 2;
            // 
            // btnRegister
            // 
            this.btnRegister.AccessibleDescription = "Click to register";
            this.btnRegister.AccessibleName = "Register button";
            this.btnRegister.FlatAppearance.BorderSize = 0;
            this.btnRegister.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnRegister.ImageIndex = 0;
            this.btnRegister.ImageList = this.ilstRegister;
            this.btnRegister.Location = new Point(536, 457);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(114, 28);
            this.btnRegister.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnRegister, "Click to register");
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            this.btnRegister.MouseDown += new MouseEventHandler(this.btnRegister_MouseDown);
            this.btnRegister.MouseUp += new MouseEventHandler(this.btnRegister_MouseUp);
            // 
            // ilstRegister
            // 
            this.ilstRegister.ImageStream = ((ImageListStreamer)(resources.GetObject("ilstRegister.ImageStream")));
            this.ilstRegister.TransparentColor = Color.Transparent;
            this.ilstRegister.Images.SetKeyName(0, "up_register.jpg");
            this.ilstRegister.Images.SetKeyName(1, "down_register.jpg");
            // 
            // btnForgot
            // 
            this.btnForgot.AccessibleDescription = "Click to send password to provided email";
            this.btnForgot.AccessibleName = "Send password";
            this.btnForgot.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnForgot.ImageIndex = 0;
            this.btnForgot.ImageList = this.ilstForgot;
            this.btnForgot.Location = new Point(666, 457);
            this.btnForgot.Name = "btnForgot";
            this.btnForgot.Size = new Size(150, 28);
            this.btnForgot.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnForgot, "Click to send password to provided email");
            this.btnForgot.UseVisualStyleBackColor = true;
            this.btnForgot.Click += new EventHandler(this.button1_Click);
            this.btnForgot.MouseDown += new MouseEventHandler(this.btnForgot_MouseDown);
            this.btnForgot.MouseUp += new MouseEventHandler(this.btnForgot_MouseUp);
            // 
            // ilstForgot
            // 
            this.ilstForgot.ImageStream = ((ImageListStreamer)(resources.GetObject("ilstForgot.ImageStream")));
            this.ilstForgot.TransparentColor = Color.Transparent;
            this.ilstForgot.Images.SetKeyName(0, "up_forgotpassword.jpg");
            this.ilstForgot.Images.SetKeyName(1, "dwn_forgotpassword.jpg");
            // 
            // Login
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = null;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(1016, 702);
            this.Controls.Add(this.btnForgot);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.lblFeedback);
            this.Controls.Add(this.txtLoginPassword);
            this.Controls.Add(this.txtLoginEmail);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1022, 734);
            this.MinimumSize = new Size(1022, 734);
            this.Name = "Login";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Business Continuity Plan Generator - Login";
            this.Load += new EventHandler(this.Login_Load);
            this.Shown += new EventHandler(this.Login_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
