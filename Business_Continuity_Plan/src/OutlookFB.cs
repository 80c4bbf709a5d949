/*
 * Shows a five-question feedback form and turns the chosen answers into plain text, which it
 * either emails through Outlook automation or writes to a text file on the desktop. The
 * mail-user-type string given to the constructor picks the mode. It sets the button image, the
 * intro text, and a Tag ("Send" or "Create") that the mouse handlers read later. Clicking the
 * button runs SendFeedback. When the parent panel string is anything but "Resources", the click
 * instead runs SendFeedbackThenPrint, which also asks the owning BCP form to print. Question and
 * option labels set in InitializeComponent are copied straight into the output text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Business_Continuity_Plan
{
    public class OutlookFB : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only the exact value "Outlook" selects email; any other value, including null, selects
        /// the desktop file path.
        /// </summary>
        private string MailUserType = null;
        /// <summary>
        /// Owning BCP form; its Print is called only from SendFeedbackThenPrint.
        /// </summary>
        private BCP frmBCP;
        /// <summary>
        /// Compared with "Resources" in the click handler to decide whether printing follows the
        /// feedback.
        /// </summary>
        private string ParentPanel;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txt_1;
        private System.Windows.Forms.GroupBox gb_1;
        private System.Windows.Forms.RadioButton rb1_1;
        private System.Windows.Forms.RadioButton rb1_4;
        private System.Windows.Forms.RadioButton rb1_3;
        private System.Windows.Forms.RadioButton rb1_2;
        private System.Windows.Forms.TextBox txt_2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb2_3;
        private System.Windows.Forms.RadioButton rb2_2;
        private System.Windows.Forms.RadioButton rb2_1;
        private System.Windows.Forms.TextBox txt_3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txt_4;
        private System.Windows.Forms.RadioButton rb3_3;
        private System.Windows.Forms.RadioButton rb3_2;
        private System.Windows.Forms.RadioButton rb3_1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txt_5;
        private System.Windows.Forms.RadioButton rb4_4;
        private System.Windows.Forms.RadioButton rb4_3;
        private System.Windows.Forms.RadioButton rb4_2;
        private System.Windows.Forms.RadioButton rb4_1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txt_6;
        private System.Windows.Forms.RadioButton rb5_3;
        private System.Windows.Forms.RadioButton rb5_2;
        private System.Windows.Forms.RadioButton rb5_1;
        private Button btn_1;
        /// <summary>
        /// Recipient set on the Outlook mail item; the file path does not read this field.
        /// </summary>
        private string emailaddr = "plan-feedback@council.example";


        public OutlookFB(string _MailUserType, BCP formBCP, string pnl)
        {
            // Must run first, because the branches below overwrite the button image and text that
            // the designer code assigns.
            InitializeComponent();
            frmBCP = formBCP;
            this.MailUserType = _MailUserType;
            this.ParentPanel = pnl;

            if ( this.MailUserType == "Outlook" )
            {
                btn_1.Image = global::Business_Continuity_Plan.Properties.Resources.up_sendfeedback;
                // The Tag records the mode so the MouseDown and MouseUp handlers can choose
                // matching images without rereading MailUserType.
                btn_1.Tag = "Send";
                txt_1.Text = "Thank you for completing a Business Continuity Plan. To help serve you better, please answer the below optional questions on the Business Continuity Plan Generator. Clicking the ‘Send Feedback’ button will email the feedback to the Plan Review Board. ";
               
            }
            else
            {
                btn_1.Image = global::Business_Continuity_Plan.Properties.Resources.up_createbcpfeedback;
                btn_1.Tag = "Create";
                txt_1.Text = "Thank you for completing a Business Continuity Plan. To help serve you better, please answer the below optional questions on the Business Continuity Plan Generator. Clicking the 'Create text file ''BCP_Feedback.txt'' on the Desktop for an e-mail attachment' will create a feedback file.  Please attach the file to an email and send to <plan-feedback@council.example>.";
                // Only the non-Outlook mode retitles the window; Outlook mode keeps the designer
                // title.
                this.Text = "Business Continuity Plan - Feedback Non-Outlook";
            }
           
        }

        private void btn_1_Click(object sender, EventArgs e)
        {
            // Both branches send feedback first, and the form is closed once the send, and any
            // printing, has returned.
            if (ParentPanel == "Resources")
            {
                SendFeedback();

            }
            else
            {
                SendFeedbackThenPrint();
            }
            this.Close();
            
        }

        public void SendFeedbackThenPrint()
        {
            SendFeedback();
            // Print runs only after SendFeedback returns, so after its modal confirmation box is
            // dismissed or a COM error is swallowed; an exception from writing the file propagates
            // and skips Print.
            frmBCP.Print();
            this.Close();
            
        }

        public void SendFeedback()
        {
            StringBuilder sbArticle = new StringBuilder();
            // File mode ends lines with a bare carriage return (character 13) and pads unselected
            // options with two spaces; Outlook mode switches to "\n" and three spaces.
            string nl = System.Convert.ToString((char)13);
            string sr = "  ";

            if (this.MailUserType == "Outlook")
            {
                nl = "\n";
                sr = "   ";
            }

            // A heading line, then a blank line, precedes the questions.
            sbArticle.Append("The follow feedback has been provided by a BCP customer" + nl + nl);

            sbArticle.Append(txt_2.Text);
            sbArticle.Append(nl + nl);
            if (rb1_1.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 1 " + this.rb1_1.Text + nl);
            if (rb1_2.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 2 " + this.rb1_2.Text + nl);
            if (rb1_3.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 3 " + this.rb1_3.Text + nl);
            if (rb1_4.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 4 " + this.rb1_4.Text + nl);
            sbArticle.Append(nl);

            sbArticle.Append(txt_3.Text);
            sbArticle.Append(nl + nl);
            if (rb2_1.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 1 " + this.rb2_1.Text + nl);
            if (rb2_2.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 2 " + this.rb2_2.Text + nl);
            if (rb2_3.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 3 " + this.rb2_3.Text + nl);
            sbArticle.Append(nl);

            sbArticle.Append(txt_4.Text);
            sbArticle.Append(nl + nl);
            if (rb3_1.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 1 " + this.rb3_1.Text + nl);
            if (rb3_2.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 2 " + this.rb3_2.Text + nl);
            if (rb3_3.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 3 " + this.rb3_3.Text + nl);
            sbArticle.Append(nl);

            sbArticle.Append(txt_5.Text);
            sbArticle.Append(nl + nl);
            if (rb4_1.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 1 " + this.rb4_1.Text + nl);
            if (rb4_2.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 2 " + this.rb4_2.Text + nl);
            if (rb4_3.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 3 " + this.rb4_3.Text + nl);
            if (rb4_4.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 4 " + this.rb4_4.Text + nl);
            sbArticle.Append(nl);

            // Question 5 is followed by one line break, where the other questions get two.
            sbArticle.Append(txt_6.Text);
            sbArticle.Append(nl);
            if (rb5_1.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 1 " + this.rb5_1.Text + nl);
            if (rb5_2.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 2 " + this.rb5_2.Text + nl);
            if (rb5_3.Checked == true) { sbArticle.Append(" *"); } else { sbArticle.Append(sr); }
            sbArticle.Append(" 3 " + this.rb5_3.Text + nl);
            sbArticle.Append(nl);


            // The recipient, subject and body are set on a new mail item, which is then sent at
            // once without being shown to the user.
            if (this.MailUserType == "Outlook")
            {
                Outlook.Application outlookApp = null;
                Outlook._NameSpace outlookNS = null;
                Outlook.MailItem mailItem = null;
                Outlook.MAPIFolder outboxFolder = null;

                try
                {
                    outlookApp = new Outlook.Application();
                    outlookNS = outlookApp.GetNamespace("MAPI");
                    // Logon with no profile or password, no dialog and no new session, so the
                    // Outlook profile already in use is the one that sends.
                    outlookNS.Logon(null, null, false, false); ;


                    outboxFolder = outlookNS.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderOutbox);

                    mailItem = (Outlook.MailItem)outlookApp.CreateItem(Outlook.OlItemType.olMailItem);

                    mailItem.To = emailaddr;

                    mailItem.Subject = "BCP Feedback";
                    mailItem.Body = sbArticle.ToString();
                    // The sent copy is saved in the Outbox folder instead of the default
                    // sent-items folder.
                    mailItem.SaveSentMessageFolder = outboxFolder;
                    mailItem.Send();
                    MessageBox.Show("Your feedback has been sent via email. We value your opinion. Thank you.");
                }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    System.Console.WriteLine(ex.ToString());
                }
            }
            else
            {

                // The desktop path is joined with a backslash. Because the StreamWriter is opened
                // in create-or-overwrite mode, a feedback file from an earlier run is replaced.
                string userPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                TextWriter tw = new StreamWriter(userPath + @"\BCP_Feedback.txt");
                tw.Write(sbArticle.ToString());
                tw.Close();
                MessageBox.Show("A file named 'BCP_Feedback.txt' has been written to your desktop. It contains your feedback.  Please attach this file to an email and send to 'feedback.contact@vendor.example'. We value your opinion. Thank you.");

            }

          

        }

        /// <summary>
        /// In Send mode this shows the pressed image. In Create mode it sets the same up image the
        /// button already has, so nothing visibly changes.
        /// </summary>
        private void btn_1_MouseDown(object sender, MouseEventArgs e)
        {
            if ((string)btn_1.Tag == "Send")
                btn_1.Image = global::Business_Continuity_Plan.Properties.Resources.down_sendfeedback;
            else
                btn_1.Image = global::Business_Continuity_Plan.Properties.Resources.up_createbcpfeedback;
        }

        /// <summary>
        /// Restores the released image for the current mode, pairing with the MouseDown handler.
        /// </summary>
        private void btn_1_MouseUp(object sender, MouseEventArgs e)
        {
            if ((string)btn_1.Tag == "Send")
                btn_1.Image = global::Business_Continuity_Plan.Properties.Resources.up_sendfeedback;
            else
                btn_1.Image = global::Business_Continuity_Plan.Properties.Resources.up_createbcpfeedback;
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal does any work.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutlookFB));
            this.txt_1 = new System.Windows.Forms.TextBox();
            this.gb_1 = new System.Windows.Forms.GroupBox();
            this.txt_2 = new System.Windows.Forms.TextBox();
            this.rb1_4 = new System.Windows.Forms.RadioButton();
            this.rb1_3 = new System.Windows.Forms.RadioButton();
            this.rb1_2 = new System.Windows.Forms.RadioButton();
            this.rb1_1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_3 = new System.Windows.Forms.TextBox();
            this.rb2_3 = new System.Windows.Forms.RadioButton();
            this.rb2_2 = new System.Windows.Forms.RadioButton();
            this.rb2_1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_4 = new System.Windows.Forms.TextBox();
            this.rb3_3 = new System.Windows.Forms.RadioButton();
            this.rb3_2 = new System.Windows.Forms.RadioButton();
            this.rb3_1 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_5 = new System.Windows.Forms.TextBox();
            this.rb4_4 = new System.Windows.Forms.RadioButton();
            this.rb4_3 = new System.Windows.Forms.RadioButton();
            this.rb4_2 = new System.Windows.Forms.RadioButton();
            this.rb4_1 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txt_6 = new System.Windows.Forms.TextBox();
            this.rb5_3 = new System.Windows.Forms.RadioButton();
            this.rb5_2 = new System.Windows.Forms.RadioButton();
            this.rb5_1 = new System.Windows.Forms.RadioButton();
            this.btn_1 = new System.Windows.Forms.Button();
            this.gb_1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_1
            // 
            this.txt_1.AcceptsReturn = true;
            this.txt_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_1.Location = new System.Drawing.Point(22, 12);
            this.txt_1.Multiline = true;
            this.txt_1.Name = "txt_1";
            this.txt_1.Size = new System.Drawing.Size(970, 60);
            this.txt_1.TabIndex = 0;
            this.txt_1.Text = resources.GetString("txt_1.Text");
            // 
            // gb_1
            // 
            this.gb_1.Controls.Add(this.txt_2);
            this.gb_1.Controls.Add(this.rb1_4);
            this.gb_1.Controls.Add(this.rb1_3);
            this.gb_1.Controls.Add(this.rb1_2);
            this.gb_1.Controls.Add(this.rb1_1);
            this.gb_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_1.Location = new System.Drawing.Point(29, 70);
            this.gb_1.Name = "gb_1";
            this.gb_1.Size = new System.Drawing.Size(940, 116);
            this.gb_1.TabIndex = 6;
            this.gb_1.TabStop = false;
            // 
            // txt_2
            // 
            this.txt_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_2.Location = new System.Drawing.Point(6, 11);
            this.txt_2.Multiline = true;
            this.txt_2.Name = "txt_2";
            this.txt_2.Size = new System.Drawing.Size(759, 20);
            this.txt_2.TabIndex = 4;
            this.txt_2.Text = "1. Did you complete a Business Continuity Plan for your organization using this bu" +
                "siness continuity Plan Generator?";
            // 
            // rb1_4
            // 
            this.rb1_4.AutoSize = true;
            this.rb1_4.Location = new System.Drawing.Point(6, 91);
            this.rb1_4.Name = "rb1_4";
            this.rb1_4.Size = new System.Drawing.Size(298, 20);
            this.rb1_4.TabIndex = 3;
            this.rb1_4.TabStop = true;
            this.rb1_4.Text = "No, I did not and do not intend to create a plan.";
            this.rb1_4.UseVisualStyleBackColor = true;
            // 
            // rb1_3
            // 
            this.rb1_3.AutoSize = true;
            this.rb1_3.Location = new System.Drawing.Point(6, 71);
            this.rb1_3.Name = "rb1_3";
            this.rb1_3.Size = new System.Drawing.Size(263, 20);
            this.rb1_3.TabIndex = 2;
            this.rb1_3.TabStop = true;
            this.rb1_3.Text = "Maybe, I’m not sure if I will create a plan.";
            this.rb1_3.UseVisualStyleBackColor = true;
            // 
            // rb1_2
            // 
            this.rb1_2.AutoSize = true;
            this.rb1_2.Location = new System.Drawing.Point(6, 51);
            this.rb1_2.Name = "rb1_2";
            this.rb1_2.Size = new System.Drawing.Size(238, 20);
            this.rb1_2.TabIndex = 1;
            this.rb1_2.TabStop = true;
            this.rb1_2.Text = "Not yet, but I intend to create a plan.";
            this.rb1_2.UseVisualStyleBackColor = true;
            // 
            // rb1_1
            // 
            this.rb1_1.AutoSize = true;
            this.rb1_1.Location = new System.Drawing.Point(6, 31);
            this.rb1_1.Name = "rb1_1";
            this.rb1_1.Size = new System.Drawing.Size(150, 20);
            this.rb1_1.TabIndex = 0;
            this.rb1_1.TabStop = true;
            this.rb1_1.Text = "Yes, I created a plan.";
            this.rb1_1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_3);
            this.groupBox1.Controls.Add(this.rb2_3);
            this.groupBox1.Controls.Add(this.rb2_2);
            this.groupBox1.Controls.Add(this.rb2_1);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(29, 187);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(940, 96);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // txt_3
            // 
            this.txt_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_3.Location = new System.Drawing.Point(6, 11);
            this.txt_3.Multiline = true;
            this.txt_3.Name = "txt_3";
            this.txt_3.Size = new System.Drawing.Size(759, 20);
            this.txt_3.TabIndex = 4;
            this.txt_3.Text = "2. Do you intend to implement your organization’s Business Continuity Plan?";
            // 
            // rb2_3
            // 
            this.rb2_3.AutoSize = true;
            this.rb2_3.Location = new System.Drawing.Point(6, 71);
            this.rb2_3.Name = "rb2_3";
            this.rb2_3.Size = new System.Drawing.Size(215, 20);
            this.rb2_3.TabIndex = 2;
            this.rb2_3.TabStop = true;
            this.rb2_3.Text = "No, I do not intend to implement.";
            this.rb2_3.UseVisualStyleBackColor = true;
            // 
            // rb2_2
            // 
            this.rb2_2.AutoSize = true;
            this.rb2_2.Location = new System.Drawing.Point(6, 51);
            this.rb2_2.Name = "rb2_2";
            this.rb2_2.Size = new System.Drawing.Size(248, 20);
            this.rb2_2.TabIndex = 1;
            this.rb2_2.TabStop = true;
            this.rb2_2.Text = "Maybe, I’m not sure if I will implement.";
            this.rb2_2.UseVisualStyleBackColor = true;
            // 
            // rb2_1
            // 
            this.rb2_1.AutoSize = true;
            this.rb2_1.Location = new System.Drawing.Point(6, 31);
            this.rb2_1.Name = "rb2_1";
            this.rb2_1.Size = new System.Drawing.Size(182, 20);
            this.rb2_1.TabIndex = 0;
            this.rb2_1.TabStop = true;
            this.rb2_1.Text = "Yes, I intend to implement.";
            this.rb2_1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_4);
            this.groupBox2.Controls.Add(this.rb3_3);
            this.groupBox2.Controls.Add(this.rb3_2);
            this.groupBox2.Controls.Add(this.rb3_1);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(29, 285);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(940, 96);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // txt_4
            // 
            this.txt_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_4.Location = new System.Drawing.Point(6, 11);
            this.txt_4.Multiline = true;
            this.txt_4.Name = "txt_4";
            this.txt_4.Size = new System.Drawing.Size(759, 20);
            this.txt_4.TabIndex = 4;
            this.txt_4.Text = "3. Do you intend to test your business continuity plan utilizing the table top exe" +
                "rcise included here?";
            // 
            // rb3_3
            // 
            this.rb3_3.AutoSize = true;
            this.rb3_3.Location = new System.Drawing.Point(6, 71);
            this.rb3_3.Name = "rb3_3";
            this.rb3_3.Size = new System.Drawing.Size(177, 20);
            this.rb3_3.TabIndex = 2;
            this.rb3_3.TabStop = true;
            this.rb3_3.Text = "No, I do not intend to test.";
            this.rb3_3.UseVisualStyleBackColor = true;
            // 
            // rb3_2
            // 
            this.rb3_2.AutoSize = true;
            this.rb3_2.Location = new System.Drawing.Point(6, 51);
            this.rb3_2.Name = "rb3_2";
            this.rb3_2.Size = new System.Drawing.Size(210, 20);
            this.rb3_2.TabIndex = 1;
            this.rb3_2.TabStop = true;
            this.rb3_2.Text = "Maybe, I’m not sure if I will test.";
            this.rb3_2.UseVisualStyleBackColor = true;
            // 
            // rb3_1
            // 
            this.rb3_1.AutoSize = true;
            this.rb3_1.Location = new System.Drawing.Point(6, 31);
            this.rb3_1.Name = "rb3_1";
            this.rb3_1.Size = new System.Drawing.Size(245, 20);
            this.rb3_1.TabIndex = 0;
            this.rb3_1.TabStop = true;
            this.rb3_1.Text = "Yes, I intend to test or already tested.";
            this.rb3_1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_5);
            this.groupBox3.Controls.Add(this.rb4_4);
            this.groupBox3.Controls.Add(this.rb4_3);
            this.groupBox3.Controls.Add(this.rb4_2);
            this.groupBox3.Controls.Add(this.rb4_1);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(27, 382);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(940, 116);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            // 
            // txt_5
            // 
            this.txt_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_5.Location = new System.Drawing.Point(6, 11);
            this.txt_5.Multiline = true;
            this.txt_5.Name = "txt_5";
            this.txt_5.Size = new System.Drawing.Size(759, 20);
            this.txt_5.TabIndex = 5;
            this.txt_5.Text = "4.Did you complete the Business Continuity Training prior to building your Busine" +
                "ss Continuity Plan?";
            // 
            // rb4_4
            // 
            this.rb4_4.AutoSize = true;
            this.rb4_4.Location = new System.Drawing.Point(6, 91);
            this.rb4_4.Name = "rb4_4";
            this.rb4_4.Size = new System.Drawing.Size(344, 20);
            this.rb4_4.TabIndex = 3;
            this.rb4_4.TabStop = true;
            this.rb4_4.Text = "No, I did not and do not intend to complete the training.";
            this.rb4_4.UseVisualStyleBackColor = true;
            // 
            // rb4_3
            // 
            this.rb4_3.AutoSize = true;
            this.rb4_3.Location = new System.Drawing.Point(6, 71);
            this.rb4_3.Name = "rb4_3";
            this.rb4_3.Size = new System.Drawing.Size(312, 20);
            this.rb4_3.TabIndex = 2;
            this.rb4_3.TabStop = true;
            this.rb4_3.Text = "Not yet, I’m not sure if I will complete the training.";
            this.rb4_3.UseVisualStyleBackColor = true;
            // 
            // rb4_2
            // 
            this.rb4_2.AutoSize = true;
            this.rb4_2.Location = new System.Drawing.Point(6, 51);
            this.rb4_2.Name = "rb4_2";
            this.rb4_2.Size = new System.Drawing.Size(284, 20);
            this.rb4_2.TabIndex = 1;
            this.rb4_2.TabStop = true;
            this.rb4_2.Text = "Not yet, but I intend to complete the training.";
            this.rb4_2.UseVisualStyleBackColor = true;
            // 
            // rb4_1
            // 
            this.rb4_1.AutoSize = true;
            this.rb4_1.Location = new System.Drawing.Point(6, 31);
            this.rb4_1.Name = "rb4_1";
            this.rb4_1.Size = new System.Drawing.Size(196, 20);
            this.rb4_1.TabIndex = 0;
            this.rb4_1.TabStop = true;
            this.rb4_1.Text = "Yes, I completed the training.";
            this.rb4_1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txt_6);
            this.groupBox4.Controls.Add(this.rb5_3);
            this.groupBox4.Controls.Add(this.rb5_2);
            this.groupBox4.Controls.Add(this.rb5_1);
            this.groupBox4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(29, 499);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(940, 110);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            // 
            // txt_6
            // 
            this.txt_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_6.Location = new System.Drawing.Point(6, 11);
            this.txt_6.Multiline = true;
            this.txt_6.Name = "txt_6";
            this.txt_6.Size = new System.Drawing.Size(914, 34);
            this.txt_6.TabIndex = 6;
            this.txt_6.Text = "5.Did you identify any changes you intend to make to your organization’s security" +
                " programs or policies as a result of completing this training or Business Continu" +
                "ity Plan Generator?";

            // 
            // rb5_3
            // 
            this.rb5_3.AutoSize = true;
            this.rb5_3.Location = new System.Drawing.Point(6, 86);
            this.rb5_3.Name = "rb5_3";
            this.rb5_3.Size = new System.Drawing.Size(240, 20);
            this.rb5_3.TabIndex = 2;
            this.rb5_3.TabStop = true;
            this.rb5_3.Text = "No, I do not intend to make changes.";
            this.rb5_3.UseVisualStyleBackColor = true;
            // 
            // rb5_2
            // 
            this.rb5_2.AutoSize = true;
            this.rb5_2.Location = new System.Drawing.Point(6, 66);
            this.rb5_2.Name = "rb5_2";
            this.rb5_2.Size = new System.Drawing.Size(273, 20);
            this.rb5_2.TabIndex = 1;
            this.rb5_2.TabStop = true;
            this.rb5_2.Text = "Maybe, I’m not sure if I will make changes.";
            this.rb5_2.UseVisualStyleBackColor = true;
            // 
            // rb5_1
            // 
            this.rb5_1.AutoSize = true;
            this.rb5_1.Location = new System.Drawing.Point(6, 46);
            this.rb5_1.Name = "rb5_1";
            this.rb5_1.Size = new System.Drawing.Size(207, 20);
            this.rb5_1.TabIndex = 0;
            this.rb5_1.TabStop = true;
            this.rb5_1.Text = "Yes, I intend to make changes.";
            this.rb5_1.UseVisualStyleBackColor = true;
            // 
            // btn_1
            // 
            this.btn_1.AccessibleDescription = "Send Feedback";
            this.btn_1.AccessibleName = "Send Feedback";
            this.btn_1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_1.Image = global::Business_Continuity_Plan.Properties.Resources.up_sendfeedback;
            this.btn_1.Location = new System.Drawing.Point(29, 616);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(550, 28);
            this.btn_1.TabIndex = 11;
            this.btn_1.UseVisualStyleBackColor = true;
            this.btn_1.Click += new System.EventHandler(this.btn_1_Click);
            this.btn_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_1_MouseDown);
            this.btn_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_1_MouseUp);
            // 
            // OutlookFB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1014, 700);
            this.Controls.Add(this.btn_1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb_1);
            this.Controls.Add(this.txt_1);
            this.Name = "OutlookFB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Business Continuity Plan Generator - Outlook Feedback";
            this.gb_1.ResumeLayout(false);
            this.gb_1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
