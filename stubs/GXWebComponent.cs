// Stand-in for the GeneXus .NET runtime: web component base, ajax response and HTTP response
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
	public abstract class GXWebComponent : IHttpHandler
	{
		public IGxContext context;
		protected bool IsMain;
		protected bool isStatic;
		string[] pars;
		int parIdx;
		bool ajaxCallMode;
		bool justCreated;

		public bool IsReusable { get { return false; } }

		public void ProcessRequest(HttpContext httpContext)
		{
			context = new GxContext(httpContext);
			IsMain = true;
			try { webExecute(); }
			finally { context.CloseConnections(); }
		}

		public abstract void webExecute();
		public virtual void initialize() { }
		protected virtual void createObjects() { }
		public virtual void SetPrefix(string sPPrefix) { }
		public virtual void componentprepare(Object[] obj) { }
		public virtual void componentstart() { }
		public virtual void componentdraw() { }

		protected string GetNextPar() { return GxUrlPars.Next(context, ref pars, ref parIdx); }

		/// <summary>
		/// Returns the value unchanged in this stub, while the GeneXus runtime decrypts ajax call
		/// parameters with the page's key.
		/// </summary>
		protected string DecryptAjaxCall(string value) { return value; }

		protected bool IsValidAjaxCall(bool insideAjaxCall)
		{
			string m = context.GetRequestMethod();
			return !(insideAjaxCall && m != "GET" && m != "POST");
		}

		protected void setAjaxCallMode() { ajaxCallMode = true; }
		protected void setAjaxEventMode() { }
		protected bool isAjaxCallMode() { return ajaxCallMode; }
		protected void setjustcreated() { justCreated = true; }
		protected bool GetJustCreated() { return justCreated; }

		protected void dyncall(string method)
		{
			MethodInfo mi = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (mi == null)
				throw new MissingMethodException(GetType().Name, method);
			ParameterInfo[] ps = mi.GetParameters();
			object[] args = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++)
			{
				string s = GetNextPar();
				Type t = ps[i].ParameterType;
				if (t == typeof(DateTime))
					args[i] = context.localUtil.ParseDateParm(s);
				else if (t == typeof(string))
					args[i] = s;
				else
					args[i] = Convert.ChangeType(NumberUtil.Val(s, "."), t);
			}
			mi.Invoke(this, args);
		}

		protected string cgiGet(string name)
		{
			if (context.HttpContext == null)
				return "";
			UnvalidatedRequestValues r = context.HttpContext.Request.Unvalidated;
			return r.Form[name] ?? r.QueryString[name] ?? "";
		}

		/// <summary>
		/// Returns the url unchanged in this stub, while the runtime can rewrite links and encrypt
		/// their parameters.
		/// </summary>
		protected string formatLink(string url) { return url; }
		protected string UrlEncode(string s) { return HttpUtility.UrlEncode(s); }
		protected void flushBuffer() { context.FlushBuffer(); }
		protected void enableOutput() { context.EnableOutput(); }
		protected void disableOutput() { context.DisableOutput(); }

		protected void SaveComponentMsgList(string prefix)
		{
			context.httpAjaxContext.AddMessages(prefix, context.GX_msglist);
		}

		protected void SendAjaxEncryptionKey()
		{
			// Writes the GX_AJAX_KEY hidden field with no key in it, while the runtime puts there
			// the page's ajax key that it later uses to decrypt ajax calls.
			GxWebStd.gx_hidden_field(context, "GX_AJAX_KEY", "");
		}

		protected void SendComponentObjects()
		{
			GxWebStd.gx_hidden_field(context, "GX_CMP_OBJS", context.httpAjaxContext.ComponentsJSon());
		}

		protected void SendServerCommands()
		{
			// Always writes a fixed empty JSON array in this stub, so no server commands reach the
			// client through this field, while the runtime sends the commands queued during the
			// request.
			GxWebStd.gx_hidden_field(context, "GX_SRV_CMDS", "[]");
		}

		protected void SendState()
		{
			GxWebStd.gx_hidden_field(context, "GX_STATE", context.httpAjaxContext.ValuesJSon());
		}
	}

	static class GxUrlPars
	{
		internal static string Next(IGxContext context, ref string[] pars, ref int parIdx)
		{
			if (pars == null)
			{
				string raw = context.HttpContext == null ? "" : context.HttpContext.Request.RawUrl;
				int q = raw.IndexOf('?');
				pars = q < 0 ? new string[0] : raw.Substring(q + 1).Split(',');
			}
			return parIdx < pars.Length ? HttpUtility.UrlDecode(pars[parIdx++]) : "";
		}
	}

	public class GxHttpResponse
	{
		GxContext context;

		public GxHttpResponse(GxContext context) { this.context = context; }

		public void AddString(string s) { context.WriteResponse(s); }

		public void AppendHeader(string name, string value)
		{
			if (context.HttpContext != null)
				context.HttpContext.Response.AppendHeader(name, value);
		}
	}

	public class HttpAjaxContext
	{
		IGxContext context;
		List<string> prefixes = new List<string>();
		Dictionary<string, List<KeyValuePair<string, string>>> values = new Dictionary<string, List<KeyValuePair<string, string>>>();
		Dictionary<string, List<KeyValuePair<string, List<KeyValuePair<string, string>>>>> props = new Dictionary<string, List<KeyValuePair<string, List<KeyValuePair<string, string>>>>>();
		List<string> grids = new List<string>();
		List<KeyValuePair<string, List<string>>> messages = new List<KeyValuePair<string, List<string>>>();
		List<string> components = new List<string>();
		internal string redirectUrl;

		public HttpAjaxContext(IGxContext context) { this.context = context; }

		static List<KeyValuePair<string, T>> Entry<T>(Dictionary<string, List<KeyValuePair<string, T>>> d, List<string> order, string prefix)
		{
			List<KeyValuePair<string, T>> l;
			if (!d.TryGetValue(prefix, out l))
			{
				l = new List<KeyValuePair<string, T>>();
				d[prefix] = l;
				if (!order.Contains(prefix))
					order.Add(prefix);
			}
			return l;
		}

		static void Set<T>(List<KeyValuePair<string, T>> l, string key, T value)
		{
			int i = l.FindIndex(p => p.Key == key);
			if (i < 0)
				l.Add(new KeyValuePair<string, T>(key, value));
			else
				l[i] = new KeyValuePair<string, T>(key, value);
		}

		public void ajax_rsp_assign_attri(string prefix, bool hidden, string attName, string value)
		{
			Set(Entry(values, prefixes, prefix), attName, value);
		}

		public void ajax_rsp_assign_prop(string prefix, bool hidden, string ctrlName, string propName, string value)
		{
			List<KeyValuePair<string, List<KeyValuePair<string, string>>>> ctrls = Entry(props, prefixes, prefix);
			int i = ctrls.FindIndex(p => p.Key == ctrlName);
			if (i < 0)
			{
				ctrls.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(ctrlName, new List<KeyValuePair<string, string>>()));
				i = ctrls.Count - 1;
			}
			Set(ctrls[i].Value, propName, value);
		}

		public void ajax_rsp_assign_grid(string gridName, GXWebGrid grid)
		{
			grids.Add(grid.ToJavascriptSource());
		}

		public void ajax_rspStartCmp(string prefix)
		{
			components.Add(prefix);
			if (!context.isAjaxRequest())
				context.WriteHtmlText("<div id=\"gxHTMLWrp" + GxHtml.Encode(prefix) + "\">");
		}

		public void ajax_rspEndCmp()
		{
			if (!context.isAjaxRequest())
				context.WriteHtmlText("</div>");
		}

		internal void AddMessages(string prefix, msglist list)
		{
			List<string> l = new List<string>();
			for (int i = 1; i <= list.ItemCount; i++)
				l.Add(list.getItemText(i));
			messages.RemoveAll(m => m.Key == prefix);
			messages.Add(new KeyValuePair<string, List<string>>(prefix, l));
		}

		internal string ValuesJSon()
		{
			StringBuilder sb = new StringBuilder("[");
			foreach (string prefix in prefixes)
			{
				List<KeyValuePair<string, string>> l;
				if (!values.TryGetValue(prefix, out l))
					continue;
				if (sb.Length > 1)
					sb.Append(",");
				sb.Append("{\"CmpContext\":").Append(GxJson.Str(prefix));
				foreach (KeyValuePair<string, string> kv in l)
					sb.Append(",").Append(GxJson.Str(kv.Key)).Append(":").Append(GxJson.Str(kv.Value));
				sb.Append("}");
			}
			return sb.Append("]").ToString();
		}

		internal string ComponentsJSon()
		{
			StringBuilder sb = new StringBuilder("[");
			foreach (string c in components)
				sb.Append(sb.Length > 1 ? "," : "").Append(GxJson.Str(c));
			return sb.Append("]").ToString();
		}

		public string ToJSonString()
		{
			StringBuilder sb = new StringBuilder("{\"gxValues\":").Append(ValuesJSon()).Append(",\"gxProps\":[");
			bool first = true;
			foreach (string prefix in prefixes)
			{
				List<KeyValuePair<string, List<KeyValuePair<string, string>>>> ctrls;
				if (!props.TryGetValue(prefix, out ctrls))
					continue;
				sb.Append(first ? "" : ",").Append("{\"CmpContext\":").Append(GxJson.Str(prefix));
				first = false;
				foreach (KeyValuePair<string, List<KeyValuePair<string, string>>> c in ctrls)
				{
					sb.Append(",").Append(GxJson.Str(c.Key)).Append(":{");
					for (int i = 0; i < c.Value.Count; i++)
						sb.Append(i > 0 ? "," : "").Append(GxJson.Str(c.Value[i].Key)).Append(":").Append(GxJson.Str(c.Value[i].Value));
					sb.Append("}");
				}
				sb.Append("}");
			}
			sb.Append("],\"gxGrids\":[").Append(string.Join(",", grids)).Append("],\"gxMessages\":{");
			for (int i = 0; i < messages.Count; i++)
			{
				sb.Append(i > 0 ? "," : "").Append(GxJson.Str(messages[i].Key)).Append(":[");
				for (int j = 0; j < messages[i].Value.Count; j++)
					sb.Append(j > 0 ? "," : "").Append(GxJson.Str(messages[i].Value[j]));
				sb.Append("]");
			}
			sb.Append("}");
			if (components.Count > 0)
				sb.Append(",\"gxComponents\":").Append(ComponentsJSon());
			if (redirectUrl != null)
				sb.Append(",\"gxCommands\":[{\"redirect\":").Append(GxJson.Str(redirectUrl)).Append("}]");
			return sb.Append("}").ToString();
		}
	}
}
