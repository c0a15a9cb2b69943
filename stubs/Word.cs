// Stand-in for the Microsoft.Office.Interop.Word interop assembly. Word is a host program that
// this machine lacks, so only the members CWordMerge calls are here, and plainly: a document keeps
// the files inserted into it, a page break is a form feed, and SaveAs writes what it holds.
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdBreakType
    {
        wdPageBreak = 7,
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges = 0,
    }

    public interface _Application
    {
        Documents Documents { get; }
        Selection Selection { get; }
        string Version { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class ApplicationClass : _Application
    {
        private readonly Documents m_documents = new Documents();

        public Documents Documents
        {
            get { return m_documents; }
        }

        public Selection Selection
        {
            get { return new Selection(m_documents); }
        }

        public string Version
        {
            // Reports this stub assembly's own version, unlike Word, where Version is the running
            // Word's version.
            get { return typeof(ApplicationClass).Assembly.GetName().Version.ToString(); }
        }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            m_documents.ActiveDocument = null;
        }
    }

    public class Documents
    {
        internal _Document ActiveDocument;

        public _Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            ActiveDocument = new _Document();
            return ActiveDocument;
        }
    }

    public class _Document
    {
        internal readonly StringBuilder Content = new StringBuilder();

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            // Writes the gathered text as plain text and ignores FileFormat and every other
            // argument, unlike Word, which saves in the requested format.
            File.WriteAllText(FileName.ToString(), Content.ToString());
        }
    }

    public class Selection
    {
        private readonly Documents m_documents;

        internal Selection(Documents documents)
        {
            m_documents = documents;
        }

        public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
        {
            m_documents.ActiveDocument.Content.Append(File.ReadAllText(FileName));
        }

        public void InsertBreak(ref object Type)
        {
            m_documents.ActiveDocument.Content.Append('\f');
        }
    }
}
