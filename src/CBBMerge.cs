/*
 * Counts the lines of a text file by reading it to the end one line at a time; a missing file
 * gives zero, and read failures are swallowed so that the count reached so far is returned.
 */
using System;

namespace LantaZa.RenvaLin
{
    public class CBBMerge
    {
        public CBBMerge()
        {

        }

        public static decimal getNumberOfLinesInTextFile(string filePath)
        {
            decimal NoOfLinesInFile = new Decimal(0);
            string strReadFile = "";
            try
            {
                if (System.IO.File.Exists(filePath) == false)
                {
                    return NoOfLinesInFile;
                }
                System.IO.StreamReader objReader = System.IO.File.OpenText(filePath);
                try
                {
                    // A trailing line break adds no extra line: "a\nb\n" and "a\nb" both give 2,
                    // and an empty file gives 0.
                    while (objReader.EndOfStream == false)
                    {
                        strReadFile = objReader.ReadLine();
                        NoOfLinesInFile += 1;
                    }
                }
                catch (Exception ex)
                {

                }
                objReader.Close();
            }
            catch (Exception _e)
            {
            }
            return NoOfLinesInFile;
        }

    }
}
