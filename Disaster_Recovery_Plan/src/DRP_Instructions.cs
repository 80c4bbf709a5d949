/*
 * Shows the suggested resource checklist window. It has a banner image loaded from disk when the
 * form is built, a heading label, and an embedded browser whose page is written from an HTML
 * string when the form loads. One helper ties the label width and the browser width and height to
 * the form's outer size, and both the constructor and the Resize event call it. The page carries
 * its own script, which pops up glossary notes while the mouse rests on certain terms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Disaster_Recovery_Plan
{
    public partial class DRP_Instructions : Form
    {
        /// <summary>
        /// InitializeComponent must run first because the image and the sizes below are set on
        /// controls it creates. The resize helper runs last so the controls already match the form
        /// size before the form is first shown, not only after the user resizes it.
        /// </summary>
        public DRP_Instructions()
        {
            InitializeComponent();

            // The banner is read from a Media folder beside the executable. If the file is
            // missing, Image.FromFile throws and the form is never created.
            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Media", "DRP_GUI.jpg"));
           
            DRP_InstructionsResize();
        }

        private void LoadInfoText()
        {
        }

        /// <summary>
        /// Runs when the form first loads, after construction and the first sizing. It points the
        /// browser at a blank page so that a Document exists, reopens that document, writes the
        /// checklist markup into it, then refreshes the view.
        /// </summary>
        private void DRP_Instructions_Load(object sender, EventArgs e)
        {
            wbInfo.Navigate("about: blank");
            wbInfo.Refresh();
            // With OpenNew(true), the written page replaces the blank page's history entry rather
            // than adding a back step.
            HtmlDocument doc = wbInfo.Document.OpenNew(true);

            // Each highlighted term calls showNote and hideNote with the id of a div at the end of
            // the body (ftn1 to ftn4). Adding a term needs both a link and a div with the same id
            // and the quick_def class, which starts hidden and absolutely positioned. showNote
            // places the note at the mouse position plus the scroll offsets of the body, found by
            // its id content_Cell, so the note stays by the term on a scrolled page, then shifts
            // it 107 pixels up.
            string checklist =
            @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
            ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
            <html xmlns=""http://www.w3.org/1999/xhtml"">
            <head>
                <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />
                <title>Disaster Recovery Plan Generator (IT Recovery) Suggested Resource Checklist</title>
                <style>
                .quick_def {position: absolute; top: 0px; left: 0px; padding: 10px; border: 1px solid #000; z-index: 1;
                    visibility: hidden; font: bold 11px Arial, Verdana, Helvetica, sans-serif; color: #000; background-color: #FFEAF4;}
                a:link {font-family: Arial, Verdana, Helvetica, sans-serif; font-size: 11pt; font-weight: bold; color: #9D0000;
                    cursor: hand; height: 15px; border: none; text-indent:0px;}
                a:hover {font-family: Arial, Verdana, Helvetica, sans-serif; font-size: 11pt; font-weight: bold; color: #A40052;}
                a:visited {font-family: Verdana, Arial, Helvetica, sans-serif; font-size: 11pt; color: #660000;}
            body {font-family: Arial, Verdana, Helvetica, sans-serif; font-size:11; margin-top; 0px; margin-bottom: 0px; margin-left:8px; margin-right:10px padding:0px;}
             </style>
             <script language=""javascript"" type=""text/javascript"">
                function showNote(n){
                    // gets note1 element
                    document.getElementById(n).style.left=event.clientX + content_Cell.scrollLeft;
                    document.getElementById(n).style.top=(event.clientY + content_Cell.scrollTop) - 107;
                    // shows note1 element
                    document.getElementById(n).style.visibility='visible';
                }
                function hideNote(n){
                    // gets note1 element
                    // hides note1 element
                    document.getElementById(n).style.visibility='hidden';
                }    
                </script>
                </head>
                <body id=""content_Cell"">
                    <p>The following is a list of suggested information that you should have available prior to launching the Disaster Recovery Plan Generator (IT Recovery).</p>
                    <ul>
                        <li>The name and address of the facility or business site, for which this plan is being generated.</li>
                        <li>Your organization’s confidentiality statement.</li>
                        <li>Your organization’s <a href=""#""  onMouseOver=""showNote('ftn1');"" onMouseOut=""hideNote('ftn1');"">Disaster Recovery</a> Strategy.</li>
                        <li>Where applicable, the name and contact information of your organization’s:
                        <ul>
    	                    <li>Executive Management Team or Point of Contact</li>
                            <li>Security Team or Point of Contact</li>
    	                    <li>Business Continuity Coordinator</li>
                            <li>Damage Assessment/Salvage Team or Point of Contact</li>
    	                    <li>Logistics/Transportation Team or Point of Contact</li>
                            <li>PR/Communications/Marketing Team or Point of Contact</li>
    	                    <li>Facilities/Security team or Point of Contact</li>
                            <li>IT/Telecommunications team or Point of Contact</li>
                            <li>Finance/Accounting team or Point of Contact</li>
                            <li>Human Resources team or Point of Contact.</li>
                        </ul>
                        </li>
                        <li>Your organization’s IT system resources, points of contact, backup and off-site storage procedures, and system configurations (hardware, software, other).</li>
                        <li>Contact information, account numbers, and points of contact for your organization’s Communications Service Providers.</li>
                        <li>The address and contact phone number in the event of a declared disaster for your:
                            <ul>
    	                        <li>Identified business recovery center </li>
                                <li>Up to three designated <a href=""#""  onMouseOver=""showNote('ftn2');"" onMouseOut=""hideNote('ftn2');"">
                                    emergency operations centers</a></li>
                                <li><a href=""#""  onMouseOver=""showNote('ftn3');"" onMouseOut=""hideNote('ftn3');"">Alternate site</a> and 
                                    <a href=""#""  onMouseOver=""showNote('ftn4');"" onMouseOut=""hideNote('ftn4');"">offsite storage locations</a>.</li>
                            </ul>       
                        </li>
                    </ul>
                    <p style=""font-size:10pt; text-align:center"">The Department of Homeland Security sponsored the production of this material.</p>

                    <div id=""ftn1"" class=""quick_def"">
                        <p>Disaster Recovery Plan: The management approved document that defines the
                            resources, actions, tasks and data required to manage the technology recovery
                            effort. Usually refers to the technology recovery effort.</p>
                    </div>
                    <div id=""ftn2"" class=""quick_def"">
                        <p>Emergency Operations Center (EOC): An <i style='mso-bidi-font-style:normal'>Alternate
                            Site </i>with sufficient <i style='mso-bidi-font-style:normal'>Voice
                            Communications </i>capabilities and work space used to manage the initial
                            recovery efforts including emergency notifications using the <i
                            style='mso-bidi-font-style:normal'>Call List </i>from the <i style='mso-bidi-font-style:
                            normal'>Business Continuity Plan. </i>The EOC may initially be a temporary
                            location (e.g., hotel, trailer, etc.) used by the management team<span
                            style='mso-spacerun:yes'>  </span>to begin coordinating the recovery operations
                            or it may be the designated <i style='mso-bidi-font-style:normal'>Cold Site,
                            Warm Site </i>or <i style='mso-bidi-font-style:normal'>Hot Site </i>designated
                            for recovery operations.</p>
                    </div>
                    <div id=""ftn3"" class=""quick_def"">
                        <p>Alternate Site: An alternate location, other than the main facility, that is
                            designated for emergency use by an organization’s <i style='mso-bidi-font-style:
                            normal'>Emergency Operations Center (EOC), </i>business units for business
                            operations and/or data processing services (IT) when the primary location(s)
                            are inaccessible.</p>
                    </div>
                    <div id=""ftn4"" class=""quick_def"">
                        <p>Offsite Storage: A designated storage facility, other than the main facility,
                            where duplicate <i style='mso-bidi-font-style:normal'>Vital Records </i>and
                            critical documentation may be stored for emergency use during the execution of
                            an organizations <i style='mso-bidi-font-style:normal'>Business Continuity
                            Plan.</i></p>
                    </div>
            </body>
            </html>";
            // Write feeds the whole markup into the opened document in one call, and Refresh then
            // redraws the browser with it.
            doc.Write(checklist);
            wbInfo.Refresh();
        }

        /// <summary>
        /// Delegates to the same helper the constructor uses, so both paths apply identical
        /// offsets.
        /// </summary>
        private void DRP_Instructions_Resize(object sender, EventArgs e)
        {
            DRP_InstructionsResize();
        }

        /// <summary>
        /// Sizes come from the form's outer Width and Height, which include the borders and title
        /// bar, so fixed offsets keep the controls inside. For example, a form 958 wide and 655
        /// high gives a label 952 wide and a browser 950 by 534. Left and top positions stay as the
        /// designer set them, and the banner image is never resized.
        /// </summary>
        private void DRP_InstructionsResize()
        {
            lblChecklist.Width = Width - 6;
            wbInfo.Width = Width - 8;
            wbInfo.Height = Height - 121;
        }
    }
}
