// Part of the stand-in for the game's server: a small HTTP/1.1 server on 127.0.0.1. It takes plain requests
// (GET /path) and proxy requests (GET http://host/path, as sent through the standard HTTP_PROXY setting), matches on
// the path only, answers and closes the connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandInServer
{
	public class HttpRequest
	{
		public string Method;
		public string Host;
		public string Path;
		public Dictionary<string, string> Query = new Dictionary<string, string>();
		public Dictionary<string, string> Form = new Dictionary<string, string>();

		public string Arg(string name)
		{
			string value;
			return Query.TryGetValue(name, out value) ? value : null;
		}

		public string FormArg(string name)
		{
			string value;
			return Form.TryGetValue(name, out value) ? value : null;
		}
	}

	public class HttpResponse
	{
		public int Status = 200;
		public string ContentType = "text/plain; charset=utf-8";
		public byte[] Body = new byte[0];

		public static HttpResponse Text(string text, string contentType = "text/plain; charset=utf-8")
		{
			HttpResponse r = new HttpResponse();
			r.ContentType = contentType;
			r.Body = Encoding.UTF8.GetBytes(text);
			return r;
		}

		public static HttpResponse NotFound()
		{
			HttpResponse r = Text("not found");
			r.Status = 404;
			return r;
		}
	}

	public class HttpServer
	{
		readonly TcpListener listener;
		readonly Func<HttpRequest, HttpResponse> handler;
		Thread thread;
		volatile bool running;

		public HttpServer(int port, Func<HttpRequest, HttpResponse> handler)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			this.handler = handler;
		}

		public int Port
		{
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		public void Start()
		{
			listener.Start();
			running = true;
			thread = new Thread(AcceptLoop);
			thread.IsBackground = true;
			thread.Name = "http";
			thread.Start();
		}

		public void Stop()
		{
			running = false;
			listener.Stop();
		}

		void AcceptLoop()
		{
			while (running)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Serve(client));
			}
		}

		void Serve(TcpClient client)
		{
			using (client)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					stream.ReadTimeout = 10000;
					HttpRequest request = ReadRequest(stream);
					if (request == null)
					{
						return;
					}
					HttpResponse response;
					try
					{
						response = handler(request) ?? HttpResponse.NotFound();
					}
					catch (Exception e)
					{
						Console.Error.WriteLine("[http] " + request.Path + ": " + e);
						response = HttpResponse.Text(e.Message);
						response.Status = 500;
					}
					Console.Error.WriteLine("[http] " + request.Method + " " + request.Host + request.Path + " -> " + response.Status);
					string head = "HTTP/1.1 " + response.Status + " " + (response.Status == 200 ? "OK" : "Error") + "\r\n"
						+ "Content-Type: " + response.ContentType + "\r\n"
						+ "Content-Length: " + response.Body.Length + "\r\n"
						+ "Connection: close\r\n\r\n";
					byte[] headBytes = Encoding.ASCII.GetBytes(head);
					byte[] all = new byte[headBytes.Length + (request.Method == "HEAD" ? 0 : response.Body.Length)];
					Buffer.BlockCopy(headBytes, 0, all, 0, headBytes.Length);
					Buffer.BlockCopy(response.Body, 0, all, headBytes.Length, all.Length - headBytes.Length);
					stream.Write(all, 0, all.Length);
					stream.Flush();
				}
				catch (IOException)
				{
				}
				catch (SocketException)
				{
				}
			}
		}

		static HttpRequest ReadRequest(Stream stream)
		{
			string line = ReadLine(stream);
			if (string.IsNullOrEmpty(line))
			{
				return null;
			}
			string[] parts = line.Split(' ');
			if (parts.Length < 2)
			{
				return null;
			}
			HttpRequest request = new HttpRequest();
			request.Method = parts[0];
			string target = parts[1];
			string header;
			int contentLength = 0;
			string contentType = null;
			while (!string.IsNullOrEmpty(header = ReadLine(stream)))
			{
				int colon = header.IndexOf(':');
				if (colon <= 0)
				{
					continue;
				}
				string name = header.Substring(0, colon).Trim().ToLowerInvariant();
				string value = header.Substring(colon + 1).Trim();
				if (name == "host")
				{
					request.Host = value;
				}
				else if (name == "content-length")
				{
					int.TryParse(value, out contentLength);
				}
				else if (name == "content-type")
				{
					contentType = value;
				}
			}
			// a body is read: a url-encoded form (the e-mail sign-in calls' credentials) fills Form, any other is dropped
			byte[] body = new byte[Math.Min(contentLength, 1 << 20)];
			int got = 0;
			while (got < body.Length)
			{
				int n = stream.Read(body, got, body.Length - got);
				if (n <= 0)
				{
					break;
				}
				got += n;
			}
			if (contentType != null && contentType.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
			{
				ParsePairs(Encoding.UTF8.GetString(body, 0, got), request.Form);
			}

			// proxy form: GET http://host/path?query HTTP/1.1
			if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || target.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
			{
				Uri uri = new Uri(target);
				request.Host = uri.Authority;
				target = uri.PathAndQuery;
			}
			int q = target.IndexOf('?');
			request.Path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q));
			if (q >= 0)
			{
				ParsePairs(target.Substring(q + 1), request.Query);
			}
			return request;
		}

		// name=value pairs joined by '&' (a query, or a url-encoded form body)
		static void ParsePairs(string text, Dictionary<string, string> into)
		{
			foreach (string pair in text.Split('&'))
			{
				if (pair.Length == 0)
				{
					continue;
				}
				int eq = pair.IndexOf('=');
				string key = Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
				string value = eq < 0 ? string.Empty : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
				into[key] = value;
			}
		}

		static string ReadLine(Stream stream)
		{
			StringBuilder sb = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) >= 0)
			{
				if (b == '\n')
				{
					break;
				}
				if (b != '\r')
				{
					sb.Append((char)b);
				}
				if (sb.Length > 8192)
				{
					break;
				}
			}
			if (b < 0 && sb.Length == 0)
			{
				return null;
			}
			return sb.ToString();
		}
	}
}
