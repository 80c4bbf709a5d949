// Stand-in for Microsoft Word, a host program that cannot run here. It holds only the members
// that the planning programs call. Documents.Open reads the file it is given, and SaveAs writes
// that document's content under the new name. There are no page numbers to update.
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// nothing
    /// </summary>
    public interface ListParagraphs
    {
    }

    public enum WdOpenFormat
    {
        wdOpenFormatAuto = 0
    }

    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
    }

    public class ApplicationClass : Application
    {
        private readonly Documents documents = new Documents();

        public bool Visible { get; set; }

        public Documents Documents
        {
            get { return documents; }
        }
    }

    public class Documents
    {
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
            ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return new Document(File.ReadAllBytes((string)FileName));
        }
    }

    public class Document
    {
        private readonly byte[] content;

        public Document(byte[] content)
        {
            this.content = content;
        }

        public TablesOfContents TablesOfContents
        {
            get { return new TablesOfContents(); }
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments,
            ref object Password, ref object AddToRecentFiles, ref object WritePassword,
            ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat,
            ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding,
            ref object AddBiDiMarks)
        {
            // Writes the bytes read at Open unchanged and ignores FileFormat and the other
            // arguments, unlike Word, which saves the document's current content in the format
            // asked for.
            File.WriteAllBytes((string)FileName, content);
        }
    }

    public class TablesOfContents
    {
        public TableOfContents this[int index]
        {
            get { return new TableOfContents(); }
        }
    }

    public class TableOfContents
    {
        /// <summary>
        /// Does nothing here, unlike Word, which recomputes the page numbers shown in the table of
        /// contents.
        /// </summary>
        public void UpdatePageNumbers()
        {
        }
    }
}
