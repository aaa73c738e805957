// Stand-in for Rebex (a paid library, not to be had): the types that the program names, and the
// log writer's level filter.
namespace Rebex
{
	public enum LogLevel
	{
		Verbose,
		Debug,
		Info,
		Warning,
		Error,
		Off
	}
}

namespace Rebex.IO.Logging
{
	public abstract class LogWriterBase
	{
		public LogLevel Level { get; set; } = LogLevel.Info;

		public void Write(LogLevel level, string message)
		{
			if (level >= this.Level && level != LogLevel.Off)
			{
				this.WriteMessage(level, message);
			}
		}

		protected abstract void WriteMessage(LogLevel level, string message);
	}
}

namespace Rebex.Net
{
	using System.Security.Cryptography.X509Certificates;

	public enum FtpProxyType
	{
		None,
		Socks4,
		Socks5,
		HttpConnect,
		FtpSite,
		FtpUser
	}

	public enum SslMode
	{
		None,
		Implicit,
		Explicit
	}

	public enum TlsVersion
	{
		Any,
		TLS12,
		TLS13
	}

	public enum TlsCipherSuite
	{
		All,
		Secure,
		Fast
	}

	// Asked by a server, named with the issuers it accepts, for the client's certificate.
	public interface ICertificateRequestHandler
	{
		X509Certificate2 Request(string serverName, string[] issuers);
	}
}
