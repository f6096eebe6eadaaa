/* A number as 12 characters, zero-padded on the left (RUC). */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class numerica12string : GXProcedure
	{
		public numerica12string( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The out text is preset to "" before the run.
		/// </summary>
		public void execute( long aP0_Numero ,
		                     out string aP1_Texto )
		{
			this.AV8Numero = aP0_Numero;
			this.AV9Texto = "" ;
			executePrivate();
			aP1_Texto=this.AV9Texto;
		}

		void executePrivate( )
		{
			// Str right-aligns the number in 12 places, Trim drops the blanks and PadL refills
			// with zeros, so 4567 gives "000000004567".
			AV9Texto = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( AV8Numero, 12, 0)), 12, "0");
			this.cleanup();
		}

		private long AV8Numero ;
		private string AV9Texto ;
	}

}
