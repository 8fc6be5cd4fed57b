/*
 * Creates a Windows disk-drive share through the Create method of the WMI Win32_Share class and
 * reports the outcome as text instead of throwing. Share returns "ok" on success. Otherwise it
 * returns the share name, a colon and the error message: for example, "Docs: Unable to share
 * directory." when Create returns a nonzero code.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace CalvaTia.Network
{
    public class ShareFolder
    {
        public ShareFolder()
        {
        }

        public static String Share(String FullPath, String SharedName,
                                 String Caption)
        {
            String retval = "";
            try
            {
                using (ManagementClass oMC = new ManagementClass("Win32_Share"))
                using (ManagementBaseObject inParams =
                    oMC.GetMethodParameters("Create"))
                {
                    // Add input parameters
                    inParams["Path"] = FullPath;
                    inParams["Name"] = SharedName;
                    inParams["Description"] = Caption;
                    //0 Disk Drive
                    //1 Print Queue
                    //2 Device
                    //3 IPC
                    //2147483648 Disk Drive Admin
                    //2147483649 Print Queue Admin
                    //2147483650 Device Admin
                    //2147483651 IPC Admin
                    inParams["Type"] = 0x0;  // Disk Drive
                    using (ManagementBaseObject outParams = oMC.InvokeMethod("Create",
                        inParams, null))
                    {
                        // Check to see if the method invocation was successful
                        if ((UInt32)(outParams.Properties["ReturnValue"].Value) != 0)
                        {
                            // Create reports failure through ReturnValue rather than an exception,
                            // so any nonzero code is turned into an exception here to reach the
                            // common failure text. The numeric code itself is not kept.
                            throw new Exception("Unable to share directory.");
                        }
                    }
                }

            }
            catch (Exception err)
            {
                retval = err.Message;
            }

            // retval stays empty only when nothing was caught, because the catch replaces it with
            // the exception message.
            if (retval == "")
            {
                retval = "ok";
            }
            else
            {
                retval = SharedName + ": " + retval;
            }

            return retval;
        }
    }
}
