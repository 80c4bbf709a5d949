/*
 * Covers the Business Continuity Plan program from registering and logging in, through the
 * Preparation window's buttons, to creating and reopening a plan with DocPicker. CreatePlan is the
 * entry point that the plan-window tests share: it fills the picker's name and password, clicks
 * Create and returns the newest visible BCP window, or null if none opened. It has to run inside a
 * Ui scope, because the plan files are written to the current directory that the scope sets.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Business_Continuity_Plan;
using Xunit;

namespace Tests
{
    /// <summary>The Business Continuity Plan program from its Login window to its plan window.</summary>
    public class BcpStartTests
    {
        internal static BCP CreatePlan(string name, string password)
        {
            // The picker is never shown here; Ui.Click shows it before clicking.
            var picker = new DocPicker();
            Ui.Type(picker, "txtPlanName", name);
            Ui.Type(picker, "txtPassword", password);
            Ui.Click(picker, "btnCreate");
            return Ui.Open<BCP>();
        }

        [Fact]
        public void RegisterAndLogInOpenThisProgramsPreparation()
        {
            using (var ui = new Ui())
            {
                new Login().Show();
                // Register is looked up straight after Login is shown, with no click in between.
                var register = Ui.Open<Register>();
                Ui.Type(register, "txtRegEmail", "ann@example.org");
                Ui.Type(register, "txtRegFirstName", "Ann");
                Ui.Type(register, "txtRegLastName", "Lee");
                Ui.Type(register, "txtRegPassword", "secret");
                Ui.Click(register, "btnRegister");
                // Registration writes the user to Users.xml and opens Preparation, which is
                // disposed so that the later Open finds the window opened by logging in.
                Assert.Contains("<Email>ann@example.org</Email>", ui.Read("Users.xml"));
                Assert.Equal("Business Continuity Plan Generator - Preparation", Ui.Open<Preparation>().Text);
                Ui.Open<Preparation>().Dispose();

                var login = new Login();
                Ui.Type(login, "txtLoginEmail", "ann@example.org");
                Ui.Type(login, "txtLoginPassword", "secret");
                Ui.Click(login, "btnLogin");
                Preparation preparation = Ui.Open<Preparation>();
                Ui.Click(preparation, "btnInstructions");
                Ui.Click(preparation, "btnChecklist");
                // Each of the two buttons must leave its window open.
                Assert.NotNull(Ui.Open<Business_Continuity_Plan.Help>());
                Assert.NotNull(Ui.Open<BCP_Instructions>());
                Ui.Click(preparation, "btnStartNow");
                Assert.NotNull(Ui.Open<DocPicker>());
            }
        }

        [Fact]
        public void ANewPlanOpensOnItsTitlePageAndOpensAgain()
        {
            using (var ui = new Ui())
            {
                BCP bcp = CreatePlan("Continuity", "pw");
                Assert.NotNull(bcp);
                Assert.StartsWith("Introduction, Section 1 of 4", Ui.Get<Label>(bcp, "lblBreadcrumb").Text);
                Assert.NotNull(Ui.Get<WebBrowser>(bcp, "wb99_1").Document.GetElementById("CompanyName"));
                // The picker records the plan in Docs.xml with type BCP.
                Assert.Contains("type=\"BCP\"", ui.Read("Docs.xml"));
                var plan = new XmlDocument();
                plan.Load("Continuity.xml");
                // A new plan starts with nine teams in use.
                Assert.Equal(9, plan.SelectNodes("BCP/TeamLists/Team[Use='True']").Count);
                Assert.NotNull(plan.SelectSingleNode("BCP/PagesCompleted"));
                bcp.Dispose();

                var picker = new DocPicker();
                picker.Show();
                Application.DoEvents();
                // SelectedItem is matched against the listed plan titles, so the name must equal
                // the one created.
                Ui.Get<ComboBox>(picker, "cmbDocuments").SelectedItem = "Continuity";
                Ui.Type(picker, "txtAvailPassword", "pw");
                Ui.Click(picker, "btnOpen");
                Assert.NotNull(Ui.Open<BCP>());
                // No message box appeared while reopening.
                Assert.Empty(ui.Messages);
            }
        }
    }
}
