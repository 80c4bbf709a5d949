/*
 * Exercises the Disaster Recovery Plan wizard: creating and reopening a plan, saving typed HTML
 * fields on Next and showing them again on Back, and opening a sample window from a page link.
 * CreatePlan mirrors BcpStartTests.CreatePlan for DRP windows. Field and Enter reach an input
 * inside a named WebBrowser by element id, and the BCP tests also use Enter, passing their own
 * window as the Form.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Disaster_Recovery_Plan;
using Xunit;

namespace Tests
{
    /// <summary>The Disaster Recovery Plan wizard window, as DocPicker opens it.</summary>
    public class DrpWizardTests
    {
        internal static DRP CreatePlan(string name, string password)
        {
            var picker = new DocPicker();
            Ui.Type(picker, "txtPlanName", name);
            Ui.Type(picker, "txtPassword", password);
            Ui.Click(picker, "btnCreate");
            return Ui.Open<DRP>();
        }

        internal static HtmlElement Field(Form drp, string browser, string id)
        {
            // GetElementById gives null for an id the page lacks, so a wrong id fails only at the
            // caller's first use of the result.
            return Ui.Get<WebBrowser>(drp, browser).Document.GetElementById(id);
        }

        /// <summary>What a user's typing leaves in a field: its value, in black.</summary>
        internal static void Enter(Form drp, string browser, string id, string text)
        {
            Ui.Enter(Field(drp, browser, id), text);
        }

        [Fact]
        public void CreatingAPlanOpensTheWizardAndItOpensAgain()
        {
            using (var ui = new Ui())
            {
                DRP drp = CreatePlan("Recovery", "pw");
                Assert.NotNull(drp);
                Assert.Equal("Introduction, Section 1 of 4, Page 1 of 1", Ui.Get<Label>(drp, "lblBreadcrumb").Text);
                // An untouched field holds a prompt in angle brackets as its value.
                Assert.Equal("<enter your Company name>", Field(drp, "wb99_1", "CompanyName").GetAttribute("value"));
                Assert.Contains("<Title>Recovery</Title>", ui.Read("Docs.xml"));
                // The new plan's file already has its PagesCompleted element.
                Assert.Contains("<PagesCompleted", ui.Read("Recovery.xml"));
                drp.Dispose();

                var picker = new DocPicker();
                picker.Show();
                Application.DoEvents();
                Ui.Get<ComboBox>(picker, "cmbDocuments").SelectedItem = "Recovery";
                Ui.Type(picker, "txtAvailPassword", "pw");
                Ui.Click(picker, "btnOpen");
                Assert.NotNull(Ui.Open<DRP>());
                // No message box appeared while reopening.
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void TypedValuesAreSavedOnNextAndShownOnBack()
        {
            using (var ui = new Ui())
            {
                DRP drp = CreatePlan("Recovery", "pw");
                Enter(drp, "wb99_1", "CompanyName", "Acme & Sons");
                Enter(drp, "wb99_1", "PlanDate", "01/02/2027");
                // Next saves the page's typed values to Recovery.xml before moving on.
                Ui.Click(drp, "btnNext");
                Assert.StartsWith("Introduction, Section 2 of 4", Ui.Get<Label>(drp, "lblBreadcrumb").Text);
                var plan = new XmlDocument();
                plan.Load("Recovery.xml");
                // The ampersand round-trips as plain text in the saved element.
                Assert.Equal("Acme & Sons", plan.SelectSingleNode("DRP/CompanyName").InnerText);
                Assert.Equal("01/02/2027", plan.SelectSingleNode("DRP/PlanDate").InnerText);

                Ui.Click(drp, "btnBack");
                Assert.Equal("Acme & Sons", Field(drp, "wb99_1", "CompanyName").GetAttribute("value"));
                // Back rebuilds the page with saved values styled black, not as blue prompts.
                Assert.Contains("color:black", Field(drp, "wb99_1", "PlanDate").Style);
            }
        }

        [Fact]
        public void ASampleKeyOpensItsSampleWindow()
        {
            using (var ui = new Ui())
            {
                DRP drp = CreatePlan("Recovery", "pw");
                Ui.Click(drp, "btnNext");
                // The same about: address form used in the BCP test; here the title names the
                // Disaster Recovery program.
                Ui.Get<WebBrowser>(drp, "wb2_2").Navigate("about:0_2_1");
                Sample sample = Ui.Open<Sample>();
                Assert.NotNull(sample);
                Assert.Equal("Disaster Recovery Plan Generator (IT Recovery) - Sample Version History text", sample.Text);
                Assert.NotNull(Ui.Get<WebBrowser>(drp, "wb2_2").Document.GetElementById("bb1"));
            }
        }
    }
}
