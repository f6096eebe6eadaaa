/* Print page of a voucher: its lines of text to a PDF file in the LOGS folder, under the file name of nompdf, then that PDF to the browser. */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	/// <summary>
	/// Reads one voucher header from FECab by its three-part key and writes it as successive text
	/// lines into a PDF: header lines, then either its item lines or its retention lines, then
	/// totals and the constancia line. When no header row matches, it writes a not-found message to
	/// the web response instead.
	/// </summary>
	public class arcomprobantecfe : GXWebProcedure
	{
		/// <summary>
		/// initialize must run first because it resets AV8nompdf and AV9FEHash and creates the
		/// report and the data provider. The request parameters are then read by position, so a
		/// caller must send EmpresaId, FEFechaAlta, FECabId, nompdf and FEHash in that order.
		/// </summary>
		public override void webExecute( )
		{
			initialize();
			gxfirstwebparm = GetNextPar( );
			// NumberUtil.Val parses with "." as the decimal point, and the cast to long drops any
			// fraction, so "1.9" gives EmpresaId 1.
			A1EmpresaId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
			A2FEFechaAlta = context.localUtil.ParseDateParm( GetNextPar( ));
			A3FECabId = (long)(NumberUtil.Val( GetNextPar( ), "."));
			AV8nompdf = GetNextPar( );
			/* the PDF is written in the LOGS folder, under the file name of the link */
			new prcgetparm(context ).execute(  "LOGS", out  GXt_char1) ;
			// Path.GetFileName keeps only the last segment of the request value, and the trimmed
			// LOGS value is prefixed with no separator added, so LOGS must end in one. With LOGS
			// "/srv/logs/" and nompdf "a/b/v.pdf", the file is "/srv/logs/v.pdf".
			AV8nompdf = StringUtil.Trim( GXt_char1)+System.IO.Path.GetFileName( AV8nompdf);
			// The hash is printed as the security code exactly as received; it is not read from
			// FECab.
			AV9FEHash = GetNextPar( );
			executePrivate();
		}

		/// <summary>
		/// Constructor for a request: builds its own context, loads the data stores and marks the
		/// run as the main one through IsMain.
		/// </summary>
		public arcomprobantecfe( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Constructor for calls from other procedures: shares the caller's context and leaves
		/// IsMain false.
		/// </summary>
		public arcomprobantecfe( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Entry for in-process callers: the key values arrive as typed arguments instead of
		/// request parameters, and no LOGS lookup is made here.
		/// </summary>
		public void execute( long aP0_EmpresaId ,
		                     DateTime aP1_FEFechaAlta ,
		                     long aP2_FECabId ,
		                     string aP3_nompdf ,
		                     string aP4_FEHash )
		{
			this.A1EmpresaId = aP0_EmpresaId;
			this.A2FEFechaAlta = aP1_FEFechaAlta;
			this.A3FECabId = aP2_FECabId;
			this.AV8nompdf = aP3_nompdf;
			this.AV9FEHash = aP4_FEHash;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs cursor 0 (FECab) with the key and writes the whole document for the row found. The
		/// nested cursor 1 or 2 fills its own buffers, so the header values in the P004E2 arrays
		/// stay intact while detail rows are read.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P004E2 */
			pr_default.execute(0, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			// The loop runs while cursor 0's status is not 101. The break at its end means at most
			// one header row is printed, even if more rows match.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Records that a header row was found, so the not-found message after the loop is
				// skipped.
				AV10Existe = true;
				// The type code and series are copied into fields because they are read again
				// later: the type chooses between item and retention lines, and the series appears
				// in both the document line and the constancia line.
				A4FEIDDocTipoCFE = P004E2_A4FEIDDocTipoCFE[0];
				A5FEIDDocSerie = P004E2_A5FEIDDocSerie[0];
				// Fills the two combo boxes whose getItemText turns the stored type and payment
				// codes into display text below.
				new aceptarcomprobante(context ).gxcombos( out cmbFEIDDocTipoCFE, out cmbFEIDDocFmaPago) ;
				// Opens the PDF at the path built in webExecute; each GxDrawText call until
				// GxEndDocument adds one line to it.
				GxReport.GxOpenDoc(AV8nompdf);
				GxReport.GxDrawText(StringUtil.Trim( P004E2_A15FEEMIRznSoc[0]));
				GxReport.GxDrawText(StringUtil.Trim( P004E2_A22FEEMIDomFiscal[0]));
				// Str right-aligns the RUC in 12 places and Trim removes the leading blanks, so a
				// shorter number prints without padding.
				GxReport.GxDrawText("RUC Emisor "+StringUtil.Trim( StringUtil.Str( P004E2_A14FEEMIRUCEmisor[0], 12, 0)));
				// The type code is formatted to 3 places and trimmed to form the combo key, so
				// type 101 gives "101". The document number works the same way with 7 places, so
				// 45 prints as "45".
				GxReport.GxDrawText(cmbFEIDDocTipoCFE.getItemText(StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)))+"  Serie "+StringUtil.Trim( A5FEIDDocSerie)+"  Número "+StringUtil.Trim( StringUtil.Str( P004E2_A6FEIDDocNro[0], 7, 0)));
				// The payment code is formatted to width 1 and not trimmed, so the combo key is a
				// single character such as "2".
				GxReport.GxDrawText("Forma de pago "+cmbFEIDDocFmaPago.getItemText(StringUtil.Str( P004E2_A12FEIDDocFmaPago[0], 1, 0)));
				// Both dates use the picture "99/99/99", two digits per part; the currency code is
				// printed as stored.
				GxReport.GxDrawText("Fecha "+context.localUtil.Format(P004E2_A7FEIDDocFchEmis[0], "99/99/99")+"  Vencimiento "+context.localUtil.Format(P004E2_A13FEIDDocFchVenc[0], "99/99/99")+"  Moneda "+StringUtil.Trim( P004E2_A34FETOTTpoMoneda[0]));
				GxReport.GxDrawText("Receptor "+StringUtil.Trim( P004E2_A27FERECDocRecep[0])+"  "+StringUtil.Trim( P004E2_A28FERECRznSocRecep[0])+"  "+StringUtil.Trim( P004E2_A29FERECDirRecep[0]));
				// Only type codes 182 and 282 take their lines from FEDetRetPerc through cursor 2;
				// every other type takes item lines from FEDet through cursor 1.
				if ( ( A4FEIDDocTipoCFE == 182 ) || ( A4FEIDDocTipoCFE == 282 ) )
				{
					/* Using cursor P004E4 */
					pr_default.execute(2, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
					// Rows come ordered by line number, then DetRetPercId, so a line with several
					// retentions prints as consecutive lines sharing the same number.
					while ( (pr_default.getStatus(2) != 101) )
					{
						// Amounts use up to 15 integer digits and 2 decimals, and the rate 3 and
						// 3, each trimmed. An amount of 1500 prints "1500.00" and a rate of 22
						// prints "22.000".
						GxReport.GxDrawText(StringUtil.Trim( StringUtil.Str( P004E4_A56DETNroLinDet[0], 4, 0))+"  Retención "+StringUtil.Trim( P004E4_A74DETCodRet[0])+"  Monto sujeto "+StringUtil.Trim( context.localUtil.Format( P004E4_A76DETMntSujetoaRet[0], "ZZZZZZZZZZZZZZ9.99"))+"  Tasa "+StringUtil.Trim( context.localUtil.Format( P004E4_A75DETTasa[0], "ZZ9.999"))+"  Valor "+StringUtil.Trim( context.localUtil.Format( P004E4_A77DETValRetPerc[0], "ZZZZZZZZZZZZZZ9.99")));
						// readNext moves cursor 2 to its next row and refills the P004E4 buffers;
						// without it the loop would not advance.
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				else
				{
					/* Using cursor P004E3 */
					pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
					// Item rows come ordered by DETNroLinDet; a voucher with no rows prints no
					// item lines and goes straight to the totals.
					while ( (pr_default.getStatus(1) != 101) )
					{
						GxReport.GxDrawText(StringUtil.Trim( StringUtil.Str( P004E3_A56DETNroLinDet[0], 4, 0))+"  "+StringUtil.Trim( P004E3_A61DETNomItem[0])+"  "+StringUtil.Trim( context.localUtil.Format( P004E3_A63DETCantidad[0], "ZZZZZZZZZZZZ9.999"))+" "+StringUtil.Trim( P004E3_A64DETUniMed[0])+"  x "+StringUtil.Trim( context.localUtil.Format( P004E3_A65DETPrecioUnitario[0], "ZZZZZZZZZZZZZZ9.99"))+"  = "+StringUtil.Trim( context.localUtil.Format( P004E3_A78DETMontoItem[0], "ZZZZZZZZZZZZZZ9.99")));
						pr_default.readNext(1);
					}
					pr_default.close(1);
				}
				// The totals still come from the P004E2 buffers, which the detail cursors do not
				// touch. Each uses the same 2-decimal picture, whose final 9 keeps a digit, so
				// zero prints as "0.00".
				GxReport.GxDrawText("Monto no gravado "+StringUtil.Trim( context.localUtil.Format( P004E2_A36FETOTMntNoGrv[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("Neto IVA tasa básica "+StringUtil.Trim( context.localUtil.Format( P004E2_A41FETOTMntNetoIVATasaBasica[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("IVA tasa básica "+StringUtil.Trim( context.localUtil.Format( P004E2_A46FETOTMntIVATasaBasica[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("Neto IVA tasa mínima "+StringUtil.Trim( context.localUtil.Format( P004E2_A40FETOTMntNetoIvaTasaMin[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("IVA tasa mínima "+StringUtil.Trim( context.localUtil.Format( P004E2_A45FETOTMntIVATasaMin[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("Exportación y asimiladas "+StringUtil.Trim( context.localUtil.Format( P004E2_A37FETOTMntExpoyAsim[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("IVA en suspenso "+StringUtil.Trim( context.localUtil.Format( P004E2_A39FETOTMntIVaenSusp[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("Total "+StringUtil.Trim( context.localUtil.Format( P004E2_A48FETOTMntTotal[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("Total retenido "+StringUtil.Trim( context.localUtil.Format( P004E2_A49FETOTMntTotRetenido[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("Crédito fiscal "+StringUtil.Trim( context.localUtil.Format( P004E2_A433FETOTMntTotCredFisc[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("Monto no facturable "+StringUtil.Trim( context.localUtil.Format( P004E2_A54FETOTMontoNF[0], "ZZZZZZZZZZZZZZ9.99")));
				GxReport.GxDrawText("Total a pagar "+StringUtil.Trim( context.localUtil.Format( P004E2_A55FETOTMntPagar[0], "ZZZZZZZZZZZZZZ9.99")));
				// FECAENA is formatted to 11 places, FECAEDnro and FECAEHnro to 7 each, and each
				// is trimmed; the series printed here is the one copied from the header row.
				GxReport.GxDrawText("Constancia nro. "+StringUtil.Trim( StringUtil.Str( P004E2_A107FECAENA[0], 11, 0))+"  Serie "+StringUtil.Trim( A5FEIDDocSerie)+" Del "+StringUtil.Trim( StringUtil.Str( P004E2_A105FECAEDnro[0], 7, 0))+" al "+StringUtil.Trim( StringUtil.Str( P004E2_A106FECAEHnro[0], 7, 0))+"  Fecha de vencimiento "+context.localUtil.Format(P004E2_A109FECAEFVD[0], "99/99/99"));
				GxReport.GxDrawText("Código de seguridad "+StringUtil.Trim( AV9FEHash));
				// Ends the document opened by GxOpenDoc; this runs once, since the loop breaks
				// right after.
				GxReport.GxEndDocument();
				break;
			}
			// Cursor 0 is closed on both the found and the not-found path.
			pr_default.close(0);
			// AV10Existe starts false from initialize, so it is true only when this run read a
			// header row. Otherwise no PDF is opened and only the message goes to the response.
			if ( ! AV10Existe )
			{
				context.GX_webresponse.AddString("Comprobante no encontrado");
			}
			this.cleanup();
		}

		/// <summary>
		/// Ends the run through the base class's ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields and builds the report and the data provider. Each buffer array
		/// holds one element because getResults writes the current row into slot 0.
		/// </summary>
		public void initialize( )
		{
			gxfirstwebparm = "";
			AV8nompdf = "";
			AV9FEHash = "";
			GXt_char1 = "";
			AV10Existe = false;
			A5FEIDDocSerie = "";
			GxReport = new GxReport(context);
			P004E2_A15FEEMIRznSoc = new string[] {""} ;
			P004E2_A22FEEMIDomFiscal = new string[] {""} ;
			P004E2_A14FEEMIRUCEmisor = new long[1] ;
			P004E2_A4FEIDDocTipoCFE = new short[1] ;
			P004E2_A5FEIDDocSerie = new string[] {""} ;
			P004E2_A6FEIDDocNro = new int[1] ;
			P004E2_A12FEIDDocFmaPago = new short[1] ;
			P004E2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			P004E2_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			P004E2_A34FETOTTpoMoneda = new string[] {""} ;
			P004E2_A27FERECDocRecep = new string[] {""} ;
			P004E2_A28FERECRznSocRecep = new string[] {""} ;
			P004E2_A29FERECDirRecep = new string[] {""} ;
			P004E2_A36FETOTMntNoGrv = new decimal[1] ;
			P004E2_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			P004E2_A46FETOTMntIVATasaBasica = new decimal[1] ;
			P004E2_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			P004E2_A45FETOTMntIVATasaMin = new decimal[1] ;
			P004E2_A37FETOTMntExpoyAsim = new decimal[1] ;
			P004E2_A39FETOTMntIVaenSusp = new decimal[1] ;
			P004E2_A48FETOTMntTotal = new decimal[1] ;
			P004E2_A49FETOTMntTotRetenido = new decimal[1] ;
			P004E2_A433FETOTMntTotCredFisc = new decimal[1] ;
			P004E2_A54FETOTMontoNF = new decimal[1] ;
			P004E2_A55FETOTMntPagar = new decimal[1] ;
			P004E2_A107FECAENA = new long[1] ;
			P004E2_A105FECAEDnro = new int[1] ;
			P004E2_A106FECAEHnro = new int[1] ;
			P004E2_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
			P004E3_A56DETNroLinDet = new short[1] ;
			P004E3_A61DETNomItem = new string[] {""} ;
			P004E3_A63DETCantidad = new decimal[1] ;
			P004E3_A64DETUniMed = new string[] {""} ;
			P004E3_A65DETPrecioUnitario = new decimal[1] ;
			P004E3_A78DETMontoItem = new decimal[1] ;
			P004E4_A56DETNroLinDet = new short[1] ;
			P004E4_A74DETCodRet = new string[] {""} ;
			P004E4_A76DETMntSujetoaRet = new decimal[1] ;
			P004E4_A75DETTasa = new decimal[1] ;
			P004E4_A77DETValRetPerc = new decimal[1] ;
			// The three buffer groups are indexed like the cursors in getCursors: 0 is FECab, 1 is
			// FEDet and 2 is FEDetRetPerc. Within a group, the array order must match the buf
			// indices in getResults and the SELECT column order; a swap gives wrong values or an
			// InvalidCastException.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.arcomprobantecfe__default(),
				new Object[][] {
					new Object[] {
					P004E2_A15FEEMIRznSoc, P004E2_A22FEEMIDomFiscal, P004E2_A14FEEMIRUCEmisor, P004E2_A4FEIDDocTipoCFE, P004E2_A5FEIDDocSerie, P004E2_A6FEIDDocNro, P004E2_A12FEIDDocFmaPago, P004E2_A7FEIDDocFchEmis, P004E2_A13FEIDDocFchVenc, P004E2_A34FETOTTpoMoneda,
					P004E2_A27FERECDocRecep, P004E2_A28FERECRznSocRecep, P004E2_A29FERECDirRecep, P004E2_A36FETOTMntNoGrv, P004E2_A41FETOTMntNetoIVATasaBasica, P004E2_A46FETOTMntIVATasaBasica, P004E2_A40FETOTMntNetoIvaTasaMin, P004E2_A45FETOTMntIVATasaMin, P004E2_A37FETOTMntExpoyAsim, P004E2_A39FETOTMntIVaenSusp,
					P004E2_A48FETOTMntTotal, P004E2_A49FETOTMntTotRetenido, P004E2_A433FETOTMntTotCredFisc, P004E2_A54FETOTMontoNF, P004E2_A55FETOTMntPagar, P004E2_A107FECAENA, P004E2_A105FECAEDnro, P004E2_A106FECAEHnro, P004E2_A109FECAEFVD
					}
					, new Object[] {
					P004E3_A56DETNroLinDet, P004E3_A61DETNomItem, P004E3_A63DETCantidad, P004E3_A64DETUniMed, P004E3_A65DETPrecioUnitario, P004E3_A78DETMontoItem
					}
					, new Object[] {
					P004E4_A56DETNroLinDet, P004E4_A74DETCodRet, P004E4_A76DETMntSujetoaRet, P004E4_A75DETTasa, P004E4_A77DETValRetPerc
					}
				}
			);
		}

		private string gxfirstwebparm ;
		/// <summary>
		/// These three key fields select the header and, as :p1 to :p3, the rows of every cursor.
		/// </summary>
		private long A1EmpresaId ;
		private DateTime A2FEFechaAlta ;
		private long A3FECabId ;
		private string AV8nompdf ;
		private string AV9FEHash ;
		private string GXt_char1 ;
		/// <summary>
		/// Set once the header row is read; it decides between the PDF and the not-found message.
		/// </summary>
		private bool AV10Existe ;
		private short A4FEIDDocTipoCFE ;
		private string A5FEIDDocSerie ;
		/// <summary>
		/// Filled by aceptarcomprobante.gxcombos and used only to turn codes into item text.
		/// </summary>
		private GXCombobox cmbFEIDDocTipoCFE ;
		private GXCombobox cmbFEIDDocFmaPago ;
		private GxReport GxReport ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers of cursor 0, refilled by getResults on each row read.
		/// </summary>
		private string[] P004E2_A15FEEMIRznSoc ;
		private string[] P004E2_A22FEEMIDomFiscal ;
		private long[] P004E2_A14FEEMIRUCEmisor ;
		private short[] P004E2_A4FEIDDocTipoCFE ;
		private string[] P004E2_A5FEIDDocSerie ;
		private int[] P004E2_A6FEIDDocNro ;
		private short[] P004E2_A12FEIDDocFmaPago ;
		private DateTime[] P004E2_A7FEIDDocFchEmis ;
		private DateTime[] P004E2_A13FEIDDocFchVenc ;
		private string[] P004E2_A34FETOTTpoMoneda ;
		private string[] P004E2_A27FERECDocRecep ;
		private string[] P004E2_A28FERECRznSocRecep ;
		private string[] P004E2_A29FERECDirRecep ;
		private decimal[] P004E2_A36FETOTMntNoGrv ;
		private decimal[] P004E2_A41FETOTMntNetoIVATasaBasica ;
		private decimal[] P004E2_A46FETOTMntIVATasaBasica ;
		private decimal[] P004E2_A40FETOTMntNetoIvaTasaMin ;
		private decimal[] P004E2_A45FETOTMntIVATasaMin ;
		private decimal[] P004E2_A37FETOTMntExpoyAsim ;
		private decimal[] P004E2_A39FETOTMntIVaenSusp ;
		private decimal[] P004E2_A48FETOTMntTotal ;
		private decimal[] P004E2_A49FETOTMntTotRetenido ;
		private decimal[] P004E2_A433FETOTMntTotCredFisc ;
		private decimal[] P004E2_A54FETOTMontoNF ;
		private decimal[] P004E2_A55FETOTMntPagar ;
		private long[] P004E2_A107FECAENA ;
		private int[] P004E2_A105FECAEDnro ;
		private int[] P004E2_A106FECAEHnro ;
		private DateTime[] P004E2_A109FECAEFVD ;
		/// <summary>
		/// Buffers of cursor 1, the item lines.
		/// </summary>
		private short[] P004E3_A56DETNroLinDet ;
		private string[] P004E3_A61DETNomItem ;
		private decimal[] P004E3_A63DETCantidad ;
		private string[] P004E3_A64DETUniMed ;
		private decimal[] P004E3_A65DETPrecioUnitario ;
		private decimal[] P004E3_A78DETMontoItem ;
		/// <summary>
		/// Buffers of cursor 2, the retention lines; its line-number array is separate from cursor
		/// 1's.
		/// </summary>
		private short[] P004E4_A56DETNroLinDet ;
		private string[] P004E4_A74DETCodRet ;
		private decimal[] P004E4_A76DETMntSujetoaRet ;
		private decimal[] P004E4_A75DETTasa ;
		private decimal[] P004E4_A77DETValRetPerc ;
	}

	/// <summary>
	/// Holds the SQL of the three cursors and maps their parameters and result columns onto the
	/// buffers given in initialize.
	/// </summary>
	public class arcomprobantecfe__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array position is the cursor number used in executePrivate; all three cursors filter on
		/// EmpresaId, FEFechaAlta and FECabId.
		/// </summary>
		public ICursor[] getCursors( )
		{
			return new ICursor[] {
				new ForEachCursor("P004E2", "SELECT FEEMIRznSoc, FEEMIDomFiscal, FEEMIRUCEmisor, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFmaPago, FEIDDocFchEmis, FEIDDocFchVenc, FETOTTpoMoneda, FERECDocRecep, FERECRznSocRecep, FERECDirRecep, FETOTMntNoGrv, FETOTMntNetoIVATasaBasica, FETOTMntIVATasaBasica, FETOTMntNetoIvaTasaMin, FETOTMntIVATasaMin, FETOTMntExpoyAsim, FETOTMntIVaenSusp, FETOTMntTotal, FETOTMntTotRetenido, FETOTMntTotCredFisc, FETOTMontoNF, FETOTMntPagar, FECAENA, FECAEDnro, FECAEHnro, FECAEFVD FROM FECab WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3"),
				new ForEachCursor("P004E3", "SELECT DETNroLinDet, DETNomItem, DETCantidad, DETUniMed, DETPrecioUnitario, DETMontoItem FROM FEDet WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3 ORDER BY DETNroLinDet"),
				new ForEachCursor("P004E4", "SELECT DETNroLinDet, DETCodRet, DETMntSujetoaRet, DETTasa, DETValRetPerc FROM FEDetRetPerc WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3 ORDER BY DETNroLinDet, DetRetPercId")
			};
		}

		/// <summary>
		/// Column n of the current row goes to buf[n-1], read with a getter matching the buffer's
		/// element type; a cursor number outside 0 to 2 writes nothing.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the 29 FECab columns in SELECT order.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
					((string[]) buf[9])[0] = rslt.getVarchar(10);
					((string[]) buf[10])[0] = rslt.getVarchar(11);
					((string[]) buf[11])[0] = rslt.getVarchar(12);
					((string[]) buf[12])[0] = rslt.getVarchar(13);
					((decimal[]) buf[13])[0] = rslt.getDecimal(14);
					((decimal[]) buf[14])[0] = rslt.getDecimal(15);
					((decimal[]) buf[15])[0] = rslt.getDecimal(16);
					((decimal[]) buf[16])[0] = rslt.getDecimal(17);
					((decimal[]) buf[17])[0] = rslt.getDecimal(18);
					((decimal[]) buf[18])[0] = rslt.getDecimal(19);
					((decimal[]) buf[19])[0] = rslt.getDecimal(20);
					((decimal[]) buf[20])[0] = rslt.getDecimal(21);
					((decimal[]) buf[21])[0] = rslt.getDecimal(22);
					((decimal[]) buf[22])[0] = rslt.getDecimal(23);
					((decimal[]) buf[23])[0] = rslt.getDecimal(24);
					((decimal[]) buf[24])[0] = rslt.getDecimal(25);
					((long[]) buf[25])[0] = rslt.getLong(26);
					((int[]) buf[26])[0] = rslt.getInt(27);
					((int[]) buf[27])[0] = rslt.getInt(28);
					((DateTime[]) buf[28])[0] = rslt.getGXDate(29);
					return;
				// Reads the six FEDet columns.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					return;
				// Reads the five FEDetRetPerc columns.
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					return;
			}
		}

		/// <summary>
		/// The cursor number is ignored because every cursor takes the same three parameters in the
		/// same order. parms must hold a long, a DateTime and a long, since these unboxing casts
		/// throw for any other boxed type, such as an int.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			stmt.SetParameter(1, (long)parms[0]);
			stmt.SetParameter(2, (DateTime)parms[1]);
			stmt.SetParameter(3, (long)parms[2]);
		}

	}

}
