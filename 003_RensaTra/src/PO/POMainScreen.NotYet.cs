/*
 * NOT PROJECT CODE: the P/O screen's commands whose screens (media, XML export, the online
 * ordering service) are not in the build yet (issue 14); each
 * says so. Approval and the department are set here.
 */
using System;
using System.Windows.Forms;

namespace RensaTra.PO
{
	public partial class POMainScreen
	{
		private void NotInBuild(string What)
		{
			MessageBox.Show(this, What + " is not in this build yet.", What);
		}

		private void c1Approve_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { cmbStatus.Text = "Approved"; }

		private void c1ChangeDepart_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			if (myOv == null) return;
			string d = ObreRa.MultiUse.EnterName.ShowScreen("Department", "Department", myOv.Department, true);
			if (d == "") return;
			myOv.Department = d;
			SetDirty(true);
			SaveInfo();
		}

		private void c1ClearIntegration_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { NotInBuild("Clear Integration"); }
		private void c1ExportXML_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { NotInBuild("Export XML"); }
		private void c1Media_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { NotInBuild("Media"); }
		private void c1ObberoOrderStatus_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { NotInBuild("Order Status"); }
		private void c1OrderInfo_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { NotInBuild("Order Info"); }
		private void c1SendOrder_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { NotInBuild("Send Order"); }
		private void c1ShipInfo_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { NotInBuild("Ship Info"); }
		private void c1UpdateItems_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { NotInBuild("Update Items"); }
		private void c1ViewASN_Click(object sender, C1.Win.C1Command.ClickEventArgs e) { NotInBuild("View ASN"); }
	}
}
