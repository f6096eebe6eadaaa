/*
 * Loads and re-sends the rows of three grids of a web component, each fed by its own numbered
 * cursor keyed on A1EmpresaId, A2FEFechaAlta and A3FECabId. A full reload runs RF4D2, RF4D7 and
 * RF4D6, which reset a grid's row index to 1, run its cursor and pass each record to an event
 * method through shared A* fields. The gxgr*_refresh entry points first copy their arguments into
 * those key fields and sPrefix, then wrap the reload in a message-list swap and add a JSON
 * response. The gxnr*_newrow entry points instead send rows from a given index up to a row count
 * and add the grid's JavaScript source.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class aceptarcomprobante : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sends Grid1 rows for indexes nGXsfl_84_idx through nRC_Grid1. The seven control names
		/// are built before the loop, so a start of 5 gives the first row
		/// sPrefix+"DETNROLINDET_0005".
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
								 short nGXsfl_84_idx ,
								 string sGXsfl_84_idx ,
								 string sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtDETNroLinDet_Internalname = sPrefix+"DETNROLINDET_"+sGXsfl_84_idx ;
			edtavSeparacion_Internalname = sPrefix+"vSEPARACION_"+sGXsfl_84_idx ;
			edtDETNomItem_Internalname = sPrefix+"DETNOMITEM_"+sGXsfl_84_idx ;
			edtDETCantidad_Internalname = sPrefix+"DETCANTIDAD_"+sGXsfl_84_idx ;
			edtDETUniMed_Internalname = sPrefix+"DETUNIMED_"+sGXsfl_84_idx ;
			edtDETPrecioUnitario_Internalname = sPrefix+"DETPRECIOUNITARIO_"+sGXsfl_84_idx ;
			edtDETMontoItem_Internalname = sPrefix+"DETMONTOITEM_"+sGXsfl_84_idx ;
			// The bound is inclusive: a start of 3 with nRC_Grid1 of 5 sends rows 3, 4 and 5 while
			// the index only increments. The parameter hides the field of the same name, so this
			// loop advances its own copy.
			while ( nGXsfl_84_idx <= nRC_Grid1 )
			{
				sendrow_842( ) ;
				nGXsfl_84_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_84_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_84_idx+1));
				sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_84_idx, 4, 0), 4, "0");
				SubsflControlProps_842( ) ;
			}
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
			/* End function gxnrGrid1_newrow */
		}

		/// <summary>
		/// Same procedure for Grid2 with sendrow_1006; only four names are set, matching that row's
		/// four columns.
		/// </summary>
		protected void gxnrGrid2_newrow( short nRC_Grid2 ,
								 short nGXsfl_100_idx ,
								 string sGXsfl_100_idx ,
								 string sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtDETCodRet_Internalname = sPrefix+"DETCODRET_"+sGXsfl_100_idx ;
			edtDETMntSujetoaRet_Internalname = sPrefix+"DETMNTSUJETOARET_"+sGXsfl_100_idx ;
			edtDETTasa_Internalname = sPrefix+"DETTASA_"+sGXsfl_100_idx ;
			edtDETValRetPerc_Internalname = sPrefix+"DETVALRETPERC_"+sGXsfl_100_idx ;
			while ( nGXsfl_100_idx <= nRC_Grid2 )
			{
				sendrow_1006( ) ;
				nGXsfl_100_idx = (short)(((subGrid2_Islastpage==1)&&(nGXsfl_100_idx+1>subGrid2_Recordsperpage( )) ? 1 : nGXsfl_100_idx+1));
				sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_100_idx, 4, 0), 4, "0");
				SubsflControlProps_1006( ) ;
			}
			context.GX_webresponse.AddString(Grid2Container.ToJavascriptSource());
			/* End function gxnrGrid2_newrow */
		}

		protected void gxnrGrid3_newrow( short nRC_Grid3 ,
								 short nGXsfl_92_idx ,
								 string sGXsfl_92_idx ,
								 string sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtDRGNroLinDR_Internalname = sPrefix+"DRGNROLINDR_"+sGXsfl_92_idx ;
			edtDRGCodDR_Internalname = sPrefix+"DRGCODDR_"+sGXsfl_92_idx ;
			edtDRGGlosaDR_Internalname = sPrefix+"DRGGLOSADR_"+sGXsfl_92_idx ;
			edtDRGIndFactDR_Internalname = sPrefix+"DRGINDFACTDR_"+sGXsfl_92_idx ;
			edtDRGTpoDR_Internalname = sPrefix+"DRGTPODR_"+sGXsfl_92_idx ;
			edtDRGTpoMovDR_Internalname = sPrefix+"DRGTPOMOVDR_"+sGXsfl_92_idx ;
			edtDRGValorDR_Internalname = sPrefix+"DRGVALORDR_"+sGXsfl_92_idx ;
			while ( nGXsfl_92_idx <= nRC_Grid3 )
			{
				sendrow_927( ) ;
				nGXsfl_92_idx = (short)(((subGrid3_Islastpage==1)&&(nGXsfl_92_idx+1>subGrid3_Recordsperpage( )) ? 1 : nGXsfl_92_idx+1));
				sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_92_idx, 4, 0), 4, "0");
				SubsflControlProps_927( ) ;
			}
			context.GX_webresponse.AddString(Grid3Container.ToJavascriptSource());
			/* End function gxnrGrid3_newrow */
		}

		/// <summary>
		/// Reloads Grid1 for the given keys. They are written to the fields first because RF4D2
		/// passes the fields, not these arguments, to cursor 3.
		/// </summary>
		protected void gxgrGrid1_refresh( long A1EmpresaId ,
												  DateTime A2FEFechaAlta ,
												  long A3FECabId ,
												  string sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			this.A1EmpresaId = A1EmpresaId;
			this.A2FEFechaAlta = A2FEFechaAlta;
			this.A3FECabId = A3FECabId;
			this.sPrefix = sPrefix;
			// Messages raised during the reload go to LclMsgLst. SaveComponentMsgList runs while
			// that list is still current, and the caller's list is restored before the JSON
			// response is built.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RF4D2( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
			context.GX_webresponse.AddString(context.getJSONResponse( ));
		}

		/// <summary>
		/// Calls RF4D7, which fills Grid3; the steps otherwise match gxgrGrid1_refresh.
		/// </summary>
		protected void gxgrGrid3_refresh( long A1EmpresaId ,
												  DateTime A2FEFechaAlta ,
												  long A3FECabId ,
												  string sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			this.A1EmpresaId = A1EmpresaId;
			this.A2FEFechaAlta = A2FEFechaAlta;
			this.A3FECabId = A3FECabId;
			this.sPrefix = sPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RF4D7( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
			context.GX_webresponse.AddString(context.getJSONResponse( ));
		}

		/// <summary>
		/// Calls RF4D6, which fills Grid2.
		/// </summary>
		protected void gxgrGrid2_refresh( long A1EmpresaId ,
												  DateTime A2FEFechaAlta ,
												  long A3FECabId ,
												  string sPrefix )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			this.A1EmpresaId = A1EmpresaId;
			this.A2FEFechaAlta = A2FEFechaAlta;
			this.A3FECabId = A3FECabId;
			this.sPrefix = sPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RF4D6( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
			context.GX_webresponse.AddString(context.getJSONResponse( ));
		}

		/// <summary>
		/// Reloads the grids in the order Grid1, Grid3, Grid2 with the key fields already held; no
		/// message-list swap or response string is made here.
		/// </summary>
		protected void Refresh( )
		{
			RF4D2( ) ;
			RF4D7( ) ;
			RF4D6( ) ;
			/* End function Refresh */
		}

		protected void RF4D2( )
		{
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", sPrefix);
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.PageSize = subGrid1_Recordsperpage( );
			wbStart = 84;
			// The index restarts at 1 on each reload, giving suffix "0001"; wbStart takes 84, the
			// number in the index field's name.
			nGXsfl_84_idx = 1;
			sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_84_idx, 4, 0), 4, "0");
			SubsflControlProps_842( ) ;
			// Records are read only when context.wjLoc trims to empty and nUserReturn is not 1.
			// Otherwise no cursor runs, and wbEnd and WB4D0 are skipped.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_842( ) ;
				pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// A status of 101 ends the loop. Each pass copies element 0 of the H004D5 buffers
				// into the A* fields with their n* flags, so E144D2 sees that record before
				// readNext loads the following one. A56DETNroLinDet has no flag.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A78DETMontoItem = H004D5_A78DETMontoItem[0];
					n78DETMontoItem = H004D5_n78DETMontoItem[0];
					A65DETPrecioUnitario = H004D5_A65DETPrecioUnitario[0];
					n65DETPrecioUnitario = H004D5_n65DETPrecioUnitario[0];
					A64DETUniMed = H004D5_A64DETUniMed[0];
					n64DETUniMed = H004D5_n64DETUniMed[0];
					A63DETCantidad = H004D5_A63DETCantidad[0];
					n63DETCantidad = H004D5_n63DETCantidad[0];
					A61DETNomItem = H004D5_A61DETNomItem[0];
					n61DETNomItem = H004D5_n61DETNomItem[0];
					A56DETNroLinDet = H004D5_A56DETNroLinDet[0];
					/* Execute user event: E144D2 */
					E144D2 ();
					pr_default.readNext(3);
				}
				pr_default.close(3);
				wbEnd = 84;
				WB4D0( ) ;
			}
		}

		/// <summary>
		/// Fills Grid2 from cursor 4 with the same steps as RF4D2, handing each record to E124D6.
		/// </summary>
		protected void RF4D6( )
		{
			Grid2Container.AddObjectProperty("GridName", "Grid2");
			Grid2Container.AddObjectProperty("CmpContext", sPrefix);
			Grid2Container.AddObjectProperty("InMasterPage", "false");
			Grid2Container.PageSize = subGrid2_Recordsperpage( );
			wbStart = 100;
			nGXsfl_100_idx = 1;
			sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_100_idx, 4, 0), 4, "0");
			SubsflControlProps_1006( ) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1006( ) ;
				pr_default.execute(4, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A77DETValRetPerc = H004D6_A77DETValRetPerc[0];
					n77DETValRetPerc = H004D6_n77DETValRetPerc[0];
					A75DETTasa = H004D6_A75DETTasa[0];
					n75DETTasa = H004D6_n75DETTasa[0];
					A76DETMntSujetoaRet = H004D6_A76DETMntSujetoaRet[0];
					n76DETMntSujetoaRet = H004D6_n76DETMntSujetoaRet[0];
					A74DETCodRet = H004D6_A74DETCodRet[0];
					n74DETCodRet = H004D6_n74DETCodRet[0];
					E124D6 ();
					pr_default.readNext(4);
				}
				pr_default.close(4);
				wbEnd = 100;
				WB4D0( ) ;
			}
		}

		/// <summary>
		/// Fills Grid3 from cursor 5 in the same way, handing each record to E114D7; A83DRGNroLinDR
		/// is copied without an n* flag.
		/// </summary>
		protected void RF4D7( )
		{
			Grid3Container.AddObjectProperty("GridName", "Grid3");
			Grid3Container.AddObjectProperty("CmpContext", sPrefix);
			Grid3Container.AddObjectProperty("InMasterPage", "false");
			Grid3Container.PageSize = subGrid3_Recordsperpage( );
			wbStart = 92;
			nGXsfl_92_idx = 1;
			sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_92_idx, 4, 0), 4, "0");
			SubsflControlProps_927( ) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_927( ) ;
				pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A88DRGValorDR = H004D7_A88DRGValorDR[0];
					n88DRGValorDR = H004D7_n88DRGValorDR[0];
					A84DRGTpoMovDR = H004D7_A84DRGTpoMovDR[0];
					n84DRGTpoMovDR = H004D7_n84DRGTpoMovDR[0];
					A85DRGTpoDR = H004D7_A85DRGTpoDR[0];
					n85DRGTpoDR = H004D7_n85DRGTpoDR[0];
					A89DRGIndFactDR = H004D7_A89DRGIndFactDR[0];
					n89DRGIndFactDR = H004D7_n89DRGIndFactDR[0];
					A87DRGGlosaDR = H004D7_A87DRGGlosaDR[0];
					n87DRGGlosaDR = H004D7_n87DRGGlosaDR[0];
					A86DRGCodDR = H004D7_A86DRGCodDR[0];
					n86DRGCodDR = H004D7_n86DRGCodDR[0];
					A83DRGNroLinDR = H004D7_A83DRGNroLinDR[0];
					/* Execute user event: E114D7 */
					E114D7 ();
					pr_default.readNext(5);
				}
				pr_default.close(5);
				wbEnd = 92;
				WB4D0( ) ;
			}
		}

		/// <summary>
		/// All twelve paging accessors return -1. Recordsperpage sets each container's PageSize and
		/// feeds the index step, where idx+1 &gt; -1 holds for any index from 0 up, so the reset to
		/// 1 applies whenever the grid's Islastpage is 1.
		/// </summary>
		protected int subGrid1_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid1_Recordcount( )
		{
			return -1;
		}

		protected int subGrid1_Recordsperpage( )
		{
			return -1;
		}

		protected int subGrid1_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrid2_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid2_Recordcount( )
		{
			return -1;
		}

		protected int subGrid2_Recordsperpage( )
		{
			return -1;
		}

		protected int subGrid2_Currentpage( )
		{
			return -1 ;
		}

		protected int subGrid3_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid3_Recordcount( )
		{
			return -1;
		}

		protected int subGrid3_Recordsperpage( )
		{
			return -1;
		}

		protected int subGrid3_Currentpage( )
		{
			return -1 ;
		}

	}

}
