using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;

namespace Business_Continuity_Plan
{
    public partial class BCP : Form
    {
        /// <summary>
        /// The standard teams of a new plan. Every team is in use until the user unticks it on the
        /// team picker.
        /// </summary>
        private static readonly string[] StandardTeams = {
            "Executive Management Team", "Business Continuity Coordinator", "Damage Assessment/Salvage Team",
            "Logistics/Transportation Team", "PR/Communications/Marketing Team", "Facilities/Security Team",
            "IT/Telecommunications Team", "Finance/Accounting Team", "Human Resources Team" };

        /// <summary>
        /// The pages the site map rows lead to, in the order of each list's rows.
        /// </summary>
        private static readonly string[] SiteMap1Pages = {
            "0_1_1", "0_2_1", "0_3_1", "0_4_1", "1_1_1", "1_2_1", "1_3_1", "1_4_1", "1_5_1", "1_6_1", "1_7_1",
            "1_8_1", "1_9_1", "1_10_1", "1_11_1", "1_12_1", "1_13_1", "2_0_1", "2_1_1", "2_2_1", "2_3_1", "2_4_1" };
        private static readonly string[] SiteMap2Pages = {
            "2_5_1", "2_6_1", "2_7_1", "2_8_1", "2_9_1", "2_10_1", "3_0_1", "3_1_1", "3_2_1", "3_3_1", "3_4_1",
            "3_5_1", "3_6_1", "4_0_1", "4_1_1", "4_2_1", "4_3_1", "4_4_1", "4_5_1" };

        /// <summary>
        /// Creates the XML file of a new plan: one element per answer or list, the standard teams
        /// and the page progress list.
        /// </summary>
        private static void CreateXML(string xmlDataFileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlNode rootNode = xmlDoc.AppendChild(xmlDoc.CreateElement("BCP"));

            string[] elements = {
                "CompanyName", "PlanDate", "VersionHistory", "ConfidentialityClause", "ConfidentialityFooter", "DistList",
                "PlanOverview", "Scope", "Policy", "PlanningAssumptions", "Objective", "RiskAssessment", "BIAProcess",
                "BIASummary", "BusinessContinuityStrategy", "EOC", "AlternateSite", "OffSiteStorage",
                "CompanyOrganizationChart", "BCOrganizationChart", "ERPSummary", "TeamLists", "BCPPlanningTeamGuidance",
                "BCPTeam", "BCPAdministration", "Awareness", "ExercisesYearly", "Exercising", "Maintenance",
                "SignatorsTitle", "SignatorRevision", "SignatorsName", "SignatorsDate", "ExerciseObjectives",
                "ExecutiveSummary", "Purpose", "Concept", "Objectives", "DataCollection", "AnalysisEvaluation",
                "ActivitySummary", "Outcomes", "RecommendedActions", "Participants", "ExerciseReports", "PagesCompleted" };
            foreach (string element in elements)
            {
                rootNode.AppendChild(xmlDoc.CreateElement(element));
            }

            XmlNode teamLists = rootNode.SelectSingleNode("TeamLists");
            for (int i = 0; i < StandardTeams.Length; i++)
            {
                XmlNode team = teamLists.AppendChild(xmlDoc.CreateElement("Team"));
                team.AppendChild(xmlDoc.CreateElement("TeamID")).InnerText = (i + 1).ToString();
                team.AppendChild(xmlDoc.CreateElement("TeamName")).InnerText = StandardTeams[i];
                team.AppendChild(xmlDoc.CreateElement("Use")).InnerText = "True";
            }

            xmlDoc.Save(xmlDataFileName + ".xml");
        }

        /// <summary>
        /// The template panels fill the form's width less 8 pixels and the height below WorkingTop
        /// less 30 pixels.
        /// </summary>
        private void BCPResize()
        {
            WorkingH = this.Size.Height - (WorkingTop + 30);
            foreach (Panel pnl in new Panel[] { pnl2, pnl4, pnl26, pnl32, pnl85, pnl99 })
            {
                pnl.Size = new Size(this.Width - 8, WorkingH);
            }
            ReSizeCurrentPage();
        }

        /// <summary>
        /// Marks a page visited, and completed or not, in BCP/PagesCompleted, adding its Page entry
        /// (PageName, Visited, Completed) the first time.
        /// </summary>
        private void SetPageCompleted(string pagename, bool ckbx)
        {
            XmlNode visited = null;
            foreach (XmlNode pageName in BCPDoc.GetElementsByTagName("PageName"))
            {
                if (pageName.InnerText == pagename)
                {
                    visited = pageName.NextSibling;
                    break;
                }
            }

            if (visited == null)
            {
                XmlNode page = BCPDoc.SelectSingleNode("BCP/PagesCompleted").AppendChild(BCPDoc.CreateElement("Page"));
                page.AppendChild(BCPDoc.CreateElement("PageName")).InnerText = pagename;
                visited = page.AppendChild(BCPDoc.CreateElement("Visited"));
                page.AppendChild(BCPDoc.CreateElement("Completed"));
            }
            visited.InnerText = "1";
            visited.NextSibling.InnerText = ckbx ? "1" : "0";
        }

        /// <summary>
        /// Returns whether a section is completed: every page of the section that pagename starts
        /// must be marked completed in pageList.
        /// </summary>
        public bool GetChecked(string pagename, XmlNodeList pageList)
        {
            string[] key = pagename.Split('_');
            string section = key[0] + "_" + key[1] + "_";
            for (int p = 1; p <= pArray[int.Parse(key[0])][int.Parse(key[1])]; p++)
            {
                bool completed = false;
                foreach (XmlNode item in pageList)
                {
                    if (item.InnerText == section + p && item.NextSibling.NextSibling.InnerText == "1")
                    {
                        completed = true;
                    }
                }
                if (!completed)
                {
                    return false;
                }
            }
            return true;
        }

        public void lvSiteMap_1_SelectedIndexChanged(int index)
        {
            ShowSiteMapPage(SiteMap1Pages[index]);
        }

        public void lvSiteMap_2_SelectedIndexChanged(int index)
        {
            ShowSiteMapPage(SiteMap2Pages[index]);
        }

        /// <summary>
        /// Shows the page a site map row leads to; a team page of chapter 2 opens on the first team.
        /// </summary>
        private void ShowSiteMapPage(string pagename)
        {
            string[] key = pagename.Split('_');
            Chapter = int.Parse(key[0]);
            Section = int.Parse(key[1]);
            Page = int.Parse(key[2]);
            gTeamItem = 0;
            ShowTemplatePage();
        }

        /// <summary>
        /// The team sections show one page per team in use: chapter 2's lists and 3.1.
        /// </summary>
        private bool IsTeamPage()
        {
            return (Chapter == 2 && Section > 0) || (Chapter == 3 && Section == 1);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            PreviousPage();
        }

        /// <summary>
        /// Steps back one page: to the previous team of a team section, else as in pArray, crossing
        /// into the previous section or chapter when needed. A team section entered from behind
        /// opens on its last team.
        /// </summary>
        private void PreviousPage()
        {
            SaveCurrentPage();

            if (IsTeamPage() && gTeamItem > 1)
            {
                --gTeamItem;
                ShowTemplatePage();
                return;
            }

            bool secZero = false;
            if (Page > 1)
            {
                --Page;
            }
            else if (Section > 0 && pArray[Chapter][Section - 1] > 0)
            {
                --Section;
                Page = pArray[Chapter][Section];
            }
            else
            {
                secZero = true;
            }

            if (secZero && Chapter > 0)
            {
                --Chapter;
                Section = pArray[Chapter].Length - 1;
                Page = pArray[Chapter][Section];
            }
            gTeamItem = -1;
            ShowTemplatePage();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            NextPage();
        }

        /// <summary>
        /// Steps forward one page: to the next team of a team section, else as in pArray, moving to
        /// the next section or chapter at a section's end. A team section opens on its first team.
        /// </summary>
        private void NextPage()
        {
            SaveCurrentPage();

            if (IsTeamPage() && gTeamItem < gTeamIDs.Count)
            {
                ++gTeamItem;
                ShowTemplatePage();
                return;
            }

            if (Page < pArray[Chapter][Section])
            {
                ++Page;
            }
            else if (Section < pArray[Chapter].Length - 1)
            {
                ++Section;
                Page = 1;
            }
            else if (Chapter < pArray.Length - 1)
            {
                ++Chapter;
                Section = pArray[Chapter][0] == 0 ? 1 : 0;
                Page = 1;
            }
            gTeamItem = 0;
            ShowTemplatePage();
        }

        private void btnComplete_Click(object sender, EventArgs e)
        {
            btnComplete.Visible = false;
            NextPage();
        }

        /// <summary>
        /// Ctrl+E closes the plan, Ctrl+B and Page Up go back, Ctrl+N and Page Down go forward.
        /// </summary>
        private void BCP_KeyDown(object sender, KeyEventArgs e)
        {
            // As with a click, the focus moves to the button first, so a grid ends its edit, and
            // Handled keeps the grid from also taking the key into the page just left.
            if (e.Control && e.KeyCode == Keys.E)
            {
                Close();
            }
            else if ((e.Control && e.KeyCode == Keys.B) || e.KeyCode == Keys.PageUp)
            {
                e.Handled = true;
                btnBack.Focus();
                PreviousPage();
            }
            else if ((e.Control && e.KeyCode == Keys.N) || e.KeyCode == Keys.PageDown)
            {
                e.Handled = true;
                btnNext.Focus();
                NextPage();
            }
        }

        private void BCP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The focus leaves the page first, as on Windows, so a grid ends and keeps the edit
            // of the cell still being typed in. The Site Map button is enabled on every page.
            btnSitemap.Focus();
            SaveCurrentPage();
        }

        private void BCP_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void BCP_Resize(object sender, EventArgs e)
        {
            BCPResize();
        }

        private bool formOpen(string frmText)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Text == frmText)
                {
                    frm.Show();
                    frm.BringToFront();
                    return true;
                }
            }
            return false;
        }

        private void btnSitemap_Click(object sender, EventArgs e)
        {
            btnSitemap.ImageIndex = 0;
            SaveCurrentPage();
            if (!formOpen("Business Continuity Plan Generator - Site Map"))
            {
                new SiteMap(this).Show();
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            btnHelp.ImageIndex = 0;
            SaveCurrentPage();
            if (!formOpen("Business Continuity Plan Generator - Help"))
            {
                new Help().Show();
            }
        }

        private void btnResources_Click(object sender, EventArgs e)
        {
            btnResources.ImageIndex = 0;
            SaveCurrentPage();
            if (!formOpen("Business Continuity Plan Generator - Resources"))
            {
                new Resources(this).Show();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            SaveCurrentPage();
            if (!formOpen("Business Continuity Plan Generator - Optional Feedback Questionnaire"))
            {
                new PrePrint(this).Show();
            }
        }

        // icon stuff: ImageIndex 1 is the pressed image, 0 the raised one
        private void btnIcon_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 1;
        }

        private void btnIcon_MouseUp(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 0;
        }

        /// <summary>
        /// A page's sample button leads to about:chapter_section_page, which opens that sample in
        /// its own window while the page stays in the browser.
        /// </summary>
        private void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url.Scheme == "about" && Regex.IsMatch(e.Url.AbsolutePath, @"^\d+_\d+_\d+$"))
            {
                new Sample(e.Url.AbsolutePath).Show();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// "Paste Image" on the organization chart puts the clipboard's picture into it.
        /// </summary>
        private void miPasteOrgChart_Click(object sender, EventArgs e)
        {
            if (Clipboard.ContainsImage())
            {
                pbOrgChart.Image = Clipboard.GetImage();
            }
        }

        /// <summary>
        /// Creates the BCP Word document from the plan: the SSABCPTemplate stylesheet turns the plan
        /// into temp.doc, which Word opens and saves as the plan's .doc.
        /// </summary>
        public void Print()
        {
            SaveCurrentPage();

            XslCompiledTransform template = new XslCompiledTransform();
            template.Load(XmlReader.Create(new StringReader(Properties.Resources.SSABCPTemplate)));
            FileStream fsDoc = new FileStream("temp.doc", FileMode.Create, FileAccess.Write);
            string path = fsDoc.Name;
            StreamWriter sw = new StreamWriter(fsDoc);
            template.Transform(BCPDoc, null, sw);
            sw.Close();

            try
            {
                Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
                object fileName = path;
                object readOnly = false, isVisible = true;
                object format = Microsoft.Office.Interop.Word.WdOpenFormat.wdOpenFormatAuto;
                object missingvalue = Type.Missing;
                wordApp.Visible = true;
                Microsoft.Office.Interop.Word.Document resultDoc = wordApp.Documents.Open(ref fileName, ref missingvalue,
                    ref readOnly, ref missingvalue, ref missingvalue, ref missingvalue, ref missingvalue, ref missingvalue,
                    ref missingvalue, ref format, ref missingvalue, ref isVisible, ref missingvalue, ref missingvalue,
                    ref missingvalue, ref missingvalue);
                object saveAsValue = xmlDataFile + ".doc";
                resultDoc.TablesOfContents[1].UpdatePageNumbers();
                resultDoc.SaveAs(ref saveAsValue, ref format, ref missingvalue, ref missingvalue, ref missingvalue,
                    ref missingvalue, ref readOnly, ref missingvalue, ref missingvalue, ref missingvalue, ref missingvalue,
                    ref missingvalue, ref missingvalue, ref missingvalue, ref missingvalue, ref missingvalue);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + " Error accessing Word document.");
            }
        }
    }
}
