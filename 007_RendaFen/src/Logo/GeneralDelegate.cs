namespace RendaFen.Logo
{
	/// <summary>
	/// Tells a report that the logo header needs it to act (e.g. move its invoice wording).
	/// </summary>
	public delegate void GeneralDelegate();
}
