/*
 * Synchronous wrappers over HttpClient's GetAsync and SendAsync. Each starts the task and blocks
 * the calling thread with Wait until the response arrives, so failures are thrown as an
 * AggregateException.
 */
using System.Net.Http;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek
{
	public static class HttpClientExtensionMethods
	{
		public static HttpResponseMessage Get(this HttpClient httpClient, string uri)
		{
			var responseMessageTask = httpClient.GetAsync(uri);
			responseMessageTask.Wait();
			return responseMessageTask.Result;
		}

		public static HttpResponseMessage Send(this HttpClient httpClient, HttpRequestMessage requestMessage)
		{
			var responseMessageTask = httpClient.SendAsync(requestMessage);
			responseMessageTask.Wait();
			return responseMessageTask.Result;
		}
	}
}
