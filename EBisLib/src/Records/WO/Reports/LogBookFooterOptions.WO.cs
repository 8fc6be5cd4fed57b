namespace EBisLib.Records.WO.Reports
{
	/// <summary>What the footer of a log book entry shows under the items.</summary>
	public enum LogBookFooterOptions
	{
		None,
		Signature,
		SignatureAndCertificate
	}
}
