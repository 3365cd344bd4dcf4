// Stand-in for the ExactOnline.Client library (Exact Online SDK): only the members Velrorel calls.
namespace ExactOnline.Client.Sdk.Delegates
{
    /// <summary>Hands out the current access token for each request.</summary>
    public delegate string AccessTokenManagerDelegate();
}
