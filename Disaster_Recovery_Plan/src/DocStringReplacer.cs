/*
 * Fills a WordprocessingML template, held as one string, with values read from an XML data
 * document whose root element is DRP. The constructor parses the data and keeps the template, and
 * process then runs one substitution method per section in a fixed order and returns the finished
 * markup. Single values replace @@@ placeholders directly. Repeating items are rendered from row
 * or paragraph markup, taken either from the template or from the string constants, and the joined
 * result replaces the template's placeholder row, paragraph or block. List sections find their
 * place by searching forward from the shared docPos cursor, and every inserted value is escaped by
 * cleanstring first.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Disaster_Recovery_Plan
{
    /// <summary>
    /// An instance holds the parsed data, the template text being rewritten and a cursor into that
    /// text. process uses up the template's placeholders as it replaces them, so one instance
    /// yields one rendering.
    /// </summary>
    class DocStringReplacer
    {
        /// <summary>
        /// Every lookup runs against this data. Paths such as DRP/CompanyName are evaluated from
        /// the document node, so the data's root element must be named DRP for any of them to
        /// match.
        /// </summary>
        private XmlDocument _doc;
        /// <summary>
        /// The markup being filled. Each sub method reassigns it with the result of a Replace, so
        /// later methods see, and search, the output of the earlier ones.
        /// </summary>
        private string _template;


        /// <summary>
        /// Shared search cursor into _template, starting at 0. List sections begin their searches
        /// here and usually leave it at the start of the block they replaced, so each later section
        /// is looked for only after that point. The calls in process must therefore follow the
        /// order in which the sections appear in the template, and methods with no not-found branch
        /// need their marker text to come after this position.
        /// </summary>
        private int docPos;
        /// <summary>
        /// Exact template markup of the footer placeholder, whose text is split over several runs.
        /// The string starts inside one w:t element and ends inside another, closing and reopening
        /// runs in between. Replacing it with plain text leaves the outer run's opening and closing
        /// tags around the value, which merges everything into one text element. Any change in the
        /// template's run formatting stops the match, and the footer then stays as it is.
        /// </summary>
        private readonly string footerRow1 =
            "[</w:t></w:r><w:r w:rsidRPr=\"00826BCE\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:i/><w:color w:val=\"0000FF\"/><w:sz w:val=\"18\"/><w:szCs w:val=\"18\"/></w:rPr><w:t>I</w:t></w:r><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:i/><w:color w:val=\"0000FF\"/><w:sz w:val=\"18\"/><w:szCs w:val=\"18\"/></w:rPr><w:t>nsert appropriate disclaimer(s)]";

        /// <summary>
        /// Second form of the same footer placeholder, with its text wrapped in escaped angle
        /// brackets (&amp;lt; and &amp;gt;) instead of square brackets. It is also matched by exact
        /// markup.
        /// </summary>
        private string footerRow2 =
            "&lt;</w:t></w:r><w:r w:rsidRPr=\"00826BCE\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:i/><w:color w:val=\"0000FF\"/><w:sz w:val=\"18\"/><w:szCs w:val=\"18\"/></w:rPr><w:t>I</w:t></w:r><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:i/><w:color w:val=\"0000FF\"/><w:sz w:val=\"18\"/><w:szCs w:val=\"18\"/></w:rPr><w:t>nsert appropriate disclaimer(s) here&gt;";

        private string resourceRow =
            "<w:tr w:rsidR=\"001A0C57\" w:rsidRPr=\"00AA27A7\" w:rsidTr=\"00AA27A7\"><w:tc><w:tcPr><w:tcW w:w=\"3192\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00AA27A7\" w:rsidRDefault=\"001A0C57\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:b/>--><w:bCs/><!--<w:i/>--><w:iCs/></w:rPr></w:pPr></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"3192\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00AA27A7\" w:rsidRDefault=\"00C626A0\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:b/>--><w:iCs/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:b/>--><w:iCs/></w:rPr><w:t>@@@Type</w:t></w:r></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"3192\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00AA27A7\" w:rsidRDefault=\"00C626A0\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:b/>--><w:iCs/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:b/>--><w:iCs/></w:rPr><w:t>@@@Name</w:t></w:r></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"3192\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00AA27A7\" w:rsidRDefault=\"00C626A0\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:b/>--><w:iCs/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:b/>--><w:iCs/></w:rPr><w:t>@@@Description</w:t></w:r></w:p></w:tc></w:tr>";

        private string contactResourcesRow =
            "<w:tr w:rsidR=\"001A0C57\" w:rsidRPr=\"00AA27A7\" w:rsidTr=\"00AA27A7\"><w:tc><w:tcPr><w:tcW w:w=\"4788\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00F57E51\" w:rsidRDefault=\"00F57E51\" w:rsidP=\"00F57E51\"><w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr></w:pPr><w:r w:rsidRPr=\"00F57E51\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr><w:t>ccrName</w:t></w:r></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"4788\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr>@@@resourceBullet</w:tc></w:tr>";

        /// <summary>
        /// One paragraph for each resource inside the right cell of contactResourcesRow. The bullet
        /// is a literal middle-dot character followed by a space and put in front of the text; it
        /// is not a w:numPr list reference.
        /// </summary>
        private string contactResourcesRowBullet =
            "<w:p w:rsidR=\"00C50319\" w:rsidRPr=\"00C128F4\" w:rsidRDefault=\"00315744\" w:rsidP=\"001D22B0\"><w:pPr><w:spacing w:after=\"0\"/><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r w:rsidRPr=\"00C128F4\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>" + '·' + " @@@resourceBullet</w:t></w:r></w:p>";

        /// <summary>
        /// Three-column row for subDisruptionImpact. The plain texts rn, oi and ao in its three w:t
        /// elements receive Resource, OutageImpact and AllowableOutage. The column widths, three
        /// times 3192, add up to 9576 dxa.
        /// </summary>
        private string disruptionImpactRow =
            "<w:tr w:rsidR=\"001A0C57\" w:rsidRPr=\"00AA27A7\" w:rsidTr=\"00AA27A7\">" +
            "<w:tc><w:tcPr><w:tcW w:w=\"3192\" w:type=\"dxa\"/>" +
            "<w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr>" +
            "<w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00783DB4\" w:rsidRDefault=\"00783DB4\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr></w:pPr><w:r w:rsidRPr=\"00783DB4\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr><w:t>rn</w:t></w:r></w:p>" +
            "</w:tc>" +
            "<w:tc><w:tcPr><w:tcW w:w=\"3192\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr>" +
            "<w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00783DB4\" w:rsidRDefault=\"00783DB4\" w:rsidP=\"00AA27A7\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"-84\"/>" +
            "<w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr></w:pPr>" +
            "<w:r w:rsidRPr=\"00783DB4\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr><w:t>oi</w:t></w:r>" +
            "</w:p>" +
            "</w:tc>" +
            "<w:tc><w:tcPr><w:tcW w:w=\"3192\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr>" +
            "<w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00783DB4\" w:rsidRDefault=\"00783DB4\" w:rsidP=\"00B4528F\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"-84\"/><w:jc w:val=\"left\"/>" +
            "<w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr></w:pPr>" +
            "<w:r w:rsidRPr=\"00783DB4\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr><w:t>ao</w:t></w:r>" +
            "</w:p>" +
            "</w:tc>" +
            "</w:tr>";

        private string recourceRecoveryPriorityRow =
            "<w:tr w:rsidR=\"001A0C57\" w:rsidRPr=\"00AA27A7\" w:rsidTr=\"00AA27A7\">" +
            "<w:tc><w:tcPr><w:tcW w:w=\"1190\" w:type=\"dxa\"/>" +
            "<w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr>" +
            "<w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00AF4213\" w:rsidRDefault=\"00AF4213\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr></w:pPr><w:r w:rsidRPr=\"00AF4213\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr><w:t>@@@priority</w:t></w:r></w:p>" +
            "</w:tc>" +
            "<w:tc><w:tcPr><w:tcW w:w=\"4104\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr>" +
            "<w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00AF4213\" w:rsidRDefault=\"00AF4213\" w:rsidP=\"00AA27A7\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"-84\"/>" +
            "<w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr></w:pPr>" +
            "<w:r w:rsidRPr=\"00AF4213\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr><w:t>resource</w:t></w:r>" +
            "</w:p>" +
            "</w:tc>" +
            "<w:tc><w:tcPr><w:tcW w:w=\"4104\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr>" +
            "<w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00AF4213\" w:rsidRDefault=\"00AF4213\" w:rsidP=\"00AA27A7\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"-84\"/>" +
            "<w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr></w:pPr>" +
            "<w:r w:rsidRPr=\"00AF4213\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><!--<w:i/>--><w:iCs/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr><w:t>comments</w:t></w:r>" +
            "</w:p>" +
            "</w:tc>" +
            "</w:tr>";

        /// <summary>
        /// Seven paragraphs rendered once per SystemItem: six lines of bold label, colon and value,
        /// then one empty paragraph that separates consecutive entries. xml:space="preserve" keeps
        /// the space after each colon. subSystemInformation replaces exactly seven template
        /// paragraphs with these copies, so the paragraph count here and the seven searches there
        /// must stay equal.
        /// </summary>
        private string systemInformationParagraph =
            "<w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00A13C5C\" w:rsidRDefault=\"00FD1AF3\" w:rsidP=\"00D86462\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr></w:pPr>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:b/><w:iCs/></w:rPr><w:t>Date</w:t></w:r>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t xml:space=\"preserve\">: </w:t></w:r>" +
            "<w:r w:rsidR=\"00436B5A\" w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t>@@@SystemInfoDate</w:t></w:r></w:p>" +

            "<w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00A13C5C\" w:rsidRDefault=\"00FD1AF3\" w:rsidP=\"00D86462\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:i/><w:iCs/></w:rPr></w:pPr>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:b/><w:iCs/></w:rPr><w:t>Point of Contact (POC)</w:t></w:r>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t xml:space=\"preserve\">: </w:t></w:r>" +
            "<w:r w:rsidR=\"00436B5A\" w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t>@@@POC</w:t></w:r></w:p>" +

            "<w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00A13C5C\" w:rsidRDefault=\"00FD1AF3\" w:rsidP=\"00D86462\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr></w:pPr>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:b/><w:iCs/></w:rPr><w:t>Organization</w:t></w:r>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t xml:space=\"preserve\">: </w:t></w:r>" +
            "<w:r w:rsidR=\"00436B5A\" w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t>@@@Organization</w:t></w:r></w:p>" +

            "<w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00A13C5C\" w:rsidRDefault=\"00FD1AF3\" w:rsidP=\"00D86462\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr></w:pPr>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:b/><w:iCs/></w:rPr><w:t>System Name</w:t></w:r>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t xml:space=\"preserve\">: </w:t></w:r>" +
            "<w:r w:rsidR=\"00436B5A\" w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t>@@@SystemName</w:t></w:r></w:p>" +

            "<w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00A13C5C\" w:rsidRDefault=\"00FD1AF3\" w:rsidP=\"00D86462\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr></w:pPr>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:b/><w:iCs/></w:rPr><w:t>System Manager</w:t></w:r>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t xml:space=\"preserve\">: </w:t></w:r>" +
            "<w:r w:rsidR=\"00436B5A\" w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t>@@@SystemManager</w:t></w:r></w:p>" +

            "<w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00A13C5C\" w:rsidRDefault=\"00FD1AF3\" w:rsidP=\"00D86462\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr></w:pPr>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:b/><w:iCs/></w:rPr><w:t>System Description</w:t></w:r>" +
            "<w:r w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:iCs/></w:rPr><w:t xml:space=\"preserve\">: </w:t></w:r>" +
            "<w:r w:rsidR=\"00436B5A\" w:rsidRPr=\"00A13C5C\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:i/><w:iCs/></w:rPr><w:t>@@@SystemDescription</w:t></w:r></w:p>" +
            "<w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00D86462\" w:rsidRDefault=\"00FD1AF3\" w:rsidP=\"00D86462\">" +
            "<w:pPr><w:pStyle w:val=\"BodyText\"/><w:spacing w:before=\"0\" w:after=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:b/><w:iCs/></w:rPr></w:pPr></w:p>";

        /// <summary>
        /// One full-width cell of 9576 dxa holding five paragraphs: the system name, an empty line,
        /// the backup text, and two more empty lines. Each paragraph clears the tab stops at 4320
        /// and 8640.
        /// </summary>
        private string backupRow =
            "<w:tr w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00AA27A7\" w:rsidTr=\"00AA27A7\">" +
            "<w:tc><w:tcPr><w:tcW w:w=\"9576\" w:type=\"dxa\"/>" +
            "<w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr>" +
            "<w:p w:rsidR=\"00FD1AF3\" w:rsidRDefault=\"007A3341\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"Header\"/><w:tabs><w:tab w:val=\"clear\" w:pos=\"4320\"/><w:tab w:val=\"clear\" w:pos=\"8640\"/></w:tabs><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr>" +
            "                    <w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@name</w:t></w:r></w:p>" +
            "<w:p w:rsidR=\"007A3341\" w:rsidRDefault=\"007A3341\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"Header\"/><w:tabs><w:tab w:val=\"clear\" w:pos=\"4320\"/><w:tab w:val=\"clear\" w:pos=\"8640\"/></w:tabs><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr></w:p>" +
            "<w:p w:rsidR=\"007A3341\" w:rsidRDefault=\"007A3341\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"Header\"/><w:tabs><w:tab w:val=\"clear\" w:pos=\"4320\"/><w:tab w:val=\"clear\" w:pos=\"8640\"/></w:tabs><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@backup</w:t></w:r></w:p>" +
            "<w:p w:rsidR=\"007A3341\" w:rsidRDefault=\"007A3341\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"Header\"/><w:tabs><w:tab w:val=\"clear\" w:pos=\"4320\"/><w:tab w:val=\"clear\" w:pos=\"8640\"/></w:tabs><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr></w:p>" +
            "<w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00AA27A7\" w:rsidRDefault=\"00FD1AF3\" w:rsidP=\"00AA27A7\"><w:pPr><w:pStyle w:val=\"Header\"/><w:tabs><w:tab w:val=\"clear\" w:pos=\"4320\"/><w:tab w:val=\"clear\" w:pos=\"8640\"/></w:tabs><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr></w:p>" +
            "</w:tc>" +
            "</w:tr>";

        /// <summary>
        /// One list paragraph per assumption. Its bullet comes from numbering instance 9 at level 0
        /// through w:numPr, not from literal text. xml:space="preserve" keeps any leading or
        /// trailing spaces in the value.
        /// </summary>
        private string assumptionsRowBullet =
            "<w:p w:rsidR=\"001A0C57\" w:rsidRPr=\"00D86462\" w:rsidRDefault=\"001A0C57\" w:rsidP=\"001A0C57\"><w:pPr><w:numPr><w:ilvl w:val=\"0\"/><w:numId w:val=\"9\"/></w:numPr><w:spacing w:before=\"0\" w:after=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r w:rsidRPr=\"00D86462\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t xml:space=\"preserve\">@@@Assumption</w:t></w:r></w:p>";

        /// <summary>
        /// Two-column training row: a 1079-dxa date column and an 8497-dxa description column, 9576
        /// in total.
        /// </summary>
        private string trainingRow =
            "<w:tr w:rsidR=\"00C00CDC\" w:rsidRPr=\"00AA27A7\" w:rsidTr=\"00AA27A7\"><w:tc><w:tcPr><w:tcW w:w=\"1079\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00C00CDC\" w:rsidRPr=\"00AA27A7\" w:rsidRDefault=\"000612FE\" w:rsidP=\"002F00D1\"><w:pPr><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@tdate</w:t></w:r></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"8497\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00C00CDC\" w:rsidRPr=\"00AA27A7\" w:rsidRDefault=\"000612FE\" w:rsidP=\"002F00D1\"><w:pPr><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@training</w:t></w:r></w:p></w:tc></w:tr>";

        /// <summary>
        /// Previous-test row. The test number is followed by a separate run holding a colon, then
        /// come the date and the tested system. The widths 1188, 2520 and 5868 add up to 9576 dxa.
        /// </summary>
        private string previousTestingRow =
            "<w:tr w:rsidR=\"00AE52CD\" w:rsidRPr=\"00A17EE9\" w:rsidTr=\"00A17EE9\"><w:tc><w:tcPr><w:tcW w:w=\"1188\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00AE52CD\" w:rsidRPr=\"00A17EE9\" w:rsidRDefault=\"00F3268F\" w:rsidP=\"00A17EE9\"><w:pPr><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@testN</w:t></w:r><w:r w:rsidR=\"00AE52CD\" w:rsidRPr=\"00A17EE9\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>:</w:t></w:r></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"2520\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00AE52CD\" w:rsidRPr=\"00A17EE9\" w:rsidRDefault=\"00F3268F\" w:rsidP=\"00A17EE9\"><w:pPr><w:ind w:left=\"72\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@testDate</w:t></w:r></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"5868\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00AE52CD\" w:rsidRPr=\"00A17EE9\" w:rsidRDefault=\"00F3268F\" w:rsidP=\"00A17EE9\"><w:pPr><w:ind w:left=\"72\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@systemTested</w:t></w:r></w:p></w:tc></w:tr>";

        /// <summary>
        /// Next-test row with the same column widths as previousTestingRow but without the colon
        /// run after the number.
        /// </summary>
        private string NextTestingRow =
            "<w:tr w:rsidR=\"00720C1A\" w:rsidRPr=\"00A17EE9\" w:rsidTr=\"00A61366\"><w:tc><w:tcPr><w:tcW w:w=\"1188\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00720C1A\" w:rsidRPr=\"00A17EE9\" w:rsidRDefault=\"00720C1A\" w:rsidP=\"00720C1A\"><w:pPr><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@NextTest</w:t></w:r></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"2520\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00720C1A\" w:rsidRPr=\"00A17EE9\" w:rsidRDefault=\"00720C1A\" w:rsidP=\"00720C1A\"><w:pPr><w:ind w:left=\"72\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@NextTDate</w:t></w:r></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"5868\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00720C1A\" w:rsidRPr=\"00A17EE9\" w:rsidRDefault=\"00720C1A\" w:rsidP=\"00720C1A\"><w:pPr><w:ind w:left=\"72\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@NextSystemTested</w:t></w:r></w:p></w:tc></w:tr>";

        /// <summary>
        /// Revision row: a 2564-dxa date column and a 7012-dxa summary column, 9576 in total.
        /// </summary>
        private string revisionRow =
            "<w:tr w:rsidR=\"00C00CDC\" w:rsidRPr=\"00AA27A7\" w:rsidTr=\"00AA27A7\"><w:tc><w:tcPr><w:tcW w:w=\"2564\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00C00CDC\" w:rsidRPr=\"00AA27A7\" w:rsidRDefault=\"00C57850\" w:rsidP=\"002F00D1\"><w:pPr><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@revDate</w:t></w:r></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"7012\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00C00CDC\" w:rsidRPr=\"00AA27A7\" w:rsidRDefault=\"00C57850\" w:rsidP=\"002F00D1\"><w:pPr><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@changeSummary</w:t></w:r></w:p></w:tc></w:tr>";

        /// <summary>
        /// Single full-width row with one paragraph, which subSystemConfiguration fills with one
        /// hardware item. The text colour is set explicitly through themeColor text1.
        /// </summary>
        private string HSHardwareRow =
            "<w:tr w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00AA27A7\" w:rsidTr=\"00AA27A7\"><w:tc><w:tcPr><w:tcW w:w=\"9576\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"006053E4\" w:rsidRDefault=\"006053E4\" w:rsidP=\"00AA27A7\"><w:pPr><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr><w:t>@@@HSHardware</w:t></w:r></w:p></w:tc></w:tr>";

        private string HSSoftwareRow =
            "<w:tr w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00AA27A7\" w:rsidTr=\"00AA27A7\"><w:tc><w:tcPr><w:tcW w:w=\"9576\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"006053E4\" w:rsidRDefault=\"006053E4\" w:rsidP=\"00AA27A7\"><w:pPr><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr><w:t>@@@HSSoftware</w:t></w:r></w:p></w:tc></w:tr>";

        private string HSRequirementsRow =
            "<w:tr w:rsidR=\"00FD1AF3\" w:rsidRPr=\"00AA27A7\" w:rsidTr=\"00AA27A7\"><w:tc><w:tcPr><w:tcW w:w=\"9576\" w:type=\"dxa\"/><w:shd w:val=\"pct20\" w:color=\"FFFF00\" w:fill=\"FFFFFF\"/></w:tcPr><w:p w:rsidR=\"00FD1AF3\" w:rsidRPr=\"006053E4\" w:rsidRDefault=\"006053E4\" w:rsidP=\"00AA27A7\"><w:pPr><w:ind w:left=\"0\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/><w:color w:val=\"000000\" w:themeColor=\"text1\"/></w:rPr><w:t>@@@HSWorkspace</w:t></w:r></w:p></w:tc></w:tr>";

        private string restoreProcedureRow =
            "<w:tr w:rsidR=\"0013095E\" w:rsidRPr=\"00AB5EE0\" w:rsidTr=\"0013095E\"><w:trPr><w:jc w:val=\"center\"/></w:trPr><w:tc><w:tcPr><w:tcW w:w=\"1787\" w:type=\"dxa\"/></w:tcPr><w:p w:rsidR=\"0013095E\" w:rsidRPr=\"00AB5EE0\" w:rsidRDefault=\"0013095E\" w:rsidP=\"0013095E\"><w:pPr><w:ind w:left=\"66\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr></w:p></w:tc><w:tc><w:tcPr><w:tcW w:w=\"7200\" w:type=\"dxa\"/></w:tcPr><w:p w:rsidR=\"0013095E\" w:rsidRPr=\"00AB5EE0\" w:rsidRDefault=\"0013095E\" w:rsidP=\"00B75FA0\"><w:pPr><w:numPr><w:ilvl w:val=\"0\"/><w:numId w:val=\"15\"/></w:numPr><w:jc w:val=\"left\"/><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr></w:pPr><w:r w:rsidRPr=\"00AB5EE0\"><w:rPr><w:rFonts w:ascii=\"Arial\" w:hAnsi=\"Arial\" w:cs=\"Arial\"/></w:rPr><w:t>@@@SystemName Restore Procedures</w:t></w:r></w:p></w:tc></w:tr>";


        /// <summary>
        /// Parses the data XML immediately, so malformed data throws XmlException here rather than
        /// during process. The template is kept as a string and is only searched and rewritten with
        /// string operations in this class.
        /// </summary>
        public DocStringReplacer(string wordDocTemplate, string dataXmlDoc)
        {
            _doc = new XmlDocument();
            _doc.LoadXml(dataXmlDoc);
            _template = wordDocTemplate;
        }

        /// <summary>
        /// Evaluates NodeName as an XPath relative to ParentNode and returns the escaped text of
        /// the first match. When nothing matches it returns an empty string, so an absent optional
        /// element blanks its placeholder instead of throwing. InnerText joins all descendant text,
        /// so an element with child elements yields their texts run together.
        /// </summary>
        private string GetNodeText(XmlNode ParentNode, string NodeName)
        {
            string Ret = "";
            XmlNode SingleNode = ParentNode.SelectSingleNode(NodeName);

            if (SingleNode != null)
            {
                Ret = cleanstring(SingleNode.InnerText);
            }

            return Ret;
        }

        /// <summary>
        /// Runs each section substitution and returns the finished markup. Moving a list section's
        /// call earlier or later than its section's place in the template can start its search past
        /// its own marker or land it on another section's marker.
        /// </summary>
        public string process()
        {
            // subCompanyName and the other plain placeholder replacements search the whole
            // template and do not read docPos.
            subCompanyName();
            // First call that moves docPos. It leaves the cursor at the version row it replaced,
            // so every later list search starts from there.
            subVersions();
            subEmailLink();
            subConfidentialityClause();
            subConfidentialityFooter();
            subIntroductionSummary();
            subScope();
            subDisasterDefinition();
            subAssumptions();
            subContractualArrangements();
            subContactsInternal();
            subContactsExternal();
            subResources();
            // The sections from here down to subRestoreProcedures each replace a table row or
            // block found by heading text, so their calls follow the top-to-bottom order of those
            // headings.
            subCriticalContactResource();
            
            subDisruptionImpact();

            subRecourceRecoveryPriority();

            // This call replaces a block of seven paragraphs rather than a table row.
            subSystemInformation();
           
            subSystemBackup();
           
            subHotSiteStandardConfig();

            subStorageReviewSig();

            subHotSiteStandardConfig();

            // Hardware and software rows come first here. The hot-site workspace table that
            // subHotSiteWorkSpace finds next must come after them.
            subSystemConfiguration();

            subHotSiteWorkSpace();

            subCompletedTest();
            subNextTest();
            // subNextTest runs first, so the previous-tests heading has to come after the
            // next-tests table for the forward search from docPos to reach it.
            subPreviousTest();
            subPreviousTraining();
            subRevisionHistory();
            subSignatory();
            // Runs last and reuses the SystemBackupItem list that subSystemBackup already
            // rendered, producing one restore-procedure row per backed-up system.
            subRestoreProcedures();

            return _template;
        }

        /// <summary>
        /// Escapes the three characters that would break element text once the value is pasted into
        /// the markup. For example, R&amp;D &lt;core&gt; becomes R&amp;amp;D &amp;lt;core&amp;gt;.
        /// Because InnerText is already unescaped, each literal character in the data is escaped
        /// exactly once.
        /// </summary>
        private string cleanstring(string inputstring)
        {
            // The ampersand must be escaped first. If it were escaped after the angle brackets,
            // the "&" in "&lt;" and "&gt;" would become "&amp;lt;" and "&amp;gt;". Quotes are left
            // unchanged, which is fine because values only go into element text, never into
            // attributes.
            inputstring = inputstring.Replace("&", "&amp;");
            inputstring = inputstring.Replace(">", "&gt;");
            inputstring = inputstring.Replace("<", "&lt;");
            return inputstring;
        }

        private void subCompanyName()
        {
            _template = _template.Replace("@@@CompanyName", GetNodeText(_doc, "DRP/CompanyName"));
            _template = _template.Replace("@@@PlanDate", GetNodeText(_doc, "DRP/PlanDate"));
        }

        private void subEmailLink()
        {
            _template = _template.Replace("@@@insertemaillink", GetNodeText(_doc, "DRP/BCCEmail"));
        }

        private void subVersions()
        {
            XmlNodeList Versions = _doc.SelectNodes("DRP/VersionHistory/VersionItem");
            if (Versions == null)
            {
                return;
            }

            // getRow searches from index 0, not from docPos, so the pattern is the first such row
            // in the whole template.
            string versionrow = getRow("@@@Authorname", _template);
            StringBuilder row = new StringBuilder();
            string newrow;

            for (int j = 0; j < Versions.Count; j++)
            {
                // 1.0 is the version text printed in the template row, so every occurrence of 1.0
                // in the copy takes the item's VersionNumber. For example, a cell reading 1.0
                // becomes 2.1 when VersionNumber is 2.1.
                newrow = versionrow.Replace("1.0", GetNodeText(Versions.Item(j), "VersionNumber"));
                newrow = newrow.Replace("@@@Authorname", GetNodeText(Versions.Item(j), "Author"));
                // @@@mm/dd/yy does not match inside @@@2mm/dd/yy, because a 2 follows the @@@
                // there, so the revision date and approval date placeholders are filled
                // independently.
                newrow = newrow.Replace("@@@mm/dd/yy", GetNodeText(Versions.Item(j), "RevisionDate"));
                newrow = newrow.Replace("@@@name", GetNodeText(Versions.Item(j), "ApprovalAgent"));
                newrow = newrow.Replace("@@@2mm/dd/yy", GetNodeText(Versions.Item(j), "ApprovalDate"));
                newrow = newrow.Replace("@@@reason", GetNodeText(Versions.Item(j), "Reason"));
                row = row.Append(newrow);
            }
            // IndexOf throws ArgumentOutOfRangeException for a negative start, so a -1 left by an
            // earlier search is clamped to 0 before use.
            if (docPos < 0)
            {
                docPos = 0;
            }
            // Kept so that a missing marker restores the cursor instead of leaving it at -1.
            int saveposition = docPos;
            docPos = _template.IndexOf("@@@Authorname", docPos);
            if (docPos >= 0)
            {
                // The search string ends with a space, so <w:trPr> is not taken as a row start. A
                // row written as <w:tr> without attributes is not found either.
                docPos = _template.LastIndexOf("<w:tr ", docPos);
                if (docPos >= 0)
                {
                    // 7 is the length of </w:tr>. For example, a row starting at 5000 whose
                    // closing tag begins at 5600 gives endpos 5607, a 607-character span that
                    // covers all its cells.
                    int endpos = _template.IndexOf("</w:tr>", docPos) + 7;
                    if (endpos >= 0)
                    {
                        string wrkstr = _template.Substring(docPos, endpos - docPos);
                        string insertstr = row.ToString();
                        // string.Replace swaps every identical copy of the row text, not only the
                        // one at docPos. docPos stays at the row start, which is now the start of
                        // the inserted rows.
                        _template = _template.Replace(wrkstr, insertstr);
                        return;
                    }
                }
                else
                {
                    docPos = saveposition;
                    return;
                }
            }
            else
            {
                docPos = saveposition;
            }
        }

        private void subConfidentialityClause()
        {
            _template = _template.Replace("@@@confidentialityStatement", GetNodeText(_doc, "DRP/ConfidentialityClause"));
        }

        /// <summary>
        /// No null check is made, so the data must contain DRP/ConfidentialityFooter. Without it,
        /// SelectSingleNode gives null and reading InnerText throws NullReferenceException.
        /// </summary>
        private void subConfidentialityFooter()
        {
            XmlNode FooterNode = _doc.SelectSingleNode("DRP/ConfidentialityFooter");

            // Both markup variants are tried with the same value, and only the one present in the
            // template changes.
            _template = _template.Replace(footerRow1, cleanstring(FooterNode.InnerText));
            _template = _template.Replace(footerRow2, cleanstring(FooterNode.InnerText));
        }

        private void subIntroductionSummary()
        {
            _template = _template.Replace("@@@EnteranIntroduction", GetNodeText(_doc, "DRP/IntroductionSummary"));
        }

        private void subScope()
        {
            _template = _template.Replace("@@@entersystemspecificinformation", GetNodeText(_doc, "DRP/Scope"));
        }

        private void subDisasterDefinition()
        {
            _template = _template.Replace("@@@ddTimeFrame", GetNodeText(_doc, "DRP/DisasterDefinition"));
        }

        private void subAssumptions()
        {
            docPos = _template.IndexOf("@@@ListSpecificAssumption", docPos);
            docPos = _template.LastIndexOf("<w:p ", docPos);
            int endpos = _template.IndexOf("</w:p>", docPos) + 6;

            XmlNodeList list = _doc.SelectNodes("DRP/Assumptions/AssumptionItem");

            string wrkstr = "";

            wrkstr = _template.Substring(docPos, endpos - docPos);

            if (list == null)
            {_template =  _template.Replace(wrkstr, "");
                return;
            }

            StringBuilder NewString = new StringBuilder();

            for (int i = 0; i < list.Count; i++)
            {
                string data = cleanstring(list[i].InnerText);

                string replace = assumptionsRowBullet;

                replace = replace.Replace("@@@Assumption", data);

                NewString = NewString.Append(replace);
            }

            _template = _template.Replace(wrkstr, NewString.ToString());
        }


        private void subContractualArrangements()
        {
            // XPath names must match the data exactly, so the element has to be named EnitityName
            // as written here.
            _template = _template.Replace("@@@contractedentity", GetNodeText(_doc, "DRP/ContractualArrangements/EnitityName"));
            _template = _template.Replace("@@@entercoveredsystemnames", GetNodeText(_doc, "DRP/ContractualArrangements/SystemNames"));
        }

        private void subContactsInternal()
        {
            XmlNodeList POCIs = _doc.SelectNodes("DRP/POCInternal/POC");
            if (POCIs == null)
            {
                return;
            }
            string POCIrow = getRow("@@@iname", _template);
            StringBuilder IRow = new StringBuilder();
            string newIrow;

            // Zero POC elements leave IRow empty, so the placeholder row is removed from the
            // table.
            for (int i = 0; i < POCIs.Count; i++)
            {
                newIrow = POCIrow.Replace("@@@iname", GetNodeText(POCIs.Item(i), "POCName"));
                newIrow = newIrow.Replace("@@@iphone", GetNodeText(POCIs.Item(i), "Phone"));
                newIrow = newIrow.Replace("@@@iemail", GetNodeText(POCIs.Item(i), "Email"));
                newIrow = newIrow.Replace("@@@isystem", GetNodeText(POCIs.Item(i), "System"));
                newIrow = newIrow.Replace("@@@iroledesc", GetNodeText(POCIs.Item(i), "RoleDescription"));

                IRow = IRow.Append(newIrow);
            }

            if (docPos < 0)
            {
                docPos = 0;
            }
            int saveposition = docPos;
            docPos = _template.IndexOf("@@@iname", docPos);
            if (docPos >= 0)
            {
                // Stepping back to the row start turns the position of a placeholder in a cell
                // into the boundary of the whole row, so the entire pattern row is matched.
                docPos = _template.LastIndexOf("<w:tr ", docPos);
                if (docPos >= 0)
                {
                    int endpos = _template.IndexOf("</w:tr>", docPos) + 7;
                    if (endpos >= 0)
                    {
                        string wrkstr = _template.Substring(docPos, endpos - docPos);
                        string insertstr = IRow.ToString();
                        _template = _template.Replace(wrkstr, insertstr);
                        return;
                    }
                }
                else
                {
                    docPos = saveposition;
                    return;
                }
            }
            else
            {
                docPos = saveposition;
            }
        }

        /// <summary>
        /// Mirrors subContactsInternal with the e-prefixed placeholders. It searches from the
        /// cursor left by the internal contacts, so the external table must follow the internal
        /// one.
        /// </summary>
        private void subContactsExternal()
        {
            XmlNodeList POCEs = _doc.SelectNodes("DRP/POCExternal/POC");
            if (POCEs == null)
            {
                return;
            }
            string POCErow = getRow("@@@ename", _template);
            StringBuilder ERow = new StringBuilder();
            string newErow;

            for (int i = 0; i < POCEs.Count; i++)
            {
                newErow = POCErow.Replace("@@@ename", GetNodeText(POCEs.Item(i), "POCName"));
                newErow = newErow.Replace("@@@ephone", GetNodeText(POCEs.Item(i), "Phone"));
                newErow = newErow.Replace("@@@eemail", GetNodeText(POCEs.Item(i), "Email"));
                newErow = newErow.Replace("@@@esystem", GetNodeText(POCEs.Item(i), "System"));
                newErow = newErow.Replace("@@@eroledesc", GetNodeText(POCEs.Item(i), "RoleDescription"));

                ERow = ERow.Append(newErow);
            }
            if (docPos < 0)
            {
                docPos = 0;
            }
            int saveposition = docPos;
            docPos = _template.IndexOf("@@@ename", docPos);
            if (docPos >= 0)
            {
                docPos = _template.LastIndexOf("<w:tr ", docPos);
                if (docPos >= 0)
                {
                    int endpos = _template.IndexOf("</w:tr>", docPos) + 7;
                    if (endpos >= 0)
                    {
                        string wrkstr = _template.Substring(docPos, endpos - docPos);
                        string insertstr = ERow.ToString();
                        _template = _template.Replace(wrkstr, insertstr);
                        return;
                    }
                }
                else
                {
                    docPos = saveposition;
                    return;
                }
            }
            else
            {
                docPos = saveposition;
            }
        }

        /// <summary>
        /// Sorts the resource items into six groups by Category and replaces six placeholder rows
        /// in turn: Hardware, Software, Peripherals, Telecom, Database and Other. Each group's rows
        /// replace one row, and an empty group removes its row.
        /// </summary>
        private void subResources()
        {
            StringBuilder SWRow = new StringBuilder();
            StringBuilder HARow = new StringBuilder();
            StringBuilder DBRow = new StringBuilder();
            StringBuilder PERow = new StringBuilder();
            StringBuilder ORow = new StringBuilder();
            StringBuilder NARow = new StringBuilder();

            // Each Item must have Category, ResourceType, ResourceName and ResourceDescription
            // children. A missing one makes SelectSingleNode return null and InnerText throw
            // NullReferenceException.
            XmlNodeList users = _doc.SelectNodes("DRP/SystemResources/Item");

            if (users == null)
            {
                return;
            }

            for (int i = 0; i < users.Count; i++)
            {
                // Category is escaped before comparison, so a category containing &, < or > is
                // compared in escaped form.
                string usersType = cleanstring(users.Item(i).SelectSingleNode("Category").InnerText);
                string theInnerText = resourceRow.Replace("@@@Type", cleanstring(users.Item(i).SelectSingleNode("ResourceType").InnerText));
                theInnerText = theInnerText.Replace("@@@Name", cleanstring(users.Item(i).SelectSingleNode("ResourceName").InnerText));
                theInnerText = theInnerText.Replace("@@@Description", cleanstring(users.Item(i).SelectSingleNode("ResourceDescription").InnerText));


                // CompareTo uses a culture-sensitive, case-sensitive comparison, and only equality
                // to 0 counts. A category such as software in lower case does not match here and
                // ends up in NARow.
                if (usersType.CompareTo("Software") == 0)
                {
                    SWRow = SWRow.Append(theInnerText);
                }
                else if (usersType.CompareTo("Hardware") == 0)
                {

                    HARow = HARow.Append(theInnerText);
                }
                else if (usersType.CompareTo("Database") == 0)
                {

                    DBRow = DBRow.Append(theInnerText);
                }
                else if (usersType.CompareTo("Peripherals") == 0)
                {

                    PERow = PERow.Append(theInnerText);
                }
                else if (usersType.CompareTo("Telecom") == 0)
                {

                    ORow = ORow.Append(theInnerText);
                }
                else
                {
                    // Every category apart from the five named ones is collected here and fills
                    // the row found after the text Other.
                    NARow = NARow.Append(theInnerText);
                }


            }
            // STEP TWO Hardware
            docPos = _template.IndexOf("@@@Hardware", docPos);
            // Traced with row starts at 400 and 900 and the marker at 950: the first step returns
            // 900, the row holding @@@Hardware. Searching back from 895 returns 400, the row
            // before it. The forward search from 400 returns 400, and the one from 401 returns 900
            // again. The span replaced is therefore the marker's own row, and a row must exist
            // before it.
            docPos = _template.LastIndexOf("<w:tr ", docPos) - 5;
            docPos = _template.LastIndexOf("<w:tr ", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            // The span runs to the end of the first </w:tr> after the row start, 7 being that
            // tag's length.
            int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            string wrkstr = _template.Substring(docPos, endpos - docPos);
            string insertstr = HARow.ToString();
            // docPos still marks the start of the inserted hardware rows, so the Software search
            // that follows begins there.
            _template = _template.Replace(wrkstr, insertstr);

            //STEP Three Software
            docPos = _template.IndexOf("Software", docPos);
            // Takes the first row start after the next occurrence of Software from the cursor,
            // without the +1 skip used elsewhere, and replaces that row with the software rows.
            docPos = _template.IndexOf("<w:tr ", docPos);
            endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            wrkstr = _template.Substring(docPos, endpos - docPos);
            insertstr = SWRow.ToString();
            _template = _template.Replace(wrkstr, insertstr);

            //STEP FOUR Peripherals
            docPos = _template.IndexOf("Peripherals", docPos);
            // Same step for Peripherals. Each step starts from where the previous group's rows
            // were inserted, so the six headings must appear in this order in the template.
            docPos = _template.IndexOf("<w:tr ", docPos);
            endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            wrkstr = _template.Substring(docPos, endpos - docPos);
            insertstr = PERow.ToString();
            _template = _template.Replace(wrkstr, insertstr);

            // STEP FIVE Telecom
            docPos = _template.IndexOf("Telecom", docPos);
            // Telecom items go to ORow and fill the row after the next Telecom text.
            docPos = _template.IndexOf("<w:tr ", docPos);
            endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            wrkstr = _template.Substring(docPos, endpos - docPos);
            insertstr = ORow.ToString();
            _template = _template.Replace(wrkstr, insertstr);

            // STEP SIX Database
            docPos = _template.IndexOf("Database", docPos);
            // Database items fill the row after the next Database text found from the Telecom rows
            // onward.
            docPos = _template.IndexOf("<w:tr ", docPos);
            endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            wrkstr = _template.Substring(docPos, endpos - docPos);
            insertstr = DBRow.ToString();
            _template = _template.Replace(wrkstr, insertstr);

            // STEP SEVEN Other
            docPos = _template.IndexOf("Other", docPos);
            // The catch-all group is placed last. Its marker is the plain word Other, which is
            // searched from the Database rows onward.
            docPos = _template.IndexOf("<w:tr ", docPos);
            endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            wrkstr = _template.Substring(docPos, endpos - docPos);
            insertstr = NARow.ToString();
            _template = _template.Replace(wrkstr, insertstr);
        }

        /// <summary>
        /// Builds one two-column row per CriticalContactResourceItem, with the role on the left and
        /// one bullet paragraph per Resource on the right. The rows replace the first table row
        /// after the text Critical Resources.
        /// </summary>
        private void subCriticalContactResource()
        {
            XmlNodeList ccrs = _doc.SelectNodes("DRP/CriticalContactResource/CriticalContactResourceItem");
            if (ccrs == null)
            {
                return;
            }
            StringBuilder CCRRow = new StringBuilder();

            for (int ccr = 0; ccr < ccrs.Count; ccr++)
            {

                // ContactRole is required, because a missing one leaves SelectSingleNode returning
                // null and InnerText throwing.
                string ccrrole = cleanstring(ccrs[ccr].SelectSingleNode("ContactRole").InnerText);
                string NewCCRrow = contactResourcesRow.Replace("ccrName", ccrrole);
                XmlNodeList RsrcNodes = ccrs[ccr].SelectNodes("Resources/Resource");
                StringBuilder NewRBuilder = new StringBuilder();
                // Writes each role to the console as it is processed; nothing else depends on this
                // output.
                Console.WriteLine("ContactRole:" + ccrrole);
                for (int rsrc = 0; rsrc < RsrcNodes.Count; rsrc++)
                {
                    // Each resource's text is escaped and becomes one bullet paragraph, in data
                    // order.
                    NewRBuilder = NewRBuilder.Append(contactResourcesRowBullet.Replace("@@@resourceBullet", cleanstring(RsrcNodes[rsrc].InnerText)));
                }
                // With no Resource elements the builder is empty, so the placeholder is replaced
                // by an empty string.
                NewCCRrow = NewCCRrow.Replace("@@@resourceBullet", NewRBuilder.ToString());
                CCRRow = CCRRow.Append(NewCCRrow);
            }

            // The row taken is the first row start at or after the heading text, without skipping
            // any row.
            docPos = _template.IndexOf("Critical Resources", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos);
            int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            string wrkstr = _template.Substring(docPos, endpos - docPos);
            _template = _template.Replace(wrkstr, CCRRow.ToString());
        }

        /// <summary>
        /// Renders one three-column row per DistruptionImpactItem and puts them all in place of the
        /// first row that starts after the text Allowable Outage.
        /// </summary>
        private void subDisruptionImpact()
        {
            XmlNodeList dis = _doc.SelectNodes("DRP/DisruptionImpact/DistruptionImpactItem");

            if (dis == null)
            {
                return;
            }
            StringBuilder NewDIRow = new StringBuilder();


            // The evaluator passed to Regex.Replace runs inside that call before di changes, so
            // capturing the loop variable always reads the current item. Each item must have
            // Resource, OutageImpact and AllowableOutage children, or the InnerText call throws.
            for (int di = 0; di < dis.Count; di++)
            {
				// These placeholders are two-letter fragments, so the row markup must contain "rn",
				// "oi" and "ao" only inside the intended w:t elements. All three are replaced in one
				// pass, so a Resource value containing "oi" or "ao" is not rewritten.
				string replacement = Regex.Replace(disruptionImpactRow, "rn|oi|ao", m => cleanstring(dis.Item(di).SelectSingleNode(m.Value == "rn" ? "Resource" : m.Value == "oi" ? "OutageImpact" : "AllowableOutage").InnerText));
                NewDIRow = NewDIRow.Append(replacement);
            }



            // The +1 starts the row search one character past the start of the heading text, so
            // the row taken is the first one beginning after the heading.
            docPos = _template.IndexOf("Allowable Outage", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            string wrkstr = _template.Substring(docPos, endpos - docPos);
            string replacementText = NewDIRow.ToString();

            _template = _template.Replace(wrkstr, replacementText);
        }

        /// <summary>
        /// Renders one row per RecoveryPriorityItem and replaces the second row after the text
        /// Priority, skipping the one in between.
        /// </summary>
        private void subRecourceRecoveryPriority()
        {
            XmlNodeList rps = _doc.SelectNodes("DRP/RecoveryPriority/RecoveryPriorityItem");

            if (rps == null)
            {
                return;
            }
            StringBuilder RPSRow = new StringBuilder();

            // As with disruption impact, the evaluator runs during Regex.Replace, so rp is the
            // current item. Priority, Resource and Comments must each be present.
            for (int rp = 0; rp < rps.Count; rp++)
            {
                // "resource" and "comments" are matched as plain words anywhere in the row. All three
                // placeholders are replaced in one pass, so a Priority or Resource value containing
                // "resource" or "comments" is not altered.
                string replacement = Regex.Replace(recourceRecoveryPriorityRow, "@@@priority|resource|comments", m => cleanstring(rps.Item(rp).SelectSingleNode(m.Value == "@@@priority" ? "Priority" : m.Value == "resource" ? "Resource" : "Comments").InnerText));
                RPSRow = RPSRow.Append(replacement);
            }

            // Traced with Priority at 3000 and row starts at 3100 and 3700: the first row search
            // returns 3100, and the second, starting at 3101, returns 3700. The row at 3700 is
            // replaced, and the row at 3100 stays.
            docPos = _template.IndexOf("Priority", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            string wrkstr = _template.Substring(docPos, endpos - docPos);
            string replacementText = RPSRow.ToString();

            _template = _template.Replace(wrkstr, replacementText);
        }

        private void subSystemInformation()
        {
            XmlNodeList syss = _doc.SelectNodes("DRP/SystemInformation/SystemItem");

            if (syss == null)
            {
                return;
            }
            StringBuilder SISBuilder = new StringBuilder();

            for (int sis = 0; sis < syss.Count; sis++)
            {
                // Each SystemItem needs Date, POC, Orgainization, SystemName, SystemManager and
                // SystemDescription children; any missing one throws NullReferenceException.
                string replacement = systemInformationParagraph.Replace("@@@SystemInfoDate", cleanstring(syss.Item(sis).SelectSingleNode("Date").InnerText));
                replacement = replacement.Replace("@@@POC", cleanstring(syss.Item(sis).SelectSingleNode("POC").InnerText));
                replacement = replacement.Replace("@@@Organization", cleanstring(syss.Item(sis).SelectSingleNode("Orgainization").InnerText));
                replacement = replacement.Replace("@@@SystemName", cleanstring(syss.Item(sis).SelectSingleNode("SystemName").InnerText));
                replacement = replacement.Replace("@@@SystemManager", cleanstring(syss.Item(sis).SelectSingleNode("SystemManager").InnerText));
                replacement = replacement.Replace("@@@SystemDescription", cleanstring(syss.Item(sis).SelectSingleNode("SystemDescription").InnerText));
                SISBuilder = SISBuilder.Append(replacement);
            }
            // newpos stays local, and docPos is left at the start of the first replaced paragraph.
            int newpos = _template.IndexOf("@@@SystemInfoDate", docPos);
            docPos = _template.LastIndexOf("<w:p ", newpos);
            // The first search ends the paragraph holding the placeholder, and the next six each
            // end one more paragraph. That makes seven, matching the seven paragraphs in
            // systemInformationParagraph. Adding 6, the length of </w:p>, each time moves the
            // start past the closing tag just found.
            newpos = _template.IndexOf("</w:p>", newpos) + 6;
            newpos = _template.IndexOf("</w:p>", newpos) + 6;
            newpos = _template.IndexOf("</w:p>", newpos) + 6;
            newpos = _template.IndexOf("</w:p>", newpos) + 6;
            newpos = _template.IndexOf("</w:p>", newpos) + 6;
            newpos = _template.IndexOf("</w:p>", newpos) + 6;
            newpos = _template.IndexOf("</w:p>", newpos) + 6;

            // The span covers the whole seven-paragraph block, from the first paragraph's start to
            // the seventh paragraph's closing tag.
            string wrkstr = _template.Substring(docPos, newpos - docPos);
            string replacementText = SISBuilder.ToString();

            _template = _template.Replace(wrkstr, replacementText);
        }

        /// <summary>
        /// Renders one backupRow per SystemBackupItem, filled from Name and Backup, both required.
        /// The rows replace the first row after the next Backup text.
        /// </summary>
        private void subSystemBackup()
        {
            XmlNodeList sbs = _doc.SelectNodes("DRP/SystemBackup/SystemBackupItem");

            if (sbs == null)
            {
                return;
            }
            StringBuilder SBRow = new StringBuilder();
            for (int sb = 0; sb < sbs.Count; sb++)
            {
                string replacement = backupRow.Replace("@@@name", cleanstring(sbs.Item(sb).SelectSingleNode("Name").InnerText));
                replacement = replacement.Replace("@@@backup", cleanstring(sbs.Item(sb).SelectSingleNode("Backup").InnerText));
                SBRow = SBRow.Append(replacement);
            }



            // Backup is searched from the cursor onward, so the first occurrence after the
            // system-information block decides which table is used.
            docPos = _template.IndexOf("Backup", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            string wrkstr = _template.Substring(docPos, endpos - docPos);
            string replacementText = SBRow.ToString();

            _template = _template.Replace(wrkstr, replacementText);
        }

        public void subStorageReviewSig()
        {
            //@@@StorageLocation
            XmlNode StorageFL = _doc.SelectSingleNode("DRP/VenderFacilityLocation");
            if (StorageFL != null)
            {
                _template = _template.Replace("@@@StorageLocation", cleanstring(StorageFL.InnerText));
            }

            //@@@storageResponse
            StorageFL = _doc.SelectSingleNode("DRP/VenderResponseTime");
            if (StorageFL != null)
            {
                _template = _template.Replace("@@@storageResponse", cleanstring(StorageFL.InnerText));
            }
        }

        private void subHotSiteStandardConfig()
        {
            XmlNode hsStandardConfig = _doc.SelectSingleNode("DRP/DiscripionStandardConfiguration");
            if (hsStandardConfig != null)
            {
                _template = _template.Replace("@@@HSHAC", cleanstring(hsStandardConfig.InnerText));
            }
        }

        /// <summary>
        /// Replaces the hardware placeholder row and then the first row of the next table with the
        /// software rows. Each part runs only when its item list is not null.
        /// </summary>
        private void subSystemConfiguration()
        {
            // Each HardwareItem's whole InnerText becomes one full-width row.
            XmlNodeList mhConfig = _doc.SelectNodes("DRP/SystemConfiguration/MajorHardware/HardwareItem");

            if (mhConfig != null)
            {
                StringBuilder MHWSBuilder = new StringBuilder();

                for (int mh = 0; mh < mhConfig.Count; mh++)
                {
                    string replacement = HSHardwareRow.Replace("@@@HSHardware", cleanstring(mhConfig.Item(mh).InnerText));
                    MHWSBuilder = MHWSBuilder.Append(replacement);
                }



                // The hardware placeholder row is the first row after this sentence. docPos is set
                // to the end of the rows put in its place, where the software search begins in the
                // updated template.
                docPos = _template.IndexOf("following are the major hardware components of the ", docPos);
                docPos = _template.IndexOf("<w:tr ", docPos + 1);
                int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

                string wrkstr = _template.Substring(docPos, endpos - docPos);
                string replacementText = MHWSBuilder.ToString();
                docPos += replacementText.Length;
                _template = _template.Replace(wrkstr, replacementText);
            }

            // Software items are rendered the same way, each through one HSSoftwareRow.
            XmlNodeList msConfig = _doc.SelectNodes("DRP/SystemConfiguration/MajorSoftware/SoftwareItem");

            if (msConfig != null)
            {
                StringBuilder MSWSBuilder = new StringBuilder();

                for (int ms = 0; ms < msConfig.Count; ms++)
                {
                    string replacement = HSSoftwareRow.Replace("@@@HSSoftware", cleanstring(msConfig.Item(ms).InnerText));
                    MSWSBuilder = MSWSBuilder.Append(replacement);
                }



                // <w:tbl> is matched exactly, with no attributes. The search starts past the
                // hardware rows just inserted, so it finds the next table and replaces that
                // table's first row.
                docPos = _template.IndexOf("<w:tbl>", docPos);
                docPos = _template.IndexOf("<w:tr ", docPos);
                int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

                string wrkstr = _template.Substring(docPos, endpos - docPos);
                string replacementText = MSWSBuilder.ToString();

                _template = _template.Replace(wrkstr, replacementText);
            }
        }

        /// <summary>
        /// Replaces the first row of the next table after docPos with one row per hot-site
        /// RequirementItem. When called after subSystemConfiguration, the cursor sits at the
        /// software table's first row, so that table's own &lt;w:tbl&gt; tag lies behind it and the
        /// next table is used.
        /// </summary>
        private void subHotSiteWorkSpace()
        {
            XmlNodeList hsWS = _doc.SelectNodes("DRP/HotSite/RequirementItem");

            if (hsWS != null)
            {
                StringBuilder HWSBuilder = new StringBuilder();

                for (int hws = 0; hws < hsWS.Count; hws++)
                {
                    string replacement = HSRequirementsRow.Replace("@@@HSWorkspace", cleanstring(hsWS.Item(hws).InnerText));
                    HWSBuilder = HWSBuilder.Append(replacement);
                }



                docPos = _template.IndexOf("<w:tbl>", docPos);
                docPos = _template.IndexOf("<w:tr ", docPos);
                int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

                string wrkstr = _template.Substring(docPos, endpos - docPos);
                string replacementText = HWSBuilder.ToString();

                _template = _template.Replace(wrkstr, replacementText);
            }
        }

        private void subCompletedTest()
        {
            XmlNode StorageFL = _doc.SelectSingleNode("DRP/CompletedTests");
            if (StorageFL != null)
            {
                _template = _template.Replace("@@@numTestCompleted", cleanstring(StorageFL.InnerText));
            }
        }

        /// <summary>
        /// Renders one row per NextTestItem and replaces the second row after the text "The next
        /// scheduled tests are", as in the Priority trace.
        /// </summary>
        private void subNextTest()
        {
            XmlNodeList ntRows = _doc.SelectNodes("DRP/NextTests/NextTestItem");

            if (ntRows == null)
            {
                return;
            }
            StringBuilder PTRowsBuilder = new StringBuilder();

            for (int nt = 0; nt < ntRows.Count; nt++)
            {
                // NextTextNumber, NextTestDate and NextTestSystem are each required for every
                // item, or InnerText throws.
                string replacement = NextTestingRow.Replace("@@@NextTest", cleanstring(ntRows.Item(nt).SelectSingleNode("NextTextNumber").InnerText));
                replacement = replacement.Replace("@@@NextTDate", cleanstring(ntRows.Item(nt).SelectSingleNode("NextTestDate").InnerText));
                replacement = replacement.Replace("@@@NextSystemTested", cleanstring(ntRows.Item(nt).SelectSingleNode("NextTestSystem").InnerText));
                PTRowsBuilder = PTRowsBuilder.Append(replacement);

            }

            docPos = _template.IndexOf("The next scheduled tests are", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            // The first row after the heading text is skipped, and the row found here is the one
            // replaced.
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            string wrkstr = _template.Substring(docPos, endpos - docPos);
            string replacementText = PTRowsBuilder.ToString();

            _template = _template.Replace(wrkstr, replacementText);
        }

        /// <summary>
        /// Same scheme as subNextTest for TestItem elements, with TextNumber, TestDate and
        /// SystemTested required, anchored on the sentence that introduces previous tests.
        /// </summary>
        public void subPreviousTest()
        {
            XmlNodeList ptRows = _doc.SelectNodes("DRP/PreviousTests/TestItem");

            if (ptRows == null)
            {
                return;
            }

            StringBuilder PTRowsBuilder = new StringBuilder();

            for (int pt = 0; pt < ptRows.Count; pt++)
            {
                // The number goes before the template's separate colon run, so a TextNumber of 3
                // shows as 3:.
                string replacement = previousTestingRow.Replace("@@@testN", cleanstring(ptRows.Item(pt).SelectSingleNode("TextNumber").InnerText));
                replacement = replacement.Replace("@@@testDate", cleanstring(ptRows.Item(pt).SelectSingleNode("TestDate").InnerText));
                replacement = replacement.Replace("@@@systemTested", cleanstring(ptRows.Item(pt).SelectSingleNode("SystemTested").InnerText));
                PTRowsBuilder = PTRowsBuilder.Append(replacement);

            }

            docPos = _template.IndexOf("The following are the dates of the previous tests for the indicated systems", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            string wrkstr = _template.Substring(docPos, endpos - docPos);
            string replacementText = PTRowsBuilder.ToString();

            _template = _template.Replace(wrkstr, replacementText);
        }

        /// <summary>
        /// Renders one row per TrainingItem, with TrainingDate and Training required, and replaces
        /// the second row after the next occurrence of the word Training.
        /// </summary>
        public void subPreviousTraining()
        {
            XmlNodeList ptRows = _doc.SelectNodes("DRP/PreviousTraining/TrainingItem");

            if (ptRows == null)
            {
                return;
            }

            StringBuilder PTRowsBuilder = new StringBuilder();

            for (int pt = 0; pt < ptRows.Count; pt++)
            {
                string replacement = trainingRow.Replace("@@@tdate", cleanstring(ptRows.Item(pt).SelectSingleNode("TrainingDate").InnerText));
                replacement = replacement.Replace("@@@training", cleanstring(ptRows.Item(pt).SelectSingleNode("Training").InnerText));
                PTRowsBuilder = PTRowsBuilder.Append(replacement);

            }

            // Training is a short word, so the first occurrence at or after the cursor left by the
            // previous-tests section is the anchor.
            docPos = _template.IndexOf("Training", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            string wrkstr = _template.Substring(docPos, endpos - docPos);
            string replacementText = PTRowsBuilder.ToString();

            _template = _template.Replace(wrkstr, replacementText);
        }

        /// <summary>
        /// Renders one row per HistoryItem, with Date and Summary required, and replaces the second
        /// row after the next occurrence of Revision.
        /// </summary>
        private void subRevisionHistory()
        {
            XmlNodeList rhRows = _doc.SelectNodes("DRP/RevisionHistory/HistoryItem");

            if (rhRows == null)
            {
                return;
            }

            StringBuilder RHRowsBuilder = new StringBuilder();

            for (int rh = 0; rh < rhRows.Count; rh++)
            {
                string replacement = revisionRow.Replace("@@@revDate", cleanstring(rhRows.Item(rh).SelectSingleNode("Date").InnerText));
                replacement = replacement.Replace("@@@changeSummary", cleanstring(rhRows.Item(rh).SelectSingleNode("Summary").InnerText));
                RHRowsBuilder = RHRowsBuilder.Append(replacement);

            }

            docPos = _template.IndexOf("Revision", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            docPos = _template.IndexOf("<w:tr ", docPos + 1);
            int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            string wrkstr = _template.Substring(docPos, endpos - docPos);
            string replacementText = RHRowsBuilder.ToString();

            _template = _template.Replace(wrkstr, replacementText);
        }

        /// <summary>
        /// Five independent optional replacements. One variable is reused for each lookup, and each
        /// placeholder stays in place when its element is missing.
        /// </summary>
        private void subSignatory()
        {
            XmlNode sigTitle = _doc.SelectSingleNode("DRP/ReviewCycle");
            if (sigTitle != null)
            {
                _template = _template.Replace("@@@review", cleanstring(sigTitle.InnerText));
            }

            sigTitle = _doc.SelectSingleNode("DRP/SignatorsTitle");
            if (sigTitle != null)
            {
                _template = _template.Replace("@@@sigtitle", cleanstring(sigTitle.InnerText));
            }

            sigTitle = _doc.SelectSingleNode("DRP/SignatorRevision");
            if (sigTitle != null)
            {
                // subRevisionHistory replaces @@@revDate only inside its own row copies, not
                // across the template, so this @@@revDate2 placeholder is still there for this
                // call.
                _template = _template.Replace("@@@revDate2", cleanstring(sigTitle.InnerText));
            }

            sigTitle = _doc.SelectSingleNode("DRP/SignatorsName");
            if (sigTitle != null)
            {
                _template = _template.Replace("@@@signatorsName", cleanstring(sigTitle.InnerText));
            }

            sigTitle = _doc.SelectSingleNode("DRP/SignatorsDate");
            if (sigTitle != null)
            {
                _template = _template.Replace("@@@signatorsDate", cleanstring(sigTitle.InnerText));
            }

        }

        /// <summary>
        /// Rebuilds the SystemBackupItem list and turns each item's Name into a numbered "...
        /// Restore Procedures" row. The rows replace the first row after the off-site storage
        /// heading text.
        /// </summary>
        private void subRestoreProcedures()
        {
            XmlNodeList sbs = _doc.SelectNodes("DRP/SystemBackup/SystemBackupItem");

            if (sbs == null)
            {
                return;
            }

            StringBuilder SBRow = new StringBuilder();

            for (int sb = 0; sb < sbs.Count; sb++)
            {
                // The name is read raw here and escaped when it is inserted on the next line.
                string sysname = sbs[sb].SelectSingleNode("Name").InnerText;

                string replacement = restoreProcedureRow.Replace("@@@SystemName", cleanstring(sysname));

                SBRow = SBRow.Append(replacement);
            }

            // The heading text is searched from the cursor left by the revision history, so it
            // must come after that table.
            docPos = _template.IndexOf("Off-Site Storage Contact Information and Emergency Procedures", docPos);
            docPos = _template.IndexOf("<w:tr ", docPos);
            int endpos = _template.IndexOf("</w:tr>", docPos) + 7;

            string wrkstr = _template.Substring(docPos, endpos - docPos);

            _template = _template.Replace(wrkstr, SBRow.ToString());
        }

        /// <summary>
        /// Returns the whole paragraph containing the first occurrence of updateVar anywhere in
        /// vtable, from its &lt;w:p start tag to the end of &lt;/w:p&gt;. Returns an empty string
        /// when updateVar is absent.
        /// </summary>
        private string getParagraph(string updateVar, string vtable)
        {
            string ret = "";

            int startpos;
            int endpos;

            int pos = vtable.IndexOf(updateVar, 0);
            if (pos >= 0)
            {
                startpos = vtable.LastIndexOf("<w:p ", pos);
                if (startpos >= 0)
                {
                    // The closing tag is searched from the placeholder, not from the paragraph
                    // start, so the first </w:p> after the placeholder ends the span.
                    endpos = vtable.IndexOf("</w:p>", pos) + 6;
                    if (endpos >= 0)
                    {
                        ret = vtable.Substring(startpos, endpos - startpos);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the whole table row containing the first occurrence of updateVar, searching from
        /// index 0, or an empty string when it is absent. subVersions and the contact methods use
        /// this row as the pattern for their copies.
        /// </summary>
        private string getRow(string updateVar, string vtable)
        {
            string ret = "";

            int startpos;
            int endpos;

            int pos = vtable.IndexOf(updateVar, 0);
            if (pos >= 0)
            {
                startpos = vtable.LastIndexOf("<w:tr ", pos);
                if (startpos >= 0)
                {
                    // 7 is the length of </w:tr>, so the returned text ends with the row's closing
                    // tag.
                    endpos = vtable.IndexOf("</w:tr>", pos) + 7;
                    if (endpos >= 0)
                    {
                        ret = vtable.Substring(startpos, endpos - startpos);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the whole table containing the first occurrence of updateVar in _template and
        /// reports its span through startLoc and endLoc. Both refs keep the caller's values when
        /// updateVar is absent.
        /// </summary>
        private string getTable(string updateVar, ref int startLoc, ref int endLoc)
        {
            string ret = "";

            int pos = _template.IndexOf(updateVar, 0);
            if (pos >= 0)
            {
                // <w:tbl> is matched without attributes, which is the same form the software and
                // workspace searches rely on.
                startLoc = _template.LastIndexOf("<w:tbl>", pos);
                if (startLoc >= 0)
                {
                    // 8 is the length of </w:tbl>, so endLoc points just past the closing tag of
                    // the first table end after the placeholder.
                    endLoc = _template.IndexOf("</w:tbl>", pos) + 8;
                    if (endLoc >= 0)
                    {
                        ret = _template.Substring(startLoc, endLoc - startLoc);
                    }
                }
            }
            return ret;
        }
    }
}
