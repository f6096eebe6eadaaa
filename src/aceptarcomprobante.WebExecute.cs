/*
 * Serves the voucher component over HTTP and writes its HTML shell. webExecute initialises objects
 * once, then runs PA4D2 and loads the voucher by its three key attributes through cursors 0, 1 and
 * 2. It continues through WS4D2, which runs START4D2 and EVT4D2. START4D2 may call STRUP4D0 again,
 * depending on nDoneStart. A request handled as Ajax is answered with JSON or a redirect, and
 * every path that does not throw ends in cleanup. The render methods check sPrefix: when it is
 * empty, the component owns the whole page and writes head, body and form tags. When it is not
 * empty, they write only prefixed fields, so each field name carries the component's prefix.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Web.SessionState;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Net;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Http.Server;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.XML;
   using GeneXus.Http.Client;
   using GeneXus.Services;
   using GeneXus.Security;
   using GeneXus.WebControls;
   using System.Xml.Serialization;
   using GeneXus.Programs;
   public partial class aceptarcomprobante : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for each request to the component. It follows the order initialise, prepare,
      /// load, then run events and respond, and each later step relies on state set by the earlier
      /// ones.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so the objects are built
         // on the first request.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // The page and data work below is skipped in Ajax call mode. In that mode only INITWEB
         // and cleanup run here.
         if ( ! isAjaxCallMode( ) )
         {
            PA4D2( ) ;
            // Loading runs only when PA4D2 reported no web error.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               // Repeats the start-up setup of STRUP4D0 using cursors 0, 1 and 2, which fill the
               // same attributes and null flags as cursors 6, 7 and 8. Here too, the third
               // cursor's external-invoice flag overwrites the values read before it.
               AV37Pgmname = "AceptarComprobante";
               context.Gx_err = 0;
               edtavReferencias_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavReferencias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavReferencias_Enabled, 5, 0)));
               edtavFeemitelefono_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavFeemitelefono_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavFeemitelefono_Enabled, 5, 0)));
               edtavResolucion_dgi_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavResolucion_dgi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtavResolucion_dgi_Enabled, 5, 0)));
               /* Using cursor H004D2 */
               pr_default.execute(0, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
               // As in STRUP4D0, only row 0 of each buffer is used, and every value is echoed to
               // the Ajax response with its null flag.
               A310FEFacturaEsExterna = H004D2_A310FEFacturaEsExterna[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A310FEFacturaEsExterna", StringUtil.Str( A310FEFacturaEsExterna, 1, 0));
               n310FEFacturaEsExterna = H004D2_n310FEFacturaEsExterna[0];
               A15FEEMIRznSoc = H004D2_A15FEEMIRznSoc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A15FEEMIRznSoc", A15FEEMIRznSoc);
               n15FEEMIRznSoc = H004D2_n15FEEMIRznSoc[0];
               A22FEEMIDomFiscal = H004D2_A22FEEMIDomFiscal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A22FEEMIDomFiscal", A22FEEMIDomFiscal);
               n22FEEMIDomFiscal = H004D2_n22FEEMIDomFiscal[0];
               A14FEEMIRUCEmisor = H004D2_A14FEEMIRUCEmisor[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( A14FEEMIRUCEmisor, 12, 0)));
               n14FEEMIRUCEmisor = H004D2_n14FEEMIRUCEmisor[0];
               A4FEIDDocTipoCFE = H004D2_A4FEIDDocTipoCFE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)));
               n4FEIDDocTipoCFE = H004D2_n4FEIDDocTipoCFE[0];
               A5FEIDDocSerie = H004D2_A5FEIDDocSerie[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5FEIDDocSerie", A5FEIDDocSerie);
               n5FEIDDocSerie = H004D2_n5FEIDDocSerie[0];
               A6FEIDDocNro = H004D2_A6FEIDDocNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( A6FEIDDocNro, 7, 0)));
               n6FEIDDocNro = H004D2_n6FEIDDocNro[0];
               A12FEIDDocFmaPago = H004D2_A12FEIDDocFmaPago[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A12FEIDDocFmaPago", StringUtil.Str( A12FEIDDocFmaPago, 1, 0));
               n12FEIDDocFmaPago = H004D2_n12FEIDDocFmaPago[0];
               A13FEIDDocFchVenc = H004D2_A13FEIDDocFchVenc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A13FEIDDocFchVenc", context.localUtil.Format(A13FEIDDocFchVenc, "99/99/99"));
               n13FEIDDocFchVenc = H004D2_n13FEIDDocFchVenc[0];
               A7FEIDDocFchEmis = H004D2_A7FEIDDocFchEmis[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A7FEIDDocFchEmis", context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"));
               n7FEIDDocFchEmis = H004D2_n7FEIDDocFchEmis[0];
               A34FETOTTpoMoneda = H004D2_A34FETOTTpoMoneda[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A34FETOTTpoMoneda", A34FETOTTpoMoneda);
               n34FETOTTpoMoneda = H004D2_n34FETOTTpoMoneda[0];
               A36FETOTMntNoGrv = H004D2_A36FETOTMntNoGrv[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A36FETOTMntNoGrv", StringUtil.LTrim( StringUtil.Str( A36FETOTMntNoGrv, 18, 2)));
               n36FETOTMntNoGrv = H004D2_n36FETOTMntNoGrv[0];
               A41FETOTMntNetoIVATasaBasica = H004D2_A41FETOTMntNetoIVATasaBasica[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A41FETOTMntNetoIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)));
               n41FETOTMntNetoIVATasaBasica = H004D2_n41FETOTMntNetoIVATasaBasica[0];
               A46FETOTMntIVATasaBasica = H004D2_A46FETOTMntIVATasaBasica[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A46FETOTMntIVATasaBasica", StringUtil.LTrim( StringUtil.Str( A46FETOTMntIVATasaBasica, 18, 2)));
               n46FETOTMntIVATasaBasica = H004D2_n46FETOTMntIVATasaBasica[0];
               A40FETOTMntNetoIvaTasaMin = H004D2_A40FETOTMntNetoIvaTasaMin[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A40FETOTMntNetoIvaTasaMin", StringUtil.LTrim( StringUtil.Str( A40FETOTMntNetoIvaTasaMin, 18, 2)));
               n40FETOTMntNetoIvaTasaMin = H004D2_n40FETOTMntNetoIvaTasaMin[0];
               A45FETOTMntIVATasaMin = H004D2_A45FETOTMntIVATasaMin[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A45FETOTMntIVATasaMin", StringUtil.LTrim( StringUtil.Str( A45FETOTMntIVATasaMin, 18, 2)));
               n45FETOTMntIVATasaMin = H004D2_n45FETOTMntIVATasaMin[0];
               A37FETOTMntExpoyAsim = H004D2_A37FETOTMntExpoyAsim[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A37FETOTMntExpoyAsim", StringUtil.LTrim( StringUtil.Str( A37FETOTMntExpoyAsim, 18, 2)));
               n37FETOTMntExpoyAsim = H004D2_n37FETOTMntExpoyAsim[0];
               A39FETOTMntIVaenSusp = H004D2_A39FETOTMntIVaenSusp[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A39FETOTMntIVaenSusp", StringUtil.LTrim( StringUtil.Str( A39FETOTMntIVaenSusp, 18, 2)));
               n39FETOTMntIVaenSusp = H004D2_n39FETOTMntIVaenSusp[0];
               A48FETOTMntTotal = H004D2_A48FETOTMntTotal[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
               n48FETOTMntTotal = H004D2_n48FETOTMntTotal[0];
               A49FETOTMntTotRetenido = H004D2_A49FETOTMntTotRetenido[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49FETOTMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A49FETOTMntTotRetenido, 18, 2)));
               n49FETOTMntTotRetenido = H004D2_n49FETOTMntTotRetenido[0];
               A433FETOTMntTotCredFisc = H004D2_A433FETOTMntTotCredFisc[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A433FETOTMntTotCredFisc", StringUtil.LTrim( StringUtil.Str( A433FETOTMntTotCredFisc, 18, 2)));
               n433FETOTMntTotCredFisc = H004D2_n433FETOTMntTotCredFisc[0];
               A54FETOTMontoNF = H004D2_A54FETOTMontoNF[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A54FETOTMontoNF", StringUtil.LTrim( StringUtil.Str( A54FETOTMontoNF, 18, 2)));
               n54FETOTMontoNF = H004D2_n54FETOTMontoNF[0];
               A55FETOTMntPagar = H004D2_A55FETOTMntPagar[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
               n55FETOTMntPagar = H004D2_n55FETOTMntPagar[0];
               A231FEHash = H004D2_A231FEHash[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A231FEHash", A231FEHash);
               n231FEHash = H004D2_n231FEHash[0];
               A109FECAEFVD = H004D2_A109FECAEFVD[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A109FECAEFVD", context.localUtil.Format(A109FECAEFVD, "99/99/99"));
               n109FECAEFVD = H004D2_n109FECAEFVD[0];
               A179FEAdenda = H004D2_A179FEAdenda[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A179FEAdenda", A179FEAdenda);
               n179FEAdenda = H004D2_n179FEAdenda[0];
               // Each cursor is closed before the next one opens.
               pr_default.close(0);
               /* Using cursor H004D3 */
               pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
               // Cursor 1 refreshes the external-invoice flag and the hash and adds the QR link.
               // Cursor 2 then reads the flag once more.
               A310FEFacturaEsExterna = H004D3_A310FEFacturaEsExterna[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A310FEFacturaEsExterna", StringUtil.Str( A310FEFacturaEsExterna, 1, 0));
               n310FEFacturaEsExterna = H004D3_n310FEFacturaEsExterna[0];
               A231FEHash = H004D3_A231FEHash[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A231FEHash", A231FEHash);
               n231FEHash = H004D3_n231FEHash[0];
               A259FEQRLink = H004D3_A259FEQRLink[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A259FEQRLink", A259FEQRLink);
               n259FEQRLink = H004D3_n259FEQRLink[0];
               pr_default.close(1);
               /* Using cursor H004D4 */
               pr_default.execute(2, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
               A310FEFacturaEsExterna = H004D4_A310FEFacturaEsExterna[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A310FEFacturaEsExterna", StringUtil.Str( A310FEFacturaEsExterna, 1, 0));
               n310FEFacturaEsExterna = H004D4_n310FEFacturaEsExterna[0];
               pr_default.close(2);
               // Runs START4D2 and EVT4D2. The loading above has to come first, because the events
               // read the attributes it filled.
               WS4D2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // Outside Ajax call mode, the component refuses to run when nDynComponent is 0.
                  // This exception leaves the method before cleanup is reached.
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run") ;
                  }
               }
            }
            // The response is written only when there is no error and the request was made through
            // Ajax.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // With no pending redirect in wjLoc, the body is the JSON produced by the context.
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  // With a redirect pending, output is turned off, headers are written, the
                  // redirect is issued, and the queued Ajax commands are sent.
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Releases per-request resources on every path that does not throw.
         cleanup();
      }

      /// <summary>
      /// Writes the HTML head using the meta entries that START4D2 adds to Form.Meta.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      /// <summary>
      /// Starts the page. The title, base URL, styles, closing head and body/form tags are written
      /// only when sPrefix is empty, which is when the component owns the page.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Aceptar Comprobante") ;
            context.WriteHtmlTextNl( "</title>") ;
            // A BASE tag is emitted only when a dynamic URL is set. Relative links then resolve
            // against it.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Smart devices get their own set of script files, and other clients get the general one.
         // The calendar scripts below are added in both cases.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?2023111718371460");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 80183));
         }
         context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 80183));
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader( ) ;
            // The key handlers are attached to the body only when nGXWrapped is 0. The body starts
            // fully transparent.
            FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "");
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\"" + FormProcess + ">") ;
            context.skipLines(1);
            // The form tag and event hidden fields are skipped when nGXWrapped is 1.
            if ( nGXWrapped != 1 )
            {
               // The form posts back to itself with the three keys in the query, comma-separated
               // and URL-encoded. For example, key values 5 and 42 give
               // "aceptarcomprobante.aspx?5,<date>,42", with the date formatted by FormatDateParm.
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("aceptarcomprobante.aspx") + "?" + UrlEncode("" +A1EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A2FEFechaAlta)) + "," + UrlEncode("" +A3FECabId) + "\">") ;
               // The empty event fields are filled on the client. STRUP4D0 and START4D2 read
               // _EventName back on the next POST.
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            }
         }
      }

      /// <summary>
      /// Writes the hidden state that STRUP4D0 reads on the next POST: the three grid row counts,
      /// the wcpO parameter copies and the current key attributes. Every name carries sPrefix.
      /// </summary>
      protected void RenderHtmlCloseForm4D2( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( nRC_Grid1, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid3", StringUtil.LTrim( StringUtil.NToC( nRC_Grid3, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid2", StringUtil.LTrim( StringUtil.NToC( nRC_Grid2, 4, 0, ",", "")));
         // The parameter copies are written with widths 18, date mode 0 and 15. These widths match
         // the key fields written just below.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA1EmpresaId", StringUtil.LTrim( StringUtil.NToC( wcpOA1EmpresaId, 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA2FEFechaAlta", context.localUtil.DToC( wcpOA2FEFechaAlta, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA3FECabId", StringUtil.LTrim( StringUtil.NToC( wcpOA3FECabId, 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"EMPRESAID", StringUtil.LTrim( StringUtil.NToC( A1EmpresaId, 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"FEFECHAALTA", context.localUtil.DToC( A2FEFechaAlta, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"FECABID", StringUtil.LTrim( StringUtil.NToC( A3FECabId, 15, 0, ",", "")));
         // The component's own script is added only when it is embedded and the request is Ajax.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("aceptarcomprobante.js", "?2023111718371468");
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         // Only a top-level page sends the encryption key, component objects, server commands and
         // state, and closes the form, body and html tags.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "</form>") ;
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }

      /// <summary>
      /// Writes the component body. The first call, while wbLoad is false, writes the opening
      /// markup. Later calls only regenerate the table.
      /// </summary>
      protected void WB4D0( )
      {
         // During an Ajax request, output is turned off, so the markup is built without being
         // written.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // An embedded instance records its program name in a prefixed hidden field.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "aceptarcomprobante.aspx");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<p>") ;
            // The table is generated with wbgen true after the opening paragraph. The matching
            // close is written by wb_table1_3_4D2e.
            wb_table1_3_4D2( true) ;
         }
         else
         {
            wb_table1_3_4D2( false) ;
         }
      }

      /// <summary>
      /// Closes the paragraph when markup is generated and sets wbLoad. A later WB4D0 call then
      /// takes the branch that only regenerates the table.
      /// </summary>
      protected void wb_table1_3_4D2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</p>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags before events run.
      /// </summary>
      protected void START4D2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Page-level settings, such as meta items, clearing wjLoc and the user-return and handled
         // flags, and reading the event name, apply only when the component owns the page.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("generator", "GeneXus C# 10_2_5-80183", 0) ;
            Form.Meta.addItem("description", "Aceptar Comprobante", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         // Start-up runs for a top-level page, or for an embedded one when nDraw is 1, and in both
         // cases only while nDoneStart is 0.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP4D0( ) ;
            }
         }
      }

      /// <summary>
      /// Runs the start step and then event handling. EVT4D2 relies on the state that START4D2
      /// resets.
      /// </summary>
      protected void WS4D2( )
      {
         START4D2( ) ;
         EVT4D2( ) ;
      }
   }

}
