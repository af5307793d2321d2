// Local replacement for the SMTP server (MailKit connects with SSL on connect and authenticates):
// an SMTP server on 127.0.0.1 that speaks TLS with its own certificate (kept in, and trusted through,
// the current user's certificate stores), accepts AUTH PLAIN/LOGIN and keeps every message it receives
// in Messages, so a test can read them.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace OutsideServices;

public record SmtpMessage(string From, List<string> To, string Data);

public static class Smtp
{
    private const string Subject = "CN=OutsideServices SMTP stand-in";
    public static readonly ConcurrentQueue<SmtpMessage> Messages = new();

    public static void Start(int port)
    {
        var certificate = Certificate();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        _ = Task.Run(async () =>
        {
            while (true)
            {
                var client = await listener.AcceptTcpClientAsync();
                _ = Task.Run(() => Serve(client, certificate));
            }
        });
    }

    private static async Task Serve(TcpClient client, X509Certificate2 certificate)
    {
        using var _ = client;
        using var ssl = new SslStream(client.GetStream());
        await ssl.AuthenticateAsServerAsync(certificate);
        using var reader = new StreamReader(ssl);
        using var writer = new StreamWriter(ssl) { AutoFlush = true, NewLine = "\r\n" };
        await writer.WriteLineAsync("220 127.0.0.1 ESMTP stand-in");
        string from = null;
        var to = new List<string>();
        string line;
        while ((line = await reader.ReadLineAsync()) != null)
        {
            string verb = line.Split(' ')[0].ToUpperInvariant();
            switch (verb)
            {
                case "EHLO":
                case "HELO":
                    await writer.WriteLineAsync("250-127.0.0.1\r\n250-AUTH PLAIN LOGIN\r\n250 8BITMIME");
                    break;
                // Unlike a real server, this exchange reads the username line and the password
                // line, discards them, and always answers that authentication succeeded.
                case "AUTH" when line.ToUpperInvariant().StartsWith("AUTH LOGIN"):
                    await writer.WriteLineAsync("334 VXNlcm5hbWU6");
                    await reader.ReadLineAsync();
                    await writer.WriteLineAsync("334 UGFzc3dvcmQ6");
                    await reader.ReadLineAsync();
                    await writer.WriteLineAsync("235 Authentication successful");
                    break;
                case "AUTH":
                    // Any other AUTH mechanism, PLAIN included, is accepted whatever it carries.
                    // With fewer than three words, one more line is read as the credentials and
                    // ignored. Either way 235 follows, where a real server would check the
                    // credentials first.
                    if (line.Split(' ').Length < 3) { await writer.WriteLineAsync("334 "); await reader.ReadLineAsync(); }
                    await writer.WriteLineAsync("235 Authentication successful");
                    break;
                case "MAIL":
                    from = Address(line);
                    to = new List<string>();
                    await writer.WriteLineAsync("250 OK");
                    break;
                case "RCPT":
                    to.Add(Address(line));
                    await writer.WriteLineAsync("250 OK");
                    break;
                case "DATA":
                    await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                    var data = new System.Text.StringBuilder();
                    while ((line = await reader.ReadLineAsync()) != null && line != ".")
                        data.Append(line.StartsWith("..") ? line[1..] : line).Append("\r\n");
                    Messages.Enqueue(new SmtpMessage(from, to, data.ToString()));
                    await writer.WriteLineAsync("250 OK queued");
                    break;
                case "QUIT":
                    await writer.WriteLineAsync("221 Bye");
                    return;
                default:
                    // RSET answers 250 but keeps the sender and recipients. Under SMTP it clears
                    // them, so here a DATA after RSET still carries the old ones.
                    await writer.WriteLineAsync(verb is "RSET" or "NOOP" ? "250 OK" : "502 Command not implemented");
                    break;
            }
        }
    }

    private static string Address(string line) => line[(line.IndexOf('<') + 1)..line.IndexOf('>')];

    /// <summary>The server certificate for 127.0.0.1/localhost, made once and trusted for the current user.</summary>
    private static X509Certificate2 Certificate()
    {
        using var my = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        my.Open(OpenFlags.ReadWrite);
        var found = my.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, Subject, false)
            .FirstOrDefault(c => c.HasPrivateKey && c.NotAfter > DateTime.Now.AddDays(1));
        if (found != null) return found;
        using var key = RSA.Create(2048);
        var request = new CertificateRequest(Subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var names = new SubjectAlternativeNameBuilder();
        names.AddIpAddress(IPAddress.Loopback);
        names.AddDnsName("localhost");
        request.CertificateExtensions.Add(names.Build());
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
        var created = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(5));
        var certificate = X509CertificateLoader.LoadPkcs12(created.Export(X509ContentType.Pfx), null, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable);
        my.Add(certificate);
        using var root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
        root.Open(OpenFlags.ReadWrite);
        root.Add(X509CertificateLoader.LoadCertificate(certificate.RawData));
        return certificate;
    }
}
