/*
 * Drives the Business Continuity Plan window through its pages with the Ui helpers and checks what
 * reaches the plan's XML file, the printed document and the windows opened from it. Each test body
 * runs inside its own Ui scope and creates a plan named Continuity through
 * BcpStartTests.CreatePlan, so Continuity.xml is read from that scope's folder. Page reads the
 * breadcrumb label as the current position. Plan reloads the file from disk on every call, so each
 * assertion sees what had been saved at that moment. Navigation uses button clicks, key messages
 * sent through Ui.Key, and direct calls to the site-map selection handlers with an item index.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Business_Continuity_Plan;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of the Business Continuity Plan window.</summary>
    public class BcpPlanTests
    {
        /// <summary>
        /// The breadcrumb text is the page's identity throughout these tests, compared as a whole
        /// string, so any change to its wording breaks them.
        /// </summary>
        static string Page(BCP bcp)
        {
            return Ui.Get<Label>(bcp, "lblBreadcrumb").Text;
        }

        /// <summary>
        /// Loads relative to the current directory, which the Ui constructor has set to the test's
        /// own folder, so call it only inside a Ui scope.
        /// </summary>
        static XmlDocument Plan()
        {
            var plan = new XmlDocument();
            plan.Load("Continuity.xml");
            return plan;
        }

        [Fact]
        public void EveryPageKeepsItsEntriesWhenThePlanIsReopened()
        {
            // Walks every page once, filling it and recording the breadcrumb with the shown
            // values, then reopens the plan and replays the same walk.
            using (var ui = new Ui())
            {
                BCP bcp = BcpStartTests.CreatePlan("Continuity", "pw");
                var entered = new List<KeyValuePair<string, string>>();
                // The first pass runs because entered is empty; after that the loop stops as soon
                // as Next leaves the breadcrumb unchanged, which happens only on the last page, so
                // each page is recorded once.
                while (entered.Count == 0 || entered.Last().Key != Page(bcp))
                {
                    Ui.Fill(bcp);
                    entered.Add(new KeyValuePair<string, string>(Page(bcp), Ui.Shown(bcp)));
                    Ui.Click(bcp, "btnNext");
                }
                // The entries must be on disk before the second BCP below is built from the same
                // name and password, and this key is the last step before that.
                Ui.Key(bcp, Keys.Control | Keys.E);

                BCP again = new BCP("Continuity", "pw");
                again.Show();
                // Replays in recorded order: each pair must match the reopened window's breadcrumb
                // and shown values at the same step, and Next then moves both walks on together.
                foreach (var page in entered)
                {
                    Assert.Equal(page, new KeyValuePair<string, string>(Page(again), Ui.Shown(again)));
                    Ui.Click(again, "btnNext");
                }
                // The count pins the number of pages that Next visits from the first page to the
                // last.
                Assert.Equal(132, entered.Count);
                // Fill names added cells after their column plus a row counter, so this is the
                // second added row of a grid with columns Name and Mobile Phone Number, joined by
                // the pipe that Shown uses.
                Assert.Contains("Name 1|Mobile Phone Number 1", entered.Single(p => p.Key == "Chapter 2 of 4, Section 1 of 10, Page 9 of 9").Value);
            }
        }

        [Fact]
        public void NavigationStepsThroughTheTeamsInUse()
        {
            using (var ui = new Ui())
            {
                BCP bcp = BcpStartTests.CreatePlan("Continuity", "pw");
                // The keys reach the version grid that has the focus, with its current cell on the new-row line.
                Ui.Click(bcp, "btnNext");
                DataGridView versions = Ui.Get<DataGridView>(bcp, "dgvb2_1");
                versions.Focus();
                versions.CurrentCell = versions[0, versions.NewRowIndex];
                // Each Control+N moves one section on: from section 2, reached by the Next above,
                // two presses land on section 4.
                Ui.Key(bcp, Keys.Control | Keys.N);
                Ui.Key(bcp, Keys.Control | Keys.N);
                Assert.Equal("Introduction, Section 4 of 4, Page 1 of 1", Page(bcp));

                // Calls the site-map handler with an item index instead of clicking; the page it
                // opens shows the team grid, whose first column holds each team's use tick.
                bcp.lvSiteMap_1_SelectedIndexChanged(17);
                DataGridView teams = Ui.Get<DataGridView>(bcp, "dgvb2_1");
                Assert.Equal(true, teams[0, 8].Value);
                // Unticks every row from index 2 up to the new-row line, leaving rows 0 and 1
                // ticked; the XPath count of 2 at the end confirms that this choice was saved.
                for (int r = 2; r < teams.NewRowIndex; r++)
                    teams[0, r].Value = false;
                Ui.Click(bcp, "btnNext");
                Assert.Equal("Chapter 2 of 4, Section 1 of 10, Page 1 of 2", Page(bcp));
                // PageDown moves within a section, while Control+N below moves to the next
                // section's first page.
                Ui.Key(bcp, Keys.PageDown);
                Assert.Equal("Chapter 2 of 4, Section 1 of 10, Page 2 of 2", Page(bcp));
                Ui.Key(bcp, Keys.Control | Keys.N);
                Assert.Equal("Chapter 2 of 4, Section 2 of 10, Page 1 of 2", Page(bcp));
                // Back from a section's first page returns to the previous section's last page,
                // not its first.
                Ui.Click(bcp, "btnBack");
                Assert.Equal("Chapter 2 of 4, Section 1 of 10, Page 2 of 2", Page(bcp));
                Ui.Key(bcp, Keys.PageUp);
                // PageUp returns to page 1, and Control+B then steps back one section, to section
                // 0 of the chapter.
                Ui.Key(bcp, Keys.Control | Keys.B);
                Assert.Equal("Chapter 2 of 4, Section 0 of 10, Page 1 of 1", Page(bcp));

                // The second site-map list has its own handler, with indexes that count within
                // that list.
                bcp.lvSiteMap_2_SelectedIndexChanged(6);
                Ui.Click(bcp, "btnNext");
                Assert.Equal("Chapter 3 of 4, Section 1 of 7, Page 1 of 2", Page(bcp));
                Ui.Click(bcp, "btnBack");
                // Two Backs from chapter 3's first section end on the last page of chapter 2's
                // tenth section.
                Ui.Click(bcp, "btnBack");
                Assert.Equal("Chapter 2 of 4, Section 10 of 10, Page 2 of 2", Page(bcp));
                Assert.Equal(2, Plan().SelectNodes("BCP/TeamLists/Team[Use='True']").Count);
            }
        }

        [Fact]
        public void CompletedSectionsAreCountedAndTickedAndClosingSavesThePage()
        {
            using (var ui = new Ui())
            {
                BCP bcp = BcpStartTests.CreatePlan("Continuity", "pw");
                // The progress label is updated by the click itself, before any navigation.
                Ui.Click(bcp, "btnComplete");
                Assert.Equal("2.3% Complete", Ui.Get<Label>(bcp, "lblPB").Text);
                bcp.lvSiteMap_1_SelectedIndexChanged(10);
                Ui.Click(bcp, "btnComplete");
                // After Complete on the page of site-map item 10, the window shows page 2 of that
                // section.
                Assert.Equal("Chapter 1 of 4, Section 7 of 13, Page 2 of 2", Page(bcp));
                Ui.Click(bcp, "btnSitemap");
                ListView map = Ui.Get<ListView>(Ui.Open<SiteMap>(), "lvSiteMap_1");
                // Item 0 is ticked by the first Complete; item 10 stays unticked after the second.
                Assert.True(map.Items[0].Checked);
                Assert.False(map.Items[10].Checked);
                map.Items[11].Selected = true;
                // DoEvents lets the site map's selection event reach the plan window before the
                // breadcrumb is read.
                Application.DoEvents();
                Assert.Equal("Chapter 1 of 4, Section 8 of 13, Page 1 of 1", Page(bcp));

                // The strategy field is typed but never left with Next, so only the Close below
                // can save it.
                DrpWizardTests.Enter(bcp, "wb99_1", "BusinessContinuityStrategy", "Relocate to the alternate site");

                // Closing the window, as its X does, ends and saves a cell still being typed in on the new-row line.
                Ui.Click(bcp, "btnSitemap");
                // Site-map item 3 opens a page whose grid takes a name in column 0 and a phone
                // number in column 1.
                Ui.Get<ListView>(Ui.Open<SiteMap>(), "lvSiteMap_1").Items[3].Selected = true;
                Application.DoEvents();
                DataGridView list = Ui.Get<DataGridView>(bcp, "dgvb2_1");
                list.Focus();
                list.CurrentCell = list[1, list.NewRowIndex];
                // BeginEdit with the text set on the editing control leaves the value uncommitted,
                // which is the state that Close has to end and save.
                list.BeginEdit(true);
                list.EditingControl.Text = "555-0100";
                bcp.Close();
                Assert.True(bcp.IsDisposed);
                string saved = Plan().SelectSingleNode("BCP/DistList").InnerXml;
                // The new row is saved with an empty name element and the typed phone, and the
                // absence of an escaped angle bracket shows that the row went in as XML elements
                // rather than as escaped text.
                Assert.Contains("<DLName /><DLPhone>555-0100</DLPhone>", saved);
                Assert.DoesNotContain("&lt;", saved);
                Assert.Equal("Relocate to the alternate site", Plan().SelectSingleNode("BCP/BusinessContinuityStrategy").InnerText);
                // The page reached by the second Complete is saved as not completed, matching its
                // unticked site-map item.
                Assert.Equal("0", Plan().SelectSingleNode("BCP/PagesCompleted/Page[PageName='1_7_2']/Completed").InnerText);
            }
        }

        [Fact]
        public void AnOrganizationChartIsSavedAsABase64PictureAndShownAgain()
        {
            using (var ui = new Ui())
            {
                BCP bcp = BcpStartTests.CreatePlan("Continuity", "pw");
                // Site-map item 14 is the organization chart page; the image is set straight on
                // the picture box instead of being loaded from a file.
                bcp.lvSiteMap_1_SelectedIndexChanged(14);
                Ui.Get<PictureBox>(bcp, "pbOrgChart").Image = new Bitmap(40, 30);
                Ui.Click(bcp, "btnNext");
                Assert.Equal("Chapter 1 of 4, Section 12 of 13, Page 1 of 1", Page(bcp));
                // Leaving the page clears the picture box, so the size check below comes from the
                // saved text alone.
                Assert.Null(Ui.Get<PictureBox>(bcp, "pbOrgChart").Image);
                string saved = Plan().SelectSingleNode("BCP/CompanyOrganizationChart").InnerText;
                // The saved element holds the image as Base64; decoding it and loading it as an
                // image must give back the same 40 by 30 size.
                Assert.Equal(new Size(40, 30), Image.FromStream(new MemoryStream(System.Convert.FromBase64String(saved))).Size);

                // The first window is disposed before a second one is built from the same plan.
                bcp.Dispose();
                BCP again = new BCP("Continuity", "pw");
                again.Show();
                again.lvSiteMap_1_SelectedIndexChanged(14);
                Assert.Equal(new Size(40, 30), Ui.Get<PictureBox>(again, "pbOrgChart").Image.Size);
            }
        }

        [Fact]
        public void APagesSampleButtonOpensItsSample()
        {
            using (var ui = new Ui())
            {
                BCP bcp = BcpStartTests.CreatePlan("Continuity", "pw");
                Ui.Click(bcp, "btnNext");
                // Navigating the page's browser to this about: address is how a sample link asks
                // for its sample, and the sample window's title names which one opened.
                Ui.Get<WebBrowser>(bcp, "wb2_2").Navigate("about:0_2_1");
                Assert.Equal("Business Continuity Plan Generator - Sample Version History text", Ui.Open<Sample>().Text);
                // The page's own document, with its bb1 element, is still loaded after the sample
                // opens.
                Assert.NotNull(Ui.Get<WebBrowser>(bcp, "wb2_2").Document.GetElementById("bb1"));
            }
        }

        [Fact]
        public void HelpResourcesAndFeedbackWork()
        {
            using (var ui = new Ui())
            {
                BCP bcp = BcpStartTests.CreatePlan("Continuity", "pw");
                Ui.Click(bcp, "btnHelp");
                Assert.NotNull(Ui.Open<Business_Continuity_Plan.Help>());
                Ui.Click(bcp, "btnResources");
                Resources resources = Ui.Open<Resources>();
                foreach (string button in new[] { "btnGlossary", "btnBCPProjectSchedule", "btnBRestorationChecklist", "btnAdditional",
                    "btnSampleBCTMDLetter", "btnBIAInstructions", "btnBusinessTimetable" })
                    Ui.Click(resources, button);
                // Each of the seven resource buttons must have left its own window open.
                Assert.Equal(7, new Form[] { Ui.Open<Glossary>(), Ui.Open<ProjectSchedule>(), Ui.Open<RestorationChecklist>(),
                    Ui.Open<BCP_Instructions>(), Ui.Open<BCTMDLetter>(), Ui.Open<BIAInstructions>(), Ui.Open<BusinessTimetable>() }.Count(f => f != null));
                // The timetable window's page links the Word file by name.
                Assert.Contains("Business_Restoration_Timetables.docx", Ui.Get<WebBrowser>(Ui.Open<BusinessTimetable>(), "wb1").Document.Body.InnerHtml);

                Ui.Click(resources, "btnOutlook");
                Ui.Click(Ui.Open<OutlookFB>(), "btn_1");
                // OUTLOOK_MAIL_DIR points into the test folder, so the Outlook path's message is
                // the single file in its Outbox.
                string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(ui.Dir, "Mail", "Outbox")).Single());
                Assert.Contains("Subject: BCP Feedback", mail);
                Ui.Click(resources, "btnlNonoutlook");
                Ui.Click(Ui.Open<OutlookFB>(), "btn_1");
                // The other path writes a text file to the desktop folder that the Ui scope set
                // through XDG_DESKTOP_DIR.
                Assert.True(File.Exists(Path.Combine(ui.Desktop, "BCP_Feedback.txt")));
                // Sending feedback from Resources writes no plan document; only Print does.
                Assert.False(File.Exists("Continuity.doc"));
            }
        }

        [Fact]
        public void PrintWritesThePlanDocumentAfterEachFeedbackChoice()
        {
            // Each choice gets a fresh Ui scope and plan, so no file from an earlier choice
            // carries over.
            foreach (string choice in new[] { "btnPass", "btnOutlook", "btnnonOutlook" })
                using (var ui = new Ui())
                {
                    BCP bcp = BcpStartTests.CreatePlan("Continuity", "pw");
                    // The ampersand in the company name must survive into the Word XML as text.
                    DrpWizardTests.Enter(bcp, "wb99_1", "CompanyName", "Acme & Sons");
                    Ui.Click(bcp, "btnNext");
                    Ui.TypeRow(Ui.Get<DataGridView>(bcp, "dgvb2_1"), 0, "2.0", "Ann Lee");
                    Ui.Click(bcp, "btnNext");
                    // Site-map item 18 opens a team member grid whose typed row is printed after
                    // its team's name.
                    bcp.lvSiteMap_1_SelectedIndexChanged(18);
                    Ui.TypeRow(Ui.Get<DataGridView>(bcp, "dgvb2_1"), 0, "Pat Kim", "555-0100");
                    Ui.Click(bcp, "btnPrint");
                    Ui.Click(Ui.Open<PrePrint>(), choice);
                    // The two mail choices show the feedback form, which must be sent before the
                    // document exists.
                    if (choice != "btnPass")
                        Ui.Click(Ui.Open<OutlookFB>(), "btn_1");

                    string doc = ui.Read("Continuity.doc");
                    // The printed plan and temp.doc must hold the same text.
                    Assert.Equal(ui.Read("temp.doc"), doc);
                    var word = new XmlDocument();
                    // LoadXml throws on malformed markup, so this also checks that the ampersand
                    // was escaped.
                    word.LoadXml(doc);
                    string text = word.DocumentElement.InnerText;
                    Assert.Contains("Acme & Sons", text);
                    // InnerText joins table cells with no separator, so the version cell and the
                    // author cell run together.
                    Assert.Contains("2.0Ann Lee", text);
                    Assert.Contains("Executive Management TeamPat Kim555-0100", text);
                    // The document carries a TOC field code.
                    Assert.Contains(" TOC ", doc);
                }
        }

        [Fact]
        public void DocPickerMailsTheForgottenPlanPasswordAndLinksTheChecklist()
        {
            using (var ui = new Ui())
            {
                // The email is a static field in the Disaster Recovery Plan login class, and the
                // BCP picker mails the forgotten password to it.
                Disaster_Recovery_Plan.loginClass.email = "ann@example.org";
                // Creating and disposing the plan leaves its entry in Docs.xml, which the new
                // picker lists.
                BcpStartTests.CreatePlan("Continuity", "planpw").Dispose();
                var picker = new DocPicker();
                picker.Show();
                Application.DoEvents();
                // Index 0 is the one plan created above.
                Ui.Get<ComboBox>(picker, "cmbDocuments").SelectedIndex = 0;
                Ui.Click(picker, "btnForgot");
                string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(ui.Dir, "Mail", "Sent Items")).Single());
                Assert.Contains("To: ann@example.org", mail);
                Assert.Contains("planpw", mail);

                // OnLinkClicked is protected, so reflection raises the LinkClicked event as a
                // user's click would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(Ui.Get<LinkLabel>(picker, "lnkBCP"), new object[] { new LinkLabelLinkClickedEventArgs(null) });
                Assert.NotNull(Ui.Open<BCP_Instructions>());
            }
        }

        [Fact]
        public void AGridsPromptRowIsNotSavedAsData()
        {
            using (var ui = new Ui())
            {
                BCP bcp = BcpStartTests.CreatePlan("Continuity", "pw");
                Ui.Click(bcp, "btnNext");
                Ui.Click(bcp, "btnNext");
                // Two Nexts over an untouched version grid save no VersionItem, so its prompt row
                // is not taken as data.
                Assert.Empty(Plan().SelectNodes("BCP/VersionHistory/VersionItem"));

                Ui.Click(bcp, "btnBack");
                // Only the first cell is typed, so the row is saved with an empty Author element
                // and as a single item.
                Ui.TypeRow(Ui.Get<DataGridView>(bcp, "dgvb2_1"), 0, "1.0");
                Ui.Click(bcp, "btnNext");
                XmlNode item = Plan().SelectSingleNode("BCP/VersionHistory/VersionItem");
                Assert.Equal("1.0", item["VersionNumber"].InnerText);
                Assert.Equal("", item["Author"].InnerText);
                Assert.Single(Plan().SelectNodes("BCP/VersionHistory/VersionItem"));
            }
        }
    }
}
