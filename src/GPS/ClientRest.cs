/*
 * Wraps every call the GPS client makes to its REST server in one static helper. Each method
 * builds a request path, sends it through a single shared HttpClient and returns the decoded data
 * together with the HTTP status. Most methods pass the login and password through
 * ProceduryMoje.StringToHex and put them as path segments after a command word, then append ids,
 * hex Unix timestamps or other strings. Reads other than GetLogin decode the body only on a
 * success status, so a refusal gives null data with the server's own status. Any exception,
 * whether from the network or from decoding a body, is caught and reported as status 801 with null
 * or false data, so callers must test the status before they use the data. The static constructor
 * runs once, before the first call, and fixes the TLS setting and the shared client for the whole
 * process.
 */
namespace GPS
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.Threading.Tasks;
    using GpsClientRestApi;
    internal static class ClientRest
    {
        /// <summary>
        /// http klient
        /// </summary>
        private static HttpClient ClientHTTP;

        /// <summary>
        /// Built from the SerwerRest application setting when the class is first touched. Static
        /// initializers run in textual order, so this field must stay above the link fields. If it
        /// were moved below them, they would be built while it is still null and would start at
        /// "/api/" with no host. Example: a setting value S gives S + "/gpsras".
        /// </summary>
        private static readonly string serverHost = Properties.Settings.Default.SerwerRest + "/gpsras";

        /// <summary>
        /// Endpoint roots, one per server controller, each ending in a slash so a command path can
        /// be appended directly. One root can serve many calls: the konfig root carries
        /// configuration, object settings, the full object list, the admin client list and the
        /// password and login changes.
        /// </summary>
        private static readonly string linkLogSerwer_gGpsRestAppsLog = serverHost + "/api/gpsrestappslog/";
        private static readonly string linkLogSerwer_GpsRestAppsKonfig = serverHost + "/api/gpsrestappskonfig/";
        private static readonly string linkLogSerwer_GpsRestAppsOnLine = serverHost + "/api/gpsrestappsonline/";
        private static readonly string linkLogSerwer_GpsRestAppsHistoria = serverHost + "/api/gpsrestappshistoria/";
        private static readonly string linkLogSerwer_GpsRestAppsRaport = serverHost + "/api/gpsrestappsraport/";
        private static readonly string linkLogSerwer_GpsRestAppsLinkUdostepnij = serverHost + "/api/gpsrestappsliskudost/";
        private static readonly string linkLogSerwer_GpsRestAppsLinkWiadomosci = serverHost + "/api/gpsrestappswiadomosci/";
        private static readonly string linkLogSerwer_GpsRestAppsLogiKlientow = serverHost + "/api/gpsrestappslogiklientow/";
        private static readonly string linkLogSerwer_GpsRestAppsAdmin = serverHost + "/api/gpsrestappsadmin/";
        private static readonly string linkLogSerwer_GpsRestETOLL = serverHost + "/api/gpsrestappsetoll/";
        private static readonly string linkLogSerwer_GpsRestTacho = serverHost + "/api/tachografs/";
        /// <summary>
        /// Runs once before the first member access, after all the field initializers above have
        /// run, so serverHost is already set here.
        /// </summary>
        static ClientRest()
        {
            // This setting applies to every ServicePointManager connection in the process, not
            // only this client's, and it replaces whatever protocols were set before. It has to
            // run before the HttpClient opens its first connection.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // One client is shared by all methods and never replaced, so its connections are
            // reused across calls. After this constructor only its send methods are called and its
            // settings are never changed, so calls may overlap.
            ClientHTTP = new HttpClient();
            ClientHTTP.BaseAddress = new Uri(serverHost);
        }
        /// <summary>
        /// Asks the log controller for login data identified by path. Unlike the other reads, it
        /// decodes the body whatever the status. The whole path, slashes included, is URL-encoded
        /// into one escaped segment, so a "/" travels as "%2F".
        /// </summary>
        internal static async Task<(LogIn login, HttpStatusCode httpStatusCode)> GetLogin(string path)
        {
            try
            {
                HttpResponseMessage response = await ClientHTTP.GetAsync(linkLogSerwer_gGpsRestAppsLog + WebUtility.UrlEncode(path));
                LogIn login = null;
                // An error answer may carry no login data; its own status is returned all the same.
                try { login = await response.Content.ReadAsAsync<LogIn>(); } catch { }
                // The status is taken from the response, so a non-success answer whose body still
                // decodes returns a non-null login along with that status.
                return (login: login, httpStatusCode: response.StatusCode);
            }
            catch
            {
                // Reached only when the request itself throws, since body errors are swallowed
                // above. Here 801 tells the caller that no server status exists.
                return (login: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Fetches the client configuration for the given credentials. A non-success status returns
        /// null with that status. A body that cannot be read as KlientKonfig throws into the catch,
        /// so even a success answer then comes back as 801.
        /// </summary>
        internal static async Task<(KlientKonfig konfiguracja, HttpStatusCode statusCode)> GetKonfig(string logn, string haslo)
        {

            try
            {
                // Credentials travel in the path, not in headers, each passed through StringToHex.
                // The full path is then URL-encoded, so its slashes are sent escaped.
                string path = "getkonfig/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);

                HttpResponseMessage response = await ClientHTTP.GetAsync(linkLogSerwer_GpsRestAppsKonfig + WebUtility.UrlEncode(path));

                KlientKonfig konfig = null;
                if (response.IsSuccessStatusCode)
                {
                    konfig = await response.Content.ReadAsAsync<KlientKonfig>();
                }
                return (konfiguracja: konfig, statusCode: response.StatusCode);
            }
            catch
            {
                return (konfiguracja: null, statusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Sends the configuration as a JSON PUT body and returns only the status.
        /// </summary>
        internal static async Task<HttpStatusCode> SetKonfig(string logn, string haslo, KlientKonfig KliKonfig)
        {
            try
            {
                string path = "setkonfig/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                var response = await ClientHTTP.PutAsJsonAsync(linkLogSerwer_GpsRestAppsKonfig + WebUtility.UrlEncode(path), KliKonfig);
                if (response.IsSuccessStatusCode)
                {
                    // The echoed configuration is decoded and dropped. Its only effect is that a
                    // reply body which fails to decode sends control to the catch, so a successful
                    // PUT with an unreadable reply reports 801.
                    var _ = await response.Content.ReadAsAsync<KlientKonfig>();
                }
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }
        /// <summary>
        /// Lists object settings for the account. Unlike the set and delete calls for the same
        /// data, this path is appended without URL encoding.
        /// </summary>
        internal static async Task<(List<ObiektUstawienia> listaObiektUstawienia, HttpStatusCode statusCode)> GetObiektUstawienia(string logn, string haslo)
        {
            try
            {
                string path = "getobiektustawienia/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                string requestUri = linkLogSerwer_GpsRestAppsKonfig + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<ObiektUstawienia> obi = null;

                if (response.IsSuccessStatusCode)
                {
                    obi = await response.Content.ReadAsAsync<List<ObiektUstawienia>>();
                }
                return (listaObiektUstawienia: obi, statusCode: response.StatusCode);
            }
            catch
            {
                return (listaObiektUstawienia: null, statusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Replaces the settings of object idObi, which is written in decimal as the last segment.
        /// Example: id 42 gives "setobiektustawienia/…/…/42" before the whole path is encoded.
        /// </summary>
        internal static async Task<HttpStatusCode> SetObiektUstawienia(string logn, string haslo, int idObi, ObiektUstawienia obiektKonfig)
        {
            try
            {
                string path = $"setobiektustawienia/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{idObi}";
                var response = await ClientHTTP.PutAsJsonAsync(linkLogSerwer_GpsRestAppsKonfig + WebUtility.UrlEncode(path), obiektKonfig);
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }
        /// <summary>
        /// Deletes the settings of object idObi and returns only the status. Here 801 means the
        /// request never completed, not that the object is absent.
        /// </summary>
        internal static async Task<HttpStatusCode> DeleteObiektUstawienia(string logn, string haslo, int idObi)
        {
            try
            {
                string path = $"deleteobiektustawienia/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{idObi}";
                var response = await ClientHTTP.DeleteAsync(linkLogSerwer_GpsRestAppsKonfig + WebUtility.UrlEncode(path));
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }

        /// <summary>
        /// Gets the full description list for every object of the account from the configuration
        /// controller, without encoding the path.
        /// </summary>
        internal static async Task<(List<ObiektOnLineFull> listaObiektFull, HttpStatusCode statusCode)> GetObiektyFullInfo(string logn, string haslo)
        {
            try
            {
                string path = "obiektyfullinfo/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                string requestUri = linkLogSerwer_GpsRestAppsKonfig + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<ObiektOnLineFull> oblistFull = null;

                if (response.IsSuccessStatusCode)
                {
                    oblistFull = await response.Content.ReadAsAsync<List<ObiektOnLineFull>>();
                }
                return (listaObiektFull: oblistFull, statusCode: response.StatusCode);
            }
            catch
            {
                return (listaObiektFull: null, statusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Gets the client list for an administrator account. The server decides what the list
        /// holds; a non-success status yields null together with that status.
        /// </summary>
        internal static async Task<(List<KlienciGpsDlaKontaAdmin> listaKlientForAdmin, HttpStatusCode statusCode)> GetKlienciAllAdmin(string logn, string haslo)
        {
            try
            {
                string path = "kliencialladmin/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                string requestUri = linkLogSerwer_GpsRestAppsKonfig + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);

                List<KlienciGpsDlaKontaAdmin> oblistFull = null;

                if (response.IsSuccessStatusCode)
                {
                    oblistFull = await response.Content.ReadAsAsync<List<KlienciGpsDlaKontaAdmin>>();
                }
                return (listaKlientForAdmin: oblistFull, statusCode: response.StatusCode);
            }
            catch
            {
                return (listaKlientForAdmin: null, statusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// SetHaslo and SetLogin build the same request shape and differ only in the command word.
        /// Both send a ZmianaHasloLogin JSON body, and the caller's current credentials go in the
        /// path.
        /// </summary>
        internal static async Task<HttpStatusCode> SetHaslo(string logn, string haslo, ZmianaHasloLogin zmianaHaslo)
        {
            try
            {
                string path = "sethaslo/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                var response = await ClientHTTP.PutAsJsonAsync(linkLogSerwer_GpsRestAppsKonfig + WebUtility.UrlEncode(path), zmianaHaslo);
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }
        internal static async Task<HttpStatusCode> SetLogin(string logn, string haslo, ZmianaHasloLogin zmianaHaslo)
        {
            try
            {
                string path = "setlogin/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                var response = await ClientHTTP.PutAsJsonAsync(linkLogSerwer_GpsRestAppsKonfig + WebUtility.UrlEncode(path), zmianaHaslo);
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }
        /// <summary>
        /// Polls the online controller for the account's current object list. Only this method and
        /// GetHistDziennaOnLine use that root.
        /// </summary>
        internal static async Task<(List<ObiektOnLine> onlineList, HttpStatusCode httpStatusCode)> GetObiektyOnLine(string logn, string haslo)
        {

            try
            {
                string path = "obiektyonline/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                string requestUri = linkLogSerwer_GpsRestAppsOnLine + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<ObiektOnLine> onlineList = null;

                if (response.IsSuccessStatusCode)
                {
                    onlineList = await response.Content.ReadAsAsync<List<ObiektOnLine>>();
                }
                return (onlineList: onlineList, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (onlineList: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        internal static async Task<(List<HistoriaDziennaDoOnLine> histList, HttpStatusCode httpStatusCode)> GetHistDziennaOnLine(string logn, string haslo, int idObi, DateTime czasP)
        {
            try
            {
                // Turns the start time into Unix seconds written in upper-case hex. A DateTime of
                // kind Utc converts as is, while Local or Unspecified kinds are first shifted by
                // the machine's local offset. Example: 1,000,000,000 seconds gives "3B9ACA00". A
                // time before the Unix epoch gives a negative number, which "X" prints in two's
                // complement as sixteen hex digits.
                string czasPUnix = new DateTimeOffset(czasP).ToUnixTimeSeconds().ToString("X");
                string path = $"histdziennaonline/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{idObi}/{czasPUnix}";
                string requestUri = linkLogSerwer_GpsRestAppsOnLine + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<HistoriaDziennaDoOnLine> histList = null;

                if (response.IsSuccessStatusCode)
                {
                    histList = await response.Content.ReadAsAsync<List<HistoriaDziennaDoOnLine>>();
                }
                return (histList: histList, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (histList: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Fetches history for object idObi between odCzasu and doCzasu, both encoded as hex Unix
        /// seconds in that order. The two times are not compared here, so a reversed range goes to
        /// the server as given.
        /// </summary>
        internal static async Task<(List<HistoriaObi> histList, HttpStatusCode httpStatusCode)> GetHistoriaObi(string logn, string haslo, int idObi, DateTime odCzasu, DateTime doCzasu)
        {
            try
            {
                string odCzasUnix = new DateTimeOffset(odCzasu).ToUnixTimeSeconds().ToString("X");
                string doCzasUnix = new DateTimeOffset(doCzasu).ToUnixTimeSeconds().ToString("X");
                string path = $"historia/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{idObi}/{odCzasUnix}/{doCzasUnix}";
                string requestUri = linkLogSerwer_GpsRestAppsHistoria + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<HistoriaObi> histList = null;

                if (response.IsSuccessStatusCode)
                {
                    histList = await response.Content.ReadAsAsync<List<HistoriaObi>>();
                }
                return (histList: histList, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (histList: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Same request shape and result type as GetHistoriaObi, but sent to the report controller
        /// with the raportogolny command word.
        /// </summary>
        internal static async Task<(List<HistoriaObi> histList, HttpStatusCode httpStatusCode)> GetRaportOgolnyObi(string logn, string haslo, int idObi, DateTime odCzasu, DateTime doCzasu)
        {
            try
            {
                string odCzasUnix = new DateTimeOffset(odCzasu).ToUnixTimeSeconds().ToString("X");
                string doCzasUnix = new DateTimeOffset(doCzasu).ToUnixTimeSeconds().ToString("X");
                string path = $"raportogolny/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{idObi}/{odCzasUnix}/{doCzasUnix}";
                string requestUri = linkLogSerwer_GpsRestAppsRaport + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<HistoriaObi> histList = null;

                if (response.IsSuccessStatusCode)
                {
                    histList = await response.Content.ReadAsAsync<List<HistoriaObi>>();
                }
                return (histList: histList, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (histList: null, httpStatusCode: (HttpStatusCode)801);
            }
        }

        /// <summary>
        /// Reads the account's share links; the path is appended without URL encoding.
        /// </summary>
        internal static async Task<(List<LinkUdostepnij> linkUdostList, HttpStatusCode httpStatusCode)> GetLinkUdostepnij(string logn, string haslo)
        {
            try
            {
                string path = "getlink/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                string requestUri = linkLogSerwer_GpsRestAppsLinkUdostepnij + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);

                List<LinkUdostepnij> linkUdostList = null;

                if (response.IsSuccessStatusCode)
                {
                    linkUdostList = await response.Content.ReadAsAsync<List<LinkUdostepnij>>();
                }
                return (linkUdostList: linkUdostList, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (linkUdostList: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Creates a share link with a JSON POST body. Only the status is returned; any reply body
        /// is never read.
        /// </summary>
        internal static async Task<HttpStatusCode> PostLinkUdostepnij(string logn, string haslo, LinkUdostepnij linkUdost)
        {
            try
            {
                string path = "postlink/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                var response = await ClientHTTP.PostAsJsonAsync(linkLogSerwer_GpsRestAppsLinkUdostepnij + WebUtility.UrlEncode(path), linkUdost);
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }
        /// <summary>
        /// Updates share link id with a JSON PUT. Unlike PostLinkUdostepnij, the id travels in the
        /// path as a decimal segment before the whole path is encoded.
        /// </summary>
        internal static async Task<HttpStatusCode> PutLinkUdostepnij(string logn, string haslo, int id, LinkUdostepnij linkUdost)
        {
            try
            {
                string path = $"putlink/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{id}";
                var response = await ClientHTTP.PutAsJsonAsync(linkLogSerwer_GpsRestAppsLinkUdostepnij + WebUtility.UrlEncode(path), linkUdost);
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }
        /// <summary>
        /// Removes share link id and returns only the status, with 801 when the request throws.
        /// </summary>
        internal static async Task<HttpStatusCode> DeleteLinkUdostepnij(string logn, string haslo, int id)
        {
            try
            {
                string path = $"deletelink/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{id}";
                var response = await ClientHTTP.DeleteAsync(linkLogSerwer_GpsRestAppsLinkUdostepnij + WebUtility.UrlEncode(path));
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }



        /// <summary>
        /// Reads messages for start-up. tylkoStatus picks between two command words on the same
        /// controller, and both answers are decoded as the same list type.
        /// </summary>
        internal static async Task<(List<WiadomosciDoUzytkownikowProsta> wiadmList, HttpStatusCode httpStatusCode)> GetWiadomoscPrzyStarcie(string logn, string haslo, bool tylkoStatus)
        {

            try
            {
                string comCommand = "";
                if (tylkoStatus)
                {
                    comCommand = "getstatusinterwalwiadomoscprzystarcie";
                }
                else
                {
                    comCommand = "getwiadomoscprzystarcie";
                }
                string path = comCommand + "/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                string requestUri = linkLogSerwer_GpsRestAppsLinkWiadomosci + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<WiadomosciDoUzytkownikowProsta> wiadmList = null;

                if (response.IsSuccessStatusCode)
                {
                    wiadmList = await response.Content.ReadAsAsync<List<WiadomosciDoUzytkownikowProsta>>();
                }
                return (wiadmList: wiadmList, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (wiadmList: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Fetches client logs for the given value of iloscDniWstecz. The number goes into the path
        /// in decimal with no range check, so 0 or a negative value such as -3, sent as "-3", is
        /// left for the server to handle.
        /// </summary>
        internal static async Task<(List<LogiKlientow> listaLogiKlientowDb, HttpStatusCode statusCode)> GetLogiKlientow(string logn, string haslo, int iloscDniWstecz)
        {
            try
            {
                string path = $@"getlogiklientow/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{iloscDniWstecz}";
                string requestUri = linkLogSerwer_GpsRestAppsLogiKlientow + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<LogiKlientow> logiKlientow = null;

                if (response.IsSuccessStatusCode)
                {
                    logiKlientow = await response.Content.ReadAsAsync<List<LogiKlientow>>();
                }
                return (listaLogiKlientowDb: logiKlientow, statusCode: response.StatusCode);
            }
            catch
            {
                return (listaLogiKlientowDb: null, statusCode: (HttpStatusCode)801);
            }

        }
        /// <summary>
        /// Same parameters and path shape as GetLogiKlientow, with its own command word and result
        /// type on the same controller.
        /// </summary>
        internal static async Task<(List<LogiKlientowLink> listaLogiKlientowLink, HttpStatusCode statusCode)> GetLogiKlientowLink(string logn, string haslo, int iloscDniWstecz)
        {
            try
            {
                string path = $"getlogiklientowlink/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{iloscDniWstecz}";
                string requestUri = linkLogSerwer_GpsRestAppsLogiKlientow + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<LogiKlientowLink> logiKlientowLink = null;

                if (response.IsSuccessStatusCode)
                {
                    logiKlientowLink = await response.Content.ReadAsAsync<List<LogiKlientowLink>>();
                }
                return (listaLogiKlientowLink: logiKlientowLink, statusCode: response.StatusCode);
            }
            catch
            {
                return (listaLogiKlientowLink: null, statusCode: (HttpStatusCode)801);
            }
        }



        /// <summary>
        /// Reads the admin controller's list of SesLogUser entries for these credentials.
        /// </summary>
        internal static async Task<(List<SesLogUser> sesLogUsers, HttpStatusCode httpStatusCode)> GetZalogowaniuz(string logn, string haslo)
        {
            try
            {
                string path = "zalogowaniuz/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                string requestUri = linkLogSerwer_GpsRestAppsAdmin + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<SesLogUser> sesLogUsers = null;

                if (response.IsSuccessStatusCode)
                {
                    sesLogUsers = await response.Content.ReadAsAsync<List<SesLogUser>>();
                }
                return (sesLogUsers: sesLogUsers, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (sesLogUsers: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Sends one InstrukcjaDoKli as a JSON PUT to the admin controller; this path is not
        /// URL-encoded.
        /// </summary>
        internal static async Task<HttpStatusCode> PutInstrUz(string logn, string haslo, InstrukcjaDoKli instrUz)
        {
            try
            {
                string path = "putinstruz/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                string requestUri = linkLogSerwer_GpsRestAppsAdmin + path;

                var response = await ClientHTTP.PutAsJsonAsync(requestUri, instrUz);
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }
        internal static async Task<(List<InstrukcjaDoKli> instrLis, HttpStatusCode httpStatusCode)> GetInstrUz(string logn, string haslo, string idSes)
        {
            try
            {
                // idSes is appended as given after the credentials. A null idSes adds nothing to
                // the concatenation, leaving a path that ends in a slash.
                string path = "getinstruz/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo) + @"/" + idSes;
                string requestUri = linkLogSerwer_GpsRestAppsAdmin + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<InstrukcjaDoKli> instrLis = null;

                if (response.IsSuccessStatusCode)
                {
                    instrLis = await response.Content.ReadAsAsync<List<InstrukcjaDoKli>>();
                }
                return (instrLis: instrLis, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (instrLis: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Switches session diagnostics on or off and returns the server's bool answer. No
        /// credentials are sent with this call.
        /// </summary>
        internal static async Task<(bool diagSesStartStop, HttpStatusCode httpStatusCode)> GetDiagSesStartStop(bool StartStopDiagSes)
        {
            try
            {
                // A bool in an interpolated string prints as "True" or "False", so the path ends
                // with one of those two words.
                string path = $"diagsesjistrtstop/{StartStopDiagSes}";
                string requestUri = linkLogSerwer_GpsRestAppsAdmin + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                // false is also the result for a non-success status or a caught exception. The
                // bool alone cannot tell a refusal from a real false answer, so check the status
                // as well.
                var diagSesStartStop = false;

                if (response.IsSuccessStatusCode)
                {
                    diagSesStartStop = await response.Content.ReadAsAsync<bool>();
                }
                return (diagSesStartStop: diagSesStartStop, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (diagSesStartStop: false, httpStatusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Lists diagnostic entries for session sesId, which is appended as given and sent without
        /// credentials.
        /// </summary>
        internal static async Task<(List<DiagnostykaSesji> diagList, HttpStatusCode httpStatusCode)> GetDiagnostykaSesjiList(string sesId)
        {
            try
            {

                string path = @"diagsesjigetlist/" + sesId;
                string requestUri = linkLogSerwer_GpsRestAppsAdmin + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<DiagnostykaSesji> diagList = null;

                if (response.IsSuccessStatusCode)
                {
                    diagList = await response.Content.ReadAsAsync<List<DiagnostykaSesji>>();
                }
                return (diagList: diagList, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (diagList: null, httpStatusCode: (HttpStatusCode)801);
            }
        }

        /// <summary>
        /// Calls the clear command on the admin controller and returns its reply decoded as a
        /// string. The tuple field is named diagList but holds that string.
        /// </summary>
        internal static async Task<(string diagList, HttpStatusCode httpStatusCode)> GetDiagnostykaClearList()
        {
            try
            {
                string path = @"diagsesjiclearalllist";
                string requestUri = linkLogSerwer_GpsRestAppsAdmin + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                // The cast gives var a string type while starting from null, which is what the
                // method returns for a non-success status.
                var diagList = (string)null;

                if (response.IsSuccessStatusCode)
                {
                    diagList = await response.Content.ReadAsAsync<string>();
                }
                return (diagList: diagList, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (diagList: null, httpStatusCode: (HttpStatusCode)801);
            }
        }


        /// <summary>
        /// E-toll calls put IdTabela, unchanged, after the credentials. GetEtollStatus and
        /// GetEtollSalda differ only in command word and result type.
        /// </summary>
        internal static async Task<(List<EtollStatus> lista, HttpStatusCode status)> GetEtollStatus(string logn, string haslo, string IdTabela)
        {
            try
            {
                string path = "getetollstatus/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo) + @"/" + IdTabela;
                string requestUri = linkLogSerwer_GpsRestETOLL + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<EtollStatus> eTollStatus = null;

                if (response.IsSuccessStatusCode)
                {
                    eTollStatus = await response.Content.ReadAsAsync<List<EtollStatus>>();
                }
                return (lista: eTollStatus, status: response.StatusCode);
            }
            catch
            {
                return (lista: null, status: (HttpStatusCode)801);
            }
        }
        internal static async Task<(List<EtollSalda> lista, HttpStatusCode status)> GetEtollSalda(string logn, string haslo, string IdTabela)
        {
            try
            {
                string path = "getetollsalda/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo) + @"/" + IdTabela;
                string requestUri = linkLogSerwer_GpsRestETOLL + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<EtollSalda> eTollSalda = null;

                if (response.IsSuccessStatusCode)
                {
                    eTollSalda = await response.Content.ReadAsAsync<List<EtollSalda>>();
                }
                return (lista: eTollSalda, status: response.StatusCode);
            }
            catch
            {
                return (lista: null, status: (HttpStatusCode)801);
            }
        }
        internal static async Task<(List<EtollHistoria> lista, HttpStatusCode status)> GetEtollHistoria(string logn, string haslo, string IdTabela, int idObi, DateTime odCzasu, DateTime doCzasu)
        {
            try
            {
                string odCzasUnix = new DateTimeOffset(odCzasu).ToUnixTimeSeconds().ToString("X");
                string doCzasUnix = new DateTimeOffset(doCzasu).ToUnixTimeSeconds().ToString("X");
                // Segment order is IdTabela, object id, start, end. The two times use the same hex
                // Unix-seconds form as the history calls above.
                string path = $"getetollhistoria/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{IdTabela}/{idObi}/{odCzasUnix}/{doCzasUnix}";
                string requestUri = linkLogSerwer_GpsRestETOLL + path;
                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<EtollHistoria> eTollHisto = null;

                if (response.IsSuccessStatusCode)
                {
                    eTollHisto = await response.Content.ReadAsAsync<List<EtollHistoria>>();
                }
                return (lista: eTollHisto, status: response.StatusCode);
            }
            catch
            {
                return (lista: null, status: (HttpStatusCode)801);
            }
        }


        /// <summary>
        /// Registers a tachograph order with a JSON POST body. The URL-encoded path travels as one
        /// escaped segment, and only the status comes back.
        /// </summary>
        internal static async Task<HttpStatusCode> PostTachoZlecenie(string logn, string haslo, TachoZlecenieStart tachoZlecenie)
        {
            try
            {
                string path = "posttachozlecenie/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                var response = await ClientHTTP.PostAsJsonAsync(linkLogSerwer_GpsRestTacho + WebUtility.UrlEncode(path), tachoZlecenie);
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }
        /// <summary>
        /// Lists the account's registered tachograph orders from the tachograph root.
        /// </summary>
        internal static async Task<(List<Tacho_zlecenia> datas, HttpStatusCode httpStatusCode)> GetTachoZlecenieZarejestrowane(string logn, string haslo)
        {
            try
            {
                string path = @"gettachozleceniezarejestrowane/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                string requestUri = linkLogSerwer_GpsRestTacho + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<Tacho_zlecenia> datas = null;

                if (response.IsSuccessStatusCode)
                {
                    datas = await response.Content.ReadAsAsync<List<Tacho_zlecenia>>();
                }
                return (datas: datas, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (datas: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        /// <summary>
        /// Reads Tacho_cardauthorizer_status entries for the account; the path is appended without
        /// encoding.
        /// </summary>
        internal static async Task<(List<Tacho_cardauthorizer_status> datas, HttpStatusCode httpStatusCode)> GetTachoStatuCzytnikaTCA(string logn, string haslo)
        {
            try
            {
                string path = @"gettachostatusczytnikatca/" + ProceduryMoje.StringToHex(logn) + "/" + ProceduryMoje.StringToHex(haslo);
                string requestUri = linkLogSerwer_GpsRestTacho + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<Tacho_cardauthorizer_status> datas = null;

                if (response.IsSuccessStatusCode)
                {
                    datas = await response.Content.ReadAsAsync<List<Tacho_cardauthorizer_status>>();
                }
                return (datas: datas, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (datas: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        internal static async Task<(List<Tacho_file> listaPlikow, HttpStatusCode httpStatusCode)> GetTachoPliki(string logn, string haslo, int idZlec, int idKli)
        {

            try
            {
                // The parameters come as (idZlec, idKli), but the path puts idKli first. Example:
                // idZlec 5 and idKli 9 give "gettachofilezlec/…/…/9/5".
                string path = $@"gettachofilezlec/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{idKli}/{idZlec}";
                string requestUri = linkLogSerwer_GpsRestTacho + path;

                HttpResponseMessage response = await ClientHTTP.GetAsync(requestUri);
                List<Tacho_file> liPlikow = null;

                if (response.IsSuccessStatusCode)
                {
                    liPlikow = await response.Content.ReadAsAsync<List<Tacho_file>>();
                }
                return (listaPlikow: liPlikow, httpStatusCode: response.StatusCode);
            }
            catch
            {
                return (listaPlikow: null, httpStatusCode: (HttpStatusCode)801);
            }
        }
        internal static async Task<HttpStatusCode> DeleteTachoZlecenie(string logn, string haslo, int idZlec)
        {
            try
            {
                // Like the tachograph reads, this path is appended without URL encoding, with the
                // order id in decimal as the last segment.
                string path = $"deletetechozlecenie/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{idZlec}";
                var response = await ClientHTTP.DeleteAsync(linkLogSerwer_GpsRestTacho + path);
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }
        /// <summary>
        /// Sends the new status statuszlec for order idZlec as the last path segment, unchanged. It
        /// uses the DELETE verb as DeleteTachoZlecenie does, and only the status comes back.
        /// </summary>
        internal static async Task<HttpStatusCode> StatusZlecenia(string logn, string haslo, int idZlec, string statuszlec)
        {
            try
            {
                string path = $"statuszleceniaupdate/{ProceduryMoje.StringToHex(logn)}/{ProceduryMoje.StringToHex(haslo)}/{idZlec}/{statuszlec}";
                var response = await ClientHTTP.DeleteAsync(linkLogSerwer_GpsRestTacho + path);
                return response.StatusCode;
            }
            catch
            {
                return (HttpStatusCode)801;
            }
        }


    }
}
