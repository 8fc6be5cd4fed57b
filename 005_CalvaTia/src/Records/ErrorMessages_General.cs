/*
 * Maps short error codes to user-facing message text through one switch; ui codes cover field
 * input problems and sec codes cover missing edit, delete or create rights.
 */
using System;

namespace CalvaTia.Records
{
    public class ErrorMessages_General
    {
        public ErrorMessages_General()
        {
        }

        public static string GetErrorMessage(string ErrorNumber)
        {
            string returnstring = "";

            // The code is trimmed and lowercased, so " UI100 " matches ui100. An unknown code
            // returns an empty string, and a null code throws before the switch.
            switch (ErrorNumber.Trim().ToLower())
            {
                //User Interface Errors
                case "ui100":
                    returnstring = "This field is locked and cannot be edited.";
                    break;
                case "ui101":
                    returnstring = "The max number of characters has been entered.";
                    break;
                case "ui102":
                    returnstring = "The value entered is not a valid number.";
                    break;
                case "ui103":
                    returnstring = "Invalid data was entered into this field.";
                    break;

                //Security Errors
                case "sec100":
                    returnstring = "This user account does not have the proper access to edit information.";
                    break;
                case "sec101":
                    returnstring = "This user account does not have the proper access to delete a record.";
                    break;
                case "sec102":
                    returnstring = "This user account does not have the proper access to create a record.";
                    break;
            }

            return returnstring;
        }
    }
}
