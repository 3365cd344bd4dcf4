/*
 * Sends usage statistics to an HTTP endpoint. Process serializes any object to JSON with
 * camel-case property names and null values left out, then posts it only when collection is
 * enabled. The body is either gzip-compressed or plain UTF-8 JSON. One HttpClient, created in the
 * constructor with an "x-api-key" header decoded from the settings, serves every post. Each post
 * blocks until the response arrives, and failures other than 404 are logged at info level.
 */
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Text;
using WelmeNex.Velrorel.Utility;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek
{
	public class GebruikstatistiekWebService : IGebruikstatistiekService
	{
		/// <summary>
		/// Public and static, so one instance of these settings is shared by every caller that
		/// serializes with them.
		/// </summary>
		public static readonly JsonSerializerSettings SerializerSettings =
			new JsonSerializerSettings {ContractResolver = new CamelCasePropertyNamesContractResolver(), NullValueHandling = NullValueHandling.Ignore};

		private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

		private readonly bool _statCollectionEnabled;
		private readonly string _endpoint;
		private readonly HttpClient _httpClient;
		private readonly bool _useCompression;
		
		public GebruikstatistiekWebService(bool statCollectionEnabled, bool useCompression, string endpoint = null)
		{
			_statCollectionEnabled = statCollectionEnabled;
			_useCompression = useCompression;
			// A null endpoint falls back to the configured GebruikStatistiekEndpoint setting.
			_endpoint = endpoint ?? Settings.Default.GebruikStatistiekEndpoint;
			_httpClient = new HttpClient();
			var decryptor = new VelrorelEncryptor();
	        var apiKey = decryptor.DecodeString(Settings.Default.ApiKey);
			_httpClient.DefaultRequestHeaders.Add("x-api-key", apiKey);
		}

		public void Process<T>(T data)
		{
			// When collection is disabled, no serialization happens and no request is made.
			if (_statCollectionEnabled)
			{
				var jsonContent = JsonConvert.SerializeObject(data, SerializerSettings);
				Send(jsonContent);
			}
		}

		private void Send(string jsonContent)
		{
			var requestMessage = new HttpRequestMessage(HttpMethod.Post, _endpoint);
			if (_useCompression)
			{
				var gzipBytes = GzipContent(jsonContent);
				requestMessage.Content = new ByteArrayContent(gzipBytes);
			    // The compressed branch sets the gzip Content-Encoding header but no Content-Type.
			    requestMessage.Content.Headers.ContentEncoding.Add("gzip");
			}
			else
			{
			    requestMessage.Content = new StringContent(jsonContent, Encoding.UTF8, "application/json");
			}

			// Resolves to the blocking extension method, so errors from sending surface here as an
			// AggregateException thrown by Wait.
			var result = _httpClient.Send(requestMessage);
			// Success and 404 responses are not logged, and the response body is never read.
			if (result != null && !result.IsSuccessStatusCode && result.StatusCode != HttpStatusCode.NotFound)
			{
				_logger.Info($"Http post request failed: statuscode: {result.StatusCode}, reason: {result.ReasonPhrase}");
			}
		}

		private static byte[] GzipContent(string content)
		{
			var bytes = Encoding.UTF8.GetBytes(content);
			using (var msi = new MemoryStream())
			{
				// The gzip stream must be disposed before ToArray so its final block and footer
				// reach the memory stream. ToArray still works after the stream is closed.
				using (var gzipStream = new GZipStream(msi, CompressionMode.Compress))
				{
					gzipStream.Write(bytes, 0, bytes.Length);
				}
				return msi.ToArray();
			}
		}
	}
}
