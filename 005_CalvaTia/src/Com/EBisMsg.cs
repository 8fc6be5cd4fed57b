/*
 * Builds XML messages for workstations by putting small DataTables into a DataSet named "EBisMsg"
 * and serialising it with GetXml. Every message starts with a one-row "MessageType" table holding
 * the MessageType value as an integer. A warning message adds a second table with sender, time and
 * text. A shutdown message carries the type table alone.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using System.Collections;

namespace CalvaTia.Com
{
    public class EBisMsg
    {
        public EBisMsg()
        {
        }

        /// <summary>
        /// Builds a "Recipients" table with one "To" row for each list item, each item turned into
        /// a string by Convert.ToString.
        /// </summary>
        private DataTable Create_To(ArrayList l)
        {
            DataTable dtSender = new DataTable("Recipients");

            dtSender.Columns.Add("To", Type.GetType("System.String"));

            for (int i = 0; i < l.Count; i++)
            {
                DataRow dr1 = dtSender.NewRow();
                dr1[0] = Convert.ToString(l[i]);
                dtSender.Rows.Add(dr1);
            }
            dtSender.AcceptChanges();
            return dtSender;
        }
        private  DataTable Create_MessageType(MessageType t)
        {

            DataTable dtSender = new DataTable("MessageType");

            dtSender.Columns.Add("Type", Type.GetType("System.String"));

            DataRow dr1 = dtSender.NewRow();
            // The enum's integer value is stored in the string column, so the XML carries the
            // number rather than the member name.
            dr1[0] = (int)t;
            dtSender.Rows.Add(dr1);

            dtSender.AcceptChanges();

            return dtSender;

        }

        public string Create_MessageWarning(string from, string message)
        {

            DataTable dt1 = Create_MessageType(MessageType.Message_Warning);
            DataTable dt = new DataTable("Message_Warning");

            dt.Columns.Add("From", Type.GetType("System.String"));
            dt.Columns.Add("Timestamp", Type.GetType("System.DateTime"));
            dt.Columns.Add("Message", Type.GetType("System.String"));

            DataRow dr = dt.NewRow();
            dr[0] = from;
            // The timestamp is the local time of the machine that builds the message.
            dr[1] = DateTime.Now;
            dr[2] = message;
            dt.Rows.Add(dr);

            dt.AcceptChanges();

            DataSet myset = new DataSet("EBisMsg");
            myset.Tables.Add(dt1);
            myset.Tables.Add(dt);

            // The output is an <EBisMsg> root holding a <MessageType> element and then a
            // <Message_Warning> element with From, Timestamp and Message children.
            return myset.GetXml();
        }


        public string Create_ShutDownAllComputers()
        {

            DataTable dt1 = Create_MessageType(MessageType.ShutDownEBis);

            DataSet myset = new DataSet("EBisMsg");
            myset.Tables.Add(dt1);

            return myset.GetXml();
        }
     

    }
}
