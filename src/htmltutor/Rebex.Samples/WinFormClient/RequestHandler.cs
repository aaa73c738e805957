using System.Windows.Forms;
using System.Security;
using System.Collections;

using Rebex;
using Rebex.Net;
using Rebex.Security.Certificates;

using GongSolutions.Shell;

namespace Rebex.Samples.WinFormClient
{
	/// <summary>
	/// Handles certificates selection.
	/// </summary>
	public class RequestHandler : ICertificateRequestHandler
	{
		private static Hashtable certificateCache;
	}
}
