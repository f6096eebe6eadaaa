/*
 * Loads one voucher record into the component's attributes and, on a postback, reads the submitted
 * values back. STRUP4D0 locks three variable fields, runs cursors 6, 7 and 8 with the key
 * A1EmpresaId, A2FEFechaAlta and A3FECabId, and pushes each fetched value and its null flag to the
 * Ajax response. It then fires the start event E134D2 and sets nDoneStart so START4D2 does not
 * repeat it. Finally it rebuilds state from posted form fields, including the grid row counts and
 * parameter copies that RenderHtmlCloseForm4D2 wrote as hidden fields, or loads dynamic actions on
 * a first render.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.SessionState;
using System.Security.Principal;
namespace GeneXus.Programs {
	public partial class aceptarcomprobante : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Start-up step reached from START4D2 only while nDoneStart is 0. It must run after the
		/// key attributes are set, because all three cursors are parameterised with them. After it,
		/// the attributes hold database values on a first GET, or posted values on a postback.
		/// </summary>
		protected void STRUP4D0( )
		{
			// Recorded before any cursor or event runs, so E134D2 already sees the program name.
			AV37Pgmname = "AceptarComprobante";
			// Clears the error code so a value left from an earlier step is not taken as a failure
			// of this load.
			context.Gx_err = 0;
			// The references, phone and resolution variables are shown read-only. Each Enabled
			// flag is set on the server and also sent as an Ajax property, so the browser matches
			// it.
			edtavReferencias_Enabled = 0;
			// Str(x, 5, 0) pads the number to width 5 and LTrim strips the padding, so 0 is sent
			// as "0".
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavReferencias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavReferencias_Enabled, 5, 0)));
			edtavFeemitelefono_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavFeemitelefono_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavFeemitelefono_Enabled, 5, 0)));
			edtavResolucion_dgi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavResolucion_dgi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavResolucion_dgi_Enabled, 5, 0)));
			/* Using cursor H004D8 */
			pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			// Only row 0 of the cursor buffers is read. Each value is paired with an n-prefixed
			// flag copied from the matching buffer, and that flag records whether the column was
			// null.
			A310FEFacturaEsExterna = H004D8_A310FEFacturaEsExterna[0];
			// Every attribute loaded here is sent back with ajax_rsp_assign_attri under its own
			// name, so the client copy stays in step with the server field.
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A310FEFacturaEsExterna", StringUtil.Str( A310FEFacturaEsExterna, 1, 0));
			n310FEFacturaEsExterna = H004D8_n310FEFacturaEsExterna[0];
			A15FEEMIRznSoc = H004D8_A15FEEMIRznSoc[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15FEEMIRznSoc", A15FEEMIRznSoc);
			n15FEEMIRznSoc = H004D8_n15FEEMIRznSoc[0];
			A22FEEMIDomFiscal = H004D8_A22FEEMIDomFiscal[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A22FEEMIDomFiscal", A22FEEMIDomFiscal);
			n22FEEMIDomFiscal = H004D8_n22FEEMIDomFiscal[0];
			A14FEEMIRUCEmisor = H004D8_A14FEEMIRUCEmisor[0];
			// The taxpayer number is formatted with width 12 and no decimals. Amounts further down
			// use width 18 with 2 decimals, so 1234.5 is sent as "1234.50".
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( A14FEEMIRUCEmisor, 12, 0)));
			n14FEEMIRUCEmisor = H004D8_n14FEEMIRUCEmisor[0];
			A4FEIDDocTipoCFE = H004D8_A4FEIDDocTipoCFE[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)));
			n4FEIDDocTipoCFE = H004D8_n4FEIDDocTipoCFE[0];
			A5FEIDDocSerie = H004D8_A5FEIDDocSerie[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5FEIDDocSerie", A5FEIDDocSerie);
			n5FEIDDocSerie = H004D8_n5FEIDDocSerie[0];
			A6FEIDDocNro = H004D8_A6FEIDDocNro[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( A6FEIDDocNro, 7, 0)));
			n6FEIDDocNro = H004D8_n6FEIDDocNro[0];
			A12FEIDDocFmaPago = H004D8_A12FEIDDocFmaPago[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12FEIDDocFmaPago", StringUtil.Str( A12FEIDDocFmaPago, 1, 0));
			n12FEIDDocFmaPago = H004D8_n12FEIDDocFmaPago[0];
			A13FEIDDocFchVenc = H004D8_A13FEIDDocFchVenc[0];
			// Dates are sent through the picture "99/99/99", which gives a two-digit year.
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13FEIDDocFchVenc", context.localUtil.Format(A13FEIDDocFchVenc, "99/99/99"));
			n13FEIDDocFchVenc = H004D8_n13FEIDDocFchVenc[0];
			A7FEIDDocFchEmis = H004D8_A7FEIDDocFchEmis[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7FEIDDocFchEmis", context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"));
			n7FEIDDocFchEmis = H004D8_n7FEIDDocFchEmis[0];
			A34FETOTTpoMoneda = H004D8_A34FETOTTpoMoneda[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A34FETOTTpoMoneda", A34FETOTTpoMoneda);
			n34FETOTTpoMoneda = H004D8_n34FETOTTpoMoneda[0];
			A36FETOTMntNoGrv = H004D8_A36FETOTMntNoGrv[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A36FETOTMntNoGrv", StringUtil.LTrim( StringUtil.Str( A36FETOTMntNoGrv, 18, 2)));
			n36FETOTMntNoGrv = H004D8_n36FETOTMntNoGrv[0];
			A41FETOTMntNetoIVATasaBasica = H004D8_A41FETOTMntNetoIVATasaBasica[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A41FETOTMntNetoIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)));
			n41FETOTMntNetoIVATasaBasica = H004D8_n41FETOTMntNetoIVATasaBasica[0];
			A46FETOTMntIVATasaBasica = H004D8_A46FETOTMntIVATasaBasica[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46FETOTMntIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A46FETOTMntIVATasaBasica, 18, 2)));
			n46FETOTMntIVATasaBasica = H004D8_n46FETOTMntIVATasaBasica[0];
			A40FETOTMntNetoIvaTasaMin = H004D8_A40FETOTMntNetoIvaTasaMin[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A40FETOTMntNetoIvaTasaMin", StringUtil.LTrim( StringUtil.Str( A40FETOTMntNetoIvaTasaMin, 18, 2)));
			n40FETOTMntNetoIvaTasaMin = H004D8_n40FETOTMntNetoIvaTasaMin[0];
			A45FETOTMntIVATasaMin = H004D8_A45FETOTMntIVATasaMin[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A45FETOTMntIVATasaMin", StringUtil.LTrim( StringUtil.Str( A45FETOTMntIVATasaMin, 18, 2)));
			n45FETOTMntIVATasaMin = H004D8_n45FETOTMntIVATasaMin[0];
			A37FETOTMntExpoyAsim = H004D8_A37FETOTMntExpoyAsim[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A37FETOTMntExpoyAsim", StringUtil.LTrim( StringUtil.Str( A37FETOTMntExpoyAsim, 18, 2)));
			n37FETOTMntExpoyAsim = H004D8_n37FETOTMntExpoyAsim[0];
			A39FETOTMntIVaenSusp = H004D8_A39FETOTMntIVaenSusp[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A39FETOTMntIVaenSusp", StringUtil.LTrim( StringUtil.Str( A39FETOTMntIVaenSusp, 18, 2)));
			n39FETOTMntIVaenSusp = H004D8_n39FETOTMntIVaenSusp[0];
			A48FETOTMntTotal = H004D8_A48FETOTMntTotal[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
			n48FETOTMntTotal = H004D8_n48FETOTMntTotal[0];
			A49FETOTMntTotRetenido = H004D8_A49FETOTMntTotRetenido[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49FETOTMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A49FETOTMntTotRetenido, 18, 2)));
			n49FETOTMntTotRetenido = H004D8_n49FETOTMntTotRetenido[0];
			A433FETOTMntTotCredFisc = H004D8_A433FETOTMntTotCredFisc[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A433FETOTMntTotCredFisc", StringUtil.LTrim( StringUtil.Str( A433FETOTMntTotCredFisc, 18, 2)));
			n433FETOTMntTotCredFisc = H004D8_n433FETOTMntTotCredFisc[0];
			A54FETOTMontoNF = H004D8_A54FETOTMontoNF[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A54FETOTMontoNF", StringUtil.LTrim( StringUtil.Str( A54FETOTMontoNF, 18, 2)));
			n54FETOTMontoNF = H004D8_n54FETOTMontoNF[0];
			A55FETOTMntPagar = H004D8_A55FETOTMntPagar[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
			n55FETOTMntPagar = H004D8_n55FETOTMntPagar[0];
			A231FEHash = H004D8_A231FEHash[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A231FEHash", A231FEHash);
			n231FEHash = H004D8_n231FEHash[0];
			A109FECAEFVD = H004D8_A109FECAEFVD[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A109FECAEFVD", context.localUtil.Format(A109FECAEFVD, "99/99/99"));
			n109FECAEFVD = H004D8_n109FECAEFVD[0];
			A179FEAdenda = H004D8_A179FEAdenda[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179FEAdenda", A179FEAdenda);
			n179FEAdenda = H004D8_n179FEAdenda[0];
			// Cursor 6 is closed before cursor 7 opens. Only one of the three reads is open at a
			// time.
			pr_default.close(6);
			/* Using cursor H004D9 */
			pr_default.execute(7, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			// Cursor 7 reads A310FEFacturaEsExterna and A231FEHash again and overwrites the values
			// from cursor 6. It also adds A259FEQRLink, which cursor 6 does not fill.
			A310FEFacturaEsExterna = H004D9_A310FEFacturaEsExterna[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A310FEFacturaEsExterna", StringUtil.Str( A310FEFacturaEsExterna, 1, 0));
			n310FEFacturaEsExterna = H004D9_n310FEFacturaEsExterna[0];
			A231FEHash = H004D9_A231FEHash[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A231FEHash", A231FEHash);
			n231FEHash = H004D9_n231FEHash[0];
			A259FEQRLink = H004D9_A259FEQRLink[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A259FEQRLink", A259FEQRLink);
			n259FEQRLink = H004D9_n259FEQRLink[0];
			pr_default.close(7);
			/* Using cursor H004D10 */
			pr_default.execute(8, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			// Cursor 8 reads only the external-invoice flag, so after this line that attribute
			// holds the value from the last of the three reads.
			A310FEFacturaEsExterna = H004D10_A310FEFacturaEsExterna[0];
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A310FEFacturaEsExterna", StringUtil.Str( A310FEFacturaEsExterna, 1, 0));
			n310FEFacturaEsExterna = H004D10_n310FEFacturaEsExterna[0];
			pr_default.close(8);
			// wbGlbDoneStart is held at 0 while the start event runs and set to 1 afterwards.
			// Other code can therefore tell whether start-up has finished.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E134D2 */
			E134D2 ();
			// The start event has run. From here on, values from the client can replace the values
			// loaded from the database.
			context.wbGlbDoneStart = 1;
			/* After webcomp */
			nDoneStart = 1;
			// The name of the client event that posted the form. RenderHtmlOpenForm emits it as an
			// empty hidden field.
			sXEvt = cgiGet( "_EventName");
			// Posted values are read back only on a POST to a component that was not just created.
			// On a first render, the database values loaded above are kept.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST")==0 ) )
			{
				/* Read saved values. */
				A15FEEMIRznSoc = cgiGet( edtFEEMIRznSoc_Internalname);
				// A field that comes back from the form is never treated as null, so each null
				// flag is cleared here.
				n15FEEMIRznSoc = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15FEEMIRznSoc", A15FEEMIRznSoc);
				A22FEEMIDomFiscal = cgiGet( edtFEEMIDomFiscal_Internalname);
				n22FEEMIDomFiscal = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A22FEEMIDomFiscal", A22FEEMIDomFiscal);
				// The phone value is read back even though its field was disabled above, so it
				// keeps whatever the client submitted.
				AV10FEEMITelefono = cgiGet( edtavFeemitelefono_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10FEEMITelefono", AV10FEEMITelefono);
				// Numeric fields are parsed with CToN and cast to the attribute's type: long for
				// the taxpayer number, int for the document number, short for the grid counts.
				A14FEEMIRUCEmisor = (long)(context.localUtil.CToN( cgiGet( edtFEEMIRUCEmisor_Internalname), ",", "."));
				n14FEEMIRUCEmisor = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( A14FEEMIRUCEmisor, 12, 0)));
				// The combo's name and current value are set before the attribute is parsed, so
				// the control also keeps the posted selection.
				cmbFEIDDocTipoCFE.Name = cmbFEIDDocTipoCFE_Internalname;
				cmbFEIDDocTipoCFE.CurrentValue = cgiGet( cmbFEIDDocTipoCFE_Internalname);
				A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocTipoCFE_Internalname), "."));
				n4FEIDDocTipoCFE = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)));
				A5FEIDDocSerie = cgiGet( edtFEIDDocSerie_Internalname);
				n5FEIDDocSerie = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5FEIDDocSerie", A5FEIDDocSerie);
				A6FEIDDocNro = (int)(context.localUtil.CToN( cgiGet( edtFEIDDocNro_Internalname), ",", "."));
				n6FEIDDocNro = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( A6FEIDDocNro, 7, 0)));
				cmbFEIDDocFmaPago.Name = cmbFEIDDocFmaPago_Internalname;
				cmbFEIDDocFmaPago.CurrentValue = cgiGet( cmbFEIDDocFmaPago_Internalname);
				A12FEIDDocFmaPago = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocFmaPago_Internalname), "."));
				n12FEIDDocFmaPago = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12FEIDDocFmaPago", StringUtil.Str( A12FEIDDocFmaPago, 1, 0));
				// Dates entered on screen are parsed with CToD in mode 2. The parameter copy read
				// further down uses mode 0, which matches DToC mode 0 in RenderHtmlCloseForm4D2.
				A13FEIDDocFchVenc = context.localUtil.CToD( cgiGet( edtFEIDDocFchVenc_Internalname), 2);
				n13FEIDDocFchVenc = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13FEIDDocFchVenc", context.localUtil.Format(A13FEIDDocFchVenc, "99/99/99"));
				A7FEIDDocFchEmis = context.localUtil.CToD( cgiGet( edtFEIDDocFchEmis_Internalname), 2);
				n7FEIDDocFchEmis = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7FEIDDocFchEmis", context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"));
				A34FETOTTpoMoneda = cgiGet( edtFETOTTpoMoneda_Internalname);
				n34FETOTTpoMoneda = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A34FETOTTpoMoneda", A34FETOTTpoMoneda);
				A36FETOTMntNoGrv = context.localUtil.CToN( cgiGet( edtFETOTMntNoGrv_Internalname), ",", ".");
				n36FETOTMntNoGrv = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A36FETOTMntNoGrv", StringUtil.LTrim( StringUtil.Str( A36FETOTMntNoGrv, 18, 2)));
				A41FETOTMntNetoIVATasaBasica = context.localUtil.CToN( cgiGet( edtFETOTMntNetoIVATasaBasica_Internalname), ",", ".");
				n41FETOTMntNetoIVATasaBasica = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A41FETOTMntNetoIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)));
				A46FETOTMntIVATasaBasica = context.localUtil.CToN( cgiGet( edtFETOTMntIVATasaBasica_Internalname), ",", ".");
				n46FETOTMntIVATasaBasica = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46FETOTMntIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A46FETOTMntIVATasaBasica, 18, 2)));
				A40FETOTMntNetoIvaTasaMin = context.localUtil.CToN( cgiGet( edtFETOTMntNetoIvaTasaMin_Internalname), ",", ".");
				n40FETOTMntNetoIvaTasaMin = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A40FETOTMntNetoIvaTasaMin", StringUtil.LTrim( StringUtil.Str( A40FETOTMntNetoIvaTasaMin, 18, 2)));
				A45FETOTMntIVATasaMin = context.localUtil.CToN( cgiGet( edtFETOTMntIVATasaMin_Internalname), ",", ".");
				n45FETOTMntIVATasaMin = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A45FETOTMntIVATasaMin", StringUtil.LTrim( StringUtil.Str( A45FETOTMntIVATasaMin, 18, 2)));
				A37FETOTMntExpoyAsim = context.localUtil.CToN( cgiGet( edtFETOTMntExpoyAsim_Internalname), ",", ".");
				n37FETOTMntExpoyAsim = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A37FETOTMntExpoyAsim", StringUtil.LTrim( StringUtil.Str( A37FETOTMntExpoyAsim, 18, 2)));
				A39FETOTMntIVaenSusp = context.localUtil.CToN( cgiGet( edtFETOTMntIVaenSusp_Internalname), ",", ".");
				n39FETOTMntIVaenSusp = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A39FETOTMntIVaenSusp", StringUtil.LTrim( StringUtil.Str( A39FETOTMntIVaenSusp, 18, 2)));
				A48FETOTMntTotal = context.localUtil.CToN( cgiGet( edtFETOTMntTotal_Internalname), ",", ".");
				n48FETOTMntTotal = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
				A49FETOTMntTotRetenido = context.localUtil.CToN( cgiGet( edtFETOTMntTotRetenido_Internalname), ",", ".");
				n49FETOTMntTotRetenido = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49FETOTMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A49FETOTMntTotRetenido, 18, 2)));
				A433FETOTMntTotCredFisc = context.localUtil.CToN( cgiGet( edtFETOTMntTotCredFisc_Internalname), ",", ".");
				n433FETOTMntTotCredFisc = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A433FETOTMntTotCredFisc", StringUtil.LTrim( StringUtil.Str( A433FETOTMntTotCredFisc, 18, 2)));
				A54FETOTMontoNF = context.localUtil.CToN( cgiGet( edtFETOTMontoNF_Internalname), ",", ".");
				n54FETOTMontoNF = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A54FETOTMontoNF", StringUtil.LTrim( StringUtil.Str( A54FETOTMontoNF, 18, 2)));
				A55FETOTMntPagar = context.localUtil.CToN( cgiGet( edtFETOTMntPagar_Internalname), ",", ".");
				n55FETOTMntPagar = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
				// The QR and print image variables take the posted value as it comes, with no null
				// flag and no Ajax echo.
				AV12QR = cgiGet( imgavQr_Internalname);
				A231FEHash = cgiGet( edtFEHash_Internalname);
				n231FEHash = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A231FEHash", A231FEHash);
				A109FECAEFVD = context.localUtil.CToD( cgiGet( edtFECAEFVD_Internalname), 2);
				n109FECAEFVD = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A109FECAEFVD", context.localUtil.Format(A109FECAEFVD, "99/99/99"));
				AV30Resolucion_DGI = cgiGet( edtavResolucion_dgi_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV30Resolucion_DGI", AV30Resolucion_DGI);
				AV26referencias = cgiGet( edtavReferencias_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26referencias", AV26referencias);
				A179FEAdenda = cgiGet( edtFEAdenda_Internalname);
				n179FEAdenda = false;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179FEAdenda", A179FEAdenda);
				AV28Imprimir = cgiGet( imgavImprimir_Internalname);
				// Row counts of the three grids, read from the prefixed hidden fields that
				// RenderHtmlCloseForm4D2 writes. They are parsed the same way as the other
				// numbers.
				nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid1"), ",", "."));
				nRC_Grid3 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid3"), ",", "."));
				nRC_Grid2 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_Grid2"), ",", "."));
				// The wcpO copies of the three key parameters come from hidden fields written at
				// render time. They keep the parameters the component was drawn with across the
				// postback.
				wcpOA1EmpresaId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA1EmpresaId"), ",", "."));
				wcpOA2FEFechaAlta = context.localUtil.CToD( cgiGet( sPrefix+"wcpOA2FEFechaAlta"), 0);
				wcpOA3FECabId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA3FECabId"), ",", "."));
				// GXKey is recovered by decrypting the GX_SESSION_ID cookie with the server key.
				// It is used for no other purpose in this method.
				GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			}
			else
			{
				// On a first render or a non-POST request, no form values exist, and dynamic
				// actions are loaded in their place.
				dynload_actions();
			}
		}

		/// <summary>
		/// Runs the start event E134D2 without the data loading that STRUP4D0 does.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E134D2 */
			E134D2 ();
			// returnInSub is set by the event code and is tested as soon as the event returns.
			if (returnInSub) return;
		}
	}
}
