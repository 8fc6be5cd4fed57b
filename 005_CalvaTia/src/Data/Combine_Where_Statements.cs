/*
 * Builds SQL WHERE text from pieces using static methods that share no state.
 * AddToWhereStatement_AndMakeWhere turns a filter kind and its values into one condition. It
 * passes that condition to AddToWhereStatement, which joins it onto a clause the caller holds in a
 * ref string, so repeated calls grow one clause. InsertCurrentDate then rewrites each "[Date,n]"
 * token in a finished clause as a quoted date n days from now.
 */
using System;

namespace CalvaTia.Data
{
    public enum AddFilterType
    {
        TextRange,
        NumberGreater,
        TextEqual,

        Date_GreaterEqual,
        Date_LessEqual,

        IsNull,
        IsNotNull
    }

    public class MakeWhere
    {
        public MakeWhere()
        {
 
        }

        public static void AddToWhereStatement(ref string FullLine, string StringToAdd)
        {
            //Check if we kept an "AND" at the end of our FullLine

            if (FullLine == "")
            {
                FullLine = StringToAdd;
            }
            else
            {
                FullLine = FullLine.Trim();
                if (CalvaTia.Text.TextFuncs.Right(FullLine, 3).ToLower() == "and")
                {
                    // Drops a trailing "and" in any letter case. For example, "a = 1 AND" plus "b
                    // = 2" gives "a = 1  AND b = 2", keeping the leftover space.
                    FullLine = FullLine.Substring(0, FullLine.Length - 3);
                }

                if (StringToAdd != "")
                {
                    FullLine = FullLine + " AND " + StringToAdd;
                }
            }
        }

        //Add Filter And make it 
        public static void AddToWhereStatement_AndMakeWhere(ref string FullLine, AddFilterType o,
            string FieldName, string TextEqualField, string TextRange_From, string TextRange_To,
            double NumberGreater)
        {
            // Each case reads only its own inputs: TextEqualField for TextEqual and both Date_
            // cases, the two TextRange_ values for TextRange, and NumberGreater for NumberGreater.
            // IsNull and IsNotNull use only FieldName.
            string AnswerString = "";
            switch (o)
            {
                case AddFilterType.IsNull:
                    {
                        AnswerString = FieldName + " IS NULL";
                        break;
                    }
                case AddFilterType.IsNotNull:
                    {
                        AnswerString = FieldName + " IS NOT NULL";
                        break;
                    }
                case AddFilterType.NumberGreater:
                    {
                        AnswerString = FieldName + " > " + NumberGreater.ToString();
                        break;
                    }
                case AddFilterType.TextEqual:
                    {
                        // Single quotes are doubled so the value stays one SQL literal, e.g. it's
                        // becomes 'it''s'.
                        AnswerString = FieldName + " = '" + TextEqualField.Replace("'", "''") + "'";
                        break;
                    }
                case AddFilterType.TextRange:
                    {
                        // "zzzzzz" is appended to the upper bound so text that starts with
                        // TextRange_To also passes. For example, From "A" and To "C" on Name give
                        // Name >= 'A' AND Name <= 'Czzzzzz'.
                        AnswerString = FieldName + " >= '" + TextRange_From.Replace("'", "''") + "' AND " +
                                        FieldName + " <= '" + TextRange_To.Replace("'", "''") + "zzzzzz'";
                        break;
                    }
                case AddFilterType.Date_GreaterEqual:
                    {
                        AnswerString = FieldName + " >= '" + TextEqualField.Replace("'", "''") + "'";
                        break;
                    }
                case AddFilterType.Date_LessEqual:
                    {
                        AnswerString = FieldName + " <= '" + TextEqualField.Replace("'", "''") + "'";
                        break;
                    }
            }

            // Only a value outside the seven named members leaves this empty, and then FullLine is
            // untouched.
            if (AnswerString != "")
            {
                AddToWhereStatement(ref FullLine, AnswerString);
            }
        }

        //Insert CURRENT_DATE Logic For Where Statements
        public static string InsertCurrentDate(string FullLine)
        {
            // Quotes around a token are stripped, turning '[Date,-7]' into [Date,-7], because the
            // insert below adds its own quotes.
            string ReturnText = FullLine.Replace("'[", "[").Replace("]'", "]");

            int DateCount = CalvaTia.Text.TextFuncs.PatternCount(FullLine, "[Date");

            int started = 0;
            int found = 0;

            int SpacesUsed = 0;
            double NumberOfDays = 0;

            string NewDate = "";
            string strInDays = "";

            // Each pass handles the first token left, since a replaced token no longer contains
            // "[Date".
            for (int i = 0; i < DateCount; i++)
            {
                //Find Start
                started = ReturnText.IndexOf("[Date", 0);

                //Determine ending
                if (started != -1)
                {
                    found = ReturnText.IndexOf("]", started);
                    if (found != -1)
                    {
                        // The token length includes both brackets: "[Date,-7]" starting at 10 ends
                        // at 18, giving 9. Stripping "[Date," and "]" then leaves "-7".
                        SpacesUsed = (found - started) + 1;
                        strInDays = ReturnText.Substring(started, SpacesUsed);
                        strInDays = strInDays.Replace("[Date,", "").Replace("]", "");

                        //Convert
                        NumberOfDays = Convert.ToDouble(strInDays);
                        DateTime MyDate = System.DateTime.Now;
                        NewDate = MyDate.AddDays(NumberOfDays).ToShortDateString();

                        //Replace
                        ReturnText = ReturnText.Remove(started, SpacesUsed);
                        ReturnText = ReturnText.Insert(started, "'" + NewDate + "'");
                    }
                }
            }

            return ReturnText;
        }
    }
}
