// Stand-in for the ExactOnline.Client library (Exact Online SDK): only the members Velrorel calls.
// The online sign-in is not rebuilt: no server hands out a token, so the import's requests to the
// connector's EndPoint go out with an empty bearer token.
namespace ExactOnline.Client.OAuth
{
    /// <summary>The sign-in state of one user; reused across Authorize calls.</summary>
    public class UserAuthorization
    {
        /// <summary>The bearer token; empty, since the stand-in signs in nowhere.</summary>
        public string AccessToken { get; internal set; }
    }
}
