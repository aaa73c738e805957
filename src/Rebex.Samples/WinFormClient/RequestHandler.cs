/*
 * Rebex calls Request when a server asks for a client certificate. It answers from a per-server
 * cache, or searches the current user's personal store for certificates from the issuers the
 * server accepts, where an empty issuer list accepts any. More than one match opens a picker
 * dialog.
 */
using System.Windows.Forms;
using System.Security;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

using Rebex;
using Rebex.Net;


namespace Rebex.Samples.WinFormClient
{
	/// <summary>
	/// Handles certificates selection.
	/// </summary>
	public class RequestHandler : ICertificateRequestHandler
	{
		/// <summary>
		/// Static, so choices are shared by every handler instance for the life of the process.
		/// </summary>
		private static Hashtable certificateCache = new Hashtable();

		// Offers the user's certificates issued by an issuer that the server accepts; keeps the pick per server.
		public X509Certificate2 Request(string serverName, string[] issuers)
		{
			// A null answer, from no match or a cancelled dialog, is cached too, because Hashtable
			// allows null values; the user is not asked again for that server.
			if (certificateCache.ContainsKey(serverName))
			{
				return (X509Certificate2)certificateCache[serverName];
			}
			X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			X509Certificate2[] fitting = store.Certificates.Cast<X509Certificate2>().Where(c => issuers.Length == 0 || issuers.Contains(c.Issuer)).ToArray();
			store.Close();
			X509Certificate2 picked = fitting.Length > 1 ? Pick(serverName, fitting) : fitting.FirstOrDefault();
			certificateCache[serverName] = picked;
			return picked;
		}

		private static X509Certificate2 Pick(string serverName, X509Certificate2[] certificates)
		{
			using (Form dialog = new Form())
			{
				ListBox list = new ListBox { Bounds = new Rectangle(12, 12, 360, 120), DisplayMember = "Subject" };
				list.Items.AddRange(certificates);
				list.SelectedIndex = 0;
				Button ok, cancel;
				TabbedEditor.Form1.SetUpDialog(dialog, "Client certificate for " + serverName, 384, 180, out ok, out cancel);
				dialog.Controls.Add(list);
				return dialog.ShowDialog() == DialogResult.OK ? (X509Certificate2)list.SelectedItem : null;
			}
		}
	}
}
