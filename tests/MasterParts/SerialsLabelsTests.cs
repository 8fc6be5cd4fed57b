// Serial numbers and parts labels of the master parts screen (003 MasterParts/ListSerials.cs, MasterParts.Members.cs)
// as Go to > Master Parts opens it, against the SQL Server stand-in and a catalog made by UpgradeDB3_2005 (010).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using StartupTests;
using Xunit;

namespace MasterPartsTests
{
	// in the class of the other master parts tests: their windows must not run beside these
	public partial class MasterPartsTests
	{
		static Func<Form, bool> EnterSerial(string sn)
		{
			return f => { Get<TextBox>(f, "txtInfo").Text = sn; Get<Button>(f, "cmdAdd").PerformClick(); return true; };
		}

		// the text of the pages of a previewed document
		static string PreviewText(RensaTra.Reports.Preview preview)
		{
			MemoryStream ms = new MemoryStream();
			new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(preview.arViewer.Document, ms);
			StringBuilder b = new StringBuilder();
			foreach (Match m in Regex.Matches(Encoding.GetEncoding("iso-8859-1").GetString(ms.ToArray()), @"\(((?:\\.|[^\\)])*)\) Tj"))
				b.AppendLine(Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1"));
			return b.ToString();
		}

		// Go to > Master Parts, a serialized part: Add Stock asks for a serial number and opens the serials window,
		// whose Add adds a second one and refuses a serial number the part has already; the stock shows both
		// pieces, and Preview shows the part's labels with their serial numbers.
		[Fact]
		public void MasterParts_SerializedPart_AddsSerialNumbers_RefusesOneTwice_PreviewsItsLabels()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				EBisLib.Records.DCG parts = new EBisLib.Records.DCG(db.dbString, "MParts", "part_number");
				parts.Load();
				typeof(RensaTra.mdiMain).GetField("myDCG_Parts", ANY).SetValue(main, parts);
				Form mp = OpenFromMenu(main, "c1MasterParts_Click", "myFrm_MParts");

				RunAnswering(() => Click(mp, "c1New_Click"), EnterPartNumber("SN-100"));
				Get<TextBox>(mp, "txtDescription").Text = "Magneto";
				Get<ComboBox>(mp, "cmbPartClass").Text = "Serialized";
				Get<C1.Win.C1Input.C1NumericEdit>(mp, "c1GeneralCost").Value = 50.0;
				Get<C1.Win.C1Input.C1NumericEdit>(mp, "c1ManualRetail").Value = 80.0;
				((RensaTra.MasterParts.MasterParts)mp).SaveInfo();

				RunAnswering(() => Click(mp, "c1AddStock_Click"), EnterSerial("S-1"));
				RensaTra.MasterParts.ListSerials serials = Get<RensaTra.MasterParts.ListSerials>(mp, "myFrm_ListSerials");
				Assert.NotNull(serials);
				RunAnswering(() => Get<Button>(serials, "cmdAdd").PerformClick(), EnterSerial("S-2"));
				List<string> refused = RunAnswering(() => Get<Button>(serials, "cmdAdd").PerformClick(), EnterSerial("S-1"),
					f => { f.DialogResult = DialogResult.OK; return true; });

				Assert.Equal(new[] { "The serial number S-1 already exists for this part." }, refused);
				Assert.Equal(2, db.Count("SELECT COUNT(*) FROM MParts_Serial WHERE part_number = 'SN-100' AND loc_id = 'L1' AND cust_id = 'Stock' AND cost = 50 AND price = 80"));
				Assert.Equal(2, Get<C1.Win.C1FlexGrid.C1FlexGrid>(serials, "c1List").Rows.Count - 1);
				Assert.Equal("2.00", Get<TextBox>(mp, "txtStock").Text);

				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Parts Labels"));
				RensaTra.Reports.Preview preview = null;
				foreach (Form f in Application.OpenForms) if (f is RensaTra.Reports.Preview) preview = (RensaTra.Reports.Preview)f;
				Assert.NotNull(preview);
				Assert.Equal("Parts Labels SN-100", preview.Text);
				string text = PreviewText(preview);
				Assert.Contains("S/N: S-1", text);
				Assert.Contains("S/N: S-2", text);
				preview.Close();
			}
			finally
			{
				main.Dispose();
			}
		}

		// Go to > Tools: Print Labels of the tool shown (Current Tool Item) previews its label: name, description,
		// serial number, kept at.
		[Fact]
		public void Tools_PrintLabels_PreviewsTheLabelOfTheToolShown()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form f = OpenFromMenu(main, "c1Tools_Click", "myFrm_Tools");
				Type(f, "tool_name", "Crimper");
				Type(f, "serial", "CR-3");
				Type(f, "descrip", "Ferrule crimp tool");
				Type(f, "general_loc", "Cabinet 2");
				Assert.Empty(ClickAnsweringOK(Button(f, "&Save")));

				string text = null, caption = null;
				RunAnswering(() => Button(f, "Print &Labels").PerformClick(), dlg =>
				{
					Assert.Equal("Current Tool Item", Get<ComboBox>(dlg, "cmbOption").Text);
					Get<Button>(dlg, "cmdContinue").PerformClick();
					foreach (Form p in Application.OpenForms)
						if (p is RensaTra.Reports.Preview) { caption = p.Text; text = PreviewText((RensaTra.Reports.Preview)p); p.Close(); break; }
					Get<Button>(dlg, "cmdCancel").PerformClick();
					return true;
				});
				Assert.Equal("Tool Labels", caption);
				Assert.Contains("Crimper", text);
				Assert.Contains("Ferrule crimp tool", text);
				Assert.Contains("S/N: CR-3", text);
				Assert.Contains("Cabinet 2", text);
			}
			finally
			{
				Get<System.Timers.Timer>(main, "timerCheckMsgs")?.Stop();
				main.Dispose();
			}
		}
	}
}
