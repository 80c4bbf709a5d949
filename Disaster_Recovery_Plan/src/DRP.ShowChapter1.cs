/*
 * Renders the page of chapter 1 that the fields Section and Page select. It writes HTML into
 * embedded WebBrowser controls and loads DataGridView tables from sections of the DRPDoc XML
 * document. Each case builds a page as headertext plus a body literal, with editable fields
 * spliced in from SetBlueTextBoxFromNode or SetBlueTextAreaFromNode. It then calls
 * ReSizeCurrentPage and shows the panel that hosts the controls it filled: pnl99 for text-only
 * sections, pnl2 for the one-grid sections 1.4 and 1.8 to 1.11, and pnl26 for the two contact
 * grids of 1.7. Sections 1.9 to 1.11 gather POCName and ResourceName elements from the whole of
 * DRPDoc, so their drop-downs and rows follow whatever sections 1.7 and 1.8 hold. The breadcrumb
 * label is rewritten at the end of every call, whether or not a case matched.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using Microsoft.Win32;
using System.Xml.XPath;
using System.Data;
using System.Drawing;
using Word = Microsoft.Office.Interop.Word;

using Outlook = Microsoft.Office.Interop.Outlook;
using System.Collections.Generic;
using System.Diagnostics;

namespace Disaster_Recovery_Plan
{
    public partial class DRP : Form
    {
        /// <summary>
        /// Takes no parameters and reads Section and Page. Only Sections 0 to 11 with Page 1 do
        /// anything. Any other combination renders nothing and leaves the current panel as it is,
        /// but the breadcrumb is still rewritten at the end.
        /// </summary>
        protected void ShowChapter1()
        {
            // A fixed string shown after "Section N of" in the breadcrumb. It is the same for
            // every value of Section.
            var numSectionPages = "11";
            // Stays empty unless a case with Page 1 runs, which sets it to "1". For example,
            // Section 3 with Page 2 leaves it empty, so the breadcrumb ends in "Page 2 of " with
            // no total.
            var numChapterPages = "";

            // Case N renders section 1.N, as the h2 heading in each body literal shows. Case 0 is
            // the chapter introduction and has an empty h2.
            switch (Section)
            {
                case 0:
                    // Every case guards on Page == 1 and sets the page total to "1", so each
                    // section in this chapter has exactly one page. The guard also keeps a later
                    // page number from touching any control.
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.Introduction
                        #region 1.0_1
                        HtmlDocument hdoc1 = wb99_1.Document.OpenNew(true);
                        // OpenNew(true) on the line above starts a fresh document in wb99_1 and
                        // replaces the current history entry instead of adding one. When it yields
                        // null, nothing is written, but ReSizeCurrentPage and the panel switch
                        // below still run.
                        if (hdoc1 != null)
                        {
                            // The page string is built in a fixed order: headertext first, then
                            // the body literal, which ends by closing </body> and </html>.
                            // Everything before the <body> tag therefore comes from headertext.
                            StringBuilder sb1 = new StringBuilder();
                            sb1.Append(headertext);
                            // Each hover link calls showNoteBelow or hideNote with an ftn id.
                            // Every id used here (ftn1 to ftn4 and ftn7) has a div with that id in
                            // the literal appended after the sample button. Keep that pairing when
                            // adding a link or a div.
                            sb1.Append(
                            @"<body id='content_Cell'>
                                <h1>1 INTRODUCTION</h1>
                                <h2>&nbsp;</h2>
	                            <p style=""margin-bottom:6px;"">A disaster will result in real losses, both for the Information Systems themselves, and for much of the stored 
                                    data.  At a minimum, time, money, and operational capability will be lost.  A physical disaster (hurricane, 
                                    flood, explosion, etc.) would lead to the loss of at least some data and software. A Disaster Recovery Plan 
                                    is an essential element of a comprehensive 
                                    <a href=""#""  onMouseOver=""showNoteBelow('ftn7');"" onMouseOut=""hideNote('ftn7');"">Business Recovery Program</a>.  Other elements include the 
                                    <a href=""#""  onMouseOver=""showNoteBelow('ftn1');"" onMouseOut=""hideNote('ftn1');"">Business Continuity Plan</a>, the 
                                    <a href=""#""  onMouseOver=""showNoteBelow('ftn2');"" onMouseOut=""hideNote('ftn2');"">Business Impact Analysis</a>, the 
                                    <a href=""#""  onMouseOver=""showNoteBelow('ftn3');"" onMouseOut=""hideNote('ftn3');"">Vital Records List</a> and the 
                                    <a href=""#""  onMouseOver=""showNoteBelow('ftn4');"" onMouseOut=""hideNote('ftn4');"">Emergency Response</a> Plan.</p>");

                            // The returned markup sits between the fixed paragraph and the sample
                            // button. The call passes the field name, the DRPDoc path
                            // DRP/IntroductionSummary and the prompt text. "ftn5" names the
                            // tooltip div emitted further down in this page.
                            sb1.Append(SetBlueTextAreaFromNode("IntroductionSummary", "DRP/IntroductionSummary", "enter an Introduction and brief summary of your Disaster Recovery Plan here", "ftn5", "Above", "11pt", "22", "136"));

                            // imgpth is prefixed directly to "up_sampletext.jpg", so it must end
                            // with a path separator. It is also passed as a plain string into the
                            // script handlers. The onclick navigates to about:1_0_1, which follows
                            // the numbering of the region label 1.0_1. Each sample button in this
                            // method uses its own about: address in that pattern.
                            sb1.Append(
                                @"<p style=""margin-top:2px;margin-bottom:2px;"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn6')"" 
                                    onmouseOut=""hideNote('ftn6')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth + @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth + @"')"" 
                                    onclick=""location.href='about:1_0_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + @"up_sampletext.jpg" + @""" /></button></p>");
                            // These divs hold the definitions and tooltips that the links, text
                            // area and button above refer to by id. Each page is written into its
                            // own fresh document, so the ids only need to be unique within one
                            // page. Other sections reuse ftn1, ftn2 and so on for different notes.
                            sb1.Append(
                                @"<div id=""ftn1"" class=""quick_def"">
                                  <p>Business Continuity Plan (BCP) – Process of developing and documenting arrangements and procedures that enable an 
                                  organization to respond to an event that lasts for an unacceptable period of time and return to performing its critical 
                                  functions after an interruption.</p>
                                </div>
                                <div id=""ftn2"" class=""quick_def"">
                                  <p>Business Impact Analysis – The process of developing and distributing a questionnaire to determine the <i>Financial Impact</i> and <i>Operational Impact</i> on an organization if its business offices and/or data center facilities are not available for an extended time (usually at least one month).  The objective of the BIA is to provide a management-level analysis that specifically documents the daily financial impact and <i>Recovery Time Objective (RTO)</i> for each <i>Business Unit</i> and associated <i>Processes</i>.</p>
                                </div>
                                <div id=""ftn3"" class=""quick_def"">
                                    <p>Vital Records List - An inventory list that contains the name and offsite location of vital records (see <i>Vital Record</i>) required for the recovery of a business unit or an entire company.  The Vital Records List is an essential part of an organization’s Business Continuity Plan.</p>
                                </div>
                                <div id=""ftn4"" class=""quick_def"">
                                    <p>Emergency Response - The initial activities and plans designed to address and mitigate a disaster’s immediate and short-term effects.</p>
                                </div>
                                <div id=""ftn5"" class=""tool_tip"">
                                    <p>Insert an introduction and brief summary of your Disaster Recovery Plan here</p>
                                </div>
                                <div id=""ftn6"" class=""tool_tip"">
                                    <p>Sample Text</p>
                                </div>
                                <div id=""ftn7"" class=""quick_def"">
                                    <p>Business Recovery Program – A program designed to ensure continuity of an organization’s business processes by documenting manual and alternative work-arounds so that the mission critical work can continue in the event of a loss of the IT processing environment.</p>
                                </div>
                                </body>
                                </html>");

                            hdoc1.Write(sb1.ToString());
                            wb99_1.Refresh();
                        }

                        #endregion

                        // Runs after the browser content is written and before the panel switch,
                        // the same order every case keeps.
                        ReSizeCurrentPage();

                        // PTemplate holds the number of the panel currently shown (99 for pnl99).
                        // HideTemplate receives the old number before PTemplate is overwritten;
                        // reversing the order would hide the panel just chosen. When PTemplate is
                        // already 99, the panel stays visible and only the browser content has
                        // changed.
                        if (PTemplate != 99)
                        {
                            HideTemplate(PTemplate);
                            pnl99.Visible = true;
                            PTemplate = 99;
                        }
                    }
                    // break leaves the switch, so the breadcrumb update after it runs for every
                    // case.
                    break;
                // Section 1.1 follows the same pattern as the introduction (browser wb99_1, panel
                // 99). Here the editable field sits inline inside a sentence instead of in a
                // separate block.
                case 1:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.Scope
                        #region 1.1_1
                        HtmlDocument hdoc2 = wb99_1.Document.OpenNew(true);
                        if (hdoc2 != null)
                        {
                            StringBuilder sb2 = new StringBuilder();
                            sb2.Append(headertext);
                            // SetBlueTextBoxFromNode's result is concatenated into the middle of
                            // the paragraph, so the text before and after it forms one sentence.
                            // Its "ftn1" argument matches the tooltip div in this literal. ftn2
                            // here is the Disaster Recovery Plan definition, unrelated to ftn2 on
                            // the introduction page, because the two pages are separate documents.
                            sb2.Append(
                            @"<body id='content_Cell'>
                                <h1>1 INTRODUCTION</h1>
                                <h2>1.1 SCOPE</h2>
	                            <p>The <a href=""#""  onMouseOver=""showNoteBelow('ftn2');"" onMouseOut=""hideNote('ftn2');"">
                                    Disaster Recovery Plan</a> is focused on " + SetBlueTextBoxFromNode("Scope", "DRP/Scope", "enter system specific information covered by plan in narrative format", "ftn1", "Below", "11pt", "80") + @" This plan addresses all preparation and steps necessary to restore processing on those systems so that the participating 
                                applications can continue processing after a disaster has rendered any or all of the systems inoperable.</p>
                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Insert system specific information covered by plan in narrative format here</p>
                                </div>
                                <div id=""ftn2"" class=""quick_def"">
                                    <p>Disaster Recovery Plan – The management approved document that defines the resources, actions, tasks and data required 
                                        to manage the technology recovery effort. Usually refers to the technology recovery effort.
                                    </p>
                                </div>
                                </body>
                                </html>");

                            hdoc2.Write(sb2.ToString());
                            wb99_1.Refresh();
                        }

                        #endregion

                        // Same resize-then-switch step as in every case; the panel only changes if
                        // another template was shown before.
                        ReSizeCurrentPage();

                        if (PTemplate != 99)
                        {
                            HideTemplate(PTemplate);
                            pnl99.Visible = true;
                            PTemplate = 99;
                        }
                    }
                    break;
                // Section 1.2 passes the field name CompanyName and path DRP/CompanyName. Sections
                // 1.5 and 1.6 pass the same two values.
                case 2:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.Purpose
                        #region 1.2_1
                        HtmlDocument hdoc3 = wb99_1.Document.OpenNew(true);
                        if (hdoc3 != null)
                        {
                            StringBuilder sb3 = new StringBuilder();
                            sb3.Append(headertext);
                            // The text box refers to ftn1 and the links refer to ftn2 to ftn5.
                            // Divs for all five ids follow inside the same string, after the
                            // closing paragraph.
                            sb3.Append(
                            @"<body id='content_Cell'>
                                <h1>1 INTRODUCTION</h1>
                                <h2>1.2 PURPOSE</h2>
	                            <p>This Disaster Recovery Plan documents " + SetBlueTextBoxFromNode("CompanyName", "DRP/CompanyName", "enter your Company name", "ftn1", "Below", "11pt", "55") + @"
	                            <a href=""#""  onMouseOver=""showNoteBelow('ftn5');"" onMouseOut=""hideNote('ftn5');"">Disaster Recovery Program</a> for recovering limited information systems operations after a disaster.  
	                            The plan describes the preparation and actions required to effectively respond to a disaster, assign 
	                            responsibilities, develop strategies and specific procedures, and conduct testing and after-action 
                                activities and update and maintain the plan. 
	                            </p><p>    
	                            In the event of a disaster, the 
                                <a href=""#""  onMouseOver=""showNoteBelow('ftn2');"" onMouseOut=""hideNote('ftn2');"">Damage 
                                    Assessment/Salvage Team</a> (reference Section 3.1) will evaluate the 
                                damage to the facility and hardware and functional capability of the Information Systems, and report its 
                                findings to the 
                                <a href=""#""  onMouseOver=""showNoteBelow('ftn3');"" onMouseOut=""hideNote('ftn3');"">Executive Management Team</a>
                                (reference Section 3.2).  The Executive Management Team will 
                                consider the findings together with other available information and make a decision regarding a formal 
                                disaster declaration.  In order to declare a disaster, the Executive Management Team will apply a balancing 
                                test to determine if the potential financial and outage impact resulting from the disaster exceeds the cost 
                                of recovering the system(s) at an 
                                <a href=""#""  onMouseOver=""showNoteBelow('ftn4');"" onMouseOut=""hideNote('ftn4');"">alternate site</a>.  
                                Only the Executive Management Team has the authority to 
                                declare a disaster.</p>
                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Input your company name</p>
                                </div>
                                <div id=""ftn2"" class=""quick_def"">
                                    <p>Damage Assessment / Salvage Team – A trained group of personnel, made up of representatives from security, 
                                        facilities, and IT, who upon notification from the Security team that the facility is safe to re-enter, 
                                        goes into the damaged facility or data center, to assess and document damage to the structure, 
                                        infrastructure, equipment and furnishings. Additionally, they identify assets that can be removed from 
                                        the site and salvaged through repairs, refurbishing, or cleaning for re-use. This information along with 
                                        recommendations for action is then compiled into a report and is presented to the Executive Management 
                                        Team.</p>
                                </div>
                                <div id=""ftn3"" class=""quick_def"">
                                    <p>Executive Management Team - A team of senior management personnel with the ability to obligate funds and make decisions on behalf of the organization.</p>
                               </div>
                                <div id=""ftn4"" class=""quick_def"">
                                    <p>Alternate Site – An alternate location, other than the main facility, that is designated for emergency 
                                        use by an organization’s <i>Emergency Operations Center (EOC)</i>, business units for business operations 
                                        and/or data processing services <i>(IT)</i> when the primary location(s) are inaccessible.</p>
                               </div>
                                <div id=""ftn5"" class=""quick_def"">
                                    <p>Disaster Recovery Program - The process, policies and procedures related to preparing for recovery or continuation of technology infrastructure critical to an organization after a natural or human-induced disaster. Disaster recovery is a subset of business continuity.</p>
                               </div>
                                </body>
                                </html>");

                            hdoc3.Write(sb3.ToString());
                            wb99_1.Refresh();
                        }

                        #endregion

                        ReSizeCurrentPage();

                        if (PTemplate != 99)
                        {
                            HideTemplate(PTemplate);
                            pnl99.Visible = true;
                            PTemplate = 99;
                        }
                    }
                    break;
                // Section 1.3 places one inline text box, with path DRP/DisasterDefinition, right
                // after "for a period of", so the sentence continues after the field.
                case 3:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.Disaster Definition
                        #region 1.3_1
                        HtmlDocument hdoc4 = wb99_1.Document.OpenNew(true);
                        if (hdoc4 != null)
                        {
                            StringBuilder sb4 = new StringBuilder();
                            sb4.Append(headertext);
                            sb4.Append(
                            @"<body id='content_Cell'>
                                <h1>1 INTRODUCTION</h1>
                                <h2>1.3 DISASTER DEFINITION</h2>
	                            <p style=""margin-bottom:2px"">For the purposes of this plan, a disaster is any unplanned event that prevents the provision of services 
                                needed by the participating applications for a period of " + SetBlueTextBoxFromNode("DisasterDefinition", "DRP/DisasterDefinition", "insert timeframe", "ftn1", "Below", "11pt", "55") + @" Conditions that could be declared a disaster include, but are not limited to, extended electrical power 
                                outage to the computer room, or extensive fire, smoke, water, or explosion damage to computing equipment.</p>
                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Insert timeframe here</p>
                                </div>
                                </body>
                                </html>");

                            hdoc4.Write(sb4.ToString());
                            wb99_1.Refresh();
                        }

                        #endregion

                        ReSizeCurrentPage();

                        if (PTemplate != 99)
                        {
                            HideTemplate(PTemplate);
                            pnl99.Visible = true;
                            PTemplate = 99;
                        }
                    }
                    break;
                // Section 1.4 uses the panel-2 layout. wb2_1 gets the heading and intro line,
                // dgvb2_1 the assumptions read from DRP/Assumptions, and wb2_2 the sample button
                // and a fixed example list.
                case 4:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP: Assumptions
                        #region 1.4_1
                        HtmlDocument hdoc1 = wb2_1.Document.OpenNew(true);
                        if (hdoc1 != null)
                        {
                            StringBuilder sb1 = new StringBuilder();
                            sb1.Append(headertext);
                            sb1.Append(
                            @"<body id='content_Cell'>
                                <h1>1 INTRODUCTION</h1>
                                <h2>1.4 ASSUMPTIONS</h2>
	                            <p>The Disaster Recovery Plan has been developed under the following assumptions:</p>
                                </body>
                                </html>");

                            hdoc1.Write(sb1.ToString());
                            wb2_1.Refresh();
                        }

                        // k marks the row where the blue placeholder goes. After the load loop it
                        // equals the number of stored rows; otherwise it stays 0. It is declared
                        // outside the using block because the placeholder write after the branches
                        // needs it.
                        int k = 0;
                        // Looks up the section's node by a path starting at DRP. When it is
                        // absent, an empty Assumptions element is appended to root, so just
                        // opening this page adds the element to DRPDoc. The next visit finds the
                        // new element only if root is the document's DRP element.
                        XmlNode xNode1 = DRPDoc.SelectSingleNode("DRP/Assumptions");
                        // SelectSingleNode returns null rather than throwing when the path has no
                        // match, which is the case this branch handles.
                        if (xNode1 == null)
                        {
                            XmlElement xele1 = DRPDoc.CreateElement("Assumptions");
                            xNode1 = root.AppendChild(xele1);
                        }

                        // ReadXml over an XmlNodeReader on the section node makes the DataSet
                        // infer tables from that node's children. Tables[0] is the first inferred
                        // table, and the code reads its values by position, not by column name.
                        DataSet ds1 = new DataSet();
                        // The using block disposes the XmlNodeReader even if ReadXml throws; the
                        // Close call inside only ends it sooner.
                        using (XmlReader reader = new XmlNodeReader(xNode1))
                        {
                            // dgvb2_1 is shared with sections 1.8 to 1.11, each of which clears it
                            // and adds its own columns. The single Assumptions column is rebuilt
                            // on every visit and set to fill the grid's width.
                            dgvb2_1.Columns.Clear();
                            AddColumnToGrid(dgvb2_1, "AssumptionItem", "Assumptions", "List specific assumption for your organization");
                            dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            ds1.ReadXml(reader);
                            reader.Close();
                            // There are three outcomes. Stored rows are copied in black. A table
                            // with no rows, or no table at all (as for a freshly created empty
                            // element), gets one empty row instead. In every case the placeholder
                            // at index k is written afterwards.
                            if (ds1.Tables.Count > 0)
                            {
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    k = 0;
                                    // Copies only ItemArray[0], the first inferred column, into
                                    // the single grid column. For example, three stored
                                    // assumptions fill rows 0 to 2 and leave k at 3.
                                    for (; k < ds1.Tables[0].Rows.Count; k++)
                                    {
                                        // Rows.Add appends an empty row whose index equals k,
                                        // because the grid starts this section with no loaded
                                        // rows.
                                        dgvb2_1.Rows.Add();
                                        dgvb2_1[0, k].Style.ForeColor = Color.Black;
                                        dgvb2_1[0, k].Value = ds1.Tables[0].Rows[k].ItemArray[0];
                                    }

                                }
                                else
                                {
                                    // The stored table exists but is empty, so one row is added to
                                    // carry the placeholder at index 0.
                                    dgvb2_1.Rows.Add();
                                }
                            }
                            else
                            {
                                // No table could be inferred, for example from an element with no
                                // children, so one row is added for the placeholder.
                                dgvb2_1.Rows.Add();
                            }
                            // The prompt is written in blue at index k, so it stands apart from
                            // the black stored values. k is row 0 when nothing was stored, or one
                            // past the last stored item (3 in the example above).
                            dgvb2_1[0, k].Style.ForeColor = Color.Blue;
                            dgvb2_1[0, k].Value = ("<Enter specific assumption for your organization>");

                        }

                        // The lower browser wb2_2 holds the sample button for about:1_4_1 and two
                        // example bullet points. It does not depend on the grid filled above.
                        HtmlDocument hdoc2 = wb2_2.Document.OpenNew(true);
                        if (hdoc2 != null)
                        {
                            StringBuilder sb2 = new StringBuilder();
                            sb2.Append(headertext);
                            sb2.Append(
                            @"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth + @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth + @"')"" 
                                    onclick=""location.href='about:1_4_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + @"up_sampletext.jpg" + @""" /></button>
                                <ul>
                                    <li>Only applications identified as being necessary to maintain mission 
                                        essential functionality in the Business Impact Analysis will be supported.</li>
                                    <li>A disaster will result in real losses, both for the Information Systems 
                                        themselves, and for much of the stored data.</li>
                                </ul>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");

                            hdoc2.Write(sb2.ToString());
                            wb2_2.Refresh();
                        }
                        #endregion

                        ReSizeCurrentPage();

                        // Panel 2 hosts wb2_1, dgvb2_1 and wb2_2. The hide-then-show rule is the
                        // same as for panel 99, with 2 as the template number.
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // Section 1.5 opens its sentence with the company name text box, using the same
                // field name and path as section 1.2.
                case 5:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.AreaWideDisasters
                        #region 1.5_1
                        HtmlDocument hdoc5 = wb99_1.Document.OpenNew(true);
                        if (hdoc5 != null)
                        {
                            StringBuilder sb50 = new StringBuilder();
                            sb50.Append(headertext);
                            sb50.Append(
                            @"<body id='content_Cell'>
                                <h1>1 INTRODUCTION</h1>
                                <h2>1.5 AREA-WIDE DISASTERS</h2>
                                <p>If " + SetBlueTextBoxFromNode("CompanyName", "DRP/CompanyName", "enter your Company name", "ftn1", "Below", "11pt", "55") + @" is adversely affected in an area-wide disaster, the first priority is the well-being of staff members 
                                    and their families.  After the first 24 to 48 hours, the Executive Management Team (reference Section 3.1) 
                                    will meet to determine if and when the Disaster Recovery Plan is to be activated.  The decision will be 
                                    coordinated with the Business Continuity Coordinator, the Business Continuity Executive Management Team and 
                                    with application owners participating in the Disaster Recovery Program.</p>	                            
                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Input your company name</p>
                                </div>
                                </body>
                                </html>");

                            hdoc5.Write(sb50.ToString());
                            wb99_1.Refresh();
                        }

                        #endregion

                        // The resize and panel switch are identical to the other text-only
                        // sections; consecutive text-only pages leave pnl99 visible without
                        // calling HideTemplate.
                        ReSizeCurrentPage();

                        if (PTemplate != 99)
                        {
                            HideTemplate(PTemplate);
                            pnl99.Visible = true;
                            PTemplate = 99;
                        }
                    }
                    break;
                // Section 1.6 puts three inline text boxes in one sentence. Two of them use paths
                // under DRP/ContractualArrangements. Each field is paired with its own tooltip
                // div, ftn1 to ftn3, by the id passed as the fourth argument.
                case 6:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.ContractualArrangements
                        #region 1.6_1
                        HtmlDocument hdoc6 = wb99_1.Document.OpenNew(true);
                        if (hdoc6 != null)
                        {
                            StringBuilder sb6 = new StringBuilder();
                            sb6.Append(headertext);
                            sb6.Append(
                            @"<body id='content_Cell'>
                                <h1>1 INTRODUCTION</h1>
                                <h2>1.6 CONTRACTUAL ARRANGEMENT FOR RECOVERY SERVICES</h2>
                                <p>" + SetBlueTextBoxFromNode("CompanyName", "DRP/CompanyName", "enter your Company name", "ftn1", "Below", "11pt", "55") + @" has a contractual agreement with the " + 
                                      SetBlueTextBoxFromNode("EnitityName", "DRP/ContractualArrangements/EnitityName", "enter name of contracted entity", "ftn2", "Below", "11pt", "55") + @" for alternate site services to accommodate recovery of participating applications for the " +
                                      SetBlueTextBoxFromNode("SystemNames", "DRP/ContractualArrangements/SystemNames", "enter covered system names", "ftn3", "Below", "11pt", "60") + @" systems.  The alternate site is located in a geographically distant location so that it is not 
                                    susceptible to the same hazards, such as electrical power outages, fire damage, or water damage, which could cause 
                                    further system disruptions.</p>
                                    <p>**Not all companies will have contractual arrangements for recovery services. Some companies may choose a home-based alternate site or a non-contractual list of options for alternate site.</p>
                                <div id=""ftn1"" class=""tool_tip"">
                                    <p>Input your company name</p>
                                </div>
                                <div id=""ftn2"" class=""tool_tip"">
                                    <p>Input name of contracted entity</p>
                                </div>
                                <div id=""ftn3"" class=""tool_tip"">
                                    <p>Input covered system names</p>
                                </div>
                                </body>
                                </html>");

                            hdoc6.Write(sb6.ToString());
                            wb99_1.Refresh();
                        }
                        #endregion

                        ReSizeCurrentPage();

                        if (PTemplate != 99)
                        {
                            HideTemplate(PTemplate);
                            pnl99.Visible = true;
                            PTemplate = 99;
                        }
                    }
                    break;
                // Section 1.7 uses panel 26. wb26_1 carries the instructions and wb26_2 the sample
                // button. The two grids hold internal and external contacts, read from
                // DRP/POCInternal and DRP/POCExternal.
                case 7:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.POCInternal & DRP.POCExternal
                        #region 1.7_1
                        HtmlDocument hdoc7_1 = wb26_1.Document.OpenNew(true);
                        if (hdoc7_1 != null)
                        {
                            StringBuilder sb7_1 = new StringBuilder();
                            sb7_1.Append(headertext);
                            // The body style colours the whole instruction text blue, as on the
                            // instruction pages of sections 1.8 to 1.11. The text mentions that
                            // these contacts feed the drop-down of section 1.9.
                            sb7_1.Append(
                            @"<body id='content_Cell' style='color:blue'>
                                <h1>1 INTRODUCTION</h1>
                                <h2>1.7 POINT OF CONTACT</h2>
	                            <p style=""margin-bottom:0px"">Enter the name and description of individuals, positions, offices, etc of points-of-contact related to the content 
                                    contained within this Plan. Note: information entered into the table below will be available for selection from the drop down menu to populate Section 1.9 
                                    “Critical Contacts and Resources.”</p>
                                </body>
                                </html>");

                            hdoc7_1.Write(sb7_1.ToString());
                            wb26_1.Refresh();
                        }

                        // The second browser holds only the sample button for about:1_7_1 and its
                        // tooltip. Its body margins differ slightly from the panel-2 pages.
                        HtmlDocument hdoc7_2 = wb26_2.Document.OpenNew(true);
                        if (hdoc7_2 != null)
                        {
                            StringBuilder sb7_2 = new StringBuilder();
                            sb7_2.Append(headertext);
                            sb7_2.Append(
                            @"<body id='content_Cell' style=""margin-top:2px; margin-left:6px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth + @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth + @"')"" 
                                    onclick=""location.href='about:1_7_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + @"up_sampletext.jpg" + @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">Sample Text</div>
                                </body>
                                </html>");

                            hdoc7_2.Write(sb7_2.ToString());
                            wb26_2.Refresh();
                        }

                        // The layout uses fixed pixel values: label at y 60, internal grid from 80
                        // to 280, second label at 320, external grid from 340 to 540, all 985
                        // wide. Moving or resizing one control means shifting the ones below it by
                        // hand.
                        lbl26_2.Location = new Point(0, 60);
                        lbl26_2.Size = new Size(985, 20);
                        lbl26_2.Text = "Internal Contacts";
                        dgv26_1.Location = new Point(0, 80);
                        dgv26_1.Size = new Size(985, 200);
                        lbl26_3.Location = new Point(0, 320);
                        lbl26_3.Size = new Size(985, 20);
                        lbl26_3.Text = "External Contacts";
                        dgv26_2.Location = new Point(0, 340);
                        dgv26_2.Size = new Size(985, 200);

                        // The five columns are in a fixed order. The load loop below copies
                        // ItemArray[y] into column y, so the stored rows must infer to at least
                        // five columns in this same order. Section 1.9 also relies on System being
                        // the fourth element after POCName.
                        dgv26_1.Columns.Clear();
                        AddColumnToGrid(dgv26_1, "POCName", "Name", "Insert contact name here");
                        AddColumnToGrid(dgv26_1, "Phone", "Phone", "Insert contact's phone number");
                        AddColumnToGrid(dgv26_1, "Email", "E-Mail", "Insert contact's email address");
                        AddColumnToGrid(dgv26_1, "System", "System", "Insert system's name");
                        AddColumnToGrid(dgv26_1, "RoleDescription", "Role Description", "Insert contact's role description");
                        dgv26_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgv26_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgv26_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgv26_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgv26_1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                        // Same create-if-missing step as section 1.4: an empty POCInternal element
                        // is appended to root when the lookup finds nothing.
                        XmlNode xpd64 = DRPDoc.SelectSingleNode("DRP/POCInternal");
                        if (xpd64 == null)
                        {
                            XmlElement xele64 = DRPDoc.CreateElement("POCInternal");
                            xpd64 = root.AppendChild(xele64);
                        }

                        DataSet ds64 = new DataSet();
                        using (XmlReader reader = new XmlNodeReader(xpd64))
                        {
                            // Each contact row is read through the same DataSet inference;
                            // Tables[0] holds one row per repeated child of the section node.
                            ds64.ReadXml(reader);
                            reader.Close();
                            // Unlike section 1.4, no placeholder row is added. With nothing
                            // stored, the grid keeps only its columns and no rows.
                            if (ds64.Tables.Count > 0 && ds64.Tables[0].Rows.Count > 0)
                            {
                                for (int z = 0; z < ds64.Tables[0].Rows.Count; z++)
                                {
                                    // z indexes both the stored row and the grid row just added.
                                    // The two stay in step because this grid starts with no loaded
                                    // rows and no row is skipped.
                                    dgv26_1.Rows.Add();
                                    for (int y = 0; y < dgv26_1.Columns.Count; y++)
                                    {
                                        dgv26_1[y, z].Style.ForeColor = Color.Black;
                                        dgv26_1[y, z].Value = ds64.Tables[0].Rows[z].ItemArray[y];
                                    }
                                }
                            }
                        }
                        // The external grid repeats the internal grid's five columns and sizing.
                        // Both tables therefore share one column order, and section 1.9 can read
                        // POCName siblings the same way in both.
                        dgv26_2.Columns.Clear();
                        AddColumnToGrid(dgv26_2, "POCName", "Name", "Insert contact name here");
                        AddColumnToGrid(dgv26_2, "Phone", "Phone", "Insert contact's phone number");
                        AddColumnToGrid(dgv26_2, "Email", "E-Mail", "Insert contact's email address");
                        AddColumnToGrid(dgv26_2, "System", "System", "Insert system's name");
                        AddColumnToGrid(dgv26_2, "RoleDescription", "Role Description", "Insert contact's role description");
                        dgv26_2.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgv26_2.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgv26_2.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgv26_2.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        dgv26_2.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                        // An empty POCExternal element is created under root when missing, just as
                        // for the internal contacts.
                        XmlNode xpd65 = DRPDoc.SelectSingleNode("DRP/POCExternal");
                        if (xpd65 == null)
                        {
                            XmlElement xele65 = DRPDoc.CreateElement("POCExternal");
                            xpd65 = root.AppendChild(xele65);
                        }

                        DataSet ds65 = new DataSet();
                        using (XmlReader reader = new XmlNodeReader(xpd65))
                        {
                            ds65.ReadXml(reader);
                            reader.Close();
                            // Copies the external contacts in black, column by column by position,
                            // with the same requirement of five inferred columns.
                            if (ds65.Tables.Count > 0 && ds65.Tables[0].Rows.Count > 0)
                            {
                                for (int z = 0; z < ds65.Tables[0].Rows.Count; z++)
                                {
                                    dgv26_2.Rows.Add();
                                    for (int y = 0; y < dgv26_2.Columns.Count; y++)
                                    {
                                        dgv26_2[y, z].Style.ForeColor = Color.Black;
                                        dgv26_2[y, z].Value = ds65.Tables[0].Rows[z].ItemArray[y];
                                    }
                                }
                            }
                        }
                        #endregion

                        ReSizeCurrentPage();

                        // Switches to panel 26 only when another panel was shown; revisiting 1.7
                        // directly after itself keeps the panel and just reloads its grids.
                        if (PTemplate != 26)
                        {
                            HideTemplate(PTemplate);
                            pnl26.Visible = true;
                            PTemplate = 26;
                        }
                    }
                    break;
                // Section 1.8 reuses panel 2 and dgvb2_1. Its first column is a drop-down instead
                // of a text column.
                case 8:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.SystemResources
                        #region 1.8_1
                        HtmlDocument hdoc8_1 = wb2_1.Document.OpenNew(true);
                        if (hdoc8_1 != null)
                        {
                            StringBuilder sb8_1 = new StringBuilder();
                            sb8_1.Append(headertext);
                            sb8_1.Append(
                            @"<body id='content_Cell' style='color:blue'>
                                    <h1>1 INTRODUCTION</h1>
                                    <h2>1.8 SYSTEM RESOURCES</h2>
	                            <p>Enter the category, name, and description of resources related 
                                    to, referenced, and/or analyzed within as part of this plan. Note: information entered into the table 
                                    below will be available for selection from the drop down menu to populate Sections 1.9, 1.10, and 1.11, 
                                    “Critical Contacts and Resources, Disruption Impact, and Resource Recovery Priority.”</p>
                                </body>
                                </html>");

                            hdoc8_1.Write(sb8_1.ToString());
                            wb2_1.Refresh();
                        }

                        HtmlDocument hdoc8_2 = wb2_2.Document.OpenNew(true);
                        if (hdoc8_2 != null)
                        {
                            StringBuilder sb8_2 = new StringBuilder();
                            sb8_2.Append(headertext);
                            sb8_2.Append(
                            @"<body id='content_Cell' style=""margin-top:2px; margin-left:4px"">
                                   <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth + @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth + @"')"" 
                                    onclick=""location.href='about:1_8_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + @"up_sampletext.jpg" + @""" /></button> 
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");

                            hdoc8_2.Write(sb8_2.ToString());
                            wb2_2.Refresh();
                        }

                        // An empty SystemResources element is appended to root when missing, so
                        // sections 1.9 to 1.11 can later search it.
                        XmlNode xNode8 = DRPDoc.SelectSingleNode("DRP/SystemResources");
                        if (xNode8 == null)
                        {
                            XmlElement xele8 = DRPDoc.CreateElement("SystemResources");
                            xNode8 = root.AppendChild(xele8);
                        }

                        DataSet ds8 = new DataSet();
                        using (XmlReader reader = new XmlNodeReader(xNode8))
                        {
                            dgvb2_1.Columns.Clear();
                            // ddList1 is a field that sections 1.9 to 1.11 also reassign. Here a
                            // new list holds the six fixed categories, in alphabetical order,
                            // which become the items of the Category drop-down.
                            ddList1 = new List<string>();
                            ddList1.Add("Database");
                            ddList1.Add("Hardware");
                            ddList1.Add("Other");
                            ddList1.Add("Peripherals");
                            ddList1.Add("Software");
                            ddList1.Add("Telecom");

                            // DataPropertyName and Name are both "Category". The column is added
                            // before the three text columns, so index 0 is the drop-down and
                            // indexes 1 to 3 hold type, name and description, matching the copy by
                            // position below. A stored category that is not one of the six strings
                            // is not among the drop-down's items.
                            DataGridViewComboBoxColumn ddcol8 = new DataGridViewComboBoxColumn();
                            ddcol8.DataPropertyName = "Category";
                            ddcol8.Name = "Category";
                            ddcol8.ToolTipText = "Select category name here";
                            ddcol8.DataSource = ddList1;
                            dgvb2_1.Columns.Add(ddcol8);
                            AddColumnToGrid(dgvb2_1, "ResourceType", "Resource Type", "Insert resource type here");
                            AddColumnToGrid(dgvb2_1, "ResourceName", "Resource Name", "Insert resource name here");
                            AddColumnToGrid(dgvb2_1, "ResourceDescription", "Resource Description", "Insert resource description here");
                            dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            dgvb2_1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                            // ReadXml runs after the columns exist but is not bound to the grid.
                            // The loop below places values by position, so the first four inferred
                            // columns land in category, type, name and description order.
                            ds8.ReadXml(reader);
                            reader.Close();

                            var j = 1;
                            if (ds8.Tables.Count > 0 && ds8.Tables[0].Rows.Count > 0)
                            {
                                // Copies every grid column, including the drop-down at index 0,
                                // from the value at the same position in stored row j. No
                                // placeholder row is added when nothing is stored.
                                for (j = 0; j < ds8.Tables[0].Rows.Count; j++)
                                {
                                    dgvb2_1.Rows.Add();
                                    for (int i = 0; i < dgvb2_1.Columns.Count; i++)
                                    {
                                        dgvb2_1[i, j].Style.ForeColor = Color.Black;
                                        dgvb2_1[i, j].Value = ds8.Tables[0].Rows[j].ItemArray[i];
                                    }
                                }
                            }
                        }

                        #endregion

                        ReSizeCurrentPage();

                        // Same switch to panel 2 as section 1.4, so moving between 1.4 and 1.8
                        // keeps the panel and only rebuilds the grid.
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // Section 1.9 builds two drop-down lists from elements found anywhere in DRPDoc.
                // It then shows the stored contact–resource pairs that pass validation.
                case 9:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.CriticalContactResource
                        #region 1.9_1
                        HtmlDocument hdoc9_1 = wb2_1.Document.OpenNew(true);
                        if (hdoc9_1 != null)
                        {
                            StringBuilder sb9_1 = new StringBuilder();
                            sb9_1.Append(headertext);
                            sb9_1.Append(
                            @"<body id='content_Cell' style='color:blue'>
                                    <h1>1 INTRODUCTION</h1>
                                    <h2>1.9 CRITICAL CONTACTS AND RESOURCES</h2>
	                            <p>Critical contacts, their roles, and critical resources 
                                    information entered into the previous two sections should be associated with each other. Note: 
                                    information entered into tables 1.7 and 1.8 “Points of Contact and System Resources“ is available 
                                    for selection from the below drop down menu to populate this table.</p>
                                </body>
                                </html>");

                            hdoc9_1.Write(sb9_1.ToString());
                            wb2_1.Refresh();
                        }

                        // The lower browser again holds only the sample button, here for
                        // about:1_9_1.
                        HtmlDocument hdoc9_2 = wb2_2.Document.OpenNew(true);
                        if (hdoc9_2 != null)
                        {
                            StringBuilder sb9_2 = new StringBuilder();
                            sb9_2.Append(headertext);
                            sb9_2.Append(
                            @"<body id='content_Cell'  style=""margin-top:2px; margin-left:4px"">
                                    <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth + @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth + @"')"" 
                                    onclick=""location.href='about:1_9_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + @"up_sampletext.jpg" + @""" /></button> 
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");

                            hdoc9_2.Write(sb9_2.ToString());
                            wb2_2.Refresh();
                        }

                        // GetElementsByTagName searches the whole document, so POCName elements
                        // from both the internal and external contact tables are included, in
                        // document order. Empty names are not filtered out, unlike resources
                        // below.
                        ddList1 = new List<string>();
                        XmlNodeList xlist91 = DRPDoc.GetElementsByTagName("POCName");
                        for (int i = 0; i < xlist91.Count; i++)
                        {
                            var poc91 = xlist91[i].InnerText;
                            // Each entry is "name-system", taken from the POCName text and its
                            // fourth following sibling, which is System in the five-column layout
                            // of section 1.7. For example, POCName "Ops Desk" with System
                            // "Payroll" gives "Ops Desk-Payroll". Every POCName must have at least
                            // four following siblings.
                            var system91 = xlist91[i].NextSibling.NextSibling.NextSibling.NextSibling.InnerText;
                            ddList1.Add(poc91 + "-" + system91);
                        }

                        // ddList2 lists the text of every non-empty ResourceName element in
                        // DRPDoc. Duplicates are kept, and the order follows the document.
                        ddList2 = new List<string>();
                        XmlNodeList xlist92 = DRPDoc.GetElementsByTagName("ResourceName");
                        for (int i = 0; i < xlist92.Count; i++)
                        {
                            var res92 = xlist92[i].InnerText;
                            if (res92 != "")
                            {
                                ddList2.Add(res92);
                            }
                        }

                        // An empty CriticalContactResource element is appended to root when
                        // missing, so the SelectNodes call below always has a node to search.
                        XmlNode xNode9 = DRPDoc.SelectSingleNode("DRP/CriticalContactResource");
                        if (xNode9 == null)
                        {
                            XmlElement xele9 = DRPDoc.CreateElement("CriticalContactResource");
                            xNode9 = root.AppendChild(xele9);
                        }

                        // The grid is rebuilt with two drop-down columns whose items are exactly
                        // ddList1 and ddList2. Only contacts and resources currently in DRPDoc can
                        // be picked.
                        dgvb2_1.Columns.Clear();

                        DataGridViewComboBoxColumn ccr91 = new DataGridViewComboBoxColumn();
                        ccr91.DataPropertyName = "ContactRole";
                        ccr91.Name = "Critical Contacts/Roles";
                        ccr91.ToolTipText = "Select the contact/role that is associated to the resource";
                        ccr91.DataSource = ddList1;
                        dgvb2_1.Columns.Add(ccr91);

                        DataGridViewComboBoxColumn crRes92 = new DataGridViewComboBoxColumn();
                        crRes92.DataPropertyName = "Resource";
                        crRes92.Name = "Critical Resources";
                        crRes92.ToolTipText = "Select the contact/role that is associated to the resource";
                        crRes92.DataSource = ddList2;
                        dgvb2_1.Columns.Add(crRes92);

                        // The contact column gets a fixed 400-pixel width, and the resource column
                        // fills the rest.
                        dgvb2_1.Columns[0].Width = 400;
                        dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                        // Stored items are read directly as XML rather than through a DataSet.
                        // Each CriticalContactResourceItem holds one ContactRole and a Resources
                        // element with any number of Resource children.
                        XmlNodeList xNode9Items = xNode9.SelectNodes("CriticalContactResourceItem");
                        // Rows are loaded only when both lists have entries and at least one item
                        // is stored. Otherwise the grid stays empty with its two columns.
                        if (ddList1.Count >= 1 && ddList2.Count >= 1 && xNode9Items.Count >= 1)
                        {
                            // j counts grid rows separately from i and k, because items and
                            // resources that fail the checks are skipped. For example, item A with
                            // resources r1 and r2, where r2 fails isValidResource, and item B with
                            // r3 give row 0 = A/r1 and row 1 = B/r3.
                            var j = 0;
                            for (int i = 0; i < xNode9Items.Count; i++)
                            {
                                var xNode9ContactRole = xNode9Items[i].SelectSingleNode("ContactRole");
                                var xNode9ResItems = xNode9Items[i].SelectNodes("Resources/Resource");
                                // An item contributes rows only if it has a ContactRole, at least
                                // one Resource, and isValidContactRole accepts the role's text.
                                // The null test comes first, so InnerText is never read from a
                                // missing node.
                                if (xNode9ContactRole != null && xNode9ResItems.Count >= 1 && isValidContactRole(xNode9ContactRole.InnerText))
                                {
                                    for (int k = 0; k < xNode9ResItems.Count; k++)
                                    {
                                        if (isValidResource(xNode9ResItems[k].InnerText))
                                        {
                                            // Adds one grid row per accepted resource, each
                                            // repeating the item's contact role. A stored item
                                            // with three accepted resources appears as three rows.
                                            dgvb2_1.Rows.Add();

                                            dgvb2_1[0, j].Style.ForeColor = Color.Black;
                                            dgvb2_1[0, j].Value = xNode9ContactRole.InnerText;
                                            dgvb2_1[1, j].Style.ForeColor = Color.Black;
                                            dgvb2_1[1, j].Value = xNode9ResItems[k].InnerText;
                                            j++;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        ReSizeCurrentPage();

                        // Same switch to panel 2; the grid rebuilt above replaces whatever the
                        // previous panel-2 section left in dgvb2_1.
                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // In section 1.10, the rows come from the current resource list rather than from
                // the stored table. Stored values are attached to matching resources.
                case 10:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.DisruptionImpact
                        #region 1.10_1
                        HtmlDocument hdoc10_1 = wb2_1.Document.OpenNew(true);
                        if (hdoc10_1 != null)
                        {
                            StringBuilder sb10_1 = new StringBuilder();
                            sb10_1.Append(headertext);
                            sb10_1.Append(
                            @"<body id='content_Cell' style='color:blue'>
                                    <h1>1 INTRODUCTION</h1>
                                    <h2>1.10 DISRUPTION IMPACT</h2>
	                            <p>Identify disruption impacts and allowable outage times. 
                                    Characterize the impact on critical roles if a critical resource is unavailable. Identify the maximum 
                                    acceptable period that the resource could be unavailable before unacceptable impacts resulted. Note: 
                                    information entered into table 1.8 “System Resources“ above is available for selection from the below 
                                    drop down menu to populate this table.</p>
                                </body>
                                </html>");

                            hdoc10_1.Write(sb10_1.ToString());
                            wb2_1.Refresh();
                        }

                        HtmlDocument hdoc10_2 = wb2_2.Document.OpenNew(true);
                        if (hdoc10_2 != null)
                        {
                            StringBuilder sb10_2 = new StringBuilder();
                            sb10_2.Append(headertext);
                            sb10_2.Append(
                            @"<body id='content_Cell'  style=""margin-top:2px; margin-left:4px"">
                                <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth + @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth + @"')"" 
                                    onclick=""location.href='about:1_10_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + @"up_sampletext.jpg" + @""" /></button> 
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");

                            hdoc10_2.Write(sb10_2.ToString());
                            wb2_2.Refresh();
                        }

                        // Collects the same non-empty ResourceName texts as section 1.9, here into
                        // ddList1. Their order in DRPDoc sets the row order of the grid.
                        ddList1 = new List<string>();
                        XmlNodeList xlist10 = DRPDoc.GetElementsByTagName("ResourceName");
                        if (xlist10 != null)
                        {
                            for (int i = 0; i < xlist10.Count; i++)
                            {
                                var res101 = xlist10[i].InnerText;
                                if (res101 != "")
                                {
                                    ddList1.Add(res101);
                                }
                            }

                            // An empty DisruptionImpact element is appended to root when missing.
                            // It is nested inside the resource check, together with the grid
                            // build.
                            XmlNode xNode10 = DRPDoc.SelectSingleNode("DRP/DisruptionImpact");
                            if (xNode10 == null)
                            {
                                XmlElement xele10 = DRPDoc.CreateElement("DisruptionImpact");
                                xNode10 = root.AppendChild(xele10);
                            }

                            DataSet ds10 = new DataSet();
                            using (XmlReader reader = new XmlNodeReader(xNode10))
                            {
                                dgvb2_1.Columns.Clear();
                                // The first column shows the resource and is made read-only. The
                                // other two are editable text for the impact and the allowable
                                // outage.
                                AddColumnToGrid(dgvb2_1, "Resource", "Resource", "Resources are listed here and are not editable in this section");
                                AddColumnToGrid(dgvb2_1, "OutageImpact", "Outage Impact", "Insert a charactorization of the impact if the resource becomes unavailable");
                                AddColumnToGrid(dgvb2_1, "AllowableOutage", "Allowable Outage", "Insert the maximun allowable period of the resource outage");
                                dgvb2_1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb2_1.Columns[0].ReadOnly = true;
                                dgvb2_1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                                dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                                ds10.ReadXml(reader);
                                reader.Close();

                                // Gives one row per resource. Stored DisruptionImpact rows are
                                // matched by comparing their first column, as a string, with the
                                // resource name. Stored rows for resources that no longer exist
                                // are not shown, and a resource with no match gets empty impact
                                // and outage cells.
                                if (ddList1.Count > 0)
                                {
                                    for (int j = 0; j < ddList1.Count; j++)
                                    {
                                        // Row index j equals the resource's index in ddList1,
                                        // since exactly one row is added per resource.
                                        dgvb2_1.Rows.Add();
                                        dgvb2_1[0, j].Style.ForeColor = Color.Black;
                                        dgvb2_1[0, j].Value = ddList1[j];

                                        if (ds10.Tables.Count > 0 && ds10.Tables[0].Rows.Count > 0)
                                        {
                                            for (int i = 0; i < ds10.Tables[0].Rows.Count; i++)
                                            {
                                                // A missing value converts to an empty string, which
                                                // never matches, because empty names were left out
                                                // of ddList1. break keeps the first match, so a
                                                // duplicated resource name picks up the same stored
                                                // row in each of its grid rows.
                                                if (ds10.Tables[0].Rows[i].ItemArray[0].ToString() == ddList1[j])
                                                {
                                                    dgvb2_1[1, j].Style.ForeColor = Color.Black;
                                                    dgvb2_1[1, j].Value = ds10.Tables[0].Rows[i].ItemArray[1];

                                                    dgvb2_1[2, j].Style.ForeColor = Color.Black;
                                                    dgvb2_1[2, j].Value = ds10.Tables[0].Rows[i].ItemArray[2];

                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                        ReSizeCurrentPage();

                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
                // Section 1.11 uses the same scheme as 1.10, except that the resource is in the
                // middle column and the match is on the stored second column.
                case 11:
                    if (Page == 1)
                    {
                        numChapterPages = "1";

                        //DRP.RecoveryPriority
                        #region 1.11_1
                        HtmlDocument hdoc11_1 = wb2_1.Document.OpenNew(true);
                        if (hdoc11_1 != null)
                        {
                            StringBuilder sb11_1 = new StringBuilder();
                            sb11_1.Append(headertext);
                            sb11_1.Append(
                            @"<body id='content_Cell' style='color:blue'>
                                    <h1>1 INTRODUCTION</h1>
                                    <h2>1.11 RESOURCE RECOVERY PRIORITY</h2>
	                            <p>List the order of recovery priority for all resources identified 
                                    earlier in this document. Identify and describe an appropriate priority scale such as high, medium, 
                                    low; 1, 2, 3; etc. Note: information entered into table 1.8 “System Resources“ above is available for 
                                    selection from the below drop down menu to populate this table.</p>
                                </body>
                                </html>");

                            hdoc11_1.Write(sb11_1.ToString());
                            wb2_1.Refresh();
                        }

                        HtmlDocument hdoc11_2 = wb2_2.Document.OpenNew(true);
                        if (hdoc11_2 != null)
                        {
                            StringBuilder sb11_2 = new StringBuilder();
                            sb11_2.Append(headertext);
                            sb11_2.Append(
                            @"<body id='content_Cell'  style=""margin-top:2px; margin-left:4px"">
                                    <button style=""width:110px; Height:28px"" 
                                    onmouseOver=""showNoteBelow('ftn1')"" 
                                    onmouseOut=""hideNote('ftn1')""  
                                    onmouseup=""showSampleTextUpImage('" + imgpth + @"')"" 
                                    onmousedown=""showSampleTextDownImage('" + imgpth + @"')"" 
                                    onclick=""location.href='about:1_11_1'""><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + @"up_sampletext.jpg" + @""" /></button>
                                <div id=""ftn1"" class=""tool_tip"">
                                  <p>Sample Text</p>
                                </div>
                                </body>
                                </html>");

                            hdoc11_2.Write(sb11_2.ToString());
                            wb2_2.Refresh();
                        }

                        ddList1 = new List<string>();
                        XmlNodeList xlist11 = DRPDoc.GetElementsByTagName("ResourceName");
                        if (xlist11 != null)
                        {
                            for (int i = 0; i < xlist11.Count; i++)
                            {
                                var res11 = xlist11[i].InnerText;
                                if (res11 != "")
                                {
                                    ddList1.Add(res11);
                                }
                            }

                            // An empty RecoveryPriority element is appended to root when missing,
                            // as in the preceding sections.
                            XmlNode xNode11 = DRPDoc.SelectSingleNode("DRP/RecoveryPriority");
                            if (xNode11 == null)
                            {
                                XmlElement xele11 = DRPDoc.CreateElement("RecoveryPriority");
                                xNode11 = root.AppendChild(xele11);
                            }

                            DataSet ds11 = new DataSet();
                            using (XmlReader reader = new XmlNodeReader(xNode11))
                            {
                                dgvb2_1.Columns.Clear();

                                // The column order is Priority, Resource, Comments. The resource
                                // column (index 1) is read-only and 200 wide, priority is 80 wide,
                                // and comments fill the remaining width.
                                AddColumnToGrid(dgvb2_1, "Priority", "Priority", "Insert priorty (High, Medium, Low, 1,2,3,4..., Top...) here");
                                AddColumnToGrid(dgvb2_1, "Resource", "Resource", "Resources are listed here and are not editable in this section");
                                AddColumnToGrid(dgvb2_1, "Comments", "Comments", "Insert comments here");

                                dgvb2_1.Columns[0].Width = 80;
                                dgvb2_1.Columns[1].Width = 200;
                                dgvb2_1.Columns[1].ReadOnly = true;
                                dgvb2_1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                                ds11.ReadXml(reader);
                                reader.Close();

                                // Each resource gets a row with its name in column 1. For example,
                                // resources "Mail server" and "Database", with one stored row
                                // (High, Database, nightly restore), give row 0 with only the name
                                // and row 1 with High and the comment.
                                if (ddList1.Count > 0)
                                {
                                    for (int j = 0; j < ddList1.Count; j++)
                                    {
                                        dgvb2_1.Rows.Add();
                                        dgvb2_1[1, j].Style.ForeColor = Color.Black;
                                        dgvb2_1[1, j].Value = ddList1[j];

                                        if (ds11.Tables.Count > 0 && ds11.Tables[0].Rows.Count > 0)
                                        {
                                            for (int i = 0; i < ds11.Tables[0].Rows.Count; i++)
                                            {
                                                // Matching uses ItemArray[1], not [0], because the
                                                // resource is the second stored column in this
                                                // section. Priority then comes from ItemArray[0] and
                                                // comments from ItemArray[2].
                                                if (ds11.Tables[0].Rows[i].ItemArray[1].ToString() == ddList1[j])
                                                {
                                                    dgvb2_1[0, j].Style.ForeColor = Color.Black;
                                                    dgvb2_1[0, j].Value = ds11.Tables[0].Rows[i].ItemArray[0];

                                                    dgvb2_1[2, j].Style.ForeColor = Color.Black;
                                                    dgvb2_1[2, j].Value = ds11.Tables[0].Rows[i].ItemArray[2];

                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        #endregion

                        ReSizeCurrentPage();

                        if (PTemplate != 2)
                        {
                            HideTemplate(PTemplate);
                            pnl2.Visible = true;
                            PTemplate = 2;
                        }
                    }
                    break;
            }

            // Written on every call, including unmatched Section and Page values. For example,
            // Section 3 with Page 1 gives "Chapter <Chapter> of <Chapters>, Section 3 of 11, Page
            // 1 of 1", and Page 2 ends with "Page 2 of ". Chapter and Chapters are concatenated in
            // their string form.
            lblBreadcrumb.Text = "Chapter " + Chapter + " of " + Chapters + ", Section " + Section.ToString() + " of " + numSectionPages + ", Page " + Page.ToString() + " of " + numChapterPages;
        }
    }
}
