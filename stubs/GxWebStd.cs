// Stand-in for the GeneXus .NET runtime: HTML writers for the page controls (GxWebStd)
using System;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
	public static class GxWebStd
	{
		static string Att(string name, string value)
		{
			return " " + name + "=\"" + GxHtml.Encode(value) + "\"";
		}

		static string Size(string prop, int n, string unit)
		{
			return n > 0 ? prop + ":" + n + unit + ";" : "";
		}

		public static void set_html_headers(IGxContext context, int nDummy, string s1, string s2)
		{
			if (context.HttpContext == null)
				return;
			HttpResponse r = context.HttpContext.Response;
			r.ContentType = context.isAjaxRequest() ? "application/json" : "text/html";
			r.Cache.SetCacheability(HttpCacheability.NoCache);
		}

		public static void gx_html_headers(IGxContext context, int nDummy, string s1, string s2, GXWebListControl meta, GXWebListControl metaEquiv)
		{
			StringBuilder sb = new StringBuilder("<!DOCTYPE html><html><head>");
			for (int i = 1; i <= meta.ItemCount; i++)
				sb.Append("<meta").Append(Att("name", meta.getItemValue(i))).Append(Att("content", meta.getItemText(i))).Append(">");
			for (int i = 1; i <= metaEquiv.ItemCount; i++)
				sb.Append("<meta").Append(Att("http-equiv", metaEquiv.getItemValue(i))).Append(Att("content", metaEquiv.getItemText(i))).Append(">");
			context.WriteHtmlText(sb.ToString());
		}

		public static void gx_hidden_field(IGxContext context, string name, string value)
		{
			context.WriteHtmlText("<input type=\"hidden\"" + Att("name", name) + Att("id", name) + Att("value", value) + "/>");
		}

		public static void gx_msg_list(IGxContext context, string s1, int displayMode, string s2, string s3, string prefix, string s4)
		{
			StringBuilder sb = new StringBuilder("<span" + Att("id", prefix + "gxErrorViewer") + " class=\"ErrorViewer\">");
			for (int i = 1; i <= context.GX_msglist.ItemCount; i++)
				sb.Append("<div>").Append(GxHtml.Encode(context.GX_msglist.getItemText(i))).Append("</div>");
			context.WriteHtmlText(sb.Append("</span>").ToString());
		}

		public static void gx_table_start(IGxContext context, string sCtrlName, string sHTMLid, string sHTMLTags, string sClassString, int nBorder, string sAlign, string sTooltiptext, int nCellpadding, int nCellspacing, string sStyleString, string sRules, int nParentId)
		{
			context.WriteHtmlText("<table" + Att("id", sHTMLid) + Att("class", sClassString) + Att("border", nBorder.ToString()) + Att("cellpadding", nCellpadding.ToString()) + Att("cellspacing", nCellspacing.ToString()) + Att("style", sStyleString) + (sAlign == "" ? "" : Att("align", sAlign)) + (sTooltiptext == "" ? "" : Att("title", sTooltiptext)) + (sHTMLTags == "" ? "" : " " + sHTMLTags) + ">");
		}

		/// <summary>
		/// sEvent, sTags, nJScriptCode and nEnabled are ignored in this stub, so the label gets no
		/// event handler or extra attributes, while the runtime writes them into the tag.
		/// </summary>
		public static void gx_label_ctrl(IGxContext context, string sCtrlName, string sCaption, string sLink, string sTarget, string sEvent, string sTags, string sClassString, int nJScriptCode, string sTitle, int nVisible, int nEnabled, int nFormat)
		{
			string span = "<span" + Att("id", sCtrlName) + Att("class", sClassString) + (sTitle == "" ? "" : Att("title", sTitle)) + (nVisible == 0 ? " style=\"display:none\"" : "") + ">" + (nFormat == 1 ? sCaption : GxHtml.Encode(sCaption)) + "</span>";
			if (sLink != "")
				span = "<a" + Att("href", sLink) + (sTarget == "" ? "" : Att("target", sTarget)) + ">" + span + "</a>";
			context.WriteHtmlText(span);
		}

		/// <summary>
		/// Reads only fixed positions of props: name 0, value 2 or else 1, classes 11 and 13, style
		/// 12, visibility 14, enabled 15, input type 17, sizes 19 to 22, maxlength 23 and alignment
		/// 32. Other positions, such as the tags and event arguments, are ignored here, while the
		/// runtime renders them.
		/// </summary>
		public static void gx_single_line_edit(IGxContext context, params Object[] props)
		{
			string name = Convert.ToString(props[0]);
			string value = Convert.ToString(props[2]) != "" ? Convert.ToString(props[2]) : Convert.ToString(props[1]);
			bool visible = Convert.ToInt32(props[14]) != 0;
			bool enabled = Convert.ToInt32(props[15]) != 0;
			string style = Convert.ToString(props[12]) + Size("width", Convert.ToInt32(props[19]), Convert.ToString(props[20])) + Size("height", Convert.ToInt32(props[21]), Convert.ToString(props[22])) + (Convert.ToString(props[32]) == "" ? "" : "text-align:" + props[32] + ";");
			context.WriteHtmlText("<input" + Att("type", visible ? Convert.ToString(props[17]) : "hidden") + Att("id", name) + Att("name", name) + Att("value", value) + Att("maxlength", Convert.ToString(props[23])) + Att("class", Convert.ToString(enabled ? props[11] : props[13])) + Att("style", style) + (enabled ? "" : " readonly") + "/>");
		}

		/// <summary>
		/// sTags, nTabIndex, sValidationGroup, sEvent and nLength are ignored in this stub, while
		/// the runtime writes the tags, tab index and event handler into the select.
		/// </summary>
		public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string sCtrlName, string sCurrentValue, int nLength, string sTags, int nVisible, int nEnabled, int nTabIndex, string sTooltip, int nWidth, string sWidthUnit, int nHeight, string sHeightUnit, string sClassString, string sStyleString, string sValidationGroup, string sEvent)
		{
			string style = sStyleString + Size("width", nWidth, sWidthUnit) + Size("height", nHeight, sHeightUnit) + (nVisible == 0 ? "display:none;" : "");
			StringBuilder sb = new StringBuilder("<select" + Att("id", sCtrlName) + Att("name", sCtrlName) + Att("class", nEnabled == 0 ? "ReadonlyAttribute" : sClassString) + Att("style", style) + (sTooltip == "" ? "" : Att("title", sTooltip)) + (nEnabled == 0 ? " onfocus=\"this.blur()\"" : "") + ">");
			for (int i = 1; i <= combo.ItemCount; i++)
			{
				string v = combo.getItemValue(i);
				sb.Append("<option").Append(Att("value", v)).Append(StringUtil.StrCmp(StringUtil.Trim(v), StringUtil.Trim(sCurrentValue)) == 0 ? " selected" : "").Append(">").Append(GxHtml.Encode(combo.getItemText(i))).Append("</option>");
			}
			context.WriteHtmlText(sb.Append("</select>").ToString());
		}

		public static void gx_bitmap(IGxContext context, string sCtrlName, string sSrcUrl, string sLinkURL, string sLinkTarget, string sTooltipText, string sTheme, int nVisible, int nEnabled, string sAlt, string sTitle, int nBorder, int nAutoresize, int nWidth, string sWidthUnit, int nHeight, string sHeightUnit, int nVerticalSpace, int nHorizontalSpace, int nJScriptCode, string sUserOnClickCode, string sEventName, string sStyle, string sClass, string sTags, string sAlign)
		{
			string style = sStyle + Size("width", nWidth, sWidthUnit) + Size("height", nHeight, sHeightUnit) + (nVisible == 0 ? "display:none;" : "");
			string img = "<img" + Att("id", sCtrlName) + Att("src", sSrcUrl) + Att("alt", sAlt) + Att("title", sTitle != "" ? sTitle : sTooltipText) + Att("class", sClass) + Att("style", style) + Att("border", nBorder.ToString()) + "/>";
			if (sLinkURL != "")
				img = "<a" + Att("href", sLinkURL) + (sLinkTarget == "" ? "" : Att("target", sLinkTarget)) + (sTooltipText == "" ? "" : Att("title", sTooltipText)) + ">" + img + "</a>";
			context.WriteHtmlText(img);
		}

		public static void gx_html_textarea(IGxContext context, string sCtrlName, string sValue, int nVisible, int nEnabled, int nRTEnabled, int nCols, string sColsUnit, int nRows, string sRowsUnit, string sStyle, string sTags, string sClass, string sJsonclick, string sEvent, int nLength)
		{
			string style = sStyle + (sColsUnit == "px" ? Size("width", nCols, "px") : "") + (sRowsUnit == "px" ? Size("height", nRows, "px") : "") + (nVisible == 0 ? "display:none;" : "");
			context.WriteHtmlText("<textarea" + Att("id", sCtrlName) + Att("name", sCtrlName) + (sColsUnit == "px" ? "" : Att("cols", nCols.ToString())) + (sRowsUnit == "px" ? "" : Att("rows", nRows.ToString())) + Att("class", sClass) + Att("style", style) + (nEnabled == 0 ? " readonly" : "") + ">" + GxHtml.Encode(sValue) + "</textarea>");
		}

		public static void gx_div_start(IGxContext context, string sCtrlName, int nVisible, int nWidth, string sWidthUnit, int nHeight, string sHeightUnit, string sClass, string sAlign, string sVAlign, string sTags, string sStyle, string sHtmlTag)
		{
			string style = sStyle + Size("width", nWidth, sWidthUnit) + Size("height", nHeight, sHeightUnit) + (nVisible == 0 ? "display:none;" : "");
			context.WriteHtmlText("<div" + Att("id", sCtrlName) + Att("class", sClass) + Att("style", style) + ">");
		}

		public static void gx_div_end(IGxContext context, string sAlign, string sVAlign)
		{
			context.WriteHtmlText("</div>");
		}
	}
}
