namespace GARLAVIO.Mail
{
	/// <summary>
	/// Keep the response as string to be sent to the event subscriber
	/// </summary>
	public class SMTPEventServerResponse
	{
		private string _response = null;

		public SMTPEventServerResponse(string response)
		{
			_response = response;
		}

		public string Response
		{
			get { return _response; }
		}
	}
}
