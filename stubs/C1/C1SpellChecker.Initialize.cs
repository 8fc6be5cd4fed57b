// Stands in for ComponentOne's C1SpellChecker (C1.Win.C1SpellChecker): the initialisation
// bracket that the designer code of 006's EBisTextBox calls around its set-up.
using System.ComponentModel;

namespace C1.Win.C1SpellChecker
{
	public partial class C1SpellChecker : ISupportInitialize
	{
		public void BeginInit() { }
		public void EndInit() { }
	}
}
