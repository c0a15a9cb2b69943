/*
 * Appends source files byte for byte into one output file, in array order. BineryMerge creates or
 * truncates the output and hands each source path with the open output stream to WriteToFile.
 * WriteToFile copies the source in chunks of at most 1 MiB and flushes after each chunk. Any
 * failure reaches the caller after the streams are closed.
 */
using System;

namespace LantaZa.RenvaLin
{
    class CMPEG
    {
        public static void BineryMerge(string[] filesToMerge, string outputFilePath)
        {
            System.IO.FileStream objOutPutFileStream = new System.IO.FileStream(outputFilePath,
                System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
            try
            {
                long nFileCount = filesToMerge.Length;
                foreach (string sSourceFilePath in filesToMerge)
                {
                    WriteToFile(sSourceFilePath, objOutPutFileStream, nFileCount);
                }
                objOutPutFileStream.Flush();
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                // Closed on every exit, so a source that fails leaves no open handle on the output.
                objOutPutFileStream.Close();
            }
        }


        private static void WriteToFile(string sSourceFilePath, System.IO.FileStream ft, long nFileCount)
        {
            // 2^20 = 1,048,576 bytes per chunk; a source shorter than that shrinks the buffer to
            // its own length, so a 300-byte file is copied as one 300-byte chunk.
            int nBufferSize = (int)Math.Pow(2, 20);
            byte[] buffer;
            long nChunkCount = 0;
            long nCurrentChunk = 1;
            System.IO.FileStream fsSourcePath = new System.IO.FileStream(sSourceFilePath, System.IO.FileMode.Open,
               System.IO.FileAccess.Read);

            long nFileLength = fsSourcePath.Length;
            int nSize, nBytesRead, nTotalBytesRead;
            if (!(nBufferSize <= nFileLength))
                nBufferSize = (int)nFileLength;

            try
            {
                // The chunk count rounds up, and every chunk but the last is full: a
                // 2,500,000-byte file gives 3 chunks of 1,048,576, 1,048,576 and 402,848 bytes.
                nChunkCount = (long)Math.Ceiling((double)nFileLength / nBufferSize);
                fsSourcePath.Seek(0, System.IO.SeekOrigin.Begin);
                while (nCurrentChunk <= nChunkCount)
                {
                    nSize = 0;
                    if (!(nCurrentChunk >= nChunkCount))
                        nSize = nBufferSize;
                    else
                        nSize = (int)(nFileLength - ((nChunkCount - 1) * nBufferSize));

                    // A fresh buffer sized to this chunk is allocated on each pass, so the last,
                    // shorter chunk gets an exact-size array.
                    buffer = new byte[nSize];
                    nBytesRead = 0;
                    nTotalBytesRead = 0;

                    nBytesRead = fsSourcePath.Read(buffer, nTotalBytesRead, nSize - nTotalBytesRead);
                    nTotalBytesRead += nBytesRead;
                    while (nBytesRead > 0 && nTotalBytesRead < nFileLength) // Write all bytes till source file read is completed
                    {

                        nBytesRead = fsSourcePath.Read(buffer, nTotalBytesRead, nSize - nTotalBytesRead);
                        nTotalBytesRead += nBytesRead;
                    }
                    // Only the bytes actually read are written, and the output is flushed after
                    // each chunk.
                    ft.Write(buffer, 0, nTotalBytesRead);
                    ft.Flush();
                    nCurrentChunk++;
                }//End while
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // The source stream is closed even when a read or write fails; the failure then
                // reaches the caller, so a short output is not taken for a finished merge.
                fsSourcePath.Close();
            }
        }

    }
}
