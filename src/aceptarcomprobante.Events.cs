/*
 * Event handlers for the voucher component. E134D2, the start routine, builds the print link and
 * reads the header through cursor 9. For the first header row it reads the phone through cursor 10
 * and the references through cursor 11. It then sets the receiver captions by document type,
 * builds the QR text, saves it as a bitmap on the server and hides one of grids 1 and 2. E144D2,
 * E124D6 and E114D7 each emit one grid row, and wb_table1_3_4D2 opens the outer layout table.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class aceptarcomprobante : GXWebComponent , IRequiresSessionState
	{
		/// <summary>
		/// Runs when EVT4D2 receives the "START" event. It uses the three keys set in
		/// componentprepare for both the link and all three cursors.
		/// </summary>
		protected void E134D2( )
		{
			/* Start Routine */
			AV26referencias = "";
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26referencias", AV26referencias);
			AV28Imprimir = context.GetImagePath( "3bb1812a-d93f-4650-86cc-ec2a360ed29c", "", context.GetTheme( ));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavImprimir_Internalname, "Bitmap", ((string.IsNullOrEmpty(StringUtil.RTrim( AV28Imprimir))) ? AV34Imprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV28Imprimir))));
			AV34Imprimir_GXI = GXDbFile.PathToUrl( context.GetImagePath( "3bb1812a-d93f-4650-86cc-ec2a360ed29c", "", context.GetTheme( )));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavImprimir_Internalname, "Bitmap", ((string.IsNullOrEmpty(StringUtil.RTrim( AV28Imprimir))) ? AV34Imprimir_GXI : context.convertURL( context.PathToRelativeUrl( AV28Imprimir))));
			imgavImprimir_Tooltiptext = "Imprimir Comprobante";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavImprimir_Internalname, "Tooltiptext", imgavImprimir_Tooltiptext);
			imgavImprimir_Linktarget = "_BLANK";
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavImprimir_Internalname, "Linktarget", imgavImprimir_Linktarget);
			// The trimmed value returned for the "LOGS" parameter is prefixed to the PDF name. For
			// example, header id 1234 gives that value followed by "fact1234.pdf".
			new prcgetparm(context ).execute(  "LOGS", out  GXt_char1) ;
			AV29nompdf = StringUtil.Trim( GXt_char1)+"fact"+StringUtil.Trim( StringUtil.Str( A3FECabId, 15, 0))+".pdf";
			// The query string carries five URL-encoded values separated by commas: company id,
			// registration date, header id, PDF name and the current A231FEHash.
			imgavImprimir_Link = formatLink("arcomprobantecfe.aspx") + "?" + UrlEncode("" +A1EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(A2FEFechaAlta)) + "," + UrlEncode("" +A3FECabId) + "," + UrlEncode(StringUtil.RTrim(AV29nompdf)) + "," + UrlEncode(StringUtil.RTrim(A231FEHash));
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavImprimir_Internalname, "Link", imgavImprimir_Link);
			/* Using cursor H004D11 */
			pr_default.execute(9, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			// Status 101 means the cursor has no more rows. The break at the end of the body means
			// at most the first header row is processed.
			while ( (pr_default.getStatus(9) != 101) )
			{
				A5FEIDDocSerie = H004D11_A5FEIDDocSerie[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A5FEIDDocSerie", A5FEIDDocSerie);
				n5FEIDDocSerie = H004D11_n5FEIDDocSerie[0];
				A6FEIDDocNro = H004D11_A6FEIDDocNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( A6FEIDDocNro, 7, 0)));
				n6FEIDDocNro = H004D11_n6FEIDDocNro[0];
				A4FEIDDocTipoCFE = H004D11_A4FEIDDocTipoCFE[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)));
				n4FEIDDocTipoCFE = H004D11_n4FEIDDocTipoCFE[0];
				A27FERECDocRecep = H004D11_A27FERECDocRecep[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A27FERECDocRecep", A27FERECDocRecep);
				n27FERECDocRecep = H004D11_n27FERECDocRecep[0];
				A25FERECTipoDocRecep = H004D11_A25FERECTipoDocRecep[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A25FERECTipoDocRecep", StringUtil.LTrim( StringUtil.Str( A25FERECTipoDocRecep, 2, 0)));
				n25FERECTipoDocRecep = H004D11_n25FERECTipoDocRecep[0];
				A26FERECCodPaisRecep = H004D11_A26FERECCodPaisRecep[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A26FERECCodPaisRecep", A26FERECCodPaisRecep);
				n26FERECCodPaisRecep = H004D11_n26FERECCodPaisRecep[0];
				A29FERECDirRecep = H004D11_A29FERECDirRecep[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A29FERECDirRecep", A29FERECDirRecep);
				n29FERECDirRecep = H004D11_n29FERECDirRecep[0];
				A28FERECRznSocRecep = H004D11_A28FERECRznSocRecep[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A28FERECRznSocRecep", A28FERECRznSocRecep);
				n28FERECRznSocRecep = H004D11_n28FERECRznSocRecep[0];
				A102FECabTmstFirma = H004D11_A102FECabTmstFirma[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A102FECabTmstFirma", context.localUtil.TToC( A102FECabTmstFirma, 8, 5, 0, 3, "/", ":", " "));
				n102FECabTmstFirma = H004D11_n102FECabTmstFirma[0];
				A231FEHash = H004D11_A231FEHash[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A231FEHash", A231FEHash);
				n231FEHash = H004D11_n231FEHash[0];
				A49FETOTMntTotRetenido = H004D11_A49FETOTMntTotRetenido[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A49FETOTMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A49FETOTMntTotRetenido, 18, 2)));
				n49FETOTMntTotRetenido = H004D11_n49FETOTMntTotRetenido[0];
				A48FETOTMntTotal = H004D11_A48FETOTMntTotal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
				n48FETOTMntTotal = H004D11_n48FETOTMntTotal[0];
				A55FETOTMntPagar = H004D11_A55FETOTMntPagar[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
				n55FETOTMntPagar = H004D11_n55FETOTMntPagar[0];
				A14FEEMIRUCEmisor = H004D11_A14FEEMIRUCEmisor[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( A14FEEMIRUCEmisor, 12, 0)));
				n14FEEMIRUCEmisor = H004D11_n14FEEMIRUCEmisor[0];
				A107FECAENA = H004D11_A107FECAENA[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A107FECAENA", StringUtil.LTrim( StringUtil.Str( A107FECAENA, 11, 0)));
				n107FECAENA = H004D11_n107FECAENA[0];
				A106FECAEHnro = H004D11_A106FECAEHnro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A106FECAEHnro", StringUtil.LTrim( StringUtil.Str( A106FECAEHnro, 7, 0)));
				n106FECAEHnro = H004D11_n106FECAEHnro[0];
				A105FECAEDnro = H004D11_A105FECAEDnro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A105FECAEDnro", StringUtil.LTrim( StringUtil.Str( A105FECAEDnro, 7, 0)));
				n105FECAEDnro = H004D11_n105FECAEDnro[0];
				AV11FEIDDocSerie = A5FEIDDocSerie;
				AV21FEIDDocNro = A6FEIDDocNro;
				/* Using cursor H004D12 */
				pr_default.execute(10, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				// Only the first phone row is used, because of the break. The cursor is closed
				// right after so that cursor 10 can be run again.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A18FEEMITelefono = H004D12_A18FEEMITelefono[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A18FEEMITelefono", A18FEEMITelefono);
					AV10FEEMITelefono = A18FEEMITelefono;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10FEEMITelefono", AV10FEEMITelefono);
					break;
				}
				pr_default.close(10);
				// Codes 101 to 103 are the three Ticket types in the type combo. For those, the
				// document caption is set only when the receiver document column was not null,
				// which is read directly from the cursor's flag buffer.
				if ( ( A4FEIDDocTipoCFE >= 101 ) && ( A4FEIDDocTipoCFE <= 103 ) )
				{
					if ( ! H004D11_n27FERECDocRecep[0] )
					{
						lblTextblockreceptor_Caption = "Nº de documento";
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockreceptor_Internalname, "Caption", lblTextblockreceptor_Caption);
						// Maps receiver document types 2 to 6 to a label. Any other value leaves
						// AV14TIPO as it was.
						if ( A25FERECTipoDocRecep == 2 )
						{
							AV14TIPO = "RUT";
						}
						else if ( A25FERECTipoDocRecep == 3 )
						{
							AV14TIPO = "C.I";
						}
						else if ( A25FERECTipoDocRecep == 4 )
						{
							AV14TIPO = "Otros";
						}
						else if ( A25FERECTipoDocRecep == 5 )
						{
							AV14TIPO = "Pasaporte";
						}
						else if ( A25FERECTipoDocRecep == 6 )
						{
							AV14TIPO = "DNI";
						}
						// For example, type 3, document "12345678" and country "UY" give the
						// caption "C.I - 12345678 - UY".
						lblTextblockreceptor1_Caption = AV14TIPO+" - "+StringUtil.Trim( A27FERECDocRecep)+" - "+A26FERECCodPaisRecep;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockreceptor1_Internalname, "Caption", lblTextblockreceptor1_Caption);
						lblTextblockdomicilio_Caption = A29FERECDirRecep;
						context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockdomicilio_Internalname, "Caption", lblTextblockdomicilio_Caption);
					}
				}
				else
				{
					// For every other document type, the receiver's RUT and business name are
					// shown and the address caption is cleared.
					lblTextblockreceptor_Caption = "RUT Receptor";
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockreceptor_Internalname, "Caption", lblTextblockreceptor_Caption);
					lblTextblockreceptor1_Caption = A27FERECDocRecep;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockreceptor1_Internalname, "Caption", lblTextblockreceptor1_Caption);
					lblTextblocknombre_Caption = A28FERECRznSocRecep;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblocknombre_Internalname, "Caption", lblTextblocknombre_Caption);
					lblTextblockdomicilio_Caption = "";
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockdomicilio_Internalname, "Caption", lblTextblockdomicilio_Caption);
				}
				// Keeps only the date part of the signature timestamp (the time becomes 00:00:00),
				// because the QR text uses just day, month and year.
				AV5FECabTmstFirma = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( A102FECabTmstFirma)), (short)(DateTimeUtil.Month( A102FECabTmstFirma)), (short)(DateTimeUtil.Day( A102FECabTmstFirma)), 0, 0, 0);
				AV25FEHash = A231FEHash;
				// Replaces +, / and = with their percent escapes so the hash can travel as a URL
				// query value. For example, "ab+c=" becomes "ab%2Bc%3D".
				AV25FEHash = StringUtil.StringReplace( AV25FEHash, "+", "%2B");
				AV25FEHash = StringUtil.StringReplace( AV25FEHash, "/", "%2F");
				AV25FEHash = StringUtil.StringReplace( AV25FEHash, "=", "%3D");
				// Picks the amount for the QR text. Remito (181, 281) uses 0, Resguardo (182, 282)
				// uses the total retained, Remito Exportación (124, 224) uses the total, and every
				// other type uses the amount to pay.
				if ( ( A4FEIDDocTipoCFE == 181 ) || ( A4FEIDDocTipoCFE == 281 ) )
				{
					AV24montoQR = new decimal(0);
				}
				else if ( ( A4FEIDDocTipoCFE == 182 ) || ( A4FEIDDocTipoCFE == 282 ) )
				{
					AV24montoQR = A49FETOTMntTotRetenido;
				}
				else if ( ( A4FEIDDocTipoCFE == 124 ) || ( A4FEIDDocTipoCFE == 224 ) )
				{
					AV24montoQR = A48FETOTMntTotal;
				}
				else
				{
					AV24montoQR = A55FETOTMntPagar;
				}
				new numerica12string(context ).execute(  A14FEEMIRUCEmisor, out  GXt_char1) ;
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( A14FEEMIRUCEmisor, 12, 0)));
				new prcconvnumeroastring2d(context ).execute(  (short)(DateTimeUtil.Day( AV5FECabTmstFirma)), out  GXt_char2) ;
				new prcconvnumeroastring2d(context ).execute(  (short)(DateTimeUtil.Month( AV5FECabTmstFirma)), out  GXt_char3) ;
				// The parts are joined with commas: issuer RUC string, type, series, number,
				// amount with two decimals (1210.5 gives "1210.50"), the day%2Fmonth%2Fyear date,
				// and the escaped hash.
				AV20qr_url = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?"+StringUtil.Trim( GXt_char1)+","+StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0))+","+StringUtil.Trim( A5FEIDDocSerie)+","+StringUtil.Trim( StringUtil.Str( A6FEIDDocNro, 7, 0))+","+StringUtil.Trim( StringUtil.Str( AV24montoQR, 17, 2))+","+GXt_char2+"%2F"+GXt_char3+"%2F"+StringUtil.Trim( StringUtil.Str( DateTimeUtil.Year( AV5FECabTmstFirma), 10, 0))+","+AV25FEHash;
				AV19data = AV20qr_url;
				new getserverpath(context ).execute( ref  AV37Pgmname, ref  AV18AbsolutePath) ;
				// The bitmap name joins RUC, number and series with hyphens, then appends the type
				// with no separator. For example, RUC 123, number 15, series "A" and type 111 give
				// "cbb\123-15-A111.bmp" under the server path.
				AV18AbsolutePath = StringUtil.Trim( AV18AbsolutePath)+"cbb\\"+StringUtil.Trim( StringUtil.Str( A14FEEMIRUCEmisor, 12, 0))+"-"+StringUtil.Trim( StringUtil.Str( A6FEIDDocNro, 7, 0))+"-"+StringUtil.Trim( A5FEIDDocSerie)+StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0))+".bmp";
				try
				{
					// Any exception during generation or saving is caught. Its text goes to
					// prcdebug, and AV12QR is still set to the target path afterwards.
					GxCbb.generateimage("Byte", 2, 7, "L", StringUtil.Trim( AV19data));
					GxCbb.save(AV18AbsolutePath);
				}
				catch ( Exception e )
				{
					AV16ErrCode = 2;
					AV17ErrDes = e.ToString();
				}
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV17ErrDes)) )
				{
					new prcdebug(context ).execute(  AV17ErrDes) ;
				}
				AV12QR = AV18AbsolutePath;
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavQr_Internalname, "Bitmap", ((string.IsNullOrEmpty(StringUtil.RTrim( AV12QR))) ? AV38Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV12QR))));
				AV38Qr_GXI = GXDbFile.PathToUrl( AV18AbsolutePath);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavQr_Internalname, "Bitmap", ((string.IsNullOrEmpty(StringUtil.RTrim( AV12QR))) ? AV38Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV12QR))));
				// The constancia and serie captions come from the CAE columns of the same header
				// row: FECAENA, then the range from FECAEDnro to FECAEHnro.
				lblTextblockconstancia_Caption = "Constancia  nro. "+StringUtil.Str( A107FECAENA, 11, 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockconstancia_Internalname, "Caption", lblTextblockconstancia_Caption);
				lblTextblockserie_Caption = "Serie "+StringUtil.Trim( A5FEIDDocSerie)+" Del "+StringUtil.Str( A105FECAEDnro, 7, 0)+" al "+StringUtil.Str( A106FECAEHnro, 7, 0);
				context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockserie_Internalname, "Caption", lblTextblockserie_Caption);
				/* Using cursor H004D13 */
				pr_default.execute(11, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A100REFRazonRef = H004D13_A100REFRazonRef[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A100REFRazonRef", A100REFRazonRef);
					n100REFRazonRef = H004D13_n100REFRazonRef[0];
					A99REFNroCFERef = H004D13_A99REFNroCFERef[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A99REFNroCFERef", StringUtil.LTrim( StringUtil.Str( A99REFNroCFERef, 7, 0)));
					n99REFNroCFERef = H004D13_n99REFNroCFERef[0];
					A98REFSerie = H004D13_A98REFSerie[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A98REFSerie", A98REFSerie);
					n98REFSerie = H004D13_n98REFSerie[0];
					A95REFNroLinRef = H004D13_A95REFNroLinRef[0];
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A95REFNroLinRef", StringUtil.LTrim( StringUtil.Str( A95REFNroLinRef, 2, 0)));
					// After the first entry, a line break is added before each new one. Together
					// with the break that ends every entry, this leaves entries two breaks apart.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV26referencias), "") != 0 )
					{
						AV26referencias += StringUtil.NewLine( );
						context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26referencias", AV26referencias);
					}
					AV26referencias = AV26referencias+" Serie:  "+A98REFSerie+"  -  Nro: "+StringUtil.Str( A99REFNroCFERef, 7, 0)+"   Razon Ref: "+A100REFRazonRef+StringUtil.NewLine( );
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV26referencias", AV26referencias);
					pr_default.readNext(11);
				}
				pr_default.close(11);
				// Resguardo types (182, 282) hide grid 1. Every other type hides grid 2.
				if ( ( A4FEIDDocTipoCFE == 182 ) || ( A4FEIDDocTipoCFE == 282 ) )
				{
					subGrid1_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, sPrefix+"Grid1ContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( subGrid1_Visible, 5, 0)));
				}
				else
				{
					subGrid2_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, sPrefix+"Grid2ContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( subGrid2_Visible, 5, 0)));
				}
				break;
			}
			pr_default.close(9);
			imgavQr_Link = formatLink(A259FEQRLink) ;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgavQr_Internalname, "Link", imgavQr_Link);
		}

		/// <summary>
		/// wbStart is left alone when it is -1 and is otherwise set to 84. Then one grid 1 row is
		/// sent through sendrow_842.
		/// </summary>
		private void E144D2( )
		{
			if ( ! ( wbStart == -1 ) )
			{
				wbStart = 84;
			}
			sendrow_842( ) ;
		}

		/// <summary>
		/// Same pattern for grid 2: wbStart becomes 100 unless it is -1, then sendrow_1006 sends
		/// the row.
		/// </summary>
		private void E124D6( )
		{
			if ( ! ( wbStart == -1 ) )
			{
				wbStart = 100;
			}
			sendrow_1006( ) ;
		}

		/// <summary>
		/// Same pattern for grid 3: wbStart becomes 92 unless it is -1, then sendrow_927 sends the
		/// row.
		/// </summary>
		private void E114D7( )
		{
			if ( ! ( wbStart == -1 ) )
			{
				wbStart = 92;
			}
			sendrow_927( ) ;
		}

		/// <summary>
		/// When wbgen is true, writes the outer table at a fixed 950 px by 650 px, opens its first
		/// cell and renders the nested table into it. When wbgen is false, it only passes false on
		/// to the nested table.
		/// </summary>
		protected void wb_table1_3_4D2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " height: "+StringUtil.LTrim( StringUtil.Str( 950, 10, 0))+"px;";
				sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 650, 10, 0))+"px;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\"vertical-align:top;height:1px\">") ;
				wb_table2_6_4D2( true) ;
			}
			else
			{
				wb_table2_6_4D2( false) ;
			}
		}

	}
}
