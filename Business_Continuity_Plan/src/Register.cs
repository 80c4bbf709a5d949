using System;
using Disaster_Recovery_Plan;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Business_Continuity_Plan
{
    public partial class Register : Form
    {
        //Constructor...
        public Register()
        {
            InitializeComponent();
            lblFeedback.Text = "";
            //Initialize ui background image...
            this.BackgroundImage = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_Register.jpg"));
            //Make sure the user xml exists...
            loadUsersXML();
        }

        //Test for user xml...
        private void loadUsersXML()
        {
            XmlDocument docUser = new XmlDocument();
            docUser.XmlResolver = null;
            try
            {
                //Try...
                docUser.Load("Users.xml");
            }
            catch
            {
                //Keep an existing file that could not be read...
                if (System.IO.File.Exists("Users.xml"))
                {
                    return;
                }
                //Create User xml...
                XmlNode docUserNode1 = docUser.CreateNode(XmlNodeType.XmlDeclaration, null, null);
                docUser.AppendChild(docUserNode1);
                //Produce users nodes...
                XmlNode UsersRoot = docUser.CreateNode(XmlNodeType.Element, "Users", null);
                docUser.AppendChild(UsersRoot);
                docUser.Save("Users.xml");
            }
        }
        //Register user...
        private void register()
        {
            XmlNode node;
            XmlText text;
            //Load Xml document...
            XmlDocument docLogin = new XmlDocument();
            docLogin.XmlResolver = null;
            docLogin.Load("Users.xml");
            XmlNode Usersroot = docLogin.SelectSingleNode("Users");
            

            //Try...
            bool success = true;
            try
            {
                if (txtRegFirstName.Text.Length > 0 && txtRegLastName.Text.Length > 0 &&
                    txtRegEmail.Text.Length > 0 && txtRegPassword.Text.Length > 0)
                {
                    XmlNode User = docLogin.CreateNode(XmlNodeType.Element, "User", null);

                    //Get first name...
                    node = docLogin.CreateNode(XmlNodeType.Element, "FirstName", null);
                    text = docLogin.CreateTextNode(txtRegFirstName.Text);
                    node.AppendChild(text);
                    User.AppendChild(node);
                    //Save firstname in static login variable...
                    loginClass.firstName = txtRegFirstName.Text;

                    //Get last name...
                    node = docLogin.CreateNode(XmlNodeType.Element, "LastName", null);
                    text = docLogin.CreateTextNode(txtRegLastName.Text);
                    node.AppendChild(text);
                    User.AppendChild(node);
                    //Save lastname in static login variable...
                    loginClass.lastName = txtRegLastName.Text;

                    //Get email...
                    node = docLogin.CreateNode(XmlNodeType.Element, "Email", null);
                    text = docLogin.CreateTextNode(txtRegEmail.Text);
                    node.AppendChild(text);
                    User.AppendChild(node);
                    //Save email in static login variable...
                    loginClass.email = txtRegEmail.Text;

                    //Get password...
                    node = docLogin.CreateNode(XmlNodeType.Element, "Password", null);
                    text = docLogin.CreateTextNode(txtRegPassword.Text);
                    node.AppendChild(text);
                    User.AppendChild(node);

                    //Save User data to xml user storage...
                    Usersroot.AppendChild(User);
                    docLogin.Save("Users.xml");
                }
                else
                {
                    success = false;
                    MessageBox.Show("All fields are required.");
                }
            }
            catch (Exception ex)
            {
                lblFeedback.Text = ex.Message;
                success = false;
            }
            finally
            {
                if (success == true)
                {
                    lblFeedback.Text = "User added successfully.";
                    //Save firstname in static login variable...
                    loginClass.firstName = txtRegFirstName.Text;
                    //Save lastname in static login variable...
                    loginClass.lastName = txtRegLastName.Text;
                    //Save email in static login variable...
                    loginClass.email = txtRegEmail.Text;

                    //Go to user preparation screen...
                    Preparation p = new Preparation();
                    this.Hide();
                    p.Show();
                    this.Close();
                }
            }
        }

        //Button to register user...
        private void btnRegister_Click(object sender, EventArgs e)
        {
            register();
        }
    }
}
