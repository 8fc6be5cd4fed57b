// The master parts screen (003 MasterParts/MasterParts.LoadSave.cs) as Go to > Master Parts opens it: the part class box
// of each part shown, and the Add Photo / Add File toolbars of its Photos and Files tabs (the C1 stand-in's toolbar).
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MasterPartsTests
{
	// in the class of the other master parts tests: their windows must not run beside these
	public partial class MasterPartsTests
	{
		// A serialized part, then a part with no class: its class box is empty, its number box not yellow, and its
		// label's second barcode is the P/O entered for its stock (the caption under the bars).
		[Fact]
		public void MasterParts_PartWithNoClassAfterASerializedOne_ShowsNoClass_LabelsItsPO()
		{
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				Form mp = OpenMasterParts(main);
				NewPart(mp, "PC-SN", "Serialized", 5, "PC-S1");
				Assert.Equal(Color.LightYellow, Get<TextBox>(mp, "txtPartNumber").BackColor);
				NewPart(mp, "PC-STD", "", 2, "3");
				((RensaTra.MasterParts.MasterParts)mp).ManuallyGotoPart("PC-SN");
				((RensaTra.MasterParts.MasterParts)mp).ManuallyGotoPart("PC-STD");

				Assert.Equal("", Get<ComboBox>(mp, "cmbPartClass").Text);
				Assert.Equal(SystemColors.Window, Get<TextBox>(mp, "txtPartNumber").BackColor);
				Get<TextBox>(Get<Control>(mp, "inspectionInfo1"), "txtInsp_PO").Text = "PO-4471";
				((RensaTra.MasterParts.MasterParts)mp).SaveInfo();
				RunAnswering(() => Click(mp, "Preview_Click"), ChooseReport("Parts Labels"));
				string[] label = TakePreview();
				Assert.Equal("Parts Labels PC-STD", label[0]);
				Assert.Contains("P/O: PO-4471", label[1]);
				Assert.Contains("PO-4471", label[1].Split('\r', '\n'));
			}
			finally
			{
				main.Dispose();
			}
		}

		// The Photos and Files tabs show Add Photo and Add File on their toolbars (not behind the overflow arrow),
		// and each adds its file to the part.
		[Fact]
		public void MasterParts_PhotosAndFilesTabs_ShowAddPhotoAndAddFile()
		{
			string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "i39-mp-files-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(dir);
			string doc = System.IO.Path.Combine(dir, "form1.txt"), pic = System.IO.Path.Combine(dir, "plate.png");
			System.IO.File.WriteAllText(doc, "8130-3");
			new Bitmap(4, 4).Save(pic, System.Drawing.Imaging.ImageFormat.Png);
			RensaTra.mdiMain main = new RensaTra.mdiMain();
			try
			{
				db.Exec("UPDATE Options_All SET pics_location = '" + System.IO.Path.Combine(dir, "store") + "'");
				main.mySettings = new RensaTra.Settings();
				main.mySettings.dbString = db.dbString;
				main.mySettings.strUserName = "admin";
				main.mySettings.lngUserID = db.Count("SELECT id FROM Users WHERE username = 'admin'");
				main.mySettings.glb_LocNow = "L1";
				main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "mdiMain_Load");
				main.Show();
				Form mp = OpenMasterParts(main);
				NewPart(mp, "TB-1", "", 1);
				foreach (string[] tab in new[] { new[] { "tbPhotos", "c1ToolBar2", pic }, new[] { "tbFiles", "c1ToolBar3", doc } })
				{
					Get<TabControl>(mp, "tabControl1").SelectedTab = Get<TabPage>(mp, tab[0]);
					Application.DoEvents();
					ToolStrip strip = (ToolStrip)Get<Control>(mp, tab[1]).Controls[0];
					ToolStripItem add = strip.Items[0];
					Assert.Equal(ToolStripItemPlacement.Main, add.Placement);
					Assert.True(add.Bounds.Right <= strip.ClientSize.Width, add.Text + " " + add.Bounds + " in " + strip.ClientSize);
					Assert.Empty(RunAnswering(() => add.PerformClick(), OpenFile(tab[2])));
				}
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_Pics p JOIN MParts m ON m.id = p.fid WHERE m.part_number = 'TB-1' AND p.filename = 'plate.png' AND p.not_pic = 0"));
				Assert.Equal(1, db.Count("SELECT COUNT(*) FROM MParts_Pics p JOIN MParts m ON m.id = p.fid WHERE m.part_number = 'TB-1' AND p.filename = 'form1.txt' AND p.not_pic = 1"));
			}
			finally
			{
				db.Exec("UPDATE Options_All SET pics_location = ''");
				main.Dispose();
			}
		}
	}
}
