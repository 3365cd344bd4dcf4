/*
 * Declares update lookups that return web-service types, plus a download from a URL to a filename
 * that reports its outcome as a bool.
 */
using Velrorel.Core.UpdateWebService;

namespace Velrorel.Core.Updates
{
    public interface IUpdateRetriever
    {
        PersonalizationInfo GetPersonalization(string client);
        UpdateInfo CheckUpdate(int ajr, string channel, string client, string id, string currentVersion);
        bool DownloadUpdate(string url, string filename);
    }
} 
