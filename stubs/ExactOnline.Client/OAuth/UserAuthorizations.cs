// Stand-in for the ExactOnline.Client library (Exact Online SDK): only the members Velrorel calls.
// The online sign-in is not rebuilt: the import reads local XML files, so no server hands out a token.
using System;

namespace ExactOnline.Client.OAuth
{
    public static class UserAuthorizations
    {
        /// <summary>
        /// Signs the user in at the endpoint. The stand-in opens no sign-in page: it leaves the
        /// authorization with an empty token, which the local-file import does not need.
        /// </summary>
        public static void Authorize(UserAuthorization authorization, string website, string clientId, string clientSecret, Uri redirectUri)
        {
            if (authorization == null) throw new ArgumentNullException("authorization");
            if (authorization.AccessToken == null) authorization.AccessToken = string.Empty;
        }
    }
}
