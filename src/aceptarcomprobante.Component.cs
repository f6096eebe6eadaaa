/*
 * Displays one electronic voucher picked by company id, registration date and header id, and runs
 * the web component lifecycle around it. componentprepare takes the three keys from the caller and
 * compares them with the values posted back, so the component restarts when the keys change.
 * componentstart and componentdraw run WCStart at most once per request (INITWEB, PA4D2, then
 * WS4D2) while the component's own message list is swapped in. EVT4D2 turns the posted event name
 * into a call to the start routine, a refresh or one of three grid loads.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class aceptarcomprobante : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The body runs only while nDonePA is 0 and then sets it to 1, so the later calls from
		/// WCStart and gxcombos do not add the items a second time.
		/// </summary>
		protected void PA4D2( )
		{
			if ( nDonePA == 0 )
			{
				cmbFEIDDocTipoCFE.Name = "FEIDDOCTIPOCFE";
				cmbFEIDDocTipoCFE.WebTags = "";
				// Each item pairs a numeric code with a display label; the code is what
				// A4FEIDDocTipoCFE holds, written as up to three digits.
				cmbFEIDDocTipoCFE.addItem("101", "Ticket", 0);
				cmbFEIDDocTipoCFE.addItem("102", "NC Ticket", 0);
				cmbFEIDDocTipoCFE.addItem("103", "ND Ticket", 0);
				cmbFEIDDocTipoCFE.addItem("111", "Factura", 0);
				cmbFEIDDocTipoCFE.addItem("112", "NC Factura", 0);
				cmbFEIDDocTipoCFE.addItem("113", "ND Factura", 0);
				cmbFEIDDocTipoCFE.addItem("121", "Factura Exportación", 0);
				cmbFEIDDocTipoCFE.addItem("122", "NC Factura Exportación", 0);
				cmbFEIDDocTipoCFE.addItem("123", "ND Factura Exportación", 0);
				cmbFEIDDocTipoCFE.addItem("124", "Remito Exportación", 0);
				cmbFEIDDocTipoCFE.addItem("131", "Ticket CA", 0);
				cmbFEIDDocTipoCFE.addItem("132", "NC Ticket CA", 0);
				cmbFEIDDocTipoCFE.addItem("133", "ND Ticket CA", 0);
				cmbFEIDDocTipoCFE.addItem("141", "E-Factura CA", 0);
				cmbFEIDDocTipoCFE.addItem("142", "NC E-Factura CA", 0);
				cmbFEIDDocTipoCFE.addItem("143", "ND E-Factura CA", 0);
				cmbFEIDDocTipoCFE.addItem("151", "E-Boleta", 0);
				cmbFEIDDocTipoCFE.addItem("152", "NC E-Boleta", 0);
				cmbFEIDDocTipoCFE.addItem("153", "ND E-Boleta", 0);
				cmbFEIDDocTipoCFE.addItem("181", "Remito", 0);
				cmbFEIDDocTipoCFE.addItem("182", "Resguardo", 0);
				cmbFEIDDocTipoCFE.addItem("201", "Ticket (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("202", "NC Ticket (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("203", "ND Ticket (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("211", "Factura (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("212", "NC Factura (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("213", "ND Factura (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("221", "Factura Exportación (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("222", "NC Factura Exportación (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("223", "ND Factura Exportación (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("224", "Remito Exportación (cont)", 0);
				cmbFEIDDocTipoCFE.addItem("231", "Ticke CA (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("232", "NC eTicket CA (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("233", "ND eTicket CA (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("241", "E-Factura CA (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("251", "E-Boleta (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("252", "NC E-Boleta (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("253", "ND E-Boleta (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("281", "Remito (Cont)", 0);
				cmbFEIDDocTipoCFE.addItem("282", "Resguardo (Cont)", 0);
				if ( cmbFEIDDocTipoCFE.ItemCount > 0 )
				{
					// Sends the current code through the combo and back: 111 becomes "111",
					// getValidValue maps it to an item value, and Val parses that back to 111 as a
					// short. The null flag is then cleared and the value is pushed to the client.
					A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cmbFEIDDocTipoCFE.getValidValue(StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0))), "."));
					n4FEIDDocTipoCFE = false;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)));
				}
				cmbFEIDDocFmaPago.Name = "FEIDDOCFMAPAGO";
				cmbFEIDDocFmaPago.WebTags = "";
				cmbFEIDDocFmaPago.addItem("1", "Contado", 0);
				cmbFEIDDocFmaPago.addItem("2", "Crédito", 0);
				if ( cmbFEIDDocFmaPago.ItemCount > 0 )
				{
					// Same check for the payment form, formatted one digit wide, so 2 becomes "2".
					A12FEIDDocFmaPago = (short)(NumberUtil.Val( cmbFEIDDocFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( A12FEIDDocFmaPago, 1, 0))), "."));
					n12FEIDDocFmaPago = false;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12FEIDDocFmaPago", StringUtil.Str( A12FEIDDocFmaPago, 1, 0));
				}
				// Gives the issuer name field the initial focus.
				GX_FocusControl = edtFEEMIRznSoc_Internalname;
				nDonePA = 1;
			}
		}

		/* the type and payment labels, for the print page (arcomprobantecfe) */
		internal void gxcombos( out GXCombobox aP0_cmbFEIDDocTipoCFE ,
		                        out GXCombobox aP1_cmbFEIDDocFmaPago )
		{
			// PA4D2 writes into the two combo objects, so they must be created and initialized
			// before it runs.
			createObjects();
			initialize();
			PA4D2( ) ;
			aP0_cmbFEIDDocTipoCFE = cmbFEIDDocTipoCFE;
			aP1_cmbFEIDDocFmaPago = cmbFEIDDocFmaPago;
		}

		protected void EVT4D2( )
		{
			// The posted name is the component prefix, then a one-letter type, then the event. For
			// example, with prefix "W0002" the value "W0002EGRID1.LOAD" is cut to "EGRID1.LOAD",
			// which gives type "E" and event "GRID1.LOAD".
			sXEvt = cgiGet( "_EventName");
			// Events are handled only when there is no prefix or the posted name contains this
			// component's prefix, and no web error is pending.
			if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! wbErr )
			{
				/* Read Web Panel buttons. */
				if ( context.wbHandled == 0 )
				{
					// Keeps all but the first Len(sPrefix) characters, which removes the prefix
					// when it starts the name.
					sEvt = StringUtil.Right( sXEvt, StringUtil.Len( sXEvt)-StringUtil.Len( sPrefix));
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
						// Only "E" events are dispatched, and each known name maps to one handler.
						// An unknown name leaves wbHandled at 0.
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							if ( StringUtil.StrCmp(sEvt, "START") == 0 )
							{
								// Marking the event handled makes the wbHandled guard above skip
								// it for any later handler in the same request.
								context.wbHandled = 1;
								/* Execute user event: E134D2 */
								E134D2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
							{
								context.wbHandled = 1;
								Refresh( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
							{
								context.wbHandled = 1;
								RF4D2( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "GRID3.LOAD") == 0 )
							{
								context.wbHandled = 1;
								RF4D7( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "GRID2.LOAD") == 0 )
							{
								context.wbHandled = 1;
								RF4D6( ) ;
							}
						}
					}
				}
			}
		}

		protected void define_styles( )
		{
			context.AddStyleSheetFile("Classic.css");
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("aceptarcomprobante.js", "?2023111718371468");
			/* End function include_jscripts */
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		public override void componentprepare( Object[] obj )
		{
			if ( nDoneStart == 0 )
			{
				createObjects();
				initialize();
			}
			// obj[0] and obj[1] form the prefix used for every client field name. obj[2] to obj[4]
			// are the voucher keys.
			sCompPrefix = (String)obj[0];
			sSFPrefix = (String)obj[1];
			sPrefix = sCompPrefix + sSFPrefix;
			A1EmpresaId = Convert.ToInt64(obj[2]);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
			A2FEFechaAlta = (DateTime)obj[3];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
			A3FECabId = Convert.ToInt64(obj[4]);
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( A3FECabId, 15, 0)));
			// On a postback the keys from the last render come back in hidden fields. If any of
			// them differs, setjustcreated makes the component behave as newly created.
			if ( ! GetJustCreated( ) )
			{
				wcpOA1EmpresaId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1EmpresaId"), ",", "."));
				wcpOA2FEFechaAlta = context.localUtil.CToD( cgiGet( sPrefix+"wcpOA2FEFechaAlta"), 0);
				wcpOA3FECabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA3FECabId"), ",", "."));
				if ( ( A1EmpresaId != wcpOA1EmpresaId ) || ( A2FEFechaAlta != wcpOA2FEFechaAlta ) || ( A3FECabId != wcpOA3FECabId ) )
				{
					setjustcreated();
				}
			}
			// Stores the current keys so the next postback compares against them.
			wcpOA1EmpresaId = A1EmpresaId;
			wcpOA2FEFechaAlta = A2FEFechaAlta;
			wcpOA3FECabId = A3FECabId;
		}

		protected void WCStart( )
		{
			nDraw = 1;
			// Work messages go to the component's own list, which is saved under its prefix before
			// the page's list is restored.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			PA4D2( ) ;
			WS4D2( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override void componentstart( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// Runs on every draw, even after the start phase, so the grids and attributes are
			// refreshed before the form is closed.
			Refresh( ) ;
			SaveComponentMsgList( sPrefix);
			context.GX_msglist = BackMsgLst;
			RenderHtmlCloseForm4D2( ) ;
		}
	}
}
