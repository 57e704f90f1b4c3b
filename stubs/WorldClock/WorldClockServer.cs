// Stand-in for the world clock web service that phpInteraction asks for the current UTC time: a
// small HTTP server on this machine that answers every GET with the time in the service's JSON
// shape. The environment variable WWW_REDIRECT ("http://worldclockapi.com=http://127.0.0.1:PORT")
// points the game's WWW requests at it; WORLDCLOCK_TIME (yyyy-MM-ddTHH:mm) fixes the time it answers.
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public static class WorldClockServer
{
    public const string ServiceUrl = "http://worldclockapi.com";
    static HttpListener listener;
    static DateTime? fixedTime;

    /// <summary>Starts the server unless WWW_REDIRECT already points the service elsewhere.</summary>
    public static void StartIfNeeded()
    {
        string time = Environment.GetEnvironmentVariable("WORLDCLOCK_TIME");
        fixedTime = string.IsNullOrEmpty(time) ? (DateTime?)null : DateTime.ParseExact(time, "yyyy-MM-dd'T'HH:mm", CultureInfo.InvariantCulture);
        if (listener != null || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("WWW_REDIRECT")))
        {
            return;
        }
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Task.Run(Serve);
        Environment.SetEnvironmentVariable("WWW_REDIRECT", ServiceUrl + "=http://127.0.0.1:" + port);
    }

    static async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context = await listener.GetContextAsync();
            DateTime now = fixedTime ?? DateTime.UtcNow;
            string body = "{\"$id\":\"1\",\"currentDateTime\":\"" + now.ToString("yyyy-MM-dd'T'HH:mm'Z'", CultureInfo.InvariantCulture)
                + "\",\"utcOffset\":\"00:00:00\",\"isDayLightSavingsTime\":false,\"dayOfTheWeek\":\"" + now.DayOfWeek
                + "\",\"timeZoneName\":\"UTC\",\"currentFileTime\":" + now.ToFileTimeUtc() + ",\"ordinalDate\":\""
                + now.Year + "-" + now.DayOfYear + "\",\"serviceResponse\":null}";
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
