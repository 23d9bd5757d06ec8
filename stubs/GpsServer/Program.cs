// Stand-in for the desktop client's tracking server (the REST API under /gpsras/api), its update page
// (/updatesoft/updategps_net/kligps_net.html) and the reverse-geocoding service (/reverse), all on the
// one loopback address given with --urls. The path tells them apart; several calls send their path
// as one %2F-encoded segment, so the raw request target is decoded and split here. Started with
// --przerwa "text", the server is down for maintenance: every API call gets 503 with that text in InfError.
using System.Text;
using GpsServer;
using Microsoft.AspNetCore.Http.Features;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
string przerwa = builder.Configuration["przerwa"];
var app = builder.Build();
var serwer = new Serwer(Dane.Wczytaj(Path.Combine(AppContext.BaseDirectory, "dane.json")));
app.Run(async ctx =>
{
    string cel = ctx.Features.Get<IHttpRequestFeature>().RawTarget;
    int q = cel.IndexOf('?');
    string[] s = Uri.UnescapeDataString(q < 0 ? cel : cel[..q])[1..].Split('/');
    string tresc = await new StreamReader(ctx.Request.Body, Encoding.UTF8).ReadToEndAsync();
    IResult wynik;
    try
    {
        wynik = przerwa != null && s is ["gpsras", ..]
            ? Results.Json(new GpsClientRestApi.LogIn { InfError = przerwa }, Dane.Opcje, statusCode: 503)
            : serwer.Obsluz(ctx.Request.Method, s, tresc, ctx.Request.Query, ctx.Connection.RemoteIpAddress?.ToString() ?? "", cel);
    }
    catch (BladHttp b)
    {
        wynik = Results.StatusCode(b.Kod);
    }
    catch (Exception e) when (e is FormatException or OverflowException or IndexOutOfRangeException or ArgumentException or System.Text.Json.JsonException)
    {
        wynik = Results.StatusCode(400);
    }
    await wynik.ExecuteAsync(ctx);
});
app.Run();

class BladHttp(int kod) : Exception
{
    internal int Kod = kod;
}
