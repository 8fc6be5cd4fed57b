/*
 * The P/O screen's option commands: approval (who and when), the department (one of the location's), the P/O's media, its
 * lines written to an XML file, clearing its accounting integration records and Update Items (the service
 * lines' destinations put on their orders). The online ordering commands (send order, order info and status,
 * ship info, view ASN) are left as the designer left them: no file says what they send or read.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.PO
{
	public partial class POMainScreen
	{
		private void c1Approve_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myOv == null) return;
			myOv.Approval = mySettings.strUserName;
			myOv.ApprovalDate = DateTime.Now.ToString();
			cmbStatus.Text = "Approved";
			SetDirty(true);
			SaveInfo();
		}

		private void c1ChangeDepart_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myOv == null) return;
			string d = ObreRa.MultiUse.EnterName_FromDropDown.ShowScreen("Department", "Department", myOv.Department, true, LanraRel.Config.PO_Departments.GetDepartments_NameFirst(mySettings.dbString, myOv.LocationID), true);
			if (d == "") return;
			myOv.Department = d;
			SetDirty(true);
			SaveInfo();
		}

		private void c1ClearIntegration_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (loadedPOID == 0) return;
			if (MessageBox.Show(this, "Clear the accounting integration records of this P/O, so that it is sent again?", "Clear Integration Log?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				EBisLib.Records.PO.PO_Overview.ClearIntegration(mySettings.dbString, loadedPOID);
		}

		private void c1ExportXML_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (loadedPOID == 0) return;
			SaveFileDialog d = new SaveFileDialog();
			d.Filter = "XML files (*.xml)|*.xml";
			d.FileName = "PO " + myOv.PurchaseOrderNumber + ".xml";
			if (d.ShowDialog(this) == DialogResult.OK)
				ExportXML(d.FileName);
			d.Dispose();
		}

		/// <summary>Writes the P/O's lines, as the screen lists them, to the XML file FileName.</summary>
		private void ExportXML(string FileName)
		{
			SaveInfo();
			System.Data.DataTable lines = bIsService ? EBisLib.Records.PO.Service.Service.List_ForPO(mySettings.dbString, loadedPOID)
				: EBisLib.Records.PO.Parts.Parts.List_ForPO(mySettings.dbString, loadedPOID);
			CalvaTia.FileIO.WriteCSV.WriteXMLFile(lines.Copy(), "PurchaseOrder", bIsService ? "PO_Service" : "PO_Parts", FileName);
		}

		private void c1Media_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (loadedPOID == 0) return;
			if (myMedia == null)
			{
				myMedia = new RensaTra.Files.Media(mySettings, "po_media_", "acc_PO_", "PO_Pics", "PO", "po_pic_", "po_files_", false);
				myMedia.MdiParent = this.MdiParent;
				myMedia.Icon = this.Icon;
				myMedia.Closed += new System.EventHandler(myMedia_Closed);
				myMedia.RefreshIfMediaExists += new RensaTra.Files.GeneralDelegate(CheckIfHasMedia);
				myMedia.Show();
			}
			myMedia.Text = "Media for " + this.Text;
			myMedia.LoadLists(loadedPOID);
			myMedia.Select();
		}

		private void myMedia_Closed(object sender, System.EventArgs e)
		{
			myMedia = null;
		}

		private void CheckIfHasMedia()
		{
			bool[] has = EBisLib.Records.Files.BaseRecord_Files.HasMedia(mySettings.dbString, "PO_Pics", loadedPOID);
			c1Media.Text = (has[0] || has[1]) ? "*Media" : "Media";
		}

		private void c1ObberoOrderStatus_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		private void c1OrderInfo_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		private void c1SendOrder_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
		private void c1ShipInfo_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }

		/// <summary>Puts the service lines' W/O and R/O destinations on those orders' items as outside repairs and shows what could not be.</summary>
		private void c1UpdateItems_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (loadedPOID == 0) return;
			SaveInfo();
			string errors = EBisLib.Records.PO.PO_Overview.Service_UpdateItems(mySettings.dbString, loadedPOID);
			if (errors == "")
				MessageBox.Show(this, "The items were updated.", "Update Items", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
				MessageBox.Show(this, "These items could not be updated:\r\n\r\n" + errors, "Update Items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		private void c1ViewASN_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { }
	}
}
