/*
 * Handles the start of each request for a web component that shows a company's tax document in
 * three grids. When the component is not nested under a prefix and no parameters have been read
 * yet, INITWEB reads the first request parameter, decrypts it, and picks a branch from the keyword
 * it holds. The keywords cover a dynamic call, building the whole component, an ajax event, or a
 * new row or a refresh for one of Grid1, Grid3 and Grid2. Each branch keeps reading further
 * parameters in a fixed order into shared fields such as sPrefix and the three document keys. Each
 * branch also checks the call with IsValidAjaxCall, setting GxWebError to 1 and stopping on
 * failure; any other keyword falls through as a plain request.
 */
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System;
using System.Web.UI;
using System.Web.Services;
using System.Web.SessionState;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.GXDbHandlersC;
using GeneXus.Data.GXDbHandlersD;
using GeneXus.Properties;
using GeneXus.Security;
using GeneXus.Utils;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class aceptarcomprobante : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Parses the request's leading parameters and, for ajax requests, answers them at once. It
		/// must run before the component renders, because later work reads the fields it fills.
		/// </summary>
		protected void INITWEB()
		{
			// An empty sPrefix means the component is the top-level page rather than embedded
			// under a prefix, so only then does it set the page's theme.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme( "Classic");
			}
			// Control properties are set up before any branch below assigns control state or sends
			// it to the browser.
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// nGotPars of zero means no parameters have been consumed yet, which keeps the
				// parameter stream from being read twice in one request.
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetNextPar( );
					// The undecrypted first parameter is saved so the final else branch can put it
					// back when the keyword matches no ajax command.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// Keyword comparison is exact and case-sensitive through StrCmp, so a keyword
					// with different casing ends up in the final else branch.
					if (StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0)
					{
						setAjaxCallMode();
						// Passing true validates the request as an ajax call. On failure
						// GxWebError is set to 1 and the method returns before any further
						// parameter is read or any output is produced.
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						dyncall( GetNextPar( )) ;
					}
					else if (StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0)
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Builds the whole component on demand. The parameters must arrive in this
						// order: component prefix, subfile prefix, company id, registration date,
						// header id.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						// Val parses the text as a decimal, then it is cast to long. The echo
						// formats it 18 wide with no decimals and LTrim removes the padding, so 42
						// goes back to the browser as "42".
						A1EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
						// The date is echoed back with the "99/99/99" picture, a two-digit day,
						// month and year shape.
						A2FEFechaAlta = context.localUtil.ParseDateParm( GetNextPar( ));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
						A3FECabId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( A3FECabId, 15, 0)));
						// The component is flagged as just created before componentprepare
						// receives the same five values in the same order they were read.
						setjustcreated();
						componentprepare(new Object[] {sCompPrefix,sSFPrefix,A1EmpresaId,A2FEFechaAlta,A3FECabId});
						componentstart();
						// componentdraw output is wrapped between the start and end component
						// markers of the ajax response, so the browser can place it under sPrefix.
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
					}
					else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0)
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// After validation the next parameter replaces the keyword in
						// gxfirstwebparm, so gxfirstwebparm holds that parameter rather than
						// "gxajaxEvt".
						gxfirstwebparm = GetNextPar( );
					}
					else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0)
					{
						// A new Grid1 row needs four parameters in this order: row count, row
						// index as a number, the same index as text, and the prefix. The index
						// fields end in 84, tying them to Grid1.
						nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						// The explicit decimal-to-short cast throws OverflowException for values
						// outside -32768..32767, so an out-of-range count or index fails here
						// before validation runs.
						nGXsfl_84_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_84_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						// Unlike dyncall, the parameters are read and sPrefix is overwritten
						// before the call is validated. A rejected call still leaves those fields
						// changed.
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGrid1_newrow( nRC_Grid1, nGXsfl_84_idx, sGXsfl_84_idx, sPrefix) ;
					}
					else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0)
					{
						// Resets the program name and the error code, then disables two edit
						// controls. Each Enabled value of 0 is sent to the browser as the text
						// "0", since Str pads it to width 5 and LTrim strips the padding.
						AV37Pgmname = "AceptarComprobante";
						context.Gx_err = 0;
						edtavFeemitelefono_Enabled = 0;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavFeemitelefono_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavFeemitelefono_Enabled, 5, 0)));
						edtavResolucion_dgi_Enabled = 0;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavResolucion_dgi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavResolucion_dgi_Enabled, 5, 0)));
						// The combo is refilled with a fixed list of value/label pairs. The same
						// list is repeated in the Grid3 and Grid2 refresh branches, so a change to
						// the items has to be made in all three places to keep the grids
						// consistent.
						cmbFEIDDocTipoCFE.Name = "FEIDDOCTIPOCFE";
						cmbFEIDDocTipoCFE.WebTags = "";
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
						// The current A4FEIDDocTipoCFE goes to getValidValue as a trimmed
						// three-digit string, for example 111 becomes "111". The result is parsed
						// back into a short and echoed to the browser.
						if ( cmbFEIDDocTipoCFE.ItemCount > 0 )
						{
							A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cmbFEIDDocTipoCFE.getValidValue(StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0))), "."));
							// The n4 flag paired with the attribute is set to false whenever the
							// combo has items, right after the value is coerced.
							n4FEIDDocTipoCFE = false;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)));
						}
						// The payment-form combo has two items, values "1" and "2". Its value is
						// formatted one digit wide, so it is echoed without LTrim because a
						// one-character field has no padding to strip.
						cmbFEIDDocFmaPago.Name = "FEIDDOCFMAPAGO";
						cmbFEIDDocFmaPago.WebTags = "";
						cmbFEIDDocFmaPago.addItem("1", "Contado", 0);
						cmbFEIDDocFmaPago.addItem("2", "Crédito", 0);
						if ( cmbFEIDDocFmaPago.ItemCount > 0 )
						{
							A12FEIDDocFmaPago = (short)(NumberUtil.Val( cmbFEIDDocFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( A12FEIDDocFmaPago, 1, 0))), "."));
							n12FEIDDocFmaPago = false;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12FEIDDocFmaPago", StringUtil.Str( A12FEIDDocFmaPago, 1, 0));
						}
						// The three document keys follow the fixed combo setup in the parameter
						// stream, in the same order as in dyncomponent, and then the prefix comes
						// last. gxgrGrid1_refresh receives them in that same order.
						A1EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
						A2FEFechaAlta = context.localUtil.ParseDateParm( GetNextPar( ));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
						A3FECabId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( A3FECabId, 15, 0)));
						sPrefix = GetNextPar( );
						// Default properties are initialised only after sPrefix is read from the
						// request, so they apply under the caller's prefix.
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// The call is validated as an ajax call only after every parameter has
						// been consumed, then Grid1 is refreshed for the given company, date and
						// header.
						gxgrGrid1_refresh( A1EmpresaId, A2FEFechaAlta, A3FECabId, sPrefix) ;
					}
					else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid3") == 0)
					{
						// Same four-parameter layout as the Grid1 new-row branch, but the index
						// fields ending in 92 belong to Grid3.
						nRC_Grid3 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_92_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_92_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGrid3_newrow( nRC_Grid3, nGXsfl_92_idx, sGXsfl_92_idx, sPrefix) ;
					}
					else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid3") == 0)
					{
						// Mirrors the Grid1 refresh setup step for step; only the final refresh
						// call differs.
						AV37Pgmname = "AceptarComprobante";
						context.Gx_err = 0;
						edtavFeemitelefono_Enabled = 0;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavFeemitelefono_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavFeemitelefono_Enabled, 5, 0)));
						edtavResolucion_dgi_Enabled = 0;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavResolucion_dgi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavResolucion_dgi_Enabled, 5, 0)));
						cmbFEIDDocTipoCFE.Name = "FEIDDOCTIPOCFE";
						cmbFEIDDocTipoCFE.WebTags = "";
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
							// Same coercion as in the Grid1 branch: the value goes to the combo as
							// a trimmed three-digit string, for example 111 becomes "111", and the
							// result is parsed back into a short.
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
							A12FEIDDocFmaPago = (short)(NumberUtil.Val( cmbFEIDDocFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( A12FEIDDocFmaPago, 1, 0))), "."));
							n12FEIDDocFmaPago = false;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12FEIDDocFmaPago", StringUtil.Str( A12FEIDDocFmaPago, 1, 0));
						}
						// Keys and prefix are read in the same order as the Grid1 refresh branch.
						// A caller that sends them in another order would assign the values to the
						// wrong fields.
						A1EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
						A2FEFechaAlta = context.localUtil.ParseDateParm( GetNextPar( ));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
						A3FECabId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( A3FECabId, 15, 0)));
						sPrefix = GetNextPar( );
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Refreshes Grid3 with the keys just read, after the same late validation
						// as the Grid1 branch.
						gxgrGrid3_refresh( A1EmpresaId, A2FEFechaAlta, A3FECabId, sPrefix) ;
					}
					else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0)
					{
						// Same four-parameter layout again, with the index fields ending in 100
						// belonging to Grid2.
						nRC_Grid2 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_100_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_100_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGrid2_newrow( nRC_Grid2, nGXsfl_100_idx, sGXsfl_100_idx, sPrefix) ;
					}
					else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid2") == 0)
					{
						// Third copy of the refresh setup, ending in the Grid2 refresh.
						AV37Pgmname = "AceptarComprobante";
						context.Gx_err = 0;
						edtavFeemitelefono_Enabled = 0;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavFeemitelefono_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavFeemitelefono_Enabled, 5, 0)));
						edtavResolucion_dgi_Enabled = 0;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavResolucion_dgi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavResolucion_dgi_Enabled, 5, 0)));
						cmbFEIDDocTipoCFE.Name = "FEIDDOCTIPOCFE";
						cmbFEIDDocTipoCFE.WebTags = "";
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
							// The type combo's valid-value coercion again: for example 112 becomes
							// "112" before getValidValue, and the result is parsed back into a
							// short.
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
							A12FEIDDocFmaPago = (short)(NumberUtil.Val( cmbFEIDDocFmaPago.getValidValue(StringUtil.Trim( StringUtil.Str( A12FEIDDocFmaPago, 1, 0))), "."));
							n12FEIDDocFmaPago = false;
							context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12FEIDDocFmaPago", StringUtil.Str( A12FEIDDocFmaPago, 1, 0));
						}
						// Company id, date and header id, then the prefix, are consumed in the
						// order gxgrGrid2_refresh expects them.
						A1EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
						A2FEFechaAlta = context.localUtil.ParseDateParm( GetNextPar( ));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
						A3FECabId = (long)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( A3FECabId, 15, 0)));
						sPrefix = GetNextPar( );
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Refreshes Grid2 once the call has passed validation.
						gxgrGrid2_refresh( A1EmpresaId, A2FEFechaAlta, A3FECabId, sPrefix) ;
					}
					else
					{
						// Any other first parameter is checked with false, which is the non-ajax
						// form of IsValidAjaxCall.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						// The saved undecrypted parameter is put back, so gxfirstwebparm holds the
						// value exactly as it arrived instead of the decrypted form.
						gxfirstwebparm = gxfirstwebparm_bkp;
					}
				}
			}
		}
	}
}
