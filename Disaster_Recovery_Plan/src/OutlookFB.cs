/*
 * Shows a five-question feedback dialog and delivers the answers either as an Outlook email or as
 * a text file on the desktop. The constructor picks the delivery mode from the mail user type
 * string and sets the button image, the button Tag and the intro text to match. The Tag later
 * decides which pressed and released images the mouse handlers swap in. Clicking the button calls
 * SendFeedback, which writes every question and option into one text block and marks each checked
 * option with an asterisk. It then asks the DRP form to print unless the parent panel is
 * "Resources", and closes the dialog.
 */
using Microsoft.Office.Interop.Outlook;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Disaster_Recovery_Plan
{
    public class OutlookFB : Form
    {
        /// <summary>
        /// Used only in the non-Outlook intro text; the Outlook recipient and the file-mode message
        /// box use their own literals, so changing this alone does not reach them.
        /// </summary>
        private string emailaddr = "feedback@planning-board.example";
        /// <summary>
        /// Only the exact string "Outlook" selects the email path; any other value, null included,
        /// selects the desktop file path.
        /// </summary>
        private string MailUserType = null;
        private IContainer components = null;
        /// <summary>
        /// Owning form, used only to call Print after the feedback is delivered.
        /// </summary>
        private DRP frmDRP;
        private TextBox txt_1;
        private GroupBox gb_1;
        private RadioButton rb1_1;
        private RadioButton rb1_4;
        private RadioButton rb1_3;
        private RadioButton rb1_2;
        private TextBox txt_2;
        private GroupBox groupBox1;
        private RadioButton rb2_3;
        private RadioButton rb2_2;
        private RadioButton rb2_1;
        private TextBox txt_3;
        private GroupBox groupBox2;
        private TextBox txt_4;
        private RadioButton rb3_3;
        private RadioButton rb3_2;
        private RadioButton rb3_1;
        private GroupBox groupBox3;
        private TextBox txt_5;
        private RadioButton rb4_4;
        private RadioButton rb4_3;
        private RadioButton rb4_2;
        private RadioButton rb4_1;
        private GroupBox groupBox4;
        private TextBox txt_6;
        private RadioButton rb5_3;
        private RadioButton rb5_2;
        private RadioButton rb5_1;
        private Button btn_1;
        /// <summary>
        /// "Resources" means deliver feedback only; any other value, null included, delivers and
        /// then prints.
        /// </summary>
        private string ParentPanel;

        public OutlookFB(string _MailUserType, DRP formDRP, string pnl)
        {
            // Must run before the assignments below, because it creates btn_1 and txt_1; touching
            // them earlier would throw a null reference.
            this.InitializeComponent();
            this.frmDRP = formDRP;
            this.MailUserType = _MailUserType;
            this.ParentPanel = pnl;
            if (this.MailUserType == "Outlook")
            {
                this.btn_1.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_sendfeedback;
                // Read by the mouse handlers to choose between the send-feedback and text-email
                // image pairs.
                this.btn_1.Tag = "Send";
                this.txt_1.Text = "Thank you for completing a Disaster Recovery Plan. To help serve you better, please answer the below optional questions on the Disaster Recovery Plan Generator. Clicking the ‘Send Feedback’ button will email the feedback to the Regional Planning Board.";
                this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Feedback Outlook";
            }
            else
            {
                this.btn_1.Image = global::Disaster_Recovery_Plan.Properties.Resources.up_txtemail;
                this.btn_1.Tag = "Create";
                this.txt_1.Text = "Thank you for completing a Disaster Recovery Plan. To help serve you better, please answer the below optional questions on the Disaster Recovery Plan Generator (IT Recovery).  Clicking the 'Create text file ''DRP_Feedback.txt'' on the Desktop for an e-mail attachement' will create a feedback file.  Please attach the file to a email and send to <" + emailaddr + ">.";
                this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Feedback Non-Outlook";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds five group boxes, each holding a question text box and its radio buttons. Radio
        /// buttons in one container are mutually exclusive, so each question allows at most one
        /// answer, and none is checked at start. The txt_1 text and btn_1 image set here are
        /// overwritten by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OutlookFB));
            this.txt_1 = new TextBox();
            this.gb_1 = new GroupBox();
            this.txt_2 = new TextBox();
            this.rb1_4 = new RadioButton();
            this.rb1_3 = new RadioButton();
            this.rb1_2 = new RadioButton();
            this.rb1_1 = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.txt_3 = new TextBox();
            this.rb2_3 = new RadioButton();
            this.rb2_2 = new RadioButton();
            this.rb2_1 = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.txt_4 = new TextBox();
            this.rb3_3 = new RadioButton();
            this.rb3_2 = new RadioButton();
            this.rb3_1 = new RadioButton();
            this.groupBox3 = new GroupBox();
            this.txt_5 = new TextBox();
            this.rb4_4 = new RadioButton();
            this.rb4_3 = new RadioButton();
            this.rb4_2 = new RadioButton();
            this.rb4_1 = new RadioButton();
            this.groupBox4 = new GroupBox();
            this.txt_6 = new TextBox();
            this.rb5_3 = new RadioButton();
            this.rb5_2 = new RadioButton();
            this.rb5_1 = new RadioButton();
            this.btn_1 = new Button();
            this.gb_1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            this.txt_1.AcceptsReturn = true;
            this.txt_1.BackColor = Color.White;
            this.txt_1.BorderStyle = BorderStyle.None;
            this.txt_1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_1.Location = new Point(22, 12);
            this.txt_1.Multiline = true;
            this.txt_1.Name = "txt_1";
            this.txt_1.ReadOnly = true;
            this.txt_1.Size = new Size(970, 60);
            this.txt_1.TabIndex = 0;
            this.txt_1.TabStop = false;
            this.txt_1.Text = resources.GetString("txt_1.Text");
            this.gb_1.Controls.Add((Control)this.txt_2);
            this.gb_1.Controls.Add((Control)this.rb1_4);
            this.gb_1.Controls.Add((Control)this.rb1_3);
            this.gb_1.Controls.Add((Control)this.rb1_2);
            this.gb_1.Controls.Add((Control)this.rb1_1);
            this.gb_1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.gb_1.Location = new Point(29, 70);
            this.gb_1.Name = "gb_1";
            this.gb_1.Size = new Size(940, 116);
            this.gb_1.TabIndex = 6;
            this.gb_1.TabStop = false;
            this.txt_2.BorderStyle = BorderStyle.None;
            this.txt_2.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_2.Location = new Point(6, 11);
            this.txt_2.Multiline = true;
            this.txt_2.Name = "txt_2";
            this.txt_2.Size = new Size(759, 20);
            this.txt_2.TabIndex = 4;
            this.txt_2.Text = "1. Did you complete a Disaster Recovery Plan for your organization using this Plan Generator?";
            this.rb1_4.AutoSize = true;
            this.rb1_4.Location = new Point(6, 91);
            this.rb1_4.Name = "rb1_4";
            this.rb1_4.Size = new Size(298, 20);
            this.rb1_4.TabIndex = 3;
            this.rb1_4.TabStop = true;
            this.rb1_4.Text = "No, I did not and do not intend to create a plan.";
            this.rb1_4.UseVisualStyleBackColor = true;
            this.rb1_3.AutoSize = true;
            this.rb1_3.Location = new Point(6, 71);
            this.rb1_3.Name = "rb1_3";
            this.rb1_3.Size = new Size(263, 20);
            this.rb1_3.TabIndex = 2;
            this.rb1_3.TabStop = true;
            this.rb1_3.Text = "Maybe, I’m not sure if I will create a plan.";
            this.rb1_3.UseVisualStyleBackColor = true;
            this.rb1_2.AutoSize = true;
            this.rb1_2.Location = new Point(6, 51);
            this.rb1_2.Name = "rb1_2";
            this.rb1_2.Size = new Size(238, 20);
            this.rb1_2.TabIndex = 1;
            this.rb1_2.TabStop = true;
            this.rb1_2.Text = "Not yet, but I intend to create a plan.";
            this.rb1_2.UseVisualStyleBackColor = true;
            this.rb1_1.AutoSize = true;
            this.rb1_1.Location = new Point(6, 31);
            this.rb1_1.Name = "rb1_1";
            this.rb1_1.Size = new Size(150, 20);
            this.rb1_1.TabIndex = 0;
            this.rb1_1.TabStop = true;
            this.rb1_1.Text = "Yes, I created a plan.";
            this.rb1_1.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add((Control)this.txt_3);
            this.groupBox1.Controls.Add((Control)this.rb2_3);
            this.groupBox1.Controls.Add((Control)this.rb2_2);
            this.groupBox1.Controls.Add((Control)this.rb2_1);
            this.groupBox1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupBox1.Location = new Point(29, 187);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(940, 96);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.txt_3.BorderStyle = BorderStyle.None;
            this.txt_3.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_3.Location = new Point(6, 11);
            this.txt_3.Multiline = true;
            this.txt_3.Name = "txt_3";
            this.txt_3.Size = new Size(759, 20);
            this.txt_3.TabIndex = 4;
            this.txt_3.Text = "2. Do you intend to implement your organization’s Disaster Recovery Plan?";
            this.rb2_3.AutoSize = true;
            this.rb2_3.Location = new Point(6, 71);
            this.rb2_3.Name = "rb2_3";
            this.rb2_3.Size = new Size(215, 20);
            this.rb2_3.TabIndex = 2;
            this.rb2_3.TabStop = true;
            this.rb2_3.Text = "No, I do not intend to implement.";
            this.rb2_3.UseVisualStyleBackColor = true;
            this.rb2_2.AutoSize = true;
            this.rb2_2.Location = new Point(6, 51);
            this.rb2_2.Name = "rb2_2";
            this.rb2_2.Size = new Size(248, 20);
            this.rb2_2.TabIndex = 1;
            this.rb2_2.TabStop = true;
            this.rb2_2.Text = "Maybe, I’m not sure if I will implement.";
            this.rb2_2.UseVisualStyleBackColor = true;
            this.rb2_1.AutoSize = true;
            this.rb2_1.Location = new Point(6, 31);
            this.rb2_1.Name = "rb2_1";
            this.rb2_1.Size = new Size(182, 20);
            this.rb2_1.TabIndex = 0;
            this.rb2_1.TabStop = true;
            this.rb2_1.Text = "Yes, I intend to implement.";
            this.rb2_1.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add((Control)this.txt_4);
            this.groupBox2.Controls.Add((Control)this.rb3_3);
            this.groupBox2.Controls.Add((Control)this.rb3_2);
            this.groupBox2.Controls.Add((Control)this.rb3_1);
            this.groupBox2.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupBox2.Location = new Point(29, 285);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(940, 96);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.txt_4.BorderStyle = BorderStyle.None;
            this.txt_4.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_4.Location = new Point(6, 11);
            this.txt_4.Multiline = true;
            this.txt_4.Name = "txt_4";
            this.txt_4.Size = new Size(759, 20);
            this.txt_4.TabIndex = 4;
            this.txt_4.Text = "3. Do you intend to test your Disaster Recovery Plan utilizing the table top exercise included here?";
            this.rb3_3.AutoSize = true;
            this.rb3_3.Location = new Point(6, 71);
            this.rb3_3.Name = "rb3_3";
            this.rb3_3.Size = new Size(177, 20);
            this.rb3_3.TabIndex = 2;
            this.rb3_3.TabStop = true;
            this.rb3_3.Text = "No, I do not intend to test.";
            this.rb3_3.UseVisualStyleBackColor = true;
            this.rb3_2.AutoSize = true;
            this.rb3_2.Location = new Point(6, 51);
            this.rb3_2.Name = "rb3_2";
            this.rb3_2.Size = new Size(210, 20);
            this.rb3_2.TabIndex = 1;
            this.rb3_2.TabStop = true;
            this.rb3_2.Text = "Maybe, I’m not sure if I will test.";
            this.rb3_2.UseVisualStyleBackColor = true;
            this.rb3_1.AutoSize = true;
            this.rb3_1.Location = new Point(6, 31);
            this.rb3_1.Name = "rb3_1";
            this.rb3_1.Size = new Size(245, 20);
            this.rb3_1.TabIndex = 0;
            this.rb3_1.TabStop = true;
            this.rb3_1.Text = "Yes, I intend to test or already tested.";
            this.rb3_1.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add((Control)this.txt_5);
            this.groupBox3.Controls.Add((Control)this.rb4_4);
            this.groupBox3.Controls.Add((Control)this.rb4_3);
            this.groupBox3.Controls.Add((Control)this.rb4_2);
            this.groupBox3.Controls.Add((Control)this.rb4_1);
            this.groupBox3.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupBox3.Location = new Point(27, 382);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(940, 116);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.txt_5.BorderStyle = BorderStyle.None;
            this.txt_5.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_5.Location = new Point(6, 11);
            this.txt_5.Multiline = true;
            this.txt_5.Name = "txt_5";
            this.txt_5.Size = new Size(759, 20);
            this.txt_5.TabIndex = 5;
            this.txt_5.Text = "4. Did you complete the Business Continuity Training prior to building your Disaster Recovery Plan?";
            this.rb4_4.AutoSize = true;
            this.rb4_4.Location = new Point(6, 91);
            this.rb4_4.Name = "rb4_4";
            this.rb4_4.Size = new Size(357, 20);
            this.rb4_4.TabIndex = 3;
            this.rb4_4.TabStop = true;
            this.rb4_4.Text = "No, I did not and do not intend to complete the training.";
            this.rb4_4.UseVisualStyleBackColor = true;
            this.rb4_3.AutoSize = true;
            this.rb4_3.Location = new Point(6, 71);
            this.rb4_3.Name = "rb4_3";
            this.rb4_3.Size = new Size(325, 20);
            this.rb4_3.TabIndex = 2;
            this.rb4_3.TabStop = true;
            this.rb4_3.Text = "Not yet, I’m not sure if I will complete the training.";
            this.rb4_3.UseVisualStyleBackColor = true;
            this.rb4_2.AutoSize = true;
            this.rb4_2.Location = new Point(6, 51);
            this.rb4_2.Name = "rb4_2";
            this.rb4_2.Size = new Size(297, 20);
            this.rb4_2.TabIndex = 1;
            this.rb4_2.TabStop = true;
            this.rb4_2.Text = "Not yet, but I intend to complete the training.";
            this.rb4_2.UseVisualStyleBackColor = true;
            this.rb4_1.AutoSize = true;
            this.rb4_1.Location = new Point(6, 31);
            this.rb4_1.Name = "rb4_1";
            this.rb4_1.Size = new Size(209, 20);
            this.rb4_1.TabIndex = 0;
            this.rb4_1.TabStop = true;
            this.rb4_1.Text = "Yes, I completed the training.";
            this.rb4_1.UseVisualStyleBackColor = true;
            this.groupBox4.Controls.Add((Control)this.txt_6);
            this.groupBox4.Controls.Add((Control)this.rb5_3);
            this.groupBox4.Controls.Add((Control)this.rb5_2);
            this.groupBox4.Controls.Add((Control)this.rb5_1);
            this.groupBox4.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.groupBox4.Location = new Point(29, 499);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(940, 110);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.txt_6.BorderStyle = BorderStyle.None;
            this.txt_6.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_6.Location = new Point(6, 11);
            this.txt_6.Multiline = true;
            this.txt_6.Name = "txt_6";
            this.txt_6.Size = new Size(914, 34);
            this.txt_6.TabIndex = 6;
            this.txt_6.Text = "5. Did you identify any changes you intend to make to your organization’s security programs or policies as a result of completing this training or Disaster Recovery Plan Generator?";
            this.rb5_3.AutoSize = true;
            this.rb5_3.Location = new Point(6, 86);
            this.rb5_3.Name = "rb5_3";
            this.rb5_3.Size = new Size(240, 20);
            this.rb5_3.TabIndex = 2;
            this.rb5_3.TabStop = true;
            this.rb5_3.Text = "No, I do not intend to make changes.";
            this.rb5_3.UseVisualStyleBackColor = true;
            this.rb5_2.AutoSize = true;
            this.rb5_2.Location = new Point(6, 66);
            this.rb5_2.Name = "rb5_2";
            this.rb5_2.Size = new Size(273, 20);
            this.rb5_2.TabIndex = 1;
            this.rb5_2.TabStop = true;
            this.rb5_2.Text = "Maybe, I’m not sure if I will make changes.";
            this.rb5_2.UseVisualStyleBackColor = true;
            this.rb5_1.AutoSize = true;
            this.rb5_1.Location = new Point(6, 46);
            this.rb5_1.Name = "rb5_1";
            this.rb5_1.Size = new Size(207, 20);
            this.rb5_1.TabIndex = 0;
            this.rb5_1.TabStop = true;
            this.rb5_1.Text = "Yes, I intend to make changes.";
            this.rb5_1.UseVisualStyleBackColor = true;
            this.btn_1.AccessibleDescription = "Send Feedback";
            this.btn_1.AccessibleName = "Send Feedback";
            this.btn_1.AccessibleRole = AccessibleRole.PushButton;
            this.btn_1.FlatAppearance.BorderSize = 0;
            this.btn_1.Image = (Image)global::Disaster_Recovery_Plan.Properties.Resources.up_sendfeedback;
            this.btn_1.Location = new Point(29, 616);
            this.btn_1.Margin = new Padding(0);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new Size(550, 28);
            this.btn_1.TabIndex = 11;
            this.btn_1.UseVisualStyleBackColor = true;
            this.btn_1.Click += new EventHandler(this.btn_1_Click);
            this.btn_1.MouseDown += new MouseEventHandler(this.btn_1_MouseDown);
            this.btn_1.MouseUp += new MouseEventHandler(this.btn_1_MouseUp);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(1014, 700);
            this.Controls.Add((Control)this.btn_1);
            this.Controls.Add((Control)this.groupBox4);
            this.Controls.Add((Control)this.groupBox3);
            this.Controls.Add((Control)this.groupBox2);
            this.Controls.Add((Control)this.groupBox1);
            this.Controls.Add((Control)this.gb_1);
            this.Controls.Add((Control)this.txt_1);
            this.Name = "OutlookFB";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Outlook Feedback";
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

        private void btn_1_Click(object sender, EventArgs e)
        {
            // Either branch ends with Close, so the dialog can be used only once.
            if (this.ParentPanel == "Resources")
                this.SendFeedback();
            else
                this.SendFeedbackThenPrint();
            this.Close();
        }

        public void SendFeedbackThenPrint()
        {
            // Delivery comes before printing. A COM failure in the Outlook path is caught, so
            // Print still runs. An exception from the file write is not caught, so it propagates
            // and Print is skipped.
            this.SendFeedback();
            this.frmDRP.Print();
            this.Close();
        }

        public void SendFeedback()
        {
            StringBuilder text = new StringBuilder();
            // Line break and indent depend on the mode: a bare carriage return and a two-space
            // indent for the file, "\n" and a three-space indent for Outlook.
            string str1 = Convert.ToString('\r');
            string text2 = "  ";
            if (this.MailUserType == "Outlook")
            {
                str1 = "\n";
                text2 = "   ";
            }
            // Header, followed by a blank line before the first question.
            text.Append("The follow feedback has been provided by a DRP customer" + str1 + str1);
            text.Append(this.txt_2.Text);
            text.Append(str1 + str1);
            if (this.rb1_1.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 1 " + this.rb1_1.Text + str1);
            if (this.rb1_2.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 2 " + this.rb1_2.Text + str1);
            if (this.rb1_3.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 3 " + this.rb1_3.Text + str1);
            if (this.rb1_4.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 4 " + this.rb1_4.Text + str1);
            // An extra break leaves a blank line between one question's options and the next
            // question.
            text.Append(str1);
            text.Append(this.txt_3.Text);
            text.Append(str1 + str1);
            if (this.rb2_1.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 1 " + this.rb2_1.Text + str1);
            if (this.rb2_2.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 2 " + this.rb2_2.Text + str1);
            if (this.rb2_3.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 3 " + this.rb2_3.Text + str1);
            text.Append(str1);
            text.Append(this.txt_4.Text);
            text.Append(str1 + str1);
            if (this.rb3_1.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 1 " + this.rb3_1.Text + str1);
            if (this.rb3_2.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 2 " + this.rb3_2.Text + str1);
            if (this.rb3_3.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 3 " + this.rb3_3.Text + str1);
            text.Append(str1);
            text.Append(this.txt_5.Text);
            text.Append(str1 + str1);
            if (this.rb4_1.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 1 " + this.rb4_1.Text + str1);
            if (this.rb4_2.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 2 " + this.rb4_2.Text + str1);
            if (this.rb4_3.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 3 " + this.rb4_3.Text + str1);
            if (this.rb4_4.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 4 " + this.rb4_4.Text + str1);
            text.Append(str1);
            text.Append(this.txt_6.Text);
            // Question 5 gets a single break before its options, while the other questions get
            // two.
            text.Append(str1);
            if (this.rb5_1.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 1 " + this.rb5_1.Text + str1);
            if (this.rb5_2.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 2 " + this.rb5_2.Text + str1);
            if (this.rb5_3.Checked)
                text.Append(" *");
            else
                text.Append(text2);
            text.Append(" 3 " + this.rb5_3.Text + str1);
            text.Append(str1);
            if (this.MailUserType == "Outlook")
            {
                try
                {
                    // Starts or attaches to Outlook through COM and logs on to MAPI with the
                    // default profile. No logon dialog is shown and no new session is forced.
                    ApplicationClass applicationClass = new ApplicationClass();
                    _NameSpace _NameSpace = ((_Application)applicationClass).GetNamespace("MAPI");
                    _NameSpace.Logon((object)null, (object)null, false, false);
                    // The Drafts folder is later set as the save-sent folder, so the sent copy is
                    // stored there rather than in Sent Items.
                    MAPIFolder defaultFolder = _NameSpace.GetDefaultFolder(OlDefaultFolders.olFolderDrafts);
                    MailItem mailItem = (MailItem)((_Application)applicationClass).CreateItem(OlItemType.olMailItem);
                    mailItem.To = "feedback@planning-board.example";
                    mailItem.Subject = "DRP Feedback";
                    ((_MailItem)mailItem).Body = text.ToString();
                    ((_MailItem)mailItem).SaveSentMessageFolder = defaultFolder;
                    ((_MailItem)mailItem).Send();
                    // Shown only if Send returns without throwing.
                    MessageBox.Show("Your feedback has been sent via email. We value your opinion. Thank you.");
                }
                catch (COMException ex)
                {
                    // COM failures go only to the console, so the user sees no message and the
                    // dialog still closes.
                    Console.WriteLine(ex.ToString());
                }
            }
            else
            {
                // The file is written to the desktop. StreamWriter with a path replaces any
                // existing DRP_Feedback.txt rather than appending.
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                TextWriter textWriter = (TextWriter)new StreamWriter(folderPath + "\\DRP_Feedback.txt");
                textWriter.Write(text.ToString());
                textWriter.Close();
                MessageBox.Show("A file named 'DRP_Feedback.txt' has been written to your desktop. It contains your feedback.  Please attach this file to an email and send to 'feedback@planning-board.example'. We value your opinion. Thank you.");
            }
        }

        private void btn_1_MouseDown(object sender, MouseEventArgs e)
        {
            // The Tag set in the constructor picks the pressed image; MouseUp restores the
            // matching released image.
            if ((string)this.btn_1.Tag == "Send")
                this.btn_1.Image = (Image)global::Disaster_Recovery_Plan.Properties.Resources.down_sendfeedback;
            else
                this.btn_1.Image = (Image)global::Disaster_Recovery_Plan.Properties.Resources.dwn_txtemail;
        }

        private void btn_1_MouseUp(object sender, MouseEventArgs e)
        {
            // Mirrors MouseDown so the button returns to its constructor-set image after a click.
            if ((string)this.btn_1.Tag == "Send")
                this.btn_1.Image = (Image)global::Disaster_Recovery_Plan.Properties.Resources.up_sendfeedback;
            else
                this.btn_1.Image = (Image)global::Disaster_Recovery_Plan.Properties.Resources.up_txtemail;
        }
    }
}
