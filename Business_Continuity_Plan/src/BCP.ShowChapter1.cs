/*
 * Renders whichever section and page of chapter 1 of the plan editor the Section and Page fields
 * select. Each page builds guidance HTML in a StringBuilder that starts with headertext, and
 * writes it into one or two browser controls. It then loads saved entries from the BCPDoc XML into
 * a text area, one or two grids, or a picture box. Afterwards it calls ReSizeCurrentPage and makes
 * the matching panel template visible. Grids, browsers and panels are shared between sections, so
 * each page rebuilds what it uses. A missing XML container element is appended under root as a
 * side effect of showing the page. The method ends by writing the breadcrumb label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Xml;
using System.Xml.XPath;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Runtime.InteropServices;

namespace Business_Continuity_Plan
{
    public partial class BCP : Form
    {
        #region Chapter Displays
        /// <summary>
        /// The caller must set Section and Page before calling, because they choose what is drawn.
        /// Chapter and Chapters are only read for the breadcrumb text. PTemplate tells the method
        /// which panel is visible now, so it can hide that panel when a page needs a different one.
        /// The method returns nothing; all of its output goes into the form's controls and into
        /// BCPDoc.
        /// </summary>
        protected void ShowChapter1()
        {
            // This is kept as a string because it is only joined into the breadcrumb. The value
            // matches the thirteen cases of the outer switch below, so adding or removing a
            // section means updating both.
            string Sections = "13";
            // Every page that matches sets this to its page count. If Section or Page matches no
            // case, nothing is rendered and the visible panel is left as it was. Pages then stays
            // empty, and the breadcrumb ends in "of " with no number after it.
            string Pages = "";

            // The outer switch picks the section and each inner switch picks the page within it.
            // Only section 7 has a second page; every other section handles Page 1 alone. Each
            // outer case ends with its own break after the inner switch.
            switch (Section)
                {
                    // Section 1.1 uses panel template 99: a single browser page whose HTML
                    // contains the editable text area for the plan overview.
                    case 1:
                        // Any Page value other than 1 falls out of this inner switch without
                        // drawing anything, and Pages stays empty.
                        switch (Page)
                        {
                            case 1:
                                //PlanOverview
                                Pages = "1";
                                // OpenNew(true) starts a fresh document and replaces the current
                                // history entry rather than adding one. Rewriting the page
                                // therefore does not build up back-navigation entries. All later
                                // writes go to the returned document, not to wb99_1.Document.
                                HtmlDocument doc1_1 = wb99_1.Document.OpenNew(true);
                                // When no document is returned, the HTML is skipped.
                                // ReSizeCurrentPage and the panel switch below still run, because
                                // they sit outside this block.
                                if (doc1_1 != null)
                                {
                                    // A new builder is used per page, so nothing from an earlier
                                    // render carries over.
                                    StringBuilder sb = new StringBuilder();
                                    // The header goes first. The body markup appended next closes
                                    // </html> but never opens it, so the opening markup comes from
                                    // headertext. The body also calls scripts that are not defined
                                    // in it, such as showNoteBelow, hideNote and
                                    // showSampleTextUpImage, so those must be available from the
                                    // header.
                                    sb.Append(headertext);
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.1 Overview</h2>" +
                                    "<p style=\"margin-bottom:3px;\">The plan overview is a brief summary of the plan’s purpose and contents.  Try to limit this to one page or less.</p>");
                                    // The helper's returned markup is spliced into the body here,
                                    // between the intro paragraph and the button row. Its
                                    // arguments are the element name PlanOverview, its XPath, the
                                    // placeholder text, and "ftn1", which must match the id of the
                                    // tool_tip div written further down in the same body. The
                                    // remaining values "Above", "11pt", "27" and "136" are passed
                                    // through as given.
                                    sb.Append(SetBlueTextAreaFromNode("PlanOverview","BCP/PlanOverview","Insert your plan overview here","ftn1","Above","11pt","27","136"));
                                    // The sample-text button shows the ftn0 tip on hover and swaps
                                    // its picture on mouse down and up through scripts given
                                    // imgpth. Clicking it navigates to about:1_1_1, which, like
                                    // every button in this method, encodes chapter, section and
                                    // button number. The image source is built as imgpth followed
                                    // directly by up_sampletext.jpg, so imgpth has to end with a
                                    // path separator.
                                    sb.Append("<p style=\"margin-top:2px;margin-bottom:2px;\">" +
                                "<button style=\"width:110px; Height:28px\" " +
                                                        "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                        "onmouseOut=\"hideNote('ftn0')\"  " +
                                                        "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                        "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                        "onclick=\"location.href='about:1_1_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                                        "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button></p>" +
                                    "<div id=\"ftn1\" class=\"tool_tip\">" +
                                    "<p>Insert your plan overview here</p>" +
                                    "</div>" +
                                    "<div id=\"ftn0\" class=\"tool_tip\">" +
                                    "<p>Sample Text</p>" +
                                    "</div>" +
                                    "</body>" +
                                    "</html>");
                                    // The whole page is written in one call and only then
                                    // refreshed. Writing all of it at once gives the browser the
                                    // complete markup, including the tip divs that the button
                                    // handlers reference by id.
                                    doc1_1.Write(sb.ToString());
                                    wb99_1.Refresh();
                                 }
                                // Every page in this method sizes its controls with
                                // ReSizeCurrentPage before the panel swap, whether or not the HTML
                                // was written.
                                ReSizeCurrentPage();
                                // PTemplate remembers which panel is showing. The old panel is
                                // hidden only when the new page needs a different one. Example:
                                // moving from 1.1 to 1.2 keeps template 99 and changes nothing
                                // here. Moving from 1.3 to 1.4 hides panel 99, shows pnl2 and
                                // stores 2. This keeps a single template panel visible at a time.
                                if (PTemplate != 99) { HideTemplate(PTemplate); pnl99.Visible = true; PTemplate = 99; }
                                break;
                        }
                        break;


                    // Section 1.2 follows the same single text area layout as 1.1, on template 99
                    // and browser wb99_1.
                    case 2:
                        switch (Page)
                        {
                            case 1:
                                //Scope
                                Pages = "1";
                                // The same browser and the same template as section 1.1 are
                                // reused, so this write replaces the overview page entirely.
                                HtmlDocument doc1_2 = wb99_1.Document.OpenNew(true);
                                if (doc1_2 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                            "<h1>Chapter 1 - Overview and General Information</h1>" +
                                            "<h2>1.2 Scope</h2>" +
                                            "<p style=\"margin-bottom:3px;\">The scope defines your BCP’s parameters. Since disasters are generally location-specific, it is best to limit your BCP to one facility or business site.  The volume of information required for multiple sites will rapidly become unwieldy</p>");
                                            // The text area is bound to the Scope element at
                                            // BCP/Scope. It passes "26" where 1.1 passed "27", and
                                            // keeps "ftn1" as the tip id so it matches the div
                                            // below.
                                            sb.Append(SetBlueTextAreaFromNode("Scope", "BCP/Scope", "Insert Plan Scope here", "ftn1", "Above", "11pt", "26", "136"));
                                            // The button's navigation target is about:1_2_1, which
                                            // keeps the section number in the link distinct from
                                            // the other sections.
                                            sb.Append("<p style=\"margin-top:2px;margin-bottom:2px;\">" +
                                    "<button style=\"width:110px; Height:28px\" " +
                                                            "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                            "onmouseOut=\"hideNote('ftn0')\"  " +
                                                            "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                            "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                            "onclick=\"location.href='about:1_2_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                            "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button></p>" +
                                            "<div id=\"ftn1\" class=\"tool_tip\">" +
                                            "<p>Insert Plan Scope here</p>" +
                                            "</div>" +
                                    "<div id=\"ftn0\" class=\"tool_tip\">" +
                                    "<p>Sample Text</p>" +
                                    "</div>" +
                                            "</body>" +
                                            "</html>");
                                    doc1_2.Write(sb.ToString());
                                    wb99_1.Refresh();
                                }

                                ReSizeCurrentPage();
                                if (PTemplate != 99) { HideTemplate(PTemplate); pnl99.Visible = true; PTemplate = 99; }
                                break;
                        }

                        break;

                            // Section 1.3 shows longer guidance text with a glossary link, then
                            // the Policy text area, still on template 99.
                            case 3:
                        switch (Page)
                        {
                            case 1:
                                //Policy
                                Pages = "1";
                                HtmlDocument doc1_3 = wb99_1.Document.OpenNew(true);
                                if (doc1_3 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // The "Business Continuity Program" link is an anchor to "#"
                                    // that only shows or hides the ftn2 glossary div on hover. The
                                    // intro text carries no saved data.
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.3 Business Continuity Program Policy</h2>" +
                                    "<p>For documentation purposes, we recommend that you include your company’s <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn2');\" onMouseOut=\"hideNote('ftn2');\">Business Continuity Program</a> Policy as part of your BCP.  If your organization does not have an approved policy, we recommend creation of one before you begin your BCP.</p>" +
                                "<p>If your organization is subject to a regulatory agency, you may find there is a requirement for you to have a Business Continuity Program Policy.  If you do not have regulatory concerns, it is still a best practice to include a copy in your BCP.</p>" +
                                "<p>Some questions to consider in developing a Business Continuity Program Policy are:</p>" +
                                "<ul>" +
                                    "<li>How does your business define business continuity?</li>" +
                                    "<li>What is the title of the person responsible for overseeing and implementing your Business Continuity Program?</li>" +
                                    "<li>To whom in the senior management chain does this person answer?</li>" +
                                    "<li>How does your business approach business continuity?</li>" +
                                    "<li>What level of resources, maintenance and budget is your company willing to commit to business continuity planning and preparedness?</li>" +
                                    "<li>How will your company execute its Business Continuity Program and communicate expectations throughout the organization to suppliers, subcontractors and vendors?</li>" +                                    
                                    "<li>What are the Business Continuity Program responsibilities and requirements for each functional area within the organization?</li>" +
                                "</ul>" +
                                "<p style=\"margin-bottom:3px;\">Once you have the answers to these questions, you can develop your policy.</p>");
                                // The text area here is given "Below" and "9", where the earlier
                                // sections passed "Above" and a larger number. Its tip id ftn1
                                // must stay distinct from ftn2, the glossary div, and ftn0, the
                                // button tip.
                                sb.Append(SetBlueTextAreaFromNode("Policy", "BCP/Policy", "Insert BCP Policy here", "ftn1", "Below", "11pt", "9", "136"));
                                // Two kinds of pop-up div are written: quick_def holds glossary
                                // definitions and tool_tip holds short hints. Both are found by id
                                // through showNoteBelow and hideNote, so each id may appear only
                                // once per body.
                                sb.Append("<p style=\"margin-top:2px;margin-bottom:2px;\">" +
                                    "<button style=\"width:110px; Height:28px\" " +
                                                            "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                            "onmouseOut=\"hideNote('ftn0')\"  " +
                                                            "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                            "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                            "onclick=\"location.href='about:1_3_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                    "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button></p>" +
                                "<div id=\"ftn2\" class=\"quick_def\">" +
	                                "Business Continuity Program -- A comprehensive, collaborate approach to protecting an organization from threats and vulnerabilities. A robust program incorporates specific plans, such as a business continuity plan, that target different aspects of the continuity process to ensure an organization can respond to and recover from all hazards." +
                                "</div>" +
                                "<div id=\"ftn1\" class=\"tool_tip\">" +
                                "<p>Insert BCP Policy here</p>" +
                                "</div>" +
                                    "<div id=\"ftn0\" class=\"tool_tip\">" +
                                    "<p>Sample Text</p>" +
                                    "</div>" +
                                "</body>" +
                                "</html>");
                                doc1_3.Write(sb.ToString());
                                wb99_1.Refresh();
                                }

                                ReSizeCurrentPage();
                                if (PTemplate != 99) { HideTemplate(PTemplate); pnl99.Visible = true; PTemplate = 99; }
                                break;
                        }
                        break;

                            // Section 1.4 uses template 2: guidance HTML in wb2_1, a one-column
                            // grid dgvb2_1 of saved assumptions, and a sample-text button in
                            // wb2_2.
                            case 4:
                        switch (Page)
                        {
                            case 1:
                                //Planning Assumptions
                                Pages = "1";
                                // Only the guidance text goes into this browser; the editable list
                                // lives in the grid below it.
                                HtmlDocument doc2_1 = wb2_1.Document.OpenNew(true);
                                if (doc2_1 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.4 Planning Assumptions</h2>" +
    	                            "<p>As you begin the planning process and work through the steps, you will make certain assumptions. Your assumptions will determine under what circumstances your organization will recover. Your assumptions will be specific to your organization and can be as detailed as you make them. You cannot plan for everything but you can plan for most events if you have certain elements in place.  It is vital that you record these assumptions as they will influence, facilitate, or limit responses during an actual disaster, and you may not be available to explain what assumptions were made.</p>" +
                                    "</body>" +
                                "</html>");
                                doc2_1.Write(sb.ToString());
                                wb2_1.Refresh();
                                }

                                // dgvb2_1 is shared by sections 1.4, 1.5, 1.6, 1.7 page 2 and 1.9,
                                // each with a different set of columns. Clearing it first removes
                                // the previous page's columns before this section's single column
                                // is added.
                                dgvb2_1.Columns.Clear();
                                // The arguments are the grid, a column name that matches the XML
                                // element name of each saved value, the header text, and a prompt
                                // string, all passed to AddColumnToGrid.
                                AddColumnToGrid(dgvb2_1, "PlanningAssumption", "Planning Assumptions", "Enter planning assumptions here");

                                //Size Columns appropriately
                                dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                                // The container element is looked up directly under the BCP root.
                                // If it is missing it is created and appended to root. Simply
                                // viewing the page therefore adds an empty PlanningAssumptions
                                // element to BCPDoc, even when the user edits nothing.
                                XmlNode node1 = BCPDoc.SelectSingleNode("BCP/PlanningAssumptions");
                                if (node1 == null)
                                {
                                    node1 = BCPDoc.CreateElement("PlanningAssumptions");
                                    node1 = root.AppendChild(node1);
                                }

                                // GetElementsByTagName searches the whole document at every depth,
                                // not only inside node1. Every PlanningAssumption element anywhere
                                // in BCPDoc becomes a row, in document order.
                                XmlNodeList Assumption = BCPDoc.GetElementsByTagName("PlanningAssumption");

                                // The counter is declared outside the loop so that its final
                                // value, equal to the item count, is still available for the
                                // placeholder row after the loop.
                                int n = 0;
                                for (n = 0; n < Assumption.Count; n++)
                                {
                                    // Each saved item adds one row, so row n is the row just added
                                    // for item n.
                                    dgvb2_1.Rows.Add();
                                    // Saved values are shown in black, which separates them from
                                    // the blue prompt written after the loop.
                                    dgvb2_1[0, n].Style.ForeColor = Color.Black;
                                    // InnerText joins all text inside the element, so any child
                                    // markup under an assumption is flattened into a single
                                    // string.
                                    dgvb2_1[0, n].Value = Assumption[n].InnerText;

                                }
                                // After the loop n equals Assumption.Count. With three saved
                                // assumptions, rows 0 to 2 hold them in black and row 3 gets the
                                // blue prompt; with none, row 0 does. Only Count rows were added,
                                // so a row at index Count must already exist, such as the grid's
                                // row for new entries.
                                dgvb2_1[0, n].Style.ForeColor = Color.Blue;
                                dgvb2_1[0, n].Value = "<Enter planning assumptions here>";


                                // wb2_2 - sample Text

                                HtmlDocument doc2_2 = wb2_2.Document.OpenNew(true);
                                // wb2_2 holds only the sample-text button for this section, whose
                                // target is about:1_4_1. Its body uses small margins instead of
                                // the content styling.
                                if (doc2_2 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    sb.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:4px\">" +
                                "<button style=\"width:110px; Height:28px\" " +
                                                        "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                        "onmouseOut=\"hideNote('ftn0')\"  " +
                                                        "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                        "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                        "onclick=\"location.href='about:1_4_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                                        "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button> " +
                                                            "<div id=\"ftn0\" class=\"tool_tip\">" +
                                                            "<p>Sample Text</p>" +
                                                            "</div>" +
                                "</body>" +
                                "</html>");
                                    doc2_2.Write(sb.ToString());
                                    wb2_2.Refresh();
                                }
                                // The template 2 panel is shown only after both browsers and the
                                // grid have been filled.
                                ReSizeCurrentPage();
                                if (PTemplate != 2) { HideTemplate(PTemplate); pnl2.Visible = true; PTemplate = 2; }
                                break;
                        }
                        break;

                            // Section 1.5 uses template 2 with the same three controls as 1.4, now
                            // listing objectives.
                            case 5:
                        switch (Page)
                        {
                            case 1:
                                //Objectives
                                Pages = "1";
                                //wb2_1 - Objectives List
                                HtmlDocument doc1 = wb2_1.Document.OpenNew(true);
                                if (doc1 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // The glossary link inside this intro uses the ftn1 id. That
                                    // is safe here because this body has no text-area tip to clash
                                    // with.
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.5 Objectives</h2>" +
                                    "<p>In order to determine your objectives for <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">\r\n" +
                                    "        business continuity planning</a>, you must ask some simple questions \r\n" +
                                    "    such as:</p>" +
                                    "<ul>" +
                                        "<li>What is the goal and focus of your BCP?</li>" +
                                        "<li>What is the scope of your BCP?  Will it cover the entire company or organization or just one location?</li>" +
                                        "<li>What kind of events will your BCP address? Make sure you define the kind of events and the impact that may result when developing your plan.</li>" +
                                    "</ul>" +
                                    "<div id=\"ftn1\" class=\"quick_def\">" +
	                                    "Business Continuity Planning – The process of developing advance plans and procedures that enable an organization to respond to an event so that Critical Business Functions can continue without significant or unacceptable Financial Impacts and/or Operational Impacts." +
                                    "</div>" +
                                   "</body>" +
                                    "</html>");
                                    doc1.Write(sb.ToString());
                                    wb2_1.Refresh();
                                }

                                // The columns left over from whichever template 2 page was shown
                                // before are removed, and the single Objective column replaces
                                // them.
                                dgvb2_1.Columns.Clear();
                                AddColumnToGrid(dgvb2_1, "Objective", "Objectives", "Insert Objectives here");
                                dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                                // The container is called Objective while each entry is read by
                                // the tag ObjectiveItem. The column name added above is also
                                // Objective.
                                XmlNode node = BCPDoc.SelectSingleNode("BCP/Objective");
                                if (node == null)
                                {
                                    node = BCPDoc.CreateElement("Objective");
                                    node = root.AppendChild(node);
                                }

                                // Like the other lists, this collects every ObjectiveItem anywhere
                                // in BCPDoc, not only those under the container just ensured.
                                XmlNodeList Objective = BCPDoc.GetElementsByTagName("ObjectiveItem");

                                int j;
                                // The same fill pattern as 1.4: one black row per saved item, with
                                // j left equal to the item count when the loop ends.
                                for (j = 0; j < Objective.Count; j++)
                                {
                                    dgvb2_1.Rows.Add();
                                    dgvb2_1[0, j].Style.ForeColor = Color.Black;
                                    dgvb2_1[0, j].Value = Objective[j].InnerText;
                                }
                                // With two saved objectives, j ends at 2, so row 2 gets the blue
                                // "<Insert Objectives here>" prompt below rows 0 and 1.
                                dgvb2_1[0, j].Style.ForeColor = Color.Blue;
                                dgvb2_1[0, j].Value = "<Insert Objectives here>";


                                // wb2_2 - sample Text

                                HtmlDocument doc2 = wb2_2.Document.OpenNew(true);
                                if (doc2 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // The sample button here targets about:1_5_1; otherwise this
                                    // pane matches the one for 1.4.
                                    sb.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:4px\">" +
                                "<button style=\"width:110px; Height:28px\" " +
                                                        "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                        "onmouseOut=\"hideNote('ftn0')\"  " +
                                                        "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                        "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                        "onclick=\"location.href='about:1_5_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                                        "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button> " +
                                                            "<div id=\"ftn0\" class=\"tool_tip\">" +
                                                            "<p>Sample Text</p>" +
                                                            "</div>" +
                                "</body>" +
                                "</html>");
                                    doc2.Write(sb.ToString());
                                    wb2_2.Refresh();
                                }
                             ReSizeCurrentPage();
                                if (PTemplate != 2) { HideTemplate(PTemplate); pnl2.Visible = true; PTemplate = 2; }
                                break;
                        }
                        break;

                            // Section 1.6 shows a risk key table in the guidance HTML and a
                            // five-column assessment grid, all inside a try block.
                            case 6:
                        switch (Page)
                        {
                            case 1:
                                //RiskAssessments
                                Pages = "1";
                                //wb2_1 - Risk Assessment List
                                HtmlDocument doc1 = wb2_1.Document.OpenNew(true);
                                if (doc1 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // The key table in this markup is static HTML. It explains the
                                    // three 1 to 5 scales but does not check the values that users
                                    // enter in the grid.
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.6 Risk Assessments</h2>" +
                                    "<p>A key element of business continuity planning is <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">risk assessment</a>.  You use risk assessment in your day-to-day operations even if you don’t think of it that way.  It is a management tool that will help identify business continuity <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn2');\" onMouseOut=\"hideNote('ftn2');\">risks</a>.  Begin by asking your team some questions about the processes you use every day.  Here are some sample questions to get you started:</p>" +
                                    "<ul>" +
                                        "<li>What is your “early warning system” for identifying business risks?</li>" +
                                        "<li>What is your cross-business/cross-function risk assessment process to identify, assess, and prioritize events with consequences that impact operations?</li>" +
                                        "<li>What is your process for making decisions regarding identified risks for recommended mitigation, and transferring or accepting risk (insurance – assess property risks, etc.)?</li>" +
                                        "<li>How does the business report these risk assessment findings and plans to your senior leadership?</li>" +
                                    "</ul>" +
                                    "<p>Take the responses to these questions and develop a risk assessment table for your Business Continuity Plan.  While you may be examining different types of risks, you will still use the same thought process.  You may utilize the sample table below as a guide for filling out your own risk assessment table for your BCP.</p>" + 
                                    "<p>The following table uses three elements to assess risk:</p>"+
                                    "<span style='color:black'>" +
                                    "<p style=\"margin-bottom: 3px\"><strong>Key</strong></p>" +
                                    "<table style=\"width:800px; font-size:10.5pt; border-width:1px; border-color:black; border-style:solid; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;\">" +
                                        "<tr style=\"color:white; background-color: Firebrick;\">" +
                                            "<th style=\"font-weight:200\">Probability Scale</th>" +
                                            "<th style=\"font-weight:200\">Business Impact Scale</th>" +
                                            "<th style=\"font-weight:200\">Control Scale</th>" +
                                        "</tr>" +
                                        "<tr><td style=\"font-weight:200\">1 – 2 – 3 – 4 – 5</td>" +
                                            "<td style=\"font-weight:200\">1 – 2 – 3 – 4 – 5</td>" +
                                            "<td style=\"font-weight:200\">1 – 2 – 3 – 4 – 5</td>" +
                                        "</tr>" +
                                        "<tr><td style=\"font-weight:200\">Low…………………High</td>" +
                                            "<td style=\"font-weight:200\">No Impact…………High Impact</td>" +
                                            "<td style=\"font-weight:200\">Good………………Poor</td>" +
                                        "</tr>" +
                                    "</table>" +
                                    "<p><strong>Probability Scale:</strong>  The likelihood that an event will occur.<br />" +
                                        "<strong>Business Impact Scale:</strong>  The degree to which the event will affect your business.<br />" +
                                        "<strong>Control Scale:</strong>  How much control you have in preventing the event.</p>"+
                                    "<p style=\"margin-bottom: 3px\"><strong>Assessment Table</strong></p>"+
                                    "</span>"+
                                    "<div id=\"ftn1\" class=\"quick_def\">" +
                                         "Risk Assessment / Analysis – Process of identifying the risks to an organization, assessing the critical functions necessary for an organization to continue business operations, defining the controls in place to reduce organization exposure and evaluating the cost for such controls. Risk analysis often involves an evaluation of the probabilities of a particular event." +
                                    "</div>" +
                                    "<div id=\"ftn2\" class=\"quick_def\">" +
	                                     "Risk – Potential for exposure to loss, which can be determined by using either qualitative or quantitative measures." +
                                    "</div>" +
                                    "</body>" +
                                    "</html>");
                                    doc1.Write(sb.ToString());
                                    wb2_1.Refresh();
                                }

                                // The try covers the grid rebuild, the load, the sample pane,
                                // ReSizeCurrentPage and the panel switch. If any of them throws,
                                // the exception is only written to the console and the remaining
                                // steps are skipped. The breadcrumb after the outer switch is
                                // still updated.
                                try
                                {
                                    dgvb2_1.Columns.Clear();

                                    // The five columns are added in the order that the column
                                    // indexes 0 to 4 in the StuffInCell calls below rely on, so
                                    // their order must stay in step with those calls.
                                    AddColumnToGrid(dgvb2_1, "RARisk", "Threat", "Enter your Risk Assessments Here");
                                    AddColumnToGrid(dgvb2_1, "RAProbability", "Probability Scale", "Enter probability scale value");
                                    AddColumnToGrid(dgvb2_1, "RAImpact", "Business Impact Scale", "Enter business impact scale value");
                                    AddColumnToGrid(dgvb2_1, "RAControl", "Control Scale", "Enter control scale value");
                                    AddColumnToGrid(dgvb2_1, "RAMitigation", "Ideas for Mitigation", "Enter ideas for mitigation");

                                    //Size Columns appropriately
                                    dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    // Every column of this grid sizes itself to its content,
                                    // unlike the single-column lists that fill the grid's width.
                                    dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                    dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                                    // The RiskAssessment container is ensured under the root in
                                    // the same way as the other list sections.
                                    XmlNode node = BCPDoc.SelectSingleNode("BCP/RiskAssessment");
                                    if (node == null)
                                    {
                                        node = BCPDoc.CreateElement("RiskAssessment");
                                        node = root.AppendChild(node);
                                    }

                                    // Each RiskAssessmentItem becomes one grid row, and its child
                                    // elements supply the five cells.
                                    XmlNodeList ra = BCPDoc.GetElementsByTagName("RiskAssessmentItem");

                                    int k;
                                    for (k = 0; k < ra.Count; k++)
                                    {
                                        // The row is added before its cells are filled, so row
                                        // index k exists when StuffInCell writes into it.
                                        dgvb2_1.Rows.Add();

                                        // Each call takes the grid by reference, the item node, a
                                        // child element name, the row, the column and a color. One
                                        // call fills one cell. Row k takes RARisk in column 0
                                        // through RAMitigation in column 4.
                                        StuffInCell(ref dgvb2_1, ra[k], "RARisk", k, 0, Color.Black);
                                        StuffInCell(ref dgvb2_1, ra[k], "RAProbability", k, 1, Color.Black);
                                        StuffInCell(ref dgvb2_1, ra[k], "RAImpact", k, 2, Color.Black);
                                        StuffInCell(ref dgvb2_1, ra[k], "RAControl", k, 3, Color.Black);
                                        StuffInCell(ref dgvb2_1, ra[k], "RAMitigation", k, 4, Color.Black);
                                    }

                                    // Only column 0 of the row after the loaded items gets the
                                    // "<Enter your Threat Here>" prompt; columns 1 to 4 of that
                                    // row are not touched here.
                                    dgvb2_1[0, k].Style.ForeColor = Color.Blue;
                                    dgvb2_1[0, k].Value = "<Enter your Threat Here>";

                                    // wb2_2 - sample Text

                                    HtmlDocument doc2 = wb2_2.Document.OpenNew(true);
                                    if (doc2 != null)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        sb.Append(headertext);
                                        // This pane has two buttons. The 110-pixel sample-text
                                        // button goes to about:1_6_1 with tip ftn0. The 144-pixel
                                        // sample-threats button goes to about:1_6_2 with tip ftn1,
                                        // image id btnSampleThreat and its own up and down image
                                        // scripts.
                                        sb.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:4px\">" +
                                    "<button style=\"width:110px; Height:28px\" " +
                                                            "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                            "onmouseOut=\"hideNote('ftn0')\"  " +
                                                            "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                            "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                            "onclick=\"location.href='about:1_6_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                                            "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button> " +
                                                                "<div id=\"ftn0\" class=\"tool_tip\">" +
                                                                "<p>Sample Text</p>" +
                                                                "</div>" +
                                    "<button style=\"width:144px; Height:28px\" " +
                                                            "onmouseOver=\"showNoteBelow('ftn1')\" " +
                                                            "onmouseOut=\"hideNote('ftn1')\"  " +
                                                            "onmouseup=\"showSampleThreatsUpImage('" + imgpth + "')\" " +
                                                            "onmousedown=\"showSampleThreatsDownImage('" + imgpth + "')\" " +
                                                            "onclick=\"location.href='about:1_6_2'\"><image id=\"btnSampleThreat\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                                            "src=\"" + imgpth + "up_samplethreats.jpg" + "\" /></button> " +
                                                                "<div id=\"ftn1\" class=\"tool_tip\">" +
                                                                "<p>Sample Threats List</p>" +
                                                                "</div>" +
                                    "</body>" +
                                    "</html>");
                                        doc2.Write(sb.ToString());
                                        wb2_2.Refresh();
                                    }
                                    ReSizeCurrentPage();
                                    if (PTemplate != 2) { HideTemplate(PTemplate); pnl2.Visible = true; PTemplate = 2; }
                                }
                                catch (Exception e)
                                {
                                    // The {0} placeholder formats the exception with ToString,
                                    // which includes its type, message and stack trace.
                                    Console.WriteLine("{0} Exception caught.", e);
                                }
                                break;
                        }
                        break;

                            // Section 1.7 is the only one with two pages, and both set Pages to
                            // "2", so the breadcrumb reads "Page 1 of 2" or "Page 2 of 2".
                            case 7:
                        switch (Page)
                        {
                            case 1:
                                // Page 1 is a single text area page on template 99 that describes
                                // the BIA process.
                                Pages = "2";
                                //1.7 - Business Impact Analysis Summary (1 of 2)
                                //wb99_1 - Process
                                HtmlDocument doc1_1 = wb99_1.Document.OpenNew(true);
                                if (doc1_1 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // The body holds three glossary links, ftn1 to ftn3, so the
                                    // text area below uses ftn4 for its hint to keep every id
                                    // distinct.
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.7 Business Impact Analysis Summary (page 1)</h2>" +
                                    "<p>The <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">Business Impact Analysis (BIA)</a> is a critical element of the business continuity process. \r\n" +
                                        "Developing the BIA involves three steps:</p>" +
                                    "<ol>" +
                                        "<li>Determine mission/business processes and <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn2');\" onMouseOut=\"hideNote('ftn2');\">recovery</a> criticality.</li>" +
                                        "<li>Identify resource requirements. </li>" +
                                        "<li>Identify recovery priorities for system or business resources.</li>" +
                                    "</ol>" +
                                "<p style=\"margin-bottom:5px;\">Briefly describe your Business Impact Analysis process.  What areas did you include in your analysis?  What did you leave out?  Why?  Describe how your business determines what mission critical business processes and interdependencies (regulatory, applications, suppliers, contractors, etc.) require business continuity and/or <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn3');\" onMouseOut=\"hideNote('ftn3');\">disaster recovery planning</a>.  Provide a list of organizational considerations used to evaluate processes.</p>");
                                // The process description is bound to BCP/BIAProcess and passes
                                // "17" as its seventh argument.
                                sb.Append(SetBlueTextAreaFromNode("BIAProcess", "BCP/BIAProcess", "Describe BIA process here", "ftn4", "Below", "11pt", "17", "136"));
                                sb.Append("<p style=\"margin-top:2px;margin-bottom:2px;\">" +
                                    "<button style=\"width:110px; Height:28px\" " +
                                                            "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                            "onmouseOut=\"hideNote('ftn0')\"  " +
                                                            "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                            "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                            "onclick=\"location.href='about:1_7_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                    "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button></p>" +
                                    "<div id=\"ftn1\" class=\"quick_def\">" +
                                    "Business Impact Analysis – The process of developing and distributing a questionnaire to determine the Financial Impact and Operational Impact on an organization if its business offices and/or data center facilities are not available for an extended time (usually at least one month).  The objective of the BIA is to provide a management-level analysis that specifically documents the daily financial impact and Recovery Time Objective (RTO) for each Business Unit and associated Processes." +
                                    "</div>" +
                                    "<div id=\"ftn2\" class=\"quick_def\">" +
                                    "Recovery – Implementing the prioritized actions required to return processes and support functions to operational stability following an interruption or disaster." +
                                    "</div>" +
                                    "<div id=\"ftn3\" class=\"quick_def\">" +
                                    "Disaster Recovery Plan – The management approved document that defines the resources, actions, tasks and data required to manage the technology recovery effort. Usually refers to the technology recovery effort." +
                                    "</div>" +
                                    "<div id=\"ftn4\" class=\"tool_tip\">" +
                                    "<p>Describe the BIA process here</p>" +
                                    "</div>" +
                                    "<div id=\"ftn0\" class=\"tool_tip\">" +
                                    "<p>Sample Text</p>" +
                                    "</div>" +
                                    "</body>" +
                                    "</html>");
                                    doc1_1.Write(sb.ToString());
                                    wb99_1.Refresh();
                                }

                                // From page 2 this switches back to template 99. From any other
                                // template 99 page the switch is skipped.
                                ReSizeCurrentPage();
                                if (PTemplate != 99) { HideTemplate(PTemplate); pnl99.Visible = true; PTemplate = 99; }
                                break;
                            // Page 2 moves to template 2 and shows an eight-column summary grid
                            // under the guidance HTML.
                            case 2:
                                Pages = "2";
                                //1.7 - Business Impact Analysis Summary (2 of 2)
                                //wb2_1 - Summary
                                HtmlDocument doc2_1 = wb2_1.Document.OpenNew(true);
                                if (doc2_1 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.7 Business Impact Analysis Summary (page 2)</h2>" +
                                "<p>Now that you’ve described the process, you need to summarize the outcomes. This table provides \r\n" +
                                    "    a short summary of the most important data obtained from the BIA such as the business unit, \r\n" +
                                    "    responsible manager, process/business function, <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">recovery time objective (RTO)</a>, and estimated \r\n" +
                                    "    daily financial losses.  It is also useful to create a spread sheet with this information so \r\n" +
                                    "    that you can easily sort it to generate answers to any questions that may arise.</p>" +
                                    "<p style=\"margin-bottom: 3px; color:black\"><strong>BIA Summary</strong></p>" +
                                "<div id=\"ftn1\" class=\"quick_def\">" +
                                "<p>Recovery Time Objective (RTO) – The period of time within which systems, applications, or functions must be recovered after an outage (e.g. one business day). RTOs are often used as the basis for the development of recovery strategies, and as a determinant as to whether or not to implement the recovery strategies during a disaster situation.</p>" +
                                "</div>" +
                                    "</body>" +
                                    "</html>");
                                    doc2_1.Write(sb.ToString());
                                    wb2_1.Refresh();
                                }

                                // Clearing the columns here makes room for the eight summary
                                // columns that follow in place of the previous page's columns.
                                dgvb2_1.Columns.Clear();

                                // The column order fixes the cell indexes used below: business
                                // unit 0, manager 1, process 2, RTO 3, daily loss 4, function 5,
                                // risks 6, comment 7.
                                AddColumnToGrid(dgvb2_1, "BIASBusinessUnit", "Business Unit", "Insert your BIA Information here");
                                AddColumnToGrid(dgvb2_1, "BIASManager", "Manager", "Insert Manager name here");
                                AddColumnToGrid(dgvb2_1, "BIASProcess", "Process", "Insert Process here");
                                AddColumnToGrid(dgvb2_1, "BIASRTO", "RTO", "Insert RTO here");
                                AddColumnToGrid(dgvb2_1, "BIASDailyLoss", "Daily Loss", "Insert Daily Loss here");
                                AddColumnToGrid(dgvb2_1, "BIASFunction", "Function", "Insert Function here");
                                AddColumnToGrid(dgvb2_1, "BIASRisks", "Risks", "Insert Risks here");
                                AddColumnToGrid(dgvb2_1, "BIASComment", "Comment", "Insert Comment here");

                                //Size Columns appropriately
                                dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb2_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb2_1.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb2_1.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb2_1.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                                // The container is BIASummary under the root, created on first
                                // view like the other sections.
                                XmlNode node2 = BCPDoc.SelectSingleNode("BCP/BIASummary");
                                if (node2 == null)
                                {
                                    node2 = BCPDoc.CreateElement("BIASummary");
                                    node2 = root.AppendChild(node2);
                                }

                                // Rows are loaded only from elements tagged exactly
                                // BIASummarytItem. Elements under any other tag name do not appear
                                // in the grid.
                                XmlNodeList bias = BCPDoc.GetElementsByTagName("BIASummarytItem");

                                int l;
                                for (l = 0; l < bias.Count; l++)
                                {
                                    // One row per summary item, and each of its eight cells is
                                    // filled from the matching child element.
                                    dgvb2_1.Rows.Add();
                                    StuffInCell(ref dgvb2_1, bias[l], "BIASBusinessUnit", l, 0, Color.Black);
                                    StuffInCell(ref dgvb2_1, bias[l], "BIASManager", l, 1, Color.Black);
                                    StuffInCell(ref dgvb2_1, bias[l], "BIASProcess", l, 2, Color.Black);
                                    StuffInCell(ref dgvb2_1, bias[l], "BIASRTO", l, 3, Color.Black);
                                    StuffInCell(ref dgvb2_1, bias[l], "BIASDailyLoss", l, 4, Color.Black);
                                    StuffInCell(ref dgvb2_1, bias[l], "BIASFunction", l, 5, Color.Black);
                                    StuffInCell(ref dgvb2_1, bias[l], "BIASRisks", l, 6, Color.Black);
                                    StuffInCell(ref dgvb2_1, bias[l], "BIASComment", l, 7, Color.Black);
                                }

                                // The row after the loaded items gets the blue prompt in column 0.
                                // The seven other columns are set to blue and empty, which also
                                // clears anything left in those cells of that row.
                                dgvb2_1[0, l].Style.ForeColor = Color.Blue;
                                dgvb2_1[0, l].Value = "<Enter your BIA Informaton here>";
                                dgvb2_1[1, l].Style.ForeColor = Color.Blue;
                                dgvb2_1[1, l].Value = "";
                                dgvb2_1[2, l].Style.ForeColor = Color.Blue;
                                dgvb2_1[2, l].Value = "";
                                dgvb2_1[3, l].Style.ForeColor = Color.Blue;
                                dgvb2_1[3, l].Value = "";
                                dgvb2_1[4, l].Style.ForeColor = Color.Blue;
                                dgvb2_1[4, l].Value = "";
                                dgvb2_1[5, l].Style.ForeColor = Color.Blue;
                                dgvb2_1[5, l].Value = "";
                                dgvb2_1[6, l].Style.ForeColor = Color.Blue;
                                dgvb2_1[6, l].Value = "";
                                dgvb2_1[7, l].Style.ForeColor = Color.Blue;
                                dgvb2_1[7, l].Value = "";


                                // wb2_2 - sample Text

                                HtmlDocument doc2_2 = wb2_2.Document.OpenNew(true);
                                if (doc2_2 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // On this page the hover call passes a second argument, 'bb2',
                                    // and the button image carries the id bb2 instead of bb1. The
                                    // click target is about:1_7_2.
                                    sb.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:4px\">" +
                                "<button style=\"width:110px; Height:28px\" " +
                                                        "onmouseOver=\"showNoteBelow('ftn0','bb2')\" " +
                                                        "onmouseOut=\"hideNote('ftn0')\"  " +
                                                        "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                        "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                        "onclick=\"location.href='about:1_7_2'\"><image id=\"bb2\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                                        "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button> " +
                                                            "<div id=\"ftn0\" class=\"tool_tip\">" +
                                                            "<p>Sample Text</p>" +
                                                            "</div>" +
                                "</body>" +
                                "</html>");
                                    doc2_2.Write(sb.ToString());
                                    wb2_2.Refresh();
                                }
                                ReSizeCurrentPage();
                                if (PTemplate != 2) { HideTemplate(PTemplate); pnl2.Visible = true; PTemplate = 2; }
                                break;
                        }
                        break;

                            // Section 1.8 returns to the single text area layout on template 99
                            // for the strategy text.
                            case 8:
                        switch (Page)
                        {
                            case 1:
                                //Buisness Continuity Strategy
                                Pages = "1";
                                HtmlDocument doc11_1 = wb99_1.Document.OpenNew(true);
                                if (doc11_1 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // The intro has one glossary link, ftn1, so the text area hint
                                    // is given ftn2.
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.8 Business Continuity Strategy</h2>" +
                                    "<p style=\"margin-bottom:3px;\">After you have completed the BIA, it is a best practice to document a \r\n" +
                                    "    formal <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">Business Continuity Strategy</a> and have it approved by senior management.  </p>");
                                    // The strategy text is bound to
                                    // BCP/BusinessContinuityStrategy.
                                    sb.Append(SetBlueTextAreaFromNode("BusinessContinuityStrategy", "BCP/BusinessContinuityStrategy", "Insert BCP strategy here", "ftn2", "Below", "11pt", "26", "136"));
                                    sb.Append("<p style=\"margin-top:2px;margin-bottom:2px;\">" +
                                    "<button style=\"width:110px; Height:28px\" " +
                                                            "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                            "onmouseOut=\"hideNote('ftn0')\"  " +
                                                            "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                            "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                            "onclick=\"location.href='about:1_8_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                    "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button></p>" +
                                    "<div id=\"ftn0\" class=\"tool_tip\">" +
                                    "<p>Sample Text</p>" +
                                    "</div>" +
                                    "<div id=\"ftn1\" class=\"quick_def\">" +
	                                     "<p>Business Continuity Strategy – A management-approved, documented, and funded course of action to be used in the development and implementation of an organization’s Business Continuity Plan.</p>" +
                                    "</div>" +
                                    "<div id=\"ftn2\" class=\"tool_tip\">" +
                                    "<p>Insert BCP Strategy here</p>" +
                                    "</div>" +
                                    "</body>" +
			                        "</html>");
                                    doc11_1.Write(sb.ToString());
                                    wb99_1.Refresh();
                                }

                                ReSizeCurrentPage();
                                if (PTemplate != 99) { HideTemplate(PTemplate); pnl99.Visible = true; PTemplate = 99; }
                                break;
                        }
                        break;

                            // Section 1.9 uses template 2 with a three-column grid of EOC
                            // locations, contacts and phone numbers.
                            case 9:
                        switch (Page)
                        {
                            case 1:
                                //EOC Locations
                                Pages = "1";
                                //wb2_1 - EOC List
                                HtmlDocument doc12 = wb2_1.Document.OpenNew(true);
                                if (doc12 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.9 Emergency Operations Center (EOC) Locations/Contacts</h2>" +
                                    "<p>Many organizations have three designated <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">EOC</a> locations: (1) a large conference \r\n" +
                                        "room in the business office facility, (2) a hotel that is relatively convenient \r\n" +
                                        "for all team members, and (3) the <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn2');\" onMouseOut=\"hideNote('ftn2');\">Alternate Site</a> facility.</p>" +
                                    "<p style=\"margin-bottom: 3px;\">You will need to make sure that you have an address and contact \r\n" +
                                        "phone listed in this section if you designate a hotel or other similar meeting place.</p>" +
                                    "<div id=\"ftn1\" class=\"quick_def\">" +
                                        "Emergency Operations Center (EOC) – An Alternate Site with sufficient Voice Communications capabilities and work space used to manage the initial recovery efforts including emergency notifications using the Call List from the Business Continuity Plan.  The EOC may initially be a temporary location (e.g., hotel, trailer, etc.) used by the management team to begin coordinating the recovery operations or it may be the designated Cold Site, Warm Site or Hot Site designated for recovery operations." +
                                    "</div>" +
                                    "<div id=\"ftn2\" class=\"quick_def\">" +
	                                    "Alternate Site – An alternate location, other than the main facility, that is designated for emergency use by an organization’s Emergency Operations Center (EOC), business units for business operations and/or data processing services (IT) when the primary location(s) are inaccessible." +
                                    "</div>" +
                                    "</body>" +
                                    "</html>");
                                    doc12.Write(sb.ToString());
                                    wb2_1.Refresh();
                                }

                                // The grid is cleared again because the previous template 2 page
                                // may have left five or eight columns in it.
                                dgvb2_1.Columns.Clear();
                                AddColumnToGrid(dgvb2_1, "EOCLocation", "EOC Location", "Insert your EOC location here");
                                AddColumnToGrid(dgvb2_1, "EOCPointOfContact", "EOC Point of Contact", "Insert EOC point of contact here");
                                AddColumnToGrid(dgvb2_1, "EOCPhone", "POC Phone Number", "Insert POC phone number here");

                                //Size Columns appropriately
                                dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                // The phone column is fixed at 120 pixels instead of auto-sizing,
                                // while the location and contact columns size to their content.
                                dgvb2_1.Columns[2].Width = 120;

                                // The EOC container is ensured under the root; entries are read
                                // from EOCItem elements.
                                XmlNode node3 = BCPDoc.SelectSingleNode("BCP/EOC");
                                if (node3 == null)
                                {
                                    node3 = BCPDoc.CreateElement("EOC");
                                    node3 = root.AppendChild(node3);
                                }

                                XmlNodeList eoc = BCPDoc.GetElementsByTagName("EOCItem");

                                int m;
                                for (m = 0; m < eoc.Count; m++)
                                {
                                    // Each EOCItem fills one row: location in column 0, point of
                                    // contact in column 1, phone in column 2.
                                    dgvb2_1.Rows.Add();
                                    StuffInCell(ref dgvb2_1, eoc[m], "EOCLocation", m, 0, Color.Black); 
                                    StuffInCell(ref dgvb2_1, eoc[m], "EOCPointOfContact", m, 1, Color.Black); ;
                                    StuffInCell(ref dgvb2_1, eoc[m], "EOCPhone", m, 2, Color.Black);
                                }

                                // With one saved EOC, m ends at 1. Row 1 gets "<Insert Informaton
                                // Here>" in column 0 and blue empty cells in columns 1 and 2.
                                dgvb2_1[0, m].Style.ForeColor = Color.Blue;
                                dgvb2_1[0, m].Value = "<Insert Informaton Here>";
                                dgvb2_1[1, m].Style.ForeColor = Color.Blue;
                                dgvb2_1[1, m].Value = "";
                                dgvb2_1[2, m].Style.ForeColor = Color.Blue;
                                dgvb2_1[2, m].Value = "";

                                // wb2_2 - sample Text

                                HtmlDocument doc13 = wb2_2.Document.OpenNew(true);
                                if (doc13 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // The sample pane for this section targets about:1_9_1 with
                                    // tip ftn0.
                                    sb.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:4px\">" +
                                "<button style=\"width:110px; Height:28px\" " +
                                                        "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                        "onmouseOut=\"hideNote('ftn0')\"  " +
                                                        "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                        "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                        "onclick=\"location.href='about:1_9_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                                        "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button> " +
                                                            "<div id=\"ftn0\" class=\"tool_tip\">" +
                                                            "<p>Sample Text</p>" +
                                                            "</div>" +
                                "</body>" +
                                "</html>");
                                    doc13.Write(sb.ToString());
                                    wb2_2.Refresh();
                                }
                                ReSizeCurrentPage();
                                if (PTemplate != 2) { HideTemplate(PTemplate); pnl2.Visible = true; PTemplate = 2; }
                                break;
                        }
                        break;

                            // Section 1.10 uses template 26: guidance in wb26_1, a sample button
                            // in wb26_2, and two separate grids, one for alternate sites and one
                            // for off-site storage.
                            case 10:
                        switch (Page)
                        {
                            case 1:
                                //Alternate Site Locations
                                Pages = "1";
                                //wb26_1 - Alternate Site List
                                HtmlDocument doc14 = wb26_1.Document.OpenNew(true);
                                if (doc14 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // Three glossary links, ftn1 to ftn3, share this body; none of
                                    // them is a text-area hint, because this page has no text
                                    // area.
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.10 Alternate Site Locations And Contacts</h2>" +
    	                            "<p style=\"margin-bottom:0px\">If you have a declared <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">disaster</a>, you will need to notify your Alternate \r\n" +
                                    "    Site <u>and</u> <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn2');\" onMouseOut=\"hideNote('ftn2');\">Offsite Storage</a> locations.  Remember that commercial vendors charge a <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn3');\" onMouseOut=\"hideNote('ftn3');\">declaration fee</a> \r\n" +
                                    "    upon notification, even if you do not completely implement your Business Continuity Plan.</p>" +
                                "<div id=\"ftn1\" class=\"quick_def\">" +
	                                "Disaster – A sudden, unplanned calamitous event causing great damage or loss. In the business environment: any event that creates an inability on an organization’s part to provide essential products and/or services for an indefinite period of time." +
                                "</div>" +
                                "<div id=\"ftn2\" class=\"quick_def\">" +
	                                "Offsite Storage – A designated storage facility, other than the main facility, where duplicate Vital Records and critical documentation may be stored for emergency use during the execution of an organization’s Business Continuity Plan." +
                                "</div>" +
                                "<div id=\"ftn3\" class=\"quick_def\">" +
	                                "Declaration Fee – A one-time charge normally paid to a commercial vendor who provides an Alternate Site (usually a Hot Site) facility at the time a disaster is officially declared." +
                                "</div>" +
                                    "</body>" +
                                    "</html>");
                                    doc14.Write(sb.ToString());
                                    wb26_1.Refresh();
                                }

                                // wb26_2 - sample Text

                                HtmlDocument doc15 = wb26_2.Document.OpenNew(true);
                                if (doc15 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // The pane's left margin is 6px here, against 4px in the
                                    // template 2 sample panes. The button target is about:1_10_1.
                                    sb.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:6px\">" +
                                    "<button style=\"width:110px; Height:28px\" " +
                                                        "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                        "onmouseOut=\"hideNote('ftn0')\"  " +
                                                        "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                        "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                        "onclick=\"location.href='about:1_10_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                                        "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button>" +
                                         "<div id=\"ftn0\" class=\"tool_tip\">Sample Text</div>" +
                                    "</body>" +
                                    "</html>");
                                    doc15.Write(sb.ToString());
                                    wb26_2.Refresh();
                                }

                                // The labels and grids are placed at fixed positions each time the
                                // page is shown: a label at y 60, the first grid from 80 to 280,
                                // the second label at 320, and the second grid from 340 to 540.
                                // All are 985 pixels wide.
                                lbl26_2.Location = new System.Drawing.Point(0, 60);
                                lbl26_2.Size = new System.Drawing.Size(985, 20);
                                lbl26_2.Text = "Alternate Site";

                                dgvb26_1.Location = new System.Drawing.Point(0, 80);
                                dgvb26_1.Size = new System.Drawing.Size(985, 200);

                                lbl26_3.Location = new System.Drawing.Point(0, 320);
                                lbl26_3.Size = new System.Drawing.Size(985, 20);
                                lbl26_3.Text = "Off-Site Storage";

                                dgvb26_2.Location = new System.Drawing.Point(0, 340);
                                dgvb26_2.Size = new System.Drawing.Size(985, 200);

                                // The alternate-site grid gets three columns whose indexes 0 to 2
                                // match the StuffInCell calls in the loop below.
                                dgvb26_1.Columns.Clear();
                                AddColumnToGrid(dgvb26_1, "ASLocation", "Site Location", "Insert site location here");
                                AddColumnToGrid(dgvb26_1, "ASPOC", "Point Of Contact", "Insert point oc contact name here");
                                AddColumnToGrid(dgvb26_1, "ASContactPhone", "Contact Phone Number", "Insert contact's phone number here");

                                //Size Columns appropriately
                                dgvb26_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb26_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb26_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                                // Two containers are ensured for this page, AlternateSite here and
                                // OffSiteStorage further down, each appended to root if missing.
                                XmlNode node4 = BCPDoc.SelectSingleNode("BCP/AlternateSite");
                                if (node4 == null)
                                {
                                    node4 = BCPDoc.CreateElement("AlternateSite");
                                    node4 = root.AppendChild(node4);
                                }

                                XmlNodeList asc = BCPDoc.GetElementsByTagName("AlternateSiteItem");

                                int o;
                                // Each AlternateSiteItem becomes a row of location, point of
                                // contact and phone.
                                for (o = 0; o < asc.Count; o++)
                                {
                                    dgvb26_1.Rows.Add();
                                    StuffInCell(ref dgvb26_1, asc[o], "ASLocation", o, 0, Color.Black);
                                    StuffInCell(ref dgvb26_1, asc[o], "ASPOC", o, 1, Color.Black); ;
                                    StuffInCell(ref dgvb26_1, asc[o], "ASContactPhone", o, 2, Color.Black);
                                }

                                // Only column 0 of the row after the loaded sites gets the prompt;
                                // the other two cells of that row are left as they are.
                                dgvb26_1[0, o].Style.ForeColor = Color.Blue;
                                dgvb26_1[0, o].Value = "<Insert Information Here>";

                                // The second grid is rebuilt the same way but reads
                                // OffSiteStorageItem elements with OSS-prefixed child names.
                                dgvb26_2.Columns.Clear();

                                AddColumnToGrid(dgvb26_2, "OSSLoc", "Off-Site Storage", "Insert off-site storage location here");
                                AddColumnToGrid(dgvb26_2, "OSSPOC", "Off-Site Storage POC", "Insert off-site point of contact here");
                                AddColumnToGrid(dgvb26_2, "OSSContactPhone", "Contact Phone Number", "Insert contact's phone number here");

                                //Size Columns appropriately
                                dgvb26_2.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb26_2.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb26_2.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                                XmlNode node5 = BCPDoc.SelectSingleNode("BCP/OffSiteStorage");
                                if (node5 == null)
                                {
                                    node5 = BCPDoc.CreateElement("OffSiteStorage");
                                    node5 = root.AppendChild(node5);
                                }

                                XmlNodeList ossc = BCPDoc.GetElementsByTagName("OffSiteStorageItem");

                                int p;
                                // With no saved storage entries, p stays 0 and the prompt lands in
                                // row 0.
                                for (p = 0; p < ossc.Count; p++)
                                {
                                    dgvb26_2.Rows.Add();
                                    StuffInCell(ref dgvb26_2, ossc[p], "OSSLoc", p, 0, Color.Black);
                                    StuffInCell(ref dgvb26_2, ossc[p], "OSSPOC", p, 1, Color.Black); ;
                                    StuffInCell(ref dgvb26_2, ossc[p], "OSSContactPhone", p, 2, Color.Black);
                                }
                                
                                dgvb26_2[0, p].Style.ForeColor = Color.Blue;
                                dgvb26_2[0, p].Value = "<Insert Information Here>";

                                // The panel switches to 26 only when it is not already showing,
                                // for example when arriving from 1.9 on template 2.
                                ReSizeCurrentPage();
                                if (PTemplate != 26) { HideTemplate(PTemplate); pnl26.Visible = true; PTemplate = 26; }
                                break;
                        }
                        break;

                            // Section 1.11 uses template 85 to show the company organization chart
                            // as a picture. It shares wb85_1, wb85_2, tb85_1 and pbOrgChart with
                            // section 1.12.
                            case 11:
                        switch (Page)
                        {
                            case 1:
                                Pages = "1";
                                HtmlDocument doc30_1 = wb85_1.Document.OpenNew(true);
                                if (doc30_1 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.11 Organization Chart</h2>" +
    	                            "<p style=\"margin-bottom:3px;\">The ability to quickly access your company’s basic organization is essential during recovery after \r\n" +
                                    "    a disaster or catastrophic event. Each organization is unique so this space is left free for you to \r\n" +
                                    "    enter your unique organizational structure in as much or as little detail as desired. Copy an image of your organization chart and paste it in the box below by right clicking in the box and selecting \"Paste Image.\"</p>" +
                                    "</body>" +
                                    "</html>");
                                    doc30_1.Write(sb.ToString());
                                    wb85_1.Refresh();
                                }

                                // The shared title box is set on each visit, because 1.12 writes a
                                // different title into the same control.
                                tb85_1.Text = "Company Organization Chart";

                                // The sample pane for 1.11 targets about:1_11_1 and uses a
                                // plain-text tip div.
                                HtmlDocument doc31 = wb85_2.Document.OpenNew(true);
                                if (doc31 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    sb.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:6px\">" +
                                    "<button style=\"width:110px; Height:28px\" " +
                                                        "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                        "onmouseOut=\"hideNote('ftn0')\"  " +
                                                        "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                        "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                        "onclick=\"location.href='about:1_11_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                                        "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button>" +
                                                    "<div id=\"ftn0\" class=\"tool_tip\">Sample Text</div>" +
                                    "</body>" +
                                    "</html>");
                                    doc31.Write(sb.ToString());
                                    wb85_2.Refresh();
                                }

                                // The chart is stored as Base64 text in the
                                // CompanyOrganizationChart element, which is created empty under
                                // the root if missing.
                                XmlNode node6 = BCPDoc.SelectSingleNode("BCP/CompanyOrganizationChart");
                                if (node6 == null)
                                {
                                    node6 = BCPDoc.CreateElement("CompanyOrganizationChart");
                                    node6 = root.AppendChild(node6);
                                }

                                if (node6 != null)
                                {
                                    // An empty element clears the picture box, so a chart loaded
                                    // by section 1.12 is not left showing here.
                                    if (node6.InnerText != "")
                                    {
                                        // FromBase64String throws a FormatException if the stored
                                        // text is not valid Base64, and nothing in this case
                                        // catches it.
                                        byte[] pic = System.Convert.FromBase64String(node6.InnerText);
                                        // The stream is left open on purpose: an Image created
                                        // from a stream needs that stream to stay open for as long
                                        // as the image is used.
                                        MemoryStream ms = new MemoryStream(pic);
                                        // FromStream throws an ArgumentException when the decoded
                                        // bytes do not form an image format it can read.
                                        Image img = Image.FromStream(ms);
                                        // Assigning the decoded image replaces whatever the shared
                                        // picture box showed before.
                                        pbOrgChart.Image = img;
                                    }
                                    else
                                    {
                                        pbOrgChart.Image = null;
                                    }
                                }
                                else
                                {
                                    pbOrgChart.Image = null;
                                }

                                ReSizeCurrentPage();
                                if (PTemplate != 85) { HideTemplate(PTemplate); pnl85.Visible = true; PTemplate = 85; }
                                break;
                        }
                        break;

                            // Section 1.12 shows the business continuity organization chart in the
                            // same picture box and panel as 1.11, read from a different element.
                            case 12:
                        switch (Page)
                        {
                            case 1:
                                Pages = "1";
                                HtmlDocument doc32_1 = wb85_1.Document.OpenNew(true);
                                if (doc32_1 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // This intro shows its glossary tip with showNoteAbove instead
                                    // of showNoteBelow.
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.12 Team Descriptions And Organization Chart</h2>" +
    	                            "<p style=\"margin-bottom: 8px\">Members of your staff must be willing and committed to assist in response and recovery efforts.  Not everyone in your organization will be willing or able to participate due to health issues, family obligations, or other important responsibilities.  Select team members that are able and willing to commit to the task. Organizing and training your staff in advance will make them more effective, more confident and more resilient should they have to respond to an actual event.  Having an organized, trained recovery staff will make the process run smoothly and give everyone a sense of purpose.  You may use some or all of these teams depending on the size and complexity of your organization.  In small organizations, teams with similar functions may be combined or a team may consist of only one person. Copy an image of your Business Continuity Organization Chart and paste it in the box below by right clicking in the box and selecting \"Paste Image.\"</p>" +
                                    "<p style=\"color:black; margin-top: 6px; margin-bottom: 6px\">Additional responsibilities for some teams are discussed in the <a href=\"#\"  onMouseOver=\"showNoteAbove('ftn1');\" onMouseOut=\"hideNote('ftn1');\">Disaster Recovery Plan</a> for information technology.</p>" +
                                    "<div id=\"ftn1\" class=\"quick_def\">" +
	                                    "Disaster Recovery Plan – The management approved document that defines the resources, actions, tasks and data required to manage the technology recovery effort. Usually refers to the technology recovery effort." +
                                    "</div>" +
                                    "</body>" +
                                    "</html>");
                                    doc32_1.Write(sb.ToString());
                                    wb85_1.Refresh();
                                }

                                // The title box switches to this chart's title, so it has to be
                                // set again whenever 1.11 is shown.
                                tb85_1.Text = "Business Continuity Organization Chart";

                                // wb85_2 - sample Text

                                HtmlDocument doc32_2 = wb85_2.Document.OpenNew(true);
                                if (doc32_2 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    sb.Append("<body id='content_Cell' style=\"margin-top:2px; margin-left:6px\">" +
                                    "<button style=\"width:110px; Height:28px\" " +
                                                        "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                        "onmouseOut=\"hideNote('ftn0')\"  " +
                                                        "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                        "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                        "onclick=\"location.href='about:1_12_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                                        "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button>" +
                                         "<div id=\"ftn0\" class=\"tool_tip\">Sample Text</div>" +
                                    "</body>" +
                                    "</html>");
                                    doc32_2.Write(sb.ToString());
                                    wb85_2.Refresh();
                                }

                                // The chart for this section is read from BCOrganizationChart,
                                // kept separate from the company chart under
                                // CompanyOrganizationChart.
                                XmlNode node7 = BCPDoc.SelectSingleNode("BCP/BCOrganizationChart");
                                if (node7 == null)
                                {
                                    node7 = BCPDoc.CreateElement("BCOrganizationChart");
                                    node7 = root.AppendChild(node7);
                                }

                                if (node7 != null)
                                {
                                    if (node7.InnerText != "")
                                    {
                                        // The same Base64 decode as in 1.11, with the same
                                        // exceptions on text that is not valid Base64 or is not an
                                        // image.
                                        byte[] pic = System.Convert.FromBase64String(node7.InnerText);
                                        MemoryStream ms = new MemoryStream(pic);
                                        Image img = Image.FromStream(ms);
                                        pbOrgChart.Image = img;
                                    }
                                    else
                                    {
                                        pbOrgChart.Image = null;
                                    }
                                }
                                else
                                {
                                    pbOrgChart.Image = null;
                                }

                                ReSizeCurrentPage();
                                if (PTemplate != 85) { HideTemplate(PTemplate); pnl85.Visible = true; PTemplate = 85; }
                                break;
                        }
                        break;

                            // Section 1.13 places the emergency response summary text area inside
                            // a one-cell table on template 99.
                            case 13:
                        switch (Page)
                        {
                            case 1:
                                //Reponse Plan Summary
                                Pages = "1";
                                HtmlDocument doc33_1 = wb99_1.Document.OpenNew(true);
                                if (doc33_1 != null)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.Append(headertext);
                                    // This append ends with an open <td>. The text area markup
                                    // appended next lands inside the table cell, and the append
                                    // after it closes the cell, row and table, so the three
                                    // appends must stay in this order.
                                    sb.Append("<body id='content_Cell' style='color:blue'>" +
                                    "<h1>Chapter 1 - Overview and General Information</h1>" +
                                    "<h2>1.13 Emergency Response Plan Summary</h2>" +
                                    "<p style='margin-bottom: 8px'><u>This template assumes that each organization using it already has an approved <a href=\"#\"  onMouseOver=\"showNoteBelow('ftn1');\" onMouseOut=\"hideNote('ftn1');\">emergency response</a> plan that is routinely reviewed, exercised and updated.</u>  Please summarize key elements of that plan in this space. Suggested key elements to include here are procedures for notifying and working with emergency responders, guidelines for making <u>a company disaster declaration</u>, notifying staff and maintaining lines of communications, triggering implementation of the BCP, how and when to move to an alternate site, how to access data stored off site, etc.</p>" +
                                    "<p style='margin-top: 6px; margin-bottom: 6px'>Remember, although there is some overlap, a BCP is primarily a recovery and mitigation plan while your Emergency Response Plan focuses primarily on preparedness and response.</p>" +
                                    "<table style='border-width:0px; border-color:black; border-style:solid; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon; width:99%;'>" +
                                        "<tr><th style='border-width:0px; padding:0px; background-color: firebrick; color:white; font-weight:100;text-align:center'>Emergency Response Plan Summary</th></tr>" +
                                        "<tr><td  style='border-width:0px; padding:0px; font-weight:100;'>");
                                    // The summary is bound to BCP/ERPSummary, with hint id ftn2,
                                    // because ftn1 is the emergency response glossary div.
                                    sb.Append(SetBlueTextAreaFromNode("ERPSummary","BCP/ERPSummary","Insert Emergency Response Plan Summary Here","ftn2","Below","11pt","19","136"));
                                    // The closing table tags come first in this string, and then
                                    // the same button row and tip divs as on the other text area
                                    // pages, with about:1_13_1 as the button target.
                                    sb.Append("</td></tr></table>"+
                                    "<p style=\"margin-top:2px;margin-bottom:2px;\">" +
                                    "<button style=\"width:110px; Height:28px\" " +
                                                            "onmouseOver=\"showNoteBelow('ftn0')\" " +
                                                            "onmouseOut=\"hideNote('ftn0')\"  " +
                                                            "onmouseup=\"showSampleTextUpImage('" + imgpth + "')\" " +
                                                            "onmousedown=\"showSampleTextDownImage('" + imgpth + "')\" " +
                                                            "onclick=\"location.href='about:1_13_1'\"><image id=\"bb1\" style=\"margin-left:-2px; margin-top:-2px\" " +
                                    "src=\"" + imgpth + "up_sampletext.jpg" + "\" /></button></p>" +
                                    "<div id=\"ftn0\" class=\"tool_tip\">" +
                                    "<p>Sample Text</p>" +
                                    "</div>" +
                                    "<div id=\"ftn1\" class=\"quick_def\">" +
	                                    "Emergency Response – The initial activities and plans designed to address and mitigate a disaster’s immediate and short-term effects." +
                                    "</div>" +
                                    "<div id=\"ftn2\" class=\"tool_tip\">" +
                                    "<p>Insert Emergency Response Plan Summary Here</p>" +
                                    "</div>" +
                                    "</body>" +
                                    "</html>");
                                    doc33_1.Write(sb.ToString());
                                    wb99_1.Refresh();
                                }

                                ReSizeCurrentPage();
                                if (PTemplate != 99) { HideTemplate(PTemplate); pnl99.Visible = true; PTemplate = 99; }
                                break;
                        }
                        break;
                }
            // The breadcrumb joins Chapter, Chapters, the section count and the page count. With
            // Section 7 and Page 2 it shows "Section 7 of 13, Page 2 of 2" after the chapter part.
            // It runs after the switch, so it updates even when no page matched or the 1.6 try
            // block caught an exception.
            lblBreadcrumb.Text = "Chapter " + Chapter + " of " + Chapters + ", Section " + Section + " of " + Sections + ", Page " + Page + " of " + Pages;
        }
        #endregion
    }
}
