// Stand-in for UnityEngine.WWW, WWWForm, AssetBundle and AssetBundleCreateRequest. WWW fetches http(s) through
// .NET's HttpClient with the default proxy (so the standard HTTP_PROXY setting applies; with a WWWForm it POSTs
// the form's url-encoded fields) and file:// from disk, on a background task: isDone turns true by itself, so the
// game's busy-waits on it end. An AssetBundle made from bytes holds no assets here (the bundles' art is not in
// the repo): Load gives null.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public partial class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient() { Timeout = TimeSpan.FromSeconds(30) };

		readonly Task<byte[]> task;
		string failure;
		AssetBundle bundle;

		public WWW(string url)
		{
			task = Task.Run(() => Fetch(url));
		}

		public WWW(string url, WWWForm form)
		{
			task = Task.Run(() => Fetch(url, form.data));
		}

		async Task<byte[]> Fetch(string address, byte[] post = null)
		{
			try
			{
				if (address.StartsWith("file://"))
					return File.ReadAllBytes(new Uri(address).LocalPath);
				if (!address.Contains("://"))
					return File.ReadAllBytes(address);
				HttpResponseMessage reply = await (post == null ? client.GetAsync(address) : client.PostAsync(address,
					new ByteArrayContent(post) { Headers = { ContentType =
						new MediaTypeHeaderValue("application/x-www-form-urlencoded") } })).ConfigureAwait(false);
				byte[] body = await reply.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				if (!reply.IsSuccessStatusCode)
					failure = (int)reply.StatusCode + " " + reply.ReasonPhrase;
				return body;
			}
			catch (Exception e)
			{
				failure = e.InnerException != null ? e.InnerException.Message : e.Message;
				return new byte[0];
			}
		}

		public bool isDone
		{
			get { return task.IsCompleted; }
		}

		public float progress
		{
			get { return isDone ? 1f : 0f; }
		}

		public string error
		{
			get { return isDone ? failure : null; }
		}

		public byte[] bytes
		{
			get { return isDone ? task.Result : new byte[0]; }
		}

		public string text
		{
			get
			{
				if (!isDone)
					return string.Empty;
				string s = Encoding.UTF8.GetString(task.Result);
				return s.Length > 0 && s[0] == '\uFEFF' ? s.Substring(1) : s;
			}
		}

		public AssetBundle assetBundle
		{
			get
			{
				if (bundle == null && isDone && failure == null)
					bundle = AssetBundle.CreateFromMemoryImmediate(task.Result);
				return bundle;
			}
		}

		public void Dispose()
		{
		}
	}

	public sealed class WWWForm
	{
		readonly StringBuilder fields = new StringBuilder();

		public void AddField(string fieldName, string value)
		{
			if (fields.Length > 0)
				fields.Append('&');
			fields.Append(Uri.EscapeDataString(fieldName)).Append('=').Append(Uri.EscapeDataString(value));
		}

		public byte[] data
		{
			get { return Encoding.UTF8.GetBytes(fields.ToString()); }
		}
	}

	public sealed partial class AssetBundle : Object
	{
		internal byte[] data;

		public static AssetBundle CreateFromMemoryImmediate(byte[] binary)
		{
			AssetBundle b = new AssetBundle();
			b.data = binary;
			return b;
		}

		public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
		{
			AssetBundleCreateRequest r = new AssetBundleCreateRequest();
			r.bundle = CreateFromMemoryImmediate(binary);
			r.done = true;
			return r;
		}

		public Object Load(string name, Type type)
		{
			return null;
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			destroyed = true;
		}
	}

	public sealed partial class AssetBundleCreateRequest : AsyncOperation
	{
		internal AssetBundle bundle;

		public AssetBundle assetBundle
		{
			get { return bundle; }
		}
	}
}
