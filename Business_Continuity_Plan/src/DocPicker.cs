/*
 * Lets a user pick an existing plan from Docs.xml and open it with its password, add a new plan
 * entry to that file, or have a plan's stored password mailed through the Outlook interop.
 * LoadDocuments runs when the form loads. It fills the combo box with the Title of every Doc whose
 * type is BCP and keeps the parsed file in the docsXML field, which the password-mail path reads
 * later. Opening and creating each reload Docs.xml into a fresh local document, so they see the
 * file as it is on disk at click time. Both success paths pass the title and password to a new BCP
 * form, hide this form, show that one and close this one.
 */
using System;
using Disaster_Recovery_Plan;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Runtime.InteropServices;




namespace Business_Continuity_Plan
{
    /// <summary>
    /// Docs.xml is opened by a relative path, so it resolves against the process's current
    /// directory, not the startup folder used for the background image.
    /// </summary>
    public class DocPicker : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cmbDocuments;
        private System.Windows.Forms.TextBox txtPlanName;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtAvailPassword;
        private System.Windows.Forms.ToolTip cmbPlanToolTip;
        private System.Windows.Forms.Label lblCreateFeedback;
        private System.Windows.Forms.Label lblAvailFeedback;
        private ImageList ilstOpen;
        /// <summary>
        /// Loaded by LoadDocuments and used by GetDocTitle and getDocPassword, which read this
        /// in-memory copy instead of reloading the file.
        /// </summary>
        private XmlDocument docsXML;
        private ImageList ilstSubmit;
        private Button btnForgot;
        private ImageList ilForgot;
        private LinkLabel lnkBCP;

        public DocPicker()
        {
            InitializeComponent();
            // This runs after InitializeComponent on purpose: the designer code sets
            // BackgroundImage to null, so reversing the order would leave the form without its
            // picture. Image.FromFile throws if BCPMedia/BCP_Picker.jpg is missing under the
            // startup folder.
            BackgroundImage = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_Picker.jpg"));
        }

        private void LoadDocuments()
        {
            // These resets let a successful load re-enable the controls that an earlier failed
            // load disabled.
            cmbDocuments.Items.Clear();
            cmbDocuments.Enabled = true;
            txtAvailPassword.Enabled = true;
            btnOpen.Enabled = true;
            docsXML = new XmlDocument();
            // A null resolver stops Load from fetching external DTDs or entities named in the
            // file.
            docsXML.XmlResolver = null;
            
            try
            {
                docsXML.Load("Docs.xml"); 

                XmlNodeList nl = docsXML.GetElementsByTagName("Doc");

                for (int i = 0; i < nl.Count; i++)
                {
                    XmlNode node = nl.Item(i);

                    // Only Docs typed BCP are listed. A Doc with no type attribute makes the
                    // indexer return null, the Value access throws, and control goes to the catch
                    // below.
                    if (node.Attributes["type"].Value == "BCP")
                    {
                        XmlNode Title = node.SelectSingleNode("Title");
                        if (Title != null)
                        {
                            // The combo holds plain title strings, so later lookups match plans by
                            // text, not by index.
                            cmbDocuments.Items.Add(Title.InnerText);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any load or parse failure disables the open side of the form and moves the user
                // to creation.
                cmbDocuments.Enabled = false;
                txtAvailPassword.Enabled = false;
                btnOpen.Enabled = false;
                lblAvailFeedback.Text = "No plans available.  Create one.";
                txtPlanName.Focus(); 
                // A skeleton is written only when the file is absent; an existing but unreadable
                // file is left as it is. The new file has an XML declaration and an empty Docs
                // root, which createPlan needs because it appends under SelectSingleNode("Docs").
                if (!System.IO.File.Exists("Docs.xml"))
                {
                    XmlNode declaration = docsXML.CreateNode(XmlNodeType.XmlDeclaration, null, null); 
                    docsXML.AppendChild(declaration); 
                    XmlNode rootNode = docsXML.CreateNode(XmlNodeType.Element, "Docs", null);
                    docsXML.AppendChild(rootNode);
                    docsXML.Save("Docs.xml");
                }

            }
        }

        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            createPlan();
        }

        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            openPlan();
        }

        /// <summary>
        /// Reloads Docs.xml and finds the first Doc whose first child's text equals the combo text
        /// exactly (case-sensitive, untrimmed). It then compares that Doc's fourth child's text
        /// with txtAvailPassword. These positions follow the Title, OriginDate, ModifyDate,
        /// Password order that createPlan writes.
        /// </summary>
        private bool doesPlanPasswordMatch()
        {
            bool PasswordMatch = true;
            XmlDocument docsXML = new XmlDocument();
            docsXML.XmlResolver = null;
            try
            {
                docsXML.Load("Docs.xml");
                XmlNodeList nl = docsXML.GetElementsByTagName("Doc");


                // Stays -1 when no title matches. XmlNodeList.Item(-1) returns null, the password
                // lookup then throws, and the catch turns that into false and shows the exception
                // text.
                int nodeIndex = -1;
                
                for (int i = 0; i < nl.Count; i++)
                {
                    XmlNode node = nl.Item(i);
                 
                     // Under createPlan's layout this is the Title element's text node.
                     XmlNode nodeValue = node.FirstChild.FirstChild;

                     if (nodeValue.Value == cmbDocuments.Text)
                     {
                         nodeIndex = i;
                         break;
                     }     
                }

                //get the password node
                XmlNode passwordNode = nl.Item(nodeIndex).ChildNodes[3].FirstChild;

                //compare Password node's string to the txtAvailPassword
                if (passwordNode.Value != txtAvailPassword.Text)
                {
                    PasswordMatch = false;
                }
            }
            catch (Exception xe)
            {
                PasswordMatch = false;
                lblAvailFeedback.Text = xe.Message;
            }

            return PasswordMatch;
        }

        /// <summary>
        /// Returns the number of Doc elements in xmldoc. createPlan calls it after appending the
        /// new Doc, so with two plans already present the new one gets id "3".
        /// </summary>
        private int getNextPlanId(XmlDocument xmldoc)
        {
            int nextId = 0;
            try
            {
                XmlNodeList nl = xmldoc.GetElementsByTagName("Doc");
               nextId = nl.Count;
                
            }
            catch (Exception ex)
            {
                lblCreateFeedback.Text = ex.Message;
            }

           return nextId;
        }

        /// <summary>
        /// Compares txtPlanName, ignoring case, with the first child's text of each Doc, which is
        /// the Title under createPlan's layout; "Alpha" and "ALPHA" collide. An exception stops the
        /// scan, shows its message and returns the result reached so far.
        /// </summary>
        private bool IsPlanNameUnique(XmlDocument xmldoc)
        {
            bool unique = true;
            try
            {
                XmlNodeList nl = xmldoc.GetElementsByTagName("Doc");
                for (int i = 0; i < nl.Count; i++)
                {
                    if (txtPlanName.Text.ToUpper() == nl[i].FirstChild.FirstChild.Value.ToUpper())
                    {
                        unique = false;
                    }
                }
            }
            catch (Exception ex)
            {
                lblCreateFeedback.Text = ex.Message;
            }

            return unique;
        }

        private void DocPicker_Load(object sender, System.EventArgs e)
        {
            //populate the cmbDocs dropdown
            LoadDocuments();
          
        }

        /// <summary>
        /// Only checks that the combo text is non-empty. Typed text is allowed, and the password
        /// check decides whether it names a real plan.
        /// </summary>
        private void openPlan()
        {
            if (cmbDocuments.Text.Length > 0)
            {
                if (doesPlanPasswordMatch())
                {
                    // The BCP form receives the title and the password exactly as typed.
                    BCP frmBCP = new BCP(cmbDocuments.Text, txtAvailPassword.Text);
                    this.Hide();
                    frmBCP.Show();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Password did not match.  Try again.");
                }

            }
            else
            {
                MessageBox.Show("Select a document from the drop down or create a new one.");
            }
        
        }

        /// <summary>
        /// Requires both a name and a password, loads Docs.xml and rejects duplicate names. It then
        /// appends a Doc with Title, OriginDate, ModifyDate and Password children in that order;
        /// doesPlanPasswordMatch and IsPlanNameUnique rely on that order by position.
        /// </summary>
        private void createPlan()
        {
            bool planCreatedSuccessfully = true;

            //get the password
            if (txtPassword.Text.Length > 0 && txtPlanName.Text.Length > 0)
            {
                //get system date
                DateTime sysDatetime = DateTime.Today;

                //create the doc node and child nodes in docs.xml
                XmlDocument docsXML = new XmlDocument();
                docsXML.XmlResolver = null;
                docsXML.Load(@"Docs.xml");


                //get docs node
                if (IsPlanNameUnique(docsXML))
                {
                    // This is null if the file's root element is not Docs, and the AppendChild
                    // below then throws into the catch.
                    XmlNode docs = docsXML.SelectSingleNode("Docs");
                    try
                    {
                        XmlNode docNode = docsXML.CreateNode(XmlNodeType.Element, "Doc", null);

                        //create and append title node
                        XmlNode title = docsXML.CreateNode(XmlNodeType.Element, "Title", null);
                        XmlText titleText = docsXML.CreateTextNode(txtPlanName.Text.ToString());
                        title.AppendChild(titleText);
                        docNode.AppendChild(title);

                        //create and append OrginalDateModified node
                        title = docsXML.CreateNode(XmlNodeType.Element, "OriginDate", null);
                        // Both dates hold today's date as formatted by ToShortDateString, so their
                        // text follows the current culture.
                        titleText = docsXML.CreateTextNode(sysDatetime.ToShortDateString());
                        title.AppendChild(titleText);
                        docNode.AppendChild(title);

                        //create and append DateModified node
                        title = docsXML.CreateNode(XmlNodeType.Element, "ModifyDate", null);
                        titleText = docsXML.CreateTextNode(sysDatetime.ToShortDateString());
                        title.AppendChild(titleText);
                        docNode.AppendChild(title);

                        //create and append password node
                        title = docsXML.CreateNode(XmlNodeType.Element, "Password", null);
                        titleText = docsXML.CreateTextNode(txtPassword.Text.ToString());
                        title.AppendChild(titleText);
                        docNode.AppendChild(title);

                        //append docnode to docs
                        docs.AppendChild(docNode);

                        //create id attribute
                        int nextId = getNextPlanId(docsXML);
                        // The id is taken after the append, so the count includes the new Doc.
                        XmlAttribute a = docsXML.CreateAttribute("id");
                        a.Value = nextId.ToString();

                        //append id attribute to docNode
                        title = docs.LastChild;
                        title.Attributes.Append(a);

                        //create doc type attribute
                        a = docsXML.CreateAttribute("type");
                        a.Value = "BCP";

                        //append docType attribute to docNode
                        title = docs.LastChild;
                        title.Attributes.Append(a);

                        //save docs.xml
                        docsXML.Save("Docs.xml");
                    }
                    catch (Exception ex)
                    {
                        lblCreateFeedback.Text = ex.Message;
                        planCreatedSuccessfully = false;
                    }
                    finally
                    {
                        // The finally block runs after either the try or the catch. The flag keeps
                        // the BCP form from opening when building or saving the entry failed.
                        if (planCreatedSuccessfully)
                        {
                            lblCreateFeedback.Text = "Plan added successfully.";
                            BCP frmBCP = new BCP(txtPlanName.Text, txtPassword.Text);
                            Hide();
                            frmBCP.Show();
                            this.Close();
                        }
                    }
                }
                else
                {
                    // The early return leaves Docs.xml unchanged.
                    MessageBox.Show("Plan already exists. Enter unique name.");
                    lblCreateFeedback.Text = "Plan already exists. Enter unique name.";
                    return;
                }
            }
            else
            {
                MessageBox.Show("Enter a plan name and password.");
                lblCreateFeedback.Text = "Enter a plan name and password.";
            }
        }

        private void lnkBCP_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

            // Opens a separate, non-modal instructions window while this form stays open.
            BCP_Instructions frmInst = new BCP_Instructions();
            frmInst.Show();
        }

        private void btnCreate_MouseDown(object sender, MouseEventArgs e)
        {
            // Index 1 is the pressed image, dwn_submit.JPG in ilstSubmit; MouseUp restores index
            // 0.
            btnCreate.ImageIndex = 1;
        }

        private void btnCreate_MouseUp(object sender, MouseEventArgs e)
        {
            btnCreate.ImageIndex = 0;
        }

        private void btnOpen_MouseUp(object sender, MouseEventArgs e)
        {
            btnOpen.ImageIndex = 0;
        }

        private void btnOpen_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows dwn_open.JPG while the button is held down; MouseUp returns to index 0.
            btnOpen.ImageIndex = 1;
        }

        private void btnForgot_Click(object sender, EventArgs e)
        {
            SendUserTheDocPassword();
        }

        /// <summary>
        /// Builds a message naming the plan and its password, then sends it through the Outlook
        /// interop to loginClass.email and saves a copy in the default Sent Mail folder. Nothing is
        /// sent when GetDocTitle returns empty, which shows a prompt, or when getDocPassword
        /// returns empty, which shows none.
        /// </summary>
        private void SendUserTheDocPassword()
        {
            string DocTitle = GetDocTitle();

            if (DocTitle != "")
            {
                //send users the password
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("The '" + DocTitle + "' Document password is:  ");
                sb.AppendLine();

                string DocPassword = getDocPassword(DocTitle);
                if (DocPassword.Length > 0)
                {
                    sb.Append(DocPassword);
                    Microsoft.Office.Interop.Outlook.Application outlookobj = null;
                    Microsoft.Office.Interop.Outlook._NameSpace mapi = null;
                    Microsoft.Office.Interop.Outlook.MailItem item = null;
                    Microsoft.Office.Interop.Outlook.MAPIFolder sentFolder = null;

                    try
                    {
                        outlookobj = new Microsoft.Office.Interop.Outlook.ApplicationClass();
                        mapi = outlookobj.GetNamespace("MAPI");
                        // Logs on with no profile name, no dialog and no new session.
                        mapi.Logon(null, null, false, false);
                        sentFolder = mapi.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderSentMail);
                        item = (Microsoft.Office.Interop.Outlook.MailItem)outlookobj.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                        //create email
                        item.To = loginClass.email;
                        item.Subject = "BCP - Forgot document password request.";
                        item.Body = sb.ToString();
                        item.SaveSentMessageFolder = sentFolder;
                        item.Send();
                        MessageBox.Show("Your password has been sent via email. Thank you.");
                    }
                    catch (COMException ex)
                    {
                        // Only COM errors are caught, and they go to the console, so the user sees
                        // no message when sending fails.
                        Console.WriteLine(ex.ToString());
                    }
                }
            }
            else
            {
                MessageBox.Show("Please choose or enter your a document name.");
            }
        }

        /// <summary>
        /// Searches the docsXML field, not a fresh load, for a BCP Doc whose Title matches DocTitle
        /// ignoring case and surrounding spaces. It returns that Doc's trimmed Password text, or an
        /// empty string when nothing matches.
        /// </summary>
        private string getDocPassword(string DocTitle)
        {
            string password = "";

            try
            {
                XmlNodeList nl = docsXML.GetElementsByTagName("Doc");
                for (int i = 0; i < nl.Count; i++)
                {
                    XmlNode node = nl.Item(i);

                    if (node.Attributes["type"].Value == "BCP")
                    {
                        XmlNode Title = node.SelectSingleNode("Title");
                        //verify title match
                        if (Title != null && DocTitle.ToUpper().Trim() == Title.InnerText.ToUpper().Trim())
                        {
                            //get password
                            XmlNode type = Title.ParentNode.SelectSingleNode("Password");
                            if (type != null)
                            {
                                password = type.InnerText.Trim();
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("No password found for this document.");
            }
            return password;
        }


        /// <summary>
        /// With a list selection, returns the trimmed combo text only if it matches a BCP title in
        /// docsXML ignoring case; otherwise it returns empty. With no selection, it returns
        /// SelectedText, the highlighted part of the typed text, so typing "Alpha" without
        /// highlighting it gives an empty title.
        /// </summary>
        private string GetDocTitle()
        {
            string DocTitle = "";
            //make sure the selection is not blank
            if (cmbDocuments.SelectedIndex >= 0)
            {
                if (cmbDocuments.Text.Trim() != "")
                {
                    XmlNodeList nl = docsXML.GetElementsByTagName("Doc");
                    for (int i = 0; i < nl.Count; i++)
                    {
                        XmlNode node = nl.Item(i);

                        if (node.Attributes["type"].Value == "BCP")
                        {
                            XmlNode Title = node.SelectSingleNode("Title");
                            //verify title match
                            if (Title != null && Title.InnerText.ToUpper() == cmbDocuments.Text.Trim().ToUpper())
                            {
                                DocTitle = cmbDocuments.Text.Trim();
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                DocTitle = cmbDocuments.SelectedText.Trim();
            }
            return DocTitle;
        }


        #region "Form Designer gen'd code"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components releases the image lists and tool tip that InitializeComponent
            // registered with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Sets up a fixed 1022x734 window (minimum equals maximum) in which Enter triggers btnOpen
        /// through AcceptButton. Each button's Click, MouseDown and MouseUp handlers and the form's
        /// Load handler are attached here, so edits here can drop those wirings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Business_Continuity_Plan.DocPicker));
            this.txtAvailPassword = new System.Windows.Forms.TextBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.ilstOpen = new System.Windows.Forms.ImageList(this.components);
            this.cmbDocuments = new System.Windows.Forms.ComboBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.ilstSubmit = new System.Windows.Forms.ImageList(this.components);
            this.txtPlanName = new System.Windows.Forms.TextBox();
            this.cmbPlanToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblCreateFeedback = new System.Windows.Forms.Label();
            this.lblAvailFeedback = new System.Windows.Forms.Label();
            this.btnForgot = new System.Windows.Forms.Button();
            this.ilForgot = new System.Windows.Forms.ImageList(this.components);
            this.lnkBCP = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();

            // 
            // txtAvailPassword
            // 
            this.txtAvailPassword.AccessibleDescription = "Enter a plan password";
            this.txtAvailPassword.AccessibleName = "Plan password";
            this.txtAvailPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAvailPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtAvailPassword.Location = new System.Drawing.Point(544, 342);
            this.txtAvailPassword.MaxLength = 300;
            this.txtAvailPassword.Name = "txtAvailPassword";
            this.txtAvailPassword.Size = new System.Drawing.Size(168, 15);
            this.txtAvailPassword.TabIndex = 3;
            this.cmbPlanToolTip.SetToolTip(this.txtAvailPassword, "Enter the plan password");
            this.txtAvailPassword.UseSystemPasswordChar = true;
     
            // 
            // btnOpen
            // 
            this.btnOpen.AccessibleDescription = "Open the selected plan";
            this.btnOpen.AccessibleName = "Open plan button";
            this.btnOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnOpen.ImageIndex = 0;
            this.btnOpen.ImageList = this.ilstOpen;
            this.btnOpen.Location = new System.Drawing.Point(644, 364);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 24);
            this.btnOpen.TabIndex = 4;
            this.cmbPlanToolTip.SetToolTip(this.btnOpen, "Open the selected plan");
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnOpen_MouseDown);
            this.btnOpen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnOpen_MouseUp);
            // 
            // ilstOpen
            // 
            this.ilstOpen.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstOpen.ImageStream")));
            this.ilstOpen.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstOpen.Images.SetKeyName(0, "up_open.JPG");
            this.ilstOpen.Images.SetKeyName(1, "dwn_open.JPG");
            // 
            // cmbDocuments
            // 
            this.cmbDocuments.AccessibleDescription = "Select a plan from the list";
            this.cmbDocuments.AccessibleName = "Plan list";
            this.cmbDocuments.DropDownWidth = 174;
            this.cmbDocuments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDocuments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmbDocuments.FormattingEnabled = true;
            this.cmbDocuments.Location = new System.Drawing.Point(540, 291);
            this.cmbDocuments.Name = "cmbDocuments";
            this.cmbDocuments.Size = new System.Drawing.Size(175, 24);
            this.cmbDocuments.TabIndex = 1;
            this.cmbPlanToolTip.SetToolTip(this.cmbDocuments, "Select a plan");

            // 
            // txtPassword
            // 
            this.txtPassword.AccessibleDescription = "Enter a document plan password";
            this.txtPassword.AccessibleName = "Plan password";
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(544, 499);
            this.txtPassword.MaxLength = 300;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(168, 15);
            this.txtPassword.TabIndex = 8;
            this.cmbPlanToolTip.SetToolTip(this.txtPassword, "Enter a document plan password");
            // 
            // btnCreate
            // 
            this.btnCreate.AccessibleDescription = "Submit new plan";
            this.btnCreate.AccessibleName = "Submit button";
            this.btnCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnCreate.ImageIndex = 0;
            this.btnCreate.ImageList = this.ilstSubmit;
            this.btnCreate.Location = new System.Drawing.Point(642, 523);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 24);
            this.btnCreate.TabIndex = 9;
            this.cmbPlanToolTip.SetToolTip(this.btnCreate, "Submit new plan");
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            this.btnCreate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCreate_MouseDown);
            this.btnCreate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCreate_MouseUp);
            // 
            // ilstSubmit
            // 
            this.ilstSubmit.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstSubmit.ImageStream")));
            this.ilstSubmit.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstSubmit.Images.SetKeyName(0, "up_submit.JPG");
            this.ilstSubmit.Images.SetKeyName(1, "dwn_submit.JPG");
            // 
            // txtPlanName
            // 
            this.txtPlanName.AccessibleDescription = "Enter a document plan name";
            this.txtPlanName.AccessibleName = "Plan name";
            this.txtPlanName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPlanName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtPlanName.Location = new System.Drawing.Point(544, 454);
            this.txtPlanName.MaxLength = 300;
            this.txtPlanName.Name = "txtPlanName";
            this.txtPlanName.Size = new System.Drawing.Size(168, 15);
            this.txtPlanName.TabIndex = 6;
            this.cmbPlanToolTip.SetToolTip(this.txtPlanName, "Enter a document plan name");
            // 
            // cmbPlanToolTip
            // 
            this.cmbPlanToolTip.ToolTipTitle = "Select a plan";
            // 
            // lblCreateFeedback
            // 
            this.lblCreateFeedback.AutoSize = true;
            this.lblCreateFeedback.Location = new System.Drawing.Point(310, 522);
            this.lblCreateFeedback.Name = "lblCreateFeedback";
            this.lblCreateFeedback.Size = new System.Drawing.Size(0, 13);
            this.lblCreateFeedback.TabIndex = 11;
            // 
            // lblAvailFeedback
            // 
            this.lblAvailFeedback.AutoSize = true;
            this.lblAvailFeedback.ForeColor = System.Drawing.Color.Green;
            this.lblAvailFeedback.Location = new System.Drawing.Point(310, 370);
            this.lblAvailFeedback.Name = "lblAvailFeedback";
            this.lblAvailFeedback.Size = new System.Drawing.Size(0, 13);
            this.lblAvailFeedback.TabIndex = 2;
            // 
            // btnForgot
            // 
            this.btnForgot.AccessibleDescription = "Click to send password to provided email";
            this.btnForgot.AccessibleName = "send password";
            this.btnForgot.ImageIndex = 0;
            this.btnForgot.ImageList = this.ilForgot;
            this.btnForgot.Location = new System.Drawing.Point(749, 364);
            this.btnForgot.Name = "btnForgot";
            this.btnForgot.Size = new System.Drawing.Size(140, 24);
            this.btnForgot.TabIndex = 12;
            this.btnForgot.UseVisualStyleBackColor = true;
            this.btnForgot.Click += new System.EventHandler(this.btnForgot_Click);
            this.btnForgot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnForgot_MouseDown);
            this.btnForgot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnForgot_MouseUp);
            // 
            // ilForgot
            // 
            this.ilForgot.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilForgot.ImageStream")));
            this.ilForgot.TransparentColor = System.Drawing.Color.Transparent;
            this.ilForgot.Images.SetKeyName(0, "forgotpw_up.bmp");
            this.ilForgot.Images.SetKeyName(1, "forgotpw_dwn.bmp");
            // 
            // lnkBCP
            // 
            this.lnkBCP.AutoSize = true;
            this.lnkBCP.Location = new System.Drawing.Point(310, 600);
            this.lnkBCP.Name = "lnkBCP";
            this.lnkBCP.TabIndex = 13;
            this.lnkBCP.TabStop = true;
            this.lnkBCP.Text = "Business Continuity Plan Generator checklist";
            this.lnkBCP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBCP_LinkClicked);
            // 
            // DocPicker
            // 
            this.AcceptButton = this.btnOpen;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = null;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1014, 700);
            this.Controls.Add(this.lnkBCP);
            this.Controls.Add(this.btnForgot);
            this.Controls.Add(this.lblCreateFeedback);
            this.Controls.Add(this.lblAvailFeedback);
            this.Controls.Add(this.txtAvailPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtPlanName);
            this.Controls.Add(this.cmbDocuments);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnCreate);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1022, 734);
            this.MinimumSize = new System.Drawing.Size(1022, 734);
            this.Name = "DocPicker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Business Continuity Plan Generator - Document Picker";
            this.Load += new System.EventHandler(this.DocPicker_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void btnForgot_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows forgotpw_dwn.bmp while the button is pressed; MouseUp returns to index 0.
            btnForgot.ImageIndex = 1;
        }

        private void btnForgot_MouseUp(object sender, MouseEventArgs e)
        {
            btnForgot.ImageIndex = 0;
        }
    }
}
