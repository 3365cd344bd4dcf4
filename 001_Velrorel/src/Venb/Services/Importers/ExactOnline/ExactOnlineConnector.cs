/*
 * Holds the OAuth settings needed to get an Exact Online access token and picks which Exact Online
 * host to authorize against. The only allowed host is the Belgian start URL. Set must run before
 * GetAccessToken, because it supplies the client id, secret and callback URL. It also replaces the
 * endpoint with the configured one if that value is in the allowed list, and otherwise falls back
 * to the first allowed host. One UserAuthorization instance is kept for the whole lifetime of the
 * connector and is reused on each token request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ExactOnline.Client.OAuth;
using Velrorel.Biztax.Entities;

namespace Velrorel.Venb.Services.Importers.ExactOnline {

	public class ExactOnlineConnector : IExactOnlineConnector {
		private readonly ISettingsHelper _settingsHelper;

		private string _clientId;
		private string _clientSecret;
		private Uri _callbackUrl;
		/// <summary>
		/// The same instance is passed to every Authorize call, and its AccessToken is read
		/// afterwards.
		/// </summary>
		private UserAuthorization _authorization;

		public string EndPoint { get; set; }
		public IEnumerable<string> EndPoints { get; private set; }

		public ExactOnlineConnector(ISettingsHelper settingsHelper) {
			_settingsHelper = settingsHelper;
			_authorization = new UserAuthorization();
			EndPoints = new[] { 
				"https://start.exactonline.be", 
			};

			EndPoint = EndPoints.First();
		}

		public void Set(string clientId, string clientSecret, Uri callbackUrl) {
			_clientId = clientId;
			_clientSecret = clientSecret;
			_callbackUrl = callbackUrl;

			EndPoint = _settingsHelper.GetExactOnlineSettings().EndPoint;
			// A configured endpoint that is not in the list, including null, is replaced by the
			// default host.
			if (!EndPoints.Contains(EndPoint))
				EndPoint = EndPoints.First();

		}

		public string GetAccessToken() {
			// Authorize receives the shared _authorization object, and the token is then read from
			// that object rather than from a return value.
			UserAuthorizations.Authorize(_authorization, EndPoint, _clientId, _clientSecret, _callbackUrl);
			return _authorization.AccessToken;
		}
	}
}
