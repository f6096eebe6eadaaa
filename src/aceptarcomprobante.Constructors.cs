/*
 * Sets up a web component: a standalone constructor builds its own context while a second one
 * reuses a caller's, both binding the CouldAPP and Default data stores. execute stores three key
 * values in fields, then runs the web request cycle.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs {
	public partial class aceptarcomprobante : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		public aceptarcomprobante()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// The Classic theme is applied only while no prefix has been set through SetPrefix.
			if (StringUtil.Len( sPrefix) == 0)
			{
				context.SetDefaultTheme("Classic");
			}
		}

		public aceptarcomprobante( IGxContext context)
		{
			this.context = context;
			// Embedded use shares the caller's context and leaves its theme untouched.
			IsMain = false;
			dsCouldAPP = context.GetDataStore("CouldAPP");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpresaId ,
							 DateTime aP1_FEFechaAlta ,
							 long aP2_FECabId )
		{
			// The keys must be in these fields before webExecute runs, since that call takes no
			// arguments.
			this.A1EmpresaId = aP0_EmpresaId;
			this.A2FEFechaAlta = aP1_FEFechaAlta;
			this.A3FECabId = aP2_FECabId;
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		protected override void createObjects( )
		{
			cmbFEIDDocTipoCFE = new GXCombobox();
			cmbFEIDDocFmaPago = new GXCombobox();
		}

		private short nGXsfl_84_idx=1;
		private short nGXsfl_92_idx=1;
		private short nGXsfl_100_idx=1;
		/// <summary>
		/// Each string index starts as the four-digit form of its numeric counterpart, 1 as "0001".
		/// </summary>
		private string sGXsfl_84_idx="0001";
		private string sGXsfl_92_idx="0001";
		private string sGXsfl_100_idx="0001";
	}
}
