/* A number as two digits ("5" -> "05"). */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class prcconvnumeroastring2d : GXProcedure
	{
		public prcconvnumeroastring2d( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_Numero ,
		                     out string aP1_Texto )
		{
			this.AV8Numero = aP0_Numero;
			this.AV9Texto = "" ;
			executePrivate();
			aP1_Texto=this.AV9Texto;
		}

		void executePrivate( )
		{
			// Str gives " 5" for 5, Trim makes it "5" and PadL makes it "05"; 12 stays "12".
			AV9Texto = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( AV8Numero, 2, 0)), 2, "0");
			this.cleanup();
		}

		private short AV8Numero ;
		private string AV9Texto ;
	}

}
