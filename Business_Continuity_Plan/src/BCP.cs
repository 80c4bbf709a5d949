/*
 * Declares the fields of the plan-generator form's partial class. The designer half's layout
 * routine creates, places and wires most of these controls. The remaining fields hold working
 * state: the loaded XML plan and its root node, the current chapter, the team lists carried from
 * one screen to the next, and the font size.
 */
using System.Collections.Generic;
using Disaster_Recovery_Plan;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Drawing.Imaging;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Win32;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Net.Mail;

namespace Business_Continuity_Plan {
    public partial class BCP : Form {
        /// <summary>
        /// The layout routine creates this container and registers the tooltip, the image lists and
        /// the paste menu in it, so Dispose releases them together when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnNew;
        private Button btnExisting;
        private Button btnBack;
        private ToolTip toolTip1;
        private Button btnNext;
        private Button btnHelp;
        private Button btnResources;
        private Button btnSitemap;
        private Label lblBreadcrumb;
        private Button btnPrint;
        /// <summary>
        /// Bordered 334x18 track. pnlBar inside it is 332 wide and starts at Left -332, fully
        /// hidden. Moving it right reveals the fill; Left -166 shows half.
        /// </summary>
        private Panel pnlPB;
        private Panel pnlBar;
        private Label lblPB;
        private ImageList helpListButtons;
        private ImageList refImageList1;
        private ImageList siteImageList1;
        /// <summary>
        /// Every chapter panel sits at (0, 90) with size 1014x614, so the panels overlap within the
        /// form.
        /// </summary>
        private Panel pnl26;
        private WebBrowser wb26_1;
        private Label lbl26_2;
        private Label lbl26_3;
        private Panel pnl32;
        private WebBrowser wb32_1;
        private Label lbl32_3;
        private Label lbl32_1;
        private Label lbl32_2;
        private Label lbl32S;
        private Label lbl32C;
        private Button btnComplete;
        /// <summary>
        /// Uses AutoScrollPanel, whereas the plain Panel chapters set AutoScroll in the layout
        /// code.
        /// </summary>
        private AutoScrollPanel pnl99;
        private WebBrowser wb99_1;
        private DataGridViewBlueText dgvb32_2;
        private DataGridViewBlueText dgvb32_1;
        private AutoScrollPanel pnl85;
        /// <summary>
        /// Zooms its image to fit and opens cmsPaste on right click.
        /// </summary>
        private PictureBox pbOrgChart;
        private ContextMenuStrip cmsPaste;
        private ToolStripMenuItem miPasteOrgChart;
        /// <summary>
        /// Each navigation list holds two keyed images: index 0 is the up state and index 1 the
        /// down state. Buttons start at index 0.
        /// </summary>
        private ImageList ilstBack;
        private ImageList ilstForward;
        private ImageList ilstMark;
        private int Chapter;        //Which Chapter of BCP that we are currently working on.
        private int WorkingH;       // New or Existing BCP Document
        public XmlDocument BCPDoc;  //current open Business Continuity Plan document
        private XmlNode root;       //root node of BCPDoc
        private List<string> gTeamNames;  //Used to store the team names in call out procedure, names from one screen need to following in the next
        private List<string> gTeamIDs;
        private int gTeamItem;
        private string xmlDataFile;
        private Panel pnl2;
        private WebBrowser wb2_2;
        private WebBrowser wb2_1;
        private DataGridViewBlueText dgvb2_1;
        private WebBrowser wb26_2;
        private DataGridViewBlueText dgvb26_2;
        private DataGridViewBlueText dgvb26_1;
        private WebBrowser wb85_2;
        private WebBrowser wb85_1;
        private Panel pnl4;
        private WebBrowser wb4_2;
        private WebBrowser wb4_1;
        private DataGridViewBlueText dgvb4_1;
        private DataGridViewBlueText dgvb4_2;
        private DataGridViewBlueText dgvb4_3;
        private DataGridViewBlueText dgvb4_4;
        private TextBox tb85_1;
        private int MyFontSize;
        private string encodedDataImage;
        private Label lbl2_1;
        private Label lbl4_1;
        private Label lbl26_1;
        private Label lbl32_4;
        private Label lbl85_1;
        private Label lbl99_1;
        private PictureBox pictureBox1;
    }
}
