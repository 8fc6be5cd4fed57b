namespace LanraRel.Config
{
	/// <summary>Shape of the company logo printed in report headers.</summary>
	public enum Logo_Type
	{
		No_Logo = 0,
		Square_Logo = 1,
		Long_Logo = 2,
		/// <summary>A logo across the page; the company name and address go below it.</summary>
		Super_Long_Logo = 3,
		/// <summary>The logo file kept on the network (shared by the companies).</summary>
		Company_Network = 4,
		/// <summary>The logo with the company's tax ID.</summary>
		TaxID_Logo = 5
	}

	/// <summary>Where the logo picture sits inside its frame.</summary>
	public enum Logo_Alignment
	{
		Top_Left = 0,
		Top_Right = 1,
		Bottom_Left = 2,
		Bottom_Right = 3,
		Center = 4
	}

	/// <summary>How the logo picture is fitted into its frame: clipped at its own size, stretched, or zoomed keeping its shape.</summary>
	public enum Logo_Sizing
	{
		Clip = 0,
		Stretch = 1,
		Zoom = 2
	}
}
