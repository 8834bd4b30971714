using System;

namespace QUARITIX.HttpLibrary
{
	/// <summary>
	/// The proxy server HttpClient sends its requests through: host, port and, when
	/// UseAuthentication is set, the user name and password it logs in with.
	/// </summary>
	public class Proxy
	{
		public string IpOrServerName { get; set; }
		public int Port { get; set; }
		public bool UseAuthentication { get; set; }
		public string Username { get; set; } = String.Empty;
		public string Password { get; set; } = String.Empty;

		/// <summary>
		/// host:port, the address form new WebProxy(string) takes.
		/// </summary>
		public override string ToString()
		{
			return IpOrServerName + ":" + Port;
		}
	}
}
