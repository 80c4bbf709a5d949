/*
 * Provides the harness that every test class uses: a Ui scope isolates files, drives the programs'
 * forms through their own controls, and clears message boxes. The constructor moves the process
 * into a fresh temporary folder and points the mail, browser engine and desktop environment
 * variables into it. It then starts a 50 ms timer that closes message boxes and keeps their text.
 * Dispose stops the timer, disposes every open form and restores the old directory. Because the
 * current directory and environment are process-wide, the assembly attribute turns off parallel
 * test runs. The static helpers pump Application.DoEvents so that handlers run before a test reads
 * their result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the programs' own forms as a user would: each test runs in a fresh data folder, finds
    /// controls by name, clicks them, and answers message boxes.
    /// </summary>
    public class Ui : IDisposable
    {
        /// <summary>
        /// The test's own folder, which is also the current directory for the scope's lifetime.
        /// </summary>
        public readonly string Dir;
        public readonly string Desktop;
        /// <summary>
        /// Message-box texts in the order they were closed.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        private readonly string oldDir;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread only while messages are pumped, that is
        /// inside DoEvents or a modal box's own loop.
        /// </summary>
        private readonly Timer boxCloser = new Timer { Interval = 50 };

        public Ui()
        {
            oldDir = Directory.GetCurrentDirectory();
            // A GUID in N format has no hyphens and makes every scope's folder unique.
            Dir = Path.Combine(Path.GetTempPath(), "plan-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);
            Environment.SetEnvironmentVariable("OUTLOOK_MAIL_DIR", Path.Combine(Dir, "Mail"));
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            Desktop = Path.Combine(Dir, "Desktop");
            Directory.CreateDirectory(Desktop);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Desktop);
            boxCloser.Tick += (s, e) => CloseMessageBoxes();
            boxCloser.Start();
        }

        /// <summary>Closes every open message box, keeping its text in Messages.</summary>
        private void CloseMessageBoxes()
        {
            // The copy is needed because closing a form changes Application.OpenForms during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name != "MessageBoxForm") continue;
                // The box's text is read from a non-public field by reflection.
                Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                // The result is set before closing so that the pending MessageBox.Show call
                // returns OK.
                f.DialogResult = DialogResult.OK;
                f.Close();
            }
        }

        public static T Open<T>() where T : Form
        {
            // Pumping first lets a window opened by a queued event appear; LastOrDefault returns
            // the newest visible one, or null.
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        public static T Get<T>(Control root, string name) where T : Control
        {
            // Single throws when no control or more than one control in the tree has the name.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Type(Control root, string name, string text)
        {
            // Sets Text directly, so no key events are raised.
            Get<Control>(root, name).Text = text;
        }

        public static void Click(Control root, string name)
        {
            // Falls back to root itself when FindForm gives null; the form is then shown, because
            // PerformClick does nothing on a button that cannot be selected.
            Form f = root.FindForm() ?? (Form)root;
            if (!f.Visible) f.Show();
            Application.DoEvents();
            Get<Button>(root, name).PerformClick();
            // The second pump lets windows and boxes opened by the click come up before the caller
            // looks for them.
            Application.DoEvents();
        }

        /// <summary>What a user's typing leaves in a grid row: each value in the next cell, then Tab.</summary>
        public static void TypeRow(DataGridView grid, int row, params object[] values)
        {
            // ProcessDialogKey with Tab commits the edit and moves to the next cell, as a pressed
            // Tab does.
            MethodInfo tab = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance);
            grid.CurrentCell = grid[0, row];
            foreach (object value in values)
            {
                grid.BeginEdit(true);
                // Cells without an editing control, such as check boxes, take the value directly;
                // all others need string values because of the cast.
                if (grid.EditingControl == null)
                    grid.CurrentCell.Value = value;
                else
                    grid.EditingControl.Text = (string)value;
                tab.Invoke(grid, new object[] { Keys.Tab });
            }
        }

        /// <summary>A key pressed in the form: its press and release reach the focused control first, as a user's key does.</summary>
        public static void Key(Form form, Keys keys)
        {
            // 0x100 and 0x101 are the Windows key-down and key-up messages.
            foreach (int press in new[] { 0x100, 0x101 })
            {
                // Stops when the press closed the form, since there is no handle left for the
                // release.
                if (form.IsDisposed)
                    break;
                Control focused = form.ActiveControl ?? form;
                // The Keys value, modifier bits included, goes in as the message's key parameter.
                object[] message = { Message.Create(focused.Handle, press, (IntPtr)(int)keys, IntPtr.Zero) };
                typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(focused, message);
                Application.DoEvents();
            }
        }

        static IEnumerable<T> Visible<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                // Only the direct parent's visibility is checked, yet the recursion still enters
                // every child, hidden ones included.
                if (c is T && c.Parent.Visible)
                    yield return (T)c;
                foreach (T inner in Visible<T>(c))
                    yield return inner;
            }
        }

        static bool Entered(DataGridViewCell cell)
        {
            // Concatenating with an empty string turns a null value into an empty one; a blank or
            // blue cell counts as a prompt, and HasStyle avoids creating a style just to read it.
            return ("" + cell.Value) != "" && !(cell.HasStyle && cell.Style.ForeColor == Color.Blue);
        }

        /// <summary>Every field and grid value on the page that is not a blue prompt.</summary>
        public static string Shown(Form form)
        {
            // Each field adds "id=value;" and each grid row adds its entered cells joined by a
            // pipe plus ";", so a row holding 1.0 and a blank cell gives "1.0;" and an empty row
            // gives ";".
            var shown = new StringBuilder();
            foreach (WebBrowser wb in Visible<WebBrowser>(form))
                foreach (HtmlElement e in wb.Document.All)
                    if ((e.TagName == "INPUT" || e.TagName == "TEXTAREA") && !e.Style.Contains("blue"))
                        shown.Append(e.Id + "=" + e.GetAttribute("value") + ";");
            foreach (DataGridView g in Visible<DataGridView>(form))
                foreach (DataGridViewRow row in g.Rows)
                    shown.Append(string.Join("|", row.Cells.Cast<DataGridViewCell>().Where(Entered).Select(c => c.Value)) + ";");
            return shown.ToString();
        }

        /// <summary>Types into every field, fills the empty cells of the listed rows, and adds two rows.</summary>
        public static void Fill(Form form)
        {
            foreach (WebBrowser wb in Visible<WebBrowser>(form))
                foreach (HtmlElement e in wb.Document.All)
                    if (e.TagName == "INPUT" || e.TagName == "TEXTAREA")
                        Enter(wb.Document.GetElementById(e.Id), e.Id.StartsWith("CompanyName") ? "Acme & Sons" : e.Id + "'s <entry>");
            foreach (DataGridView g in Visible<DataGridView>(form))
            {
                // Records whether the grid had any entries before filling, which decides if rows
                // are added below.
                bool listed = g.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(Entered));
                // Fills blank cells of existing rows only, up to the new-row line, writing for
                // example "dgvb2_1 1-0" for column 1 of row 0, then sets black so that Entered
                // counts it.
                for (int r = 0; r < g.NewRowIndex; r++)
                    for (int c = 0; c < g.ColumnCount; c++)
                        if (!Entered(g[c, r]))
                        {
                            g.CurrentCell = g[c, r];
                            g.BeginEdit(true);
                            g.EditingControl.Text = g.Name + " " + c + "-" + r;
                            g.EndEdit();
                            g[c, r].Style.ForeColor = Color.Black;
                        }
                // Adds rows k = 0 and 1 only to grids that held no entries; combo columns take
                // item k of their data source, which must be a list of at least two items, and
                // other columns take the column name plus k, giving "Name 1".
                for (int k = 0; k < (listed ? 0 : 2); k++)
                    TypeRow(g, g.NewRowIndex, g.Columns.Cast<DataGridViewColumn>().Select(col => col is DataGridViewComboBoxColumn
                        ? ((System.Collections.IList)((DataGridViewComboBoxColumn)col).DataSource)[k] : (object)(col.Name + " " + k)).ToArray());
            }
        }

        /// <summary>What a user's typing leaves in a field: its value, in black.</summary>
        public static void Enter(HtmlElement field, string text)
        {
            field.SetAttribute("value", text);
            // A field whose style has no "blue" keeps its style unchanged.
            field.Style = field.Style.Replace("blue", "black");
        }

        public string Read(string file)
        {
            // Reads from Dir, so it works even after the current directory has moved.
            return File.ReadAllText(Path.Combine(Dir, file));
        }

        public void Dispose()
        {
            // The timer stops first so that no tick runs while the forms are being disposed.
            boxCloser.Stop();
            Application.DoEvents();
            // Disposing every form leaves none for the next test's Open to find.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Directory.SetCurrentDirectory(oldDir);
        }
    }
}
