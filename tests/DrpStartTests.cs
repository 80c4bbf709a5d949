/*
 * Checks the Disaster Recovery Plan program's Register, Login, DocPicker and forgotten-password
 * paths by reading back Users.xml, Docs.xml, mail files and the message-box texts that Ui
 * collects. WriteUser seeds Users.xml in the current directory with a single user, so it lands in
 * a test's folder only after a Ui scope has started. Its values are concatenated into the markup
 * without escaping, so they must contain no XML special characters.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Disaster_Recovery_Plan;
using Xunit;

namespace Tests
{
    /// <summary>The Disaster Recovery Plan program from its Login window to its plan picker.</summary>
    public class DrpStartTests
    {
        internal static void WriteUser(string email, string password)
        {
            File.WriteAllText("Users.xml", "<?xml version=\"1.0\"?><Users><User><FirstName>Ann</FirstName><LastName>Lee</LastName>" +
                "<Email>" + email + "</Email><Password>" + password + "</Password></User></Users>");
        }

        [Fact]
        public void RegisterAddsTheUserAndRefusesAnEmptyField()
        {
            using (var ui = new Ui())
            {
                var login = new Login();
                login.Show();
                var register = Ui.Open<Register>();
                Assert.NotNull(register);

                Ui.Type(register, "txtRegFirstName", "Ann");
                Ui.Type(register, "txtRegLastName", "Lee");
                Ui.Type(register, "txtRegEmail", "ann@example.org");
                // The password is left empty, so registering must be refused.
                Ui.Click(register, "btnRegister");
                Assert.Contains("All fields are required.", ui.Messages);
                // Read would throw on a missing file, so Users.xml already exists at this point
                // but holds no User.
                Assert.DoesNotContain("<User>", ui.Read("Users.xml"));

                Ui.Type(register, "txtRegPassword", "secret");
                Ui.Click(register, "btnRegister");
                var users = new XmlDocument();
                users.Load("Users.xml");
                Assert.Equal("ann@example.org", users.SelectSingleNode("Users/User/Email").InnerText);
                // The password is stored exactly as typed.
                Assert.Equal("secret", users.SelectSingleNode("Users/User/Password").InnerText);
                Assert.NotNull(Ui.Open<Preparation>());
            }
        }

        [Fact]
        public void LoginChecksThePassword()
        {
            using (var ui = new Ui())
            {
                WriteUser("ann@example.org", "secret");
                var login = new Login();
                Ui.Type(login, "txtLoginEmail", "ann@example.org");
                Ui.Type(login, "txtLoginPassword", "wrong");
                Ui.Click(login, "btnLogin");
                // A wrong password leaves Login open with feedback and opens no Preparation.
                Assert.Equal("Incorrect password. Try again.", Ui.Get<Label>(login, "lblFeedback").Text);
                Assert.Null(Ui.Open<Preparation>());

                Ui.Type(login, "txtLoginPassword", "secret");
                Ui.Click(login, "btnLogin");
                Assert.NotNull(Ui.Open<Preparation>());
                // Logging in sets the static email, which stays set for later tests in the same
                // process.
                Assert.Equal("ann@example.org", loginClass.email);
            }
        }

        [Fact]
        public void DocPickerRefusesBadPlans()
        {
            using (var ui = new Ui())
            {
                File.WriteAllText("Docs.xml", "<?xml version=\"1.0\"?><Docs><Doc id=\"1\" type=\"DRP\"><Title>Alpha</Title>" +
                    "<OriginDate>1/1/2026</OriginDate><ModifyDate>1/1/2026</ModifyDate><Password>pw</Password></Doc></Docs>");
                var picker = new DocPicker();
                // Create with both fields empty gives the first message.
                Ui.Click(picker, "btnCreate");
                // The lowercase name is refused as existing, so the title comparison ignores case.
                Ui.Type(picker, "txtPlanName", "alpha");
                Ui.Type(picker, "txtPassword", "x");
                Ui.Click(picker, "btnCreate");
                Ui.Get<ComboBox>(picker, "cmbDocuments").Text = "Alpha";
                Ui.Type(picker, "txtAvailPassword", "nope");
                Ui.Click(picker, "btnOpen");
                // The messages are expected in this exact order, one for each refused step.
                Assert.Equal(new[] { "Enter a plan name and password.", "Plan already exists. Enter unique name.",
                    "Password did not match.  Try again." }, ui.Messages);
                // The refused create must not have added a second Doc element.
                Assert.Single(Regex.Matches(ui.Read("Docs.xml"), "<Doc ").Cast<Match>());
                Assert.Null(Ui.Open<DRP>());
            }
        }

        [Fact]
        public void ForgottenPasswordIsMailed()
        {
            using (var ui = new Ui())
            {
                WriteUser("ann@example.org", "secret");
                var login = new Login();
                Ui.Type(login, "txtLoginEmail", "ann@example.org");
                Ui.Click(login, "btnForgot");
                // The forgotten-password mail is left as the single file in Drafts.
                string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(ui.Dir, "Mail", "Drafts")).Single());
                Assert.Contains("To: ann@example.org", mail);
                Assert.Contains("Subject: DRP - Forgot password request.", mail);
                Assert.Contains("secret", mail);
                Assert.Contains("Your password has been sent via email. Thank you.", ui.Messages);
            }
        }
    }
}
