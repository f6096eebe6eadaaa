/* Runs the component as the web server and a parent page do, over a real HttpContext. */
using System;
using System.IO;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fake worker request: HttpContext reads verb, query, headers and body from it. Every body chunk
/// the response sends is appended to Output as UTF-8 text, while status and headers are dropped.
/// </summary>
class Request : HttpWorkerRequest
{
	readonly string query, verb, body, ajax;
	public readonly StringWriter Output = new StringWriter();
	/// <summary>
	/// A null body means GET with an empty body, and any other body, even an empty one, makes a
	/// POST. The ajax flag becomes header value 1, or no header at all.
	/// </summary>
	public Request(string query, string body, bool ajax) { this.query = query; verb = body == null ? "GET" : "POST"; this.body = body ?? ""; this.ajax = ajax ? "1" : null; }
	public override string GetUriPath() { return "/default.aspx"; }
	public override string GetQueryString() { return query; }
	public override string GetRawUrl() { return "/default.aspx?" + query; }
	public override string GetHttpVerbName() { return verb; }
	public override string GetHttpVersion() { return "HTTP/1.0"; }
	public override string GetRemoteAddress() { return "127.0.0.1"; }
	public override int GetRemotePort() { return 0; }
	public override string GetLocalAddress() { return "127.0.0.1"; }
	public override int GetLocalPort() { return 80; }
	public override void SendStatus(int code, string text) { }
	public override void SendKnownResponseHeader(int index, string value) { }
	public override void SendUnknownResponseHeader(string name, string value) { }
	public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(Encoding.UTF8.GetString(data, 0, length)); }
	public override void SendResponseFromFile(string filename, long offset, long length) { }
	public override void SendResponseFromFile(IntPtr handle, long offset, long length) { }
	public override void FlushResponse(bool finalFlush) { }
	public override void EndOfRequest() { }
	public override string GetKnownRequestHeader(int index)
	{
		// Sends the form content type only for a POST, so ASP.NET parses the body into
		// Request.Form. The length counts UTF-8 bytes as GetPreloadedEntityBody does, so é counts
		// 2.
		if (index == HeaderContentType && verb == "POST") return "application/x-www-form-urlencoded";
		return index == HeaderContentLength ? Encoding.UTF8.GetByteCount(body).ToString() : null;
	}
	public override string[][] GetUnknownRequestHeaders() { return ajax == null ? new string[0][] : new[] { new[] { "GxAjaxRequest", ajax } }; }
	public override byte[] GetPreloadedEntityBody() { return Encoding.UTF8.GetBytes(body); }
	public override bool IsEntireEntityBodyIsPreloaded() { return true; }
}

static class Web
{
	public static readonly string Cbb = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cbb");
	/// <summary>
	/// Read once from the Default entry of the exe config; Sql opens its own connections with it.
	/// </summary>
	static readonly string connectionString = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["Default"].ConnectionString;

	/* The component's own URL, as the handler that web.config maps. */
	public static string Call(string query, bool ajax = false)
	{
		return Run(new aceptarcomprobante(), query, ajax);
	}

	public static string Run(IHttpHandler handler, string query, bool ajax = false)
	{
		var request = new Request(query, null, ajax);
		var http = new HttpContext(request);
		// Exceptions from the handler reach the caller, as the refusal tests expect. Flush pushes
		// buffered output through SendResponseFromMemory before Output is read.
		handler.ProcessRequest(http);
		http.Response.Flush();
		return request.Output.ToString();
	}

	/* A parent page: prepare, start and draw the component under a prefix (a POST when form is given). */
	public static string Draw(long cabId, string form = null)
	{
		// Recreated on each draw, since a test deletes the folder.
		Directory.CreateDirectory(Cbb);
		var context = Context(form);
		var cmp = new aceptarcomprobante(context);
		// Passes prefix W0002, an empty string, 1, the date 2026-12-01 and the voucher id, the
		// same values the ajax queries pass as text.
		cmp.componentprepare(new Object[] {"W0002", "", 1L, new DateTime(2026, 12, 1), cabId});
		cmp.componentstart();
		cmp.componentdraw();
		string html = context.GetHtmlBuffer();
		// The buffer is read before the connections close, so repeated draws do not keep
		// connections held.
		context.CloseConnections();
		return html;
	}

	public static GxContext Context(string form = null)
	{
		// Builds a context over a request with an empty query; a form body makes it a POST.
		return new GxContext(new HttpContext(new Request("", form, false)));
	}

	public static void Sql(string sql, params object[] values)
	{
		using (var connection = new NpgsqlConnection(connectionString))
		{
			connection.Open();
			var command = new NpgsqlCommand(sql, connection);
			for (int i = 0; i < values.Length; i++)
				command.Parameters.AddWithValue("p" + (i + 1), values[i]);
			command.ExecuteNonQuery();
		}
	}
}
