/*
 * Static helpers that format free disk space and file sizes as readable text, convert a size in a
 * named unit to bytes, work out chunk counts and chunk sizes, describe an elapsed time, read and
 * write small XML settings elements, and turn on keyboard cues through user32. Most methods catch
 * every exception and return a fallback value (an empty string, -1, 0 or null) instead of
 * throwing, so callers must check for these values. Unit names must equal the FILE_SIZE_UNIT
 * constants exactly, and each one maps to the matching FILE_SIZE multiplier. The XML readers
 * expect the reader to sit on a parent start element and then read its children in a fixed order.
 */
using System;
using System.Windows.Forms;

namespace LantaZa.RenvaLin
{
    public static class BBUtil
    {
        /// <summary>
        /// Native declaration called only by GetAltKeyFixed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern void SystemParametersInfo(uint uiAction, uint uiParam, ref int pvParam, uint fWinIni);

        /// <summary>
        /// Action code that tells SystemParametersInfo to set the keyboard-cue flag.
        /// </summary>
        const uint SPI_SETKEYBOARDCUES = 0x100B;
        /// <summary>
        /// Byte multipliers are powers of 1024, so a KB here is 1024 bytes and an MB is 1024 * 1024
        /// bytes.
        /// </summary>
        public const long FILE_SIZE_BYTES = 1L;
        public const long FILE_SIZE_KB = 1024L;
        public const long FILE_SIZE_MB = 1048576L;
        public const long FILE_SIZE_GB = 1073741824L;
        public const long FILE_SIZE_TB = 1099511627776L;

        /// <summary>
        /// The unit switches compare against these strings with case-sensitive matches, so "kb" or
        /// "Mb" matches no case.
        /// </summary>
        public const string FILE_SIZE_UNIT_BYTES = "bytes";
        public const string FILE_SIZE_UNIT_KB = "KB";
        public const string FILE_SIZE_UNIT_MB = "MB";
        public const string FILE_SIZE_UNIT_GB = "GB";
        public const string FILE_SIZE_UNIT_TB = "TB";

        public static string GetFreeDiskSize(string sDirPath)
        {
            string sFreeSize = "";
            long nFreeSize = 0L;
            double dSize = 0.0;
            System.IO.DirectoryInfo oDir;
            System.IO.DriveInfo oDrive;

            // Trim runs outside the try block, so a null path throws to the caller instead of
            // returning an empty string.
            if (sDirPath.Trim() == "")
            {
                return sFreeSize;//set to empty, just for the sake of exiting the method, if user calls it with empty dir path
            }

            try
            {
                if (!System.IO.Directory.Exists(sDirPath))
                {
                    return sFreeSize;
                }

                oDir = new System.IO.DirectoryInfo(sDirPath);
                // The root of the directory names its drive, so the free space returned is for the
                // whole volume holding the path. TotalFreeSpace ignores per-user quotas.
                oDrive = new System.IO.DriveInfo(oDir.Root.ToString());
                nFreeSize = oDrive.TotalFreeSpace;

                // The number of bytes picks a tier, and every tier above bytes adds the exact byte
                // count in brackets. For example, 1,572,864 bytes is 1.5 MB and gives "1.5 MB (
                // 1,572,864 bytes )".
                if (nFreeSize < FILE_SIZE_KB)
                {
                    sFreeSize = nFreeSize.ToString("#,#") + " bytes ";
                }
                else
                {
                    if (nFreeSize < FILE_SIZE_MB)
                    {
                        dSize = (double)nFreeSize / FILE_SIZE_KB;
                        sFreeSize = dSize.ToString("#.#") + " KB ( " + nFreeSize.ToString("#,#") + " bytes ) ";
                    }
                    else
                    {
                        if (nFreeSize < FILE_SIZE_GB)
                        {
                            dSize = (double)nFreeSize / FILE_SIZE_MB;
                            sFreeSize = dSize.ToString("#.##") + " MB ( " + nFreeSize.ToString("#,#") + " bytes )";
                        }
                        else
                        {
                            // The GB tier has no upper bound, so 2 TB free shows as "2,048 GB (
                            // ... bytes )".
                            dSize = (double)nFreeSize / FILE_SIZE_GB;
                            sFreeSize = dSize.ToString("#,#.#") + " GB ( " + nFreeSize.ToString("#,#") + " bytes )";
                        }

                    }
                }
            }
            catch (Exception ex)
            {
            }


            return sFreeSize;

        }

        public static string getTimeDifference(DateTime StartTime, DateTime EndTime)
        {
            string sTotalTimeTaken;
            sTotalTimeTaken = "";

            try
            {

                // Only the Hours, Minutes, Seconds and Milliseconds parts of the span are used,
                // and any part that is zero is left out. For example, 65.25 seconds gives "1
                // Minutes : 5 Seconds : 250 MilliSeconds".
                TimeSpan ts = EndTime - StartTime;
                if (ts.Hours > 0)
                {
                    sTotalTimeTaken = ts.Hours.ToString() + " Hours : ";
                }

                if (ts.Minutes > 0)
                {
                    sTotalTimeTaken = sTotalTimeTaken + ts.Minutes.ToString() + " Minutes : ";
                }

                if (ts.Seconds > 0)
                {
                    sTotalTimeTaken = sTotalTimeTaken + ts.Seconds.ToString() + " Seconds : ";
                }
                // Milliseconds is added whenever it is not negative, so a zero span still gives "0
                // MilliSeconds". If EndTime is before StartTime, the parts are negative and
                // usually all get skipped.
                if (ts.Milliseconds >= 0)
                {
                    sTotalTimeTaken = sTotalTimeTaken + ts.Milliseconds.ToString() + " MilliSeconds";
                }
            }
            catch (Exception ex)
            {

            }

            return sTotalTimeTaken;
        }

        public static int getNumberOfFileChunks(double nTotalFileSize, double nFileChunckSize, string sChunkFileSizeUnit)
        {
            // Stays -1 when the conversion or division throws.
            int nNumberOfFileCount = -1;
            long nInBytes = 0;
            try
            {
                //convert to bytes

                switch (sChunkFileSizeUnit)
                {
                    case FILE_SIZE_UNIT_BYTES:
                        // Ceiling rounds a fractional chunk size up to a whole byte. For example,
                        // 0.3 KB is 307.2 bytes, which becomes 308.
                        nInBytes = (long)Math.Ceiling(nFileChunckSize * FILE_SIZE_BYTES);
                        break;
                    case FILE_SIZE_UNIT_KB:
                        nInBytes = (long)Math.Ceiling(nFileChunckSize * FILE_SIZE_KB);
                        break;
                    case FILE_SIZE_UNIT_MB:
                        nInBytes = (long)Math.Ceiling(nFileChunckSize * FILE_SIZE_MB);
                        break;
                    case FILE_SIZE_UNIT_GB:
                        nInBytes = (long)Math.Ceiling(nFileChunckSize * FILE_SIZE_GB);
                        break;
                    case FILE_SIZE_UNIT_TB:
                        nInBytes = (long)Math.Ceiling(nFileChunckSize * FILE_SIZE_TB);
                        break;
                }

                // Any remainder rounds up to one more chunk. For example, 10,000,000 bytes split
                // into 1 MB chunks is about 9.54, which gives 10.
                nNumberOfFileCount = (int)Math.Ceiling(nTotalFileSize / nInBytes);
            }
            catch (Exception ex)
            {

            }
            return nNumberOfFileCount;
        }

        public static string GetFileSizeWithUnits(string sFilePath)
        {
            string sFileSize = "";
            long nFileSize = -1;
            double dSize = 0.0;
            System.IO.FileInfo oFile;


            // A missing file gives an empty string, and a zero-length file does too (checked
            // below).
            if (!System.IO.File.Exists(sFilePath))
            {
                return sFileSize;//set to empty, just for the sake of exiting the method, if user calls it with empty dir path
            }

            try
            {

                oFile = new System.IO.FileInfo(sFilePath);
                nFileSize = oFile.Length;

                if (nFileSize <= 0)
                {
                    return sFileSize;
                }

                //set to size
                if (nFileSize < FILE_SIZE_KB)
                {
                    sFileSize = nFileSize.ToString("#,#") + " bytes ";
                    return sFileSize;
                }

                if (nFileSize < FILE_SIZE_MB)
                {
                    dSize = (double)nFileSize / FILE_SIZE_KB;
                    sFileSize = dSize.ToString("#.#") + " KB ( " + nFileSize.ToString("#,#") + " bytes ) ";
                    return sFileSize;
                }

                if (nFileSize < FILE_SIZE_GB)
                {
                    dSize = (double)nFileSize / FILE_SIZE_MB;
                    sFileSize = dSize.ToString("#.##") + " MB ( " + nFileSize.ToString("#,#") + " bytes )";
                    return sFileSize;
                }

                dSize = (double)nFileSize / FILE_SIZE_GB;
                sFileSize = dSize.ToString("#,#.#") + " GB ( " + nFileSize.ToString("#,#") + " bytes )";

            }
            catch (Exception ex)
            {
            }


            return sFileSize;
        }

        public static long GetFileSizeInBytes(string sFilePath)
        {
            long nFileSizeInBytes = 0;
            long nFileSize = -1;
            System.IO.FileInfo oFile;


            // A missing file and any failure both give 0, so a caller cannot tell them apart from
            // an empty file.
            if (!System.IO.File.Exists(sFilePath))
            {
                return nFileSizeInBytes;
            }

            try
            {

                oFile = new System.IO.FileInfo(sFilePath);
                nFileSize = oFile.Length;
                nFileSizeInBytes = nFileSize;

            }
            catch (Exception ex)
            {
            }

            return nFileSizeInBytes;
        }

        public static long GetFileChunkSize(long nTotalFileSizeInByte, long nFileCount)
        {
            long nFileChunkSize = -1;
            try
            {
                // Decimal division keeps full precision for large byte counts before rounding up.
                // For example, 10 bytes over 3 files is 3.33, which gives chunks of 4. A file
                // count of 0 throws a DivideByZeroException, which is caught, so -1 is returned.
                nFileChunkSize = (long)Math.Ceiling((decimal)nTotalFileSizeInByte / nFileCount);
            }
            catch (Exception ex)
            {
            }
            return nFileChunkSize;
        }


        public static long GetSizeForGivenUnitInBye(double dFileSize, string sChunkFileSizeUnit)
        {
            long nFileSize = -1;
            long nInBytes = 0;
            try
            {

                // Uses the same unit-to-byte conversion as getNumberOfFileChunks. A unit name that
                // matches no case gives 0, not -1.
                switch (sChunkFileSizeUnit)
                {
                    case FILE_SIZE_UNIT_BYTES:
                        nInBytes = (long)Math.Ceiling(dFileSize * BBUtil.FILE_SIZE_BYTES);
                        break;
                    case FILE_SIZE_UNIT_KB:
                        nInBytes = (long)Math.Ceiling(dFileSize * BBUtil.FILE_SIZE_KB);
                        break;
                    case FILE_SIZE_UNIT_MB:
                        nInBytes = (long)Math.Ceiling(dFileSize * BBUtil.FILE_SIZE_MB);
                        break;
                    case FILE_SIZE_UNIT_GB:
                        nInBytes = (long)Math.Ceiling(dFileSize * BBUtil.FILE_SIZE_GB);
                        break;
                    case FILE_SIZE_UNIT_TB:
                        nInBytes = (long)Math.Ceiling(dFileSize * BBUtil.FILE_SIZE_TB);
                        break;
                }

                nFileSize = nInBytes;

            }
            catch (Exception ex)
            {

            }
            return nFileSize;
        }

        /// <summary>
        /// Null or empty content is turned into an empty string, so the element is still written.
        /// An element is written only when the writer is not null and the name is not empty.
        /// </summary>
        public static void write_XMLelement_string(ref System.Xml.XmlWriter writer, string local_name, string content)
        {
            string s = "";

            try
            {
                if (!string.IsNullOrEmpty(content))
                {
                    s = content;
                }
                else
                {
                    s = ""; //empty value
                }
                if (writer != null && local_name != "")
                {

                    writer.WriteStartElement(local_name);
                    writer.WriteString(s);
                    writer.WriteEndElement();

                }
            }
            catch (Exception ex)
            {

            }

        }

        public static string get_last_setting_value(ref System.Xml.XmlReader reader)
        {
            string s = "";

            try
            {
                // The reader must be on a non-empty start element. Read then moves onto its text
                // node, and the reader is left there, so the caller must keep advancing from that
                // point.
                if (!(reader.IsEmptyElement) && reader.IsStartElement())
                {

                    reader.Read();
                    if (reader.Value != "")
                    {
                        s = reader.Value;
                    }
                }
            }
            catch (Exception ex)
            {

            }

            return s;
        }

        public static CBBExtention get_last_setting_value(ref System.Xml.XmlReader reader, string s)
        {
            CBBExtention objExt = new CBBExtention();
            string sExtension = "";
            string sSelected = "";

            try
            {


                // Expects a parent element whose first two children are ExtensionValue and then
                // Selected. ReadElementString throws if a name or the order differs, and the catch
                // turns that into a null result.
                if (!(reader.IsEmptyElement) && reader.IsStartElement())
                {

                    // Read moves from the parent start tag into its content. ReadElementString
                    // then skips whitespace to reach each child element.
                    reader.Read();
                    sExtension = reader.ReadElementString("ExtensionValue");
                    sSelected = reader.ReadElementString("Selected");
                    if (sExtension != "")
                    {
                        objExt.exntention = sExtension;
                        // A missing Selected value means False. Boolean.Parse accepts True or
                        // False in any letter case, and any other text throws, which gives null.
                        if (sSelected == "")
                        {
                            sSelected = "False";
                        }
                        objExt.selected = Boolean.Parse(sSelected);
                    }
                    else
                    {
                        // An empty extension value counts as no entry, so null is returned even
                        // though the element was read.
                        objExt = null;
                    }

                }
            }
            catch (Exception ex)
            {
                objExt = null;
            }


            return objExt;
        }

        public static CBBInsertOption get_last_setting_value(ref System.Xml.XmlReader reader, string s, string s1)
        {
            CBBInsertOption objItem = new CBBInsertOption();
            string sItemName = "";
            string sItemText = "";
            string sSelected = "";

            try
            {


                // Expects ItemName, ItemText and Selected children in that order. A name or order
                // mismatch, or a Selected value that is not a boolean, gives null.
                if (!(reader.IsEmptyElement) && reader.IsStartElement())
                {

                    //<ItemName>Inset New Blank Page</ItemName>
                    //<ItemText>{NewPageBlank}</ItemText>
                    //<Selected>True</Selected>
                    reader.Read();
                    sItemName = reader.ReadElementString("ItemName");
                    sItemText = reader.ReadElementString("ItemText");
                    sSelected = reader.ReadElementString("Selected");
                    // Only ItemName decides whether the entry is valid, so ItemText may be empty.
                    if (sItemName != "")
                    {
                        objItem.ItemName = sItemName;
                        if (sSelected == "")
                        {
                            sSelected = "False";
                        }
                        objItem.selected = Boolean.Parse(sSelected);
                        objItem.ItemText = sItemText;
                    }
                    else
                    {
                        objItem = null;
                    }

                }
            }
            catch (Exception ex)
            {
                objItem = null;
            }


            return objItem;
        }

        /// <summary> 
        /// set Alt Key so that Shortcut keys underlines shows up
        /// </summary>
        public static void GetAltKeyFixed()
        {
            // A uiParam of 0 and an fWinIni of 0 ask Windows neither to save the change to the
            // user profile nor to broadcast it, so the setting lasts only for the current session.
            int iVal = 1;

            SystemParametersInfo(SPI_SETKEYBOARDCUES, 0, ref iVal, 0);
        }
    }
}
