using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.IO;

using System.Runtime.InteropServices;

namespace Disaster_Recovery_Plan
{
    public partial class DRP : Form
    {
        /// <summary>
        /// The following function will create an XML file for the form. Once created this file will be
        /// called by the application and used to input and collect form data.
        /// </summary>
        private static void CreateXML(string xmlDataFileName)
        {
            // Builds the empty data file with one child element per answer. The elements are
            // appended in order, so the file lists them in this order.
            XmlDocument xmlDoc = new XmlDocument();

            // Create XML declare statement
            XmlNode declarationNode = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmlDoc.AppendChild(declarationNode);

            // Create element (node) of data needed 
            XmlNode rootNode = xmlDoc.CreateElement("DRP");
            xmlDoc.AppendChild(rootNode);

            // BEGIN Editable fields - Add attributes if wanted - Same as last line that was appended to xmlDoc,
            // e.g. xmlDoc.AppendChild(rootNode)
            XmlNode VersionNode = xmlDoc.CreateElement("Version");
            // A new file always starts at Version 1.
            VersionNode.InnerText = "1";
            rootNode.AppendChild(VersionNode);

            XmlNode CompanyNameNode = xmlDoc.CreateElement("CompanyName");
            rootNode.AppendChild(CompanyNameNode);

            XmlNode DateNode = xmlDoc.CreateElement("PlanDate");
            rootNode.AppendChild(DateNode);

            // Version History
            XmlNode VersionHistoryNode = xmlDoc.CreateElement("VersionHistory");
            rootNode.AppendChild(VersionHistoryNode);


            XmlNode BCCEmailNode = xmlDoc.CreateElement("BCCEmail");
            rootNode.AppendChild(BCCEmailNode);

            XmlNode ConfidentialityClauseNode = xmlDoc.CreateElement("ConfidentialityClause");
            rootNode.AppendChild(ConfidentialityClauseNode);

            XmlNode ConfidentialityFooterNode = xmlDoc.CreateElement("ConfidentialityFooter");
            rootNode.AppendChild(ConfidentialityFooterNode);

            XmlNode SummaryNode = xmlDoc.CreateElement("IntroductionSummary");
            rootNode.AppendChild(SummaryNode);

            XmlNode ScopeNode = xmlDoc.CreateElement("Scope");
            rootNode.AppendChild(ScopeNode);

            XmlNode PurposeNode = xmlDoc.CreateElement("Purpose");
            rootNode.AppendChild(PurposeNode);

            XmlNode DisasterNode = xmlDoc.CreateElement("DisasterDefinition");
            rootNode.AppendChild(DisasterNode);

            XmlNode AssumptionsNode = xmlDoc.CreateElement("Assumptions");
            rootNode.AppendChild(AssumptionsNode);

            // ContractualArrangements and SystemConfiguration get their child elements before
            // being added to the root. Their position among the root's children is set where they
            // are appended.
            XmlNode ArrangementsNode = xmlDoc.CreateElement("ContractualArrangements");

            XmlNode OrgNode = xmlDoc.CreateElement("EnitityName");
            XmlNode ArrangementsSystemNode = xmlDoc.CreateElement("SystemNames");

            // Append to Arrangements library
            ArrangementsNode.AppendChild(OrgNode);
            ArrangementsNode.AppendChild(ArrangementsSystemNode);

            // Append node to rootNode
            rootNode.AppendChild(ArrangementsNode);

            XmlNode POCInternalNode = xmlDoc.CreateElement("POCInternal");
            rootNode.AppendChild(POCInternalNode);

            XmlNode POCExternalNode = xmlDoc.CreateElement("POCExternal");
            rootNode.AppendChild(POCExternalNode);

            XmlNode ResourcesNode = xmlDoc.CreateElement("SystemResources");
            rootNode.AppendChild(ResourcesNode);

            XmlNode ContactResourceNode = xmlDoc.CreateElement("CriticalContactResource");
            rootNode.AppendChild(ContactResourceNode);

            XmlNode DisruptionImpactNode = xmlDoc.CreateElement("DisruptionImpact");
            rootNode.AppendChild(DisruptionImpactNode);

            XmlNode RecoveryPriorityNode = xmlDoc.CreateElement("RecoveryPriority");
            rootNode.AppendChild(RecoveryPriorityNode);

            XmlNode SystemInformationNode = xmlDoc.CreateElement("SystemInformation");
            rootNode.AppendChild(SystemInformationNode);

            XmlNode SystemBackupNode = xmlDoc.CreateElement("SystemBackup");
            rootNode.AppendChild(SystemBackupNode);

            XmlNode VenderFacilityNode = xmlDoc.CreateElement("VenderFacilityLocation");
            rootNode.AppendChild(VenderFacilityNode);

            XmlNode VenderResponseNode = xmlDoc.CreateElement("VenderResponseTime");
            rootNode.AppendChild(VenderResponseNode);

            XmlNode DiscripionNode = xmlDoc.CreateElement("DiscripionStandardConfiguration");
            rootNode.AppendChild(DiscripionNode);

            // Create System Configuration node and then its children to add to PlanBase
            XmlNode ConfigNode = xmlDoc.CreateElement("SystemConfiguration");
            XmlNode MajorHardwareNode = xmlDoc.CreateElement("MajorHardware");
            XmlNode MajorSoftwareNode = xmlDoc.CreateElement("MajorSoftware");

            // Append to SystemConfiguration library
            ConfigNode.AppendChild(MajorHardwareNode);
            ConfigNode.AppendChild(MajorSoftwareNode);

            // Append node to rootNode
            rootNode.AppendChild(ConfigNode);

            // Create Hot Site node and then add to PlanBase
            XmlNode HotSiteNode = xmlDoc.CreateElement("HotSite");
            rootNode.AppendChild(HotSiteNode);

            XmlNode CompletedTestsNode = xmlDoc.CreateElement("CompletedTests");
            rootNode.AppendChild(CompletedTestsNode);

            XmlNode NextTestsNode = xmlDoc.CreateElement("NextTests");
            rootNode.AppendChild(NextTestsNode);

            XmlNode PreviousTestsNode = xmlDoc.CreateElement("PreviousTests");
            rootNode.AppendChild(PreviousTestsNode);

            XmlNode PreviousTrainingNode = xmlDoc.CreateElement("PreviousTraining");
            rootNode.AppendChild(PreviousTrainingNode);

            XmlNode ReviewCycleNode = xmlDoc.CreateElement("ReviewCycle");
            rootNode.AppendChild(ReviewCycleNode);

            XmlNode RevisionHistoryNode = xmlDoc.CreateElement("RevisionHistory");
            rootNode.AppendChild(RevisionHistoryNode);

            XmlNode SignatorsTitleNode = xmlDoc.CreateElement("SignatorsTitle");
            rootNode.AppendChild(SignatorsTitleNode);

            XmlNode SignatorRevisionNode = xmlDoc.CreateElement("SignatorRevision");
            rootNode.AppendChild(SignatorRevisionNode);

            XmlNode SignatorsNameNode = xmlDoc.CreateElement("SignatorsName");
            rootNode.AppendChild(SignatorsNameNode);

            XmlNode SignatorsDateNode = xmlDoc.CreateElement("SignatorsDate");
            rootNode.AppendChild(SignatorsDateNode);

            XmlNode PagesCompletedNode = xmlDoc.CreateElement("PagesCompleted");
            rootNode.AppendChild(PagesCompletedNode);

            //******  Add element nodes above this text
            //******  Add it here if you must. But add new element
            //******  above within "BEGIN Editable fields"

            xmlDoc.Save(xmlDataFileName + ".xml");

        }

        /// <summary>
        /// Each navigation path saves the current page first, so leaving a page never loses its
        /// answers.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            PreviousPage(); 
        }

        /// <summary>
        /// pArray[Chapter][Section] holds the number of pages in that section. Steps back one page,
        /// crossing into the previous section or chapter when needed. For example, with pArray[1] =
        /// {0, 3, 2} at chapter 1, section 2, page 1, the next step lands on section 1, page 3.
        /// </summary>
        private void PreviousPage()
        {
            SaveCurrentPage();

            bool secZero = false;

            // Pages are numbered from 1, so page 1 is the first page of a section.
            if (Page > 1)
            {
                --Page;
            }
            else // Page = 1
            {
                if (Section > 0)
                {
                    // A previous section with a count of 0 has no page to show. Instead of
                    // searching further back in this chapter, the step falls through to the
                    // previous chapter.
                    if (pArray[Chapter][Section - 1] > 0)
                    {
                        --Section;
                        Page = pArray[Chapter][Section];
                    }
                    else
                    {
                        secZero = true; // previous section or page has a count of 0
                    }
                }
                else // Section = 0
                {
                    secZero = true; // previous section or page has a count of 0
                }
            }

            // On the very first page, with Chapter 0 and Section 0, nothing changes and the same
            // page is shown again.
            if (secZero && Chapter > 0) // previous chapter has a page to load
            {
                --Chapter;
                // Entering the previous chapter lands on its last section's last page. This
                // assumes that last section has a page count above 0.
                Section = pArray[Chapter].Length - 1;
                Page = pArray[Chapter][Section];
            }
		    
    		
            ShowTemplatePage();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            NextPage();
        }

        /// <summary>
        /// Steps forward one page, moving to the next section or chapter at a section's end. On the
        /// last page of the last chapter no index changes, so the current page is simply redrawn.
        /// </summary>
        private void NextPage()
        {
            SaveCurrentPage();

            int pageCount = pArray[Chapter][Section];

            if (Page < pageCount)
            {
                ++Page;
            }
            else
            {
                // The next section's page count is not checked, so a section with a count of 0
                // reached here is still entered at page 1.
                int maxSectionIdx = pArray[Chapter].Length - 1;

                if (Section < maxSectionIdx)
                {
                    ++Section;
                    Page = 1; // [chapter][section][page]
                }
                else if (Chapter < pArray.Length - 1 )
                {
                    ++Chapter;
                    // bypass the first section in chapters if the count is 0
                    if (pArray[Chapter][0] == 0)
                    {
                        Section = 1;
                    }
                    else
                    {
                        Section = 0;
                    }
                    Page = 1; // [chapter][section][page]
                }
            }
            
            ShowTemplatePage();
        }

        /// <summary>
        /// The button is hidden before advancing, so it does not stay visible on the page that
        /// follows.
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            btnComplete.Visible = false;
            NextPage();
        }
		
		private void DRP_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+E closes the form, which also saves the page through FormClosing. Ctrl+B and
			// Ctrl+N mirror the Back and Next buttons.
			if (e.Control && e.KeyCode.ToString() == "E")
			{
				Close();
                return;
			}
            // As with a click, the focus moves to the button first, so a grid ends its edit, and
            // Handled keeps the grid from also taking the key into the page just left.
            if (e.Control && e.KeyCode.ToString() == "B")
            {
                e.Handled = true;
                btnBack.Focus();
                PreviousPage();
                return;
            }
            if (e.Control && e.KeyCode.ToString() == "N")
            {
                e.Handled = true;
                btnNext.Focus();
                NextPage();
                return;
            }

            // Key values 33 and 34 are Page Up and Page Down.
            if (e.KeyValue == 33)
            {
                e.Handled = true;
                btnBack.Focus();
                PreviousPage();
                return;
            }
            if (e.KeyValue == 34)
            {
                e.Handled = true;
                btnNext.Focus();
                NextPage();
            }
		}

        /// <summary>
        /// Closing by any route saves the open page before the form goes away.
        /// </summary>
        private void DRP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The focus leaves the page first, as on Windows, so a grid ends and keeps the edit
            // of the cell still being typed in. The Site Map button is enabled on every page.
            btnSitemap.Focus();
            SaveCurrentPage();
        }

        private void DRP_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This form is the main window. Exiting here also ends any Site Map, Help, Resources
            // or Sample windows still open.
            Application.Exit();
        }

        private void btnSitemap_Click(object sender, EventArgs e)
        {
            // ImageIndex 0 is the normal icon and 1 the pressed icon. Each click and MouseLeave
            // handler resets to 0.
            btnSitemap.ImageIndex = 0;
            
            SaveCurrentPage();

            // The caption must match exactly the title the Site Map form sets. Otherwise a second
            // copy opens on every click.
            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - Site Map"))
            {
                SiteMap s = new SiteMap(this);
                s.Show();
            }
        }

        // icon stuff
        private void btnSitemap_MouseDown(object sender, MouseEventArgs e)
        {
            btnSitemap.ImageIndex = 1;
        }

        private void btnSitemap_MouseLeave(object sender, EventArgs e)
        {
            btnSitemap.ImageIndex = 0;
        }
        // end icon stuff

        private void btnHelp_Click(object sender, EventArgs e)
        {
            btnHelp.ImageIndex = 0;

            SaveCurrentPage();

            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - Help"))
            {
                Help h = new Help();
                h.Show();
            }
            
        }

        // icon stuff
        private void btnHelp_MouseDown(object sender, MouseEventArgs e)
        {
            btnHelp.ImageIndex = 1;
        }

        private void btnHelp_MouseLeave(object sender, EventArgs e)
        {
            btnHelp.ImageIndex = 0;
        }
        // end icon stuff

        private bool formOpen(string frmText)
        {
            FormCollection fc = Application.OpenForms;
            bool result = false;

            foreach (Form frm in fc)
            {
                if (frm.Text == frmText)
                {
                    result = true;
                    frm.Show();
                    frm.BringToFront();
                    break;
                }
            }
            return result;
        }

        private void btnResources_Click(object sender, EventArgs e)
        {
            SaveCurrentPage();

            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - Resources"))
            {
                Resources dr = new Resources(this);
                dr.Show();
            }
        }

        // icon stuff
        private void btnResources_MouseDown(object sender, MouseEventArgs e)
        {
            btnResources.ImageIndex = 1;
        }

        private void btnResources_MouseLeave(object sender, EventArgs e)
        {
            btnResources.ImageIndex = 0;
        }
        // end icon stuff

        private void btnPrint_Click(object sender, EventArgs e)
        {
            SaveCurrentPage();

            if (!formOpen("Disaster Recovery Plan Generator (IT Recovery) - Pre-Print"))
            {
                PrePrint p = new PrePrint(this);
                p.Show();
            }
           }

        /// <summary>
        /// Create the DRP Word document from the xml file
        /// and template.
        /// </summary>
        public void Print()
        {
            btnPrint.ImageIndex = 1;

            // Saving first makes the printed plan include the page being edited.
            SaveCurrentPage(); // save current page before printing

            // BUILD REPORT here - Transform XML file
            //this is our word template
            string template = Properties.Resources.SSADRPTemplate;

            //process our xml and the templateStr
            //returns the report in the usual manner
            DocStringReplacer process = new DocStringReplacer(template, DRPDoc.InnerXml);
            string response = process.process();

            // if response is not null send it to print
            if (response != null)
            {
                // Create file for the data In word format HTML format with property values
                FileStream fsDoc = new FileStream("temp.doc", FileMode.Create, FileAccess.Write);



                if (fsDoc != null)
                {
                    string path = fsDoc.Name;
                    StreamWriter sw = new StreamWriter(fsDoc);
                    sw.WriteLine(response);
                    sw.Close();
                    sw.Close();

                    Microsoft.Office.Interop.Word.Application wordApp = null;
                    Microsoft.Office.Interop.Word.Document resultDoc = null;

                    try
                    {
                        // This starts a new Word process for every print, and Word is left open
                        // for the user to view the document.
                        wordApp = new Microsoft.Office.Interop.Word.Application();

                        //    Compose arguments to pass through Office Interop.  Microsoft Object requires pass-by reference.
                        //    So, create an object and assign by reference
                        object fileName = path;      //Set the path and name of the new Word Document
                        object readOnly = false, isVisible = true;
                        // The merged content is not a native Word file, so Word is told to detect
                        // the format itself.
                        object appendData = Microsoft.Office.Interop.Word.WdOpenFormat.wdOpenFormatAuto;   //Let Word detect the file format
                        object missingvalue = Type.Missing;

                        // Word is shown so the user sees the result.
                        wordApp.Visible = true;

                        //    Execute Open command, then call "Save As"
                        resultDoc = wordApp.Documents.Open(ref fileName, ref missingvalue, ref isVisible,
                            ref readOnly, ref missingvalue, ref missingvalue,
                            ref missingvalue, ref missingvalue, ref missingvalue,
                            ref missingvalue, ref appendData, ref missingvalue,
                            ref missingvalue, ref missingvalue,
                            ref missingvalue, ref missingvalue);

                        // We want to display final file to user
                        object SaveAsValue = xmlDataFile + ".doc";    //Rename the file and add a file extension so the user knows it's a Word doc.

                        // update the TOC page numbers.
                        resultDoc.TablesOfContents[1].UpdatePageNumbers();

                        // Prepare the document for user about to be opened and display with final outcome.
                        resultDoc.SaveAs(ref SaveAsValue, ref appendData, ref missingvalue, ref missingvalue,
                            ref missingvalue, ref missingvalue, ref readOnly,
                            ref missingvalue, ref missingvalue, ref missingvalue,
                            ref missingvalue, ref missingvalue, ref missingvalue, 
                            ref missingvalue, ref missingvalue, ref missingvalue);



                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.ToString() + " Error accessing Word document.");
                    }
                }
            }
        }

        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            btnPrint.ImageIndex = 1;
        }

        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            btnPrint.ImageIndex = 0;
        }

        private void DRP_Resize(object sender, EventArgs e)
        {
            DRPResize();
        }

        /// <summary>
        /// The three panels fill the form's width less 8 pixels, and the height below WorkingTop
        /// less 30 pixels. For example, a form 700 high with WorkingTop 100 gives WorkingH = 570.
        /// </summary>
        private void DRPResize()
        {
            // Size Main Panel
            WorkingH = this.Size.Height - (WorkingTop + 30);
            pnl2.Size = new Size(this.Width - 8, WorkingH);
            pnl26.Size = new Size(this.Width - 8, WorkingH);
            pnl99.Size = new Size(this.Width - 8, WorkingH);
            ReSizeCurrentPage();
        }

        /// <summary>
        /// Only the listed link paths open sample text. Any other link navigates normally inside
        /// the browser.
        /// </summary>
        private void wb_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            Uri location = e.Url;

            string urlPath = location.AbsolutePath;

            FormCollection fc = Application.OpenForms;
            bool result = false;

            switch (urlPath)
            {
                case "0_2_1":
                case "0_4_1":
                case "1_0_1":
                case "1_4_1":
                case "1_7_1":
                case "1_8_1":
                case "1_9_1":
                case "1_10_1":
                case "1_11_1":
                case "2_1_1":
                case "2_2_1":
                case "2_3_1":
                case "2_4_1":
                case "2_4_2":
                case "2_4_3":
                case "2_4_4":
                case "3_0_1":
                case "4_0_1":
                case "5_0_2":
                case "5_0_3":
                    
                    // One Sample window is shared. If any form's caption starts with "Sample", it
                    // is brought forward as is and no new one is made for this urlPath.
                    foreach (Form frm in fc)
                    {
                        if (frm.Text.Substring(0, 6) == "Sample")
                        {
                            result = true;
                            frm.Show();
                            frm.BringToFront();
                            break;
                        }
                    }

                    if (!result)
                    {
                        Sample s = new Sample(urlPath);
                        s.Show();
                    }

                    // Cancelling keeps the wizard page in the browser while the sample is shown in
                    // its own window.
                    e.Cancel = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Matches on the form's Name, not its caption. Only the first Sample form found is
        /// disposed, and the return value says whether one was.
        /// </summary>
        private bool closeSampleTextForms()
        {
            bool result = false; ;
            FormCollection fc = Application.OpenForms;

            foreach (Form frm in fc)
            {
                if (frm.Name == "Sample")
                {
                    frm.Dispose();
                    result = true;
                    break;
                }
            }
            return result;
        }

        private void btnBack_MouseDown(object sender, MouseEventArgs e)
        {
            btnBack.ImageIndex = 1;
        }

        private void btnBack_MouseUp(object sender, MouseEventArgs e)
        {
            btnBack.ImageIndex = 0;
        }

        private void btnNext_MouseDown(object sender, MouseEventArgs e)
        {
            btnNext.ImageIndex = 1;
        }

        private void btnNext_MouseUp(object sender, MouseEventArgs e)
        {
            btnNext.ImageIndex = 0;
        }

        private void btnComplete_MouseUp(object sender, MouseEventArgs e)
        {
            btnComplete.ImageIndex = 0;
        }

        private void btnComplete_MouseDown(object sender, MouseEventArgs e)
        {
            btnComplete.ImageIndex = 1;
        }
    }
}
