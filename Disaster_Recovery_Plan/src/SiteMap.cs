/*
 * Shows the plan's pages as two grouped, checkable list views and lets the user jump to a page by
 * selecting it. The owning DRP form is passed to the constructor. On Load, each item's check mark
 * is read through that form's GetChecked, using the PageName elements of its DRPDoc. A selection
 * is handed back to the same form, and then this form closes. The SiteMapLock flag links Load and
 * the ItemCheck handlers: it stays true while the lists are built and is then cleared, after which
 * every toggle is reverted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;


namespace Disaster_Recovery_Plan
{
	/// <summary>
	/// Summary description for SiteMap.
	/// </summary>
	public class SiteMap : System.Windows.Forms.Form
	{
		#region Global Variables
		/// <summary>
		/// Owning form: it supplies the XML document and check states on Load and receives the
		/// selected index. It is set in the constructor, so Load and the selection handlers depend
		/// on it being assigned.
		/// </summary>
		private DRP frmDRP;
		/// <summary>
		/// True until SiteMap_Load finishes. While true, ItemCheck changes pass through; afterwards
		/// they are undone, so the check boxes only display state.
		/// </summary>
		bool SiteMapLock = true;
        #endregion
        #region Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblSiteMap;
        private System.Windows.Forms.Panel pnlSitemap;
        private System.Windows.Forms.ListView lvSiteMap_1;
        private System.Windows.Forms.ListView lvSiteMap_2;
        private System.Windows.Forms.Label lblDisclaimer;
        private PictureBox pictureBox1;

        /// <summary>
        /// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only when disposing from code and when it exists;
			// base.Dispose then releases the form's own controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            lblSiteMap = new System.Windows.Forms.Label();
            pnlSitemap = new System.Windows.Forms.Panel();
            lvSiteMap_1 = new System.Windows.Forms.ListView();
            lvSiteMap_2 = new System.Windows.Forms.ListView();
            lblDisclaimer = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pnlSitemap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // lblSiteMap
            // 
            lblSiteMap.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSiteMap.Location = new System.Drawing.Point(0, 57);
            lblSiteMap.Name = "lblSiteMap";
            lblSiteMap.Size = new System.Drawing.Size(940, 19);
            lblSiteMap.TabIndex = 7;
            lblSiteMap.Text = "SITE MAP";
            lblSiteMap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSitemap
            // 
            pnlSitemap.AutoScroll = true;
            pnlSitemap.Controls.Add(lvSiteMap_1);
            pnlSitemap.Controls.Add(lvSiteMap_2);
            pnlSitemap.Location = new System.Drawing.Point(0, 100);
            pnlSitemap.Name = "pnlSitemap";
            pnlSitemap.Size = new System.Drawing.Size(940, 526);
            pnlSitemap.TabIndex = 61;
            // 
            // lvSiteMap_1
            // 
            lvSiteMap_1.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            lvSiteMap_1.BackColor = System.Drawing.Color.White;
            lvSiteMap_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lvSiteMap_1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lvSiteMap_1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lvSiteMap_1.Location = new System.Drawing.Point(3, 10);
            lvSiteMap_1.MultiSelect = false;
            lvSiteMap_1.Name = "lvSiteMap_1";
            lvSiteMap_1.Scrollable = false;
            lvSiteMap_1.Size = new System.Drawing.Size(420, 550);
            lvSiteMap_1.TabIndex = 5;
            lvSiteMap_1.UseCompatibleStateImageBehavior = false;
            lvSiteMap_1.View = System.Windows.Forms.View.Details;
            lvSiteMap_1.SelectedIndexChanged += new System.EventHandler(this.lvSiteMap_1_SelectedIndexChanged);
            // 
            // lvSiteMap_2
            // 
            lvSiteMap_2.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            lvSiteMap_2.BackColor = System.Drawing.Color.White;
            lvSiteMap_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lvSiteMap_2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lvSiteMap_2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lvSiteMap_2.Location = new System.Drawing.Point(481, 10);
            lvSiteMap_2.MultiSelect = false;
            lvSiteMap_2.Name = "lvSiteMap_2";
            lvSiteMap_2.Scrollable = false;
            lvSiteMap_2.Size = new System.Drawing.Size(420, 550);
            lvSiteMap_2.TabIndex = 4;
            lvSiteMap_2.UseCompatibleStateImageBehavior = false;
            lvSiteMap_2.View = System.Windows.Forms.View.Details;
            lvSiteMap_2.SelectedIndexChanged += new System.EventHandler(this.lvSiteMap_2_SelectedIndexChanged);
            // 
            // lblDisclaimer
            // 
            lblDisclaimer.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDisclaimer.Location = new System.Drawing.Point(1, 82);
            lblDisclaimer.Name = "lblDisclaimer";
            lblDisclaimer.Size = new System.Drawing.Size(940, 17);
            lblDisclaimer.TabIndex = 62;
            lblDisclaimer.Text = "Not every plan will incorporate all the steps listed below.";
            lblDisclaimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblDisclaimer.Visible = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(720, 56);
            pictureBox1.TabIndex = 63;
            pictureBox1.TabStop = false;
            // 
            // SiteMap
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            BackgroundImage = Properties.Resources.GUI_Tile;
            ClientSize = new System.Drawing.Size(942, 616);
            Controls.Add(pictureBox1);
            Controls.Add(lblDisclaimer);
            Controls.Add(pnlSitemap);
            Controls.Add(lblSiteMap);
            MinimumSize = new System.Drawing.Size(650, 400);
            Name = "SiteMap";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Disaster Recovery Plan Generator (IT Recovery) - Site Map";
            Load += new System.EventHandler(this.SiteMap_Load);
            Resize += new System.EventHandler(this.SiteMap_Resize);
            pnlSitemap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Constructor
		/// <summary>
		/// formDRP must be the form holding DRPDoc and GetChecked, since SiteMap_Load reads both.
		/// </summary>
		public SiteMap(DRP formDRP)
		{
			InitializeComponent();

            // Image.FromFile throws if the file under Media beside the executable is missing, so
            // construction fails without it.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_GUI.jpg"));

            // Runs once before any Resize event so the first layout matches the designer window
            // size; it reads only control sizes, so frmDRP need not be assigned yet.
            SiteMapResize();
            frmDRP = formDRP;

			// Both ItemCheck handlers are attached here rather than in the designer code, and both
			// follow the SiteMapLock rule.
			lvSiteMap_1.ItemCheck += new ItemCheckEventHandler(this.lvSiteMap_1_ItemCheck);
			lvSiteMap_2.ItemCheck += new ItemCheckEventHandler(this.lvSiteMap_2_ItemCheck);
		}
		#endregion
		#region Events
		private void SiteMap_Resize(object sender, System.EventArgs e)
		{
			SiteMapResize();
		}

		/// <summary>
		/// Stretches the labels and panel to the window and centres the two 420-wide lists with a
		/// 20-pixel gap. Example: Width 942 gives totalWidth 860, so lvSiteMap_1.Left = (942 - 860)
		/// / 2 = 41 and lvSiteMap_2.Left = 41 + 420 + 20 = 481.
		/// </summary>
		private void SiteMapResize()
		{
			lblSiteMap.Width = this.Width - 20;
			lblDisclaimer.Width = this.Width - 32;
			pnlSitemap.Height = this.Height - 138;
			pnlSitemap.Width = this.Width - 8;

            int totalWidth = lvSiteMap_1.Width + 20 + lvSiteMap_2.Width;
            Console.WriteLine("Window Width: " + this.Width + "    ListView Width " + totalWidth);
			// When the window is no wider than both lists plus the gap (e.g. Width 800 against
			// 860), centring would give a negative offset. The first list is pinned at 1 and the
			// second at 441 instead, and pnlSitemap has AutoScroll set.
			if(totalWidth >= this.Width)
			{
				lvSiteMap_1.Left = 1;
			}
			else 
			{
				lvSiteMap_1.Left = (this.Width - totalWidth)/2;
			}
			// Placed relative to the first list in both branches, so the 20-pixel gap always
			// holds.
			lvSiteMap_2.Left = lvSiteMap_1.Left + lvSiteMap_1.Width + 20;
		}

		/// <summary>
		/// Rebuilds both lists from scratch: it applies settings, clears groups, items and columns,
		/// adds new groups and items, and finally releases SiteMapLock.
		/// </summary>
		private void SiteMap_Load(object sender, System.EventArgs e)
		{
			#region Site Map Creation
			lvSiteMap_1.View = View.Details;
			lvSiteMap_2.View = View.Details;
			lvSiteMap_1.LabelEdit = false;
			lvSiteMap_2.LabelEdit = false;
			lvSiteMap_1.AllowColumnReorder = false;
			lvSiteMap_2.AllowColumnReorder = false;
			lvSiteMap_1.CheckBoxes = true;
			lvSiteMap_2.CheckBoxes = true;
			lvSiteMap_1.FullRowSelect = true;
			lvSiteMap_2.FullRowSelect = true;
			lvSiteMap_1.GridLines = true;
			lvSiteMap_2.GridLines = true;
			lvSiteMap_1.Sorting = SortOrder.None;
			lvSiteMap_2.Sorting = SortOrder.None;

			// Clearing first makes the groups added below start at index 0, which the Groups[n]
			// assignments further down rely on.
			lvSiteMap_1.Groups.Clear();
			lvSiteMap_2.Groups.Clear();

			lvSiteMap_1.Items.Clear();
			lvSiteMap_2.Items.Clear();

			lvSiteMap_1.Columns.Clear();
			lvSiteMap_2.Columns.Clear();

			// One untitled column holds the page titles; width -2 asks WinForms to auto-size it.
			lvSiteMap_1.Columns.Add("", -2, HorizontalAlignment.Left);
			lvSiteMap_2.Columns.Add("", -2, HorizontalAlignment.Left);

			// For iterating through the nodes
			XmlNodeList nodeList = frmDRP.DRPDoc.GetElementsByTagName("PageName");


			// Groups are added in display order, so lvSiteMap_1 receives Preliminary, Chapter 1
			// and Chapter 2 at indices 0 to 2.
			lvSiteMap_1.Groups.Add(new ListViewGroup("Preliminary", HorizontalAlignment.Left));
			ListViewItem item0_1_1 = new ListViewItem("Title Page", 1);
			// Each key passed to GetChecked, such as "0_1_1", matches the item's variable name;
			// the returned bool becomes the initial check mark.
			item0_1_1.Checked = frmDRP.GetChecked("0_1_1", nodeList);
			ListViewItem item0_2_1 = new ListViewItem("Version History", 2);
			item0_2_1.Checked = frmDRP.GetChecked("0_2_1", nodeList);
			ListViewItem item0_3_1 = new ListViewItem("Foreward", 3);
			item0_3_1.Checked = frmDRP.GetChecked("0_3_1", nodeList);
			ListViewItem item0_4_1 = new ListViewItem("Confidentiality Statement", 4);
			item0_4_1.Checked = frmDRP.GetChecked("0_4_1", nodeList);

			lvSiteMap_1.Groups.Add(new ListViewGroup("Chapter 1 Introduction", HorizontalAlignment.Left));
			ListViewItem item1_0_1 = new ListViewItem("1.0 Introduction", 5);
			item1_0_1.Checked = frmDRP.GetChecked("1_0_1", nodeList);
			ListViewItem item1_1_1 = new ListViewItem("1.1 Scope", 6);
			item1_1_1.Checked = frmDRP.GetChecked("1_1_1", nodeList);
			ListViewItem item1_2_1 = new ListViewItem("1.2 Purpose", 7);
			item1_2_1.Checked = frmDRP.GetChecked("1_2_1", nodeList);
			ListViewItem item1_3_1 = new ListViewItem("1.3 Disaster Definition", 8);
			item1_3_1.Checked = frmDRP.GetChecked("1_3_1", nodeList);
			ListViewItem item1_4_1 = new ListViewItem("1.4 Assumptions", 9);
			item1_4_1.Checked = frmDRP.GetChecked("1_4_1", nodeList);
			ListViewItem item1_5_1 = new ListViewItem("1.5 Area-Wide Disasters", 10);
			item1_5_1.Checked = frmDRP.GetChecked("1_5_1", nodeList);
			ListViewItem item1_6_1 = new ListViewItem("1.6 Contractual Arrangement For Recovery Services", 11);
			item1_6_1.Checked = frmDRP.GetChecked("1_6_1", nodeList);
			ListViewItem item1_7_1 = new ListViewItem("1.7 Points Of Contact", 12);
			item1_7_1.Checked = frmDRP.GetChecked("1_7_1", nodeList);
			ListViewItem item1_8_1 = new ListViewItem("1.8 System Resources", 13);
			item1_8_1.Checked = frmDRP.GetChecked("1_8_1", nodeList);
			ListViewItem item1_9_1 = new ListViewItem("1.9 Critical Contacts And Resources", 14);
			item1_9_1.Checked = frmDRP.GetChecked("1_9_1", nodeList);
			ListViewItem item1_10_1 = new ListViewItem("1.10 Disruption Impact", 15);
			item1_10_1.Checked = frmDRP.GetChecked("1_10_1", nodeList);
			ListViewItem item1_11_1 = new ListViewItem("1.11 Resource Recovery Priority", 16);
			item1_11_1.Checked = frmDRP.GetChecked("1_11_1", nodeList);
		

			lvSiteMap_1.Groups.Add(new ListViewGroup("Chapter 2 Disaster Recovery Strategy", HorizontalAlignment.Left));
			ListViewItem item2_1_1 = new ListViewItem("2.1 System Information", 17);
			item2_1_1.Checked = frmDRP.GetChecked("2_1_1", nodeList);
			ListViewItem item2_2_1 = new ListViewItem("2.2 Backup And Off-Site Storage Procedures", 18);
			item2_2_1.Checked = frmDRP.GetChecked("2_2_1", nodeList);
			ListViewItem item2_3_1 = new ListViewItem("2.3 Off-Site Storage Services", 19);
			item2_3_1.Checked = frmDRP.GetChecked("2_3_1", nodeList);
			ListViewItem item2_4_1 = new ListViewItem("2.4 Alternate Site Hardware And Software Configurations", 20);
			item2_4_1.Checked = frmDRP.GetChecked("2_4_1", nodeList);
	

			// lvSiteMap_2 numbers its own groups from 0: Chapters 3, 4 and 5, then Appendices at
			// index 3.
			lvSiteMap_2.Groups.Add(new ListViewGroup("Chapter 3 Testing The Disaster Recovery Plan", HorizontalAlignment.Left));
			ListViewItem item3_0_1 = new ListViewItem("3.0 Testing The Disaster Recovery Plan", 31);
			item3_0_1.Checked = frmDRP.GetChecked("3_0_1", nodeList);


			lvSiteMap_2.Groups.Add(new ListViewGroup("Chapter 4 Training", HorizontalAlignment.Left));
			ListViewItem item4_0_1 = new ListViewItem("4.0 Training", 37);
			item4_0_1.Checked = frmDRP.GetChecked("4_0_1", nodeList);


			lvSiteMap_2.Groups.Add(new ListViewGroup("Chapter 5 Maintaining The Plan", HorizontalAlignment.Left));
			ListViewItem item5_0_1 = new ListViewItem("5.0 Maintaining The Plan", 38);
			item5_0_1.Checked = frmDRP.GetChecked("5_0_1", nodeList);

			
			
			
			lvSiteMap_2.Groups.Add(new ListViewGroup("Appendices", HorizontalAlignment.Left));
			ListViewItem item6_0_1 = new ListViewItem("Appendix A - Additional Sugguested Materials", 39);
			// The appendix is not looked up through GetChecked; it is checked unconditionally.
			item6_0_1.Checked = true;

			#region List View Items Groups
			// Groups are assigned before the items are added to a list. The indices must follow
			// the Add order above, so inserting a group there shifts every later index.
			item0_1_1.Group = lvSiteMap_1.Groups[0];
			item0_2_1.Group = lvSiteMap_1.Groups[0];
			item0_3_1.Group = lvSiteMap_1.Groups[0];
			item0_4_1.Group = lvSiteMap_1.Groups[0];

			item1_0_1.Group = lvSiteMap_1.Groups[1];
			item1_1_1.Group = lvSiteMap_1.Groups[1];
			item1_2_1.Group = lvSiteMap_1.Groups[1];
			item1_3_1.Group = lvSiteMap_1.Groups[1];
			item1_4_1.Group = lvSiteMap_1.Groups[1];
			item1_5_1.Group = lvSiteMap_1.Groups[1];
			item1_6_1.Group = lvSiteMap_1.Groups[1];
			item1_7_1.Group = lvSiteMap_1.Groups[1];
			item1_8_1.Group = lvSiteMap_1.Groups[1];
			item1_9_1.Group = lvSiteMap_1.Groups[1];
			item1_10_1.Group = lvSiteMap_1.Groups[1];
			item1_11_1.Group = lvSiteMap_1.Groups[1];

			item2_1_1.Group = lvSiteMap_1.Groups[2];
			item2_2_1.Group = lvSiteMap_1.Groups[2];
			item2_3_1.Group = lvSiteMap_1.Groups[2];
			item2_4_1.Group = lvSiteMap_1.Groups[2];


			item3_0_1.Group = lvSiteMap_2.Groups[0];


			item4_0_1.Group = lvSiteMap_2.Groups[1];

			item5_0_1.Group = lvSiteMap_2.Groups[2];

			item6_0_1.Group = lvSiteMap_2.Groups[3];

			#endregion

			// BeginUpdate and EndUpdate suspend repainting so the 20 items are drawn once.
			lvSiteMap_1.BeginUpdate();
			lvSiteMap_1.Items.AddRange(new ListViewItem[]{item0_1_1, item0_2_1, item0_3_1, item0_4_1, item1_0_1,
															 item1_1_1, item1_2_1, item1_3_1, item1_4_1, item1_5_1,
															 item1_6_1, item1_7_1, item1_8_1, item1_9_1, item1_10_1,
															 item1_11_1, item2_1_1, item2_2_1, item2_3_1, item2_4_1});
			lvSiteMap_1.EndUpdate();

		
			lvSiteMap_2.BeginUpdate();
			lvSiteMap_2.Items.AddRange(new ListViewItem[]{item3_0_1, item4_0_1, item5_0_1, item6_0_1});
			lvSiteMap_2.EndUpdate();
			// Cleared only after both lists are filled; from here on the ItemCheck handlers revert
			// every toggle.
			SiteMapLock = false;
			#endregion
		}

		/// <summary>
		/// Once SiteMapLock is false, setting NewValue back to CurrentValue cancels the click, so
		/// the box keeps the state read from the document.
		/// </summary>
		private void lvSiteMap_1_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if(SiteMapLock == false)
				e.NewValue = e.CurrentValue;
		}

		private void lvSiteMap_2_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if(SiteMapLock == false)
				e.NewValue = e.CurrentValue;
		}

		/// <summary>
		/// Passes the selected index (0 to 19, in AddRange order) to the DRP form, then closes the
		/// site map.
		/// </summary>
		private void lvSiteMap_1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			frmDRP.lvSiteMap_1_SelectedIndexChanged(this.lvSiteMap_1.SelectedIndices[0]);
			this.Close();
		}

		/// <summary>
		/// Works as for the first list, with indices 0 to 3 for Chapters 3, 4 and 5 and the
		/// appendix.
		/// </summary>
		private void lvSiteMap_2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			frmDRP.lvSiteMap_2_SelectedIndexChanged(this.lvSiteMap_2.SelectedIndices[0]);
			this.Close();
		}
		#endregion
	}
}
