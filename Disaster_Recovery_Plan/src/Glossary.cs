/*
 * Shows a fixed glossary of business-continuity terms as an HTML page inside an embedded browser,
 * with a header image above it and a title label. The constructor builds the controls, loads the
 * image from a file beside the executable and sizes everything once. Load then writes the whole
 * page from a string held in code, so nothing but the image is read at run time. After that, each
 * Resize event and the constructor both go through one shared helper. That helper recomputes the
 * browser width and height and the label width from the window's outer size, so sizes never drift
 * between the two callers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Disaster_Recovery_Plan
{
    public partial class Glossary : Form
    {
        /// <summary>
        /// Builds the glossary window. The header image is read from disk here, so the window
        /// cannot be created without that file. The page text is written later, in Load.
        /// </summary>
        public Glossary()
        {
            // This must come first. It creates pictureBox1, wbGlossary and lblGlossary and wires
            // the Load and Resize handlers, and every later line here uses those controls.
            InitializeComponent();

            // The path is built from the running executable's folder, not the current directory,
            // so the image must ship in a Media folder beside the program. Image.FromFile throws
            // FileNotFoundException when the file is absent and OutOfMemoryException when it is
            // not a readable image format. Either exception leaves the constructor. The file stays
            // open for as long as the Image is alive.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_GUI.jpg"));
            
            // Sizes the controls to the form once before it is shown. The Resize handler is
            // attached after the designer has already set ClientSize, so it has not run yet, and
            // the fixed designer sizes (browser and label both 940 wide) would otherwise stand
            // until the first user resize.
            GlossaryResize();
        }

        /// <summary>
        /// Fills the browser with the glossary. Load fires once, before the form is first
        /// displayed, so the page is rebuilt from the string below for every new Glossary instance.
        /// </summary>
        private void Glossary_Load(object sender, EventArgs e)
        {
            // Requests a blank page first. WebBrowser.Document stays null until the control holds
            // a document, and OpenNew below needs one to call on.
            wbGlossary.Navigate("about: blank");
            // This call comes before Document is read on the next line. If Document is still null
            // when OpenNew is reached, the member access throws NullReferenceException and the
            // rest of the Load handler, including the Write, does not run. The window would then
            // open with an empty browser under the image and label.
            wbGlossary.Refresh();

            // OpenNew drops the blank page's content and returns a fresh document to write into.
            // Passing true replaces the blank page's history entry instead of adding a second one.
            HtmlDocument doc = wbGlossary.Document.OpenNew(true);

            // The glossary is fixed text held in one verbatim string. Inside it every double quote
            // is written twice, so any attribute added to the markup must double its quotes as
            // well. The typographic quotes and dashes in the definitions need no escaping. Each
            // term is a paragraph with the term in bold, then " - ", then its definition, and
            // italic text mostly names other terms in the list. Two entries break that pattern:
            // "Exercise Types" nests a bulleted list, and the RTO entry is followed by a table of
            // its five numbered components.
            string html = @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
            <html xmlns=""http://www.w3.org/1999/xhtml"">
            <head>
                <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />
                <title>Glossary</title>
                <style>
                body {font-family: Arial, Verdana, Helvetica, sans-serif; font-size:11; margin-top; 10px; margin-bottom: 20px; margin-left:10px; margin-right:10px padding:0px;}
             </style>
            </head>
            <body id=""content_Cell"">
            <p> </p>
            <p><b>Alternate Site</b> - An alternate location, other than the main facility, that is designated for emergency use by an organization’s <i>Emergency Operations Center (EOC)</i>, business units for business operations and/or data processing services <i>(IT)</i> when the primary location(s) are inaccessible.</p>
            <p><b>Auditing</b> - A thorough examination and evaluation of an organization’s <i>Business Continuity Plan</i> and procedures to verify their correctness and viability.</p>
            <p><b>Backlog</b> - A measure of unfinished work in hours or days.</p>
            <p><b>BIA</b> - Acronym for <i>Business Impact Analysis</i>.
            <p><b>Business Continuity</b> - The ability of an organization to provide service and support for its customers and to maintain its viability before, during, and after a business continuity event.</p>
            <p><b>Business Continuity Coordinator (BCC)</b> - A member of the Executive Management Team and/or the Crisis Management Team with the responsibility for the development, coordination, training, testing, and implementation of the <i>Business Continuity Plan</i>.</p>
            <p><b>Business Continuity Plan (BCP)</b> - Process of developing and documenting arrangements and procedures that enable an organization to respond to an event that lasts for an unacceptable period of time and return to performing its critical functions after an interruption.</p>
            <p><b>Business Continuity Planner</b> - An individual responsible for the design, development, and maintenance of a <i>Business Continuity Plan</i>.</p>
            <p><b>Business Continuity Planning</b> - The process of developing advance plans and procedures that enable an organization to respond to an event so that <i>Critical Business Functions</i> can continue without significant or unacceptable <i>Financial Impacts</i> and/or <i>Operational Impacts</i>.</p>
            <p><b>Business Continuity Program</b> - A comprehensive, collaborate approach to protecting an organization from threats and vulnerabilities. A robust program incorporates specific plans, such as a business continuity plan, that target different aspects of the continuity process to ensure an organization can respond to and recover from all hazards.</p>
            <p><b>Business Continuity Strategy</b> - A management-approved, documented, and funded course of action to be used in the development and implementation of an organization’s <i>Business Continuity Plan</i>.</p>
            <p><b>Business Function</b> - A separate, discrete function or process performed by a <i>Business Unit</i>.  For example, the Accounting Business Unit in a smaller organization may include accounts payable and accounts receivable as Business Functions while a larger organization may have separate business units that perform these Business Functions.</p>
            <p><b>Business Impact Analysis</b> - The process of developing and distributing a questionnaire to determine the <i>Financial Impact</i> and <i>Operational Impact</i> on an organization if its business offices and/or data center facilities are not available for an extended time (usually at least one month).  The objective of the BIA is to provide a management-level analysis that specifically documents the daily financial impact and <i>Recovery Time Objective (RTO)</i> for each <i>Business Unit</i> and associated <i>Processes</i>.</p>
            <p><b>Business Recovery Program</b> - A program designed to ensure continuity of an organization’s business processes by documenting manual and alternative work-arounds so that the mission critical work can continue in the event of a loss of the IT processing environment.</p>
            <p><b>Business Resumption Planning</b> - See <i>Business Continuity Planning</i>.</p>
            <p><b>Business Unit</b> - A separate, discrete organizational entity that performs a specific business function or process.  A Business Unit may be as small as two people or as large as an entire company.</p>
            <p><b>Call List</b> - A list of all team members and their phone numbers (home, work, cell, pager, etc.) on a <i>Team</i> for the <i>Business Continuity Plan</i>.</p>
            <p><b>Cold Site</b> - An <i>Alternate Site</i> consisting of space that can be configured to support business unit recovery and/or data center recovery operations.  A Cold Site is basically “four walls” with access to <i>Voice Communications</i> and <i>Data Communications</i> circuits and sufficient available electrical power and HVAC to support the recovery operations.  A Cold Site may or may not have raised floor, and ALL furniture and hardware must be delivered, installed, connected, and tested.  May also be called a Shell Site.  See also <i>Hot Site</i> and <i>Warm Site</i>.</p>
            <p><b>Contingency Planning</b> - Process of developing advance arrangements and procedures that enable an organization to respond to an event that could occur by chance or unforeseen circumstances.</p>
            <p><b>Controls</b> - A term usually associated with <i>Auditing</i> and defined as procedures or other measures designed to ensure that plans and systems function correctly.</p>
            <p><b>Crisis</b> - An event that threatens the security, integrity or facilities of an organization and/or the safety of its employees.  A Crisis may range from a building evacuation due to a bomb threat to a full-scale, easily recognized disaster.  For planning purposes, a Crisis includes, but is not limited to, severe weather threats or occurrences (snow, tornadoes, etc.), senior management succession planning, power and communications outages, medical emergencies, hostage situations, bomb threats, earthquakes, elevator entrapments, etc., in addition to an obvious, easily-recognized disaster.</p>
            <p><b>Critical Functions</b> - Essential <i>Business Functions</i> that are time-sensitive and must be restored first in the event of a disaster or interruption to avoid unacceptable financial or operational impacts to ensure the ability to protect the organization’s assets, meet organizational needs, and satisfy regulations.</p>
            <p><b>Customer List</b> - An inventory list of all primary customers –including name, address, telephone number, and contact (if required)– that must be notified during the recovery of a business unit or an entire company.  The <i>Customer List</i> is an essential part of an organization’s <i>Business Continuity Plan</i>.  It is a best practice to have a complete inventory list of ALL existing customers compiled for an organization.</p>
            <p><b>Damage Assessment / Salvage Team</b> - A trained group of personnel, made up of representatives from security, facilities, and IT, who upon notification from the Security team that the facility is safe to re-enter, goes into the damaged facility or data center, to assess and document damage to the structure, infrastructure, equipment and furnishings. Additionally, they identify assets that can be removed from the site and salvaged through repairs, refurbishing, or cleaning for re-use. This information along with recommendations for action is then compiled into a report and is presented to the Executive Management Team.</p>
            <p><b>Data Communications</b> - The transmission of data, usually in a digital form, between geographically separate locations via public and/or private electrical or optical transmission systems.  Contrast with <i>Voice Communications</i>.</p>
            <p><b>Declaration Fee</b> - A one-time charge normally paid to a commercial vendor who provides an <i>Alternate Site</i> (usually a <i>Hot Site</i>) facility at the time a disaster is officially declared.</p>
            <p><b>Department</b> - A separate, discrete entity defined by each organization or company. A department usually performs a specific business function or process.  See also Business Unit.</p>
            <p><b>Disaster</b> - A sudden, unplanned calamitous event causing great damage or loss. In the business environment: any event that creates an inability on an organization’s part to provide essential products and/or services for an indefinite period of time.</p>
            <p><b>Disaster Mitigation</b> - Actions, plans, and activities to reduce or eliminate the effects of a disaster on business and/or data center operations.</p>
            <p><b>Disaster Preparedness</b> - Activities, plans, programs, and systems developed prior to a disaster that are used to support and enhance mitigation, response, and recovery to disasters.</p>
            <p><b>Disaster Recovery Plan</b> - The management approved document that defines the resources, actions, tasks and data required to manage the technology recovery effort. Usually refers to the technology recovery effort.</p>
            <p><b>Disaster Recovery Program</b> - The process, policies and procedures related to preparing for recovery or continuation of technology infrastructure critical to an organization after a natural or human-induced disaster. Disaster recovery is a subset of business continuity.</p>
            <p><b>Electronic Vaulting</b> - The transmission of journal transactions or data records to an Alternate Site or Offsite Storage using telecommunications facilities.</p>
            <p><b>Emergency Operations Center (EOC)</b> - An <i>Alternate Site</i> with sufficient <i>Voice Communications</i> capabilities and work space used to manage the initial recovery efforts including emergency notifications using the <i>Call List</i> from the <i>Business Continuity Plan</i>.  The EOC may initially be a temporary location (e.g., hotel, trailer, etc.) used by the management team to begin coordinating the recovery operations or it may be the designated <i>Cold Site</i>, <i>Warm Site</i> or <i>Hot Site</i> designated for recovery operations.</p>
            <p><b>Emergency Response</b> - The initial activities and plans designed to address and mitigate a disaster’s immediate and short-term effects.</p>
            <p><b>EOC</b> - Acronym for <i>Emergency Operations Center</i>.</p>
            <p><b>Equipment List</b> - An inventory list of all equipment and associated vendors that are required for the recovery of a business unit or an entire company.  Equipment includes, but is not limited to, FAX machines, printers, computer systems, monitors, cables, scanners, mail processing hardware, etc.  The Equipment List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing equipment compiled and used by an organization.</p>
            <p><b>Escalation Plan</b> - A plan that documents decision-making criteria, usually based on the <i>Recovery Time Objective (RTO)</i>, to determine whether a <i>Disaster</i> declaration and implementation of the <i>Business Continuity Plan</i> is in the best interest of the organization or company.</p>
            <p><b>Executive Management Team</b> - A team of senior management personnel with the ability to obligate funds and make decisions on behalf of the organization.</p>
            <p><b>Exercise</b> - An opportunity provided to demonstrate, evaluate, and improve the combined capability and interoperability of elements to perform assigned missions and tasks to standards necessary to achieve successful outcomes.</p>
            <p><b>Exercise Types</b> - 
            <ul>
                <li><b>Drill</b> - A coordinated, supervised activity usually used to test a single specific operation or function in a single agency. Drills are commonly used to provide training on new equipment, develop or test new policies or procedures, or practice and maintain current skills. Typical attributes include the following: A narrow focus, measured against established standards; Instant feedback; Performance in isolation; Realistic environment.</li>
                <li><b>Full Scale Exercise (FSE)</b> - A multi-agency, multi-jurisdictional, multi-organizational activity that tests many facets of preparedness. They focus on implementing and analyzing the plans, policies, procedures, and cooperative agreements developed in discussion-based exercises and honed in previous, smaller, operations-based exercises. In FSEs, the reality of operations in multiple functional areas presents complex and realistic problems that require critical thinking, rapid problem solving, and effective responses by trained personnel. During FSEs, events are projected through a scripted exercise scenario with built-in flexibility to allow updates to drive activity. FSEs are conducted in a real-time, stressful environment that closely mirrors real events.</li>
                <li><b>Functional Exercise (FE)</b> - An activity designed to test and evaluate individual capabilities, multiple functions, activities within a function, or interdependent groups of functions. Events are projected through an exercise scenario with event updates that drive activity at the management level. An FE simulates the reality of operations in a functional area by presenting complex and realistic problems that require rapid and effective responses by trained personnel in a highly stressful environment.</li>
                <li><b>Tabletop Exercise (TTX)</b> - An activity that involves key personnel discussing simulated scenarios in an informal setting. This type of exercise can be used to assess plans, policies, and procedures or to assess the systems needed to guide the prevention of, response to, and recovery from a defined incident. TTXs typically are aimed at facilitating understanding of concepts, identifying strengths and shortfalls, and achieving changes in attitude. Participants are encouraged to discuss issues in depth and develop decisions through slow-paced problem solving, rather than the rapid, spontaneous decision making that occurs under actual or simulated emergency conditions.</li>
            </ul>
            <p><b>Financial Impact</b> - A tangible impact, measured in dollars and usually negative, resulting from the unavailability of an organization’s business office and/or data center facilities.  Financial impacts are usually reported during a <i>Business Impact Analysis (BIA)</i> and are typically estimated on a daily basis.  See also <i>Operational Impact</i>.</p>
            <p><b>Hot Site</b> - An alternate facility with ready-to-use equipment and resources to recover the critical business functions affected by a disaster. Hot sites vary depending on the type of facilities offered (such as data processing equipment, communications equipment, electrical power, etc.). Commercial vendors typically provide separate space/facilities with monthly subscriptions for recovering business unit operations and computer operations.  See also <i>Cold Site</i> and <i>Warm Site</i>.</p>
            <p><b>HVAC</b> - Acronym for heating, ventilation, and air conditioning.</p>
            <p><b>Initial Assembly Point (IAP)</b> - A pre-defined location, such as a parking lot, hotel or person’s home, where all designated team leaders and members can meet if the organization’s business offices and/or data center are not accessible for any reason.  </p>
            <p><b>Inventories</b> - Specific lists of items required for the Business Continuity Plan which includes the <i>Customer List</i> with contact information, <i>Equipment List</i> (with <i>Vendor List</i> and contact information), <i>Supplies List</i> (with <i>Vendor List</i> and contact information), <i>Software List</i> (with <i>Vendor List</i> and contact information), <i>Telecommunications List</i> (with <i>Vendor List</i> and contact information), <i>Vital Records List</i> (with location of vital records). See the specific inventory item (shown in <i>italics</i>) for additional information.</p>
            <p><b>IT</b> - Acronym for Information Technology.  A <i>Department</i> or <i>Business Unit</i> that provides computing systems support to an organization or company.</p>
            <p><b>Infrastructure</b> - The basic supporting installations and facilities upon which the continuance and growth of a community or company depend, such as power plants, water supplies, transportation systems, and communications systems, etc.  A company’s infrastructure includes the physical plant and utilities necessary for essential operations.</p>
            <p><b>LAN</b> - Acronym for <i>Local Area Network</i>.</p>
            <p><b>Local Area Network (LAN)</b> - A short-distance network used to connect terminals, computers, and peripherals under a standard topology, usually within one building or a group of buildings. A LAN does not use public carriers to link its components, although it may have a “gateway” outside the LAN that uses a public carrier.  See also <i>Wide Area Network</i>.</p>
            <p><b>Loss</b> - Unrecoverable business resources that are impacted or removed as a result of a disaster. Such losses may include loss of life, revenue, market share, competitive stature, public image, facilities, or operational capability.  See also <i>Financial Impact</i> and <i>Operational Impact</i>.</p>
            <p><b>Mission-Critical Business Activities</b> - The critical operational and/or business support activities (either provided internally or outsourced) required by the organization to achieve its objective(s)) i.e. services and/or products.</p>
            <p><b>Mitigate</b> - To make or become milder, less severe, or less painful.</p>
            <p><b>Mobile Recovery Facility (MRF)</b> - A mobile Warm Site, normally a large tractor-trailer available from a commercial vendor, that can be transported to a pre-determined location so that needed equipment can be obtained and installed near the original location.  Depending on the vendor, an MRF may be available in a “business office” and a “data center” configuration.</p>
            <p><b>Modem</b> - An acronym for <b>mo</b>dulator/<b>dem</b>odulator, a device that converts analog signals to digital signals and back again, usually on <i>Voice Communications</i> circuits.</p>
            <p><b>Operational Impact</b> - An intangible impact resulting from the unavailability of an organization’s business office and/or data center facilities. An Operational Impact cannot be quantified in dollars, but may be critical because of its effect on an organization.  Examples of operational impacts include, but are not limited to, customer service, stockholder confidence, industry image, regulatory, financial reporting, employee morale, vendor relations, cash flow (that cannot be quantified), and increases in liability.  Operational impacts are usually reported during a <i>Business Impact Analysis (BIA)</i> and are typically estimated on an arbitrary scale, such as 1-5, with the highest number representing the most severe impact.  See also <i>Financial Impact</i>.</p>
            <p><b>Operational Risk</b> - The risk of loss resulting from inadequate or failed procedures and controls. This includes loss from events related to technology and infrastructure, failure, business interruptions, staff related problems, and from external events such as regulatory changes.</p>
            <p><b>Offsite Storage</b> - A designated storage facility, other than the main facility, where duplicate <i>Vital Records</i> and critical documentation may be stored for emergency use during the execution of an organization’s <i>Business Continuity Plan</i>.</p>
            <p><b>Plan Maintenance</b> - The management process of keeping an organization’s Business Continuity Management Plans up-to-date and effective. Maintenance procedures are a part of this process for the review and update of the BC plans on a defined schedule. Maintenance procedures are a part of this process.</p>
            <p><b>POTS</b> - Acronym for Plain Old Telephone Service.</p>
            <p><b>Preventative Measures</b> - Controls aimed at deterring or mitigating undesirable events from taking place.</p>
            <p><b>Prioritization</b> - The ordering of critical activities and their dependencies are established during the BIA and Strategic-planning phase. The business continuity plans will be implemented in the order necessary at the time of the event.</p>
            <p><b>Project Management</b> - The development, planning, organizing, and management of tasks and resources to accomplish a defined objective, such as a <i>Business Continuity Plan</i>, usually under time and cost constraints.</p>
            <p><b>Project Team</b> - A group of people representing key organizational areas that work together and follow documented responsibilities for the design, development, and implementation of a <i>Business Continuity Plan</i>.</p>
            <p><b>Reciprocal Agreement</b> - An agreement between organizations with basically the same business processes and/or data processing hardware that allows one organization to continue business operations for the other in case of disaster.</p>
            <p><b>Recovery</b> - Implementing the prioritized actions required to return processes and support functions to operational stability following an interruption or disaster.</p>
            <p><b>Recovery Point Objective (RPO)</b> - The measure of how much data loss, in hours or days, is acceptable to an organization.  The point in time at which backup data (e.g., backup tapes) must be restored and synchronized by IT to resume processing.  Most <i>IT</i> organizations usually have an RPO of at least –1 day (–24 hours) because backups are usually performed daily (usually at night) and transported to <i>Offsite Storage</i> early the following day.  The <b>best</b> <i>RPO</i> is zero (0) which basically means that all affected computer systems utilize “mirroring” (real-time data/transaction copying) technology to concurrently copy all incoming data/transactions to another identical system in a remote location that is sufficiently remote from the primary site.</p>
            <p><b>Recovery Time Objective (RTO)</b> - The period of time within which systems, applications, or functions must be recovered after an outage (e.g. one business day). RTOs are often used as the basis for the development of recovery strategies, and as a determinant as to whether or not to implement the recovery strategies during a disaster situation.</p>

            <table>
                <tr>
                    <td colspan=""3"">The RTO has five (5) components:</td>
                </tr>
                <tr>
                    <td>&nbsp;</td>
                    <td>(1)</td>
                    <td>The time before a disaster is declared (see <i>Escalation Plan</i>);</td>
                </tr>
                <tr>
                    <td>&nbsp;</td>
                    <td>(2)</td>
                    <td>The time required to activate the <i>Business Continuity Plan</i>;</td>
                </tr>
                <tr>
                    <td>&nbsp;</td>
                    <td>(3)</td>
                    <td>The time required for the <i>IT</i> organization to restore computer systems;</td>
                </tr>
                <tr>
                    <td>&nbsp;</td>
                    <td>(4)</td>
                    <td>The time required by an affected business unit to perform assigned tasks to the point at which business operations can be resumed including the time to verify that restored computer systems data is accurate and synchronized to the last available backup; and </td>
                </tr>
                <tr>
                    <td>&nbsp;</td>
                    <td>(5)</td>
                    <td>The time for each business unit to re-enter/process all <i>Backlog</i> (including manually processed work, if applicable) to bring business operations into current status.</td>
                </tr>
            </table>
            <p><b>Resource Requirements</b> - The resources (e.g., people, equipment, supplies, vendors, telecommunications, vital records, etc.) required for the recovery of a business unit or an entire company as documented in the <i>Business Continuity Plan</i>.</p>
            <p><b>Risk</b> - Potential for exposure to loss, which can be determined by using either qualitative or quantitative measures.</p>
            <p><b>Risk Assessment / Analysis</b> - Process of identifying the risks to an organization, assessing the critical functions necessary for an organization to continue business operations, defining the controls in place to reduce organization exposure and evaluating the cost for such controls. Risk analysis often involves an evaluation of the probabilities of a particular event.</p>
            <p><b>Risk Categories</b> - Risks of similar types are grouped together under key headings, otherwise known as ‘risk categories’. These categories include reputation, strategy, financial, investments, operational infrastructure, business, regulatory compliance, outsourcing, people, technology and knowledge. </p>
            <p><b>Risk Controls</b> - All methods of reducing the frequency and/or severity of losses including exposure avoidance, loss prevention, loss reduction, segregation of exposure units and non-insurance transfer of risk.</p>
            <p><b>Risk Management</b> - The culture, processes, and structures that are put in place to effectively manage potential negative events. As it is not possible or desirable to eliminate all risk, the objective is to reduce risks to an acceptable level.</p>
            <p><b>Risk Transfer</b> - A common technique used by Risk Managers to address or mitigate potential exposures of the organization. A series of techniques describing the various means of addressing risk through insurance and similar products.</p>
            <p><b>Single Source Supplier</b> - The purchasing policy of using one supplier for a particular component or service. Single sourcing can result in higher quality and a greater level of cooperation in product development than the traditional Western approach of multiple sourcing. Single sourcing has risen in prominence encouraging closer relationships with a smaller number of suppliers.</p>
            <p><b>Software List</b> - An inventory list of all software and associated vendors (see Vendor List) which is required for the recovery of a business unit or an entire company.  The Software List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing software compiled and used by an organization.</p>
            <p><b>Supply Chain</b> - The movement of materials as they flow from their source to the end customer. Supply Chain includes purchasing, manufacturing, warehousing, transportation, customer service, demand planning, supply planning and Supply Chain management.  It is made up of the people, activities, information and resources involved in moving a product from it's supplier to customer.</p>
            <p><b>Supplies List</b> - An inventory list of all supplies and associated vendors which are required for the recovery of a business unit or an entire company.  Supplies include, but are not limited to, forms (e.g., check stock), special rubber stamps, pens, pencils, paper, paper clips, staplers, etc.  The Supplies List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing supplies compiled and used by an organization.</p>
            <p><b>Task List</b> - A list of all tasks, usually in a checklist form, which must be performed by a <i>Team</i> to recover a specific portion of an organization, business function and/or business unit.  The <i>Task List</i> is an essential part of an organization’s Business Continuity Plan.</p>
            <p><b>Team</b> - A group of individuals assigned to work together to perform a specific function in the <i>Business Continuity Plan</i>.  A <i>Team</i> consists of a Team Leader, Alternate Team Leader, and Team Members.  The Team Leader is responsible for the successful completion of all tasks assigned (See Task List) to a team.</p>
            <p><b>Telecommunications</b> - A general term that applies to analog or digital data transmitted (See also <i>Data Communications</i> and <i>Voice Communications</i>) by electrical, optical, or acoustical means over public or private communications carriers.</p>
            <p><b>Telecommunications List</b> - An inventory list of all <i>Voice Communications</i> and <i>Data Communications</i> circuits which are required for the recovery of a business unit or an entire company.  The Telecommunications List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing telecommunications circuits compiled and used by an organization.</p>
            <p><b>Threat</b> - A potential event that may cause a risk to become a loss. Threats consist of natural phenomena such as tornadoes and earthquakes and man-made incidents such as terrorist attacks, bomb threats, disgruntled employees, and power failures.</p>
            <p><b>Vendor List</b> - An inventory list of all primary vendors (suppliers) –including name, address, telephone number, and vendor representative (if required)– that provide an essential service or product required for the recovery of a business unit or an entire company.  The Vendor List is an essential part of an organization’s Business Continuity Plan.  It is a best practice to have a complete inventory list of ALL existing vendors compiled and used by an organization.</p>
            <p><b>Vital Record</b> - A critical business record required for recovering and continuing an organization’s business operations.  This may include employee information, financial and stockholder records, business plans and procedures, and the Business Continuity Plan.  Vital records may be contained on a wide variety of media including, but not limited to, electronic (including tape, disk, and CD-ROM), hard copy (normally paper), microfilm, and microfiche.</p>
            <p><b>Vital Records List</b> - An inventory list that contains the name and offsite location of vital records (see <i>Vital Record</i>) required for the recovery of a business unit or an entire company.  The Vital Records List is an essential part of an organization’s Business Continuity Plan.</p>
            <p><b>Voice Communications</b> - The transmission of sound at frequencies within the human hearing range which may be in digital or analog form.  Contrast with <i>Data Communications</i>.</p>
            <p><b>WAN</b> - Acronym for <i>Wide Area Network</i>.</p>
            <p><b>Warm Site</b> - An <i>Alternate Site</i> consisting of designated office space and/or data center space that has installed voice and data communications access and is partially equipped with telecommunications interfaces, such as a Private Branch Exchange (PBX) telephone system and/or a router.  A Warm Site is usually pre-wired for Voice and Data Communications so that telephones, PCs, and other computer hardware (e.g., servers) can literally be “plugged-in” as required.  See also <i>Cold Site</i> and <i>Hot Site</i>.</p>
            <p><b>Wide Area Network (WAN)</b> - A network linking geographically separate metropolitan, campus, or local area networks across greater distances, usually accomplished using common carrier lines.  See also <i>Local Area Network</i>.</p>
            <p><b>Workstation</b> - A single-person work area which usually includes office furniture (e.g., a desk), computer equipment (e.g., a PC), a telephone, and a wastebasket.</p>
            </body>
            </html>";

            // The complete page, doctype through closing html tag, goes in with this single Write,
            // and nothing else is written into the document afterwards.
            doc.Write(html);

            // The Load handler ends here. The written document is held only in the local doc
            // variable and is not kept in a field. Any later code that needs the page has to reach
            // it again through wbGlossary.Document.
            wbGlossary.Refresh();
        }

        /// <summary>
        /// Keeps the browser and the title label filling the window while it changes size,
        /// including maximize and restore.
        /// </summary>
        private void Glossary_Resize(object sender, EventArgs e)
        {
            // Resize fires for every size change, including each step of a drag and maximize or
            // restore, and this call recomputes the sizes from scratch each time from the current
            // Width and Height. No previous size is used, so repeated events cannot add up errors.
            // At an outer size of 1000 by 700, for example, the browser becomes 992 by 579 and the
            // label 994 wide.
            GlossaryResize();
        }

        /// <summary>
        /// The constructor and the Resize handler both call this, so they apply the same offsets.
        /// Sizes are taken from the outer window size (Width, Height), which includes the title bar
        /// and borders, not from ClientSize. Only the widths and the browser height change.
        /// Positions stay at the designer values (label at y=57, browser at y=86), and pictureBox1
        /// keeps its fixed 720 by 56 size.
        /// </summary>
        private void GlossaryResize()
        {
            // Leaves 8 pixels of the outer width for the side borders. At the 650-pixel minimum
            // width the browser is 642 wide.
            wbGlossary.Width = this.Width - 8;
            // The browser starts at y=86 in the client area, so its bottom edge lands at Height -
            // 35 in client coordinates. Those 35 pixels are what remains for the title bar and
            // bottom border. At the 400-pixel minimum height the browser is 279 high.
            wbGlossary.Height = this.Height - 121;
            // The label gets 6 pixels less than the outer width rather than 8, so it is 2 pixels
            // wider than the browser beneath it. At the 650-pixel minimum it is 644 wide.
            lblGlossary.Width = this.Width -6;
        }
    }
}
