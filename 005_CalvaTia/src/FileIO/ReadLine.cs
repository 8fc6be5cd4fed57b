/*
 * Reads text files and breaks delimited text into lines and columns, either CSV by default or
 * split on a separator the caller gives. ReadFullLine, ReadFullLine_HalfCarriage and
 * ReadColumnFromLine take the remaining text by ref, return the piece at its front and shorten the
 * caller's string, so a caller loops until that string is empty. NumberOfColumns and
 * NumberOfColumns_InLine count columns by calling ReadColumnFromLine until nothing is left. The
 * file readers catch every exception and return 0, the count so far, or an empty string instead.
 */
using System;

namespace CalvaTia.FileIO
{
    public class ReadLine
    {
        public ReadLine()
        {
            
        }

        /// <summary>
        /// Counts the columns of the file's first line only. An empty file gives a null line; the
        /// exception that follows is swallowed and 0 is returned.
        /// </summary>
        public static int NumberOfColumns(string FullFilePath)
        {
            int ReturnValue = 0;
            System.IO.StreamReader sr = null;

            try
            {
                sr = new System.IO.StreamReader(FullFilePath);

                string str = sr.ReadLine();

                // Each call removes one column. A trailing comma leaves an end marker that yields
                // one more empty column, so "a,b," counts as 3.
                while (str != "")
                {
                    //Strip Out 1 Column
                    ReadColumnFromLine(ref str);
                    
                    //Add 1 to total
                    ReturnValue++;
                }

                sr.Close();
                // Nulling the reader stops the finally block from closing it a second time; the
                // close in finally only runs if an exception came first.
                sr = null;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }

            return ReturnValue;
        }
        /// <summary>
        /// Same count on a string. ReadColumnFromLine changes only the local str, so the caller's
        /// FullLine is left as it was.
        /// </summary>
        public static int NumberOfColumns_InLine(string FullLine)
        {
            int ReturnValue = 0;

            try
            {
                string str = FullLine;

                while (str != "")
                {
                    //Strip Out 1 Column
                    ReadColumnFromLine(ref str);
                    
                    //Add 1 to total
                    ReturnValue++;
                }
            }
            catch (Exception)
            {
            }

            return ReturnValue;
        }
        /// <summary>
        /// Counts lines by calling ReadLine until it returns null, so a final newline does not add
        /// an extra empty line. On an exception the count reached so far is returned.
        /// </summary>
        public static int NumberOfLines(string FullFilePath)
        {
            int ReturnValue = 0;

            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(FullFilePath);

                while (sr.ReadLine() != null)
                {
                    ReturnValue++;
                }

                sr.Close();
                sr = null;

                return ReturnValue;
            }
            catch (Exception)
            {
            }

            return ReturnValue;
        }
        /// <summary>
        /// Returns the first line without its line break, null for an empty file, or an empty
        /// string if the file cannot be read.
        /// </summary>
        public static string ReadFullLine_FromFile(string FullFilePath)
        {
            string srvalue = "";

            try
            {
               System.IO.StreamReader sr = new System.IO.StreamReader(FullFilePath);

                srvalue = sr.ReadLine();

                sr.Close();
                sr = null;
            }
            catch (Exception)
            {
            }

            return srvalue;
        }
        /// <summary>
        /// Returns the whole file content, or an empty string if opening or reading fails; the
        /// finally block closes a reader left open by an exception.
        /// </summary>
        public static string ReadToEnd_FromFile(string FullFilePath)
        {
            string srvalue = "";
            System.IO.StreamReader sr = null;

            try
            {
                sr = new System.IO.StreamReader(FullFilePath);

                srvalue = sr.ReadToEnd();

                sr.Close();
                sr = null;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }

            return srvalue;
        }
        /// <summary>
        /// Splits off the first line, taking \r\n as the break and falling back to \n. Text with
        /// neither is returned whole and FullLine becomes empty, which ends a caller's loop.
        /// Example: "a\r\nb" returns "a" and leaves "b".
        /// </summary>
        public static string ReadFullLine(ref string FullLine)
        {
            string srtvalue = "";
            int ipos = 0;

            //Break off line till carriage return-------------------------------
            ipos = FullLine.IndexOf("\r\n");

            //Handle files without carriage return
            if (ipos == -1)
            {
                ipos = FullLine.IndexOf("\n");

                if (ipos == -1)
                {
                    srtvalue = FullLine;

                    FullLine = "";
                }
                else
                {
                    srtvalue = FullLine.Substring(0, ipos);
                    //Clear out Carriage Return
                    srtvalue = srtvalue.Replace("\n", "").Replace("\r", "");

                    // Skips the single \n.
                    FullLine = FullLine.Substring(ipos + 1);
                }
            }
            else
            {
                srtvalue = FullLine.Substring(0, ipos);
                //Clear out Carriage Return
                srtvalue = srtvalue.Replace("\n", "").Replace("\r", "");

                // Skips both characters of \r\n.
                FullLine = FullLine.Substring(ipos + 2);
            }
            //------------------------------------------------------------------

            return srtvalue;
        }

        //Overrides
        public static string ReadFullLine_HalfCarriage(ref string FullLine)
        {
            string srtvalue = "";
            int ipos = 0;

            // Only \n counts as a break, so a \r before it stays at the end of the returned line:
            // "a\r\nb" returns "a\r" and leaves "b".
            ipos = FullLine.IndexOf("\n");

            if (ipos == -1)
            {
                srtvalue = FullLine;

                FullLine = "";
            }
            else
            {
                srtvalue = FullLine.Substring(0, ipos);
                
                //Clear out Carriage Return
                srtvalue = srtvalue.Replace("\n", "");

                FullLine = FullLine.Substring(ipos + 1);
            }

            return srtvalue;
        }
        public static string ReadColumnFromLine(ref string FullLine)
        {
            // An empty separator selects the CSV rules.
            return ReadColumnFromLine(ref FullLine, "");
        }
        public static string ReadColumnFromLine(ref string FullLine, string OverrideSeparator)
        {
            try
            {
                string srtvalue = "";
                int ipos;

                // CSV mode. A column ends at a comma, or, when the value starts with a quote, at
                // the first quote that is followed by a comma.
                if (OverrideSeparator == "")
                {
                    //Trim
                    FullLine = FullLine.Trim();

                    //Check for number without a comma and with a comma---------
                    if (FullLine.Length > 0 && FullLine.Substring(0, 1) != "\"")
                    {
                        int iposfirstcomma = FullLine.IndexOf(",");
                        // With no first comma this searches from 0 and also gives -1.
                        int ipossecondcomma = FullLine.IndexOf(",", iposfirstcomma + 1);

                        //Blank value
                        if (iposfirstcomma == -1 && ipossecondcomma == -1 && FullLine == "#!@##EOF#&#D#")
                        {
                            srtvalue = "";
                            FullLine = "";
                        }
                        else if (iposfirstcomma == 0 && ipossecondcomma == -1 && FullLine == ",")
                        {
                            srtvalue = "";
                            FullLine = "#!@##EOF#&#D#";
                        }
                        else if (iposfirstcomma == 0 && FullLine.Length > 1)
                        {
                            srtvalue = "";
                            FullLine = FullLine.Substring(1);
                        }
                        else if ((iposfirstcomma == 0 && ipossecondcomma == -1)
                            || (iposfirstcomma == -1 && ipossecondcomma == -1))
                        {
                            // No comma left, so the rest is the last column.
                            srtvalue = FullLine;
                            FullLine = "";
                        }
                        //Handle very last character in a file row with a comma after it
                        else if (iposfirstcomma > 0 && ipossecondcomma == -1
                            && FullLine.Substring(FullLine.Length - 1, 1) == ",")
                        {
                            srtvalue = FullLine.Substring(0, iposfirstcomma);
                            FullLine = "#!@##EOF#&#D#";
                        }
                        else
                        {
                            // General case: "a,b,c" returns "a" and leaves "b,c".
                            srtvalue = FullLine.Substring(0, iposfirstcomma);
                            FullLine = FullLine.Substring(iposfirstcomma + 1);
                        }
                    }
                    //----------------------------------------------------------
                    else
                    {
                        //Break off column till comma or quote (,)---------------
                        string QuoteString = "\"";
                        string QuoteCommaString = QuoteString + ",";
                        //Use a throw away variable to replace quote self-referential quotes
                        string Throwaway = "$%!@~NVMBNXADSJ@DF&*@DF";

                        // Without a quote-comma pair the rest is the last column, such as a
                        // closing "x" at the end of a line; its quotes are stripped further down.
                        ipos = FullLine.IndexOf(QuoteCommaString);

                        //Check that there is a comma still------------
                        if (ipos == -1)
                        {
                            srtvalue = FullLine;

                            FullLine = "";
                        }
                        else
                        {
                            //Catch empty column
                            if (FullLine.Length >= 3 && FullLine.Substring(0, 3) == "\"\",")
                            {
                                try
                                {
                                    FullLine = FullLine.Substring(3);
                                }
                                catch (Exception)
                                {
                                    FullLine = "";
                                }
                                return "";
                            }

                            //Replace self-referential column quotes
                            FullLine = FullLine.Replace(QuoteString + QuoteString, Throwaway);

                            //Redo index
                            ipos = FullLine.IndexOf(QuoteCommaString);

                            //Get Column Value
                            srtvalue = FullLine.Substring(0, ipos);

                            //Remove Column from FullLine
                            FullLine = FullLine.Substring(srtvalue.Length + 2);

                            //Resplace Self-Referential Quotes
                            FullLine = FullLine.Replace(Throwaway, QuoteString + QuoteString);
                            srtvalue = srtvalue.Replace(Throwaway, QuoteString + QuoteString);
                        }
                    }

                    //Remove any beginning quotes
                    if (srtvalue.Length > 0 && srtvalue.Substring(0, 1) == "\"")
                    {
                        srtvalue = srtvalue.Substring(1);
                    }
                    //Remove any ending quotes
                    if (srtvalue.Length > 0 && srtvalue.Substring(srtvalue.Length - 1, 1) == "\"")
                    {
                        srtvalue = srtvalue.Substring(0, srtvalue.Length - 1);
                    }

                    //Replace all \"\" with \"
                    srtvalue = srtvalue.Replace("\"\"", "\"");

                    //Remove unicode character 160 (0xA0) generated in csv files from certain programs (office)
                    srtvalue = System.Text.RegularExpressions.Regex.Replace(srtvalue, @"\u00A0", " ");
                    return srtvalue;
                    //-------------------------------------------------------

                } //End of OverrideSeparator
                else
                {
                    //Break off column till comma or override---------------
                    ipos = FullLine.IndexOf(OverrideSeparator);

                    // ~ is used as a filler
                    if (ipos == -1)
                    {
                        srtvalue = FullLine.Replace("~", "");

                        FullLine = "";
                        srtvalue = System.Text.RegularExpressions.Regex.Replace(srtvalue, @"\u00A0", " ");
                        return srtvalue;
                    }
                    else
                    {
                        srtvalue = FullLine.Substring(0, ipos).Replace("~", "");
                        // Skips the whole separator: "a||b" with "||" returns "a" and leaves "b".
                        FullLine = FullLine.Substring(ipos + OverrideSeparator.Length);
                        srtvalue = System.Text.RegularExpressions.Regex.Replace(srtvalue, @"\u00A0", " ");
                        return srtvalue;
                    }
                }
            }
            catch (Exception eori)
            {
                // Any failure comes out as an ApplicationException with the caught exception's
                // message and that exception's inner exception.
                throw new ApplicationException(eori.Message, eori.InnerException);
            }
        }
    }
}
