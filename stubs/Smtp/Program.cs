// Stand-in for the company's SMTP mail server (smtp.mail.example, not reachable here).
// Listens on 127.0.0.1:<port> and speaks SMTP: HELO/EHLO, STARTTLS, AUTH LOGIN/PLAIN (any login is
// accepted), MAIL, RCPT, DATA, RSET, NOOP, QUIT. STARTTLS uses a self-signed certificate for
// "localhost", made on the first start and kept beside this program as stand-in.pfx; the client's
// machine trusts its public part stand-in.pem (mono: `cert-sync --user stand-in.pem`) and reaches
// the server as localhost. mono's SmtpClient offers TLS 1.0 only, which OpenSSL takes with
// OPENSSL_CONF=stubs/Smtp/openssl.cnf.
// Each message is stored as a readable .eml file in the folder given on the command line, with
// X-Envelope-From / X-Envelope-To lines (Bcc recipients show there only).
// Usage: OPENSSL_CONF=stubs/Smtp/openssl.cnf dotnet Smtp.dll --port 2525 --dir data/mail
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace SmtpStandIn;

static class Program
{
    static string dir;
    static int count;
    static X509Certificate2 certificate;

    static int Main(string[] args)
    {
        int port = 25;
        dir = "mail";
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--port") port = int.Parse(args[i + 1]);
            else if (args[i] == "--dir") dir = args[i + 1];
        }
        Directory.CreateDirectory(dir);
        certificate = Certificate(Path.Combine(AppContext.BaseDirectory, "stand-in.pfx"));
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SMTP stand-in on 127.0.0.1:{port}, storing mail in {Path.GetFullPath(dir)}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        using (client)
        {
            Stream stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.Latin1);
            var writer = new StreamWriter(stream, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true };
            string from = null;
            var to = new List<string>();
            try
            {
                writer.WriteLine("220 localhost SMTP stand-in ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var verb = line.Split(' ')[0].ToUpperInvariant();
                    var arg = line.Length > verb.Length ? line.Substring(verb.Length + 1) : "";
                    switch (verb)
                    {
                        case "EHLO":
                            writer.WriteLine("250-localhost");
                            if (stream is not SslStream) writer.WriteLine("250-STARTTLS");
                            writer.WriteLine("250-AUTH LOGIN PLAIN");
                            writer.WriteLine("250-8BITMIME");
                            // EHLO advertises a 50 MB SIZE limit, but DATA below reads a message
                            // of any length; an SMTP server that advertises SIZE may refuse a
                            // larger message with 552.
                            writer.WriteLine("250 SIZE 52428800");
                            break;
                        case "HELO": writer.WriteLine("250 localhost"); break;
                        case "AUTH":
                            var parts = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                            var mech = parts.Length > 0 ? parts[0].ToUpperInvariant() : "";
                            if (mech == "LOGIN")
                            {
                                if (parts.Length < 2) { writer.WriteLine("334 VXNlcm5hbWU6"); reader.ReadLine(); }
                                writer.WriteLine("334 UGFzc3dvcmQ6"); reader.ReadLine();
                            }
                            else if (mech == "PLAIN" && parts.Length < 2) { writer.WriteLine("334 "); reader.ReadLine(); }
                            // Challenge replies are read and dropped, and an unknown mechanism
                            // also gets 235, where an SMTP server answers an unsupported mechanism
                            // with 504.
                            writer.WriteLine("235 2.7.0 Authentication successful");
                            break;
                        case "MAIL": from = Address(arg); to.Clear(); writer.WriteLine("250 OK"); break;
                        // RCPT is accepted even before any MAIL and for any address, where an SMTP
                        // server answers RCPT without MAIL with 503.
                        case "RCPT": to.Add(Address(arg)); writer.WriteLine("250 OK"); break;
                        case "DATA":
                            if (from == null || to.Count == 0) { writer.WriteLine("503 MAIL and RCPT first"); break; }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var data = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            var file = Store(from, to, data.ToString());
                            writer.WriteLine("250 OK queued as " + Path.GetFileName(file));
                            from = null; to.Clear();
                            break;
                        case "RSET": from = null; to.Clear(); writer.WriteLine("250 OK"); break;
                        case "NOOP": writer.WriteLine("250 OK"); break;
                        case "STARTTLS":
                            writer.WriteLine("220 2.0.0 Ready to start TLS");
                            var ssl = new SslStream(stream);
                            ssl.AuthenticateAsServer(certificate);
                            stream = ssl;
                            reader = new StreamReader(stream, Encoding.Latin1);
                            writer = new StreamWriter(stream, Encoding.Latin1) { NewLine = "\r\n", AutoFlush = true };
                            from = null; to.Clear();
                            break;
                        case "QUIT": writer.WriteLine("221 Bye"); return;
                        default: writer.WriteLine("502 Command not implemented"); break;
                    }
                }
            }
            catch (IOException) { }
            catch (System.Security.Authentication.AuthenticationException e) { Console.WriteLine("STARTTLS failed: " + e.InnerException?.InnerException?.Message); }
        }
    }

    // The certificate kept beside the program, made on the first start; its own OU keeps it apart
    // from those of other builds in the trust store.
    static X509Certificate2 Certificate(string pfx)
    {
        if (!File.Exists(pfx))
        {
            using var rsa = RSA.Create(2048);
            var request = new CertificateRequest($"CN=localhost, O=SMTP stand-in, OU={Guid.NewGuid():N}", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddDnsName("localhost");
            request.CertificateExtensions.Add(names.Build());
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
            using var made = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(10));
            File.WriteAllBytes(pfx, made.Export(X509ContentType.Pfx));
            File.WriteAllText(Path.ChangeExtension(pfx, ".pem"), made.ExportCertificatePem() + "\n");
        }
        return X509CertificateLoader.LoadPkcs12FromFile(pfx, null);
    }

    // "FROM:<a@b> SIZE=.." / "TO:<a@b>" -> a@b
    static string Address(string arg)
    {
        int lt = arg.IndexOf('<'), gt = arg.IndexOf('>');
        if (lt >= 0 && gt > lt) return arg.Substring(lt + 1, gt - lt - 1);
        int colon = arg.IndexOf(':');
        return (colon >= 0 ? arg.Substring(colon + 1) : arg).Trim();
    }

    static string Store(string from, List<string> to, string data)
    {
        var name = $"{DateTime.Now:yyyyMMdd-HHmmss}-{Interlocked.Increment(ref count):D4}.eml";
        var path = Path.Combine(dir, name);
        var text = $"X-Envelope-From: {from}\r\nX-Envelope-To: {string.Join(", ", to)}\r\n" + data;
        File.WriteAllText(path, text, Encoding.Latin1);
        Console.WriteLine($"{DateTime.Now:HH:mm:ss} stored {path} ({from} -> {string.Join(", ", to)})");
        return path;
    }
}
