namespace Business_Continuity_Plan {
    partial class BCP {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            Microsoft.Win32.SystemEvents.UserPreferenceChanged -= new Microsoft.Win32.UserPreferenceChangedEventHandler(UserPreferenceChanged);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCP));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblBreadcrumb = new System.Windows.Forms.Label();
            this.pnlPB = new System.Windows.Forms.Panel();
            this.pnlBar = new System.Windows.Forms.Panel();
            this.lblPB = new System.Windows.Forms.Label();
            this.btnBack = new System.Windows.Forms.Button();
            this.ilstBack = new System.Windows.Forms.ImageList(this.components);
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
            this.pnl2 = new System.Windows.Forms.Panel();
            this.wb2_1 = new System.Windows.Forms.WebBrowser();
            this.dgvb2_1 = new Business_Continuity_Plan.DataGridViewBlueText();
            this.wb2_2 = new System.Windows.Forms.WebBrowser();
            this.lbl2_1 = new System.Windows.Forms.Label();
            this.pnl4 = new System.Windows.Forms.Panel();
            this.wb4_1 = new System.Windows.Forms.WebBrowser();
            this.dgvb4_1 = new Business_Continuity_Plan.DataGridViewBlueText();
            this.dgvb4_2 = new Business_Continuity_Plan.DataGridViewBlueText();
            this.dgvb4_3 = new Business_Continuity_Plan.DataGridViewBlueText();
            this.dgvb4_4 = new Business_Continuity_Plan.DataGridViewBlueText();
            this.wb4_2 = new System.Windows.Forms.WebBrowser();
            this.lbl4_1 = new System.Windows.Forms.Label();
            this.pnl26 = new System.Windows.Forms.Panel();
            this.wb26_1 = new System.Windows.Forms.WebBrowser();
            this.lbl26_2 = new System.Windows.Forms.Label();
            this.dgvb26_1 = new Business_Continuity_Plan.DataGridViewBlueText();
            this.lbl26_3 = new System.Windows.Forms.Label();
            this.dgvb26_2 = new Business_Continuity_Plan.DataGridViewBlueText();
            this.wb26_2 = new System.Windows.Forms.WebBrowser();
            this.lbl26_1 = new System.Windows.Forms.Label();
            this.pnl32 = new System.Windows.Forms.Panel();
            this.lbl32C = new System.Windows.Forms.Label();
            this.lbl32S = new System.Windows.Forms.Label();
            this.wb32_1 = new System.Windows.Forms.WebBrowser();
            this.dgvb32_1 = new Business_Continuity_Plan.DataGridViewBlueText();
            this.lbl32_1 = new System.Windows.Forms.Label();
            this.dgvb32_2 = new Business_Continuity_Plan.DataGridViewBlueText();
            this.lbl32_2 = new System.Windows.Forms.Label();
            this.lbl32_3 = new System.Windows.Forms.Label();
            this.lbl32_4 = new System.Windows.Forms.Label();
            this.pnl85 = new Disaster_Recovery_Plan.AutoScrollPanel();
            this.wb85_1 = new System.Windows.Forms.WebBrowser();
            this.tb85_1 = new System.Windows.Forms.TextBox();
            this.pbOrgChart = new System.Windows.Forms.PictureBox();
            this.wb85_2 = new System.Windows.Forms.WebBrowser();
            this.lbl85_1 = new System.Windows.Forms.Label();
            this.pnl99 = new Disaster_Recovery_Plan.AutoScrollPanel();
            this.wb99_1 = new System.Windows.Forms.WebBrowser();
            this.lbl99_1 = new System.Windows.Forms.Label();
            this.cmsPaste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miPasteOrgChart = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrgChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb4_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb4_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb4_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb26_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb26_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb32_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb32_2)).BeginInit();
            this.pnlPB.SuspendLayout();
            this.pnl2.SuspendLayout();
            this.pnl4.SuspendLayout();
            this.pnl26.SuspendLayout();
            this.pnl32.SuspendLayout();
            this.pnl85.SuspendLayout();
            this.pnl99.SuspendLayout();
            this.cmsPaste.SuspendLayout();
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
            this.btnBack.ImageList = this.ilstBack;
            this.btnBack.Location = new System.Drawing.Point(726, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(36, 36);
            this.btnBack.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnBack, "Back (Ctrl+B)");
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIcon_MouseDown);
            this.btnBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnIcon_MouseUp);
            // 
            // ilstBack
            // 
            this.ilstBack.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilstBack.ImageStream")));
            this.ilstBack.TransparentColor = System.Drawing.Color.Transparent;
            this.ilstBack.Images.SetKeyName(0, "up_back.jpg");
            this.ilstBack.Images.SetKeyName(1, "dwn_back.jpg");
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
            this.btnNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIcon_MouseDown);
            this.btnNext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnIcon_MouseUp);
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
            this.toolTip1.SetToolTip(this.btnComplete, "Mark this page complete and go to the next page");
            this.btnComplete.UseVisualStyleBackColor = true;
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            this.btnComplete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIcon_MouseDown);
            this.btnComplete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnIcon_MouseUp);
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
            this.btnHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIcon_MouseDown);
            this.btnHelp.MouseLeave += new System.EventHandler(this.btnIcon_MouseUp);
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
            this.btnResources.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIcon_MouseDown);
            this.btnResources.MouseLeave += new System.EventHandler(this.btnIcon_MouseUp);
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
            this.btnSitemap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnIcon_MouseDown);
            this.btnSitemap.MouseLeave += new System.EventHandler(this.btnIcon_MouseUp);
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
            this.btnPrint.Text = "Print";
            this.btnPrint.Location = new System.Drawing.Point(978, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 36);
            this.btnPrint.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnPrint, "Print");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.wb2_1.Size = new System.Drawing.Size(980, 100);
            this.wb2_1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb2_1.TabIndex = 0;
            // 
            // dgvb2_1
            // 
            this.dgvb2_1.AllowUserToAddRows = true;
            this.dgvb2_1.BackgroundColor = System.Drawing.Color.White;
            this.dgvb2_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvb2_1.Location = new System.Drawing.Point(10, 102);
            this.dgvb2_1.Name = "dgvb2_1";
            this.dgvb2_1.Size = new System.Drawing.Size(980, 160);
            this.dgvb2_1.TabIndex = 1;
            // 
            // wb2_2
            // 
            this.wb2_2.Location = new System.Drawing.Point(10, 264);
            this.wb2_2.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb2_2.Name = "wb2_2";
            this.wb2_2.Size = new System.Drawing.Size(980, 100);
            this.wb2_2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb2_2.TabIndex = 2;
            // 
            // lbl2_1
            // 
            this.lbl2_1.AutoSize = true;
            this.lbl2_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.lbl2_1.Location = new System.Drawing.Point(300, 590);
            this.lbl2_1.Name = "lbl2_1";
            this.lbl2_1.TabIndex = 3;
            // 
            // pnl4
            // 
            this.pnl4.AutoScroll = true;
            this.pnl4.Controls.Add(this.wb4_1);
            this.pnl4.Controls.Add(this.dgvb4_1);
            this.pnl4.Controls.Add(this.dgvb4_2);
            this.pnl4.Controls.Add(this.dgvb4_3);
            this.pnl4.Controls.Add(this.dgvb4_4);
            this.pnl4.Controls.Add(this.wb4_2);
            this.pnl4.Controls.Add(this.lbl4_1);
            this.pnl4.Location = new System.Drawing.Point(0, 90);
            this.pnl4.Name = "pnl4";
            this.pnl4.Size = new System.Drawing.Size(1014, 614);
            this.pnl4.TabIndex = 12;
            // 
            // wb4_1
            // 
            this.wb4_1.Location = new System.Drawing.Point(10, 0);
            this.wb4_1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb4_1.Name = "wb4_1";
            this.wb4_1.Size = new System.Drawing.Size(980, 100);
            this.wb4_1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb4_1.TabIndex = 0;
            // 
            // dgvb4_1
            // 
            this.dgvb4_1.AllowUserToAddRows = true;
            this.dgvb4_1.BackgroundColor = System.Drawing.Color.White;
            this.dgvb4_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvb4_1.Location = new System.Drawing.Point(10, 102);
            this.dgvb4_1.Name = "dgvb4_1";
            this.dgvb4_1.Size = new System.Drawing.Size(980, 160);
            this.dgvb4_1.TabIndex = 1;
            // 
            // dgvb4_2
            // 
            this.dgvb4_2.AllowUserToAddRows = true;
            this.dgvb4_2.BackgroundColor = System.Drawing.Color.White;
            this.dgvb4_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvb4_2.Location = new System.Drawing.Point(10, 264);
            this.dgvb4_2.Name = "dgvb4_2";
            this.dgvb4_2.Size = new System.Drawing.Size(980, 160);
            this.dgvb4_2.TabIndex = 2;
            // 
            // dgvb4_3
            // 
            this.dgvb4_3.AllowUserToAddRows = true;
            this.dgvb4_3.BackgroundColor = System.Drawing.Color.White;
            this.dgvb4_3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvb4_3.Location = new System.Drawing.Point(10, 426);
            this.dgvb4_3.Name = "dgvb4_3";
            this.dgvb4_3.Size = new System.Drawing.Size(980, 160);
            this.dgvb4_3.TabIndex = 3;
            // 
            // dgvb4_4
            // 
            this.dgvb4_4.AllowUserToAddRows = true;
            this.dgvb4_4.BackgroundColor = System.Drawing.Color.White;
            this.dgvb4_4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvb4_4.Location = new System.Drawing.Point(10, 588);
            this.dgvb4_4.Name = "dgvb4_4";
            this.dgvb4_4.Size = new System.Drawing.Size(980, 160);
            this.dgvb4_4.TabIndex = 4;
            // 
            // wb4_2
            // 
            this.wb4_2.Location = new System.Drawing.Point(10, 750);
            this.wb4_2.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb4_2.Name = "wb4_2";
            this.wb4_2.Size = new System.Drawing.Size(980, 100);
            this.wb4_2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb4_2.TabIndex = 5;
            // 
            // lbl4_1
            // 
            this.lbl4_1.AutoSize = true;
            this.lbl4_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.lbl4_1.Location = new System.Drawing.Point(300, 590);
            this.lbl4_1.Name = "lbl4_1";
            this.lbl4_1.TabIndex = 6;
            // 
            // pnl26
            // 
            this.pnl26.AutoScroll = true;
            this.pnl26.Controls.Add(this.wb26_1);
            this.pnl26.Controls.Add(this.lbl26_2);
            this.pnl26.Controls.Add(this.dgvb26_1);
            this.pnl26.Controls.Add(this.lbl26_3);
            this.pnl26.Controls.Add(this.dgvb26_2);
            this.pnl26.Controls.Add(this.wb26_2);
            this.pnl26.Controls.Add(this.lbl26_1);
            this.pnl26.Location = new System.Drawing.Point(0, 90);
            this.pnl26.Name = "pnl26";
            this.pnl26.Size = new System.Drawing.Size(1014, 614);
            this.pnl26.TabIndex = 13;
            // 
            // wb26_1
            // 
            this.wb26_1.Location = new System.Drawing.Point(10, 0);
            this.wb26_1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb26_1.Name = "wb26_1";
            this.wb26_1.Size = new System.Drawing.Size(980, 100);
            this.wb26_1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb26_1.TabIndex = 0;
            // 
            // lbl26_2
            // 
            this.lbl26_2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbl26_2.Location = new System.Drawing.Point(10, 102);
            this.lbl26_2.Size = new System.Drawing.Size(980, 20);
            this.lbl26_2.Name = "lbl26_2";
            this.lbl26_2.TabIndex = 1;
            // 
            // dgvb26_1
            // 
            this.dgvb26_1.AllowUserToAddRows = true;
            this.dgvb26_1.BackgroundColor = System.Drawing.Color.White;
            this.dgvb26_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvb26_1.Location = new System.Drawing.Point(10, 124);
            this.dgvb26_1.Name = "dgvb26_1";
            this.dgvb26_1.Size = new System.Drawing.Size(980, 160);
            this.dgvb26_1.TabIndex = 2;
            // 
            // lbl26_3
            // 
            this.lbl26_3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbl26_3.Location = new System.Drawing.Point(10, 286);
            this.lbl26_3.Size = new System.Drawing.Size(980, 20);
            this.lbl26_3.Name = "lbl26_3";
            this.lbl26_3.TabIndex = 3;
            // 
            // dgvb26_2
            // 
            this.dgvb26_2.AllowUserToAddRows = true;
            this.dgvb26_2.BackgroundColor = System.Drawing.Color.White;
            this.dgvb26_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvb26_2.Location = new System.Drawing.Point(10, 308);
            this.dgvb26_2.Name = "dgvb26_2";
            this.dgvb26_2.Size = new System.Drawing.Size(980, 160);
            this.dgvb26_2.TabIndex = 4;
            // 
            // wb26_2
            // 
            this.wb26_2.Location = new System.Drawing.Point(10, 470);
            this.wb26_2.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb26_2.Name = "wb26_2";
            this.wb26_2.Size = new System.Drawing.Size(980, 100);
            this.wb26_2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb26_2.TabIndex = 5;
            // 
            // lbl26_1
            // 
            this.lbl26_1.AutoSize = true;
            this.lbl26_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.lbl26_1.Location = new System.Drawing.Point(300, 590);
            this.lbl26_1.Name = "lbl26_1";
            this.lbl26_1.TabIndex = 6;
            // 
            // pnl32
            // 
            this.pnl32.AutoScroll = true;
            this.pnl32.Controls.Add(this.lbl32C);
            this.pnl32.Controls.Add(this.lbl32S);
            this.pnl32.Controls.Add(this.wb32_1);
            this.pnl32.Controls.Add(this.dgvb32_1);
            this.pnl32.Controls.Add(this.lbl32_1);
            this.pnl32.Controls.Add(this.dgvb32_2);
            this.pnl32.Controls.Add(this.lbl32_2);
            this.pnl32.Controls.Add(this.lbl32_3);
            this.pnl32.Controls.Add(this.lbl32_4);
            this.pnl32.Location = new System.Drawing.Point(0, 90);
            this.pnl32.Name = "pnl32";
            this.pnl32.Size = new System.Drawing.Size(1014, 614);
            this.pnl32.TabIndex = 14;
            // 
            // lbl32C
            // 
            this.lbl32C.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbl32C.Location = new System.Drawing.Point(10, 0);
            this.lbl32C.Size = new System.Drawing.Size(980, 20);
            this.lbl32C.Name = "lbl32C";
            this.lbl32C.TabIndex = 0;
            // 
            // lbl32S
            // 
            this.lbl32S.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbl32S.Location = new System.Drawing.Point(10, 22);
            this.lbl32S.Size = new System.Drawing.Size(980, 20);
            this.lbl32S.Name = "lbl32S";
            this.lbl32S.TabIndex = 1;
            // 
            // wb32_1
            // 
            this.wb32_1.Location = new System.Drawing.Point(10, 44);
            this.wb32_1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb32_1.Name = "wb32_1";
            this.wb32_1.Size = new System.Drawing.Size(980, 100);
            this.wb32_1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb32_1.TabIndex = 2;
            // 
            // dgvb32_1
            // 
            this.dgvb32_1.AllowUserToAddRows = true;
            this.dgvb32_1.BackgroundColor = System.Drawing.Color.White;
            this.dgvb32_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvb32_1.Location = new System.Drawing.Point(10, 146);
            this.dgvb32_1.Name = "dgvb32_1";
            this.dgvb32_1.Size = new System.Drawing.Size(980, 160);
            this.dgvb32_1.TabIndex = 3;
            // 
            // lbl32_1
            // 
            this.lbl32_1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbl32_1.Location = new System.Drawing.Point(10, 308);
            this.lbl32_1.Size = new System.Drawing.Size(980, 20);
            this.lbl32_1.Name = "lbl32_1";
            this.lbl32_1.TabIndex = 4;
            // 
            // dgvb32_2
            // 
            this.dgvb32_2.AllowUserToAddRows = true;
            this.dgvb32_2.BackgroundColor = System.Drawing.Color.White;
            this.dgvb32_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvb32_2.Location = new System.Drawing.Point(10, 330);
            this.dgvb32_2.Name = "dgvb32_2";
            this.dgvb32_2.Size = new System.Drawing.Size(980, 160);
            this.dgvb32_2.TabIndex = 5;
            // 
            // lbl32_2
            // 
            this.lbl32_2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbl32_2.Location = new System.Drawing.Point(10, 492);
            this.lbl32_2.Size = new System.Drawing.Size(980, 20);
            this.lbl32_2.Name = "lbl32_2";
            this.lbl32_2.TabIndex = 6;
            // 
            // lbl32_3
            // 
            this.lbl32_3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbl32_3.Location = new System.Drawing.Point(10, 514);
            this.lbl32_3.Size = new System.Drawing.Size(980, 20);
            this.lbl32_3.Name = "lbl32_3";
            this.lbl32_3.TabIndex = 7;
            // 
            // lbl32_4
            // 
            this.lbl32_4.AutoSize = true;
            this.lbl32_4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.lbl32_4.Location = new System.Drawing.Point(300, 590);
            this.lbl32_4.Name = "lbl32_4";
            this.lbl32_4.TabIndex = 8;
            // 
            // pnl85
            // 
            this.pnl85.Controls.Add(this.wb85_1);
            this.pnl85.Controls.Add(this.tb85_1);
            this.pnl85.Controls.Add(this.pbOrgChart);
            this.pnl85.Controls.Add(this.wb85_2);
            this.pnl85.Controls.Add(this.lbl85_1);
            this.pnl85.Location = new System.Drawing.Point(0, 90);
            this.pnl85.Name = "pnl85";
            this.pnl85.Size = new System.Drawing.Size(1014, 614);
            this.pnl85.TabIndex = 15;
            // 
            // wb85_1
            // 
            this.wb85_1.Location = new System.Drawing.Point(10, 0);
            this.wb85_1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb85_1.Name = "wb85_1";
            this.wb85_1.Size = new System.Drawing.Size(980, 100);
            this.wb85_1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb85_1.TabIndex = 0;
            // 
            // tb85_1
            // 
            this.tb85_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb85_1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.tb85_1.Location = new System.Drawing.Point(10, 102);
            this.tb85_1.Name = "tb85_1";
            this.tb85_1.ReadOnly = true;
            this.tb85_1.Size = new System.Drawing.Size(980, 20);
            this.tb85_1.TabIndex = 1;
            // 
            // pbOrgChart
            // 
            this.pbOrgChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbOrgChart.ContextMenuStrip = this.cmsPaste;
            this.pbOrgChart.Location = new System.Drawing.Point(10, 124);
            this.pbOrgChart.Name = "pbOrgChart";
            this.pbOrgChart.Size = new System.Drawing.Size(980, 300);
            this.pbOrgChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.toolTip1.SetToolTip(this.pbOrgChart, "Right click to paste an organization chart");
            this.pbOrgChart.TabIndex = 2;
            // 
            // wb85_2
            // 
            this.wb85_2.Location = new System.Drawing.Point(10, 426);
            this.wb85_2.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb85_2.Name = "wb85_2";
            this.wb85_2.Size = new System.Drawing.Size(980, 100);
            this.wb85_2.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb85_2.TabIndex = 3;
            // 
            // lbl85_1
            // 
            this.lbl85_1.AutoSize = true;
            this.lbl85_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.lbl85_1.Location = new System.Drawing.Point(300, 590);
            this.lbl85_1.Name = "lbl85_1";
            this.lbl85_1.TabIndex = 4;
            // 
            // pnl99
            // 
            this.pnl99.Controls.Add(this.wb99_1);
            this.pnl99.Controls.Add(this.lbl99_1);
            this.pnl99.Location = new System.Drawing.Point(0, 90);
            this.pnl99.Name = "pnl99";
            this.pnl99.Size = new System.Drawing.Size(1014, 614);
            this.pnl99.TabIndex = 16;
            // 
            // wb99_1
            // 
            this.wb99_1.Location = new System.Drawing.Point(10, 0);
            this.wb99_1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb99_1.Name = "wb99_1";
            this.wb99_1.Size = new System.Drawing.Size(980, 590);
            this.wb99_1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wb_Navigating);
            this.wb99_1.TabIndex = 0;
            // 
            // lbl99_1
            // 
            this.lbl99_1.AutoSize = true;
            this.lbl99_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.lbl99_1.Location = new System.Drawing.Point(300, 590);
            this.lbl99_1.Name = "lbl99_1";
            this.lbl99_1.TabIndex = 1;
            // 
            // cmsPaste
            // 
            this.cmsPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.miPasteOrgChart });
            this.cmsPaste.Name = "cmsPaste";
            // 
            // miPasteOrgChart
            // 
            this.miPasteOrgChart.Name = "miPasteOrgChart";
            this.miPasteOrgChart.Text = "Paste Image";
            this.miPasteOrgChart.Click += new System.EventHandler(this.miPasteOrgChart_Click);
            // 
            // BCP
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
            this.Controls.Add(this.pnl4);
            this.Controls.Add(this.pnl26);
            this.Controls.Add(this.pnl32);
            this.Controls.Add(this.pnl85);
            this.Controls.Add(this.pnl99);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1022, 734);
            this.Name = "BCP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Business Continuity Plan Generator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BCP_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BCP_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BCP_KeyDown);
            this.Resize += new System.EventHandler(this.BCP_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrgChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb4_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb4_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb26_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb26_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb32_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvb32_2)).EndInit();
            this.pnlPB.ResumeLayout(false);
            this.pnl2.ResumeLayout(false);
            this.pnl2.PerformLayout();
            this.pnl4.ResumeLayout(false);
            this.pnl4.PerformLayout();
            this.pnl26.ResumeLayout(false);
            this.pnl26.PerformLayout();
            this.pnl32.ResumeLayout(false);
            this.pnl32.PerformLayout();
            this.pnl85.ResumeLayout(false);
            this.pnl85.PerformLayout();
            this.pnl99.ResumeLayout(false);
            this.pnl99.PerformLayout();
            this.cmsPaste.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
