/*
 * Writes a string to a file, replacing any existing contents, and rethrows any failure as an
 * ApplicationException that keeps the original as its inner exception.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.IO;

namespace CalvaTia.FileIO
{
    public class WriteCSV
    {
        public WriteCSV()
        {
        }

        public static void WriteStringToFile(string FullFileOutput, string StringToWrite)
        {

            System.IO.StreamWriter objStreamWriter = null;
            try
            {

                objStreamWriter = new System.IO.StreamWriter(FullFileOutput);

                objStreamWriter.Write(StringToWrite);
                objStreamWriter.Close();
                // Setting the writer to null after Close means the finally block closes it only
                // when Write or the constructor path failed after it was created.
                objStreamWriter = null;

            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.Message, ex);
            }
            finally
            {
                if (objStreamWriter != null)
                    objStreamWriter.Close();
            }
        }
    }
}
