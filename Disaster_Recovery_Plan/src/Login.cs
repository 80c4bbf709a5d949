/*
 * Runs the sign-in window for accounts stored in Users.xml. Each User element holds first name,
 * last name, email and password as its first four child nodes. During Load, checkUsersFile clears
 * ok when the file can't be read or has no User element, and Login_Shown then sends the user to
 * Register. login, getPassword and the forgot-password path each reload the file and find the
 * account through getUserNode by the text in txtLoginEmail. A successful login copies the names
 * and email into static members of loginClass and opens Preparation, while the forgot path mails
 * the stored password through Outlook.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;
using System.Text;

namespace Disaster_Recovery_Plan
{
    public partial class Login : Form
    {
        /// <summary>
        /// login() writes the user's details through static members of loginClass, not through this
        /// instance.
        /// </summary>
        public static loginClass loginCredentials = new loginClass();
        /// <summary>
        /// Starts true and is cleared by checkUsersFile during Load; Login_Shown reads it to decide
        /// whether to go straight to registration.
        /// </summary>
        private Boolean ok = true;

        public Login()
        {
            InitializeComponent();
            lblFeedback.Text = "";
            // The image path is built from Application.StartupPath, while Users.xml is opened by a
            // bare name and so resolves against the current working directory.
            this.BackgroundImage = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_Login.jpg"));
        }

        private void Login_Load(object sender, EventArgs e)
        {
            checkUsersFile();
        }

        private void Login_Shown(object sender, EventArgs e)
        {
            // Handled in Shown rather than Load, so ok has already been set and the form is
            // visible by the time it is hidden in favour of Register.
            if (!ok)
            { btnLogin.Enabled = false;
              txtLoginEmail.Enabled = false;
              txtLoginPassword.Enabled = false;
              Register f = new Register();
              f.Show();
              this.Hide(); 
            }
        }

        private void checkUsersFile()
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver keeps Load from fetching external DTDs or entities referenced by the
            // file.
            doc.XmlResolver = null;
            try
            { doc.Load("Users.xml");
              XmlNodeList xmlUsers = doc.GetElementsByTagName("User");
              if (xmlUsers.Count == 0)
              { ok = false;
              }
            }
            catch
            {  ok = false;
            }

        }

        /// <summary>
        /// Returns the SHA-256 of the UTF-8 bytes as Base64, so the 32-byte digest always becomes a
        /// 44-character string; the array sized from the input length is replaced by ComputeHash's
        /// result.
        /// </summary>
        private static string HashPassword(string pasword)
        {
            byte[] data = new byte[pasword.Length];
            SHA256 shaM = new SHA256CryptoServiceProvider();
            data = shaM.ComputeHash(Encoding.UTF8.GetBytes(pasword));
            return Convert.ToBase64String(data);
        }
       
        /// <summary>
        /// Reads two hex digits per byte, so "0AFF" gives {10, 255}. Integer division drops a
        /// trailing odd digit, so "ABC" gives {171}, and a non-hex pair makes byte.Parse throw.
        /// </summary>
        public static byte[] HexToByteArray(string data)
        {
            byte[] b = new byte[data.Length / 2];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = byte.Parse(data.Substring(i * 2, 2),
                           System.Globalization.NumberStyles.HexNumber);
            }
            return b;
        }
       
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Also reached by pressing Enter, since the designer makes btnLogin the form's
            // AcceptButton.
            login();
        }

        /// <summary>
        /// Compares the entered text, made case-insensitive through ToUpper, with the text of each
        /// User's third child node. The loop doesn't stop at a match, so with duplicate emails the
        /// last matching node wins; null means no match.
        /// </summary>
        private XmlNode getUserNode(XmlNodeList userList) //use when user is active and logging in
        {
            XmlNode returnnode = null;

            for (int i = 0; i < userList.Count; i++)
            {
                if (this.txtLoginEmail.Text.ToUpper() == userList[i].ChildNodes[2].FirstChild.Value.ToUpper())
                { 
                    returnnode = userList[i];
                }
            }

            return returnnode;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            Register f = new Register();
            f.Show();
            this.Hide();
        }

        private void login()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                // The file is reloaded on every attempt, so accounts that Register has written
                // since startup are found.
                doc.Load("Users.xml");
                XmlNodeList xmlUsers = doc.GetElementsByTagName("User");
                XmlNode userNode = getUserNode(xmlUsers);
                if (userNode != null)
                {
                    // An exact, case-sensitive comparison with the fourth child's text; only the
                    // email lookup ignores case.
                    if (txtLoginPassword.Text == userNode.ChildNodes[3].FirstChild.Value)
                    {
                        // These are static members, so any form that reads loginClass afterwards
                        // sees this user.
                        loginClass.firstName = userNode.ChildNodes[0].FirstChild.Value;
                        loginClass.lastName = userNode.ChildNodes[1].FirstChild.Value;
                        loginClass.email = userNode.ChildNodes[2].FirstChild.Value;
                        Preparation f = new Preparation();
                        f.Show();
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

                // Reached on any exception: a missing or unreadable file, and also a User element
                // that lacks one of the expected child nodes or their text, because dereferencing
                // the missing node throws.
                MessageBox.Show("You must register first.");
            }

        }

        /// <summary>
        /// The designer wires this handler to btnForgot's Click event.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            SendUserPassword();
        }

        private void SendUserPassword()
        {
            // An empty username stops here with a prompt; whitespace alone passes this check and
            // is trimmed only for the recipient.
            if (txtLoginEmail.Text.Length > 0)
            {
                StringBuilder mail = new StringBuilder();

                mail.AppendLine("Your DRP password is:  ");
                mail.AppendLine("");

                // getPassword shows its own message and returns an empty string when the user or
                // the file is missing, and that empty string skips the sending below.
                string p = getPassword();

                if (p.Length > 0)
                {
                    mail.Append(p);

                    Microsoft.Office.Interop.Outlook.Application outlook = null;
                    Microsoft.Office.Interop.Outlook._NameSpace ns = null;
                    Microsoft.Office.Interop.Outlook.MailItem message = null;
                    Microsoft.Office.Interop.Outlook.MAPIFolder sent = null;

                    try
                    {
                        outlook = new Microsoft.Office.Interop.Outlook.ApplicationClass();
                        ns = (Microsoft.Office.Interop.Outlook._NameSpace)outlook.GetNamespace("MAPI");
                        // Logon is called without a profile name and without showing a dialog.
                        ns.Logon(null, null, false, false);
                        sent = ns.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderDrafts);
                        message = (Microsoft.Office.Interop.Outlook.MailItem)outlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem); ;
                        message.To = txtLoginEmail.Text.Trim();
                        message.Subject = "DRP - Forgot password request.";
                        message.Body = mail.ToString();
                        // The drafts folder is assigned as the folder where the sent copy is
                        // saved.
                        message.SaveSentMessageFolder = sent;
                        message.Send();
                        System.Windows.Forms.MessageBox.Show("Your password has been sent via email. Thank you.");
                    }

                    catch (System.Runtime.InteropServices.COMException e)
                    {
                        // Only COMException is caught, and it goes to the console, so the user
                        // sees no message for that failure; other exception types propagate out of
                        // the click handler.
                        System.Console.WriteLine(e.ToString());

                    }
                }
            }

            else
            { System.Windows.Forms.MessageBox.Show("Please enter your username.");
            }
        }

        /// <summary>
        /// Returns the fourth child's text of the matching User, or an empty string after showing a
        /// message when no user matches or the file can't be read or parsed.
        /// </summary>
        private string getPassword()
        {
            string returnValue = "";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.Load("Users.xml");
                XmlNodeList xmlUsers = doc.GetElementsByTagName("User");
                XmlNode userNode = getUserNode(xmlUsers);
                if (userNode != null)
                {
                    returnValue = userNode.ChildNodes[3].FirstChild.Value;
                }
                else
                {
                   System.Windows.Forms.MessageBox.Show("The user entered does not exist.");
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("You must register first.");
            }

            return returnValue;
        }
    
        /// <summary>
        /// Shows image 1 of the button's ImageList while pressed and image 0 on release; the login
        /// and register buttons below follow the same pattern.
        /// </summary>
        private void btnForgot_MouseDown(object sender, MouseEventArgs e)
        {
            btnForgot.ImageIndex = 1;
        }

        private void btnForgot_MouseUp(object sender, MouseEventArgs e)
        {
            btnForgot.ImageIndex = 0;
        }

        private void btnLogin_MouseDown(object sender, MouseEventArgs e)
        {
            btnLogin.ImageIndex = 1;
        }

        private void btnLogin_MouseUp(object sender, MouseEventArgs e)
        {
            btnLogin.ImageIndex = 0;
        }

        private void btnRegister_MouseDown(object sender, MouseEventArgs e)
        {
            btnRegister.ImageIndex = 1;
        }

        private void btnRegister_MouseUp(object sender, MouseEventArgs e)
        {
            btnRegister.ImageIndex = 0;
        }
    }
}
