/*
 * Shows one static sample page of business continuity plan text in a browser control, chosen by a
 * string key passed to the constructor. The constructor does all the work in one pass. It loads a
 * background picture from the BCPMedia folder, builds a file URL prefix for pictures in that same
 * folder, and gives the browser an empty document. It then writes one page made of a shared styled
 * head, the body fragment for the key, and a closing pair of tags. The switch has 43 keys, and
 * each one also sets the window's outer size and title to suit its page. Nothing outlives the
 * constructor except the controls, so showing another sample means constructing a new window with
 * another key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Business_Continuity_Plan
{
    public partial class Sample : Form
    {
        /// <summary>
        /// Builds the whole window from one key. smptext is compared by exact, case-sensitive
        /// string match against the case labels below, so "1_7_1" and "1_7_1 " are different keys.
        /// A key with no matching case still gets the shared head and the closing tags. The browser
        /// then shows an empty page, and the window keeps the designer's size and title. A null key
        /// also matches no label: switching on a null string selects no case and does not throw,
        /// and there is no default branch here.
        /// </summary>
        public Sample(string smptext)
        {
            // This must run first. It creates wb1, which every later line uses. It also assigns
            // ClientSize and Text, which the cases below override with Width, Height and Text. If
            // it ran later, the designer values would replace the per-sample size and title.
            InitializeComponent();

            // Image.FromFile throws if the file is missing or is not a readable image. That stops
            // the constructor before any sample is built, so the window cannot be created without
            // this file. The loaded image keeps the file open for as long as the image lives, so
            // the file cannot be replaced while this window exists.
            BackgroundImage = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BCPMedia", "BCP_Login.jpg"));

            string imgpth = @"file:///" + Path.Combine(Application.StartupPath, @"BCPMedia/").Replace('\\', '/');

            // The control needs a document object before wb1.Document can be opened for writing.
            // Navigating to a blank page gives it one, and OpenNew below replaces it.
            wb1.Navigate("about: blank");
            // Runs between the blank navigation and OpenNew, so the control has been asked both to
            // load and to reload the blank page before the next step. OpenNew is called on
            // wb1.Document, so it relies on these two calls having left a document object in the
            // control. Whatever page they leave behind is cleared when OpenNew hands back an empty
            // document for writing.
            wb1.Refresh();
            // OpenNew clears the current document and returns it ready for Write. Passing true
            // replaces the blank page's entry in the navigation history instead of adding a second
            // entry. Everything this constructor shows reaches the browser only through this
            // document.
            HtmlDocument doc = wb1.Document.OpenNew(true);

            // All appending, sizing and titling is inside this block. If no document could be
            // opened, nothing is written, and the window stays at the designer's 911 by 266 client
            // size with the designer's title.
            if (doc != null)
            {
                // Holds the page in three parts, always in this order: the shared head, the body
                // fragment of one case, then the closing tags. doc.Write receives the result as
                // one string, so the order of the appends is the order of the page.
                StringBuilder strBldr = new StringBuilder();

                // Shared head for every sample. It opens html and head and closes head, but never
                // opens body. Each case must therefore start its fragment with its own body tag,
                // and that is how several cases attach id='content_Cell'; no rule in this
                // stylesheet targets that id. Inside this verbatim string, "" stands for one
                // literal double quote. The style block sets the look the fragments depend on:
                // 10pt Arial body text, and tables at 99% of the body width with a pale fill, a
                // black outer border and collapsed borders. Header cells get a dark red fill with
                // white text, cells get silver borders and 4px padding, and h2 is kept compact. An
                // inline style attribute on an element outranks these stylesheet rules, which is
                // how single tables and cells below change their borders, widths and colours.
                string headertext = @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"" />
            <html xmlns=""http://www.w3.org/1999/xhtml""><head>
            <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" /><title></title>
            <style>
                body {font-family: Arial, Verdana, Helvetica, sans-serif; font-size:10pt; font-weight:100; margin-top; 0px; margin-bottom: 0px; margin-left:8px; margin-right:10px padding:0px;}
                table {border-width:1px; border-color:black; border-style:solid; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon; width:99%;}
                th {border-width:1px; border-color:silver; border-style:solid; border-spacing:0px; padding:4px; background-color: firebrick; color:white; font-weight:100; }
                td {border-width:1px; border-color:silver; border-style:solid; border-spacing:0px; padding:4px; font-weight:100; }
                h2 {font-size: 11pt; margin-top:-2px; margin-bottom:5px}
            </style>
            </head>";

                // Appended before the switch so the head comes ahead of whichever body fragment
                // the case adds.
                strBldr.Append(headertext);

                // One case per sample page. Every case does the same four things in order: it
                // appends a body fragment, sets Width and Height in pixels, sets the title, and
                // breaks. Width and Height are the outer window size, including frame and title
                // bar, so the browser's visible area is somewhat smaller. AutoScaleMode is None,
                // so these sizes are not scaled for display DPI. The browser is docked to fill the
                // client area, so any content taller than the window scrolls inside the browser
                // instead of enlarging the window. A new sample needs a unique label, because C#
                // rejects duplicate case labels at compile time.
                switch (smptext)
                {
                    #region 0

                    // Version history sample. It shows a filled example row followed by a blue
                    // placeholder row that tells the user what each column expects.
                    case "0_2_1":
                        {
                            #region 0_2_1

                            // Six header cells and six cells in each row. A column added here
                            // needs a matching cell in every row, or the grid shifts. The
                            // placeholder text uses &lt; and &gt; so the angle brackets appear as
                            // text; a raw < would be parsed as the start of a tag and the text
                            // would disappear.
                            strBldr.Append(@"<body>
                            <h2>Version History</h2>
                            <p style=""color:blue; margin-top:0px; margin-bottom:4px;"">Enter Distribution/Update List information for tracking those who receive or update the BCP in the following table. Please note, this page may be left blank and the information added as each copy of the plan is distributed or updated.</p>
                            <table>
                                <tr>
                                    <th>Version #</th>
                                    <th>Implemented By</th>
                                    <th>Revision Date</th>
                                    <th>Approved By</th>
                                    <th>Approval Date</th>
                                    <th>Reason for Update</th>
                                </tr>
                                <tr>
                                    <td>1.0</td>
                                    <td>Mandy Black</td>
                                    <td>01/19/2012</td>
                                    <td>Doug Green</td>
                                    <td>01/20/2012</td>
                                    <td>Updated Vendor Contact Information</td>
                                </tr>
                                <tr style=""color:blue"">
                                    <td>&lt;version number&gt;</td>
                                    <td>&lt;Author name&gt;</td>
                                    <td>&lt;mm/dd/yy&gt;</td>
                                    <td>&lt;name&gt;</td>
                                    <td>&lt;mm/dd/yy&gt;</td>
                                    <td>&lt;reason&gt;</td>
                                </tr>
                            </table>");
                            // 770 by 200 fits the note paragraph and the two-row table. More rows
                            // or a longer note would run below the bottom edge and make the
                            // browser scroll.
                            Width = 770;
                            // Set after Width. Both are outer sizes in pixels, and each assignment
                            // resizes the form at once, so the window briefly holds 770 by the
                            // designer's height before it reaches 770 by 200. Both run inside the
                            // constructor, before any caller can show the window, so only the
                            // final size is ever seen. Against the designer's 911 by 266 client
                            // area, this window is both narrower and shorter.
                            Height = 200;
                            // Replaces the designer title. Every case sets its own, so the title
                            // bar always names the sample being shown.
                            Text = "Business Continuity Plan Generator - Sample Version History text";
                            #endregion
                            // Each case ends in break because C# does not allow one non-empty case
                            // to fall through into the next.
                            break;
                        }
                    // Confidentiality statement sample. It uses a bordered pale box instead of a
                    // table.
                    case "0_3_1":
                        {
                            #region 0_3_1

                            // The stylesheet styles only tables and their cells, so this div
                            // repeats the table's pale fill and black border through its own
                            // inline style. The two br tags after the paragraph leave blank space
                            // inside the box, and the 260 height allows for it.
                            strBldr.Append(@"<body>
	                            <h2>Confidentiality Statement</h2>
                                <p style=""color:blue; margin-top:0px; margin-bottom:4px;"">The information in your BCP is quite sensitive, proprietary, and usually confidential within your organization or company. At a minimum, you should have a Confidentiality Statement immediately after the cover page. Be sure to seek clarification on any special requirements for your organization or company.</p>
                                <div style=""background-color: LemonChiffon; border-width:1px; border-color:black; border-style:solid;"">
                                    <p style=""margin-top:6px; margin-bottom:6px; margin-left:6px; margin-right:6px"">The  XYZ Corporation BCP should be strictly controlled.  XYZ Corporation data includes private personnel data, proprietary patents and designs and marketing information.  The information in this plan is distributed only to XYZ personnel with a “need to know” with the understanding that they will hold this information confidential and will not disclose any information in this plan to third parties without the prior written consent of JR Muggles, President and CEO or the filing by the third party of a binding non-disclosure statement that has been vetted by the legal department.</p><br /><br />
                                </div>");
                            // Taller than 0_2_1 because the statement wraps to several lines at
                            // this width.
                            Width = 770;
                            // 60 pixels taller than 0_2_1 at the same 770 width. The statement
                            // sits in a div rather than a table, so the stylesheet's 99% table
                            // width does not apply to it. A div with no width set fills the body's
                            // width by default, so the box still narrows and widens with the
                            // window, as the tables do.
                            Height = 260;
                            // Form.Text is the title bar text. Every case follows the same
                            // pattern: the fixed "Business Continuity Plan Generator - Sample"
                            // prefix, then the sample name. Keeping the prefix makes every sample
                            // window read alike, and the name after it is what tells one window
                            // from another.
                            Text = "Business Continuity Plan Generator - Sample Confidentiality Statement text";
                            #endregion
                            // Leaves the switch with strBldr holding the head and this fragment.
                            // The fragment closes its own p and div, so only body and html are
                            // still open, and the shared closing pair after the switch closes them
                            // before the single Write.
                            break;
                        }
                    // Distribution and update list sample. It uses the same filled-row and
                    // placeholder-row pattern as 0_2_1.
                    case "0_4_1":
                        {
                            #region 0_4_1

                            // The placeholder row uses single quotes for its style attribute. In a
                            // verbatim string, double quotes would have to be written doubled, and
                            // the browser treats both kinds of quote the same.
                            strBldr.Append(@"<body>
                            <h2>Business Continuity Plan Distribution/Update List</h2>
                            <p style=""color:blue; margin-top:0px; margin-bottom:4px;"">Provide information on how the development and distribution of the Business Continuity Plan was controlled and tracked.  Use the table below to provide the version number, the author implementing the version, the date of the version, the name of the person approving the version, the date that particular version was approved, and a brief description of the reason for creating the revised version.</p>
                            <table>
                                <tr>
                                    <th>Name</th>
                                    <th>Phone</th>
                                    <th>Office Location</th>
                                    <th>Date Issued</th>
                                    <th>Date Updated</th>
                                    <th>Updated by</th>
                                </tr>
                                <tr>
                                    <td>Bob Brown</td>
                                    <td>(555) 555-1234</td>
                                    <td>Somewhere, Mississippi</td>
                                    <td>02/15/2012</td>
                                    <td>02/16/2012</td>
                                    <td>Mary Good</td>
                                </tr>
                                <tr style='color:blue'>
                                    <td>&lt;name&gt;</td>
                                    <td>&lt;phone number&gt;</td>
                                    <td>&lt;office location&gt;</td>
                                    <td>&lt;mm/dd/yy&gt;</td>
                                    <td>&lt;mm/dd/yy&gt;</td>
                                    <td>&lt;updated by&gt;</td>
                                </tr>
                            </table>");
                            // 234 high, a little more than 0_2_1's 200, because the guidance
                            // paragraph above the table is longer.
                            Width = 770;
                            // Kept at the 770 width shared by all three chapter 0 samples. No cell
                            // in this table sets a width, so the browser shares the table's 99% of
                            // the body among the six columns according to their content. The long
                            // guidance paragraph above the table wraps more or less as that width
                            // changes.
                            Height = 234;
                            // The title names the distribution and update list. 0_2_1 also has a
                            // six-column table with a filled row and a blue placeholder row, so
                            // the title bar and the h2 are the quickest way to tell these two
                            // windows apart on screen.
                            Text = "Business Continuity Plan Generator - Sample BCP Distribution/Update List";
                            #endregion
                            // The fragment ends with </table> and leaves body open. The closing
                            // pair appended after the switch completes the page, so a row added
                            // here must sit before the </table> inside this string, not after it.
                            break;
                        }
                    #endregion
                    // Overview sample. For most keys in chapters 1 and 2, the number in the h2
                    // heading matches the first two parts of the key.
                    case "1_1_1":
                        {
                            #region 1_1_1

                            // Uses the same inline-styled box as 0_3_1. The br after the div
                            // leaves a gap before the page ends.
                            strBldr.Append(@"<body>
	                            <h2>1.1 Overview</h2>
                                <p style=""color:blue; margin-top:0px; margin-bottom:4px;"">The plan overview is a brief summary of the plan’s purpose and contents.  Try to limit this to one page or less.</p>
                                <div style=""background-color: LemonChiffon; border-width:1px; border-color:black; border-style:solid;"">
                                    <p style=""margin-top:6px; margin-bottom:6px; margin-left:6px; margin-right:6px"">For Example:</br></br>This is the Business Continuity Plan for the XYZ Company.  The information in this plan is intended to guide the company during natural and manmade disasters that impact our ability to conduct normal operations.  Chapter One includes general information on the purpose, scope, objectives and assumptions used in the development of the remainder of the plan.  Chapter One also includes risk assessments, a summary of our Business Impact Analysis, organizational structure and Business Continuity Team organizational structure.</p><br />
                                </div><br />");
                            // 250 high allows for the example paragraph plus the breaks inside and
                            // after the box.
                            Width = 770;
                            // 250 high, the same as 1_8_1 and 30 more than 1_2_1. All three
                            // boxed-example samples in chapter 1 use the same inline-styled div
                            // with 6px paragraph margins, so their heights differ only with the
                            // length of the example text and the number of br tags inside and
                            // after the box.
                            Height = 250;
                            // The title leaves out the 1.1 that the h2 shows, so the section
                            // number appears in the page but not in the title bar. This holds for
                            // the other chapter 1 titles too.
                            Text = "Business Continuity Plan Generator - Sample Overview text";
                            #endregion
                            // Control passes to the shared closing tags. This fragment ends with a
                            // br after the closed div, so that blank line stays inside body, just
                            // above the point where body is closed.
                            break;
                        }
                    // Scope sample, using the boxed-example pattern with a single example
                    // sentence.
                    case "1_2_1":
                        {
                            #region 1_2_1

                            // The example sentence starts on its own line after two br tags. The
                            // line break in the source does not matter, because HTML turns source
                            // line breaks into spaces.
                            strBldr.Append(@"<body>
	                            <h2>1.2 Scope</h2>
                                <p style=""color:blue; margin-top:0px; margin-bottom:4px;"">The scope defines your BCP’s parameters. Since disasters are generally location-specific, it is best to limit your BCP to one facility or business site. The volume of information required for multiple sites will rapidly become unwieldy.</p>
                                <div style=""background-color: LemonChiffon; border-width:1px; border-color:black; border-style:solid;"">
                                    <p style=""margin-top:6px; margin-bottom:6px; margin-left:6px; margin-right:6px"">For Example:<br /><br />
                                    The scope of this Business Continuity Plan is limited to the business offices of XYZ Company,  1212 Maine Ave, Anywhere, XX, 99999.</p><br />
                                </div><br />");
                            // 220 is enough for one short example sentence under the guidance
                            // paragraph.
                            Width = 770;
                            // 220, the shortest window among the boxed-example samples, because
                            // the example is one sentence under a three-sentence guidance
                            // paragraph. With the two br tags after "For Example:", the box shows
                            // a label line, a blank line and the sentence.
                            Height = 220;
                            // Like the other chapter 1 titles, it names the section but not its
                            // number. The heading inside the page is the only place where 1.2 is
                            // shown.
                            Text = "Business Continuity Plan Generator - Sample Scope text";
                            #endregion
                            // Nothing else from this case reaches the page after this point. The
                            // shared closing tags are added, and the whole string, head included,
                            // goes to doc.Write in one call.
                            break;
                        }
                    // Program policy sample. Blue guidance paragraphs and a question list come
                    // first, followed by a three-paragraph example box.
                    case "1_3_1":
                        {
                            #region 1_3_1

                            // One span makes all guidance paragraphs and the question list blue.
                            // The example box comes after the span closes, so it keeps the default
                            // text colour. HTML tag names are not case-sensitive, so the mixed <P>
                            // and </P> tags in the box act as ordinary paragraphs.
                            strBldr.Append(@"<body>
	                        <h2>1.3 Business Continuity Program Policy</h2>
                            <span style=""color:blue;"">                            
                            <p style=""margin-top:0px;"">For documentation purposes, we recommend that you include your company’s Business Continuity Program Policy as part of your BCP.  If your organization does not have an approved policy, we recommend creation of one before you begin your BCP.</p>
                            <p>If your organization is subject to a regulatory agency, you may find there is a requirement for you to have a Business Continuity Program Policy.  If you do not have regulatory concerns, it is still a best practice to include a copy in your BCP. </p>
                            <p>Some questions to consider in developing a Business Continuity Program Policy are:</p>
                            <ul>
                                <li>How does your business define business continuity?</li>
                                <li>What is the title of the person responsible for overseeing and implementing your Business Continuity Program?</li>
                                <li>To whom in the senior management chain does this person answer?</li>
                                <li>How does your business approach business continuity?</li>
                                <li>What level of resources, maintenance and budget is your company willing to commit to business continuity planning and preparedness?</li>
                                <li>How will your company execute its Business Continuity Program and communicate expectations throughout the organization to suppliers, subcontractors and vendors?</li>                                    
                                <li>What are the Business Continuity Program responsibilities and requirements for each functional area within the organization?</li>
                            </ul>
                            <p style=""margin-bottom:4px;"">Once you have the answers to these questions, you can develop your policy.</p>
                            </span>
                            <div style=""background-color: LemonChiffon; border-width:1px; border-color:black; border-style:solid;"">
                                <p style=""margin-top: 7px; margin-left: 6px; margin-right: 6px;"">XYZ Company recognizes the importance of and is committed to Business Continuity Planning. XYZ's Business Continuity Planning Program is organized at several levels. A formal organizational-wide plan will be developed under the supervision of XYZ Management. Additionally, plans will be developed at the divisional levels and for each business unit. Each Division will develop a comprehensive strategy for continuity planning and document it in a formal plan that will be integrated with the Organizational Business Continuity Plan. Each Divisional level plan will address all continuity planning elements including personnel, assets, vital records, physical security and information security. At the business unit level, plans will include manual work-arounds and detailed instructions to ensure all critical functions have been addressed.</P>
                                <P style=""margin-left: 6px; margin-right: 6px;"">It is XYZ’s philosophy that a resilient workplace can only exist with employee participation and contribution. Every XYZ employee is expected to participate in this program. Every manager is expected to maintain a work environment that welcomes contributions from every employee. Our strength and success is because of our employees.</P>
                                <P style=""margin-left: 6px; margin-right: 6px; margin-bottom: 6px"">XYZ Company sponsors a Business Continuity Certification Program. Each Plan will be reviewed by our Business Continuity Certification Program Auditors to ensure compliance with our Company’s requirements and objectives.</p>
                            </div><br/>");
                            // 500 high, among the tallest, because of the seven-item question list
                            // and the three example paragraphs.
                            Width = 770;
                            // 500 high, tied with 1_4_1 as the tallest window in this part of
                            // chapter 1, at the common 770 width. The span holds three paragraphs
                            // and a seven-item list before the boxed example. Each guidance
                            // paragraph sets only some of its margins, so the rest come from the
                            // browser's default paragraph spacing, and that adds to the height.
                            Height = 500;
                            // The title repeats the full section name, "Business Continuity
                            // Program Policy", which matches the h2 in the fragment except for the
                            // 1.3 number.
                            Text = "Business Continuity Plan Generator - Sample Business Continuity Program Policy text";
                            #endregion
                            // The span and the div are both closed inside the fragment, so the
                            // only open elements left when control leaves the switch are body and
                            // html, which the shared closing pair ends.
                            break;
                        }
                    // Planning assumptions sample. It is a one-column table with one assumption
                    // per row, followed by a blue placeholder row.
                    case "1_4_1":
                        {
                            #region 1_4_1

                            // Each assumption has its own row, so one can be added or removed
                            // without touching the others. Every row has a single cell to match
                            // the single header.
                            strBldr.Append(@"<body>
	                            <h2>1.4 Planning Assumptions</h2>
                                <p style=""color:blue; margin-bottom:4px; margin-top:0px;"">As you begin the planning process and work through the steps, you will make certain assumptions. Your assumptions will determine under what circumstances your organization will recover. Your assumptions will be specific to your organization and can be as detailed as you make them. You cannot plan for everything but you can plan for most events if you have certain elements in place.  It is vital that you record these assumptions as they will influence, facilitate, or limit responses during an actual disaster, and you may not be available to explain what assumptions were made.</p>
                                <table>
                                    <tr>
                                        <th>Planning Assumptions</th>
                                    </tr>
                                    <tr>
                                        <td>That the BCP is designed to address a worst-case scenario – the Company’s facilities located at 1212 Maine Ave, Anywhere, XX are unavailable for the extended period of time of four to six weeks.</td>
                                    </tr>
                                    <tr>
                                        <td>That a backup of critical computer systems occurs daily (usually around midnight) and these backups (usually tape) are sent to offsite storage early the next morning.</td>
                                    </tr>
                                    <tr>
                                        <td>That XYZ Corporation maintains an Emergency Operations Center (EOC).  The EOC is located at XXXX.  All managerial meetings will occur at the EOC.</td>
                                    </tr>
                                    <tr>
                                        <td>That a car service has been contracted to pick up management at any time of the day for transport to the EOC.</td>
                                    </tr>
                                    <tr>
                                        <td>That management will approve increases to the limit of Team Leads’ corporate credit cards to facilitate procurement of equipment and supplies.</td>
                                    </tr>
                                    <tr>
                                        <td>That furnishing, equipment, and supplies can be readily obtained from current vendors.</td>
                                    </tr>
                                    <tr>
                                        <td>That specialized equipment with X specifications is available with 24 hour drop ship, etc.</td>
                                    </tr>
                                    <tr>
                                        <td>That the level of the BCP detail is based on the premise that sufficient and knowledgeable Company personnel will not be incapacitated by the interrupting event, and can execute the Business Continuity Plan.</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;planning assumption&gt;</td>
                                    </tr>
                                </table>");
                            // 500 high for the long guidance paragraph and eight wrapped
                            // assumption rows.
                            Width = 770;
                            // 500 high for one long guidance paragraph, eight assumption rows and
                            // a placeholder row. Each row is one cell at 99% of the body width, so
                            // a row's height depends only on how many lines its sentence wraps to
                            // at this window width. Narrowing the window makes rows wrap onto more
                            // lines, and the table then needs more scrolling.
                            Height = 500;
                            // The title names planning assumptions, matching the single th of the
                            // table. Keeping the two in step helps a maintainer find the case from
                            // what the user sees.
                            Text = "Business Continuity Plan Generator - Sample Planning Assumptions text";
                            #endregion
                            // After this break the page is the head, this fragment ending in
                            // </table>, and then the shared </body></html>, which is all that
                            // doc.Write receives.
                            break;
                        }
                    // Objectives sample. A blue question list comes first, then a one-column table
                    // of example objectives.
                    case "1_5_1":
                        {
                            #region 1_5_1

                            // The guidance is split across a p and a ul rather than wrapped in one
                            // span as in 1_3_1. Each of them therefore carries color:blue itself,
                            // and the list also carries the 4px bottom margin that separates it
                            // from the table.
                            strBldr.Append(@"<body>
	                        <h2>1.5 Objectives</h2>
                            <p style=""margin-top:0px; color:blue;"">In order to determine your objectives for business continuity 
                                planning, you must ask some simple questions such as:</p>
                            <ul style=""margin-bottom:4px; color:blue;"">
                                <li>What is the goal and focus of your BCP?</li> 
                                <li>What is the scope of your BCP? Will it cover the entire company or organization or just one location?</li> 
                                <li>What kind of events will your BCP address? Make sure you define the kind of events and the impact that
                                    may result when developing your plan.</li>
                            </ul>
                            <table>
                                <tr>
                                    <th>Objectives</th>
                                </tr>
                                <tr>
                                    <td>Develop a Business Continuity Plan structure for managing a disaster that affects the XYZ Company.</td>
                                </tr>
                                <tr>
                                    <td>To ensure the safety of all XYZ personnel.</td>
                                </tr>
                                <tr>
                                    <td>Document the critical information required for implementation of the Business Continuity Plan.</td>
                                </tr>
                                <tr>
                                    <td>Provide guidelines for the XYZ Company for a major disaster that will result in the execution of this Business Continuity Plan.</td>
                                </tr>
                                <tr>
                                    <td>To return to near normal operations within 72 hours after a significant disaster event.</td>
                                </tr>
                                <tr>
                                    <td>To ensure the Call Center remains operational even if headquarters is closed.</td>
                                </tr>
                                <tr>
                                    <td>To maintain a minimal level of customer service 24 X 7.</td>
                                </tr>
                                <tr style=""color: blue;"">
                                    <td>&lt;Insert Objectives here&gt;</td>
                                </tr>
                            </table>");
                            // 430 high for the three questions and the seven objective rows.
                            Width = 770;
                            // 430 high, 70 less than 1_4_1, which also has a one-column table.
                            // Here seven objective rows plus the placeholder sit under a short
                            // question list instead of a long paragraph. The 4px bottom margin on
                            // the ul is the only space between the list and the table.
                            Height = 430;
                            // Plain title naming the objectives sample. It is unique in the
                            // switch, so a title lookup of the kind Resources uses for its own
                            // forms could tell this window from the others.
                            Text = "Business Continuity Plan Generator - Sample Objectives text";
                            #endregion
                            // Ends this sample. The list and table are already closed in the
                            // fragment, so only the body and html opened by the head and the
                            // fragment stay open for the shared closing pair.
                            break;
                        }
                    // Risk assessment sample. A key table explains the three 1-to-5 scales,
                    // followed by the assessment table.
                    case "1_6_1":
                        {
                            #region 1_6_1

                            // The assessment table's header row repeats the dark red fill and
                            // white text inline, which is the same as the stylesheet already gives
                            // th. Everything between <!-- and --> near the end is an HTML comment
                            // and is not rendered, so editing those rows changes nothing on
                            // screen. Those rows carry six cells each, against the five header
                            // cells above. The closing </table> sits after -->, so the table ends
                            // whether or not the comment is kept.
                            strBldr.Append(@"<body id='content_Cell'>
                            <p style=""margin-bottom: 3px; margin-top: 0px""><strong>Key</strong></p>
                            <table>
                                <tr>
                                    <th>Probability Scale</th>
                                    <th>Business Impact Scale</th>
                                    <th>Control Scale</th>
                                </tr>
                                <tr><td>1 – 2 – 3 – 4 – 5</td>
                                    <td>1 – 2 – 3 – 4 – 5</td>
                                    <td>1 – 2 – 3 – 4 – 5</td>
                                </tr>
                                <tr><td>Low…………………High</td>
                                    <td>No Impact…………High Impact</td>
                                    <td>Good………………Poor</td>
                                </tr></table>
                                <p><strong>Probability Scale:</strong>  The likelihood that an event will occur.<br />
                                    <strong>Business Impact Scale:</strong>  The degree to which the event will affect your business.<br />
                                    <strong>Control Scale:</strong>  How much control you have in preventing the event.</p>
                                <p style=""margin-bottom: 3px""><strong>Assessment Table</strong></p>
                                <table>
                                <tr style=""color:white; background-color: Firebrick;"">
                                    <th>Threat</th>
                                    <th>Probability Scale</th>
                                    <th>Business Impact Scale</th>
                                    <th>Control Scale</th>
                                    <th>Ideas for Mitigation</th>
                                </tr>
                                <tr>
                                    <td>TORNADO</td>
                                    <td>5</td>
                                    <td>5</td>
                                    <td>4</td>
                                    <td>Safe room, secure heavy equipment to floor, generator, sirens, automated notification system, cell phones, emergency food, water, and first aid supplies, develop training for shelter in place,  Arrange for online bill pay solution, telework policy</td>
                                </tr>
                                <tr>
                                    <td>HURRICANE</td>
                                    <td>0</td>
                                    <td>1</td>
                                    <td>5</td>
                                    <td>N/A</td>
                                </tr>
                                <tr>
                                    <td>TORNADO</td>
                                    <td>5</td>
                                    <td>5</td>
                                    <td>4</td>
                                    <td>dd</td>
                                </tr>
                                <tr>
                                    <td>SEVERE THUNDERSTORMS</td>
                                    <td>5</td>
                                    <td>4</td>
                                    <td>4</td>
                                    <td>Lightning rods, generator, UPS, sirens, automated notification system, check parking lot drainage, install french drain to divert water from grasslands side of building.</td>
                                </tr>
                                <tr>
                                    <td>BLIZZARDS /ICE STORMS</td>
                                    <td>4</td>
                                    <td>3</td>
                                    <td>2</td>
                                    <td>Automated notification system, cell phones, emergency food and water supplies, inspect roof, supply of road salt, plowing contract, generator, UPS, blankets, emergency supplies, shovels, snow blowers, implement telework policy, check with IT regarding VPN solution, Arrange for online bill pay solution</td>
                                </tr>
                                <tr>
                                    <td>TSUNAMI</td>
                                    <td>0</td>
                                    <td>0</td>
                                    <td>0</td>
                                    <td>N/A</td>
                                </tr>
                                <tr>
                                    <td>DROUGHT</td>
                                    <td>4</td>
                                    <td>2</td>
                                    <td>3</td>
                                    <td>Install rainwater collectors for watering landscape, get water delivery contract, insulate water tanks and lines to reduce water loss, install dust filters, ensure emergency water supply is sufficient, consult with local water conservation experts to conduct water conservation training for staff</td>
                                </tr>
                                <tr>
                                    <td>HEAT</td>
                                    <td>5</td>
                                    <td>5</td>
                                    <td>2</td>
                                    <td>Implement quarterly inspection of HVAC system, ensure filters on A/C are changed regularly, ensure water lines are checked for reliability, emergency drinking water supply, mount awning over storefront windows, mylar coating for glass to reduce heat, install tenting or investigate landscaping options to provide shade /replace aluminum tables and chairs with wooden picnic tables and ventilated cushions for outside employee lunch area</td>
                                </tr>
                                <tr>
                                    <td>PANDEMIC/ANNUAL FLU</td>
                                    <td>4</td>
                                    <td>2/3</td>
                                    <td>3</td>
                                    <td>Arrange for online bill pay solution, telework, Invite health department to come speak on topic, health conscious training, masks, sanitization gel dispensers**<br><br>**Need more ideas for mitigation: Discuss issue with Health Unit nurses</td>
                                </tr>
<!--
                                <tr>
                                    <td>Biological Threat</td>
                                    <td>2</td>
                                    <td>4</td>
                                    <td>2</td>
                                    <td>6</td>
                                    <td>Ensure medical supplies include face masks and disinfectant</td>
                                </tr>
                                <tr>
                                    <td>Blackouts</td>
                                    <td>1</td>
                                    <td>5</td>
                                    <td>5</td>
                                    <td>8</td>
                                    <td>Recommend installation of emergency power generator</td>
                                </tr>
                                <tr>
                                    <td>Earthquake</td>
                                    <td>1</td>
                                    <td>5</td>
                                    <td>3</td>
                                    <td>9</td>
                                    <td>Have engineering analysis done on building</td>
                                </tr>
                                <tr>
                                    <td>Explosion</td>
                                    <td>2</td>
                                    <td>5</td>
                                    <td>1</td>
                                    <td>8</td>
                                    <td>Secure flammable chemicals in fireproof location</td>
                                </tr>
                                <tr>
                                    <td>Extreme Heat</td>
                                    <td>2</td>
                                    <td>4</td>
                                    <td>4</td>
                                    <td>10</td>
                                    <td>Get bid for more robust HVAC</td>
                                </tr>
                                <tr>
                                    <td>Fire</td>
                                    <td>1</td>
                                    <td>5</td>
                                    <td>2</td>
                                    <td>8</td>
                                    <td>Get bid for automatic fire alarm system</td>
                                </tr>
                                <tr>
                                    <td>Hurricane</td>
                                    <td>2</td>
                                    <td>5</td>
                                    <td>4</td>
                                    <td>11</td>
                                    <td>Install hurricane straps for roof</td>
                                </tr>
                                <tr>
                                    <td>Influenza Pandemic</td>
                                    <td>2</td>
                                    <td>4</td>
                                    <td>4</td>
                                    <td>10</td>
                                    <td>Provide employees free vaccinations</td>
                                </tr>
                                <tr>
                                    <td>Power Failure</td>
                                    <td>2</td>
                                    <td>5</td>
                                    <td>5</td>
                                    <td>12</td>
                                    <td>Recommend installation of emergency power generator</td>
                                </tr>
                                <tr>
                                    <td>Loss of Computer Systems</td>
                                    <td>2</td>
                                    <td>5</td>
                                    <td>4</td>
                                    <td>11</td>
                                    <td>Secure a contract for a hot site</td>
                                </tr>
                                <tr>
                                    <td>Loss of Main Phone Switch</td>
                                    <td>2</td>
                                    <td>5</td>
                                    <td>3</td>
                                    <td>10</td>
                                    <td>Arrange for call forwarding; Switch service to VoIP</td>
                                </tr>
                                <tr>
                                    <td>Loss of Essential Raw Material</td>
                                    <td>2</td>
                                    <td>4</td>
                                    <td>4</td>
                                    <td>10</td>
                                    <td>Find second source of essential raw materials</td>
                                </tr>
                                <tr>
                                    <td>Loss of Essential Supplier</td>
                                    <td>2</td>
                                    <td>4</td>
                                    <td>4</td>
                                    <td>10</td>
                                    <td>Find an alternate subcontractor</td>
                                </tr>
                                <tr>
                                    <td>Windstorm</td>
                                    <td>2</td>
                                    <td>4</td>
                                    <td>2</td>
                                    <td>8</td>
                                    <td>Conduct semiannual roof inspections</td>
                                </tr>
                                <tr style=""Color: blue"">
                                    <td>&lt;Enter your Risk Assessment Here&gt;</td>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                </tr>-->
                                </table></br>");
                            // 560 high, among the tallest. The mitigation column wraps into long
                            // cells at this width, so the browser scrolls for the lower rows.
                            Width = 770;
                            // The Key table here has three columns and the assessment table five.
                            // Both take the stylesheet's 99% width, so their outer edges line up
                            // even though their columns do not. The long mitigation cells decide
                            // the row heights, and narrowing the window makes those cells taller.
                            Height = 560;
                            // The title calls this page a risk assessments table, while the
                            // fragment has no h2. The title bar is therefore the only place the
                            // user sees the sample's name, apart from the bold labels inside.
                            Text = "Business Continuity Plan Generator - Sample Risk Assessments Table text";
                            #endregion
                            // The fragment ended with </table> and a line-break tag, so the shared
                            // closing pair follows them directly. Rows inside the HTML comment add
                            // no height, which is why 560 is enough for what is actually shown.
                            break;
                        }
                    // Threat list sample. It has three columns of example threats: natural,
                    // man-made and technological.
                    case "1_6_2":
                        {
                            #region 1_6_2

                            // The inline width:725px overrides the stylesheet's 99% for this table
                            // only, so its width no longer follows the window. Each header is 33%,
                            // so each column is about 239px (725 × 0.33 = 239.25). The three
                            // together claim 99%, and the browser spreads the remaining 1%. Cells
                            // with nothing to show hold &nbsp; instead of being left out, so every
                            // row keeps three cells.
                            strBldr.Append(@"<body id='content_Cell'>
                            <p style=""margin-bottom: 10px; margin-top: 0px"">Create a threat matrix to identify possible risks.  Use this information to populate your risk assessment table.  Here is a sample table to help you get started:</p>
                            <table  style='width:725px'>
                                <tr style=""color:white; background-color: Firebrick;"">
                                    <th style='width:33%'>NATURAL THREATS</th>
                                    <th style='width:33%'>MAN-MADE THREATS</th>
                                    <th style='width:33%'>TECHNOLOGICAL THREATS</th>
                                </tr>
                                <tr>
                                    <td>TORNADO</td>
                                    <td>SABOTAGE</td>
                                    <td>POWER FLUCTUATION/OUTAGES</td>
                                </tr>
                                <tr>
                                    <td>HURRICANE</td>
                                    <td>RIOT/CIVIL DISTURBANCE</td>
                                    <td>EQUIPMENT FAILURE</td>
                                </tr>
                                <tr>
                                    <td>SEVERE THUNDERSTORMS</td>
                                    <td>THEFT/VANDALISM</td>
                                    <td>HVAC FAILURE</td>
                                </tr>
                                <tr>
                                    <td>BLIZZARDS /ICE STORMS</td>
                                    <td>TERRORISM</td>
                                    <td>LOSS OF COMMUNICATIONS</td>
                                </tr>
                                <tr>
                                    <td>TSUNAMI</td>
                                    <td>BOMB</td>
                                    <td>LOSS OF DATA</td>
                                </tr>
                                <tr>
                                    <td>DROUGHT</td>
                                    <td>PRODUCT TAMPERING</td>
                                    <td>VIRUSES, MALWARE, HACKER ATTACK</td>
                                </tr>
                                <tr>
                                    <td>HEAT</td>
                                    <td>WORKPLACE VIOLENCE</td>
                                    <td>DISGRUNTLED EMPLOYEE</td>
                                </tr>
                                <tr>
                                    <td>PANDEMIC</td>
                                    <td>UNAUTHORIZED RELEASE OF CONFIDENTIAL INFORMATION</td>
                                    <td>LOSS OF INSTITUTIONAL KNOWLEDGE</td>
                                </tr>
                                <tr>
                                    <td>EARTHQUAKE</td>
                                    <td>FIRE</td>
                                    <td>&nbsp;</td>
                                </tr>
                                <tr>
                                    <td>FLOODING</td>
                                    <td>&nbsp;</td>
                                    <td>&nbsp;</td>
                                </tr>
                                </table></br>");
                            // 425 high for ten rows of short entries under one intro paragraph.
                            Width = 770;
                            // Fixed 725px table in a 770 window. The body has an 8px left margin,
                            // so the table needs 725 + 8 = 733 pixels of body area before it
                            // reaches its right edge. Anything less, once the window frame and any
                            // scrollbar take their share of the 770, makes the browser scroll
                            // sideways rather than squeeze the columns.
                            Height = 425;
                            // The only title in chapter 1 that ends without "text", naming the
                            // threats list directly. It is still unique among the 43 titles.
                            Text = "Business Continuity Plan Generator - Sample Threats List";
                            #endregion
                            // The fragment ends with its own </table> and line-break tag, like
                            // 1_6_1. After this break the shared closing pair is the only markup
                            // still to be appended before Write.
                            break;
                        }
                    // Business impact analysis, page 1. Blue explanation with a numbered
                    // three-step list, then an example box that contains a bullet list.
                    case "1_7_1":
                        {
                            #region 1_7_1

                            // The ol numbers the steps itself, so reordering or inserting li items
                            // renumbers them automatically. The span colours only the explanation.
                            // The example box comes after the span closes and keeps the default
                            // colour.
                            strBldr.Append(@"<body id='content_Cell'>
	                        <h2>1.7 Business Impact Analysis Summary</h2>
                            <span style=""color:blue;"">                            
                            <p style=""margin-top: 0px"">The Business Impact Analysis (BIA) is a critical element of the business continuity process. Developing the 
                                BIA involves three steps:</p>
                            <ol>
                                <li>Determine mission/business processes and recovery criticality.</li>
                                <li>Identify resource requirements.</li> 
                                <li>Identify recovery priorities for system or business resources.</li>
                            </ol>
                            <p style=""margin-bottom:4px;"">Briefly describe your Business Impact Analysis process.  What areas did you include in your analysis?  What did you leave out?  Why?  Describe how your business determines what mission critical business processes and interdependencies (regulatory, applications, suppliers, contractors, etc.) require business continuity and/or disaster recovery planning.  Provide a list of organizational considerations used to evaluate processes.</p>
                            </span>
                            <div style=""background-color: LemonChiffon; border-width:1px; border-color:black; border-style:solid;"">
                                <p style=""margin-top:6px; margin-bottom:6px; margin-left:6px; margin-right:6px"">Make a list of mission essential functions.  Identify all necessary equipment, hardware, applications, and systems used to support those functions. Consider the potential financial impact to your company if one of those assets was lost.  Assign a rating in the Business Impact column. Again, 1 is the lowest impact and 5 is the highest. Assess the impact of:<br />
                                <ul><li>Business interruption</li>
                                <li>Employees unable to report to work</li> 
                                <li>Customers unable to reach facility</li> 
                                <li>Company in violation of contractual agreements</li> 
                                <li>Imposition of fines and penalties or legal costs</li> 
                                <li>Interruption of critical supplies</li> 
                                <li>Interruption of product distribution</li>
                                </ul> 
                                </p>
                            </div><br />");
                            // 380 high to fit the steps, the long guidance paragraph and the
                            // seven-item list in the box.
                            Width = 770;
                            // 380 high at 770 wide. The page holds a three-step ol, one long
                            // guidance paragraph, and a box whose paragraph contains a seven-item
                            // ul. The box's ul sits inside the p element, so the browser splits
                            // that paragraph where the list begins. This can leave different
                            // spacing around the list than the 6px margins suggest.
                            Height = 380;
                            // This title is the same as the one in 1_7_2. A lookup by exact title,
                            // like the one Resources uses for its own forms, would treat the two
                            // BIA windows as the same window; only the h2's "(page 2)" tells them
                            // apart on the page.
                            Text = "Business Continuity Plan Generator - Sample Business Impact Analysis Summary text";
                            #endregion
                            // Leaves the switch with the div closed and a trailing br. The shared
                            // closing pair then ends body and html.
                            break;
                        }
                    // Business impact analysis, page 2. An eight-column summary table with six
                    // example rows.
                    case "1_7_2":
                        {
                            #region 1_7_2

                            // The hour figures are written with &gt; so the > sign appears as
                            // text. The Risks column holds plain comma-separated numbers as typed
                            // text, and nothing in this code links them to the rows of 1_6_1.
                            strBldr.Append(@"<body id='content_Cell'>
	                        <h2>1.7 Business Impact Analysis Summary (page 2)</h2>
                            <p style=""color:blue; margin-top:0px"">Now that you’ve described the process, you need to summarize the outcomes. This table provides a short 
                                summary of the most important data obtained from the BIA such as the business unit, responsible manager, 
                                process/business function, recovery time objective (RTO), and estimated daily financial losses. It is also 
                                useful to create a spread sheet with this information so that you can easily sort it to generate answers to 
                                any questions that may arise.</p>
                            <p style=""margin-bottom: 3px""><strong>BIA Summary</strong></p>
                            <table>
                            <tr>
                                <th>Business Unit</th>
                                <th>Manager</th>
                                <th>Process</th>
                                <th>RTO</th>
                                <th>Daily Loss</th>
                                <th>Function</th>
                                <th>Risks</th>
                                <th>Comment</th>
                            </tr>
                            <tr>
                                <td>Finance</td>
                                <td>Joe</td>
                                <td>A/P</td>
                                <td>&gt;48</td>
                                <td>$1237</td>
                                <td>Pay Bills</td>
                                <td>1, 3, 4, 7, 8</td>
                                <td>Discuss telework policy & VPN solution, Online banking?</td>
                            </tr>
                            <tr>
                                <td>Finance</td>
                                <td>Pete</td>
                                <td>A/P</td>
                                <td>&gt;48</td>
                                <td>$1275</td>
                                <td>Invoice</td>
                                <td>1, 3, 4, 7, 8</td>
                                <td>Discuss telework policy & VPN solution, Online banking?</td>
                            </tr>
                            <tr>
                                <td>Finance</td>
                                <td>Erika</td>
                                <td>Payroll</td>
                                <td>&gt;72</td>
                                <td>$943</td>
                                <td>Payroll</td>
                                <td>1, 3, 4, 7, 8, 9</td>
                                <td>Discuss potential manual work-around procedures/paper check supplies and timesheets/td>
                            </tr>
                            <tr>
                                <td>HR</td>
                                <td>Mary Sue</td>
                                <td>Recruitment</td>
                                <td>&gt;72</td>
                                <td>$847</td>
                                <td>New Hires</td>
                                <td>1, 8, 9</td>
                                <td>Discuss possibility of contract with temp agency</td>
                            </tr>
                            <tr>
                                <td>Production</td>
                                <td>Fred</td>
                                <td>Widget Mfg</td>
                                <td>&gt;60</td>
                                <td>$10500</td>
                                <td>Product Assembly</td>
                                <td>1, 3, 4, 7, 8, 9</td>
                                <td>Discuss alternate supplier, surplus inventory</td>
                            </tr>
                            <tr>
                                <td>Production</td>
                                <td>Sara</td>
                                <td>Paintshp</td>
                                <td>&gt;72</td>
                                <td>$2345</td>
                                <td>Fininshing</td>
                                <td>1, 3, 4, 7, 8, 9</td>
                                <td>Discuss piecework contract with Paintco.<br><br>Surplus Inventory?</td>
                            </tr>
                            <tr style=""color: blue;"">
                                <td>&lt;Enter your BIA Information here&gt;</td>
                                <td></td>
                                <td></td>
                                <td></td>
                                <td></td>
                                <td></td>
                            </tr>
                            </table>");
                            // 780 wide, ten more than the usual 770, because eight columns make
                            // this the widest table in chapter 1.
                            Width = 780;
                            // 780 by 560. The six example rows list daily losses that add up to
                            // 1237 + 1275 + 943 + 847 + 10500 + 2345 = 17147, but no row on the
                            // page shows a total; each figure is typed text. Eight header cells
                            // share 99% of the body, so narrow columns such as RTO wrap before
                            // wide ones like Comment.
                            Height = 560;
                            // Identical to the 1_7_1 title, so the title bar cannot show which of
                            // the two BIA pages is open; the h2 in this fragment carries the
                            // "(page 2)" marker instead.
                            Text = "Business Continuity Plan Generator - Sample Business Impact Analysis Summary text";
                            #endregion
                            // The fragment's table is closed, so after this break the shared
                            // closing tags follow the last placeholder row's </table> directly.
                            break;
                        }
                    // Business continuity strategy sample. Short guidance followed by one boxed
                    // example.
                    case "1_8_1":
                        {
                            #region 1_8_1

                            // The example is broken across several source lines. HTML collapses
                            // those breaks into spaces, so only the br tags produce visible line
                            // breaks.
                            strBldr.Append(@"<body id='content_Cell'>
	                        <h2>1.8 Business Continuity Strategy</h2>
                            <p style=""margin-top:0px; margin-bottom:4px; color: blue;"">After you have completed the BIA, it is a best practice to document a formal Business Continuity 
                                Strategy and have it approved by senior management.</p>
                            <div style=""background-color: LemonChiffon; border-width:1px; border-color:black; border-style:solid;"">
                                <p style=""margin-top:6px; margin-bottom:6px; margin-left:6px; margin-right:6px"">Your Business Continuity 
                                    Strategy can be as simple as:<br /><br />In the event of a declared disaster affecting XYZ Company’s business 
                                    offices, business operations will utilize the XYZ Business Recovery Center located at 1234 Brown Street, 
                                    Any town, XX  99999.<br /><br />Contact information for the XYZ BRC is located in Chapter 2 of this Business 
                                    Continuity Plan.  Additional information, including the contract and a map, can be found in Appendix D.</p>
                            </div>");
                            // 250 high for the two-line guidance and the example box.
                            Width = 770;
                            // 250 high, the same as 1_1_1, for a two-line guidance paragraph and a
                            // box with three parts separated by double br tags. Each pair of br
                            // tags makes one blank line between the parts of the example.
                            Height = 250;
                            // Names the strategy sample. The title is not derived from the h2, so
                            // changing the heading text inside the fragment leaves this title as
                            // it was.
                            Text = "Business Continuity Plan Generator - Sample Business Continuity Strategy text";
                            #endregion
                            // This fragment ends with the closing div and no trailing br. Unlike
                            // 1_1_1 and 1_2_1, the shared closing tags therefore come right after
                            // the box, with no blank line below it.
                            break;
                        }
                    // Emergency operations centre sample. A three-column table with one filled row
                    // and one placeholder row.
                    case "1_9_1":
                        {
                            #region 1_9_1

                            // font-weight:200 on each header overrides the stylesheet's 100 for
                            // th. The phone cell is fixed at 100px, so the number stays on one
                            // line while the location column takes most of the remaining width.
                            // The filled row repeats the pale fill inline, which is the same
                            // colour the table already has.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>1.9 Emergency Operations Center (EOC) Locations/Contacts</h2>
                                <span style=""color: blue"">
                                <p style=""margin-top: 0px;"">Many organizations have three designated EOC locations: (1) a large conference 
                                    room in the business office facility, (2) a hotel that is relatively convenient 
                                    for all team members, and (3) the Alternate Site facility.</p>
                                <p style=""margin-bottom: 3px;"">You will need to make sure that you have an address and contact 
                                    phone listed in this section if you designate a hotel or other similar meeting place.</p>
                                </span>
                                <table>
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th style=""font-weight:200"">EOC Location</th>
                                        <th style=""font-weight:200"">EOC Point of Contact</th>
                                        <th style=""font-weight:200"">POC Phone Number</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>XYZ EOC: Holiday Hotel Conference Room (On reserve)<br />Brown and Elm St.  AnyTown, XX<br />(Holiday Hotel POC: Phil Smith, 555-333-1234)</td>
                                        <td>XYZ POC:  Ron Maxwell, CEO</td>
                                        <td style=""width:100px"">(555) 555-6677</td>
                                    </tr>
                                    <tr style=""color: blue;"">
                                        <td>&lt;Insert Information Here&gt;</td>
                                        <td></td>
                                        <td></td>
                                    </tr>
                                </table>");
                            // 300 high for two guidance paragraphs and the short table.
                            Width = 770;
                            // 300 high for two blue paragraphs and a three-column table of one
                            // filled row and one placeholder. The filled row's location cell holds
                            // three lines separated by br, so that row is about three lines tall,
                            // while the 100px phone cell keeps its number on one line.
                            Height = 300;
                            // The longest title in chapter 1. It spells out the EOC acronym in the
                            // same way the h2 does.
                            Text = "Business Continuity Plan Generator - Sample Emergency Operations Center (EOC) Locations/Contacts text";
                            #endregion
                            // The span and table are both closed in the fragment, so the shared
                            // closing pair appended next only has body and html left to close.
                            break;
                        }
                    // Alternate site and off-site storage sample. Two tables with the same
                    // three-column shape.
                    case "1_10_1":
                        {
                            #region 1_10_1

                            // Both tables declare header widths of 260 + 200 + 160 = 620px. Both
                            // tables are also 99% wide, so their columns line up one above the
                            // other. These widths are th attributes, not CSS, and the stylesheet
                            // sets no width for th, so the attributes take effect. The first
                            // table's 4px bottom margin keeps the second heading close to it.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>1.10 Alternate Site Locations And Contacts</h2>
                                <p style=""color:blue; margin-top:0px; margin-bottom: 4px"">If you have a declared disaster, you will need to notify your Alternate 
                                    Site and Offsite Storage locations.  Remember that commercial vendors charge a declaration fee 
                                    upon notification, even if you do not completely implement your Business Continuity Plan.</p>
                                <p style=""margin-top:6px; margin-bottom: 3px""><strong>Alternate Site</strong></p>
                                <table style=""margin-bottom: 4px"">
                                    <tr>
                                        <th width='260px'>Site Location</th>
                                        <th width='200px'>Point Of Contact</th>
                                        <th width='160px'>Contact Phone Number</th>
                                    </tr>
                                    <tr >
                                        <td>XYZ Business Recovery Center</td>
                                        <td>Robert Levy</td>
                                        <td>555-234-5678</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;Insert Information Here&gt;</td>
                                        <td></td>
                                        <td></td>
                                    </tr>
                                </table>
                                <p style=""margin-top:6px; margin-bottom: 3px""><strong>Off-Site Storage</strong></p>
                                <table>
                                    <tr style=""background-color: firebrick; color:white; font-weight:200;"">
                                        <th width='260px'>Off-Site Storage</th>
                                        <th width='200px'>Off-Site Storage POC</th>
                                        <th width='160px'>Contact Phone Number</th>
                                    </tr>
                                    <tr >
                                        <td>XYZ Offsite Storage</td>
                                        <td>Suzanne Smith</td>
                                        <td>111-987-6543</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;Insert Information Here&gt;</td>
                                        <td></td>
                                        <td></td>
                                    </tr>
                                </table>");
                            // 340 high for the guidance paragraph, two headings and two short
                            // tables.
                            Width = 770;
                            // 340 high for two small tables of three columns each. Their th widths
                            // add to 620px against a 770 window, so at this size the browser can
                            // give each column at least its stated width. If the body area fell
                            // below 620px, the browser would have to shrink or wrap those columns.
                            Height = 340;
                            // The wording of this title is fixed here and is not taken from the
                            // fragment's h2, which names alternate site locations and contacts.
                            Text = "Business Continuity Plan Generator - Sample system distruction impact text";
                            #endregion
                            // Both tables are closed inside the fragment. After this break the
                            // shared closing tags close body and html, and nothing else follows
                            // the second table.
                            break;
                        }
                    // Organization chart sample. It shows an image file from the media folder
                    // below the guidance.
                    case "1_11_1":
                        {
                            #region 1_11_1

                            // The src attribute is assembled by concatenation. The verbatim part
                            // ends with src=""" , which yields src=" followed by a closing
                            // verbatim quote. Then imgpth, then "OrgChart.jpg", then a verbatim
                            // string starting with """ that closes the attribute and the markup.
                            // With imgpth ending in BCPMedia/, src becomes that folder's URL plus
                            // OrgChart.jpg. The picture is loaded by the browser, not by
                            // Image.FromFile, so a missing file gives a missing picture in the
                            // page rather than an exception in this constructor.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>1.11 Organization Chart</h2>
                                <p style=""color:blue; margin-bottom:4px;"">The ability to quickly access your company’s basic organization is essential during recovery after a disaster or catastrophic event. Copy an image of your organization chart and paste it in the box below by right clicking in the box and selecting ""Paste Image.""</p>
                                <table style=""text-align: center""><tr><th>Company Organization Chart</th></tr> 
                                <tr><td><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + "OrgChart.jpg" + @""" /></td></tr></table>");
                            // 690 wide, the narrowest in the file. 470 high leaves room for the
                            // chart picture under the paragraph.
                            Width = 690;
                            // 690 wide, 80 less than the usual 770. The table still takes 99% of
                            // the narrower body. The picture has no width or height set, so it
                            // shows at the file's own size, with its top and left margins of -2px
                            // pulling it over the cell's 4px padding. A larger picture makes the
                            // page scroll rather than enlarging the window.
                            Height = 470;
                            // The title calls this the system organization chart. It differs from
                            // 1_12_1's title, so the two picture windows stay distinguishable even
                            // though their fragments share the image id.
                            Text = "Business Continuity Plan Generator - Sample system Organization Chart text";
                            #endregion
                            // The table holding the picture is closed inside the fragment, so
                            // after this break the shared closing pair is all that remains before
                            // Write.
                            break;
                        }
                    // Business continuity organization chart sample. Same image pattern as 1_11_1,
                    // loading BCPMedia's BCPOrgChart.jpg instead. Both fragments give their image
                    // id="bb1", and this is harmless because each window shows only one fragment.
                    case "1_12_1":
                        {
                            #region 1_12_1

                            // The guidance paragraph is long and comes before the picture, so the
                            // height has to cover both. ""Paste Image."" becomes "Paste Image." in
                            // quotes because of verbatim-string quote doubling. The same
                            // piece-by-piece construction of src as in 1_11_1 applies.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>1.12 BCP Team Descriptions and Organization Chart</h2>
                                <p style=""color:blue;"">Members of your staff must be willing and committed to assist in response and recovery efforts.  Not everyone in your organization will be willing or able to participate due to health issues, family obligations, or other important responsibilities.  Select team members that are able and willing to commit to the task. Organizing and training your staff in advance will make them more effective, more confident and more resilient should they have to respond to an actual event.  Having an organized, trained recovery staff will make the process run smoothly and give everyone a sense of purpose.  You may use some or all of these teams depending on the size and complexity of your organization.  In small organizations, teams with similar functions may be combined or a team may consist of only one person. Copy an image of your Business Continuity Organization Chart and paste it in the box below by right clicking in the box and selecting ""Paste Image.""</p>
                                <p style=""color:black; margin-bottom:4px;"">Additional responsibilities for some teams are discussed in the Disaster Recovery Plan for information technology. </p>
                                <table style=""text-align: center""><tr><th>Business Continuity Organization Chart</th></tr> 
                                <tr><td><image id=""bb1"" style=""margin-left:-2px; margin-top:-2px"" 
                                    src=""" + imgpth + "BCPOrgChart.jpg" + @""" /></td></tr></table>");
                            // 760 by 680, tall enough for the long paragraph, the black note and
                            // the chart picture.
                            Width = 760;
                            // 760 by 680, the second-tallest window in chapter 1 after none. The
                            // long blue paragraph wraps to many lines at this width, a short black
                            // note follows, and the picture comes below both. The picture's
                            // displayed size again comes from BCPOrgChart.jpg itself, so a larger
                            // file pushes the bottom of the page out of view.
                            Height = 680;
                            // Names the business continuity organization chart. Its wording
                            // matches the single th of this case's table.
                            Text = "Business Continuity Plan Generator - Sample Business Continuity Organization Chart text";
                            #endregion
                            // As in 1_11_1, the fragment ends with </table>. Control goes to the
                            // shared closing tags, and the finished page is written in one call.
                            break;
                        }
                    // Emergency response plan summary sample. Two guidance paragraphs, then an
                    // example in a one-cell table.
                    case "1_13_1":
                        {
                            #region 1_13_1

                            // The u tags underline two phrases inside the first guidance
                            // paragraph. The table header is centred inline because the stylesheet
                            // aligns table text to the left.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>1.13 Emergency Response Plan Summary</h2>
	                            <p style='color:blue; margin-bottom:6px'><u>This template assumes that each organization using it already has an approved emergency response plan that is routinely reviewed, exercised and updated.</u>  Please summarize key elements of that plan in this space. Suggested key elements to include here are procedures for notifying and working with emergency responders, guidelines for making <u>a company disaster declaration</u>, notifying staff and maintaining lines of communications, triggering implementation of the BCP, how and when to move to an alternate site, how to access data stored off site, etc.</p>
                                <p style='color:blue; margin-top:8px; margin-bottom:6px'>Remember, although there is some overlap, a BCP is primarily a recovery and mitigation plan while your Emergency Response Plan focuses primarily on preparedness and response.</p>
                                <table><tr><th style='text-align:center'>Emergency Response Plan Summary</th></tr>
                                    <tr><td><p style=""margin-Left: 6px"">This Emergency Response Plan establishes the procedures and processes required by the XYZ Company to respond to any severe interruption or disruption resulting from a disaster event.  This plan sets out the guidelines for coordination and cooperation with local Emergency Responders and provides instructions for Acme Response Teams and personnel.  It establishes the parameters for declaring an emergency event and the steps necessary to activate Acme response and recovery teams so that they can respond to any emergency event.</p></td></tr></table>");
                            // 350 high for the two guidance paragraphs and the one-cell example.
                            Width = 770;
                            // 350 high for two blue paragraphs, the second with 8px top and 6px
                            // bottom margins, and a one-cell table. That cell holds a single
                            // paragraph with only a 6px left margin set, so its top and bottom
                            // spacing come from browser defaults.
                            Height = 350;
                            // The title matches the h2 except for the 1.13 number, following the
                            // chapter 1 pattern.
                            Text = "Business Continuity Plan Generator - Sample Emergency Response Plan Summary text";
                            #endregion
                            // Last case of chapter 1. After this break the one-cell table is
                            // already closed, and the shared closing tags end the page.
                            break;
                        }
                    #region 2

                    // Team call list sample. Seven columns with one filled row and one placeholder
                    // row.
                    case "2_1_1":
                        {
                            #region 2_1_1

                            // Seven header cells and seven cells in each row, which must stay
                            // equal in number. The table uses only the shared styles, with no
                            // inline overrides.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>2.1 Team Call List</h2>
                                <p style='margin-bottom: 4px'>Team Call List</p>
                                <table>
                                    <tr>
                                        <th>Name</th>
                                        <th>Mobile Phone Number</th>
                                        <th>Work Phone Number</th>
                                        <th>Home Phone Number</th>
                                        <th>Email</th>
                                        <th>Work Unit/Department</th>
                                        <th>Home Address</th>
                                    </tr>
                                    <tr>
                                        <td>Bob Brown</td>
                                        <td>(555) 555-1122</td>
                                        <td>(555) 555-2233</td>
                                        <td>(555) 555-3344</td>
                                        <td>Bob.Brown@Company.com</td>
                                        <td>Executive Office</td>
                                        <td>123 Somewhere Street, Someplace, Iowa</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;Name&gt;</td>
                                        <td>&lt;Mobile Phone Number&gt;</td>
                                        <td>&lt;Work Phone Number&gt;</td>
                                        <td>&lt;Home Phone Number&gt;</td>
                                        <td>&lt;Email&gt;</td>
                                        <td>&lt;Work Unit/Department&gt;</td>
                                        <td>&lt;Home Address&gt;</td>
                                    </tr>
                                </table>");
                            // Chapter 2 tables have five to seven columns, so its windows use 810
                            // or wider instead of 770.
                            Width = 810;
                            // 280 high for a one-line label and a table of one filled row and one
                            // placeholder row. Seven columns share 99% of the body at 810, so the
                            // email and address cells are the ones most likely to wrap.
                            Height = 280;
                            // Names the team call list. The label paragraph in the fragment
                            // repeats the same words without the 2.1 number.
                            Text = "Business Continuity Plan Generator - Sample Team Call List text";
                            #endregion
                            // Ends this sample. The table is closed in the fragment, so the shared
                            // closing pair is the only markup still to come.
                            break;
                        }
                    // Team task list sample. Seven numbered example tasks and no placeholder row.
                    case "2_2_1":
                        {
                            #region 2_2_1

                            // The Schedule cells that hold a single space render as empty, because
                            // HTML collapses a lone space. The numbers in the first column are
                            // typed text, not an ol, so inserting a task means renumbering the
                            // rows by hand.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>2.2 Team Task List</h2>
                                <p style='margin-bottom: 4px'>Team Task List</p>
                                <table>
                                    <tr>
                                        <th>#</th>
                                        <th>Task</th>
                                        <th>Assigned</th>
                                        <th>Frequency</th>
                                        <th>Method</th>
                                        <th>Schedule</th>
                                    </tr>
                                    <tr>
                                        <td>1.</td>
                                        <td>Report to EOC</td>
                                        <td>President, CEO, CFO, HR, Security</td>
                                        <td>As needed</td>
                                        <td>POV</td>
                                        <td> </td>
                                    </tr>
                                    <tr>
                                        <td>2.</td>
                                        <td>Request Status Update from Damage Assessment Team Lead</td>
                                        <td>Security</td>
                                        <td>1</td>
                                        <td>Cell Phone</td>
                                        <td> </td>
                                    </tr>
                                    <tr>
                                        <td>3.</td>
                                        <td>Contact Local Community Leaders – Provide personal update</td>
                                        <td>President/CEO</td>
                                        <td>As needed</td>
                                        <td>Cell Phone/Face to Face</td>
                                        <td> </td>
                                    </tr>
                                    <tr>
                                        <td>4.</td>
                                        <td>Contact Local 746 Tool and Die Makers Representative</td>
                                        <td>President/CEO</td>
                                        <td>As needed</td>
                                        <td>Cell Phone/Face to Face</td>
                                        <td> </td>
                                    </tr>
                                    <tr>
                                        <td>5.</td>
                                        <td>A/P</td>
                                        <td>Joe, Pete, Erika, Susan, Tom</td>
                                        <td>Monthly</td>
                                        <td>Bookkeeper Application/Manual workaround</td>
                                        <td>TERMS: 2/10 net 30 for most accounts</td>
                                    </tr>
                                    <tr>
                                        <td>6.</td>
                                        <td>A/P</td>
                                        <td>Joe, Pete, Erika, Gregg, Matt</td>
                                        <td>Monthly</td>
                                        <td>Bookkeeper Application/Manual workaround</td>
                                        <td>Notices should be sent out at 30/60/90 days</td>
                                    </tr>
                                    <tr>
                                        <td>7.</td>
                                        <td>A/P</td>
                                        <td>Joe, Pete, Erika, Pat, Diane</td>
                                        <td>Monthly</td>
                                        <td>Bookkeeper Application/Manual workaround</td>
                                        <td>Monthly:  Checks issued on the 10th.</td>
                                    </tr>
                                </table>");
                            // 500 high for seven rows, several of which wrap at this width.
                            Width = 810;
                            // 500 high at 810 wide for seven task rows and no placeholder row. The
                            // Assigned and Method cells hold the longest text, so at this width
                            // they wrap most and set the height of their rows.
                            Height = 500;
                            // Title for the task list. No other case uses it, so it identifies
                            // this window on its own.
                            Text = "Business Continuity Plan Generator - Sample Team Task List text";
                            #endregion
                            // The fragment's table is closed after row 7, so nothing from this
                            // case sits between that </table> and the shared closing tags.
                            break;
                        }
                    // Response team action plan sample. Four tables stacked one after another,
                    // each followed by 12px of space.
                    case "2_3_1":
                        {
                            #region 2_3_1

                            // Two h2 headings come one after the other; the second names the team.
                            // margin-Bottom is written in mixed case, which is fine because CSS
                            // property names are not case-sensitive. Each of the four tables ends
                            // with its own blue placeholder row.
                            strBldr.Append(@"<body id='content_Cell'>
                            <h2>2.3 Team Action Plan</h2>
                            <h2>Response Team</h2>
                            <table style='margin-Bottom: 12px'>
                                <tr>
                                    <th>Name</th>
                                    <th>Mobile Phone Number</th>
                                    <th>Work Phone Number</th>
                                    <th>Home Phone Number</th>
                                    <th>Email</th>
                                    <th>Home Address</th>
                                </tr>
                                <tr>
                                    <td>Ryan Right</td>
                                    <td>(555) 555-6677</td>
                                    <td>(555) 555-7788</td>
                                    <td>(555) 555-8899</td>
                                    <td>Ryan.right@company.com</td>
                                    <td>678 Somewhere Street, Someplace, Iowa</td>
                                </tr>
                                 <tr style=""color: blue"">
                                    <td>&lt;Name&gt;</td>
                                    <td>&lt;Mobile Phone Number&gt;</td>
                                    <td>&lt;Work Phone Number&gt;</td>
                                    <td>&lt;Home Phone Number&gt;</td>
                                    <td>&lt;Email&gt;</td>
                                    <td>&lt;Home Address&gt;</td>
                                </tr>
                           </table>
                            <table style='margin-Bottom: 12px'>
                                <tr>
                                    <th>Responsibilities</th>
                                </tr>
                                <tr>
                                    <td>Coordinate with Emergency Responders</td>
                                </tr>
                                <tr>
                                    <td>Report to Executive Management Team</td>
                                </tr>
                                <tr>
                                    <td>Coordinate with Facilities and Securities Team</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Responsibilities&gt;</td>
                                </tr>
                            </table>
                            <table style='margin-Bottom: 12px'>
                                <tr>
                                    <th>Task (Primary Facility)</th>
                                </tr>
                                <tr>
                                    <td>Maintain communications with Chief Brightly – Fire Company 27 Engine 48</td>
                                </tr>
                                <tr>
                                    <td>Develop list of injured or missing staff</td>
                                </tr>
                                <tr>
                                    <td>Contact local utilities to shut down services as necessary</td>
                                </tr>
                                 <tr style=""color: blue"">
                                    <td>&lt;Task&gt;</td>
                                </tr>
                           </table>
                            <table style='margin-Bottom: 12px'>
                                <tr>
                                    <th>Task (Alternate Site)</th>
                                </tr>
                                <tr>
                                    <td>Ensure copies of Response Team Plan are available</td>
                                </tr>
                                <tr>
                                    <td>Review Alternate Site Response Strategies with Team</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Task&gt;</td>
                                </tr>
                           </table>");
                            // 820 by 620, the largest window in chapter 2, because of the four
                            // stacked tables.
                            Width = 820;
                            // 820 by 620. The four tables each carry a 12px bottom margin, which
                            // adds 4 × 12 = 48px of gaps, including 12px after the last table.
                            // With two h2 headings on top, the page can run past 620 and then
                            // scrolls.
                            Height = 620;
                            // The title says response team action plan, naming the team that the
                            // second h2 in the fragment gives.
                            Text = "Business Continuity Plan Generator - Sample Response Team Action Plan text";
                            #endregion
                            // All four tables close inside the fragment. After this break the
                            // shared pair closes body and html after the fourth table.
                            break;
                        }
                    // Team customer list sample. Five columns with one filled row and one
                    // placeholder row.
                    case "2_4_1":
                        {
                            #region 2_4_1

                            // The filled row and the placeholder row each have five cells,
                            // matching the five headers.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>2.4 Team Customer List</h2>
                                <p style='margin-bottom: 4px'>Team Customer List</p>
                                <table>
                                    <tr>
                                        <th>Customer Name</th>
                                        <th>Phone Number</th>
                                        <th>E-mail Address</th>
                                        <th>Mailing Address</th>
                                        <th>Product</th>
                                    </tr>
                                    <tr>
                                        <td>Karen Brown</td>
                                        <td>(555) 555-9988</td>
                                        <td>Karen@yahoo.com</td>
                                        <td>678 Somewhere Street, Someplace, Iowa</td>
                                        <td>Widget</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;Customer Name&gt;</td>
                                        <td>&lt;Phone Number&gt;</td>
                                        <td>&lt;E-mail Address&gt;</td>
                                        <td>&lt;Mailing Address&gt;</td>
                                        <td>&lt;Product&gt;</td>
                                    </tr>
                                </table>");
                            // 200 high, the shortest in chapter 2, since the table has only two
                            // data rows.
                            Width = 810;
                            // 200 high at 810 wide. That is the same height as 0_2_1 and 2_9_1,
                            // and these are the smallest heights in the file after 3_0_2's 190.
                            // Five columns with short entries seldom wrap at this width, so each
                            // row stays one line tall.
                            Height = 200;
                            // The title names the customer list. It is separate from the label
                            // paragraph, which repeats the same words, so both must be edited to
                            // rename the sample.
                            Text = "Business Continuity Plan Generator - Sample Team Customer List text";
                            #endregion
                            // The table ends in the fragment. Control then appends the shared
                            // closing pair and writes the page.
                            break;
                        }
                    // Mission critical equipment list sample. Six columns, three example items,
                    // and the placeholder row.
                    case "2_5_1":
                        {
                            #region 2_5_1

                            // Total is typed text, not computed. In each row it equals Quantity ×
                            // Cost/Item: 3 × 3200.00 = 9600.00, 2 × 4000.00 = 8000.00, and 1 ×
                            // 52000.00 = 52000.00. Changing a quantity or a price means updating
                            // its total by hand.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>2.5 Mission Critical Equipment List</h2>
                                <p style='margin-bottom: 4px'>Mission Critical Equipment List</p>
                                <table>
                                    <tr>
                                        <th>Item Name</th>
                                        <th>Quantity</th>
                                        <th>Source</th>
                                        <th>Item Number</th>
                                        <th>Cost/Item</th>
                                        <th>Total</th>
                                    </tr>
                                    <tr>
                                        <td>Tippman Clicker 1500 die cut machine</td>
                                        <td>3</td>
                                        <td>Tippman</td>
                                        <td>234782</td>
                                        <td>3200.00</td>
                                        <td>9600.00</td>
                                    </tr>
                                    <tr>
                                        <td>C-PAK - Shrink Equipment</td>
                                        <td>2</td>
                                        <td>C-PAK</td>
                                        <td>987542</td>
                                        <td>4000.00</td>
                                        <td>8000.00</td>
                                    </tr>
                                    <tr>
                                        <td>Matrix Packaging Pro Series Impulse VFFS Machine</td>
                                        <td>1</td>
                                        <td>Matrix</td>
                                        <td>987423</td>
                                        <td>52000.00</td>
                                        <td>52000.00</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;Item Name&gt;</td>
                                        <td>&lt;Quantity&gt;</td>
                                        <td>&lt;Source&gt;</td>
                                        <td>&lt;Item Number&gt;</td>
                                        <td>&lt;Cost/Item&gt;</td>
                                        <td>&lt;Total&gt;</td>
                                    </tr>
                                </table>");
                            // 248 high for three short rows plus the header and placeholder row.
                            Width = 810;
                            // 248 high for three example rows. The three typed totals add up to
                            // 9600.00 + 8000.00 + 52000.00 = 69600.00. No row on the page shows
                            // that sum, and nothing here computes it.
                            Height = 248;
                            // Names the mission critical equipment list and matches the h2 apart
                            // from the 2.5 number.
                            Text = "Business Continuity Plan Generator - Sample Mission Critical Equipment List text";
                            #endregion
                            // After this break the page is complete apart from the shared closing
                            // tags appended below the switch.
                            break;
                        }
                    // Team software list sample. Five columns and three example rows.
                    case "2_6_1":
                        {
                            #region 2_6_1

                            // The version cells are plain text, so values such as 3.0 show exactly
                            // as typed.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>2.6 Team Software List</h2>
                                <p style='margin-bottom: 4px'>Team Software List</p>
                                <table>
                                    <tr>
                                        <th>Software Name</th>
                                        <th>Version</th>
                                        <th>Purpose</th>
                                        <th>POC</th>
                                        <th>Phone/E-mail</th>
                                    </tr>
                                    <tr>
                                        <td>Peoplesoft</td>
                                        <td>8</td>
                                        <td>Payroll</td>
                                        <td>Mike Powell</td>
                                        <td>555-678-1234</td>
                                    </tr>
                                    <tr>
                                        <td>Oracle</td>
                                        <td>11</td>
                                        <td>Database</td>
                                        <td>George Dibble</td>
                                        <td>555-345-1234</td>
                                    </tr>
                                    <tr>
                                        <td>Arcsight</td>
                                        <td>3.0</td>
                                        <td>Security</td>
                                        <td>Paul Petrovich</td>
                                        <td>555-321-6789</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;Software Name&gt;</td>
                                        <td>&lt;Version&gt;</td>
                                        <td>&lt;Purpose&gt;</td>
                                        <td>&lt;POC&gt;</td>
                                        <td>&lt;Phone/E-mail&gt;</td>
                                    </tr>
                                </table>");
                            // 250 high, about the same as 2_5_1, which has the same number of
                            // rows.
                            Width = 810;
                            // 250 high at 810 wide for five short columns. Version cells are typed
                            // text, so "8", "11" and "3.0" appear as written and are never
                            // reformatted.
                            Height = 250;
                            // Title for the software list. Like the other chapter 2 titles, it
                            // leaves out the section number.
                            Text = "Business Continuity Plan Generator - Sample Team Software List text";
                            #endregion
                            // The fragment closes its table, so only body and html are left for
                            // the shared closing pair.
                            break;
                        }
                    // Team supplies list sample. Same six columns as 2_5_1.
                    case "2_7_1":
                        {
                            #region 2_7_1

                            // The totals are typed by hand here too: 100 × 4.99 = 499.00, 25 ×
                            // 39.95 = 998.75, 15 × 21.75 = 326.25, and 15 × 39.95 = 599.25. Some
                            // quantity cells include a unit word, so the number in that column is
                            // not always bare. The double space in the heading collapses to one
                            // when rendered.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>2.7 Team Supplies  List</h2>
                                <p style='margin-bottom: 4px'>Team Supplies  List</p>
                                <table>
                                    <tr>
                                        <th>Item Name</th>
                                        <th>Quantity</th>
                                        <th>Source</th>
                                        <th>Item Number</th>
                                        <th>Cost/Item</th>
                                        <th>Total</th>
                                    </tr>
                                    <tr>
                                        <td>Duct Tape</td>
                                        <td>100 rolls</td>
                                        <td>Walmart</td>
                                        <td>343729</td>
                                        <td>4.99 roll</td>
                                        <td>499.00</td>
                                    </tr>
                                    <tr>
                                        <td>Plastic Sheeting</td>
                                        <td>25 cases</td>
                                        <td>Xcaliber</td>
                                        <td>897639</td>
                                        <td>39.95</td>
                                        <td>998.75</td>
                                    </tr>
                                    <tr>
                                        <td>Mops</td>
                                        <td>15</td>
                                        <td>Kleenz</td>
                                        <td>238499</td>
                                        <td>21.75</td>
                                        <td>326.25</td>
                                    </tr>
                                    <tr>
                                        <td>Buckets</td>
                                        <td>15</td>
                                        <td>Kleenz</td>
                                        <td>897429</td>
                                        <td>39.95</td>
                                        <td>599.25</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;Item Name&gt;</td>
                                        <td>&lt;Quantity&gt;</td>
                                        <td>&lt;Source&gt;</td>
                                        <td>&lt;Item Number&gt;</td>
                                        <td>&lt;Cost/Item&gt;</td>
                                        <td>&lt;Total&gt;</td>
                                    </tr>
                                </table>");
                            // 270 high, one row taller than 2_5_1, for the fourth example item.
                            Width = 810;
                            // 270 high, 22 more than 2_5_1's 248, for one extra item row. The four
                            // typed totals come to 499.00 + 998.75 + 326.25 + 599.25 = 2423.25, a
                            // sum that appears nowhere on the page.
                            Height = 270;
                            // The title keeps the double space that the h2 and label have. The
                            // double space shows in the title bar, while in the page HTML
                            // collapses it to one.
                            Text = "Business Continuity Plan Generator - Sample Team Supplies  List text";
                            #endregion
                            // Ends the supplies sample. The table is closed inside the fragment,
                            // and the shared closing pair follows.
                            break;
                        }
                    // Team telecommunications list sample. Row labels in the first column, then
                    // five detail columns.
                    case "2_8_1":
                        {
                            #region 2_8_1

                            // The first header cell holds only a space, so it renders as an empty
                            // corner above the row labels. The account numbers are text, so
                            // leading zeros show as typed.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>2.2 Team Telecommunications  List</h2>
                                <p style='margin-bottom: 4px'>Team Telecommunications List</p>
                                <table>
                                    <tr>
                                        <th> </th>
                                        <th>Company Name</th>
                                        <th>Account Number</th>
                                        <th>Phone Number</th>
                                        <th>POC</th>
                                        <th>E-Mail</th>
                                    </tr>
                                    <tr>
                                        <td>Internet Service Provider</td>
                                        <td>XYZ Internet</td>
                                        <td>99977</td>
                                        <td>(555) 555-8934</td>
                                        <td>Sam Brown</td>
                                        <td>sbrown@xyzinternet.com</td>
                                    </tr>
                                    <tr>
                                        <td>Wireless Service Provider</td>
                                        <td>XYZ Wireless</td>
                                        <td>06642</td>
                                        <td>(555) 555-6623</td>
                                        <td>Bob White</td>
                                        <td>bwhite@xyzwireless.com</td>
                                    </tr>
                                    <tr>
                                        <td>Voice Communications Provider</td>
                                        <td>XYZ Communications</td>
                                        <td>00088876</td>
                                        <td>(555) 555-8829</td>
                                        <td>Sara Smith</td>
                                        <td>ssmith@xyzcommunications.com</td>
                                    </tr>
                                    <tr>
                                        <td>Equipment Provider</td>
                                        <td>XYZ Equipment Supply Co.</td>
                                        <td>0044365</td>
                                        <td>(555) 555-6479</td>
                                        <td>Stan Stover</td>
                                        <td>sstover@xyzequipmentsupply.com</td>
                                    </tr>
                                    <tr>
                                        <td>Cabling Installer</td>
                                        <td>XYZ Cable</td>
                                        <td>200167</td>
                                        <td>(555) 555-8877</td>
                                        <td>Mandy Bright</td>
                                        <td>mbright@xyzcable.com</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;Service/Provision&gt;</td>
                                        <td>&lt;Company Name&gt;</td>
                                        <td>&lt;Account Number&gt;</td>
                                        <td>&lt;Phone Number&gt;</td>
                                        <td>&lt;POC&gt;</td>
                                        <td>&lt;E-Mail&gt;</td>
                                    </tr>
                            </table>");
                            // 410 high for five provider rows and the placeholder row.
                            Width = 810;
                            // 410 high for five provider rows and the placeholder. Account numbers
                            // such as 00088876 are text inside td, so their leading zeros stay; no
                            // code parses them as numbers.
                            Height = 410;
                            // The title names the telecommunications list with a single space,
                            // unlike the h2 and label in the fragment, which differ in spacing.
                            // HTML collapses the double space in the page, so on screen they look
                            // the same.
                            Text = "Business Continuity Plan Generator - Sample Team Telecommunications List text";
                            #endregion
                            // The table closes in the fragment. After this break only the shared
                            // closing tags remain to be appended.
                            break;
                        }
                    // Team vendor list sample. Same five-column shape as 2_4_1.
                    case "2_9_1":
                        {
                            #region 2_9_1

                            // One filled row and one placeholder row, each with five cells to
                            // match the headers.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>2.9 Team Vendor List</h2>
                                <p style='margin-bottom: 4px'>Team Vendor List</p>
                                <table>
                                    <tr>
                                        <th>Vendor Name</th>
                                        <th>Phone Number</th>
                                        <th>E-mail Address</th>
                                        <th>Mailing Address</th>
                                        <th>Product</th>
                                    </tr>
                                    <tr>
                                        <td>Office Supply Co.</td>
                                        <td>(555) 555-1223</td>
                                        <td>sales@officesupply.com</td>
                                        <td>555 15th Street, Anywhere, Kansas</td>
                                        <td>Office Supplies</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;Vendor Name&gt;</td>
                                        <td>&lt;Phone Number&gt;</td>
                                        <td>&lt;E-mail Address&gt;</td>
                                        <td>&lt;Mailing Address&gt;</td>
                                        <td>&lt;Product&gt;</td>
                                    </tr>
                                </table>");
                            // Same 200 height as 2_4_1, which has the same two data rows.
                            Width = 810;
                            // 200 high at 810 wide, the same as 2_4_1, for one filled row and one
                            // placeholder row across five columns.
                            Height = 200;
                            // Names the vendor list. The fragment's h2 and label repeat the same
                            // name, so a rename needs three edits in this case.
                            Text = "Business Continuity Plan Generator - Sample Team Vendor List text";
                            #endregion
                            // The fragment's table is closed, so the shared closing pair goes
                            // straight after it.
                            break;
                        }
                    // Team vital records list sample. Six columns, and one row contains a nested
                    // list.
                    case "2_10_1":
                        {
                            #region 2_10_1

                            // The data processing row puts a ul inside one cell. That row grows by
                            // one line per list item, and the 490 height has to allow for this.
                            strBldr.Append(@"<body id='content_Cell'>
	                            <h2>2.10 Team Vital Records List</h2>
                                <p style='margin-bottom: 4px'>Team Vital Records List</p>
                                <table>
                                    <tr>
                                        <th>Record Type</th>
                                        <th>Record Name</th>
                                        <th>Steady State Location</th>
                                        <th>Back-up?</th>
                                        <th>Back-up Location</th>
                                        <th>POC</th>
                                    </tr>
                                    <tr>
                                        <td>Buildings/facilities</td>
                                        <td>Plant 1 floor plan</td>
                                        <td>Plant 1 Room 32</td>
                                        <td>y</td>
                                        <td>Business Recovery Ctr</td>
                                        <td>Fred Wills</td>
                                    </tr>
                                    <tr>
                                        <td>Products</td>
                                        <td>Spring Design patterns</td>
                                        <td>Plant 1 Room 32</td>
                                        <td>y</td>
                                        <td>Business Recovery Ctr</td>
                                        <td>Fred Wills</td>
                                    </tr>
                                    <tr>
                                        <td>Custom-made equipment, molds, dies</td>
                                        <td>Matrix compatible Dies</td>
                                        <td>Plant 1 Room 32</td>
                                        <td>y</td>
                                        <td>Business Recovery Ctr</td>
                                        <td>Fred Wills</td>
                                    </tr>
                                    <tr>
                                        <td>Data Processing Information</td>
                                        <td><ul>
                                            <li>Backup Tapes</li>
                                            <li>Data Files</li>
                                            <li>Document Software</li>
                                            <li>Applications Software</li>
                                            <li>System Software</li>
                                            <li>System information, diagrams, hardware specifications, telecommunications, diagrams, etc.</li>
                                            </ul>
                                        </td>
                                        <td>Plant 1 Room 32</td>
                                        <td>y</td>
                                        <td>Iron Mountain</td>
                                        <td>Bill Price</td>
                                    </tr>
                                    <tr style=""color: blue"">
                                        <td>&lt;Record Type&gt;</td>
                                        <td>&lt;Record Name&gt;</td>
                                        <td>&lt;Steady State Location&gt;</td>
                                        <td>&lt;Back-up?&gt;</td>
                                        <td>&lt;Back-up Location&gt;</td>
                                        <td>&lt;POC&gt;</td>
                                    </tr>
                                </table>");
                            // 490 high, mostly because of the nested list.
                            Width = 810;
                            // 490 high at 810 wide. The data processing row holds a six-item list,
                            // so that row alone is about six lines tall plus the list's own
                            // margins. Each list item added there makes the row one line taller.
                            Height = 490;
                            // Last title of chapter 2, naming the vital records list.
                            Text = "Business Continuity Plan Generator - Sample Team Vital Records List text";
                            #endregion
                            // Last case of chapter 2. The table closes in the fragment, and
                            // control goes to the shared closing tags.
                            break;
                        }
                    #endregion

                    #region 3

                    // Planning team guidance sample. Blue guidance text, then a one-cell table
                    // holding the example.
                    case "3_0_1":
                        {
                            #region 3_0_1

                            // Inline styles set border-width and padding to 0 on this th and td,
                            // overriding the stylesheet's 1px borders and 4px padding, so the
                            // guidance reads as one block. The ol numbers the eight strategies
                            // automatically. The closing paragraph spells out "eight" in words, so
                            // adding or removing a list item does not change that word.
                            strBldr.Append(@"<body id='content_Cell'>
                            <span style='color:blue'>
                            <p style=""margin-bottom:3px;"">Use the box below to insert a summary of the basic guidance under which your planning team operates for plan development and updates.</p>
                            </span>    
                            <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">BCP Planning Team Guidance</th>
                                </tr>
                                <tr>
                                    <td style=""border-width:0px; border-spacing:0px; padding:0px;"">
                                        <P>Our strategy towards planning for personnel will align with the following foundational strategies, which will be applicable for the majority of potential disaster scenarios:</P>
                                        <ol>
                                            <li>Ensure the safety of personnel, visitors, and customers.</li>
                                            <li>Enlist the services of local Emergency Responders.</li>
                                            <li>Evacute to a refuge area or safe location.</li>
                                            <li>Shelter in place in designated safe rooms.</li>
                                            <li>Secure and protect corporate assets and the facility.</li>
                                            <li>Plans will only address mission essential functionalities to be recovered.</li>
                                            <li>Recover operations at an alternate site located at: __________.</li>
                                            <li>When possible and if applicable, consider the needs of the Community at large.</li>
                                        </ol>
                                        <p>All business recovery strategies to be developed will be developed based on the above eight foundational strategies. All strategies will include detailed information and procedures and will be written clearly and concisely so that the information in the plan is easily understood by all employees.</p>
                                    </td>
                                </tr>
                            </table>");
                            // 370 high for the eight-item list and its two surrounding paragraphs.
                            Width = 770;
                            // 370 high at 770 wide. This table's inline style sets no width, so it
                            // still takes the stylesheet's 99%, and its outer 1px black border
                            // also stays. Only the header and the cell lose their own borders and
                            // padding through the zero values.
                            Height = 370;
                            // This title is shared with 3_0_2. A lookup by exact title, like the
                            // one Resources uses for its own forms, would see these two windows as
                            // one; the page content is what tells them apart.
                            Text = "Business Continuity Plan Generator - Sample Business Continuity Planning Team text";
                            #endregion
                            // The fragment ends with the table closed. After this break, the
                            // shared closing pair ends body and html.
                            break;
                        }
                    // Planning team members sample. Four columns with one filled row and one
                    // placeholder row.
                    case "3_0_2":
                        {
                            #region 3_0_2

                            // Only the headers and the filled row carry the zero-border,
                            // zero-padding inline styles. The blue placeholder row uses the
                            // stylesheet's bordered, padded cells, so it looks different from the
                            // row above it.
                            strBldr.Append(@"<body id='content_Cell'>
                            <p style='color:blue'>The most successful planning teams are limited in size, have a formal membership, regularly scheduled meetings and members are designated in writing.  This precludes sending a different representative to every meeting, constantly change team size, etc.  Appendix E contains a sample designation letter.</p>
                            <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Team Members</th>
                                    <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Office Phone</th>
                                    <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Mobile Phone</th>
                                    <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Email</th>
                               </tr>
                                <tr>
                                    <td style=""border-width:0px; border-spacing:0px; padding:0px;"">Mary Goodie</td>
                                    <td style=""border-width:0px; border-spacing:0px; padding:0px;"">(555) 555-1267</td>
                                    <td style=""border-width:0px; border-spacing:0px; padding:0px;"">(555) 555-6659</td>
                                    <td style=""border-width:0px; border-spacing:0px; padding:0px;"">Mary_goodie@company.com</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Team Members here&gt;</td>
                                    <td>&lt;Insert Office Phone here&gt;</td>
                                    <td>&lt;Insert Mobile Phone here&gt;</td>
                                    <td>&lt;Insert Email here&gt;</td>
                                </tr>
                            </table>");
                            // 190, the smallest height in the file, for one guidance paragraph and
                            // a two-row table.
                            Width = 770;
                            // 190 high for one blue paragraph and a four-column table of two rows.
                            // The zero padding on the filled row's cells puts its text against the
                            // cell edges, while the placeholder row keeps the stylesheet's 4px
                            // padding and so sits a little taller.
                            Height = 190;
                            // Identical to the 3_0_1 title, so the title bar alone does not show
                            // which of the two planning team samples is open.
                            Text = "Business Continuity Plan Generator - Sample Business Continuity Planning Team text";
                            #endregion
                            // Ends this sample. Its table is closed in the fragment, and the
                            // shared closing tags follow.
                            break;
                        }
                    // Functional teams sample. One pre-disaster table and one post-disaster table
                    // for the same team.
                    case "3_1_1":
                        {
                            #region 3_1_1

                            // colspan='2' makes the single header span both columns. The number
                            // column is 15% and the text column 85%, which together make 100% of
                            // the table. An empty paragraph holding &nbsp; follows the last table.
                            strBldr.Append(@"<body id='content_Cell'>
                            <h2>3.1 Functional Teams and Responsibilities</h2>
                            <p>The following subsections describe each functional team’s role as well as its responsibilities in preparing for and responding to a disaster.</p>
                            <p style='color:blue'>This is the time to decide what each of the functional response teams described in Chapter One is going to do as your business recovers from a disaster or catastrophic event.  Brainstorming these responsibilities is an important role for the BCP Planning Team.  Always keep in mind that the number and type of teams that you need in your plan depends entirely on the size and complexity of your business.</p>
                            <p style='margin-bottom:1px'><strong>Pre-disaster responsibilities</strong></p> 
                            <table style=""margin-bottom:4px; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th colspan='2' style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Facilities/Security Team Responsibilities</th>
                               </tr>
                                <tr>
                                    <td style=""width: 15%"">1</td>
                                    <td style=""width: 85%"">Develop Evacuation & Emergency Response Training materials</td>
                                </tr>
                                <tr>
                                    <td style=""width: 15%"">2</td>
                                    <td style=""width: 85%"">Conduct ERP classes – ensure all staff are trained</td>
                                </tr>
                                <tr>
                                    <td style=""width: 15%"">3</td>
                                    <td style=""width: 85%"">Conduct Evacuation drills</td>
                                </tr>
                                <tr>
                                    <td style=""width: 15%"">4</td>
                                    <td style=""width: 85%"">Ensure routine maintenance schedule is in place.</td>
                                </tr>
                                <tr>
                                    <td style=""width: 15%"">5</td>
                                    <td style=""width: 85%"">Develop alternate site specifications; including power requirement, machinery installation specifications, personnel workspace, etc.</td>
                                </tr>
                                <tr>
                                    <td style=""width: 15%"">6</td>
                                    <td style=""width: 85%"">Work with Management to identify alternate site</td>
                                </tr>
                                <tr>
                                    <td style=""width: 15%"">7</td>
                                    <td style=""width: 85%"">Develop procedures for securing premises</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert Team Responsibilities here&gt;</td>
                                </tr>
                            </table>
                            <p style='margin-top:5px;margin-bottom:1px'><strong>Post-disaster responsibilities</strong></p> 
                            <table style=""margin-bottom:4px; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th colspan='2' style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Facilities/Security Team Responsibilities</th>
                               </tr>
                                <tr>
                                    <td style=""width: 15%"">1</td>
                                    <td style=""width: 85%"">Perform Facility Damage Assessment & Salvage Inspections</td>
                                </tr>
                                <tr>
                                    <td style=""width: 15%"">2</td>
                                    <td style=""width: 85%"">Deliver DA & S Report to Management</td>
                                </tr>
                                <tr>
                                    <td style=""width: 15%"">3</td>
                                    <td style=""width: 85%"">Teleconference with Management at </td>
                                </tr>
                                <tr>
                                    <td style=""width: 15%"">4</td>
                                    <td style=""width: 85%"">Contract with Waste Disposal Vendor for dumpster</td>
                                </tr>
                                <tr>
                                    <td style=""width: 15%"">5</td>
                                    <td style=""width: 85%"">Contract with Acme Restoration to clean up debris</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert Team Responsibilities here&gt;</td>
                                </tr>
                            </table>
                            <p>&nbsp;</p>");
                            // 720 high for two tables of seven and five rows plus the guidance
                            // paragraphs.
                            Width = 770;
                            // 720 high at 770 wide, second only to 3_1_2. Two tables hold 7 + 5 =
                            // 12 numbered rows plus two placeholders, under three paragraphs, and
                            // the empty &nbsp; paragraph at the end adds one more line of space.
                            Height = 720;
                            // The title matches the h2's wording. The next case, 3_1_2, uses a
                            // longer title that adds "Post Disaster", so the two remain distinct.
                            Text = "Business Continuity Plan Generator - Sample Functional Teams and Responsibilities text";
                            #endregion
                            // The last element in the fragment is the &nbsp; paragraph. After this
                            // break the shared closing pair follows it directly.
                            break;
                        }
                    // Post-disaster responsibilities sample. Eight tables, one per team, each
                    // under its own bold label.
                    case "3_1_2":
                        {
                            #region 3_1_2

                            // In most tables only the first data row declares column widths. Later
                            // rows take the same widths, because every cell in a column shares one
                            // width. Each table repeats the same inline-styled header, so changing
                            // the header look means editing all eight copies.
                            strBldr.Append(@"<body id='content_Cell'>
                            <h2>3.1 Functional Teams Post Disaster Responsibilities </h2>
                            <p style='margin-top:5px;margin-bottom:1px'><strong>Post-disaster responsibilities</strong></p> 
                            <table style=""margin-bottom:4px; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th colspan='2' style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Executive Management Team Responsibilities</th>
                               </tr>
                                <tr>
                                    <td style=""width: 15"">1</td>
                                    <td style=""width: 85%"">Ensure organizational personnel safety</td>
                                </tr>
                                <tr>
                                    <td>2</td>
                                    <td>Leadership in the face of adversity</td>
                                </tr>
                                <tr>
                                    <td>3</td>
                                    <td>Organizational decision-making – authorize move to alternate site</td>
                                </tr>
                                <tr>
                                    <td>4</td>
                                    <td>Political outreach to community leaders & union</td>
                                </tr>
                                <tr>
                                    <td>5</td>
                                    <td>Community outreach to victims & local aid organizations</td>
                                </tr>
                                <tr>
                                    <td>6</td>
                                    <td>Authorization of expenditures and obligation of funds</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert Team Responsibilities here&gt;</td>
                                </tr>
                            </table>
 
                            <p style='margin-top:5px;margin-bottom:1px'><strong>Post-disaster responsibilities</strong></p> 
                            <table style=""margin-bottom:4px; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th colspan='2' style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Damage Assessment / Salvage Team Responsibilities</th>
                               </tr>
                                <tr>
                                    <td style=""width: 15%"">1</td>
                                    <td style=""width: 85%"">Inspect facility upon notification of facility habitability</td>
                                </tr>
                                <tr>
                                    <td>2</td>
                                    <td>Evaluate damages to facilities and assets</td>
                                </tr>
                                <tr>
                                    <td>3</td>
                                    <td>Develop Damage Report</td>
                                </tr>
                                <tr>
                                    <td>4</td>
                                    <td>Present report to Management</td>
                                </tr>
                                <tr>
                                    <td>5</td>
                                    <td>Work with Facilities and Security to secure primary site.</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert Team Responsibilities here&gt;</td>
                                </tr>
                            </table>
 
                             <p style='margin-top:5px;margin-bottom:1px'><strong>Post-disaster responsibilities</strong></p> 
                             <table style=""margin-bottom:4px; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th colspan='2' style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Logistics / Transportation Team Responsibilities</th>
                               </tr>
                                <tr>
                                    <td style=""width: 15%"">1</td>
                                    <td style=""width: 85%"">Deliver usable hardware or excess inventory to alternate site</td>
                                </tr>
                                <tr>
                                    <td>2</td>
                                    <td>Arrange for a rental bus to transport staff to alternate site</td>
                                </tr>
                                <tr>
                                    <td>3</td>
                                    <td>Work with Procurement to arrange deliveries to alternate site as needed</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert Team Responsibilities here&gt;</td>
                                </tr>
                            </table>


                            <p style='margin-top:5px;margin-bottom:1px'><strong>Post-disaster responsibilities</strong></p> 
                           <table style=""margin-bottom:4px; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th colspan='2' style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">PR / Communications / Marketing Team Responsibilities</th>
                               </tr>
                                <tr>
                                    <td style=""width: 15%"">1</td>
                                    <td style=""width: 85%"">Work with local news media to release statement post disaster</td>
                                </tr>
                                <tr>
                                    <td>2</td>
                                    <td>Provide media with status updates as authorized by management</td>
                                </tr>
                                <tr>
                                    <td>3</td>
                                    <td>Ensure corporate website is updated To reflect any operational changes</td>
                                </tr>
                                <tr>
                                    <td>4</td>
                                    <td>Reassure existing customers of company’s commitment to them</td>
                                </tr>
                                <tr>
                                    <td>5</td>
                                    <td>Develop marketing strategy to keep existing customers – personal contact/discounts/coupons/vouchers</td>
                                </tr>
                                <tr>
                                    <td>6</td>
                                    <td>Develop marketing strategy to win new customers personal contact/discounts/coupons/vouchers</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert Team Responsibilities here&gt;</td>
                                </tr>
                            </table>

                            <p style='margin-top:5px;margin-bottom:1px'><strong>Post-disaster responsibilities</strong></p> 
                            <table style=""margin-bottom:4px; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                               <tr>
                                    <th colspan='2' style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Facilities / Security Team Responsibilities</th>
                               </tr>
                                <tr>
                                    <td style=""width: 15%"">1</td>
                                    <td style=""width: 85%"">Secure primary facility and assets</td>
                                </tr>
                                <tr>
                                    <td>2</td>
                                    <td>Secure alternate facility and assets</td>
                                </tr>
                                <tr>
                                    <td>3</td>
                                    <td>Work with investigators/local responders to determine cause of incident if necessary.</td>
                                </tr>
                                <tr>
                                    <td>4</td>
                                    <td>Verify ID badges at alternate aite</td>
                                </tr>
                                <tr>
                                    <td>5</td>
                                    <td>Work with Management to develop Project Plan for new or repaired site</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert Team Responsibilities here&gt;</td>
                                </tr>
                            </table>

                            <p style='margin-top:5px;margin-bottom:1px'><strong>Post-disaster responsibilities</strong></p> 
                            <table style=""margin-bottom:4px; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th colspan='2' style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">IT / Telecommunications Team Responsibilities</th>
                               </tr>
                                <tr>
                                    <td style=""width: 15%"">1</td>
                                    <td style=""width: 85%"">Recall backup tapes & Vital Records</td>
                                </tr>
                                <tr>
                                    <td>2</td>
                                    <td>Notify and activate teams</td>
                                </tr>
                                <tr>
                                    <td>3</td>
                                    <td>Recover network and applications/systems</td>
                                </tr>
                                <tr>
                                    <td>4</td>
                                    <td>Return IT environment to operational state</td>
                                </tr>
                                <tr>
                                    <td>5</td>
                                    <td>Maintain Information Security Operations to prevent compromise or loss of data</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert Team Responsibilities here&gt;</td>
                                </tr>
                            </table>
 

                            <p style='margin-top:5px;margin-bottom:1px'><strong>Post-disaster responsibilities</strong></p> 
                            <table style=""margin-bottom:4px; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th colspan='2' style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Finance / Accounting  Team Responsibilities</th>
                               </tr>
                                <tr>
                                    <td style=""width: 15%"">1</td>
                                    <td style=""width: 85%"">Assist Procurement in ordering new materials and supplies</td>
                                </tr>
                                <tr>
                                    <td>2</td>
                                    <td>Ensure payroll continues</td>
                                </tr>
                                <tr>
                                    <td>3</td>
                                    <td>Work with Insurance Claims Representative</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert Team Responsibilities here&gt;</td>
                                </tr>
                            </table>


                            <p style='margin-top:5px;margin-bottom:1px'><strong>Post-disaster responsibilities</strong></p> 
                            <table style=""margin-bottom:4px; border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th colspan='2' style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Human Resources Team Responsibilities</th>
                               </tr>
                                <tr>
                                    <td style=""width: 15%"">1</td>
                                    <td style=""width: 85%"">Assist employees with Worker Compensation claims</td>
                                </tr>
                                <tr>
                                    <td>2</td>
                                    <td>Assist employees with insurance benefits</td>
                                </tr>
                                <tr>
                                    <td>3</td>
                                    <td>Reach out to injured and families of victims</td>
                                </tr>
                                <tr>
                                    <td>4</td>
                                    <td>Work with Management to develop community outreach programs</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert Team Responsibilities here&gt;</td>
                                </tr>
                            </table>

                            <p>&nbsp;</p>");
                            // 730, the tallest window in the file. The eight tables run well past
                            // it and are reached by scrolling inside the browser.
                            Width = 770;
                            // The eight tables hold 6 + 5 + 3 + 5 + 5 + 5 + 3 + 4 = 36 numbered
                            // rows plus eight placeholder rows, each table under its own bold
                            // label. Every table takes 99% of the body at 770, so a wider window
                            // makes rows wrap less and shortens the scroll.
                            Height = 730;
                            // Adds "Post Disaster" to the 3_1_1 title, so the two functional team
                            // windows have different titles.
                            Text = "Business Continuity Plan Generator - Sample Functional Teams Post Disaster Responsibilities text";
                            #endregion
                            // As in 3_1_1, the fragment ends with an &nbsp; paragraph, and the
                            // shared closing tags are appended after it.
                            break;
                        }
                    // Plan administration sample. One guidance paragraph and a one-cell example
                    // table.
                    case "3_2_1":
                        {
                            #region 3_2_1

                            // The zero-border, zero-padding inline styles on the header and the
                            // cell make the example read as one block, as in 3_0_1.
                            strBldr.Append(@"<body id='content_Cell'>
                            <h2>3.2 Business Continuity Plan Administration</h2>
                            <p style='color:blue; margin-bottom: 10px'>Administration of the BCP can be simple or complex depending on the size of the organization.  Describe in general terms how you plan to conduct awareness and training activities.  The following sections will provide more detailed information on your actual activities.</p>
                            <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">BCP Administrative Overview</th>
                               </tr>
                                <tr>
                                    <td style=""border-width:0px; border-spacing:0px; padding:0px;"">At the Organizational level, the Facilities and Security Team will develop training materials for the company.  Each Team Lead will develop training and exercise materials for their teams based on the information contained in their plan.  All training materials will be reviewed by the CEO and his immediate staff before distribution.  Once the materials are approved, Facilities and Security will conduct training twice per year for the Organization.  Business Recovery Team Leads will conduct monthly drills and exercises for each business recovery team.</td>
                                </tr>
                            </table>");
                            // 260 high for the guidance and the single example paragraph.
                            Width = 770;
                            // 260 high for one guidance paragraph with a 10px bottom margin and a
                            // two-row table. The example cell has no padding, so its text runs to
                            // the cell edges inside the table's outer border.
                            Height = 260;
                            // Names plan administration. The h2 in the fragment carries the same
                            // words plus the 3.2 number.
                            Text = "Business Continuity Plan Generator - Sample Business Continuity Plan Administration text";
                            #endregion
                            // Ends this sample. The fragment closes its table, and the shared
                            // closing pair follows.
                            break;
                        }
                    // Awareness and training sample. Five columns of suggested activities, mostly
                    // left blank.
                    case "3_3_1":
                        {
                            #region 3_3_1

                            // These headers use border-width:1px inline, unlike the zero-border
                            // headers of 3_0_1, but padding is still 0. Most example cells are
                            // empty, so the blue row at the bottom shows what each column expects.
                            strBldr.Append(@"<body id='content_Cell'>
                            <h2>3.3 BCP Awareness and Training</h2>
                            <p style='color:blue; margin-bottom: 8px'>This section contains basic information on how you administer the Awareness and Training Programs for your BCP.  The following table provides some suggestions and allows you to schedule BCP Awareness training.</p>
                            <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Awareness Activity</th>
                                    <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Frequency</th>
                                    <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Responsible Office</th>
                                    <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Required Materials</th>
                                    <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Comments</th>
                                </tr>
                                <tr>
                                    <td>New Employee Orientation</td>
                                    <td></td>
                                    <td></td>
                                    <td>PowerPoint Brief / Handout</td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>BCP Employee Newsletter</td>
                                    <td></td>
                                    <td></td>
                                    <td>E-mail Newsletter</td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>Annual Employee Plan Review</td>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>Update Call-up Information</td>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>National Readiness Month</td>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                    <td>www.Ready.gov</td>
                                </tr>
                                <tr>
                                    <td>BCP Posters</td>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                    <td></td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Awareness Activity here&gt;</td>
                                    <td>&lt;Insert Frequency here&gt;</td>
                                    <td>&lt;Insert Responsible Office here&gt;</td>
                                    <td>&lt;Insert Required Materials here&gt;</td>
                                    <td>&lt;Insert Comments here&gt;</td>
                                </tr>
                            </table>");
                            // 420 high for six activity rows and the placeholder row.
                            Width = 770;
                            // 420 high for six activity rows and the placeholder row. Header cells
                            // have zero padding from their inline styles, while the data cells
                            // keep the stylesheet's 4px padding. The header row is therefore
                            // slightly tighter than the rows below it.
                            Height = 420;
                            // Names awareness and training. It is unique in the switch.
                            Text = "Business Continuity Plan Generator - Sample Awareness and Training text";
                            #endregion
                            // The fragment closes the table, so after this break only body and
                            // html remain open for the shared pair.
                            break;
                        }
                    // Exercising sample. Two short paragraphs, then a four-column table of example
                    // exercises.
                    case "3_4_1":
                        {
                            #region 3_4_1

                            // strong only bolds the count. The number is fixed text in this
                            // fragment and is not read from anywhere else.
                            strBldr.Append(@"<body id='content_Cell'>
                            <h2>3.4 Exercising (Testing) the BCP</h2>
                            <p style='color:blue'>The BCC is responsible for conducting periodic exercises of the BCP as documented in Chapter 4.</p>
                            <p style='color:black; margin-bottom: 8px'>At least <strong>8</strong> exercises shall be conducted every year.</p>
                            <p style='color:blue; margin-bottom: 8px'>Use the table below to enter your actual exercise information.</p>
                            <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Exercise Type</th>
                                    <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Purpose</th>
                                    <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Participants</th>
                                    <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Date(s)</th>
                                </tr>
                                <tr>
                                    <td>Table top Exercise</td>
                                    <td>Training/Updating BCP</td>
                                    <td>All BCP Team Leads</td>
                                    <td>February 29, 2012</td>
                                </tr>
                                <tr>
                                    <td>Walk-thru</td>
                                    <td>Alternate Site Familiarization</td>
                                    <td>IT TM/Alternate Site Users</td>
                                    <td>July 4, 2012</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Exercise Type here&gt;</td>
                                    <td>&lt;Insert Purpose here&gt;</td>
                                    <td>&lt;Insert Participants here&gt;</td>
                                    <td>&lt;Insert Date(s) here&gt;</td>
                                </tr>
                            </table>");
                            // 290 high for three short paragraphs and a two-row table.
                            Width = 770;
                            // 290 high for three short paragraphs and a four-column table of two
                            // example rows plus a placeholder. The black paragraph between the
                            // blue ones has an 8px bottom margin, like the blue line that follows
                            // it.
                            Height = 290;
                            // The title names exercising the plan, with "(Testing)" in brackets as
                            // in the h2.
                            Text = "Business Continuity Plan Generator - Sample Exercising (Testing) the BCP text";
                            #endregion
                            // Ends this sample. The table closes inside the fragment, and the
                            // shared closing tags follow.
                            break;
                        }
                    // Plan maintenance sample. A two-column revision table with one example and
                    // one placeholder row.
                    case "3_5_1":
                        {
                            #region 3_5_1

                            // The header cells use border-width:1px with zero padding inline,
                            // matching 3_3_1. The empty paragraph after the table adds a little
                            // space at the bottom.
                            strBldr.Append(@"<body id='content_Cell'>
                            <p style='margin-bottom: 8px; color: blue'>A sample entry is provided for you.</p>
                            </span>
                            <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                            <tr>
                                <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Revision History</th>
                                <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Summary of Changes</th>
                            </tr>
                            <tr>
                                <td>November, 2000</td>
                                <td>The Disaster Recovery Plan, covering the mainframe systems and the Compaq Digital AlphaServer Disaster Recovery Plan were revised following the August, 2000 disaster recovery tests.</td>
                            </tr>
                            <tr style=""color: blue"">
                                <td>&lt;Insert Revision History here&gt;</td>
                                <td>&lt;Insert Summary of Changes here&gt;</td>
                            </tr>
                            </table><p> </p>");
                            // 210 high for one wrapped example row.
                            Width = 770;
                            // 210 high for a short blue line and a two-column table. The example's
                            // change summary is long, so it wraps to several lines in the right
                            // column and sets that row's height.
                            Height = 210;
                            // Names plan maintenance. No h2 appears in this fragment, so the title
                            // bar is the only place the section name is shown.
                            Text = "Business Continuity Plan Generator - Sample Business Continuity Plan Maintenance text";
                            #endregion
                            // After this break the shared closing pair follows the table and the
                            // empty paragraph that the fragment ends with.
                            break;
                        }
                    // Plan approvals sample. A three-column sign-off table.
                    case "3_6_1":
                        {
                            #region 3_6_1

                            // The second header contains a blue span for the title placeholder
                            // inside white header text, so only that placeholder changes colour.
                            strBldr.Append(@"<body id='content_Cell'>
                            <h2>3.6 Business Continuity Plan Approvals</h2>
                            <p style='color:blue'>Regardless of how you develop your BCP, one of the last, but very important steps, is to make certain you have a formal sign-off by senior management on your initial plan.  You should also obtain approval every time you change or update the plan.</p>  
                            <p style='margin-bottom: 8px'><strong>Plan Approval</strong></p>
                            <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                            <tr>
                                <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Revision</th>
                                <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Signed, <span style='color:blue;'>&lt;insert title here&gt;</th>
                                <th style=""border-width:1px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Date</th>
                            </tr>
                            <tr>
                                <td>7</td>
                                <td>Bob Brown, Vice President</td>
                                <td>02/12/2012</td>
                            </tr>
                            </table><p> </p>");
                            // 230 high for the guidance paragraph, the label and a one-row table.
                            Width = 770;
                            // 230 high for the guidance paragraph, the bold label and a one-row,
                            // three-column table.
                            Height = 230;
                            // Names plan approvals and matches the h2 apart from its 3.6 number.
                            Text = "Business Continuity Plan Generator - Sample Business Continuity Plan Approvals text";
                            #endregion
                            // Last case of chapter 3. The fragment ends with the table and an
                            // empty paragraph, and the shared closing tags come next.
                            break;
                        }
                    #endregion

                    #region 4

                    // Exercise objectives, page 1. Bullet lists, the SMART block and an objectives
                    // table.
                    case "4_2_1":
                        {
                            #region 4_2_1

                            // In the SMART block, each red span holds a first letter and a space,
                            // followed by the rest of the word. The 50px left margin on the div
                            // indents all five lines, and each line ends with br. This fragment
                            // ends with its own </body></html>.
                            strBldr.Append(@"<body id='content_Cell'>
                                <h2>4.2 Exercise Objectives (page 1)</h2>
	                            <p>The overarching objectives of a Business Continuity Plan Exercise are to:</p>  
                                <ul>
                                    <li>Determine the state of readiness of your BCP by creating a learning environment for all participants to learn about the plan.</li>
                                    <li>Validate the BCP resource lists -- people and inventories are sufficient to effect recovery of business operations and/or IT services as appropriate.  Document changes and updates (including omissions) to the BCP.</li>
                                    <li>Verify the information in the BCP is current and accurately reflects the organization’s requirements.</li>
                                </ul>
                                <p>Exercise objectives should adhere to the &QUOT;<span style='color:red'>SMART</span>&QUOT; model.  They should be: </p>
                                <div style='margin-left:50px'>
                                <span style='color:red'>S </span>pecific: Be precise about what you want to achieve.<br />
                                <span style='color:red'>M </span>easurable: Quantify your objectives.<br />
                                <span style='color:red'>A </span>chievable: Are you attempting too much?<br /> 
                                <span style='color:red'>R </span>ealistic: Do you have the resources necessary to accomplish the objective        
                                (people, money, material, equipment, etc.)?<br />
                                <span style='color:red'>T </span>ime bound: Have you allowed a reasonable timeframe in which the objective 
                      can be accomplished?<br />
                                </div>
                                <p>The plan is updated as needed:</p>
                                <ul>
                                <li>in response to major changes to the organization such as office moves, telephone number changes, new personnel BCP Teams, retirements, duty changes, new product lines, and additions or deletions of critical applications or manufacturing processes;</li>
                                <li>in response to changes in business processes revealed during updates to the Business Impact Analysis;</li>
                                <li>after each alternate site test to reflect the recommendations resulting from the post-test wrap-up debriefings; and</li>
                                <li>based on exercise lessons learned and annual plan reviews.</li>
                                </ul>
                                <p style='color:blue'>Objectives specific to your plan can be added to the table below.</p>
                            <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                                <tr>
                                    <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Number</th>
                                    <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">BCP Team</th>
                                    <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Objective</th>
                               </tr>
                                <tr>
                                    <td>1</td>
                                    <td>IT</td>
                                    <td>Full Scale Test – to recover IT environment operations at alternate site</td>
                                </tr>
                                <tr>
                                    <td>2</td>
                                    <td>Facilities & Security</td>
                                    <td>Fire Evacuation Drill – to test length of time it takes to safely evacuate Plant 1</td>
                                </tr>
                                <tr>
                                    <td>3</td>
                                    <td>Facilities & Security</td>
                                    <td>Earthquake Drill – to test Earthquake/Shelter in Place procedures</td>
                                </tr>
                                <tr>
                                    <td>4</td>
                                    <td>HR </td>
                                    <td>Contact List Drill – to test accuracy of Employee Contact Information</td>
                                </tr>
                                <tr>
                                    <td>5</td>
                                    <td>Executive Management Team</td>
                                    <td>Disaster Scenario Tabletop – to test decision-making strategies</td>
                                </tr>
                                <tr style=""color: blue"">
                                    <td>&lt;Insert Number here&gt;</td>
                                    <td>&lt;Insert BCP Team here&gt;</td>
                                    <td>&lt;Insert Objective here&gt;</td>
                                </tr>
                            </table><p> </p>
                            </body>
                            </html>");
                            // 820 by 710. The page runs longer than this and is reached by
                            // scrolling.
                            Width = 820;
                            // 820 by 710, among the largest windows. The page holds two bullet
                            // lists, a five-line SMART block, a guidance line and a table of five
                            // objectives plus a placeholder row. The red first letters are
                            // separate spans, so each letter and the rest of its word may sit
                            // slightly apart because of the space inside the span.
                            Height = 710;
                            // This title does not repeat the h2's "Exercise Objectives" wording.
                            // Searching the file for the heading text finds the fragment but not
                            // this line.
                            Text = "Business Continuity Plan Generator - Sample next scheduled tests text";

                            #endregion
                            // This fragment already ends with </body></html>, and the shared pair
                            // below the switch is appended after it, so the string passed to Write
                            // ends with the closing pair twice.
                            break;
                        }
                    // After-action report sample. A two-column table of topics with example
                    // wording.
                    case "4_4_1":
                        {
                            #region 4_4_1

                            // The placeholders inside the discussion cells are written with &lt;
                            // and &gt; so they show as bracketed text. The bullet characters in
                            // the methodology cell are typed characters with no br between them,
                            // so both items run onto one line. This fragment ends with its own
                            // </body></html>.
                            strBldr.Append(@"<body id='content_Cell'>
                        <p style='margin-bottom: 4px; color:black'><strong>Key elements of the After-Action Report</strong></p>
                        <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                            <tr>
                                <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Topic</th>
                                <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Discussion</th>
                           </tr>
                                <tr>
                                    <td>Executive Summary</td>
                                    <td>On &lt;date&gt;, a disaster recovery &lt;“walkthrough test”/ “Tabletop”/Drill/”Full Scale Test”&gt; was conducted at &lt;Organization/Location&gt;. This test was based on the following scenario:<br />
                                        &lt;Insert Scenario&gt;<br /><br />
                                        The following weaknesses were observed during the test and mitigations developed:<br />
                                        &lt;Insert observation/conclusions/mitigations&gt;.<br /><br />
                                        Based on analysis of the test results, the following <recommendations/plan of action/improvement plan> developed:<br /><br />
                                    </td>
                                </tr>
                                <tr>
                                    <td>Purpose</td>
                                    <td>Since plan development is an iterative process and a plan is a living document that must be continually updated, the purpose of this test was to engage &lt;Organizational&gt; staff in a thorough review of the &lt;Name of Plan&gt; to identify &lt;Objectives or potential weaknesses or content that could be improved or updated. Information&gt;.</td>
                                </tr>
                                <tr>
                                    <td>Concept</td>
                                    <td>The basic exercise concept for this exercise was “walkthrough test”/“Tabletop”/Drill/“Full Scale Test” based on the following scenario:</td>
                                </tr>
                                <tr>
                                    <td>Objectives</td>
                                    <td>
                                        The objectives of this test were to:<br /><br />
                                        Test Evacuation Procedures;<br /><br /> 
                                        Recover IT environment at Alternate Site; 
                                    </td>
                                </tr>
                                <tr>
                                    <td>Evaluation Methodology</td>
                                    <td>
                                        •	Data Collection Collected observations from stakeholders; Observers collected information during test
                                        •	Analysis and Evaluation 
                                    </td>
                                </tr>
                                <tr>
                                    <td>Activity Summary</td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>Outcomes</td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>Recommended Actions & Next Steps</td>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>List of Participants and Contact information</td>
                                    <td></td>
                                </tr>
                            </table><p> </p>
                            </body>
                            </html>");
                            // 820 by 660 for the long executive summary cell and the nine topic
                            // rows.
                            Width = 820;
                            // 820 by 660 for nine topic rows. The executive summary cell holds
                            // several lines separated by br tags, and four discussion cells are
                            // empty, so their rows are only as tall as the topic text on the left.
                            Height = 660;
                            // Shared with 4_5_1, so both exercise windows carry the same title; a
                            // lookup by exact title would not tell them apart.
                            Text = "Business Continuity Plan Generator - Sample Exercise Evaluation text";
                            #endregion
                            // As with 4_2_1, the fragment ends with its own closing tags, and the
                            // shared pair is appended after them before Write.
                            break;
                        }
                    // Exercise reports sample. Two placeholder dates, then a table of exercise
                    // numbers.
                    case "4_5_1":
                        {
                            #region 4_5_1

                            // The row labels are typed text, and only the first row has data.
                            // Adding a row means typing the next label by hand. This fragment ends
                            // with its own </body></html>.
                            strBldr.Append(@"<body id='content_Cell'>
                        <h2>4.5 Exercise Reports</h2>
                        <p style='color: blue'>Provided below is a table to record the date and type of exercise, or drill conducted.  The full AAR can be stored in the Appendices.</p>  
                        <p>The bi-yearly exercises of the BCP are scheduled approximately six months apart.  The next scheduled exercises are:</p>
                        <ul style='color: blue'>
                            <li>&lt;BCPXX:  Insert Date Here&gt;</li>
                            <li>&lt;BCPXX:  Insert Date Here&gt;</li>
                        </ul>
                        <p>The following table tracks the dates of previous exercises for the indicated plan elements:</p>
                        <table style=""border-spacing:0px; border-collapse: collapse; text-align:left; background-color: LemonChiffon;"">
                            <tr>
                                <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Number</th>
                                <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Date</th>
                                <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center"">Exercise Type</th>
                                <th style=""border-width:0px; border-spacing:0px; padding:0px; background-color: firebrick; color:white; font-weight:100; text-align:center""> Plan Area Exercised</th>
                            </tr>
                            <tr>
                                <td>BCP01</td>
                                <td>03/02/2012</td>
                                <td>Tabletop</td>
                                <td>Executive Management Team – Notification Process</td>
                            </tr>
                            <tr>
                                <td>BCP02</td>
                                <td></td>
                                <td></td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>BCP03</td>
                                <td></td>
                                <td></td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>BCP04</td>
                                <td></td>
                                <td></td>
                                <td></td>
                            </tr>
                            <tr>
                                <td>BCP05</td>
                                <td></td>
                                <td></td>
                                <td></td>
                            </tr>
                            </table><p> </p>
                            </body>
                            </html>");
                            // 410 high for the two lists and the five-row table.
                            Width = 820;
                            // 410 high for two paragraphs, a two-item blue list, another paragraph
                            // and a table with five numbered rows, BCP01 to BCP05. Only BCP01 has
                            // data.
                            Height = 410;
                            // Same title as 4_4_1. Only the h2 "4.5 Exercise Reports" in this
                            // fragment shows which exercise page is open.
                            Text = "Business Continuity Plan Generator - Sample Exercise Evaluation text";
                            #endregion
                            // Last case of chapter 4. Its fragment carries its own closing tags,
                            // and the shared pair is still appended after them.
                            break;
                        }
                    #endregion

                    #region 5

                    // Training sample. A two-column table of completed sessions.
                    case "5_0_1":
                        {
                            #region 5_0_1

                            // Row colours are set on each tr: dark red for the header, the pale
                            // fill for data rows, and silver for the last row, whose cells drop
                            // their borders with border-style:none. The table also carries a width
                            // attribute of 760. This fragment ends with its own </body></html>.
                            strBldr.Append(@"<body id='content_Cell'>
                                <h2>5 TRAINING</h2>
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
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>&nbsp;</td>
                                        <td>&nbsp;</td>
                                    </tr>
                                    <tr style=""background-color: silver;"">
                                        <td style=""border-style:none;"">&nbsp;</td>
                                        <td style=""border-style:none;"">&nbsp;</td>
                                    </tr>
                                </table>                          
                            </body>
                            </html>");
                            // 820 by 304 for the paragraph and the four-row table.
                            Width = 820;
                            // 820 wide for a table with a width attribute of 760. The body's 8px
                            // left margin puts the table's right edge at 768px from the body
                            // area's left edge, so the remaining 52 pixels of the window width
                            // have to cover the frame, any scrollbar and the right-hand space.
                            Height = 304;
                            // This title is also used by 6_0_2. The two windows show different
                            // pages under the same title bar text.
                            Text = "Business Continuity Plan Generator - Sample previous tests text";
                            #endregion
                            // The fragment already closes body and html. The shared closing pair
                            // is added once more after it, and the page is then written.
                            break;
                        }

                    #endregion

                    #region 6

                    // Maintaining the plan, page 2. Same table layout as 5_0_1, with revision
                    // columns.
                    case "6_0_2":
                        {
                            #region 6_0_2

                            // The empty paragraph keeps its 6px bottom margin between the heading
                            // and the table. The grey last row with borderless cells follows the
                            // same pattern as 5_0_1. This fragment ends with its own
                            // </body></html>.
                            strBldr.Append(@"<body id='content_Cell'>
                                <h2>6 MAINTAINING THE PLAN (page 2)</h2>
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
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td>&nbsp;</td>
                                        <td>&nbsp;</td>
                                    </tr>
                                    <tr style=""background-color: silver;"">
                                        <td style=""border-style:none;"">&nbsp;</td>
                                        <td style=""border-style:none;"">&nbsp;</td>
                                    </tr>
                                </table>                          
                            </body>
                            </html>");
                            // 230 high, shorter than 5_0_1 because there is one example row fewer.
                            Width = 820;
                            // 230 high, 74 less than 5_0_1's 304, for a table with one example
                            // row, one blank row and one grey row. The empty paragraph above the
                            // table takes no line of text but keeps its 6px bottom margin.
                            Height = 230;
                            // Identical to the 5_0_1 title, so the h2 with "page 2" is what marks
                            // this window as the plan maintenance page.
                            Text = "Business Continuity Plan Generator - Sample previous tests text";
                            #endregion
                            // Like 5_0_1, this fragment closes body and html itself before the
                            // shared pair is appended.
                            break;
                        }
                    // Maintaining the plan, page 3. A one-row plan approval table.
                    case "6_0_3":
                        {
                            #region 6_0_3

                            // Every data cell is wrapped in b, so the example row is bold
                            // throughout. The table carries a width attribute of 720. This
                            // fragment ends with its own </body></html>.
                            strBldr.Append(@"<body id='content_Cell'>
                                <h2>6 MAINTAINING THE PLAN (page 3)</h2>
	                            <p style=""margin-bottom:6px;""><b>Plan Approval:</b></p>                               
                                <table width=""720"">
                                    <tr style=""background-color: firebrick; color:white;"">
                                        <th>Revision</th>
                                        <th>Signed, <b>Vice President, Civil Division</b></th>
                                        <th>Date</th>
                                    </tr>
                                    <tr style=""background-color: LemonChiffon;"">
                                        <td><b>1/19/2012</b></td>
                                        <td><b>Mandy Black</b></td>
                                        <td><b>1/20/2012</b></td>
                                    </tr>
                                </table>                  
                                </body>
                            </html>");
                            // 760 wide, narrower than 5_0_1 and 6_0_2, matching this table's
                            // smaller width attribute.
                            Width = 760;
                            // 760 wide for a table with a width attribute of 720. Adding the 8px
                            // left body margin, the table ends 728px into the body area, leaving
                            // 32 pixels of the window width for the frame and the right-hand
                            // space.
                            Height = 220;
                            // Names the plan approval sample. It is unique among the titles,
                            // unlike the two it follows.
                            Text = "Business Continuity Plan Generator - Sample plan approval text";
                            #endregion
                            // Last case in the switch. The fragment ends with its own body and
                            // html closing tags, and the shared pair is appended after them as for
                            // every key.
                            break;
                        }
                        #endregion
                }
                // Closes body and html for every key, including one that matched no case. Some
                // fragments already end with their own </body></html>; this pair is appended to
                // them as well.
                strBldr.Append(@"</body></html>");

                // Sends the finished page in a single call into the document opened by OpenNew.
                // This is the only point where the browser receives any markup, so nothing
                // appended after this line would be shown.
                doc.Write(strBldr.ToString());
                // Last step of the constructor, after the whole page has been written. The
                // window's size, title and content are all set before the constructor returns, so
                // a caller that shows the window shows the finished sample.
                wb1.Refresh();
            }
        }
    }
}
