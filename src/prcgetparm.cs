/* Value of a named application parameter (table Parametros); "" when missing. */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Looks up one Parametros row by ParmId and returns its ParmValue.
	/// </summary>
	public class prcgetparm : GXProcedure
	{
		public prcgetparm( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The out value is preset to "" and initialize runs before the query, so it also starts
		/// from "".
		/// </summary>
		public void execute( string aP0_ParmId ,
		                     out string aP1_ParmValue )
		{
			this.AV8ParmId = aP0_ParmId;
			this.AV9ParmValue = "" ;
			initialize();
			executePrivate();
			aP1_ParmValue=this.AV9ParmValue;
		}

		void executePrivate( )
		{
			/* Using cursor P000K2 */
			pr_default.execute(0, new Object[] {AV8ParmId});
			// When no row matches, the loop body never runs and AV9ParmValue keeps the "" set
			// before.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A161ParmValue = P000K2_A161ParmValue[0];
				n161ParmValue = P000K2_n161ParmValue[0];
				AV9ParmValue = A161ParmValue;
				// The first matching row wins; the break stops after it.
				break;
			}
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Resets the result and builds the provider with one buffer group, for cursor 0.
		/// </summary>
		public void initialize( )
		{
			AV9ParmValue = "";
			A161ParmValue = "";
			P000K2_A160ParmId = new string[] {""} ;
			P000K2_A161ParmValue = new string[] {""} ;
			P000K2_n161ParmValue = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.prcgetparm__default(),
				new Object[][] {
					new Object[] {
					P000K2_A160ParmId, P000K2_A161ParmValue, P000K2_n161ParmValue
					}
				}
			);
		}

		private string AV8ParmId ;
		private string AV9ParmValue ;
		private string A161ParmValue ;
		private bool n161ParmValue ;
		private IDataStoreProvider pr_default ;
		private string[] P000K2_A160ParmId ;
		private string[] P000K2_A161ParmValue ;
		private bool[] P000K2_n161ParmValue ;
	}

	public class prcgetparm__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new ICursor[] {
				new ForEachCursor("P000K2", "SELECT ParmId, ParmValue FROM Parametros WHERE ParmId = :p1")
			};
		}

		/// <summary>
		/// Only one cursor exists, so the cursor number is not checked; buf[2] records whether
		/// column 2, ParmValue, was null.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			((string[]) buf[0])[0] = rslt.getVarchar(1);
			((string[]) buf[1])[0] = rslt.getVarchar(2);
			((bool[]) buf[2])[0] = rslt.wasNull(2);
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// ParmId is the only parameter, bound as :p1 and compared with "=" in the SQL.
			stmt.SetParameter(1, (string)parms[0]);
		}

	}

}
