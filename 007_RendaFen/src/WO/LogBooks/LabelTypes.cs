namespace RendaFen.WO.LogBooks
{
	/// <summary>
	/// Label stock a 6x4 log book entry is printed on: none (plain page) or a UPS 2-up label sheet.
	/// </summary>
	public enum GenericLabelType
	{
		None,
		UPS_2
	}

	/// <summary>
	/// Half of an Avery 5160 sheet a 5x3 log book entry is printed on; None prints the whole page.
	/// </summary>
	public enum Avery5160Style
	{
		None,
		Top,
		Bottom
	}
}
