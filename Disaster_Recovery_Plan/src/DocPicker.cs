/*
 * Runs the start-up screen for disaster recovery plans stored in Docs.xml in the working
 * directory: it lists existing plans, opens one after a password check, creates a new one, or
 * mails a plan's stored password. LoadDocuments runs on form load, fills the drop-down with the
 * Title of each DRP-type Doc and keeps the parsed file in docsXML, which the password-mail path
 * searches later. The open and create paths reread Docs.xml from disk instead. Both end by
 * building a DRP form from the plan title and password, hiding this form, showing the DRP form and
 * closing this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using System.Text;

namespace Disaster_Recovery_Plan
{
	public class DocPicker : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set by LoadDocuments; getDocPassword and GetDocTitle search this copy, so they see the
		/// file as it was at the last load.
		/// </summary>
		private XmlDocument docsXML;							//	holds xml datat structrue with documents
		
		
		//****************************************************************************************************
		private System.ComponentModel.IContainer components;

		//******** SCREEN OBJECTS  ***********
		private System.Windows.Forms.ComboBox cmbDocuments;
		/// <summary>
		/// txtPlanName and txtPassword feed createPlan; txtAvailPassword is checked against the
		/// selected existing plan.
		/// </summary>
		private System.Windows.Forms.TextBox txtPlanName;
		private System.Windows.Forms.Button btnCreate;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.TextBox txtAvailPassword;
		private System.Windows.Forms.ToolTip cmbPlanToolTip;
		private System.Windows.Forms.Label lblCreateFeedback;
		private System.Windows.Forms.Label lblAvailFeedback;
		/// <summary>
		/// Each list holds a button's two faces, index 0 released and index 1 pressed: imageList1
		/// for Open, imageList2 for Create, imageList3 for Forgot.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.Button btnForgot;
		private System.Windows.Forms.ImageList imageList3;
		//*************************************

		
		

		public DocPicker()
		{
			//
			// Required for Windows Form Designer support
			//
			
			InitializeComponent();

			// Set the Background image.
			this.BackgroundImage = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_Picker.jpg"));

		}

		/// <summary>
		/// Any exception, such as a missing or malformed file or a Doc lacking a type attribute,
		/// goes to the catch, which disables the open controls; titles added before the failure
		/// stay in the list.
		/// </summary>
		private void LoadDocuments()
		{
			//	clear combo box
			cmbDocuments.Items.Clear();

			// The catch below is the only place that disables these, so each load starts with them
			// enabled.
			cmbDocuments.Enabled=true;
			txtAvailPassword.Enabled= true;
			btnOpen.Enabled = true;
			
			//	load existing plans  from Docs.xml file
			docsXML= new XmlDocument();
			
			try
			{
				docsXML.Load("Docs.xml");
				XmlNodeList docList;
				XmlNode DocNode;
				docList = docsXML.GetElementsByTagName("Doc");

				for(int i = 0; i<docList.Count; i++)
				{
					DocNode = docList.Item(i);
					//	look for document type "DRP" 
					if(DocNode.Attributes["type"].Value == "DRP") 
					{
						// A DRP Doc without a direct Title child is skipped, not listed.
						XmlNode TitleNode = DocNode.SelectSingleNode("Title");
						if (TitleNode != null)
						{	//	add the documents title to the drop-down list
							cmbDocuments.Items.Add(TitleNode.InnerText);
						}
					}
				}
			}
			catch 
			{
				//	no plans exist
				cmbDocuments.Enabled=false;
				txtAvailPassword.Enabled = false;
				btnOpen.Enabled = false;
				lblAvailFeedback.Text = "No plans available.  Create one.";
				txtPlanName.Focus();

				//	create file structure
				if (!System.IO.File.Exists("Docs.xml"))
				{
					// A missing file is seeded with a declaration followed by an empty Docs root,
					// the element createPlan appends to; a file that exists but fails to parse is
					// left as it is.
					XmlNode DocElement=docsXML.CreateNode(XmlNodeType.XmlDeclaration, null, null);
					docsXML.AppendChild(DocElement);
					DocElement = docsXML.CreateNode(XmlNodeType.Element, "Docs",null);
					docsXML.AppendChild(DocElement);
					//	save file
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
		/// Matches the combo text exactly, case included, against each Doc's first child text
		/// regardless of type, then reads the password positionally as the fourth child, the order
		/// createPlan writes. If no title matches, chosenPlan stays -1 and the lookup ends in an
		/// exception, so the catch reports it in lblAvailFeedback and returns false.
		/// </summary>
		private bool doesPlanPasswordMatch()
		{
			
			bool isMatch = true;
			
			//	load existing plans from Docs.xml file
			XmlDocument xmlDoc = new XmlDocument();

			try
			{
				//	load file
				xmlDoc.Load("Docs.xml");
				XmlNodeList xmlNodes;
				XmlNode xmlNode;

				//	get description then match to document title
				xmlNodes = xmlDoc.GetElementsByTagName("Doc");
				int chosenPlan=-1;
				for(int i=0;i<xmlNodes.Count;i++)
				{
					xmlNode=xmlNodes.Item(i);
					XmlNode xn = xmlNode.FirstChild.FirstChild;

					if(xn.Value == cmbDocuments.Text)
					{
						chosenPlan = i;
						break;
					}
				}

				//	get password node
				xmlNode = xmlNodes.Item(chosenPlan).ChildNodes[3].FirstChild;
				// Ordinal comparison, so a password differing only in case does not match.
				if(xmlNode.Value != txtAvailPassword.Text)
					isMatch = false;
				
			}
			catch(Exception err)
			{
				isMatch = false;
				lblAvailFeedback.Text = err.Message;
			}
		
			return isMatch;
		}

		/// <summary>
		/// createPlan calls this after appending the new Doc, so the count includes it: with two
		/// plans saved, the new one gets id 3. On an exception it returns 0.
		/// </summary>
		private int getNextPlanId(XmlDocument xmldoc)
		{
			int result = 0;

			try
			{	
				XmlNodeList xmlNodes;
				xmlNodes = xmldoc.GetElementsByTagName("Doc");
				result = xmlNodes.Count;
			}
			catch(Exception err)
			{
				lblCreateFeedback.Text = err.Message;
			}
	
			return result;
		}

		/// <summary>
		/// Both sides are upper-cased but not trimmed, so Main clashes with MAIN while 'Main ' does
		/// not. A Doc with no child text throws, ending the loop with the result found so far.
		/// </summary>
		private Boolean IsPlanNameUnique(XmlDocument xmldoc)
		{
			bool isUnique = true;
			
			try
			{
				
				XmlNodeList xmlNodes;
				xmlNodes = xmldoc.GetElementsByTagName("Doc");
				//	match plan name
				for(int i=0;i<xmlNodes.Count;i++)
				{
					if(txtPlanName.Text.ToUpper() == xmlNodes[i].FirstChild.FirstChild.Value.ToUpper())
					{
						isUnique = false;
					}	
				}
			}
			catch(Exception err)
			{
				lblCreateFeedback.Text = err.Message;
			}
			return isUnique;
		}

	
		private void DocPicker_Load(object sender, System.EventArgs e)
		{
			
			LoadDocuments();

		}

		/// <summary>
		/// Needs combo text and then a password match before the DRP form is created.
		/// </summary>
		private void openPlan()
		{
			if ( cmbDocuments.Text.Length > 0 )
			{

				if(doesPlanPasswordMatch())
				{
					//	open existing plan
					DRP _drpInProgress = new DRP( cmbDocuments.Text, txtAvailPassword.Text);
					this.Hide();
					_drpInProgress.Show();
					Close();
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
		/// Both fields must be non-empty and the name must not already exist before a Doc is
		/// appended, saved and opened.
		/// </summary>
		private void createPlan()
		{
			//	create new plan
			bool createSuccessfull = true;

			//	load existing plans from Docs.xml file
			XmlDocument xmlDoc= new XmlDocument();

			XmlNode xmlElement;
			XmlText xmlValue;

			DateTime Today = new DateTime();

			//	make sure the fields are populated
			if(txtPassword.Text.Length > 0 && txtPlanName.Text.Length > 0)
			{

				Today = System.DateTime.Today;
					
				// This load is outside the try below, so its exceptions leave this method.
				xmlDoc.Load("Docs.xml");

				//	check for unique plan name only
				if(IsPlanNameUnique(xmlDoc))
				{
					//	append new document 
					XmlNode root = xmlDoc.SelectSingleNode("Docs");

					// Title first and Password fourth is the order doesPlanPasswordMatch and
					// IsPlanNameUnique rely on. A missing Docs root makes root null, so the append
					// throws into the catch.
					try
					{	
						//	add tags and commit
						XmlNode newDoc=xmlDoc.CreateNode(XmlNodeType.Element, "Doc", null);

						//	add title element
						xmlElement=xmlDoc.CreateNode(XmlNodeType.Element, "Title", null);
						xmlValue = xmlDoc.CreateTextNode(txtPlanName.Text);
						xmlElement.AppendChild(xmlValue);
						newDoc.AppendChild(xmlElement);

						//	add origin date element
						xmlElement=xmlDoc.CreateNode(XmlNodeType.Element, "OriginDate", null);
						// Both dates use today's date in the current culture's short format, so
						// the stored text follows regional settings.
						xmlValue = xmlDoc.CreateTextNode(Today.ToShortDateString());
						xmlElement.AppendChild(xmlValue);
						newDoc.AppendChild(xmlElement);

						//	add modified date element
						xmlElement=xmlDoc.CreateNode(XmlNodeType.Element, "ModifyDate", null);
						xmlValue = xmlDoc.CreateTextNode(Today.ToShortDateString());
						xmlElement.AppendChild(xmlValue);
						newDoc.AppendChild(xmlElement);

						//	add password element
						xmlElement=xmlDoc.CreateNode(XmlNodeType.Element, "Password", null);
						xmlValue = xmlDoc.CreateTextNode(txtPassword.Text);
						xmlElement.AppendChild(xmlValue);
						newDoc.AppendChild(xmlElement);

						//	commit
						root.AppendChild(newDoc);
						
						//	assign index ID by obtaining collection node count and appending to id
						int nextId = getNextPlanId(xmlDoc);

						//	add id attribute
						XmlAttribute xmlAttrib = xmlDoc.CreateAttribute("id");
						// Numbering follows the append so the count covers the new Doc.
						xmlAttrib.Value = nextId.ToString();
						// LastChild is the Doc just appended, so both attributes land on it before
						// the single save.
						xmlElement = root.LastChild;
						xmlElement.Attributes.Append(xmlAttrib);

						//	add type attribute
						xmlAttrib = xmlDoc.CreateAttribute("type");
						xmlAttrib.Value = "DRP";
						xmlElement = root.LastChild;
						xmlElement.Attributes.Append(xmlAttrib);

						//	save file
						xmlDoc.Save("Docs.xml");

					}
					catch(Exception err)
					{
						lblCreateFeedback.Text	= err.Message;
						createSuccessfull = false;
					}
					finally
					{
						// finally runs either way; the DRP form opens only when nothing in the try
						// threw, otherwise the catch's message stays on lblCreateFeedback.
						if (createSuccessfull == true)
						{
							lblCreateFeedback.Text = "Plan added successfully.";
							
							//	open the plan
							DRP _drpInProgress = new DRP( txtPlanName.Text , txtPassword.Text);
							this.Hide();
							_drpInProgress.Show();
							Close();
						}
					}

				}
				else
				{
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

		/// <summary>
		/// Each click creates a new DRP_Instructions form and shows it without blocking this one.
		/// </summary>
		private void lnkDRP_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DRP_Instructions _drpInstructions = new DRP_Instructions();
			_drpInstructions.Show();
	
		}

		/// <summary>
		/// Pressed face while the mouse is down, released face on mouse up; Create and Forgot
		/// follow the same pattern.
		/// </summary>
		private void btnOpen_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			btnOpen.ImageIndex = 1;
		}

		private void btnOpen_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			btnOpen.ImageIndex = 0;
		}

		private void btnCreate_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			btnCreate.ImageIndex = 1;
		}

		private void btnCreate_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			btnCreate.ImageIndex = 0;
		}

		private void btnForgot_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			btnForgot.ImageIndex = 1;
		}

		private void btnForgot_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			btnForgot.ImageIndex = 0;
		}

		private void btnForgot_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SendUserTheDocPassword();
		
		}

		/// <summary>
		/// Mails the stored password of the chosen plan to loginClass.email through the Outlook
		/// interop library. An empty title prompts the user; an empty password ends with no mail
		/// and no message beyond any shown by getDocPassword.
		/// </summary>
		private void SendUserTheDocPassword()
		{
		
			string docTitle;
			docTitle = GetDocTitle();

			if (docTitle != "")
			{
				
				StringBuilder x = new StringBuilder();
			
				x.AppendLine("The '" + docTitle + "' Document password is:  ");
				x.AppendLine(); 
            
				string _password;
				_password = getDocPassword(docTitle);

				if (_password.Length >0)
				{
					x.Append(_password);
				

					Microsoft.Office.Interop.Outlook._Application oOutlook = null;
					Microsoft.Office.Interop.Outlook._NameSpace oNS = null;
					Microsoft.Office.Interop.Outlook.MailItem oMsg = null;
					Microsoft.Office.Interop.Outlook.MAPIFolder oDestFolder = null;

					try
					{

						//create da' instance
						oOutlook = new Microsoft.Office.Interop.Outlook.ApplicationClass();
						oNS = (Microsoft.Office.Interop.Outlook._NameSpace)oOutlook.GetNamespace("MAPI");
						// Logs on to MAPI without a dialog; the sent copy is filed in the default
						// Sent Mail folder assigned below.
						oNS.Logon(null, null, false, false);

						oDestFolder = oNS.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderSentMail); 
	

						//	create an email and assign the parameters
						oMsg = (Microsoft.Office.Interop.Outlook.MailItem)oOutlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
						oMsg.To = loginClass.email;
						oMsg.Subject = "BCP - Forgot document password request.";
						oMsg.Body = x.ToString();

						oMsg.SaveSentMessageFolder = oDestFolder;
						oMsg.Send();		

						MessageBox.Show("Your password has been sent via email. Thank you.");
					}
						
					catch (COMException  err)
					{
						// COM failures only reach the console, so the user sees nothing; other
						// exception types are not caught here.
						Console.WriteLine(err.ToString());
					}
				}
			}
			else
			{
				
				MessageBox.Show("Please choose or enter your a document name.");
			}
		}

		/// <summary>
		/// Searches the in-memory docsXML for a DRP Doc whose title matches, trimmed and ignoring
		/// case, and returns its Password element's text by name, trimmed. Returns empty when
		/// nothing matches; an exception shows a message box and returns what was found so far.
		/// </summary>
		private string getDocPassword(string DocTitle)
		{
			//get the document password from the docs.xml file
			string _password="";
			
			try
			{
				XmlNodeList docList;
				XmlNode docNode;
				docList = docsXML.GetElementsByTagName("Doc");

				for(int i = 0; i<docList.Count; i++)
				{
					docNode = docList.Item(i);
					//	look for document type "DRP" 
					if(docNode.Attributes["type"].Value == "DRP") 
					{
						XmlNode TitleNode = docNode.SelectSingleNode("Title");
						if (TitleNode != null)
						{					
							//	match the document title
							if (DocTitle.ToUpper().Trim() == TitleNode.InnerText.ToUpper().Trim())
							{

								XmlNode passwordNode = TitleNode.ParentNode.SelectSingleNode("Password");

								if (passwordNode != null)
								{
									_password =passwordNode.InnerText.Trim();
									break;
								}
							}
						}
					}
				}
			}
			catch 
			{
				MessageBox.Show("No password found for this document.");
			}
	
			return _password;
		}
		/// <summary>
		/// With an item selected, the trimmed combo text is matched against DRP titles ignoring
		/// case and returned as typed, e.g. ' Main ' against title 'main' returns 'Main'. Otherwise
		/// SelectedText yields only the highlighted part of the edit text, which is empty when
		/// nothing is highlighted.
		/// </summary>
		private string GetDocTitle()
		{
			string _doctitle = "";
			
			//determine if the user is processing an existing doc or not
			if (cmbDocuments.SelectedIndex >= 0) 
			{
				//See if they typed in a new name
				if (cmbDocuments.Text.Trim() != "")
				{
					XmlNodeList docList;
					XmlNode docNode;
					docList = docsXML.GetElementsByTagName("Doc");

					for(int i = 0; i<docList.Count; i++)
					{
						docNode = docList.Item(i);
						//	look for document type "DRP" 
						if(docNode.Attributes["type"].Value == "DRP") 
						{
							XmlNode TitleNode = docNode.SelectSingleNode("Title");
							if (TitleNode != null)
							{					
								//	match the document title
								if (TitleNode.InnerText.ToUpper() == cmbDocuments.Text.Trim().ToUpper())
								{
									_doctitle= cmbDocuments.Text.Trim();
									break;
								}
							}
						}
					}
				}
			}
			else
			{
				_doctitle = cmbDocuments.SelectedText.Trim();
			}

			return _doctitle;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The image lists and tooltip were created in components, so this releases them, only
			// on an explicit Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocPicker));
			this.txtAvailPassword = new System.Windows.Forms.TextBox();
			this.btnOpen = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.cmbDocuments = new System.Windows.Forms.ComboBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnCreate = new System.Windows.Forms.Button();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.txtPlanName = new System.Windows.Forms.TextBox();
			this.cmbPlanToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.lblCreateFeedback = new System.Windows.Forms.Label();
			this.lblAvailFeedback = new System.Windows.Forms.Label();
			this.btnForgot = new System.Windows.Forms.Button();
			this.imageList3 = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// txtAvailPassword
			// 
			this.txtAvailPassword.AccessibleDescription = "Enter a plan password";
			this.txtAvailPassword.AccessibleName = "Plan password";
			this.txtAvailPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtAvailPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAvailPassword.Location = new System.Drawing.Point(546, 340);
			this.txtAvailPassword.MaxLength = 40;
			this.txtAvailPassword.Name = "txtAvailPassword";
			this.txtAvailPassword.Size = new System.Drawing.Size(160, 15);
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
			this.btnOpen.ImageList = this.imageList1;
			this.btnOpen.Location = new System.Drawing.Point(643, 364);
			this.btnOpen.Margin = new System.Windows.Forms.Padding(0);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(74, 24);
			this.btnOpen.TabIndex = 4;
			this.cmbPlanToolTip.SetToolTip(this.btnOpen, "Open the selected plan");
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			this.btnOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnOpen_MouseDown);
			this.btnOpen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnOpen_MouseUp);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "up_open.JPG");
			this.imageList1.Images.SetKeyName(1, "dwn_open.JPG");
			// 
			// cmbDocuments
			// 
			this.cmbDocuments.AccessibleDescription = "Select a plan from the list";
			this.cmbDocuments.AccessibleName = "Plan list";
			this.cmbDocuments.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbDocuments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmbDocuments.FormattingEnabled = true;
			this.cmbDocuments.Location = new System.Drawing.Point(540, 291);
			this.cmbDocuments.Name = "cmbDocuments";
			this.cmbDocuments.Size = new System.Drawing.Size(174, 24);
			this.cmbDocuments.TabIndex = 1;
			this.cmbPlanToolTip.SetToolTip(this.cmbDocuments, "Select a plan");
			// 
			// txtPassword
			// 
			this.txtPassword.AccessibleDescription = "Enter a document plan password";
			this.txtPassword.AccessibleName = "Plan password";
			this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPassword.Location = new System.Drawing.Point(546, 500);
			this.txtPassword.MaxLength = 40;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(160, 15);
			this.txtPassword.TabIndex = 8;
			this.cmbPlanToolTip.SetToolTip(this.txtPassword, "Enter a document plan password");
			this.txtPassword.UseSystemPasswordChar = true;
			// 
			// btnCreate
			// 
			this.btnCreate.AccessibleDescription = "Submit new plan";
			this.btnCreate.AccessibleName = "Submit button";
			this.btnCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCreate.ImageIndex = 0;
			this.btnCreate.ImageList = this.imageList2;
			this.btnCreate.Location = new System.Drawing.Point(643, 521);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(74, 24);
			this.btnCreate.TabIndex = 9;
			this.cmbPlanToolTip.SetToolTip(this.btnCreate, "Submit new plan");
			this.btnCreate.UseVisualStyleBackColor = true;
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			this.btnCreate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCreate_MouseDown);
			this.btnCreate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCreate_MouseUp);
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "up_submit.JPG");
			this.imageList2.Images.SetKeyName(1, "dwn_submit.JPG");
			// 
			// txtPlanName
			// 
			this.txtPlanName.AccessibleDescription = "Enter a document plan name";
			this.txtPlanName.AccessibleName = "Plan name";
			this.txtPlanName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtPlanName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtPlanName.Location = new System.Drawing.Point(546, 454);
			this.txtPlanName.MaxLength = 40;
			this.txtPlanName.Name = "txtPlanName";
			this.txtPlanName.Size = new System.Drawing.Size(160, 15);
			this.txtPlanName.TabIndex = 6;
			this.cmbPlanToolTip.SetToolTip(this.txtPlanName, "Enter a document plan name");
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
			this.btnForgot.ImageList = this.imageList3;
			this.btnForgot.Location = new System.Drawing.Point(750, 364);
			this.btnForgot.Name = "btnForgot";
			this.btnForgot.Size = new System.Drawing.Size(140, 24);
			this.btnForgot.TabIndex = 12;
			this.btnForgot.UseVisualStyleBackColor = true;
			this.btnForgot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnForgot_MouseClick);
			this.btnForgot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnForgot_MouseDown);
			this.btnForgot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnForgot_MouseUp);
			// 
			// imageList3
			// 
			this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
			this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList3.Images.SetKeyName(0, "forgotpw_up.bmp");
			this.imageList3.Images.SetKeyName(1, "forgotpw_dwn.bmp");
			// 
			// DocPicker
			// 
			this.AcceptButton = this.btnOpen;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = null;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(1016, 702);
			this.Controls.Add(this.btnForgot);
			this.Controls.Add(this.lblCreateFeedback);
			this.Controls.Add(this.lblAvailFeedback);
			this.Controls.Add(this.txtAvailPassword);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtPlanName);
			this.Controls.Add(this.cmbDocuments);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.btnCreate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(1022, 734);
			this.MinimumSize = new System.Drawing.Size(1022, 734);
			this.Name = "DocPicker";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Document Picker";
			this.Load += new System.EventHandler(this.DocPicker_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
