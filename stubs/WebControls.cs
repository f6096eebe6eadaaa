// Stand-in for the GeneXus .NET runtime: form, list, combo and grid controls
using System;
using System.Collections.Generic;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
	public class GXWebForm
	{
		public string Internalname = "";
		public GXWebListControl Meta = new GXWebListControl();
		public GXWebListControl Metaequiv = new GXWebListControl();
	}

	public class GXWebListControl
	{
		List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

		public void addItem(string value, string text, int n)
		{
			items.Add(new KeyValuePair<string, string>(value, text));
		}

		public int ItemCount { get { return items.Count; } }
		public string getItemValue(int i) { return items[i - 1].Key; }
		public string getItemText(int i) { return items[i - 1].Value; }
	}

	public class GXCombobox : GXWebListControl
	{
		public string Name = "";
		public string WebTags = "";
		public string CurrentValue = "";

		int Find(string value)
		{
			for (int i = 1; i <= ItemCount; i++)
				if (StringUtil.StrCmp(StringUtil.Trim(getItemValue(i)), StringUtil.Trim(value)) == 0)
					return i;
			return 0;
		}

		public string getValidValue(string value)
		{
			return Find(value) > 0 ? value : (ItemCount > 0 ? getItemValue(1) : "");
		}

		public string getItemText(string value)
		{
			int i = Find(value);
			return i > 0 ? getItemText(i) : "";
		}
	}

	public class GXWebColumn
	{
		internal List<KeyValuePair<string, object>> props = new List<KeyValuePair<string, object>>();

		public static GXWebColumn GetNew(bool isAjax) { return new GXWebColumn(); }

		public void AddObjectProperty(string name, object value)
		{
			props.RemoveAll(p => p.Key == name);
			props.Add(new KeyValuePair<string, object>(name, value));
		}

		internal static string JSon(List<KeyValuePair<string, object>> l)
		{
			StringBuilder sb = new StringBuilder("{");
			for (int i = 0; i < l.Count; i++)
				sb.Append(i > 0 ? "," : "").Append(GxJson.Str(l[i].Key)).Append(":").Append(GxJson.Str(Convert.ToString(l[i].Value)));
			return sb.Append("}").ToString();
		}
	}

	public class GXWebGrid
	{
		IGxContext context;
		GXWebColumn properties = new GXWebColumn();
		List<GXWebColumn> columns = new List<GXWebColumn>();
		List<GXWebRow> rows = new List<GXWebRow>();
		int wrapped;
		public int PageSize;

		public GXWebGrid(IGxContext context) { this.context = context; }

		public void AddObjectProperty(string name, object value) { properties.AddObjectProperty(name, value); }
		public void AddColumnProperties(GXWebColumn col) { columns.Add(col); }
		public void AddRow(GXWebRow row) { rows.Add(row); }
		public int GetWrapped() { return wrapped; }
		public void SetWrapped(int n) { wrapped = n; }

		public void Clear()
		{
			columns.Clear();
			rows.Clear();
		}

		public string ToJavascriptSource()
		{
			string head = GXWebColumn.JSon(properties.props);
			StringBuilder sb = new StringBuilder(head.Substring(0, head.Length - 1));
			sb.Append(sb.Length > 1 ? "," : "").Append("\"PageSize\":").Append(PageSize).Append(",\"Columns\":[");
			for (int i = 0; i < columns.Count; i++)
				sb.Append(i > 0 ? "," : "").Append(GXWebColumn.JSon(columns[i].props));
			sb.Append("],\"Rows\":[");
			for (int i = 0; i < rows.Count; i++)
				sb.Append(i > 0 ? "," : "").Append(rows[i].JSon());
			return sb.Append("]}").ToString();
		}
	}

	public class GXWebRow
	{
		List<string[]> cells = new List<string[]>();

		public static GXWebRow GetNew(IGxContext context, GXWebGrid grid) { return new GXWebRow(); }

		public void AddColumnProperties(string type, int n, bool isAjax, Object[] props)
		{
			string value = Convert.ToString(props[1]);
			string formatted = Convert.ToString(props[2]);
			cells.Add(new[] { Convert.ToString(props[0]), value, formatted == "" ? value : formatted, props.Length > 32 ? Convert.ToString(props[32]) : "" });
		}

		internal string JSon()
		{
			StringBuilder sb = new StringBuilder("{\"Cells\":[");
			for (int i = 0; i < cells.Count; i++)
				sb.Append(i > 0 ? "," : "").Append("{\"Name\":").Append(GxJson.Str(cells[i][0])).Append(",\"Value\":").Append(GxJson.Str(cells[i][1])).Append(",\"Formatted\":").Append(GxJson.Str(cells[i][2])).Append(",\"Align\":").Append(GxJson.Str(cells[i][3])).Append("}");
			return sb.Append("]}").ToString();
		}
	}
}
