/*
 * Wraps an HttpClient for a REST API that uses bearer tokens. Connect builds the client from the
 * current RestConfiguration, posts the login form to Token and adds the returned token as an
 * Authorization header. Save, Get and Delete first call ReconnectIfNeeded and then send JSON POST,
 * GET or DELETE requests relative to the base address, throwing on a non-success status.
 * Disconnect drops the client, so the next request logs in again.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Commons;
using Commons.OperationResult;
using NLog;
using Payroll.LinkedService.Properties;

namespace Payroll.LinkedService.Impl.Rest
{
    /// <summary>
    /// Connection provider for rest service.
    /// </summary>
    internal class RestConnectionProvider
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private FormUrlEncodedContent _loginContent;
        private HttpClient _httpClient;

        /// <summary>
        /// Starts as a default instance, so Connect has values even when UseConfiguration is never
        /// called.
        /// </summary>
        private RestConfiguration _configuration = new RestConfiguration();

        public RestConnectionProvider()
        {
        }

        /// <summary>
        /// Use configuration.
        /// </summary>
        /// <param name="configuration"></param>
        public void UseConfiguration(RestConfiguration configuration)
        {
            // Affects only a client created later; an existing client keeps its base address and
            // token until Disconnect.
            _configuration = configuration;
        }

        /// <summary>
        /// Connect.
        /// </summary>
        public async Task<Commons.OperationResult.Maybe<bool, string>> Connect()
        {
            Logger.Debug("Connecting to REST API " + _configuration.Server + _configuration.ApiVersion);

            try
            {
                // With the default ApiVersion "/api/v1/", the relative "Token" request goes to
                // {Host}/api/v1/Token.
                _httpClient = new HttpClient {BaseAddress = new Uri(_configuration.Host + _configuration.ApiVersion)};
                Logger.Debug($"Connecting Server:{_httpClient.BaseAddress}");

                _loginContent =
                    new FormUrlEncodedContent(_configuration.Parameters);

                Logger.Debug("Getting token..");

                var result = await _httpClient.PostAsync("Token", _loginContent);

                if (result.IsSuccessStatusCode)
                {
                    Logger.Debug("Token got");
                    // Reads the response body as JSON; when the body is empty or has no
                    // access_token, the header becomes "Bearer " followed by nothing.
                    var access_token =
                        $"{((dynamic)Newtonsoft.Json.JsonConvert.DeserializeObject(result.Content.ReadAsStringAsync().Result))?.access_token ?? string.Empty}";
                    _httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer "+ access_token);
                    Logger.Debug("Connection successful");
                    return Maybe<bool, string>.CreateSuccess(true);
                }

                // A rejected login returns a failure message with the status code instead of
                // throwing.
                return Maybe<bool, string>.CreateFailure(string.Format(Resources.RestConnectionProvider_Connect_Verbindungsfehler___0_, $"{result.Content} ({result.StatusCode})"));
            }
            catch (Exception e)
            {
                // Any exception, such as a Host that cannot form a Uri or a network failure, is
                // logged and turned into a failure result.
                var message = string.Format(Resources.RestConnectionProvider_Connect_REST_API_Verbindungsfehler__0_, e.Message);
                Logger.Error(e, message );
                return Maybe<bool, string>.CreateFailure(message);
            }
        }

        /// <summary>
        /// Disconnect.
        /// </summary>
        public void Disconnect()
        {
            // IsConnected checks only this field, so clearing it makes the next Save, Get or
            // Delete connect again.
            _httpClient = null;
            _loginContent = null;
        }

        /// <summary>
        /// Save <typeparamref name="T"/> using POST.
        /// </summary>
        /// <param name="request">Request to use.</param>
        /// <param name="toSave"><typeparamref name="T"/> to save</param>
        /// <typeparam name="T">Any type.</typeparam>
        public void Save<T>(string request, T toSave)
        {
            ReconnectIfNeeded();

            // A null object sends nothing and returns quietly, after the connection check has
            // already run.
            if (toSave == null) return;
            
            var toSaveJsonString = Newtonsoft.Json.JsonConvert.SerializeObject(toSave);
            var content = new StringContent(toSaveJsonString, Encoding.UTF8, "application/json");
            // The request runs on the thread pool and the caller blocks until the response
            // arrives, so Save is synchronous for its callers.
            var response = Task.Run(() => _httpClient.PostAsync(request, content)).GetAwaiter().GetResult();
            if (response.IsSuccessStatusCode)
            {
                Logger.Debug(" REST POST response successful");
                return;
            }
            
            Logger.Error($"Error REST POST request {request}:{response.StatusCode},{Environment.NewLine}{response.ReasonPhrase}{Environment.NewLine}{response.Content}");
            // A non-success response is logged with its status, reason and content, then raised as
            // an exception carrying the reason phrase and status code.
            throw new Exception(string.Format(Resources.RestConnectionProvider_Save_Fehler_beim_speichern___0____1__, response.ReasonPhrase,response.StatusCode));
        }

        /// <summary>
        /// Delete using DELETE.
        /// </summary>
        /// <param name="request">Request to use.</param>
        public async void Delete(string request)
        {
            Logger.Debug(" Calling REST DELETE request " + request);
            ReconnectIfNeeded();
            // The DELETE path is relative to the base address; a non-success status is logged and
            // then raised as an exception.
            var response = await _httpClient.DeleteAsync(request);

            if (response.IsSuccessStatusCode)
            {
                Logger.Debug(" REST DELETE response successful");
                return;
            }

            Logger.Error($"Error REST DELETE request {request}:{response.StatusCode}->{response.Content}");
            throw new Exception(string.Format(Resources.RestConnectionProvider_Delete_Fehler_beim_löschen___0___1__, response.Content,response.StatusCode));  
        }
        
        /// <summary>
        /// Get <typeparamref name="T"/> using GET.
        /// </summary>
        /// <param name="request">Request to use.</param>
        /// <typeparam name="T">Any type.</typeparam>
        public T Get<T>(string request)
        {
            Logger.Debug(" Calling REST GET request " + request);
            ReconnectIfNeeded();


            // Blocks the caller in the same way as Save; on success the JSON body is deserialized
            // into T with Json.NET.
            var response = Task.Run(() => _httpClient.GetAsync(request)).GetAwaiter().GetResult();
            if (response.IsSuccessStatusCode)
            {
                Logger.Debug(" REST GET response successful");
                var responseContent = response.Content.ReadAsStringAsync().Result;
                var e = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                Logger.Debug($" Objects of Type {typeof(T)} deserialized");
                return e;
            }

            // Any non-success status raises an exception that carries the status code; nothing
            // here retries.
            throw new Exception(string.Format(string.Format(Resources.RestConnectionProvider_Get_Fehler_beim_laden__0_, $"{response.Content}({response.StatusCode})")));
        }

        /// <summary>
        /// Whether is connected to datasource.
        /// </summary>
        /// <returns><c>true</c> when service is connected to data source.</returns>
        private bool IsConnected()
        {
            // Connected means only that a client exists; an expired token is not detected here.
            return _httpClient!=null;
        }

        /// <summary>
        /// Connect when isnt connected.
        /// </summary>
        /// <exception cref="Exception">When cannot connect.</exception>
        private async void ReconnectIfNeeded()
        {
            // Logs in through Connect only when no client exists; a failed login is logged and
            // raised as an exception.
            if (IsConnected()) return;
            Logger.Debug(" Not connected, trying to connect");
            var result = await Connect();
            if (result.IsError)
            {
                Logger.Error(" Unable to connect to REST API:" + result.Error);
                throw new Exception(string.Format(Resources.RestConnectionProvider_ReconnectIfNeeded_Verbindungsfehler__0___1_, "REST API:", result.Error));
            }
            Logger.Debug("Connected to REST API");
        }
    }
}
