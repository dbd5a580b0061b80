// Stand-in for Unity's WWW and UnityEngine.Networking.UnityWebRequest: WWW reads a file
// (file:// URL or plain path) or does a real HTTP GET; UnityWebRequest sends a real HTTP request.
// Both complete when made (the stand-in's frame loop never sleeps); a yield on them resumes next frame.
using System;
using System.IO;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
    public class WWW : YieldInstruction, IDisposable
    {
        internal static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        private readonly string url;
        private byte[] data = new byte[0];
        private AssetBundle bundle;

        public WWW(string url)
        {
            this.url = url;
            try
            {
                if (url.StartsWith("http://") || url.StartsWith("https://"))
                {
                    HttpResponseMessage response = http.GetAsync(url).Result;
                    if (!response.IsSuccessStatusCode)
                    {
                        error = (int)response.StatusCode + " " + response.ReasonPhrase;
                        return;
                    }
                    data = response.Content.ReadAsByteArrayAsync().Result;
                }
                else
                {
                    data = File.ReadAllBytes(url.StartsWith("file://") ? new Uri(url).LocalPath : url);
                }
            }
            catch (Exception e)
            {
                error = e.GetBaseException().Message;
            }
        }

        public string error { get; private set; }

        public bool isDone
        {
            // Always true here, since the constructor has already finished the download or file
            // read; in Unity the download runs in the background and isDone starts out false.
            get { return true; }
        }

        public byte[] bytes
        {
            get { return data; }
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(data); }
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (bundle == null && error == null)
                {
                    bundle = AssetBundle.Load(Path.GetFileName(url), data);
                }
                return bundle;
            }
        }

        public void Dispose()
        {
            data = new byte[0];
        }
    }
}

namespace UnityEngine.Networking
{
    public class UploadHandlerRaw
    {
        internal readonly byte[] data;

        public UploadHandlerRaw(byte[] data)
        {
            this.data = data;
        }
    }

    public class DownloadHandlerBuffer
    {
        internal byte[] data = new byte[0];

        public string text
        {
            get { return Encoding.UTF8.GetString(data); }
        }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
    }

    public class UnityWebRequest : IDisposable
    {
        private readonly HttpRequestMessage request;
        private string contentType;

        public UnityWebRequest(string url, string method)
        {
            request = new HttpRequestMessage(new HttpMethod(method), url);
        }

        public UploadHandlerRaw uploadHandler { get; set; }
        public DownloadHandlerBuffer downloadHandler { get; set; }
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get; private set; }
        public string error { get; private set; }

        public void SetRequestHeader(string name, string value)
        {
            if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
            {
                contentType = value;
            }
            else
            {
                request.Headers.Add(name, value);
            }
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (uploadHandler != null)
            {
                request.Content = new ByteArrayContent(uploadHandler.data);
                if (contentType != null)
                {
                    request.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
                }
            }
            try
            {
                // Blocks until the response arrives; Unity's SendWebRequest returns at once and
                // the request completes later.
                HttpResponseMessage response = WWW.http.SendAsync(request).Result;
                if (!response.IsSuccessStatusCode)
                {
                    isHttpError = true;
                    error = "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
                }
                if (downloadHandler != null)
                {
                    downloadHandler.data = response.Content.ReadAsByteArrayAsync().Result;
                }
            }
            catch (Exception e)
            {
                isNetworkError = true;
                error = e.GetBaseException().Message;
            }
            UnityWebRequestAsyncOperation operation = new UnityWebRequestAsyncOperation();
            operation.isDone = true;
            return operation;
        }

        public void Dispose()
        {
            request.Dispose();
        }
    }
}
