/*
 * Main MDI window that keeps at most one instance of each child screen in a field. It builds a
 * screen on first request and only brings it forward on later requests. Each screen's Closed
 * handler unhooks its events and nulls the field, so the next request builds a fresh one. Child
 * screens raise GotoWOAndItem, which is routed to GotoWorkOrder or to its parts-tab variant. The
 * window also runs a startup parts snapshot on a separate thread that swallows every error, and
 * relays the master parts adjustment state to the counter-sales invoice screen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Printing;
using CalvaTia.Controls;
using CalvaTia.Data;
using RensaTra.Com;
using RensaTra.Admin;
using RensaTra.Tools;
using RensaTra.Customers;
using RensaTra.MasterParts;
using RensaTra.OTC;
using RensaTra.WO;
using RensaTra.WO.Load;
using RensaTra.WO.Parts;

namespace RensaTra
{
	public partial class mdiMain : System.Windows.Forms.Form
	{   
        #region Declare SubForms

        #region After wWO_ExceedingHours closed
        //******************************************************
        //After WO_ExceedingHours closed

        //--------------------------------------
        private void myWO_Exceed_Closed(object sender, EventArgs e)
        {
            // The null check means a second call finds nothing to do instead of throwing, since
            // the first call already cleared the field.
            if (myWO_Exceed != null)
            {
                // Removing with a new delegate instance works because delegates compare equal by
                // target and method, so this undoes the earlier += exactly.
                myWO_Exceed.Closed -= new EventHandler(myWO_Exceed_Closed);
                myWO_Exceed.GotoWOAndItem -= new GeneralDelegate_Long2(GotoWorkOrder);

                myWO_Exceed = null;
            }
        }

        #endregion

        #region After myWO_Main closed
        //********************************************
        //after myWO_Main closed

            //-------------------------------------------
        private void myWO_Main_Closed_Signoffs()
        {
            // Reloads the missing sign-offs list only when that screen is open; otherwise nothing
            // happens.
            if (myWO_MissingSignoffs != null)
            {
                myWO_MissingSignoffs.RefreshList();
            }
        }

        #endregion

        #region After WO_MissingSignoffs Closed
        //*******************************************
        //After WO_MissingSignoffs Closed

        //--------------------------------------
        private void myLoadWORO_LoadMissingSignoffs()
        {
            // First request builds and wires the screen; later requests reuse the same instance,
            // so two sign-off lists never exist at once.
            if (myWO_MissingSignoffs == null)
            {
                myWO_MissingSignoffs = new MissingSignoffs(mySettings);
                myWO_MissingSignoffs.Closed += new System.EventHandler(myWO_MissingSignoffs_Closed);
                myWO_MissingSignoffs.GotoWOAndItem += new GeneralDelegate_Long2(GotoWorkOrder);
                // MdiParent is set before Show so the screen opens inside the main window rather
                // than as a separate top-level form.
                myWO_MissingSignoffs.MdiParent = this;

                myWO_MissingSignoffs.Show();
                myWO_MissingSignoffs.Select();
                myWO_MissingSignoffs.Focus();
            }
            else
            {
                myWO_MissingSignoffs.Show();
                myWO_MissingSignoffs.Select();
                myWO_MissingSignoffs.Focus();
            }
            //------------------------------
            if (myLoadWORO != null)
            {
                myLoadWORO.Close();
                myLoadWORO.Dispose();
                myLoadWORO = null;
            }
        }

        //---------------------------------------
        private void myWO_MissingSignoffs_Closed(object sender, EventArgs e)
        {
            if (myWO_MissingSignoffs != null)
            {
                // Both handlers are removed before the field is cleared, so the closed form holds
                // no delegates pointing back at the main window.
                myWO_MissingSignoffs.Closed -= new System.EventHandler(myWO_MissingSignoffs_Closed);
                myWO_MissingSignoffs.GotoWOAndItem -= new GeneralDelegate_Long2(GotoWorkOrder);

                myWO_MissingSignoffs = null;
            }
        }

        #endregion

        #region After myWO_PartsOutstand closed
        //*******************************************
        //After WO_PartsOutstand Closed

        //---------------------------------
        private void ShowWOPartsOutstanding()
        {
            if (myWO_PartsOutstand == null)
            {
                myWO_PartsOutstand = new OutstandingParts(mySettings);
                myWO_PartsOutstand.Closed += new System.EventHandler(myWO_PartsOutstand_Closed);
                // Unlike the sign-offs list, navigation from this screen goes to
                // GotoWorkOrder_FocusPartsTab instead of GotoWorkOrder.
                myWO_PartsOutstand.GotoWOAndItem += new GeneralDelegate_Long2(GotoWorkOrder_FocusPartsTab);
                myWO_PartsOutstand.MdiParent = this;

                myWO_PartsOutstand.Show();
                myWO_PartsOutstand.Select();
                myWO_PartsOutstand.Focus();
            }
            else
            {
                myWO_PartsOutstand.Show();
                myWO_PartsOutstand.Select();
                myWO_PartsOutstand.Focus();
            }
            //------------------------------
            if (myLoadWORO != null)
            {
                myLoadWORO.Close();
                myLoadWORO.Dispose();
                myLoadWORO = null;
            }
        }

        //------------------------------------
        private void myWO_PartsOutstand_Closed(object sender, EventArgs e)
        {
            if (myWO_PartsOutstand != null)
            {
                myWO_PartsOutstand.Closed -= new System.EventHandler(myWO_PartsOutstand_Closed);
                // Must name the same method used when subscribing; removing GotoWorkOrder here
                // would leave the real subscription in place.
                myWO_PartsOutstand.GotoWOAndItem -= new GeneralDelegate_Long2(GotoWorkOrder_FocusPartsTab);

                myWO_PartsOutstand = null;
            }
        }

        #endregion

        #region Save WO Part Screen if open

        //--------------------------------
        private void WOPartScreen_SaveIfOpen()
        {
            // Both helpers do nothing when no work order screen is open; whether a part screen is
            // open is left to myWO_Main.
            if (myWO_Main != null)
            {
                myWO_Main.SavePartScreen_IfOpen();
            }
        }
        //--------------------------------
        private void WOPartScreen_RefreshIfOpen()
        {
            if (myWO_Main != null)
            {
                myWO_Main.RefreshPartScreen_IfOpen();
            }
        }
        #endregion
        #region StartMPSnapshotRun
        //-------------------------------
        private void StartMPSnapshotRun()
        {
            try
            {
                // Runs the snapshot on its own thread so startup does not wait on the stored
                // procedure. IsBackground is left false, so the process stays alive until the
                // thread ends.
                System.Threading.Thread newSnapShot = new System.Threading.Thread(new System.Threading.ThreadStart(StartMPSnapshotRun_Actual));
                newSnapShot.Name = "MPSnapshot"; //name it so we can debug it
                newSnapShot.Start();
            }
            catch (Exception)
            {
                //if error just skip the snapshot, if anything goes wrong just keep going
                //sending an error could cause the user not to be able to get into EBIS

            }
        }
        //-------------------------------
        private void StartMPSnapshotRun_Actual()
        {
            // Any failure, such as a connection or procedure error, is swallowed and the user sees
            // no message.
            try
            {
                //keep going if this fails
                SqlCommand mySql = new SqlCommand();

                // The user id is read from mySettings on the worker thread and sent as BigInt.
                mySql.Parameters.Add("@user_id", SqlDbType.BigInt, 8);
                mySql.Parameters["@user_id"].Value = mySettings.lngUserID;

                // Runs the MP_SNAPSHOT_RUNATSTARTUP procedure against the connection string held
                // in settings.
                AccessSP.String_SP(mySettings.dbString, "MP_SNAPSHOT_RUNATSTARTUP", mySql);

                mySql.Dispose();
                mySql = null;
            }
            catch (Exception)
            {
                //do nothing, just move on
            }
        }
        #endregion

        #region Techlog delete
        private void c1TechLogDelete_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // The delete screen runs modally, and Dispose is called afterward because a form shown
            // with ShowDialog is not disposed when it closes.
            RensaTra.Admin.WO_TechLogs_Delete newTLDel = new RensaTra.Admin.WO_TechLogs_Delete(mySettings);
            newTLDel.ShowDialog();
            newTLDel.Dispose();
            newTLDel = null;
        }
        #endregion

        #region C1AvalaraTest
        private void c1AvalaraTest_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // The two flags are passed as given and the result is not checked, so the menu item
            // only fires the request.
            EBisLib.Integrations.Avalara.Common avaTax = new EBisLib.Integrations.Avalara.Common(mySettings.dbString);
            avaTax.SendRequest(true, false);
        }
        #endregion

        #region MasterParts
        //-----------------------------------
        private void CheckIfMPartsAdjustmentOpen()
        {
            // Empty string is the "no adjustment open" signal. It is sent when the master parts
            // screen is closed or its adjustment screen is not open; otherwise the current part
            // number is sent.
            if (myFrm_MParts == null)
            {
                TellOTCIfAdjustOpen("");
            }
            else
            {
                if (myFrm_MParts.QtyOK_IsAdjustmentScreenOpen())
                {
                    TellOTCIfAdjustOpen(myFrm_MParts.OnPartNumber);
                }
                else
                {
                    TellOTCIfAdjustOpen("");
                }
            }
        }
        //--------------------------------
        private void TellOTCIfAdjustOpen(string PartNumber)
        {
            // Nothing is sent when the counter-sales invoice screen is not open.
            if (frmOTC_Invoice != null)
            {
                frmOTC_Invoice.MPartsAdjustIsOpen(PartNumber);
            }
        }
        #endregion
        #region Menu - Work Orders
        #region All Work Orders
        private void c1AllPartsPull_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // Same modal pattern as the tech log delete: the screen blocks until closed, then is
            // disposed.
            RensaTra.WO.Parts.PartsToPull_AllWOs newPullAll = new RensaTra.WO.Parts.PartsToPull_AllWOs(mySettings);
            newPullAll.ShowDialog();
            newPullAll.Dispose();
            newPullAll = null;
        }
        #endregion

        #endregion
        #endregion

        public delegate void ShowEBisMessage(string From, string TimeStamp, string Message); //when new IM received from EBisCom, show it

        public delegate void Show_EBisIM(string From, string TimeStamp, string Message);

        /// <summary>
        /// Takes an existing IM_Dialog so a message can be added to a conversation already on
        /// screen.
        /// </summary>
        public delegate void AddToExistingIM(RensaTra.Com.IM_Dialog i, string TimeStamp, string Message);

        /// <summary>
        /// When do autoupgrade
        /// </summary>
        /// <param name="path"></param>
        private delegate void DLG_SetUpgradeLocation(string path);

        /// <summary>
        /// Send out notificaiton of new upgrade.
        /// </summary>
        private delegate void DLG_AutoUpgrade_NotifyNewAvailable(string Message, string Title);
        /// <summary>
        /// Send out notificaiton of new upgrade.
        /// </summary>
        private delegate void DLG_AutoUpgrade_NotifyNewAvailableURL(string Message, string Title, string URL);

        /// <summary>
        /// Progress is passed as two kilobyte counts, for example 512 downloaded of 2048 total.
        /// </summary>
        private delegate void dlgDownloadProgress(int kbDownloaded, int totalKB);

        private delegate void dlgShowGARRITIXMessage(int MessageID, string MessageText);

        private delegate void DLGStartACTimesOnly();
    }
}
