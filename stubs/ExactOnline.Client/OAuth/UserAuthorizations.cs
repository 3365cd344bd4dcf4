// Stand-in for the ExactOnline.Client library (Exact Online SDK): only the members Velrorel calls.
// The online sign-in is not rebuilt: no server hands out a token, so the import's requests to the
// connector's EndPoint go out with an empty bearer token.
using System;

namespace ExactOnline.Client.OAuth
{
    public static class UserAuthorizations
    {
        /// <summary>
        /// Signs the user in at the endpoint. The stand-in opens no sign-in page: it leaves the
        /// authorization with an empty token, which the import then sends to the EndPoint.
        /// </summary>
        public static void Authorize(UserAuthorization authorization, string website, string clientId, string clientSecret, Uri redirectUri)
        {
            if (authorization == null) throw new ArgumentNullException("authorization");
            if (authorization.AccessToken == null) authorization.AccessToken = string.Empty;
        }
    }
}
