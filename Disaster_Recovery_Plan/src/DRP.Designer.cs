using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;

namespace Disaster_Recovery_Plan
{
	public partial class DRP : System.Windows.Forms.Form
	{
		#region Global Variables
		private System.ComponentModel.IContainer components = null;

		private Button btnNew;
		private Button btnExisting;
		private Button btnBack;
		private Label lbl26_2;
		private Label lbl26_3;
		private ToolTip toolTip1;
		private Button btnNext;
		private Button btnHelp;
		private Button btnResources;
		private Button btnSitemap;
		private Label lblBreadcrumb;
		private Panel pnlPB;
		private Panel pnlBar;
		private Label lblPB;
		private ImageList helpListButtons;
		private ImageList refImageList1;
		private ImageList siteImageList1;
		private Button btnComplete;
		private AutoScrollPanel pnl99;
		private WebBrowser wb99_1;
		private Panel pnl26;
		private WebBrowser wb26_1;
		
		//Print Variables
		private Button btnPrint;
		private ImageList printImageList1;
		private Panel pnl2;
		private WebBrowser wb2_2;
		private WebBrowser wb2_1;
		private DataGridViewBlueText dgvb2_1;
		private WebBrowser wb26_2;

		private ImageList iLstBack;

		private ImageList ilstForward;

		private ImageList ilstMark;

		private Label lbl2_1;

		private Label lbl26_1;

		private Label lbl99_1;

		private PictureBox pictureBox1;

		private DataGridViewBlueText dgv26_1;
		private DataGridViewBlueText dgv26_2;
		
		/// <summary>
		/// Starts at -1 so no chapter is selected before the wizard begins.
		/// </summary>
		private int Chapter = -1;
		private int WorkingH;
        /// <summary>
        /// Public so other code can read and edit the loaded plan data.
        /// </summary>
        public XmlDocument DRPDoc = new XmlDocument();
        private XmlNode root;
		private List<string> ddList1 = new List<string>();
        private List<string> ddList2 = new List<string>();
		private string xmlDataFile;
		private int MyFontSize;
		private string imgpth;
        #endregion
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DRP));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblBreadcrumb = new System.Windows.Forms.Label();
			this.pnlPB = new System.Windows.Forms.Panel();
			this.pnlBar = new System.Windows.Forms.Panel();
			this.lblPB = new System.Windows.Forms.Label();
			this.btnBack = new System.Windows.Forms.Button();
			this.iLstBack = new System.Windows.Forms.ImageList(this.components);
			this.btnNext = new System.Windows.Forms.Button();
			this.ilstForward = new System.Windows.Forms.ImageList(this.components);
			this.btnComplete = new System.Windows.Forms.Button();
			this.ilstMark = new System.Windows.Forms.ImageList(this.components);
			this.btnHelp = new System.Windows.Forms.Button();
			this.helpListButtons = new System.Windows.Forms.ImageList(this.components);
			this.btnResources = new System.Windows.Forms.Button();
			this.refImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnSitemap = new System.Windows.Forms.Button();
			this.siteImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnPrint = new System.Windows.Forms.Button();
			this.printImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.pnl2 = new System.Windows.Forms.Panel();
			this.wb2_1 = new System.Windows.Forms.WebBrowser();
			this.dgvb2_1 = new Disaster_Recovery_Plan.DataGridViewBlueText();
			this.wb2_2 = new System.Windows.Forms.WebBrowser();
			this.lbl2_1 = new System.Windows.Forms.Label();
			this.pnl26 = new System.Windows.Forms.Panel();
			this.wb26_1 = new System.Windows.Forms.WebBrowser();
			this.lbl26_2 = new System.Windows.Forms.Label();
			this.dgv26_1 = new Disaster_Recovery_Plan.DataGridViewBlueText();
			this.lbl26_3 = new System.Windows.Forms.Label();
			this.dgv26_2 = new Disaster_Recovery_Plan.DataGridViewBlueText();
			this.wb26_2 = new System.Windows.Forms.WebBrowser();
			this.lbl26_1 = new System.Windows.Forms.Label();
			this.pnl99 = new Disaster_Recovery_Plan.AutoScrollPanel();
			this.wb99_1 = new System.Windows.Forms.WebBrowser();
			this.lbl99_1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvb2_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv26_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv26_2)).BeginInit();
			this.pnlPB.SuspendLayout();
			this.pnl2.SuspendLayout();
			this.pnl26.SuspendLayout();
			this.pnl99.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(720, 56);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// lblBreadcrumb
			// 
			this.lblBreadcrumb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblBreadcrumb.Location = new System.Drawing.Point(10, 64);
			this.lblBreadcrumb.Name = "lblBreadcrumb";
			this.lblBreadcrumb.Size = new System.Drawing.Size(480, 20);
			this.lblBreadcrumb.TabIndex = 1;
			// 
			// pnlPB
			// 
			this.pnlPB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlPB.Controls.Add(this.pnlBar);
			this.pnlPB.Location = new System.Drawing.Point(500, 64);
			this.pnlPB.Name = "pnlPB";
			this.pnlPB.Size = new System.Drawing.Size(334, 18);
			this.pnlPB.TabIndex = 2;
			// 
			// pnlBar
			// 
			this.pnlBar.BackColor = System.Drawing.Color.SteelBlue;
			this.pnlBar.Location = new System.Drawing.Point(-332, 0);
			this.pnlBar.Name = "pnlBar";
			this.pnlBar.Size = new System.Drawing.Size(332, 16);
			this.pnlBar.TabIndex = 0;
			// 
			// lblPB
			// 
			this.lblPB.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblPB.Location = new System.Drawing.Point(838, 66);
			this.lblPB.Name = "lblPB";
			this.lblPB.Size = new System.Drawing.Size(170, 16);
			this.lblPB.TabIndex = 3;
			// 
			// btnBack
			// 
			this.btnBack.AccessibleName = "Back";
			this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBack.ImageIndex = 0;
			this.btnBack.ImageList = this.iLstBack;
			this.btnBack.Location = new System.Drawing.Point(726, 8);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(36, 36);
			this.btnBack.TabIndex = 4;
			this.toolTip1.SetToolTip(this.btnBack, "Back (Ctrl+B)");
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Click += new System.EventHandler(this.btnPrevious_Click);
			this.btnBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBack_MouseDown);
			this.btnBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBack_MouseUp);
			// 
			// iLstBack
			// 
			this.iLstBack.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iLstBack.ImageStream")));
			this.iLstBack.TransparentColor = System.Drawing.Color.Transparent;
			this.iLstBack.Images.SetKeyName(0, "up_back.jpg");
			this.iLstBack.Images.SetKeyName(1, "dwn_back.jpg");
			// 
			// btnNext
			// 
			this.btnNext.AccessibleName = "Next";
			this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnNext.ImageIndex = 0;
			this.btnNext.ImageList = this.ilstForward;
			this.btnNext.Location = new System.Drawing.Point(766, 8);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(36, 36);
			this.btnNext.TabIndex = 5;
			this.toolTip1.SetToolTip(this.btnNext, "Next (Ctrl+N)");
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			this.btnNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseDown);
			this.btnNext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseUp);
			// 
			// ilstForward
			// 
			this.ilstForward.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstForward.ImageStream")));
			this.ilstForward.TransparentColor = System.Drawing.Color.Transparent;
			this.ilstForward.Images.SetKeyName(0, "up_next.jpg");
			this.ilstForward.Images.SetKeyName(1, "dwn_next.jpg");
			// 
			// btnComplete
			// 
			this.btnComplete.AccessibleName = "Mark page complete";
			this.btnComplete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnComplete.ImageIndex = 0;
			this.btnComplete.ImageList = this.ilstMark;
			this.btnComplete.Location = new System.Drawing.Point(806, 8);
			this.btnComplete.Name = "btnComplete";
			this.btnComplete.Size = new System.Drawing.Size(36, 36);
			this.btnComplete.TabIndex = 6;
			this.toolTip1.SetToolTip(this.btnComplete, "Mark this page complete and go to the next page (Ctrl+E closes the plan)");
			this.btnComplete.UseVisualStyleBackColor = true;
			this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
			this.btnComplete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnComplete_MouseDown);
			this.btnComplete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnComplete_MouseUp);
			// 
			// ilstMark
			// 
			this.ilstMark.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstMark.ImageStream")));
			this.ilstMark.TransparentColor = System.Drawing.Color.Transparent;
			this.ilstMark.Images.SetKeyName(0, "up_complete.jpg");
			this.ilstMark.Images.SetKeyName(1, "dwn_complete.jpg");
			// 
			// btnHelp
			// 
			this.btnHelp.AccessibleName = "Help";
			this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHelp.ImageIndex = 0;
			this.btnHelp.ImageList = this.helpListButtons;
			this.btnHelp.Location = new System.Drawing.Point(858, 8);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(36, 36);
			this.btnHelp.TabIndex = 7;
			this.toolTip1.SetToolTip(this.btnHelp, "Help");
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			this.btnHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHelp_MouseDown);
			this.btnHelp.MouseLeave += new System.EventHandler(this.btnHelp_MouseLeave);
			// 
			// helpListButtons
			// 
			this.helpListButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("helpListButtons.ImageStream")));
			this.helpListButtons.TransparentColor = System.Drawing.Color.Transparent;
			this.helpListButtons.Images.SetKeyName(0, "up_help.jpg");
			this.helpListButtons.Images.SetKeyName(1, "dwn_help.jpg");
			// 
			// btnResources
			// 
			this.btnResources.AccessibleName = "Resources";
			this.btnResources.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnResources.ImageIndex = 0;
			this.btnResources.ImageList = this.refImageList1;
			this.btnResources.Location = new System.Drawing.Point(898, 8);
			this.btnResources.Name = "btnResources";
			this.btnResources.Size = new System.Drawing.Size(36, 36);
			this.btnResources.TabIndex = 8;
			this.toolTip1.SetToolTip(this.btnResources, "Resources");
			this.btnResources.UseVisualStyleBackColor = true;
			this.btnResources.Click += new System.EventHandler(this.btnResources_Click);
			this.btnResources.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnResources_MouseDown);
			this.btnResources.MouseLeave += new System.EventHandler(this.btnResources_MouseLeave);
			// 
			// refImageList1
			// 
			this.refImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("refImageList1.ImageStream")));
			this.refImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.refImageList1.Images.SetKeyName(0, "up_resources.jpg");
			this.refImageList1.Images.SetKeyName(1, "dwn_resources.jpg");
			// 
			// btnSitemap
			// 
			this.btnSitemap.AccessibleName = "Site Map";
			this.btnSitemap.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSitemap.ImageIndex = 0;
			this.btnSitemap.ImageList = this.siteImageList1;
			this.btnSitemap.Location = new System.Drawing.Point(938, 8);
			this.btnSitemap.Name = "btnSitemap";
			this.btnSitemap.Size = new System.Drawing.Size(36, 36);
			this.btnSitemap.TabIndex = 9;
			this.toolTip1.SetToolTip(this.btnSitemap, "Site Map");
			this.btnSitemap.UseVisualStyleBackColor = true;
			this.btnSitemap.Click += new System.EventHandler(this.btnSitemap_Click);
			this.btnSitemap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSitemap_MouseDown);
			this.btnSitemap.MouseLeave += new System.EventHandler(this.btnSitemap_MouseLeave);
			// 
			// siteImageList1
			// 
			this.siteImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("siteImageList1.ImageStream")));
			this.siteImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.siteImageList1.Images.SetKeyName(0, "up_sitemap.jpg");
			this.siteImageList1.Images.SetKeyName(1, "dwn_sitemap.jpg");
			// 
			// btnPrint
			// 
			this.btnPrint.AccessibleName = "Print";
			this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnPrint.ImageIndex = 0;
			this.btnPrint.ImageList = this.printImageList1;
			this.btnPrint.Location = new System.Drawing.Point(978, 8);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(36, 36);
			this.btnPrint.TabIndex = 10;
			this.toolTip1.SetToolTip(this.btnPrint, "Print");
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			this.btnPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseDown);
			this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
			// 
			// printImageList1
			// 
			this.printImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("printImageList1.ImageStream")));
			this.printImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.printImageList1.Images.SetKeyName(0, "up_print.jpg");
			this.printImageList1.Images.SetKeyName(1, "dwn_print.jpg");
			// 
			// pnl2
			// 
			this.pnl2.AutoScroll = true;
			this.pnl2.Controls.Add(this.wb2_1);
			this.pnl2.Controls.Add(this.dgvb2_1);
			this.pnl2.Controls.Add(this.wb2_2);
			this.pnl2.Controls.Add(this.lbl2_1);
			this.pnl2.Location = new System.Drawing.Point(0, 90);
			this.pnl2.Name = "pnl2";
			this.pnl2.Size = new System.Drawing.Size(1014, 614);
			this.pnl2.TabIndex = 11;
			// 
			// wb2_1
			// 
			this.wb2_1.Location = new System.Drawing.Point(10, 0);
			this.wb2_1.MinimumSize = new System.Drawing.Size(20, 20);
			this.wb2_1.Name = "wb2_1";
			this.wb2_1.Size = new System.Drawing.Size(980, 120);
			this.wb2_1.TabIndex = 0;
			// 
			// dgvb2_1
			// 
			this.dgvb2_1.AllowUserToAddRows = true;
			this.dgvb2_1.BackgroundColor = System.Drawing.Color.White;
			this.dgvb2_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvb2_1.Location = new System.Drawing.Point(10, 121);
			this.dgvb2_1.Name = "dgvb2_1";
			this.dgvb2_1.Size = new System.Drawing.Size(980, 400);
			this.dgvb2_1.TabIndex = 1;
			// 
			// wb2_2
			// 
			this.wb2_2.Location = new System.Drawing.Point(10, 522);
			this.wb2_2.MinimumSize = new System.Drawing.Size(20, 20);
			this.wb2_2.Name = "wb2_2";
			this.wb2_2.Size = new System.Drawing.Size(980, 77);
			this.wb2_2.TabIndex = 2;
			this.wb2_2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
			// 
			// lbl2_1
			// 
			this.lbl2_1.AutoSize = true;
			this.lbl2_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
			this.lbl2_1.Location = new System.Drawing.Point(300, 584);
			this.lbl2_1.Name = "lbl2_1";
			this.lbl2_1.TabIndex = 3;
			// 
			// pnl26
			// 
			this.pnl26.AutoScroll = true;
			this.pnl26.Controls.Add(this.wb26_1);
			this.pnl26.Controls.Add(this.lbl26_2);
			this.pnl26.Controls.Add(this.dgv26_1);
			this.pnl26.Controls.Add(this.lbl26_3);
			this.pnl26.Controls.Add(this.dgv26_2);
			this.pnl26.Controls.Add(this.wb26_2);
			this.pnl26.Controls.Add(this.lbl26_1);
			this.pnl26.Location = new System.Drawing.Point(0, 90);
			this.pnl26.Name = "pnl26";
			this.pnl26.Size = new System.Drawing.Size(1014, 614);
			this.pnl26.TabIndex = 12;
			// 
			// wb26_1
			// 
			this.wb26_1.Location = new System.Drawing.Point(10, 0);
			this.wb26_1.MinimumSize = new System.Drawing.Size(20, 20);
			this.wb26_1.Name = "wb26_1";
			this.wb26_1.Size = new System.Drawing.Size(980, 100);
			this.wb26_1.TabIndex = 0;
			// 
			// lbl26_2
			// 
			this.lbl26_2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.lbl26_2.Location = new System.Drawing.Point(10, 102);
			this.lbl26_2.Name = "lbl26_2";
			this.lbl26_2.Size = new System.Drawing.Size(980, 20);
			this.lbl26_2.TabIndex = 1;
			// 
			// dgv26_1
			// 
			this.dgv26_1.AllowUserToAddRows = true;
			this.dgv26_1.BackgroundColor = System.Drawing.Color.White;
			this.dgv26_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv26_1.Location = new System.Drawing.Point(10, 124);
			this.dgv26_1.Name = "dgv26_1";
			this.dgv26_1.Size = new System.Drawing.Size(980, 180);
			this.dgv26_1.TabIndex = 2;
			// 
			// lbl26_3
			// 
			this.lbl26_3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.lbl26_3.Location = new System.Drawing.Point(10, 312);
			this.lbl26_3.Name = "lbl26_3";
			this.lbl26_3.Size = new System.Drawing.Size(980, 20);
			this.lbl26_3.TabIndex = 3;
			// 
			// dgv26_2
			// 
			this.dgv26_2.AllowUserToAddRows = true;
			this.dgv26_2.BackgroundColor = System.Drawing.Color.White;
			this.dgv26_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv26_2.Location = new System.Drawing.Point(10, 334);
			this.dgv26_2.Name = "dgv26_2";
			this.dgv26_2.Size = new System.Drawing.Size(980, 180);
			this.dgv26_2.TabIndex = 4;
			// 
			// wb26_2
			// 
			this.wb26_2.Location = new System.Drawing.Point(10, 514);
			this.wb26_2.MinimumSize = new System.Drawing.Size(20, 20);
			this.wb26_2.Name = "wb26_2";
			this.wb26_2.Size = new System.Drawing.Size(980, 72);
			this.wb26_2.TabIndex = 5;
			this.wb26_2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
			// 
			// lbl26_1
			// 
			this.lbl26_1.AutoSize = true;
			this.lbl26_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
			this.lbl26_1.Location = new System.Drawing.Point(300, 590);
			this.lbl26_1.Name = "lbl26_1";
			this.lbl26_1.TabIndex = 6;
			// 
			// pnl99
			// 
			this.pnl99.Controls.Add(this.wb99_1);
			this.pnl99.Controls.Add(this.lbl99_1);
			this.pnl99.Location = new System.Drawing.Point(0, 90);
			this.pnl99.Name = "pnl99";
			this.pnl99.Size = new System.Drawing.Size(1014, 614);
			this.pnl99.TabIndex = 13;
			// 
			// wb99_1
			// 
			this.wb99_1.Location = new System.Drawing.Point(10, 0);
			this.wb99_1.MinimumSize = new System.Drawing.Size(20, 20);
			this.wb99_1.Name = "wb99_1";
			this.wb99_1.Size = new System.Drawing.Size(980, 590);
			this.wb99_1.TabIndex = 0;
			this.wb99_1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
			// 
			// lbl99_1
			// 
			this.lbl99_1.AutoSize = true;
			this.lbl99_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
			this.lbl99_1.Location = new System.Drawing.Point(300, 590);
			this.lbl99_1.Name = "lbl99_1";
			this.lbl99_1.TabIndex = 1;
			// 
			// DRP
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1014, 700);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblBreadcrumb);
			this.Controls.Add(this.pnlPB);
			this.Controls.Add(this.lblPB);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnComplete);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnResources);
			this.Controls.Add(this.btnSitemap);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.pnl2);
			this.Controls.Add(this.pnl26);
			this.Controls.Add(this.pnl99);
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(1022, 734);
			this.Name = "DRP";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Disaster Recovery Plan Generator (IT Recovery)";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DRP_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DRP_FormClosed);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DRP_KeyDown);
			this.Resize += new System.EventHandler(this.DRP_Resize);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvb2_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv26_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgv26_2)).EndInit();
			this.pnlPB.ResumeLayout(false);
			this.pnl2.ResumeLayout(false);
			this.pnl2.PerformLayout();
			this.pnl26.ResumeLayout(false);
			this.pnl26.PerformLayout();
			this.pnl99.ResumeLayout(false);
			this.pnl99.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
        protected override void Dispose(bool disposing)  
        {
            // Only managed designer components are released, and only on an explicit Dispose; the
            // finalizer path must not touch other managed objects.
            if (disposing && (components != null))
			{
				components.Dispose();
			}

			// Unhooks the handler from the static SystemEvents source; that source would otherwise
			// keep a reference to this form and fire it after disposal. Runs whether or not
			// disposing is true.
			Microsoft.Win32.SystemEvents.UserPreferenceChanged -= new Microsoft.Win32.UserPreferenceChangedEventHandler(UserPreferenceChanged);
			base.Dispose(disposing);
        }
    }
}
