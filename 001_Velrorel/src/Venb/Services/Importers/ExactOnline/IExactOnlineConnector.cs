using System;
using System.Collections.Generic;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    public interface IExactOnlineConnector
    {
        /// <summary>
        /// Moet voor gebruik initiële waarden bevatten van ClientId en ClientSecret toegang tot Exact Online API.
        /// </summary>
        /// <param name="clientId">ClientId van application</param>
        /// <param name="clientSecret">ClientSecret van application</param>
        /// <param name="callbackUrl">Url waar browser heenstuurt ifv OAuth handeling</param>
        void Set(string clientId, string clientSecret, Uri callbackUrl);

        /// <summary>
        /// EndPoint is settable, while EndPoints, the list of choices, is read-only.
        /// </summary>
        string EndPoint { get; set; }
        IEnumerable<string> EndPoints { get; }

        /// <summary>
        /// Set must run first, because the token is obtained with the client id, secret and
        /// callback URL given there.
        /// </summary>
        string GetAccessToken();
    }
}
