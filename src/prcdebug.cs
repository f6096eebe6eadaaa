/* Appends a timestamped message to <LOGS>debug.log. */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class prcdebug : GXProcedure
	{
		public prcdebug( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Mensaje )
		{
			this.AV8Mensaje = aP0_Mensaje;
			executePrivate();
		}

		void executePrivate( )
		{
			// The LOGS parameter is read from Parametros again on every call.
			new prcgetparm(context ).execute(  "LOGS", out  AV9Logs) ;
			// "debug.log" is appended to the trimmed LOGS value with no separator, so LOGS must
			// end in one. AppendAllText creates the file if it is absent, and each entry ends with
			// a newline.
			System.IO.File.AppendAllText( StringUtil.Trim( AV9Logs)+"debug.log", context.localUtil.TToC( DateTime.Now, 10, 8, 0, 3, "/", ":", " ")+" "+AV8Mensaje+StringUtil.NewLine( ));
			this.cleanup();
		}

		private string AV8Mensaje ;
		private string AV9Logs ;
	}

}
