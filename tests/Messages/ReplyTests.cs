// Messages > Reply: the send screen opens with the sender of the message being answered in its To box
// (003 Messages/Send.cs, the reply set before the screen loads its list of users).
using System.Windows.Forms;
using BriroViaTests;
using StartupTests;
using Xunit;

namespace MessagesTests
{
	public class ReplyTests : IClassFixture<StartupDb>
	{
		private readonly StartupDb db;

		public ReplyTests(StartupDb db) { this.db = db; }

		[Fact]
		public void Reply_OpensWithTheSenderInTo()
		{
			RensaTra.Settings s = new RensaTra.Settings();
			s.dbString = db.dbString;
			s.strUserName = "admin";
			RensaTra.Messages.Send send = new RensaTra.Messages.Send(s);
			send.Reply("admin", "Hangar door", "12/18/2026 21:47", "Please close the hangar door.", "");
			send.Show();
			Application.DoEvents();
			string to = Ui.Get<C1.Win.C1List.C1Combo>(send, "c1To").Text;
			send.Close();
			Assert.Equal("admin", to);
		}
	}
}
