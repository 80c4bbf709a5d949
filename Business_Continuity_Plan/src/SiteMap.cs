/*
 * Shows a two-column table of contents for the plan, with one checkbox per page, and lets the user
 * jump to a page. The constructor lays out the form and hooks the ItemCheck handlers. SiteMap_Load
 * fills both list views, reading each checkbox state from the owning BCP form's XML document
 * through GetChecked, and then clears SiteMapLock. From then on, check changes are undone, so the
 * boxes only show state. Clicking an item passes its index within its own list view back to BCP
 * and closes the site map.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace Business_Continuity_Plan
{
	public partial class SiteMap : Form
	{
		/// <summary>
		/// Owning form: supplies BCPDoc and GetChecked for the load, and receives the chosen index
		/// on selection.
		/// </summary>
		private BCP frmBCP;
		/// <summary>
		/// True until SiteMap_Load has added every item; while true, the ItemCheck handlers let
		/// check changes through.
		/// </summary>
		private bool SiteMapLock = true;

		/// <summary>
		/// InitializeComponent must run first, because the image and resize steps use controls it
		/// creates; Image.FromFile throws if BCPMedia/BCP_GUI.jpg is not in the startup folder.
		/// </summary>
		public SiteMap(BCP formBCP)
		{
			//Required for Windows Form Designer Support
			InitializeComponent();
			//Image
			pictureBox1.Image =
                Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_GUI.jpg"));
			//Size
			SiteMapResize();
			//Var
			frmBCP = formBCP;
			// These handlers are wired here rather than in the designer; they take effect only
			// after SiteMap_Load clears SiteMapLock.
			lvSiteMap_1.ItemCheck += new ItemCheckEventHandler(lvSiteMap_1_ItemCheck);
			lvSiteMap_2.ItemCheck += new ItemCheckEventHandler(lvSiteMap_2_ItemCheck);
		}

		//Event(resize)-SiteMap
		private void SiteMap_Resize(Object sender, EventArgs e)
		{
			// Re-runs the layout on every resize so the lists stay centred and the panel keeps
			// filling the form.
			SiteMapResize();
		}

		//Sitemap resize
		private void SiteMapResize()
		{
			//form size
			lblSiteMap.Width = this.Width - 20;
			// The offsets are measured from the outer form size, Width and Height, not from
			// ClientSize.
			lblDisclaimer.Width = this.Width - 32;
			// 121 leaves room for the banner picture and the title label above the panel, which
			// starts at y 86.
			pnlSitemap.Height = this.Height - 121;
			pnlSitemap.Width = this.Width - 8;
			//listview place
			int listwidth = lvSiteMap_1.Width + 40 + lvSiteMap_2.Width;
			// With the designer widths, listwidth is 440 + 40 + 460 = 940, so a form 940 wide or
			// narrower pins the first list at x 1 and the panel scrolls.
			if(listwidth >= this.Width)
			{
				lvSiteMap_1.Left = 1;
			}
			else
			{
				// Centres the pair; for a form 1000 wide, Left = (1000 - 940) / 2 = 30.
				lvSiteMap_1.Left = (this.Width - listwidth) / 2;
			}
			// The second list always sits 40 pixels right of the first; in the 1000-wide example
			// it lands at 30 + 440 + 40 = 510.
			lvSiteMap_2.Left = lvSiteMap_1.Left + lvSiteMap_1.Width + 40;
		}

		//Event(load)-SiteMap
		private void SiteMap_Load(Object sender, EventArgs e)
		{
			//Init List View
			lvSiteMap_1.View = View.Details;
			lvSiteMap_2.View = View.Details;
			lvSiteMap_1.LabelEdit = false;
			lvSiteMap_2.LabelEdit = false;
			lvSiteMap_1.AllowColumnReorder = false;
			lvSiteMap_2.AllowColumnReorder = false;
			// Checkboxes are turned on here, not in the designer, so the ItemCheck handlers only
			// matter after this point.
			lvSiteMap_1.CheckBoxes = true;
			lvSiteMap_2.CheckBoxes = true;
			lvSiteMap_1.FullRowSelect = true;
			lvSiteMap_2.FullRowSelect = true;
			lvSiteMap_1.GridLines = true;
			lvSiteMap_2.GridLines = true;
			lvSiteMap_1.Sorting = SortOrder.None;
			lvSiteMap_2.Sorting = SortOrder.None;
			// Clearing groups, items and columns first means a repeated Load rebuilds the lists
			// rather than adding duplicates.
			lvSiteMap_1.Groups.Clear();
			lvSiteMap_2.Groups.Clear();
			lvSiteMap_1.Items.Clear();
			lvSiteMap_2.Items.Clear();
			lvSiteMap_1.Columns.Clear();
			lvSiteMap_2.Columns.Clear();
			// One untitled column holds the item text; a width of -2 asks the ListView to size the
			// column itself.
			lvSiteMap_1.Columns.Add("", -2, HorizontalAlignment.Left);
			lvSiteMap_2.Columns.Add("", -2, HorizontalAlignment.Left);
			//Add List Items to view
			System.Xml.XmlNodeList Pages =
				frmBCP.BCPDoc.GetElementsByTagName("PageName");
			//Preliminary
			lvSiteMap_1.Groups.Add(
				new ListViewGroup("Preliminary",
				HorizontalAlignment.Left));
			// Each page id passed to GetChecked has the form chapter_section_1, matching the
			// heading number, so "1.10" below uses "1_10_1".
			ListViewItem P_LVI0 =
				new ListViewItem("Title Page", 1);
			P_LVI0.Checked = 
				frmBCP.GetChecked("0_1_1", Pages);
			ListViewItem P_LVI1 =
				new ListViewItem("Version History", 2);
			P_LVI1.Checked = 
				frmBCP.GetChecked("0_2_1", Pages);
			ListViewItem P_LVI2 =
				new ListViewItem("Confidentiality Statement", 3);
			P_LVI2.Checked = 
				frmBCP.GetChecked("0_3_1", Pages);
			ListViewItem P_LVI3 =
				new ListViewItem("Business Continuity Plan Distribution/Update List", 4);
			P_LVI3.Checked = 
				frmBCP.GetChecked("0_4_1", Pages);
			//Chapter 1
			lvSiteMap_1.Groups.Add(
				new ListViewGroup("Chapter 1 - Overview and General Information",
				HorizontalAlignment.Left));
			ListViewItem V_LVI0 =
				new ListViewItem("1.1 Overview", 5);
			V_LVI0.Checked = 
				frmBCP.GetChecked("1_1_1", Pages);
			ListViewItem V_LVI1 =
				new ListViewItem("1.2 Scope", 6);
			V_LVI1.Checked = 
				frmBCP.GetChecked("1_2_1", Pages);
			ListViewItem V_LVI2 =
				new ListViewItem("1.3 Business Continuity Program Policy", 7);
			V_LVI2.Checked = 
				frmBCP.GetChecked("1_3_1", Pages);
			ListViewItem V_LVI3 =
				new ListViewItem("1.4 Planning Assumptions", 8);
			V_LVI3.Checked = 
				frmBCP.GetChecked("1_4_1", Pages);
			ListViewItem V_LVI4 =
				new ListViewItem("1.5 Objectives", 9);
			V_LVI4.Checked = 
				frmBCP.GetChecked("1_5_1", Pages);
			ListViewItem V_LVI5 =
				new ListViewItem("1.6 Risk Assessments", 10);
			V_LVI5.Checked = 
				frmBCP.GetChecked("1_6_1", Pages);
			ListViewItem V_LVI6 =
				new ListViewItem("1.7 Business Impact Analysis Summary", 11);
			V_LVI6.Checked = 
				frmBCP.GetChecked("1_7_1", Pages);
			ListViewItem V_LVI7 =
				new ListViewItem("1.8 Business Continuity Strategy", 12);
			V_LVI7.Checked = 
				frmBCP.GetChecked("1_8_1", Pages);
			ListViewItem V_LVI8 =
				new ListViewItem("1.9 Emergency Operations Center (EOC) Locations/Contacts", 13);
			V_LVI8.Checked = 
				frmBCP.GetChecked("1_9_1", Pages);
			ListViewItem V_LVI9 =
				new ListViewItem("1.10 Alternate Site Locations And Contacts", 14);
			V_LVI9.Checked = 
				frmBCP.GetChecked("1_10_1", Pages);
			ListViewItem V_LVI10 =
				new ListViewItem("1.11 Organization Chart", 15);
			V_LVI10.Checked = 
				frmBCP.GetChecked("1_11_1", Pages);
			ListViewItem V_LVI11 =
				new ListViewItem("1.12 Team Descriptions And Organization Chart", 16);
			V_LVI11.Checked = 
				frmBCP.GetChecked("1_12_1", Pages);
			ListViewItem V_LVI12 =
				new ListViewItem("1.13 Emergency Response Plan Summary", 17);
			V_LVI12.Checked = 
				frmBCP.GetChecked("1_13_1", Pages);
			//Chapter 2
			lvSiteMap_1.Groups.Add(
				new ListViewGroup("Chapter 2 - Critical Business Information",
				HorizontalAlignment.Left));
			ListViewItem CBI_LVI0 =
				new ListViewItem("2.0 Critical Business Information", 27);
			CBI_LVI0.Checked = 
				frmBCP.GetChecked("2_0_1", Pages);
			ListViewItem CBI_LVI1 =
				new ListViewItem("2.1 Team Call List", 28);
			CBI_LVI1.Checked = 
				frmBCP.GetChecked("2_1_1", Pages);
			ListViewItem CBI_LVI2 =
				new ListViewItem("2.2 Team Task List", 29);
			CBI_LVI2.Checked = 
				frmBCP.GetChecked("2_2_1", Pages);
			ListViewItem CBI_LVI3 =
				new ListViewItem("2.3 Team Action Plan", 30);
			CBI_LVI3.Checked = 
				frmBCP.GetChecked("2_3_1", Pages);
			ListViewItem CBI_LVI4 =
				new ListViewItem("2.4 Team Customer List", 31);
			CBI_LVI4.Checked = 
				frmBCP.GetChecked("2_4_1", Pages);
			// Chapter 2 is split: sections 2.0 to 2.4 stay in the first list and 2.5 onward start
			// the second list as its group 0.
			lvSiteMap_2.Groups.Add(
				new ListViewGroup("Chapter 2 - Critical Business Information (cont.)",
				HorizontalAlignment.Left));
			ListViewItem CBI_LVI5 =
				new ListViewItem("2.5 Team Critical Equipment List", 32);
			CBI_LVI5.Checked = 
				frmBCP.GetChecked("2_5_1", Pages);
			ListViewItem CBI_LVI6 =
				new ListViewItem("2.6 Team Software List", 33);
			CBI_LVI6.Checked = 
				frmBCP.GetChecked("2_6_1", Pages);
			ListViewItem CBI_LVI7 =
				new ListViewItem("2.7 Team Supplies List", 34);
			CBI_LVI7.Checked = 
				frmBCP.GetChecked("2_7_1", Pages);
			ListViewItem CBI_LVI8 =
				new ListViewItem("2.8 Team Telecommunications List", 35);
			CBI_LVI8.Checked = 
				frmBCP.GetChecked("2_8_1", Pages);
			ListViewItem CBI_LVI9 =
				new ListViewItem("2.9 Team Vendor List", 36);
			CBI_LVI9.Checked = 
				frmBCP.GetChecked("2_9_1", Pages);
			ListViewItem CBI_LVI10 =
				new ListViewItem("2.10 Team Vital Records List", 37);
			CBI_LVI10.Checked = 
				frmBCP.GetChecked("2_10_1", Pages);
			//Chapter 3
			lvSiteMap_2.Groups.Add(
				new ListViewGroup(
				"Chapter 3 - Plan Administration And Maintenance",
				HorizontalAlignment.Left));
			ListViewItem PAM_LVI0 =
				new ListViewItem("3.0 Plan Administration And Maintenance", 48);
			PAM_LVI0.Checked = 
				frmBCP.GetChecked("3_0_1", Pages);
			ListViewItem PAM_LVI1 =
				new ListViewItem("3.1 Functional Teams and Responsibilities", 52);
			PAM_LVI1.Checked = 
				frmBCP.GetChecked("3_1_1", Pages);
			ListViewItem PAM_LVI2 =
				new ListViewItem("3.2 Business Continuity Plan Administration", 53);
			PAM_LVI2.Checked = 
				frmBCP.GetChecked("3_2_1", Pages);
			ListViewItem PAM_LVI3 =
				new ListViewItem("3.3 BCP Awareness and Training", 54);
			PAM_LVI3.Checked = 
				frmBCP.GetChecked("3_3_1", Pages);
			ListViewItem PAM_LVI4 =
				new ListViewItem("3.4 Exercising (Testing) the BCP", 55);
			PAM_LVI4.Checked = 
				frmBCP.GetChecked("3_4_1", Pages);
			ListViewItem PAM_LVI5 =
				new ListViewItem("3.5 Business Continuity Plan Maintenance", 56);
			PAM_LVI5.Checked = 
				frmBCP.GetChecked("3_5_1", Pages);
			ListViewItem PAM_LVI6 =
				new ListViewItem("3.6 Business Continuity Plan Approvals", 58);
			PAM_LVI6.Checked = 
				frmBCP.GetChecked("3_6_1", Pages);
			//Chapter 4
			lvSiteMap_2.Groups.Add(new ListViewGroup("Chapter 4 Exercise Plans and After-Action Reports", HorizontalAlignment.Left));
			ListViewItem EPAAR_LVI0 =
				new ListViewItem("4.0 Exercise Plans and After-Action Reports", 61);
			EPAAR_LVI0.Checked = 
				frmBCP.GetChecked("4_0_1", Pages);
			ListViewItem EPAAR_LVI1 =
				new ListViewItem("4.1 Business Continuity Plan Exercise Methodology", 62);
			EPAAR_LVI1.Checked = 
				frmBCP.GetChecked("4_1_1", Pages);
			ListViewItem EPAAR_LVI2 =
				new ListViewItem("4.2 Exercise Objectives", 63);
			EPAAR_LVI2.Checked = 
				frmBCP.GetChecked("4_2_1", Pages);
			ListViewItem EPAAR_LVI3 =
				new ListViewItem("4.3 Developing the Exercise Scenario", 64);
			EPAAR_LVI3.Checked = 
				frmBCP.GetChecked("4_3_1", Pages);
			ListViewItem EPAAR_LVI4 =
				new ListViewItem("4.4 Exercise Evaluation", 65);
			EPAAR_LVI4.Checked = 
				frmBCP.GetChecked("4_4_1", Pages);
			ListViewItem EPAAR_LVI5 =
				new ListViewItem("4.5 Exercise Reports", 66);
			EPAAR_LVI5.Checked = 
				frmBCP.GetChecked("4_5_1", Pages);						
			//Setting Groups
			P_LVI0.Group = lvSiteMap_1.Groups[0];
			// Groups[n] means the nth group added above to that list view, so adding or reordering
			// a group shifts every index here.
			P_LVI1.Group = lvSiteMap_1.Groups[0];
			P_LVI2.Group = lvSiteMap_1.Groups[0];
			P_LVI3.Group = lvSiteMap_1.Groups[0];
			V_LVI0.Group = lvSiteMap_1.Groups[1];
			V_LVI1.Group = lvSiteMap_1.Groups[1];
			V_LVI2.Group = lvSiteMap_1.Groups[1];
			V_LVI3.Group = lvSiteMap_1.Groups[1];
			V_LVI4.Group = lvSiteMap_1.Groups[1];
			V_LVI5.Group = lvSiteMap_1.Groups[1];
			V_LVI6.Group = lvSiteMap_1.Groups[1];
			V_LVI7.Group = lvSiteMap_1.Groups[1];
			V_LVI8.Group = lvSiteMap_1.Groups[1];
			V_LVI9.Group = lvSiteMap_1.Groups[1];
			V_LVI10.Group = lvSiteMap_1.Groups[1];
			V_LVI11.Group = lvSiteMap_1.Groups[1];
			V_LVI12.Group = lvSiteMap_1.Groups[1];
			CBI_LVI0.Group = lvSiteMap_1.Groups[2];
			CBI_LVI1.Group = lvSiteMap_1.Groups[2];
			CBI_LVI2.Group = lvSiteMap_1.Groups[2];
			CBI_LVI3.Group = lvSiteMap_1.Groups[2];
			CBI_LVI4.Group = lvSiteMap_1.Groups[2];
			// From here on, items are assigned to groups of lvSiteMap_2 and must be added to that
			// list view below.
			CBI_LVI5.Group = lvSiteMap_2.Groups[0];
			CBI_LVI6.Group = lvSiteMap_2.Groups[0];
			CBI_LVI7.Group = lvSiteMap_2.Groups[0];
			CBI_LVI8.Group = lvSiteMap_2.Groups[0];
			CBI_LVI9.Group = lvSiteMap_2.Groups[0];
			CBI_LVI10.Group = lvSiteMap_2.Groups[0];
			PAM_LVI0.Group = lvSiteMap_2.Groups[1];
			PAM_LVI1.Group = lvSiteMap_2.Groups[1];
			PAM_LVI2.Group = lvSiteMap_2.Groups[1];
			PAM_LVI3.Group = lvSiteMap_2.Groups[1];
			PAM_LVI4.Group = lvSiteMap_2.Groups[1];
			PAM_LVI5.Group = lvSiteMap_2.Groups[1];
			PAM_LVI6.Group = lvSiteMap_2.Groups[1];
			EPAAR_LVI0.Group = lvSiteMap_2.Groups[2];
			EPAAR_LVI1.Group = lvSiteMap_2.Groups[2];
			EPAAR_LVI2.Group = lvSiteMap_2.Groups[2];
			EPAAR_LVI3.Group = lvSiteMap_2.Groups[2];
			EPAAR_LVI4.Group = lvSiteMap_2.Groups[2];
			EPAAR_LVI5.Group = lvSiteMap_2.Groups[2];
			//Adding Items
			lvSiteMap_1.BeginUpdate();
			// The order in this array sets each item's index in lvSiteMap_1, and that index is
			// what BCP receives on selection: Title Page is 0 and 1.1 Overview is 4.
			lvSiteMap_1.Items.AddRange(
				new ListViewItem[] {P_LVI0, P_LVI1, P_LVI2, P_LVI3,
					V_LVI0, V_LVI1, V_LVI2, V_LVI3, V_LVI4, V_LVI5,
					V_LVI6, V_LVI7, V_LVI8, V_LVI9, V_LVI10, V_LVI11,
					V_LVI12, CBI_LVI0, CBI_LVI1, CBI_LVI2, CBI_LVI3,
					CBI_LVI4});
			lvSiteMap_1.EndUpdate();
			lvSiteMap_2.BeginUpdate();
			// Indices restart at 0 in this list: 2.5 is 0, 3.0 is 6 and 4.0 is 13.
			lvSiteMap_2.Items.AddRange(
				new ListViewItem[] {CBI_LVI5, CBI_LVI6, CBI_LVI7, CBI_LVI8,
					CBI_LVI9, CBI_LVI10, PAM_LVI0, PAM_LVI1, PAM_LVI2,
					PAM_LVI3, PAM_LVI4, PAM_LVI5, PAM_LVI6, EPAAR_LVI0,
					EPAAR_LVI1, EPAAR_LVI2, EPAAR_LVI3, EPAAR_LVI4, EPAAR_LVI5});
			lvSiteMap_2.EndUpdate();
			// Cleared only after both lists are filled, so any check events raised while loading
			// keep the values read from the document.
			SiteMapLock = false;
		}
		
		//item checkedchanged
		void lvSiteMap_1_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// Once loaded, any attempted toggle is replaced by the current state, so the user
			// cannot change a checkbox here.
			if(!SiteMapLock)
			{
				e.NewValue = e.CurrentValue;
			}
		}
		//item checkedchanged
		void lvSiteMap_2_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// Same rule as lvSiteMap_1_ItemCheck, applied to the second list.
			if(!SiteMapLock)
			{
				e.NewValue = e.CurrentValue;
			}
		}
		//item selectedindex changed 1st listview
		void lvSiteMap_1_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			// Sends the item's index within lvSiteMap_1 to BCP, which must map it to a page using
			// the AddRange order above, then closes the site map.
			frmBCP.lvSiteMap_1_SelectedIndexChanged(lvSiteMap_1.SelectedIndices[0]);
			this.Close();
		}
		//item selectedindex changed 2nd listview
		void lvSiteMap_2_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			// Same as for the first list, but the index is within lvSiteMap_2 and goes to the BCP
			// method for the second list.
			frmBCP.lvSiteMap_2_SelectedIndexChanged(lvSiteMap_2.SelectedIndices[0]);
			this.Close();
		}
	}
}
