/*
 * Reads a whole text file into one string, and the finally block closes the reader even when
 * ReadToEnd throws.
 */
namespace CalvaTia.FileIO
{
    public class ReadTextFile
    {
        public ReadTextFile()
        {
        }

        public static string ReadFile(string FullPath)
        {
            // A missing or unreadable file throws here, before the try, so there is nothing to
            // close yet.
            System.IO.StreamReader MyStreamReader = new System.IO.StreamReader(FullPath);

            string FileContents;
            try
            {
                FileContents = MyStreamReader.ReadToEnd();
            }
            finally
            {
                MyStreamReader.Close();
            }
            MyStreamReader = null;

            return FileContents;
        }
    }
}
