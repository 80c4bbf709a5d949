/*
 * Shows a fixed list of optional plan materials in a browser control, so the user can read it
 * alongside the plan. The constructor loads the banner image and sizes the controls once. Load
 * then gives the browser a blank document, opens a fresh one and writes a single HTML string built
 * in a StringBuilder. Resize calls the same sizing method, so the browser and title keep fixed
 * margins as the window changes.
 */
using System;
using System.Xml.Xsl;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Office.Interop.Word;

namespace Disaster_Recovery_Plan
{
    public partial class AdditionalSugguested : Form
    {
        public AdditionalSugguested()
        {
            InitializeComponent();
            // The banner is read from a Media folder beside the executable. If that file is
            // missing, the constructor throws and the form is never created.
            pictureBox1.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Media", "DRP_GUI.jpg"));
            // This sizes the controls once before any Resize event reaches the handler.
            AdditionalSugguestedResize();
        }
        private void AdditionalSugguested_Load(object sender, EventArgs e)
        {
            //Start Additional Suggested Information content
            wbAdditional.Navigate("about: blank");
            wbAdditional.Refresh();
            // OpenNew reads wbAdditional.Document with no null check, so the Navigate call above
            // must come first to supply a document.
            HtmlDocument doc = wbAdditional.Document.OpenNew(true);

            // The page is built in two Appends, and the list items carry on across the break
            // between them.
            var html = new StringBuilder();
            html.Append(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
            <html xmlns=""http://www.w3.org/1999/xhtml"">
            <head>
                <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />
                <title>Additional Suggested Materials</title>
                <style>
                body {font-family: Arial, Verdana, Helvetica, sans-serif; font-size:11; margin-top; 10px; margin-bottom: 20px; margin-left:8px; margin-right:10px padding:0px;}
             </style>
            </head>
            <body id=""content_Cell"">
            <p> </p>
            <p style=""color:blue;"">The following is a list of optional materials suggested for inclusion to build a stronger and more robust plan.<p>
            <ul>
            <li>Applications and Contact Information</li>
            <li>Directions to Alternate Work Site</li>
            <li>Disaster Alert Procedures, Team Members, and Contact Information</li>
            <li>Alternate Site Contact Information and Procedures</li>
            <li>Off-Site Storage Contact Information and Emergency Procedures</li>");
            html.Append(@"<li>Windows Restore Procedures</li>
            <li>Data Communications</li>
            <li>Vendor Contacts</li>
            <li>Contents of the Documentation Box (Doc Box)</li>
            <li>Guidelines for Application Alternate Site Tests</li>
            <li>Mainframe Communications</li>
            <li>Electronic Messaging Recovery</li>
            <li>Backup Listings</li>
            <li>Calendars with Julian Dates</li>
            <li>Alternate Site Contract</li>
            <li>Communications Architecture and Configuration</li>
            <li>Disaster Recovery Communication Topology</li>
            <li>Instructions for Completing Shipping Labels</li>
            <li>Hardware Configuration</li>
            <li>Electronic Payroll Contingency Procedures</li>
            <li>Payment Processing Points of Contact</li>
            </ul><p> </p> 
            </body>
            </html>");

            // One Write call hands over the whole page, after OpenNew has supplied the empty
            // document.
            doc.Write(html.ToString());
            wbAdditional.Refresh();
        }
        private void AdditionalSugguested_Resize(object sender, EventArgs e)
        {
            // This shares one method with the constructor, so both sets of offsets stay the same.
            AdditionalSugguestedResize();
        }
        private void AdditionalSugguestedResize()
        {
            wbAdditional.Width = this.Width - 8;
            // For an outer height of 655, the browser becomes 534 high.
            wbAdditional.Height = this.Height - 121;
            // The label is kept 6 px narrower than the outer width, for example 952 when the form
            // is 958 wide.
            lblAdditional.Width = this.Width - 6;
        }
    }
}
