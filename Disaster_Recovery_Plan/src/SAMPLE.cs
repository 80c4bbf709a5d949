/*
 * Shows one fixed HTML example of a part of a disaster recovery plan in its own window, picked by
 * a code string given to the constructor. The constructor first lets InitializeComponent create a
 * browser control that fills the form. It then loads a blank page so the control has a document,
 * and opens a new document on it. Next it builds one string from the shared headertext head, the
 * body chosen by a switch on the code, and closing tags, and writes that string into the document
 * in a single call. The case that picks the body also sets the window's outer size and caption, so
 * each code's content, size and title are kept together in one place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

namespace Disaster_Recovery_Plan
{
    /// <summary>
    /// A form that shows one fixed HTML sample of a recovery plan section, chosen by the code
    /// passed to the constructor. Its window size and caption also depend on that code.
    /// </summary>
    public class Sample : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This is the only control on the form. It is created and docked in InitializeComponent
        /// and written to once by the constructor.
        /// </summary>
        private System.Windows.Forms.WebBrowser wb1;
        /// <summary>
        /// This is the start of every sample: the doctype, the head, and the style rules for body,
        /// table, th, td and h2. It stops after the head, so each case has to open the body itself.
        /// Because every case appends only body content, a rule changed here changes all samples at
        /// once. Inside this verbatim string a double quote is written twice.
        /// </summary>
        string headertext = @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"" />
            <html xmlns=""http://www.w3.org/1999/xhtml""><head>
            <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" /><title></title>
            <style>
                body {font-family: Arial, Verdana, Helvetica, sans-serif; font-size:11; margin-top; 0px; margin-bottom: 0px; margin-left:8px; margin-right:10px padding:0px;}
                table {border-width:1px; border-color:black; border-style:solid; border-spacing:0px; border-collapse: collapse; text-align:left;}
                th {border-width:1px; border-color:silver; border-style:solid; border-spacing:0px; padding:4px}
                td {border-width:1px; border-color:silver; border-style:solid; border-spacing:0px; padding:4px}
                h2 {font-size: 12pt;}
            </style>
            </head>";
        /// <summary>
        /// smptext picks the sample by exact, case-sensitive string comparison. For example,
        /// "1_8_1" shows the system resources table, while "1.8.1" or " 1_8_1" falls through to a
        /// blank page. The content is written once here and nothing changes it afterwards.
        /// </summary>
        public Sample(string smptext)
        {
            // This must run first because it creates wb1. The sizes and caption set in the switch
            // below then replace the designer's values.
            InitializeComponent();

            // The control needs a page before its Document can be reopened and written, and
            // Document returns null while no page is loaded. Navigating to a blank page gives it
            // one.
            wb1.Navigate("about: blank");
            // Refresh asks the browser control to reload what it is currently showing. It runs
            // right after Navigate and before the Document check below, so it acts on the blank
            // page. No sample content exists yet, because the switch writes it only later, into
            // the document that OpenNew creates.
            wb1.Refresh();
            // OpenNew(true) starts a fresh document in the control and replaces the blank page's
            // history entry instead of adding another. Everything the switch builds is written
            // into this one document through the single Write call below.
            HtmlDocument htmldoc = wb1.Document != null ? wb1.Document.OpenNew(true) : null;
            // Every size and caption assignment sits inside this block. If the control has no
            // document, nothing is rendered and the form keeps its designer size and caption.
            if (htmldoc != null)
            {
                // The whole page is built in memory so that it reaches the document in one Write
                // call.
                StringBuilder strmeth = new StringBuilder();
                // Every sample starts with the same head and style block; only the body differs
                // per case.
                strmeth.Append(headertext);
                // There is no default branch. An unlisted code, or a null smptext, matches no
                // case; a switch on a null string does not throw. The page then gets only the
                // header and the closing tags, so it shows blank, with the designer's 911 by 266
                // client size and the generic "Sample Text" caption.
                switch (smptext)
                {
                    #region "Introduction form "
                    // The h2 headings show how the codes map to the plan. "1_8_1" is section 1.8,
                    // "2_4_1" to "2_4_4" are pages 1 to 4 of section 2.4, and "5_0_2" and "5_0_3"
                    // are pages 2 and 3 of section 5. Codes starting with 0 cover the front
                    // matter. Every case follows the same shape: it appends a body opened with id
                    // content_Cell, then sets Width, Height and Text.
                    case "0_2_1":
                        // The revision reason in this row is the same change that appears in the
                        // section 5 maintenance sample, "5_0_2".
                        strmeth.Append(@"<body id='content_Cell'>
                            <h2>VERSION HISTORY</h2>
                            <p style=""color:blue; margin-bottom:4px;"">Provide information on how the development and distribution of the Disaster Recovery Plan was controlled 
                                and tracked. Use the table below to provide the version number, the author implementing the version, the
                                date of the version, the name of the person approving the version, the date that particular version was 
                                approved, and a brief description of the reason for creating the revised version.</p>
                            <table>
                                <tr style=""background-color: firebrick; color:white;"">
                                    <th>Version #</th>
                                    <th>Implemented By</th>
                                    <th>Revision Date</th>
                                    <th>Approved By</th>
                                    <th>Approval Date</th>
                                    <th>Reason for Changes</th>
                                </tr>
                                <tr style=""background-color: LemonChiffon;"">
                                    <td>1.0</td>
                                    <td>Terry Vance</td>
                                    <td>01/19/2012</td>
                                    <td>Casey Morrow</td>
                                    <td>01/20/2012</td>
                                    <td>Updated Vendor Contact Information</td>
                                </tr>
                            </table>");
                        // Width and Height are the outer window size in pixels. They are set per
                        // case so that each window fits its own sample, and every case repeats
                        // these three assignments.
                        this.Width = 800;
                        // The height is set together with the width so that the heading, the
                        // guidance paragraph and the header-plus-one-row table fit in the window.
                        // Because 280 is an outer size, the area left for the page is smaller by
                        // the title bar and the borders.
                        this.Height = 280;
                        // Setting Text here replaces the designer caption "Sample Text". Every
                        // caption starts with the same program title followed by a short label for
                        // the sample. The label is free text and nothing reads it back, so only
                        // smptext decides which body is shown.
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample Version History text";
                        // C# does not let one case run on into the next, so each case ends with
                        // break. Control then leaves the switch and reaches the shared closing
                        // tags after it.
                        break;
                    // This case puts its example statement in a bordered LemonChiffon div rather
                    // than a table, the same boxed style that the introduction and page 1 of
                    // section 2.4 use. The blue paragraph above the box is guidance for the
                    // reader. The boxed paragraph is the example wording itself.
                    case "0_4_1":
                        strmeth.Append(@"<body id='content_Cell'>
	                            <h2>CONFIDENTIALITY STATEMENT</h2>
                                <p style=""color:blue; margin-bottom:4px;"">The information in your BCP and DRP is quite sensitive, at a minimum proprietary and 
                                    usually confidential within your organization or company. At a minimum, you should have a Confidentiality 
                                    Statement immediately after the cover page. Be sure to find out any special requirements for your 
                                    organization or company.</p>
                                <div style=""background-color: LemonChiffon; border-width:1px; border-color:black; border-style:solid;"">
                                    <p style=""margin-top:6px; margin-bottom:6px; margin-left:6px; margin-right:6px"">The  XYZ Corporation DRP should be strictly controlled.  XYZ Corporation data includes private personnel 
                                        data, proprietary patents and designs and marketing information.  The information in this plan is 
                                        distributed only to XYZ personnel with a “need to know” with the understanding that they will hold 
                                        this information confidential and will not disclose any information in this plan to third parties 
                                        without the prior written consent of Dana Quill, President and CEO or the filing by the third party 
                                        of a binding non-disclosure statement that has been vetted by the legal department. </p>
                                </div>");
                        // No element in this case has a fixed width. The paragraphs therefore wrap
                        // to the width of the browser control, which follows the window width
                        // because the control is docked to fill the form.
                        this.Width = 800;
                        // The window does not size itself to the page. If the wrapped text needs
                        // more height than this, the browser control scrolls to show the rest, so
                        // longer wording here calls for a larger value.
                        this.Height = 290;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample Confidentiality Statement text";
                        break;
                    #endregion
                    #region "Section 1 of the document "
                    // The introduction is the first case of section 1 and the only section 1 case
                    // without a table. Like the confidentiality sample, it pairs a paragraph with
                    // a bordered box. Its first paragraph has no blue style, so it renders in the
                    // default text color as narrative rather than guidance.
                    case "1_0_1":
                        // Every case opens its body with the id content_Cell. No rule in
                        // headertext targets that id, so the id has no visual effect of its own,
                        // and the styling comes only from the body, table, th, td and h2 rules.
                        strmeth.Append(@"<body id='content_Cell'>
	                            <h2>1 INTRODUCTION</h2>
                                <p style=""margin-bottom:4px;"">A disaster will result in real losses, both for the Information Systems themselves, and for much of the 
                                    stored data. At a minimum, time, money, and operational capability will be lost. A physical disaster 
                                    (hurricane, flood, explosion, etc.) would lead to the loss of at least some data and software. A Disaster 
                                    Recovery Plan is an essential element of a comprehensive Business Recovery Program. Other elements 
                                    include the Business Continuity Plan, the Business Impact Analysis, the Vital Records List and the 
                                    Emergency Response Plan.</p>
                                <div style=""background-color: LemonChiffon; border-width:1px; border-color:black; border-style:solid;"">
                                    <p style=""margin-top:6px; margin-bottom:6px; margin-left:6px; margin-right:6px"">In the event of disruption 
                                        to the Financial Management System, this plan describes the strategy and procedures for recovering vital 
                                        information systems, records, and data.  The Financial Management System is dependent on two 
                                        applications:  PeopleSoft and SAP. </p>
                                </div>");
                        // Neither the paragraph nor the box here has a fixed width, so 800 is only
                        // a comfortable line length. Both wrap to the docked control, and the 270
                        // height decides how much of the wrapped text shows before scrolling.
                        this.Width = 800;
                        this.Height = 270;
                        // Like every caption, this one keeps the shared program title in front so
                        // that all sample windows read alike in the task bar.
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample Introduction text";
                        break;
                    // Each assumption is its own LemonChiffon row under a single firebrick header
                    // cell. Every table in the switch uses this header and row coloring, except
                    // the off-site storage table, which styles its header cell inline in DarkRed.
                    case "1_4_1":
                        // This is a one-column table fixed at 720px wide. The form width of 780
                        // keeps it inside the window.
                        strmeth.Append(@"<body id='content_Cell'>
	                            <h2>1.4 ASSUMPTIONS</h2>
                                <p style=""margin-bottom:4px;"">The Disaster Recovery Plan has been developed under the following assumptions:</p>
                                <table width=""720px"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Assumptions</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>All teams will drive to the alternate site using their own personal vehicles.</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>All team members will finance travel using the corporate credit.</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Hardware can be readily obtained from current vendors.</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Hardware with X specifications is available within 24-hour drop ship, etc.</td>
                                    </tr>
                                </table>");
                        // The 60 pixels between this width and the 720px table have to cover the
                        // window frame, the body's left margin and a vertical scroll bar if one
                        // appears. Shrinking the form further would push the right edge of the
                        // table out of view.
                        this.Width = 780;
                        // 268 fits the heading, one lead-in line, and a header plus four rows.
                        // Adding an assumption row means raising this value by hand, because
                        // nothing measures the rendered page.
                        this.Height = 268;
                        // The label names only the kind of sample. The h2 inside the page carries
                        // the section number.
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample Assumption text";
                        break;
                    // Two tables stack one under the other here. Their shared header layout of
                    // name, phone, e-mail, system and role means a new column has to be added to
                    // both tables to keep them aligned.
                    case "1_7_1":
                        // The guidance says contacts entered here feed section 1.9. The names in
                        // both tables reappear, joined to their roles, in the "1_9_1" sample. Each
                        // table is fixed at 780px, so the form is set wider, at 820.
                        strmeth.Append(@"<body id='content_Cell'>
	                            <h2>1.7 POINT OF CONTACT</h2>
                                <p style=""color:blue; margin-bottom:4px;"">Enter the name and description of individuals, positions, offices, etc of 
                                    points-of-contact related to the content contained within this Plan. Note: information entered 
                                    into the table below will be available for selection from the drop down menu to populate Section 
                                    1.9 “Critical Contacts and Resources.”</p>
                                <p style=""margin-top:8px; margin-bottom:0px; font-weight:bold"">Internal Contacts</p>
                                <table width=""780px"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Name</th>
                                        <th>Phone</th>
                                        <th>E-Mail</th>
                                        <th>System</th>
                                        <th>Role Description</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>John Doe</td>
                                        <td>801-555-0101</td>
                                        <td>johndoe@company.example</td>
                                        <td>Financial Management System</td>
                                        <td>System Administrator</td>
                                    </tr>
                                </table>
                                <p style=""margin-top:8px; margin-bottom:0px; font-weight:bold"">External Contacts</p>
                                <table width=""780px"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Name</th>
                                        <th>Phone</th>
                                        <th>E-Mail</th>
                                        <th>System</th>
                                        <th>Role Description</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Alex Rowan</td>
                                        <td>801-555-0102</td>
                                        <td>alexrowan@vendor1.example</td>
                                        <td>Peoplesoft</td>
                                        <td>System Architect</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Jordan Ash</td>
                                        <td>801-555-0103</td>
                                        <td>jordanash@vendor2.example</td>
                                        <td>LAN & Network Infrastructure</td>
                                        <td>Enterprise Engineer</td>
                                    </tr>
                                </table>");
                        // The tables stack vertically, so it is the height rather than the width
                        // that grows with them. 360 covers the guidance paragraph, two bold
                        // captions, two header rows and three data rows.
                        this.Width = 820;
                        // Adding a contact row to either table needs more height here as well. The
                        // form has no autosizing to absorb the extra row.
                        this.Height = 360;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample Point of Contact text";
                        break;
                    // The second data row's description cell is long. Because the table width is
                    // fixed, that text wraps inside its cell instead of widening the table.
                    case "1_8_1":
                        // The third column holds the resource names that reappear as rows in the
                        // "1_9_1", "1_10_1" and "1_11_1" samples. This matches the guidance text,
                        // which says entries here populate those sections, so renaming one here
                        // leaves those samples out of step. The table has eight data rows, and the
                        // 504 height allows for them.
                        strmeth.Append(@"<body id='content_Cell'>
	                            <h2>1.8 SYSTEM RESOURCES</h2>
                                <p style=""color:blue; margin-bottom:4px;"">Enter the category, name, and description of resources related to, referenced, 
                                    and/or analyzed within as part of this plan. Note: information entered into the table below will 
                                    be available for selection from the drop down menu to populate Sections 1.9, 1.10, and 1.11, 
                                    “Critical Contacts and Resources, Disruption Impact, and Resource Recovery Priority.”</p>
                                <table width=""780px"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Category</th>
                                        <th>Resource Type</th>
                                        <th>Resource Name</th>
                                        <th>Resource Description</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Hardware</td>
                                        <td>Server</td>
                                        <td></td>
                                        <td>Hardware Component</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Hardware</td>
                                        <td>Dell Power Edge 6600 quad 1.4 GHz processor computers with 4GB RAM and eight 50GB disk drives</td>
                                        <td>Merc.xyz.5</td>
                                        <td>SAP PROD</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Hardware</td>
                                        <td>Sun Enterprise T5120 Server</td>
                                        <td>Juno.xyz.4</td>
                                        <td>SAP ERP</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Software</td>
                                        <td>MS SQL</td>
                                        <td>Microsoft SQL Server 2008 Management Studio Express</td>
                                        <td>Manages the SQL Server Database Engine</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Software</td>
                                        <td>Oracle</td>
                                        <td>PeopleSoft Human Capital Management</td>
                                        <td>HR/Payroll</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Database</td>
                                        <td>SUNFire X4279</td>
                                        <td>Pluto.xyz.3</td>
                                        <td>Peoplesoft Database</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Database</td>
                                        <td>HP ProLiant SL6500</td>
                                        <td>Jas.sql.05</td>
                                        <td>SQL Db</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Other</td>
                                        <td>Quantum M2500 tape libraries</td>
                                        <td></td>
                                        <td>Tape Backup Storage</td>
                                    </tr>
                                </table>");
                        // 860 is the widest window in the switch, 80 pixels wider than the 780px
                        // table. The long hardware description in the second column wraps within
                        // the fixed table width, so the extra width is room for the frame and a
                        // scroll bar rather than for the content.
                        this.Width = 860;
                        // Eight LemonChiffon rows, several with wrapped cells, make this the
                        // second-tallest window after page 2 of section 2.4.
                        this.Height = 504;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample system resources text";
                        break;
                    // The six resource names here are exactly the non-empty names in the third
                    // column of the "1_8_1" table, in the same order. The two 1.8 rows with an
                    // empty name do not appear. Two rows share a contact and differ only in the
                    // resource.
                    case "1_9_1":
                        // Each of the six rows pairs a contact and role from the 1.7 sample with a
                        // resource name from the 1.8 sample.
                        strmeth.Append(@"<body id='content_Cell'>
	                            <h2>1.9 CRITICAL CONTACTS AND RESOURCES</h2>
                                <p style=""color:blue; margin-bottom:4px;"">Critical contacts, their roles, and critical resources information entered into 
                                    the previous two sections should be associated with each other. Note: information entered into 
                                    tables 1.7 and 1.8 “Points of Contact and System Resources“ is available for selection from the below 
                                    drop down menu to populate this table.</p>
                                <table width=""750px"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Critical Contants/Roles</th>
                                        <th>Critical Resources</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>John Doe-System Administrator</td>
                                        <td>Merc.xyz.5</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>John Doe-System Administrator</td>
                                        <td>Juno.xyz.4</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Alex Rowan-Architect</td>
                                        <td>Microsoft SQL Server 2008 Management Studio Express</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Jordan Ash-Enterprise Engineer</td>
                                        <td>PeopleSoft Human Capital Management</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Alex Rowan-System Architect</td>
                                        <td>Pluto.xyz.3</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Jordan Ash-Enterprise Engineer</td>
                                        <td>Jas.sql.05</td>
                                    </tr>
                                </table>");
                        // The 750px table is narrower than the 780px tables of the two samples
                        // before it, so the common 800 width leaves 50 pixels of slack.
                        this.Width = 800;
                        this.Height = 360;
                        // This caption is reused word for word by the 1.11 case. The title bar
                        // alone therefore does not tell those two windows apart, and only the h2
                        // heading inside the page does.
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample system critical contacts and resources text";
                        break;
                    // The three columns are resource, outage impact and allowable outage. A row
                    // whose impact is filled in also needs its allowable outage cell filled in, as
                    // the one completed row shows.
                    case "1_10_1":
                        // This uses the same six resources as the 1.9 sample, in the same row
                        // order. Only one row carries outage figures; the others are left empty as
                        // blanks for the user to fill in.
                        strmeth.Append(@"<body id='content_Cell'>
	                            <h2>1.10 DISRUPTION IMPACT</h2>
                                <p style=""color:blue; margin-bottom:4px;"">Identify disruption impacts and allowable outage times. Characterize the impact on 
                                    critical roles if a critical resource is unavailable. Identify the maximum acceptable period that the 
                                    resource could be unavailable before unacceptable impacts resulted. Note: information entered into table 
                                    1.8 “System Resources“ above is available for selection from the below drop down menu to populate this 
                                    table.</p>
                                <table width=""760px"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Resource</th>
                                        <th>Outage Impact</th>
                                        <th>Allowable Outage</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Merc.xyz.5</td>
                                        <td></td>
                                        <td></td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Juno.xyz.4</td>
                                        <td></td>
                                        <td></td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Microsoft SQL Server 2008 Management Studio Express</td>
                                        <td></td>
                                        <td></td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>PeopleSoft Human Capital Management</td>
                                        <td>Financial data inaccessible. </td>
                                        <td>48 hours maximum allowable outage time.</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Pluto.xyz.3</td>
                                        <td></td>
                                        <td></td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Jas.sql.05</td>
                                        <td></td>
                                        <td></td>
                                    </tr>
                                </table>");
                        // 810 leaves 50 pixels beside the 760px table. 415 covers the five-line
                        // guidance paragraph, the header row and six data rows. Rows with empty
                        // impact cells still take a full row, because each has a resource name in
                        // its first cell.
                        this.Width = 810;
                        this.Height = 415;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample system distruction impact text";
                        break;
                    // The third column is optional per row. Some rows give a reason for the
                    // priority, while others leave the comment cell empty.
                    case "1_11_1":
                        // Priorities 1 to 6 each appear exactly once across the same six resources
                        // as the 1.10 sample. The rows keep the 1.10 order rather than priority
                        // order, so the first row is priority 2.
                        strmeth.Append(@"<body id='content_Cell'>
	                            <h2>1.11 RESOURCE RECOVERY PRIORITY</h2>
                                <p style=""color:blue; margin-bottom:4px;"">List the order of recovery priority for all resources Identified earlier in this 
                                    document. Identify and describe an appropriate priority scale such as high, medium, low; 1, 2, 3; etc. 
                                    Note: information entered into table 1.8 “System Resources“ above is available for selection from the 
                                    below drop down menu to populate this table.</p>
                                <table width=""760px"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Priority</th>
                                        <th>Resources</th>
                                        <th>Comments</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>2</td>
                                        <td>Merc.xyz.5</td>
                                        <td>Loss of communication.</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>1</td>
                                        <td>Juno.xyz.4</td>
                                        <td>Loss of LAN/Loss of network connectivity.</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>6</td>
                                        <td>Microsoft SQL Server 2008 Management Studio Express</td>
                                        <td></td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>5</td>
                                        <td>PeopleSoft Human Capital Management</td>
                                        <td>SQL DB- Financial data inaccessible.</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>3</td>
                                        <td>Pluto.xyz.3</td>
                                        <td></td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>4</td>
                                        <td>Jas.sql.05</td>
                                        <td></td>
                                    </tr>
                                </table>");
                        // This window is 19 pixels shorter than the 1.10 window, although both
                        // show six data rows, because the guidance paragraph above this table is
                        // shorter.
                        this.Width = 800;
                        this.Height = 396;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample system critical contacts and resources text";
                        break;
                    #endregion
                    #region "Section 2 of the document "
                    // Section 2 begins here. This table has no width attribute, unlike the section
                    // 1 tables, so the browser sizes it from its contents, up to the width of the
                    // page. The six header cells and their data decide how wide it grows before
                    // any text wraps.
                    case "2_1_1":
                        // The header row has six th cells and the single data row has six td cells
                        // in the same positions. Adding a column means adding both a th and a td
                        // at matching places, or the columns shift out of line.
                        strmeth.Append(@"<body id='content_Cell'>
	                            <h2>2.1 SYSTEM INFORMATION</h2>
                                <p style=""color:blue; margin-bottom:4px;"">Enter basic information about the system(s) covered in this plan.</p>
                                <table>
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Date</th>
                                        <th>Point Of Contact</th>
                                        <th>Organization</th>
                                        <th>System Name</th>
                                        <th>System Manager</th>
                                        <th>System Description</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>01/19/2012</td>
                                        <td>John Doe</td>
                                        <td>Company</td>
                                        <td>Financial Management System</td>
                                        <td>John Doe</td>
                                        <td>System for managing financial data</td>
                                    </tr>
                                </table>");
                        // 226 is a short window. The page holds a heading, a one-line guidance
                        // paragraph and a table with one header row and one data row.
                        this.Width = 810;
                        this.Height = 226;
                        // This caption is the same text that the 2.2 case sets, so the title bar
                        // does not name the section shown.
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample disaster recovery strategy text";
                        break;
                    // As in 2.1, the table has no width attribute. The long backup sentence in the
                    // second cell is what stretches it, and once the table reaches the page width
                    // the browser wraps that cell.
                    case "2_2_1":
                        // The double spaces between the backup sentences collapse to one space
                        // when rendered, as ordinary HTML whitespace does, so they do not affect
                        // the layout.
                        strmeth.Append(@"<body id='content_Cell'>
	                            <h2>2.2 BACKUP AND OFF-SITE STORAGE PROCEDURES</h2>
                                <p style=""color:blue; margin-bottom:4px;"">Enter backup and storage information for each system covered in this plan.</p>
                                <table>
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>System Name</th>
                                        <th>Backup</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Financial Management System</td>
                                        <td>Full system backups weekly.  Incrementals daily. Tapes sent offsite to secure storage.  Maintain backup logs.  See Backup and Recovery Procedures Document for details.</td>
                                    </tr>
                                </table>");
                        // Nothing in this case has a fixed width, so the 800 width sets the line
                        // length at which the backup cell starts to wrap.
                        this.Width = 800;
                        // 206 works only because the page is a heading, one guidance line and a
                        // single table row. More rows or longer text would need a taller window.
                        this.Height = 206;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample disaster recovery strategy text";
                        break;
                    // The table header cell sits directly in the table, with its own inline
                    // colors. Because of this, the page uses DarkRed for its header instead of the
                    // firebrick row styling that the other tables repeat on their tr.
                    case "2_3_1":
                        // Unlike the other table samples, this table sets its border and
                        // background through HTML attributes and inline styles. The shared th and
                        // td rules from the header still apply to it as well. The 530 height fits
                        // three paragraphs around a four-row table.
                        strmeth.Append(@"<body id='content_Cell'>
                            <h2>2.3 OFF-SITE STORAGE SERVICES</h2><p style=""margin-bottom:8px""><b>Company, Inc.</b>  
                                has contracted with a commercial vendor to provide lockable space in a secure, environmentally 
                                controlled facility suitable for housing computing equipment.  The facility is located in 
                                <b>2323 West Avenue, Somewhere, TX, 77777</b> and authorized staff have 24x7 access. </p>
                            <p><b>Company, Inc.</b> has contracted with a commercial vendor to provide secure off-site tape 
                                storage services.  The vendor’s facility and procedures meet industry standards for secure 
                                storage.  The following services are provided under our contract:</p>
                            <table border='1' bordercolor='#000000' cellspacing='0px' style='background-color:LemonChiffon;'>
                                <th style='text-align:left; color:#FFFFFF; background-color:DarkRed;'>Contracted Tape Storage Services</th>
                                <tr>
                                    <td>The vendor can respond within <b>24 hours</b></td>
                                </tr>
                                <tr>
                                    <td>Delivery of the backup tapes between the storage facility and the primary operating facility on a 
                                        weekly schedule </td>
                                </tr>
                                <tr>
                                    <td>Delivery of backup tapes (both those stored at the storage facility and at the primary operating 
                                        location) to the alternate site upon request and as directed by the Business Continuity Coordinator 
                                        (both for disaster recovery tests and for an actual disaster)</td>
                                </tr>
                                <tr>
                                    <td>Delivery of the backup tapes from the alternate site back to primary operating location</td>
                                </tr>
                            </table>
                            <p>Both the secure off-site facility and the off-site tape storage services facility are sufficiently 
                                geographically separated from the primary operating facility that they are on different power grids 
                                to minimize disruption during a power outage at the primary location.  The two facilities are not 
                                susceptible to the same hazards, such as fire damage or water damage, which could cause disruptions 
                                to the primary location.</p>");
                        // Nothing in this case fixes a width. The three paragraphs and the
                        // attribute-styled table all follow the window width, and 820 sets how
                        // long their lines run.
                        this.Width = 820;
                        this.Height = 530;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample off-site storage services text";
                        break;
                    // The lead-in sentence ends mid-phrase and the boxed paragraph completes it.
                    // The box therefore reads as the fill-in part of that sentence, in the same
                    // bordered style as the introduction box.
                    case "2_4_1":
                        // Pages 1 to 4 of section 2.4 each get their own code and window instead
                        // of one long scrolling page. Each one's caption names the part it shows.
                        strmeth.Append(@"<body id='content_Cell'>
                            <h2>2.4 ALTERNATE SITE HARDWARE AND SOFTWARE CONFIGURATIONS (page 1)</h2>
                            <p style=""margin-bottom:2px;"">The standard disaster recovery configuration at the alternate site includes a </p>
                            <div style=""background-color: LemonChiffon; border-width:1px; border-color:black; border-style:solid;"">
                            <p style=""margin-top:6px; margin-bottom:6px; margin-left:6px; margin-right:6px"">documentation of hardware and software configurations and security configurations.</p>
                        </div>");
                        // There is no table on this page, so 780 is only a line length for the two
                        // short paragraphs.
                        this.Width = 780;
                        // 166 is the smallest height in the switch, because page 1 holds only a
                        // heading, a one-line lead-in and a one-line boxed paragraph.
                        this.Height = 166;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample alternate site hardware and software configurations text";
                        break;
                    // Everything inside the blue span inherits its color. This includes the nested
                    // lists, so the list bullets and items render blue along with the paragraphs
                    // around them.
                    case "2_4_2":
                        // The blue span holds guidance text and the table after it holds the
                        // sample rows. At 706, this is the tallest window in the switch, sized to
                        // fit two nested lists, a software list and the table.
                        strmeth.Append(@"<body id='content_Cell'>
                            <h2>2.4 ALTERNATE SITE HARDWARE AND SOFTWARE CONFIGURATIONS (page 2)</h2>
                            <span style=""color:blue"">
                                <p>Using the following tables as a guide, complete the tables as appropriate for your hardware 
                                installations.</p>
                                <p style=""margin-top:0px;"">As an example, the following are the major hardware 
                                    components of the standard Unix configuration:</p>
                                <ul style=""margin-top:0px;"">
                                    <li>AlphaServer 8400 5/625 with sufficient memory capacity,
                                    <ul>
                                        <li>sufficient internal and external disk storage,</li>
                                        <li>CD ROM drive,</li>
                                        <li>sufficient quantity of tape drives,</li>
                                        <li>Laser Jet printer, and</li>
                                        <li>network connectivity.<br /><br /></li>
                                    </ul>
                                    <li>SunFire V880 UltraSPARC III server with sufficient memory capacity,
                                    <ul>
                                        <li>sufficient internal and external disk storage,</li>
                                        <li>CD ROM drive,</li>
                                        <li>tape drive, and</li>
                                        <li>network connectivity.</li>
                                    </ul></li>
                                </ul>
                                <p style=""margin-top:0px;"">The following system software will be loaded onto the alternate site AlphaServer:</p>
                                <ul style=""margin-top:0px;"">
                                    <li>Tru64 Operating System,</li>
                                    <li>Oracle relational database management system,</li>
                                    <li>Connect:Direct, and</li>
                                    <li>ADSM.</li>
                                </ul>
                            </span>
                            <p style=""margin-bottom:2px"">The following are the major hardware components of the standard information systems configuration:</p>
                                <table width=""720"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Major Hardware</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>LAN</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>CISCO Catalyst 6500 Series Switch</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Barracuda Firewall</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Cisco Linksys E3000 Wireless Dual Band N Router</td>
                                    </tr>
                                </table>                          
                            </body>
                            </html>");
                        // Unlike the cases before it, this literal closes body and html itself.
                        // The shared closing append after the switch still runs, so the written
                        // string ends with those end tags twice.
                        this.Width = 820;
                        this.Height = 706;
                        // The caption names the hardware table rather than the section heading.
                        // For the four pages of 2.4, the page number in the h2 is what tells them
                        // apart.
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample major hardware configurations text";
                        break;
                    // Like page 2, this literal ends with its own closing body and html tags,
                    // ahead of the shared ones appended after the switch.
                    case "2_4_3":
                        // The four rows here are the same four items listed in the "2_4_4" table.
                        strmeth.Append(@"<body id='content_Cell'>
                            <h2>2.4 ALTERNATE SITE HARDWARE AND SOFTWARE CONFIGURATIONS (page 3)</h2>
                            <p style=""margin-bottom:4px"">The following system software and subsystems will be loaded into the alternate site information systems configuration, as appropriate:</p>
                                <table width=""760px"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>System Software and Subsystems</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>PeopleSoft System</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>SUNFire X4279</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>SAP ERP</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Sun Enterprise T5120 Server</td>
                                    </tr>
                                </table>                          
                            </body>
                            </html>");
                        // 820 leaves 60 pixels beside the 760px table. 290 covers the heading, a
                        // lead-in sentence that may wrap to two lines, and a header with four
                        // rows.
                        this.Width = 820;
                        this.Height = 290;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample system software and subsystems configurations text";
                        break;
                    // The inner div's 50-pixel left and right margins narrow the guidance block,
                    // so its lines wrap sooner than the page text around it.
                    case "2_4_4":
                        // The underscores are blanks for a count the reader fills in. The indented
                        // block inside the blue span is guidance, and the table after it reuses
                        // the rows of the "2_4_3" sample.
                        strmeth.Append(@"<body id='content_Cell'>
                                <h2>2.4 ALTERNATE SITE HARDWARE AND SOFTWARE CONFIGURATIONS (page 4)</h2>
                                <span style=""color:blue"">
                                    <p>It is important to remember the needs of your people while they work in the often cramped quarters of an 
                                        alternate work site.  Use the following information as a guideline to develop your own workspace requirements.</p>
                                    <div style=""margin-left:50px; margin-right:50px; margin-bottom:4px;"">
                                        <p>The following are the provisions at the work area recovery center, located within driving distance of the 
                                            organization’s headquarters:</p>
                                        <ul>
                                            <li>enough work space to accommodate _______ individuals,</li>
                                            <li>_______ work stations with organization desktop configuration,</li>
                                            <li>_______ phone sets,</li>
                                            <li>Ethernet connection to the alternate site, and</li>
                                            <li>one facsimile machine and one copier.</li>
                                        </ul>
                                        <p style=""margin-bottom:4px;"">The Executive Management Team will contract for additional emergency alternate site support to meet any 
                                            special needs that arise.</p>
                                    </div>
                                </span>    
                                <table width=""760"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Alternate Site/Alternate Workspace Site Requirements</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>PeopleSoft System</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>SUNFire X4279</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>SAP ERP</td>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Sun Enterprise T5120 Server</td>
                                    </tr>
                                </table>                          
                            </body>
                            </html>");
                        // 510 covers the heading, the indented guidance block with its five-item
                        // list and closing paragraph, and the header plus four rows of the table.
                        this.Width = 820;
                        this.Height = 510;
                        // This caption names the table heading, which is the only place the phrase
                        // "alternate workspace" appears on this page.
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample alternate site/alternate workspace site requirements text";
                        break;
                    #endregion
                    #region "Section 3 of the document "
                    // Both tables share the same three columns of test number, date and system
                    // tested. The first table lists the upcoming test and the second lists the
                    // earlier ones.
                    case "3_0_1":
                        // The "2" tests to date in the paragraph matches the two rows of the
                        // previous-tests table, and the scheduled test is numbered 3 to follow
                        // them. Changing any one of these means changing the others.
                        strmeth.Append(@"<body id='content_Cell'>
                                <h2>ALTERNATE SITE TEST SCHEDULE</h2>
                                <p style=""margin-bottom:6px;"">The bi-yearly tests are scheduled approximately six months apart.  To date, <b> 2 </b>
                                    tests have been conducted.  The next scheduled tests are:
                                </p>
                                <table width=""760"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Test Number</th>
                                        <th>Test Date</th>
                                        <th>System Tested</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Full Scale Test 3:</td>
                                        <td>1/23/2012</td>
                                        <td>Financial Management System</td>
                                    </tr>
                                </table>                          
	                            <p style=""margin-bottom:6px;"">The following are the dates of the previous tests for the indicated systems:</p>
                                <table width=""760"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Test Number</th>
                                        <th>Test Date</th>
                                        <th>System Tested</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>Full Scale Test 1:</td>
                                        <td>1/23/2008</td>
                                        <td>Financial Management System</td>
                                    </tr>
                                     <tr style=""background-color: LemonChiffon;"">
                                        <td>Full Scale Test 2:</td>
                                        <td>1/23/2009</td>
                                        <td>Financial Management System</td>
                                    </tr>
                                </table>                          
                            </body>
                            </html>");
                        // 820 leaves 60 pixels beside the two 760px tables. 340 has to fit a
                        // heading, two lead-in paragraphs, and five table rows counting both
                        // header rows.
                        this.Width = 820;
                        this.Height = 340;
                        // The same caption text is set by the training case and by page 2 of
                        // section 5, so three different pages share this title.
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample previous tests text";
                        break;
                    #endregion
                    #region "Section 4 of the document "
                    // This page uses a two-column table of date and training. A new session goes
                    // in as another LemonChiffon row, and this page lists the newest first.
                    case "4_0_1":
                        // The two training rows are listed newest first.
                        strmeth.Append(@"<body id='content_Cell'>
                                <h2>4 TRAINING</h2>
	                            <p style=""margin-bottom:6px;"">In addition to regular testing, it is recommended that team members 
                                    and managers receive annual refresher training regarding the emergency alert and notification procedures  The 
                                    following are the completed training sessions:</p>
                                <table width=""760"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Date</th>
                                        <th>Training</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>1/25/2012</td>
                                        <td>DRP training to prepare for full scale test.</td>
                                    </tr>
                                     <tr style=""background-color: LemonChiffon;"">
                                        <td>1/12/2012</td>
                                        <td>Call tree and notification briefing for new employees.</td>
                                    </tr>
                                </table>                          
                            </body>
                            </html>");
                        // 254 fits the heading, a three-line paragraph and a table with a header
                        // and two rows.
                        this.Width = 820;
                        this.Height = 254;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample previous tests text";
                        break;
                    #endregion
                    #region "Section 5 of the document "
                    // The paragraph before the table has no text and only a bottom margin. It acts
                    // as a spacer between the heading and the table.
                    case "5_0_2":
                        // This single revision row repeats the change recorded in the version
                        // history sample, "0_2_1".
                        strmeth.Append(@"<body id='content_Cell'>
                                <h2>5 MAINTAINING THE PLAN (page 2)</h2>
	                            <p style=""margin-bottom:6px;""></p>
                                <table width=""760"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Revision Date</th>
                                        <th>Summary of Changes</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>1/19/2012</td>
                                        <td>Updated vendor contact information.</td>
                                    </tr>
                                </table>                          
                            </body>
                            </html>");
                        // 170 is the second-smallest height in the switch, after page 1 of section
                        // 2.4. The page is only a heading, the empty spacer paragraph and a
                        // one-row table.
                        this.Width = 820;
                        this.Height = 170;
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample previous tests text";
                        break;
                    // The bold text inside the second header cell stays bold. The th rule in
                    // headertext sets borders and padding but no font weight, so it does not
                    // override the b element.
                    case "5_0_3":
                        // The first column of the approval table holds the revision as a date
                        // rather than a number.
                        strmeth.Append(@"<body id='content_Cell'>
                                <h2>5 MAINTAINING THE PLAN (page 3)</h2>
	                            <p style=""margin-bottom:6px;""><b>Plan Approval:</b></p>                               
                                <table width=""720"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Revision</th>
                                        <th>Signed, <b>Vice President, Civil Division</b></th>
                                        <th>Date</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>1/19/2012</td>
                                        <td>Terry Vance</td>
                                        <td>1/20/2012</td>
                                    </tr>
                                </table>                  
                                </body>
                            </html>");
                        // 760 is the narrowest window in the switch, leaving 40 pixels beside the
                        // 720px table for the frame and the body margin.
                        this.Width = 760;
                        this.Height = 194;
                        // This caption is the only one that names plan approval, so it tells this
                        // page apart from page 2 of section 5, whose caption it does not share.
                        this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample plan approval text";
                        break;
                        #endregion
                }
                // This is appended for every code, whether or not it matched a case, and closes
                // the body that each case opens.
                strmeth.Append("</body></html>");
                // This writes the finished page into the document opened by OpenNew above.
                htmldoc.Write(strmeth.ToString());
                // This second Refresh sits inside the null check, so it runs only after the sample
                // has been written. When Document was null, the control keeps its blank page and
                // this call never runs.
                wb1.Refresh();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call. On the finalizer path, managed
            // members are left alone.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each component that was added to it. The form's
                // child controls, including wb1, are released separately by base.Dispose.
                components.Dispose();
            }
            // The base Form disposes its child controls here, and wb1 is among them.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This creates wb1 and docks it to fill the form, so the per-code Width and Height set in
        /// the constructor also size the page view. The 911 by 266 sizes here last only until the
        /// constructor replaces them. AutoScaleMode None stops the form from being rescaled for the
        /// system font or DPI, so the pixel sizes chosen per code are used exactly as written.
        /// </summary>
        private void InitializeComponent()
        {
            this.wb1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wb1
            // 
            this.wb1.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.wb1.Location = new System.Drawing.Point(0, 0);
            this.wb1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb1.Name = "wb1";
            this.wb1.Size = new System.Drawing.Size(911, 266);
            this.wb1.TabIndex = 0;
            // 
            // Sample
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(911, 266);
            this.Controls.Add(this.wb1);
            this.Name = "Sample";
            this.Text = "Disaster Recovery Plan Generator (IT Recovery) - Sample Text";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
