using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Disaster_Recovery_Plan;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of the Disaster Recovery Plan window.</summary>
    public class DrpPlanTests
    {
        /// <summary>
        /// Returns the breadcrumb text, such as "Introduction, Section 2 of 4, Page 1 of 1" or
        /// "Chapter 1 of 6, Section 8 of 11, Page 1 of 1"; most page assertions compare against it.
        /// </summary>
        static string Page(DRP drp)
        {
            return Ui.Get<Label>(drp, "lblBreadcrumb").Text;
        }

        [Fact]
        public void NavigationSavesThePageItLeavesAndCountsCompletedPages()
        {
            using (var ui = new Ui())
            {
                DRP drp = DrpWizardTests.CreatePlan("Recovery", "pw");
                DrpWizardTests.Enter(drp, "wb99_1", "CompanyName", "Acme");
                // Complete both saves the page and moves on: the window lands on Section 2, and
                // the plan file already records the company name and marks page 0_1_1 completed
                // with 1.
                Ui.Click(drp, "btnComplete");
                Assert.Equal("Introduction, Section 2 of 4, Page 1 of 1", Page(drp));
                Assert.Equal("3.6% Complete", Ui.Get<Label>(drp, "lblPB").Text);
                var plan = new XmlDocument();
                plan.Load("Recovery.xml");
                Assert.Equal("Acme", plan.SelectSingleNode("DRP/CompanyName").InnerText);
                Assert.Equal("1", plan.SelectSingleNode("DRP/PagesCompleted/Page[PageName='0_1_1']/Completed").InnerText);

                // The keys reach the grid that has the focus, with its current cell on the new-row line.
                var grid = Ui.Get<DataGridView>(drp, "dgvb2_1");
                grid.Focus();
                Ui.TypeRow(grid, 0, "1.0", "Ann Lee");
                grid.CurrentCell = grid[0, 1];
                // PageDown moves one page on, Ctrl+N and Ctrl+B step forward and back, and PageUp
                // returns to Section 2, so the typed row has left the screen and come back before
                // it is checked.
                Ui.Key(drp, Keys.PageDown);
                Assert.StartsWith("Introduction, Section 3", Page(drp));
                Ui.Key(drp, Keys.Control | Keys.N);
                Ui.Key(drp, Keys.Control | Keys.B);
                Ui.Key(drp, Keys.PageUp);
                Assert.StartsWith("Introduction, Section 2", Page(drp));
                // Back from Section 2 reaches the first page, where Back is disabled and Complete
                // is hidden; Next then shows Section 2 again with the row typed before the key
                // presses.
                Ui.Click(drp, "btnBack");
                Assert.False(Ui.Get<Button>(drp, "btnBack").Enabled);
                Assert.False(Ui.Get<Button>(drp, "btnComplete").Visible);
                Ui.Click(drp, "btnNext");
                Assert.Equal("Ann Lee", grid[1, 0].Value);

                // A combo cell still open for editing is ended and saved when a key pages on.
                drp.lvSiteMap_1_SelectedIndexChanged(12);
                Ui.TypeRow(grid, 0, "Database", "SQL", "OrdersDB");
                grid.CurrentCell = grid[0, 0];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedItem = "Hardware";
                // Ctrl+N is pressed while the combo edit is still open; Section 9 shows the page
                // moved, and the saved category is the pending Hardware choice, not the typed
                // Database.
                Ui.Key(drp, Keys.Control | Keys.N);
                Assert.StartsWith("Chapter 1 of 6, Section 9 ", Page(drp));

                // Closing the window, as its X does, ends and saves a cell still being typed in.
                Ui.Key(drp, Keys.Control | Keys.B);
                grid.CurrentCell = grid[2, 0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "OrdersDB2";
                // Close runs while OrdersDB2 is still only in the editing control; the reread plan
                // holds it along with the author and category saved on earlier page changes, and
                // the form ends disposed.
                drp.Close();
                plan.Load("Recovery.xml");
                Assert.Equal("Ann Lee", plan.SelectSingleNode("DRP/VersionHistory/VersionItem/Author").InnerText);
                Assert.Equal("Hardware", plan.SelectSingleNode("DRP/SystemResources/Item/Category").InnerText);
                Assert.Equal("OrdersDB2", plan.SelectSingleNode("DRP/SystemResources/Item/ResourceName").InnerText);
                Assert.True(drp.IsDisposed);
            }
        }

        [Fact]
        public void EveryPageKeepsItsEntriesWhenThePlanIsReopened()
        {
            using (var ui = new Ui())
            {
                DRP drp = DrpWizardTests.CreatePlan("Recovery", "pw");
                var entered = new List<KeyValuePair<string, string>>();
                // Each of the 29 pages is filled in turn, and its breadcrumb is paired with
                // Ui.Shown before Next, so each pair belongs to the page that was filled.
                for (int i = 0; i < 29; i++)
                {
                    Ui.Fill(drp);
                    entered.Add(new KeyValuePair<string, string>(Page(drp), Ui.Shown(drp)));
                    Ui.Click(drp, "btnNext");
                }
                // Ctrl+E follows the last Next, and a second window is then built from the saved
                // plan with the same name and password.
                Ui.Key(drp, Keys.Control | Keys.E);

                DRP again = new DRP("Recovery", "pw");
                again.Show();
                // Stepping the reopened window with Next must reproduce each recorded breadcrumb
                // and shown text in the same order; Assert.Equal on KeyValuePair compares both key
                // and value.
                foreach (var page in entered)
                {
                    Assert.Equal(page, new KeyValuePair<string, string>(Page(again), Ui.Shown(again)));
                    Ui.Click(again, "btnNext");
                }
                // Single requires exactly one recorded page for Chapter 1 Section 7. The trailing
                // space stops such a prefix from also matching a two-digit section number, as
                // "Section 1" would match "Section 11".
                Assert.Contains("Name 1|Phone 1", entered.Single(p => p.Key.StartsWith("Chapter 1 of 6, Section 7 ")).Value);
            }
        }

        [Fact]
        public void SiteMapTicksCompletedPagesAndJumps()
        {
            using (var ui = new Ui())
            {
                DRP drp = DrpWizardTests.CreatePlan("Recovery", "pw");
                // Completing the first page is what ticks site map item 0; item 1, never
                // completed, stays unticked.
                Ui.Click(drp, "btnComplete");
                Ui.Click(drp, "btnSitemap");
                SiteMap map = Ui.Open<SiteMap>();
                ListView pages = Ui.Get<ListView>(map, "lvSiteMap_1");
                Assert.True(pages.Items[0].Checked);
                Assert.False(pages.Items[1].Checked);
                // Selecting item 12 jumps to Chapter 1 Section 8. DoEvents lets pending window
                // messages run before the breadcrumb is read, and by then the site map has closed.
                pages.Items[12].Selected = true;
                Application.DoEvents();
                Assert.Equal("Chapter 1 of 6, Section 8 of 11, Page 1 of 1", Page(drp));
                Assert.Null(Ui.Open<SiteMap>());

                Ui.Click(drp, "btnSitemap");
                // The second list covers later chapters: its index 2 lands on Chapter 5 Section 0,
                // a three-page section.
                Ui.Get<ListView>(Ui.Open<SiteMap>(), "lvSiteMap_2").Items[2].Selected = true;
                Application.DoEvents();
                Assert.Equal("Chapter 5 of 6, Section 0 of 1, Page 1 of 3", Page(drp));
                // Widening the form by 100 must widen wb99_1 so it stays 42 pixels narrower than
                // the form. This is checked on page 1 and again on page 3 after two Next clicks.
                drp.Width += 100;
                Assert.Equal(drp.Width - 42, Ui.Get<WebBrowser>(drp, "wb99_1").Width);
                Ui.Click(drp, "btnNext");
                Ui.Click(drp, "btnNext");
                Assert.EndsWith("Page 3 of 3", Page(drp));
                drp.Width += 100;
                Assert.Equal(drp.Width - 42, Ui.Get<WebBrowser>(drp, "wb99_1").Width);
            }
        }

        [Fact]
        public void HelpAndResourcesOpenTheirWindows()
        {
            using (var ui = new Ui())
            {
                DRP drp = DrpWizardTests.CreatePlan("Recovery", "pw");
                // Help and Resources each open a window, and the three Resources buttons open the
                // glossary, additional-suggested and BIA instructions windows; ui.Messages must
                // stay empty through all of it.
                Ui.Click(drp, "btnHelp");
                Assert.NotNull(Ui.Open<Disaster_Recovery_Plan.Help>());
                Ui.Click(drp, "btnResources");
                Resources resources = Ui.Open<Resources>();
                Ui.Click(resources, "btnGlossary");
                Ui.Click(resources, "btnAdditional");
                Ui.Click(resources, "btnBIAInstructions");
                Assert.NotNull(Ui.Open<Glossary>());
                Assert.NotNull(Ui.Open<AdditionalSugguested>());
                Assert.NotNull(Ui.Open<BIAInstructions>());
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void FeedbackIsMailedOrWrittenToTheDesktop()
        {
            using (var ui = new Ui())
            {
                DRP drp = DrpWizardTests.CreatePlan("Recovery", "pw");
                Ui.Click(drp, "btnResources");
                Ui.Click(Ui.Open<Resources>(), "btnOutlook");
                OutlookFB mailForm = Ui.Open<OutlookFB>();
                Ui.Get<RadioButton>(mailForm, "rb1_1").Checked = true;
                Ui.Click(mailForm, "btn_1");
                string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(ui.Dir, "Mail", "Drafts")).Single());
                Assert.Contains("Subject: DRP Feedback", mail);
                Assert.Contains(" *", mail);

                // Resources is still open after the Outlook choice, so it is found again. The
                // non-Outlook path writes DRP_Feedback.txt to ui.Desktop, and sending feedback
                // alone writes no Recovery.doc.
                Ui.Click(Ui.Open<Resources>(), "btnlNonoutlook");
                Ui.Click(Ui.Open<OutlookFB>(), "btn_1");
                Assert.True(File.Exists(Path.Combine(ui.Desktop, "DRP_Feedback.txt")));
                Assert.False(File.Exists("Recovery.doc"));
            }
        }

        [Fact]
        public void PrintWritesThePlanDocumentAfterEachFeedbackChoice()
        {
            // Each of the three PrePrint choices gets its own using block and a new plan; the two
            // feedback choices also send the OutlookFB form before the document is read.
            foreach (string choice in new[] { "btnPass", "btnOutlook", "btnnonOutlook" })
                using (var ui = new Ui())
                {
                    DRP drp = DrpWizardTests.CreatePlan("Recovery", "pw");
                    DrpWizardTests.Enter(drp, "wb99_1", "CompanyName", "Acme & Sons");
                    Ui.Click(drp, "btnNext");
                    Ui.TypeRow(Ui.Get<DataGridView>(drp, "dgvb2_1"), 0, "2.0", "Ann Lee");
                    Ui.Click(drp, "btnPrint");
                    Ui.Click(Ui.Open<PrePrint>(), choice);
                    if (choice != "btnPass")
                        Ui.Click(Ui.Open<OutlookFB>(), "btn_1");

                    // Recovery.doc must equal temp.doc, hold the company name XML-escaped (&
                    // becomes &amp;) and the author in a w:t text run, keep no @@@ markers, and
                    // parse as XML, since LoadXml throws on a malformed document.
                    string doc = ui.Read("Recovery.doc");
                    Assert.Equal(ui.Read("temp.doc"), doc);
                    Assert.Contains("Acme &amp; Sons", doc);
                    Assert.Contains("<w:t>Ann Lee</w:t>", doc);
                    Assert.DoesNotContain("@@@", doc);
                    new XmlDocument().LoadXml(doc);
                }
        }

        [Fact]
        public void ForgottenPlanPasswordIsMailed()
        {
            using (var ui = new Ui())
            {
                // A stored user with this email and a plan with password planpw are set up first;
                // the plan window is disposed because only DocPicker is used.
                DrpStartTests.WriteUser("ann@example.org", "secret");
                loginClass.email = "ann@example.org";
                DrpWizardTests.CreatePlan("Recovery", "planpw").Dispose();
                var picker = new DocPicker();
                picker.Show();
                Application.DoEvents();
                Ui.Get<ComboBox>(picker, "cmbDocuments").SelectedIndex = 0;
                // OnMouseClick is protected, so reflection raises the button's MouseClick event
                // directly; Button.PerformClick would raise only Click.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Ui.Get<Button>(picker, "btnForgot"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(ui.Dir, "Mail", "Sent Items")).Single());
                Assert.Contains("To: ann@example.org", mail);
                Assert.Contains("planpw", mail);
            }
        }

        [Fact]
        public void PageSteppingCrossesSectionsAndChapters()
        {
            using (var ui = new Ui())
            {
                DRP drp = DrpWizardTests.CreatePlan("Recovery", "pw");
                // Index 3 is the last Introduction section, so Next crosses into Chapter 1 Section
                // 0 and Back crosses back.
                drp.lvSiteMap_1_SelectedIndexChanged(3);
                Ui.Click(drp, "btnNext");
                Assert.Equal("Chapter 1 of 6, Section 0 of 11, Page 1 of 1", Page(drp));
                Ui.Click(drp, "btnBack");
                Assert.Equal("Introduction, Section 4 of 4, Page 1 of 1", Page(drp));

                // Index 15 is Chapter 1 Section 11, the last section, so stepping crosses the
                // chapter boundary both ways.
                drp.lvSiteMap_1_SelectedIndexChanged(15);
                Ui.Click(drp, "btnNext");
                Assert.Equal("Chapter 2 of 6, Section 1 of 4, Page 1 of 1", Page(drp));
                Ui.Click(drp, "btnBack");
                Assert.Equal("Chapter 1 of 6, Section 11 of 11, Page 1 of 1", Page(drp));

                // Index 19 is Chapter 2 Section 4, which has four pages, so Next only moves to
                // page 2.
                drp.lvSiteMap_1_SelectedIndexChanged(19);
                Ui.Click(drp, "btnNext");
                Assert.Equal("Chapter 2 of 6, Section 4 of 4, Page 2 of 4", Page(drp));
                // lvSiteMap_2 index 0 is the page right after Chapter 2 Section 4 Page 4, so Back
                // from it lands on that section's last page rather than its first.
                drp.lvSiteMap_2_SelectedIndexChanged(0);
                Ui.Click(drp, "btnBack");
                Assert.Equal("Chapter 2 of 6, Section 4 of 4, Page 4 of 4", Page(drp));

                // At lvSiteMap_2 index 3 Next is disabled, yet PageDown still steps on to Chapter
                // 6.
                drp.lvSiteMap_2_SelectedIndexChanged(3);
                Assert.False(Ui.Get<Button>(drp, "btnNext").Enabled);
                Ui.Key(drp, Keys.PageDown);
                Assert.Equal("Chapter 6 of 6, Section 0 of 1, Page 1 of 1", Page(drp));
            }
        }

        [Fact]
        public void AGridsPromptRowIsNotSavedAsData()
        {
            using (var ui = new Ui())
            {
                DRP drp = DrpWizardTests.CreatePlan("Recovery", "pw");
                // Two Next clicks pass the version-history page without typing, and the grid's
                // empty new-row line must not be saved as a VersionItem.
                Ui.Click(drp, "btnNext");
                Ui.Click(drp, "btnNext");
                var plan = new XmlDocument();
                plan.Load("Recovery.xml");
                Assert.Empty(plan.SelectNodes("DRP/VersionHistory/VersionItem"));

                Ui.Click(drp, "btnBack");
                // Only the version number is typed. The saved item keeps Author as an empty
                // element, and exactly one item exists, so the new-row line below it is still not
                // saved.
                Ui.TypeRow(Ui.Get<DataGridView>(drp, "dgvb2_1"), 0, "1.0");
                Ui.Click(drp, "btnNext");
                plan.Load("Recovery.xml");
                XmlNode item = plan.SelectSingleNode("DRP/VersionHistory/VersionItem");
                Assert.Equal("1.0", item["VersionNumber"].InnerText);
                Assert.Equal("", item["Author"].InnerText);
                Assert.Single(plan.SelectNodes("DRP/VersionHistory/VersionItem"));
            }
        }

        /// <summary>
        /// DocStringReplacer is found by name in the program assembly, built with the
        /// SSADRPTemplate resource text and the plan XML, and its process method returns the filled
        /// document.
        /// </summary>
        static string Replace(string planXml)
        {
            Assembly program = typeof(DRP).Assembly;
            string template = new ResourceManager("Disaster_Recovery_Plan.Properties.Resources", program).GetString("SSADRPTemplate");
            object replacer = Activator.CreateInstance(program.GetType("Disaster_Recovery_Plan.DocStringReplacer"), template, planXml);
            return (string)replacer.GetType().GetMethod("process").Invoke(replacer, null);
        }

        [Fact]
        public void DocStringReplacerFillsATableFromPlanRows()
        {
            using (var ui = new Ui())
            {
                DrpWizardTests.CreatePlan("Recovery", "pw").Dispose();
                var plan = new XmlDocument();
                plan.Load("Recovery.xml");
                // A new plan has no rows, so the filled template must hold no @@@ markers and no
                // version 1.0 cell.
                string empty = Replace(plan.InnerXml);
                Assert.DoesNotContain("@@@", empty);
                Assert.DoesNotContain("<w:t>1.0</w:t>", empty);

                XmlNode history = plan.SelectSingleNode("DRP/RevisionHistory");
                foreach (string summary in new[] { "First <draft>", "R&D review" })
                    history.InnerXml += "<HistoryItem><Date>01/02/2027</Date><Summary>" + System.Net.WebUtility.HtmlEncode(summary) + "</Summary></HistoryItem>";
                plan.SelectSingleNode("DRP/DisruptionImpact").InnerXml = "<DistruptionImpactItem><Resource>Point of sale</Resource><OutageImpact>Lost orders</OutageImpact><AllowableOutage>4 hours</AllowableOutage></DistruptionImpactItem>";
                plan.SelectSingleNode("DRP/RecoveryPriority").InnerXml = "<RecoveryPriorityItem><Priority>1</Priority><Resource>Customer comments site</Resource><Comments>Restore first</Comments></RecoveryPriorityItem>";
                string filled = Replace(plan.InnerXml);
                Assert.Contains("<w:t>Point of sale</w:t>", filled);
                Assert.Contains("<w:t>Customer comments site</w:t>", filled);
                Assert.Contains("<w:t>First &lt;draft&gt;</w:t>", filled);
                Assert.Contains("<w:t>R&amp;D review</w:t>", filled);
                // Rows keep their plan order and follow the Summary of Changes heading, and the
                // whole result must still parse as XML.
                Assert.True(filled.IndexOf("First &lt;draft&gt;") < filled.IndexOf("R&amp;D review"));
                Assert.True(filled.IndexOf("Summary of Changes") < filled.IndexOf("First &lt;draft&gt;"));
                new XmlDocument().LoadXml(filled);
            }
        }
    }
}
