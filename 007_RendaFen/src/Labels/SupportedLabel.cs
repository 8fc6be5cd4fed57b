namespace RendaFen.Labels
{
	/// <summary>The label stocks RichLabel lays labels out on (written from Tools_Labels, which names them).</summary>
	public enum SupportedLabel
	{
		Small_2_83_Inch_x_1_has_18_per_page,
		Large_4_Inch_x_1_has_12_per_page,
		Generic_Medium_1_per_Page,
		Large_3_25_Inch_x_2_3_4_Inch_1_per_page,
		SICO_Ferrule_x_19_per_page,
		SICO_Ferrule_2of_x_19_per_page
	}
}
