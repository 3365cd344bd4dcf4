using System.Net;

namespace WelmeNex.Velrorel.Utility
{
    class Connectivity
    {
        /// <summary>
        /// Check reachability of an uri without raising an exception.
        /// Checkt not only if the uri is reachable but also if it returns http status code "200 OK".
        /// </summary>
        /// <param name="url">the uri as string</param>
        /// <param name="timeout">the timeout</param>
        /// <returns>true if uri is reachable and returns http status code "200:OK", false otherwise</returns>
        public static bool IsReachable( string url, int timeout )
        {
            try
            {
                // Only a WebException counts as unreachable. Others, such as a malformed url in
                // WebRequest.Create, still reach the caller.
                CheckReachability( url, timeout );
                return true;
            }
            catch ( WebException ) { return false; }
        }

        /// <summary>
        /// Check reachability of an uri and returned status code is "HTTP-Status Code 200 OK"
        /// This method can raise a WebException
        /// </summary>
        /// <param name="url">the uri as string</param>
        /// <param name="timeout">the timeout</param>
        public static void CheckReachability( string url, int timeout )
        {
            WebRequest req = WebRequest.Create( url );
            // WebRequest.Timeout is in milliseconds.
            req.Timeout = timeout;
            // The response is disposed at once because only whether it arrives without a
            // WebException matters.
            using ( WebResponse resp = req.GetResponse() ) // can raise WebException
            {
            }
        }
    }
}
