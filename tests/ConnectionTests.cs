using System;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Rebex;
using Rebex.Net;
using Rebex.Samples;
using Rebex.Samples.WinFormClient;
using TabbedEditor;
using Xunit;
using static DocumentTests;

public class ConnectionTests
{
	[Fact]
	public void PhpMyAdminConnectionAddedAndEditedThroughTheDatabase()
	{
		string name = Guid.NewGuid().ToString();
		This_PhpMyAdminAdd add = new This_PhpMyAdminAdd(null);
		Field<TextBox>(add, "textBox1").Text = name;
		Field<TextBox>(add, "textBox2").Text = "db";
		Click(add, "button1");
		object id = Form1.Query("SELECT id FROM connections WHERE name = @p0", name).Rows[0][0];
		This_PhpMyAdminEdit edit = new This_PhpMyAdminEdit(null);
		edit.textBox1.Text = name;
		edit.textBox3.Text = "ann";
		Click(edit, "button1");
		new Form1().UpdatePhpMyAdmin(id, edit);
		Assert.Equal(new object[] { name, "", "ann", "" }, Form1.Query("SELECT name, host, user, password FROM connections WHERE id = @p0", id).Rows[0].ItemArray);
		Form1.Query("DELETE FROM connections WHERE id = @p0", id);
	}

	[Fact]
	public void FtpConnectionSavedAndReopened()
	{
		FTPManager_AddEditConnection dialog = new FTPManager_AddEditConnection(null);
		Field<TextBox>(dialog, "textBox1").Text = "site";
		Field<CheckBox>(dialog, "checkBox2").Checked = Field<CheckBox>(dialog, "checkBox3").Checked = true;
		Field<ComboBox>(dialog, "comboBox2").SelectedItem = SslMode.Explicit;
		Assert.Equal(dialog.PROXYWHENSECURE.Cast<object>(), Field<ComboBox>(dialog, "comboBox1").Items.Cast<object>());
		Field<ComboBox>(dialog, "comboBox1").SelectedItem = FtpProxyType.Socks5;
		Click(dialog, "button1");
		FTPManager_AddEditConnection reopened = new FTPManager_AddEditConnection(dialog.ConnectionId);
		Assert.True(dialog.OK && reopened.ConnectionWasDefined);
		Assert.Equal(new object[] { "site", "anonymous", "anonymous@", FtpProxyType.Socks5, SslMode.Explicit }, new object[] { reopened.Bftpname, reopened.Bftpuser, reopened.Bftppassword, reopened.ProxyType, reopened.SecurityType });
		Assert.True(Field<TextBox>(reopened, "textBox1").Text == "site" && Field<CheckBox>(reopened, "checkBox2").Checked);
		Assert.DoesNotContain("anonymous@", System.IO.File.ReadAllText(FTPManager_AddEditConnection.ConfigFile));
	}

	[Fact]
	public void LogWriterColoursLinesByLevelAndDropsThoseBelowIt()
	{
		RichTextBox box = new RichTextBox();
		FTPManager_RichTextBoxLogWriter writer = new FTPManager_RichTextBoxLogWriter(box, LogLevel.Info);
		writer.Write(LogLevel.Error, "failed");
		writer.Write(LogLevel.Debug, "hidden");
		writer.Write(LogLevel.Warning, "slow");
		Assert.Equal("failed\nslow\n", box.Text);
		box.Select(0, 6);
		Assert.Equal(Color.Red, box.SelectionColor);
		box.Select(7, 4);
		Assert.Equal(Color.OrangeRed, box.SelectionColor);
	}

	[Fact]
	public void CertificateHandlerPicksByIssuerAndAsksOncePerServer()
	{
		X509Certificate2 certificate = new X509Certificate2(Convert.FromBase64String("MIIBcTCCARegAwIBAgIULfH6sbRKeeJBXc1p9n3QKm5BebgwCgYIKoZIzj0EAwIwDTELMAkGA1UEAwwCTUEwIBcNMjYxMjEwMTUyODQyWhgPMjEyNjExMTYxNTI4NDJaMA0xCzAJBgNVBAMMAk1BMFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE3DRTkwjcwxZ/p2P8aKyCxr0vkGaHJiIGT64kjSP2q7nqXZRsNvJCqUvXqlkmJ9CDRn3lBhs/oRvbeKXVPpVWiKNTMFEwHQYDVR0OBBYEFNDR/baMHL4JSMr5KDJfW1EX5thSMB8GA1UdIwQYMBaAFNDR/baMHL4JSMr5KDJfW1EX5thSMA8GA1UdEwEB/wQFMAMBAf8wCgYIKoZIzj0EAwIDSAAwRQIgSCZVLf/recJingsuZZZNRdJ0cO7wS1GfZXT8dW1YjjoCIQDfFC3D6K3KveNdOSZeaSEJ9+IVZ5EMt/egtO030ZfIBQ=="));
		X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
		store.Open(OpenFlags.ReadWrite);
		store.Add(certificate);
		RequestHandler handler = new RequestHandler();
		Assert.Null(handler.Request("other.example", new[] { "CN=Nobody" }));
		Assert.Equal(certificate, handler.Request("any.example", new string[0]));
		Assert.Equal(certificate, handler.Request("ftp.example", new[] { "CN=Nobody", "CN=MA" }));
		store.Remove(certificate);
		store.Close();
		Assert.Equal(certificate, handler.Request("ftp.example", new[] { "CN=MA" }));
	}
}
