// Stand-in for the GeneXus .NET runtime: the request context (IGxContext, GxContext)
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		HttpAjaxContext httpAjaxContext { get; }
		LocalUtil localUtil { get; }
		GxHttpResponse GX_webresponse { get; }
		msglist GX_msglist { get; set; }
		int Gx_err { get; set; }
		string wjLoc { get; set; }
		short nUserReturn { get; set; }
		short wbHandled { get; set; }
		short wbGlbDoneStart { get; set; }
		HttpContext HttpContext { get; }
		void WriteHtmlText(string s);
		void WriteHtmlTextNl(string s);
		void SendWebValue(string s);
		void skipLines(int n);
		void CloseHtmlHeader();
		void AddJavascriptSource(string file, string query);
		void AddStyleSheetFile(string file);
		void DisableOutput();
		void EnableOutput();
		void FlushBuffer();
		string GetHtmlBuffer();
		void SetDefaultTheme(string theme);
		string GetTheme();
		IGxDataStore GetDataStore(string name);
		void CloseConnections();
		bool isAjaxRequest();
		bool isSmartDevice();
		string GetRequestMethod();
		string GetCookie(string name);
		void Redirect(string url);
		void DispatchAjaxCommands();
		string getJSONResponse();
		string GetBuildNumber(int n);
		string GetImagePath(string id, string kbId, string theme);
		string PathToRelativeUrl(string path);
		string convertURL(string url);
		string BuildHTMLColor(int rgb);
		string GetPhysicalPath();
	}

	public class GxContext : IGxContext
	{
		HttpContext httpContext;
		StringBuilder buffer = new StringBuilder();
		bool outputDisabled;
		HashSet<string> includedFiles = new HashSet<string>();
		Dictionary<string, GxDataStore> stores = new Dictionary<string, GxDataStore>();
		string theme = "Classic";

		public GxContext() : this(HttpContext.Current) { }

		public GxContext(HttpContext httpContext)
		{
			this.httpContext = httpContext;
			if (httpContext != null)
				httpContext.Response.Charset = "utf-8";
			httpAjaxContext = new HttpAjaxContext(this);
			localUtil = new LocalUtil();
			GX_webresponse = new GxHttpResponse(this);
			GX_msglist = new msglist();
			wjLoc = "";
		}

		public HttpAjaxContext httpAjaxContext { get; private set; }
		public LocalUtil localUtil { get; private set; }
		public GxHttpResponse GX_webresponse { get; private set; }
		public msglist GX_msglist { get; set; }
		public int Gx_err { get; set; }
		public string wjLoc { get; set; }
		public short nUserReturn { get; set; }
		public short wbHandled { get; set; }
		public short wbGlbDoneStart { get; set; }
		public HttpContext HttpContext { get { return httpContext; } }

		public void WriteHtmlText(string s)
		{
			if (!outputDisabled)
				buffer.Append(s);
		}

		public void WriteHtmlTextNl(string s)
		{
			WriteHtmlText(s + "\n");
		}

		public void SendWebValue(string s)
		{
			WriteHtmlText(GxHtml.Encode(s));
		}

		public void skipLines(int n)
		{
			WriteHtmlText(new string('\n', n));
		}

		public void CloseHtmlHeader()
		{
			WriteHtmlText("</head>");
		}

		public void AddJavascriptSource(string file, string query)
		{
			if (includedFiles.Add(file))
				WriteHtmlText("<script type=\"text/javascript\" src=\"" + GxHtml.Encode(file + query) + "\"></script>");
		}

		public void AddStyleSheetFile(string file)
		{
			if (includedFiles.Add(file))
				WriteHtmlText("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + GxHtml.Encode(file) + "\"/>");
		}

		public void DisableOutput() { outputDisabled = true; }
		public void EnableOutput() { outputDisabled = false; }

		public void FlushBuffer()
		{
			if (httpContext == null)
				return;
			httpContext.Response.Write(buffer.ToString());
			buffer.Clear();
		}

		internal void WriteResponse(string s)
		{
			if (httpContext == null)
			{
				buffer.Append(s);
				return;
			}
			FlushBuffer();
			httpContext.Response.Write(s);
		}

		public string GetHtmlBuffer()
		{
			string s = buffer.ToString();
			buffer.Clear();
			return s;
		}

		public void SetDefaultTheme(string theme) { this.theme = theme; }
		public string GetTheme() { return theme; }

		public IGxDataStore GetDataStore(string name)
		{
			GxDataStore ds;
			if (!stores.TryGetValue(name, out ds))
			{
				ds = new GxDataStore(name, DataStoreUtil.ConnectionString());
				stores[name] = ds;
			}
			return ds;
		}

		public void CloseConnections()
		{
			foreach (GxDataStore ds in stores.Values)
				ds.Close();
		}

		public bool isAjaxRequest()
		{
			return httpContext != null && httpContext.Request.Headers["GxAjaxRequest"] == "1";
		}

		/// <summary>
		/// Fixed false in this stub, while the runtime inspects the request to tell smart devices
		/// apart.
		/// </summary>
		public bool isSmartDevice() { return false; }

		public string GetRequestMethod()
		{
			return httpContext == null ? "GET" : httpContext.Request.HttpMethod;
		}

		public string GetCookie(string name)
		{
			HttpCookie c = httpContext == null ? null : httpContext.Request.Cookies[name];
			return c == null ? "" : c.Value;
		}

		public void Redirect(string url)
		{
			if (isAjaxRequest())
				httpAjaxContext.redirectUrl = url;
			else if (httpContext != null)
				httpContext.Response.Redirect(url, false);
		}

		public void DispatchAjaxCommands()
		{
			if (isAjaxRequest())
				GX_webresponse.AddString(getJSONResponse());
		}

		public string getJSONResponse() { return httpAjaxContext.ToJSonString(); }

		public string GetBuildNumber(int n) { return n.ToString(); }

		/// <summary>
		/// Ignores kbId and theme and always builds Resources/ plus the id plus .png, while the
		/// runtime resolves the image through the theme's image list.
		/// </summary>
		public string GetImagePath(string id, string kbId, string theme)
		{
			return "Resources/" + id + ".png";
		}

		public string PathToRelativeUrl(string path) { return RelativeUrl(path); }

		public string convertURL(string url) { return url; }

		public string BuildHTMLColor(int rgb) { return "#" + rgb.ToString("X6"); }

		public string GetPhysicalPath() { return PhysicalPath(); }

		internal static string PhysicalPath()
		{
			string p = HttpRuntime.AppDomainAppPath;
			if (string.IsNullOrEmpty(p))
				p = AppDomain.CurrentDomain.BaseDirectory;
			return p.EndsWith("/") || p.EndsWith("\\") ? p : p + "/";
		}

		internal static string RelativeUrl(string path)
		{
			string root = PhysicalPath();
			if (path.StartsWith(root))
				path = path.Substring(root.Length);
			return path.Replace('\\', '/');
		}
	}
}
