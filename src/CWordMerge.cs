using System;


using Word = Microsoft.Office.Interop.Word;
namespace LantaZa.RenvaLin
{
    /// <summary>
    /// Merges documents through Word automation, so Word must be installed on the machine.
    /// </summary>
    class CWordMerge
    {
        // The template used when creating a new document. 
        private const string wordTemplate = "Normal.dot";

        // Merge one or more files using the default template. 
        public static void Merge(string[] filesToMerge, string outputFilename, bool insertPageBreaks)
        {
            try
            {
                Merge(filesToMerge, outputFilename, insertPageBreaks, wordTemplate);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
        // Merge one or more files using the specified template. 
        public static void Merge(string[] filesToMerge, string outputFilename,
            bool insertPageBreaks, string documentTemplate)
        {
            // Required MS Word parameters that are marked by reference. 
            object missing = Type.Missing, pTemplate = documentTemplate;
            // The break type and output path are boxed into object variables because the interop
            // methods take them by reference.
            object breakType = Microsoft.Office.Interop.Word.WdBreakType.wdPageBreak;
            object outputFile = outputFilename;
            // Word quits without saving, so a document left unsaved by a failed insert cannot hold
            // a hidden save prompt open.
            object doNotSaveChanges = Word.WdSaveOptions.wdDoNotSaveChanges;

            // Required WordApplication. 
            Word._Application wordApplication = new Word.ApplicationClass();
            try
            {
                
                // Create a new document instance based on the chosen document template. 
                Word._Document wordDocument =
                    wordApplication.Documents.Add(ref pTemplate, ref missing,
                    ref missing, ref missing);
                Word.Selection wordSelection = wordApplication.Selection;

                // Merge documents.
                foreach (string fileToMerge in filesToMerge)
                {
                    // Each file is inserted at the current selection, which moves past the
                    // inserted content, so files appear in array order.
                    wordSelection.InsertFile(fileToMerge, ref missing,
                        ref missing, ref missing, ref missing);
                    // When enabled, a break follows every file, the last one included, so the
                    // result ends with a page break.
                    if (insertPageBreaks)
                    {
                        wordSelection.InsertBreak(ref breakType);
                    }
                }

                // Save and release the template document. 
                wordDocument.SaveAs(ref outputFile, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing,
                    ref missing);
                // Only the local reference is dropped; the document closes when Word quits in the
                // finally block.
                wordDocument = null;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                // Quit Word application. 
                wordApplication.Quit(ref doNotSaveChanges, ref missing, ref missing);
            }
        }

        /// <summary>
        /// Starts Word just to read its version, then quits it. Returns an empty string if Word
        /// cannot be started.
        /// </summary>
        public static string getWordVersion()
        {
            string wordVersionNo = "";
            try
            {
                Word._Application quickWord;
                object missing = Type.Missing;
                quickWord = new Word.ApplicationClass();
                wordVersionNo = quickWord.Version;
                quickWord.Quit(ref missing, ref missing, ref missing);

            }
            catch (Exception ex)
            {
                wordVersionNo = "";
            }
            return wordVersionNo;

        }

        /// <summary>
        /// Checks only that the Word.Application class is registered under HKEY_CLASSES_ROOT; this
        /// does not prove that Word starts.
        /// </summary>
        public static bool isWordInstalled()
        {
            bool _MicrosoftWordInstalled = false;
            try
            {
                Microsoft.Win32.RegistryKey registryKey;
                registryKey = Microsoft.Win32.Registry.ClassesRoot;
                Microsoft.Win32.RegistryKey regValueKey = registryKey.OpenSubKey("Word.Application");
                if (regValueKey != null)
                {
                    _MicrosoftWordInstalled= true;
                    regValueKey.Close();
                }

            }
            catch (Exception)
            {
                _MicrosoftWordInstalled = false;

            }
            return _MicrosoftWordInstalled;
        }
    }
}
