/*
 * Connects BaseRecord's drop-down loading to a public event. Each constructor sets the connection
 * string and DropDown_FieldName, subscribes to the base Goto_FromDropDown event, stores the stored
 * procedure name and then calls LoadInfo, which passes that name and the optional SqlCommand to
 * LoadDropDownInfo. Values raised by Goto_FromDropDown are passed on unchanged to
 * DropDown_LoadRecord.
 */
using System;

namespace CalvaTia.Records
{
    public class DropDownOnly : BaseRecord
    {
        //Delegates
        public event GeneralDelegate_String DropDown_LoadRecord;
        private System.Data.SqlClient.SqlCommand cmdT;

        string sp;

        public DropDownOnly(string ConnectionString, string DropDown_StoredProcedure, string FieldName)
        {
            Set_ConnectionString(ConnectionString);
            base.Goto_FromDropDown += new GeneralDelegate_String(DropDownOnly_Goto_FromDropDown);

            sp = DropDown_StoredProcedure;
            DropDown_FieldName = FieldName;

            LoadInfo();
        }
        public DropDownOnly(string ConnectionString, string DropDown_StoredProcedure, System.Data.SqlClient.SqlCommand c, string FieldName)
        {
            Set_ConnectionString(ConnectionString);
            base.Goto_FromDropDown += new GeneralDelegate_String(DropDownOnly_Goto_FromDropDown);

            sp = DropDown_StoredProcedure;
            DropDown_FieldName = FieldName;
            cmdT = c;

            LoadInfo();
        }

        //Functions (Private)
        private void LoadInfo()
        {
            // cmdT is null when the constructor without a SqlCommand was used.
            base.LoadDropDownInfo(sp, cmdT);
        }

        //Delegate Subs
        private void DropDownOnly_Goto_FromDropDown(string val)
        {
            // With no subscribers the value is dropped.
            if (DropDown_LoadRecord != null)
            {
                DropDown_LoadRecord(val);
            }
        }
    }
}
