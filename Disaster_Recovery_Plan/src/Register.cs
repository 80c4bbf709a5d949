/*
 * Registers a new user by appending their names, email and password to Users.xml, then hands off
 * to the Preparation form. The constructor makes sure the file exists with a Users root. register
 * then reloads the file, adds one User element and saves. On success it copies the names and email
 * into loginClass, opens Preparation and closes this form. The register button swaps between two
 * images while pressed, and BlueTextBox wipes its blue text on the first key press.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;

namespace Disaster_Recovery_Plan
{
    public partial class Register : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Register()
        {
            InitializeComponent();

            // The image is read from the Media folder beside the executable; a missing file throws
            // here, inside the constructor.
            this.BackgroundImage = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_Register.jpg"));
            lblFeedback.Text = "";

            loadUsersXML();
        }

        /// <summary>
        /// Load users.xml
        /// </summary>
        private void loadUsersXML()
        {
            XmlDocument xmlDoc = new XmlDocument();

            // Users.xml is a relative path, so it resolves against the current working directory
            // rather than StartupPath.
            try {
                xmlDoc.Load(@"Users.xml");
            }
            catch
            {
                // keep an existing file that could not be read
                if (System.IO.File.Exists(@"Users.xml"))
                {
                    // A file that exists but fails to parse is left as is; nothing is written over
                    // it.
                    return;
                }
                // Only when the file is absent is a new document saved: an XML declaration
                // followed by an empty Users root, which register later selects.
                var newNode = xmlDoc.CreateNode(XmlNodeType.XmlDeclaration, null, null);
                xmlDoc.AppendChild(newNode);
                var usersNode = xmlDoc.CreateNode(XmlNodeType.Element, "Users", null);
                xmlDoc.AppendChild(usersNode);
                xmlDoc.Save(@"Users.xml");

            }
        }

        /// <summary>
        /// Register fields
        /// </summary>
        private void register()
        {
            XmlNode xNode;
            XmlText xText;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(@"Users.xml");

            //Select rootNode
            XmlNode rootNode = xmlDoc.SelectSingleNode("Users");

            // isError true here means success. It stays true only if the node was appended and
            // saved, and the finally block uses it to decide whether to move on. For example, an
            // empty password sets it false, shows the message, and the form stays open.
            bool isError = true;
            try
            {

                // All four fields must be non-empty; whitespace alone counts as content.
                if (txtRegFirstName.Text.Length > 0 &&
                    txtRegLastName.Text.Length > 0 &&
                    txtRegEmail.Text.Length > 0 &&
                    txtRegPassword.Text.Length >0)
                {


                    //Create XML node
                    XmlNode userNode = xmlDoc.CreateNode(XmlNodeType.Element, "User", null);
                    {
                        xNode = xmlDoc.CreateNode(XmlNodeType.Element, "FirstName", null);
                        xText = xmlDoc.CreateTextNode(txtRegFirstName.Text);
                        xNode.AppendChild(xText);
                        {
                            userNode.AppendChild(xNode);
                        }
                        loginClass.firstName = txtRegFirstName.Text;

                        xNode = xmlDoc.CreateNode(XmlNodeType.Element, "LastName", null);
                        xText = xmlDoc.CreateTextNode(txtRegLastName.Text);
                        xNode.AppendChild(xText);
                        {
                            userNode.AppendChild(xNode);
                        }
                        loginClass.lastName = txtRegLastName.Text;

                        xNode = xmlDoc.CreateNode(XmlNodeType.Element, "Email", null);
                        xText = xmlDoc.CreateTextNode(txtRegEmail.Text);
                        xNode.AppendChild(xText);
                        {
                            userNode.AppendChild(xNode);
                        }
                        loginClass.email = txtRegEmail.Text;

                        xNode = xmlDoc.CreateNode(XmlNodeType.Element, "Password", null);
                        xText = xmlDoc.CreateTextNode(txtRegPassword.Text);
                        xNode.AppendChild(xText);
                        {
                            userNode.AppendChild(xNode);
                        }
                        // One User element per registration; no existing entry is looked up, so
                        // the same email can be added again.
                        rootNode.AppendChild(userNode);

                    }
                    xmlDoc.Save(@"Users.xml");
                }
                else
                {
                    isError = false;
                    MessageBox.Show("All fields are required.");
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or saving is shown in the label, and isError is
                // cleared so the form stays open.
                lblFeedback.Text = ex.Message;
                isError = false;
            }
            finally
            {
                // Runs after either the try or the catch; the hand-off happens only after a
                // successful save.
                if (isError == true)
                {
                    lblFeedback.Text = "User added successfully.";
                    loginClass.firstName = txtRegFirstName.Text;
                    loginClass.lastName  = txtRegLastName.Text;
                    loginClass.email     = txtRegEmail.Text;
                    // This form is hidden, then Preparation is shown, then this form is closed.
                    Preparation preparation = new Preparation();
                    this.Hide();
                    preparation.Show();
                    this.Close();

                }
            }
        }
        private void btnRegister_Click(object sender, EventArgs e)
        {
            register();
        }

        private void btnRegister_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 1 is the pressed image in ilstReg; MouseUp restores index 0.
            btnRegister.ImageIndex = 1;
        }
        private void btnRegister_MouseUp(object sender, MouseEventArgs e)
        {
            btnRegister.ImageIndex = 0;
        }
    }
    /// <summary>
    /// Make text blue
    /// </summary>
    public class BlueTextBox : TextBox
    {
        public BlueTextBox()
        {
            this.ForeColor = Color.Blue;
        }
        /// <summary>
        /// The first key press while the text is blue clears it and turns it black; later presses
        /// find the text black and skip this step.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.ForeColor == Color.Blue)
            {
                this.Text = "";
                this.ForeColor = Color.Black;
            }
        }
    }
}
