/*
 * Classifies a URL's reachability as "OK", "NOK" or "BAKIM" through a chain of checks that stops
 * at the first failure. The checks are a DNS lookup of a fixed public host, a DNS lookup of the
 * URL's host, a TCP connection to its port, and finally a HEAD request whose status code picks the
 * result. Network failures in these checks become "NOK", but an unparsable URL throws from the Uri
 * constructor. TaskExtensions supplies the ten-second cap on the TCP connect.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
namespace Pelroto.Classes
{
    public class UrlStatusCheck
    {
        public static async Task<string> CheckAsync(string url)
        {
            var uri = new Uri(url);
            string host = uri.Host;
            if (!await CanResolveAsync("www.google.com"))
                return "NOK";
            if (!await CanResolveAsync(host))
                return "NOK";
            // A port written in the url is used; otherwise the scheme picks the port, and non-https
            // uses 80.
            int port = !uri.IsDefaultPort ? uri.Port
                : uri.Scheme.Equals("https", StringComparison.OrdinalIgnoreCase) ? 443 : 80;
            if (!await CanConnectTcpAsync(host, port))
                return "NOK";
            return await EvaluateHttpStatusAsync(url);
        }
        private static async Task<bool> CanResolveAsync(string host)
        {
            try
            {
                var addresses = await Dns.GetHostAddressesAsync(host);
                return addresses.Length > 0;
            }
            catch
            {
                return false;
            }
        }
        private static async Task<bool> CanConnectTcpAsync(string host, int port)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    var cts = new CancellationTokenSource(TimeSpan.FromSeconds(10));
                    // The connect attempt is abandoned after ten seconds; the resulting
                    // TaskCanceledException becomes false, and leaving the using block disposes
                    // the client.
                    await client.ConnectAsync(host, port).WithCancellation(cts.Token);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        private static async Task<string> EvaluateHttpStatusAsync(string url)
        {
            try
            {
                var handler = new HttpClientHandler { AllowAutoRedirect = true };
                using (var client = new HttpClient(handler))
                {
                    client.Timeout = TimeSpan.FromSeconds(10);
                    var request = new HttpRequestMessage(HttpMethod.Head, url);
                    var response = await client.SendAsync(request);
                    int code = (int)response.StatusCode;
                    // Example: 200 or 304 give OK, 404 gives NOK, 503 gives BAKIM, and codes
                    // outside 200 to 599 give NOK.
                    if (code >= 200 && code < 400) return "OK";
                    if (code >= 400 && code < 500) return "NOK";
                    if (code >= 500 && code < 600) return "BAKIM";
                    return "NOK";
                }
            }
            catch (HttpRequestException) { return "NOK"; }
            catch (TaskCanceledException) { return "NOK"; }
        }
    }
    internal static class TaskExtensions
    {
        /// <summary>
        /// Races task against one completed by the token. If the token fires first,
        /// TaskCanceledException is thrown while task keeps running. Otherwise task is awaited
        /// again, so its own exception or completion is passed on.
        /// </summary>
        public static async Task WithCancellation(this Task task, CancellationToken token)
        {
            var tcs = new TaskCompletionSource<bool>();
            using (token.Register(s => ((TaskCompletionSource<bool>)s).TrySetResult(true), tcs))
            {
                if (task != await Task.WhenAny(task, tcs.Task))
                    throw new TaskCanceledException();
            }
            await task;
        }
    }
}
