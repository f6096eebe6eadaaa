/* The web application's physical folder, with a trailing separator. */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class getserverpath : GXProcedure
	{
		public getserverpath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both arguments are ref: the program name goes back unchanged, and the incoming path
		/// value is ignored.
		/// </summary>
		public void execute( ref string aP0_Pgmname ,
		                     ref string aP1_Path )
		{
			this.AV8Pgmname = aP0_Pgmname;
			this.AV9Path = aP1_Path;
			executePrivate();
			aP0_Pgmname=this.AV8Pgmname;
			aP1_Path=this.AV9Path;
		}

		void executePrivate( )
		{
			// The returned path is whatever the context reports as its physical path.
			AV9Path = context.GetPhysicalPath( );
			this.cleanup();
		}

		private string AV8Pgmname ;
		private string AV9Path ;
	}

}
