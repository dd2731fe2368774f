// Stand-in for Unity's web requests, written from the calls in src/: not Unity's code. It does real
// HTTP with HttpClient, whose default proxy follows the http_proxy setting.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        readonly string url;
        public readonly DownloadHandler downloadHandler;
        public bool isNetworkError;
        public bool isHttpError;
        public string error;

        internal UnityWebRequest(string url, DownloadHandler downloadHandler)
        {
            this.url = url;
            this.downloadHandler = downloadHandler;
        }

        /// <summary>Nothing to release: each send frees its own HttpClient and response when it ends.</summary>
        public void Dispose()
        {
        }

        public AsyncOperation SendWebRequest()
        {
            return new AsyncOperation(Send());
        }

        /// <summary>
        /// A request that can't connect is a network error, a status of 400 or more an HTTP error;
        /// otherwise the body goes to the download handler.
        /// </summary>
        async Task Send()
        {
            using HttpClient client = new HttpClient();
            try
            {
                using HttpResponseMessage response = await client.GetAsync(url);
                if ((int)response.StatusCode >= 400)
                {
                    isHttpError = true;
                    error = $"{(int)response.StatusCode} {response.ReasonPhrase}";
                    return;
                }
                downloadHandler.Receive(await response.Content.ReadAsByteArrayAsync());
            }
            catch (HttpRequestException e)
            {
                isNetworkError = true;
                error = e.Message;
            }
        }
    }

    public abstract class DownloadHandler
    {
        internal abstract void Receive(byte[] body);
    }

    public class DownloadHandlerTexture : DownloadHandler
    {
        public Texture texture;

        internal override void Receive(byte[] body)
        {
            texture = new Texture(body);
        }
    }

    public static class UnityWebRequestTexture
    {
        public static UnityWebRequest GetTexture(string uri)
        {
            return new UnityWebRequest(uri, new DownloadHandlerTexture());
        }
    }
}
