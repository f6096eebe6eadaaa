// Stand-in for the GeneXus .NET runtime: data stores and cursors over Npgsql, and the procedure base class
using System;
using System.Collections.Generic;
using System.Configuration;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data.NTier
{
	public interface IGxDataStore
	{
		string ConnectionString { get; }
		string Name { get; }
	}

	class GxDataStore : IGxDataStore
	{
		NpgsqlConnection connection;

		public GxDataStore(string name, string connectionString)
		{
			Name = name;
			ConnectionString = connectionString;
		}

		public string ConnectionString { get; private set; }
		public string Name { get; private set; }

		internal NpgsqlConnection Connection
		{
			get
			{
				if (connection == null)
				{
					connection = new NpgsqlConnection(ConnectionString);
					connection.Open();
				}
				return connection;
			}
		}

		internal void Close()
		{
			if (connection != null)
				connection.Dispose();
			connection = null;
		}
	}

	public static class DataStoreUtil
	{
		public static void LoadDataStores(IGxContext context)
		{
			context.GetDataStore("Default");
			context.GetDataStore("CouldAPP");
		}

		/* once System.Web has taken over the configuration outside a web host, the config file is opened by name */
		internal static string ConnectionString()
		{
			ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["Default"] ?? ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["Default"];
			return cs == null ? null : cs.ConnectionString;
		}
	}

	public interface ICursor
	{
		string Name { get; }
		string SQL { get; }
	}

	public class ForEachCursor : ICursor
	{
		public ForEachCursor(string name, string sql)
		{
			Name = name;
			SQL = sql;
		}

		public string Name { get; private set; }
		public string SQL { get; private set; }
	}

	public interface IFieldGetter
	{
		short getShort(int i);
		int getInt(int i);
		long getLong(int i);
		decimal getDecimal(int i);
		string getString(int i, int len);
		string getVarchar(int i);
		string getLongVarchar(int i);
		DateTime getGXDate(int i);
		DateTime getGXDateTime(int i);
		bool wasNull(int i);
	}

	public interface IFieldSetter
	{
		void SetParameter(int i, object value);
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors();
		void getResults(int cursor, IFieldGetter rslt, Object[] buf);
		void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
	}

	public abstract class DataStoreHelperBase
	{
	}

	public interface IDataStoreProvider
	{
		void execute(int cursor, Object[] parms);
		void readNext(int cursor);
		int getStatus(int cursor);
		void close(int cursor);
	}

	class RowGetter : IFieldGetter
	{
		internal object[] row;

		object Get(int i) { return row[i - 1]; }
		public bool wasNull(int i) { return Get(i) == null; }
		public short getShort(int i) { return Convert.ToInt16(Get(i)); }
		public int getInt(int i) { return Convert.ToInt32(Get(i)); }
		public long getLong(int i) { return Convert.ToInt64(Get(i)); }
		public decimal getDecimal(int i) { return Convert.ToDecimal(Get(i)); }
		public string getString(int i, int len) { return Get(i) == null ? "" : getVarchar(i).PadRight(len); }
		public string getVarchar(int i) { return Convert.ToString(Get(i)); }
		public string getLongVarchar(int i) { return getVarchar(i); }
		public DateTime getGXDate(int i) { return getGXDateTime(i).Date; }
		public DateTime getGXDateTime(int i) { return Get(i) == null ? DateTime.MinValue : Convert.ToDateTime(Get(i)); }
	}

	class CommandSetter : IFieldSetter
	{
		internal NpgsqlCommand command;

		public void SetParameter(int i, object value)
		{
			if (value is DateTime && (DateTime)value == DateTime.MinValue)
				command.Parameters.Add(new NpgsqlParameter("p" + i, NpgsqlDbType.Timestamp) { Value = DBNull.Value });
			else
				command.Parameters.AddWithValue("p" + i, value);
		}
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		IGxContext context;
		IDataStoreHelper helper;
		Object[][] buffers;
		ICursor[] cursors;
		Dictionary<int, List<object[]>> results = new Dictionary<int, List<object[]>>();
		Dictionary<int, int> positions = new Dictionary<int, int>();

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
		}

		public void execute(int cursor, Object[] parms)
		{
			if (cursors == null)
				cursors = helper.getCursors();
			// In this stub every cursor runs on the data store named Default, whatever helper is
			// passed in, whereas the GeneXus runtime opens the data store that the helper names.
			GxDataStore ds = (GxDataStore)context.GetDataStore("Default");
			List<object[]> rows = new List<object[]>();
			using (NpgsqlCommand cmd = new NpgsqlCommand(cursors[cursor].SQL, ds.Connection))
			{
				helper.setParameters(cursor, new CommandSetter { command = cmd }, parms);
				using (NpgsqlDataReader r = cmd.ExecuteReader())
				{
					while (r.Read())
					{
						object[] row = new object[r.FieldCount];
						for (int i = 0; i < row.Length; i++)
							row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
						rows.Add(row);
					}
				}
			}
			results[cursor] = rows;
			positions[cursor] = -1;
			readNext(cursor);
		}

		public void readNext(int cursor)
		{
			int pos = ++positions[cursor];
			if (pos < results[cursor].Count)
				helper.getResults(cursor, new RowGetter { row = results[cursor][pos] }, buffers[cursor]);
		}

		public int getStatus(int cursor)
		{
			List<object[]> rows;
			return results.TryGetValue(cursor, out rows) && positions[cursor] < rows.Count ? 0 : 101;
		}

		public void close(int cursor)
		{
			results.Remove(cursor);
			positions.Remove(cursor);
		}
	}
}

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		public virtual void cleanup()
		{
		}

		protected void ExitApp()
		{
			if (IsMain)
				context.CloseConnections();
		}
	}
}
