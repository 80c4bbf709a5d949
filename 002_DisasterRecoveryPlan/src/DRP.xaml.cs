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
