/*
 * Resets the receipt page's state before display. initialize sets every string it lists to empty
 * and every date to DateTime.MinValue, and creates the web form, the grids, their rows and
 * columns, and the message lists. For each database statement it allocates one-slot arrays that
 * act as row buffers, one array per column. It then hands all of them, grouped by statement, to a
 * single DataStoreProvider kept in pr_default. Finally it names the program, clears the context
 * error code and makes two edit fields read-only.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mock;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class aceptarcomprobante : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// initialize is where the component's fields get their starting values. Each field it lists
      /// is overwritten no matter what it held before. The buffer arrays created here are the same
      /// objects later registered with pr_default. Replacing one of them with a new array after the
      /// provider is built would leave the provider writing into the old object while the field
      /// points at the new one.
      /// </summary>
      public override void initialize( )
      {
         // DateTime.MinValue is the empty value used for every date in this method, both for
         // scalar fields and for the single slot of each date buffer. DateTime cannot be null, so
         // a "no date" test has to compare against this value.
         wcpOA2FEFechaAlta = DateTime.MinValue;
         // The request and parameter strings start as empty strings rather than null, so string
         // operations on them before a value is assigned do not throw.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV37Pgmname = "";
         scmdbuf = "";
         // Buffers for H004D2, the first group handed to the provider. It covers the issuer's
         // FEEMI columns, the FEIDDoc type, series, number, payment form and dates, the currency,
         // the FETOT amount columns, the hash, FECAEFVD and the adenda. Each value array has
         // exactly one slot, so it holds one row at a time.
         H004D2_A310FEFacturaEsExterna = new short[1] ;
         // Each n-prefixed bool array is paired with the value array above it and starts false. It
         // marks whether that column was null, so a null can be told apart from a real 0, empty
         // text or DateTime.MinValue sitting in the value slot.
         H004D2_n310FEFacturaEsExterna = new bool[] {false} ;
         H004D2_A15FEEMIRznSoc = new string[] {""} ;
         H004D2_n15FEEMIRznSoc = new bool[] {false} ;
         H004D2_A22FEEMIDomFiscal = new string[] {""} ;
         H004D2_n22FEEMIDomFiscal = new bool[] {false} ;
         H004D2_A14FEEMIRUCEmisor = new long[1] ;
         H004D2_n14FEEMIRUCEmisor = new bool[] {false} ;
         H004D2_A4FEIDDocTipoCFE = new short[1] ;
         H004D2_n4FEIDDocTipoCFE = new bool[] {false} ;
         H004D2_A5FEIDDocSerie = new string[] {""} ;
         H004D2_n5FEIDDocSerie = new bool[] {false} ;
         H004D2_A6FEIDDocNro = new int[1] ;
         H004D2_n6FEIDDocNro = new bool[] {false} ;
         H004D2_A12FEIDDocFmaPago = new short[1] ;
         H004D2_n12FEIDDocFmaPago = new bool[] {false} ;
         H004D2_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
         H004D2_n13FEIDDocFchVenc = new bool[] {false} ;
         H004D2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         H004D2_n7FEIDDocFchEmis = new bool[] {false} ;
         H004D2_A34FETOTTpoMoneda = new string[] {""} ;
         H004D2_n34FETOTTpoMoneda = new bool[] {false} ;
         H004D2_A36FETOTMntNoGrv = new decimal[1] ;
         H004D2_n36FETOTMntNoGrv = new bool[] {false} ;
         H004D2_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         H004D2_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         H004D2_A46FETOTMntIVATasaBasica = new decimal[1] ;
         H004D2_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         H004D2_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         H004D2_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         H004D2_A45FETOTMntIVATasaMin = new decimal[1] ;
         H004D2_n45FETOTMntIVATasaMin = new bool[] {false} ;
         H004D2_A37FETOTMntExpoyAsim = new decimal[1] ;
         H004D2_n37FETOTMntExpoyAsim = new bool[] {false} ;
         H004D2_A39FETOTMntIVaenSusp = new decimal[1] ;
         H004D2_n39FETOTMntIVaenSusp = new bool[] {false} ;
         H004D2_A48FETOTMntTotal = new decimal[1] ;
         H004D2_n48FETOTMntTotal = new bool[] {false} ;
         H004D2_A49FETOTMntTotRetenido = new decimal[1] ;
         H004D2_n49FETOTMntTotRetenido = new bool[] {false} ;
         H004D2_A433FETOTMntTotCredFisc = new decimal[1] ;
         H004D2_n433FETOTMntTotCredFisc = new bool[] {false} ;
         H004D2_A54FETOTMontoNF = new decimal[1] ;
         H004D2_n54FETOTMontoNF = new bool[] {false} ;
         H004D2_A55FETOTMntPagar = new decimal[1] ;
         H004D2_n55FETOTMntPagar = new bool[] {false} ;
         H004D2_A231FEHash = new string[] {""} ;
         H004D2_n231FEHash = new bool[] {false} ;
         H004D2_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         H004D2_n109FECAEFVD = new bool[] {false} ;
         H004D2_A179FEAdenda = new string[] {""} ;
         H004D2_n179FEAdenda = new bool[] {false} ;
         // The scalar A-prefixed fields hold the same header columns as plain values. They are
         // reset to the same empty values as the buffers' single slots, so buffer and scalar start
         // in agreement.
         A15FEEMIRznSoc = "";
         A22FEEMIDomFiscal = "";
         A5FEIDDocSerie = "";
         A13FEIDDocFchVenc = DateTime.MinValue;
         A7FEIDDocFchEmis = DateTime.MinValue;
         A34FETOTTpoMoneda = "";
         A231FEHash = "";
         A109FECAEFVD = DateTime.MinValue;
         A179FEAdenda = "";
         // H004D3 has only three columns: the external-invoice flag, the hash and the QR link.
         // H004D9 further down allocates the same three columns in its own arrays, so the two
         // statements never share a buffer.
         H004D3_A310FEFacturaEsExterna = new short[1] ;
         H004D3_n310FEFacturaEsExterna = new bool[] {false} ;
         H004D3_A231FEHash = new string[] {""} ;
         H004D3_n231FEHash = new bool[] {false} ;
         H004D3_A259FEQRLink = new string[] {""} ;
         H004D3_n259FEQRLink = new bool[] {false} ;
         A259FEQRLink = "";
         // H004D4 returns only FEFacturaEsExterna and its null flag, the smallest group given to
         // the provider. H004D10 has the same shape with separate arrays.
         H004D4_A310FEFacturaEsExterna = new short[1] ;
         H004D4_n310FEFacturaEsExterna = new bool[] {false} ;
         // Request and event state for the Web Forms round trip all begins empty. This covers the
         // dynamic URL, the form-process text, the focus control name, the raw, parsed and typed
         // event strings, and the grid and row ids that an event came from.
         sDynURL = "";
         FormProcess = "";
         GX_FocusControl = "";
         // Form is a new GXWebForm on every call, so nothing set on an earlier form object carries
         // over.
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Internal names of the DRG grid's column controls start empty. Code that addresses those
         // columns by name depends on these being assigned before rendering.
         edtDRGNroLinDR_Internalname = "";
         edtDRGCodDR_Internalname = "";
         edtDRGGlosaDR_Internalname = "";
         edtDRGIndFactDR_Internalname = "";
         edtDRGTpoDR_Internalname = "";
         edtDRGTpoMovDR_Internalname = "";
         edtDRGValorDR_Internalname = "";
         // A87DRGGlosaDR and A84DRGTpoMovDR are the string columns of that grid's current row.
         // Only strings need an explicit empty start, because numeric class fields already default
         // to zero in C#.
         A87DRGGlosaDR = "";
         A84DRGTpoMovDR = "";
         // Column names for the retention grid, covering DETCodRet, DETMntSujetoaRet, DETTasa and
         // DETValRetPerc. Of these row values only DETCodRet is a string, so it is the only one
         // reset here.
         edtDETCodRet_Internalname = "";
         edtDETMntSujetoaRet_Internalname = "";
         edtDETTasa_Internalname = "";
         edtDETValRetPerc_Internalname = "";
         A74DETCodRet = "";
         // Column names for the line-item grid. edtavSeparacion follows the edtav naming of
         // variable-bound fields such as edtavFeemitelefono, and its variable AV27separacion is
         // reset a few lines below together with the item's string columns.
         edtDETNroLinDet_Internalname = "";
         edtavSeparacion_Internalname = "";
         edtDETNomItem_Internalname = "";
         edtDETCantidad_Internalname = "";
         edtDETUniMed_Internalname = "";
         edtDETPrecioUnitario_Internalname = "";
         edtDETMontoItem_Internalname = "";
         AV27separacion = "";
         A61DETNomItem = "";
         A64DETUniMed = "";
         GXKey = "";
         // Each of the three grids gets its own GXWebGrid built on the shared context. They must
         // exist before any rendering code adds columns or rows, or those calls would hit a null
         // reference.
         Grid1Container = new GXWebGrid( context);
         Grid2Container = new GXWebGrid( context);
         Grid3Container = new GXWebGrid( context);
         // BackMsgLst and LclMsgLst are separate message lists, so messages gathered in one are
         // not mixed into the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // H004D5's buffers cover header and line columns together. They start with the key
         // columns EmpresaId, FEFechaAlta and FECabId, then repeat the header columns of H004D2,
         // then add the line's amount, unit price, unit of measure, quantity, item name and line
         // number.
         H004D5_A1EmpresaId = new long[1] ;
         H004D5_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H004D5_A3FECabId = new long[1] ;
         H004D5_A310FEFacturaEsExterna = new short[1] ;
         H004D5_n310FEFacturaEsExterna = new bool[] {false} ;
         H004D5_A15FEEMIRznSoc = new string[] {""} ;
         H004D5_n15FEEMIRznSoc = new bool[] {false} ;
         H004D5_A22FEEMIDomFiscal = new string[] {""} ;
         H004D5_n22FEEMIDomFiscal = new bool[] {false} ;
         H004D5_A14FEEMIRUCEmisor = new long[1] ;
         H004D5_n14FEEMIRUCEmisor = new bool[] {false} ;
         H004D5_A4FEIDDocTipoCFE = new short[1] ;
         H004D5_n4FEIDDocTipoCFE = new bool[] {false} ;
         H004D5_A5FEIDDocSerie = new string[] {""} ;
         H004D5_n5FEIDDocSerie = new bool[] {false} ;
         H004D5_A6FEIDDocNro = new int[1] ;
         H004D5_n6FEIDDocNro = new bool[] {false} ;
         H004D5_A12FEIDDocFmaPago = new short[1] ;
         H004D5_n12FEIDDocFmaPago = new bool[] {false} ;
         H004D5_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
         H004D5_n13FEIDDocFchVenc = new bool[] {false} ;
         H004D5_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         H004D5_n7FEIDDocFchEmis = new bool[] {false} ;
         H004D5_A34FETOTTpoMoneda = new string[] {""} ;
         H004D5_n34FETOTTpoMoneda = new bool[] {false} ;
         H004D5_A36FETOTMntNoGrv = new decimal[1] ;
         H004D5_n36FETOTMntNoGrv = new bool[] {false} ;
         H004D5_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         H004D5_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         H004D5_A46FETOTMntIVATasaBasica = new decimal[1] ;
         H004D5_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         H004D5_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         H004D5_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         H004D5_A45FETOTMntIVATasaMin = new decimal[1] ;
         H004D5_n45FETOTMntIVATasaMin = new bool[] {false} ;
         H004D5_A37FETOTMntExpoyAsim = new decimal[1] ;
         H004D5_n37FETOTMntExpoyAsim = new bool[] {false} ;
         H004D5_A39FETOTMntIVaenSusp = new decimal[1] ;
         H004D5_n39FETOTMntIVaenSusp = new bool[] {false} ;
         H004D5_A48FETOTMntTotal = new decimal[1] ;
         H004D5_n48FETOTMntTotal = new bool[] {false} ;
         H004D5_A49FETOTMntTotRetenido = new decimal[1] ;
         H004D5_n49FETOTMntTotRetenido = new bool[] {false} ;
         H004D5_A433FETOTMntTotCredFisc = new decimal[1] ;
         H004D5_n433FETOTMntTotCredFisc = new bool[] {false} ;
         H004D5_A54FETOTMontoNF = new decimal[1] ;
         H004D5_n54FETOTMontoNF = new bool[] {false} ;
         H004D5_A55FETOTMntPagar = new decimal[1] ;
         H004D5_n55FETOTMntPagar = new bool[] {false} ;
         H004D5_A231FEHash = new string[] {""} ;
         H004D5_n231FEHash = new bool[] {false} ;
         H004D5_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         H004D5_n109FECAEFVD = new bool[] {false} ;
         H004D5_A179FEAdenda = new string[] {""} ;
         H004D5_n179FEAdenda = new bool[] {false} ;
         H004D5_A78DETMontoItem = new decimal[1] ;
         H004D5_n78DETMontoItem = new bool[] {false} ;
         H004D5_A65DETPrecioUnitario = new decimal[1] ;
         H004D5_n65DETPrecioUnitario = new bool[] {false} ;
         H004D5_A64DETUniMed = new string[] {""} ;
         H004D5_n64DETUniMed = new bool[] {false} ;
         H004D5_A63DETCantidad = new decimal[1] ;
         H004D5_n63DETCantidad = new bool[] {false} ;
         H004D5_A61DETNomItem = new string[] {""} ;
         H004D5_n61DETNomItem = new bool[] {false} ;
         // DETNroLinDet has no null flag, like the three key columns at the start of this group.
         // The provider group therefore lists it without a following bool array.
         H004D5_A56DETNroLinDet = new short[1] ;
         // H004D6 buffers the retention lines. Its order differs from H004D5: DETNroLinDet and
         // DetRetPercId come first, then EmpresaId, FEFechaAlta and FECabId, then the flag and the
         // DETValRetPerc, DETTasa, DETMntSujetoaRet and DETCodRet columns. The first five of these
         // have no null flag.
         H004D6_A56DETNroLinDet = new short[1] ;
         H004D6_A168DetRetPercId = new short[1] ;
         H004D6_A1EmpresaId = new long[1] ;
         H004D6_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H004D6_A3FECabId = new long[1] ;
         H004D6_A310FEFacturaEsExterna = new short[1] ;
         H004D6_n310FEFacturaEsExterna = new bool[] {false} ;
         H004D6_A77DETValRetPerc = new decimal[1] ;
         H004D6_n77DETValRetPerc = new bool[] {false} ;
         H004D6_A75DETTasa = new decimal[1] ;
         H004D6_n75DETTasa = new bool[] {false} ;
         H004D6_A76DETMntSujetoaRet = new decimal[1] ;
         H004D6_n76DETMntSujetoaRet = new bool[] {false} ;
         H004D6_A74DETCodRet = new string[] {""} ;
         H004D6_n74DETCodRet = new bool[] {false} ;
         // H004D7 carries the DRG row columns together with the hash and QR link, so each DRG row
         // read also fills those two buffers. DRGNroLinDR, like the key columns, has no null flag.
         H004D7_A1EmpresaId = new long[1] ;
         H004D7_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H004D7_A3FECabId = new long[1] ;
         H004D7_A310FEFacturaEsExterna = new short[1] ;
         H004D7_n310FEFacturaEsExterna = new bool[] {false} ;
         H004D7_A88DRGValorDR = new decimal[1] ;
         H004D7_n88DRGValorDR = new bool[] {false} ;
         H004D7_A84DRGTpoMovDR = new string[] {""} ;
         H004D7_n84DRGTpoMovDR = new bool[] {false} ;
         H004D7_A85DRGTpoDR = new short[1] ;
         H004D7_n85DRGTpoDR = new bool[] {false} ;
         H004D7_A89DRGIndFactDR = new short[1] ;
         H004D7_n89DRGIndFactDR = new bool[] {false} ;
         H004D7_A87DRGGlosaDR = new string[] {""} ;
         H004D7_n87DRGGlosaDR = new bool[] {false} ;
         H004D7_A86DRGCodDR = new short[1] ;
         H004D7_n86DRGCodDR = new bool[] {false} ;
         H004D7_A83DRGNroLinDR = new short[1] ;
         H004D7_A231FEHash = new string[] {""} ;
         H004D7_n231FEHash = new bool[] {false} ;
         H004D7_A259FEQRLink = new string[] {""} ;
         H004D7_n259FEQRLink = new bool[] {false} ;
         // H004D8's buffers have the same columns, types and order as H004D2's but are separate
         // arrays. Reading one statement therefore never overwrites the other's values.
         H004D8_A310FEFacturaEsExterna = new short[1] ;
         H004D8_n310FEFacturaEsExterna = new bool[] {false} ;
         H004D8_A15FEEMIRznSoc = new string[] {""} ;
         H004D8_n15FEEMIRznSoc = new bool[] {false} ;
         H004D8_A22FEEMIDomFiscal = new string[] {""} ;
         H004D8_n22FEEMIDomFiscal = new bool[] {false} ;
         H004D8_A14FEEMIRUCEmisor = new long[1] ;
         H004D8_n14FEEMIRUCEmisor = new bool[] {false} ;
         H004D8_A4FEIDDocTipoCFE = new short[1] ;
         H004D8_n4FEIDDocTipoCFE = new bool[] {false} ;
         H004D8_A5FEIDDocSerie = new string[] {""} ;
         H004D8_n5FEIDDocSerie = new bool[] {false} ;
         H004D8_A6FEIDDocNro = new int[1] ;
         H004D8_n6FEIDDocNro = new bool[] {false} ;
         H004D8_A12FEIDDocFmaPago = new short[1] ;
         H004D8_n12FEIDDocFmaPago = new bool[] {false} ;
         H004D8_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
         H004D8_n13FEIDDocFchVenc = new bool[] {false} ;
         H004D8_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         H004D8_n7FEIDDocFchEmis = new bool[] {false} ;
         H004D8_A34FETOTTpoMoneda = new string[] {""} ;
         H004D8_n34FETOTTpoMoneda = new bool[] {false} ;
         H004D8_A36FETOTMntNoGrv = new decimal[1] ;
         H004D8_n36FETOTMntNoGrv = new bool[] {false} ;
         H004D8_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         H004D8_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         H004D8_A46FETOTMntIVATasaBasica = new decimal[1] ;
         H004D8_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         H004D8_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         H004D8_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         H004D8_A45FETOTMntIVATasaMin = new decimal[1] ;
         H004D8_n45FETOTMntIVATasaMin = new bool[] {false} ;
         H004D8_A37FETOTMntExpoyAsim = new decimal[1] ;
         H004D8_n37FETOTMntExpoyAsim = new bool[] {false} ;
         H004D8_A39FETOTMntIVaenSusp = new decimal[1] ;
         H004D8_n39FETOTMntIVaenSusp = new bool[] {false} ;
         H004D8_A48FETOTMntTotal = new decimal[1] ;
         H004D8_n48FETOTMntTotal = new bool[] {false} ;
         H004D8_A49FETOTMntTotRetenido = new decimal[1] ;
         H004D8_n49FETOTMntTotRetenido = new bool[] {false} ;
         H004D8_A433FETOTMntTotCredFisc = new decimal[1] ;
         H004D8_n433FETOTMntTotCredFisc = new bool[] {false} ;
         H004D8_A54FETOTMontoNF = new decimal[1] ;
         H004D8_n54FETOTMontoNF = new bool[] {false} ;
         H004D8_A55FETOTMntPagar = new decimal[1] ;
         H004D8_n55FETOTMntPagar = new bool[] {false} ;
         H004D8_A231FEHash = new string[] {""} ;
         H004D8_n231FEHash = new bool[] {false} ;
         H004D8_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         H004D8_n109FECAEFVD = new bool[] {false} ;
         H004D8_A179FEAdenda = new string[] {""} ;
         H004D8_n179FEAdenda = new bool[] {false} ;
         // H004D9 matches H004D3 column for column, using its own arrays.
         H004D9_A310FEFacturaEsExterna = new short[1] ;
         H004D9_n310FEFacturaEsExterna = new bool[] {false} ;
         H004D9_A231FEHash = new string[] {""} ;
         H004D9_n231FEHash = new bool[] {false} ;
         H004D9_A259FEQRLink = new string[] {""} ;
         H004D9_n259FEQRLink = new bool[] {false} ;
         // H004D10 matches H004D4, holding only the flag and its null indicator.
         H004D10_A310FEFacturaEsExterna = new short[1] ;
         H004D10_n310FEFacturaEsExterna = new bool[] {false} ;
         // These AV-prefixed variables hold values shown outside the grid rows: the phone, the QR,
         // the DGI resolution text, the references, AV28Imprimir with its AV34Imprimir_GXI
         // companion, and the PDF name.
         AV10FEEMITelefono = "";
         AV12QR = "";
         AV30Resolucion_DGI = "";
         AV26referencias = "";
         AV28Imprimir = "";
         AV34Imprimir_GXI = "";
         AV29nompdf = "";
         // H004D11 is the only group with receiver columns. It covers the FEREC document, document
         // type, country code, address and name, plus the signature timestamp FECabTmstFirma, the
         // hash, three FETOT totals, the issuer RUC, and the FECAENA, FECAEHnro and FECAEDnro
         // numbers.
         H004D11_A1EmpresaId = new long[1] ;
         H004D11_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H004D11_A3FECabId = new long[1] ;
         H004D11_A5FEIDDocSerie = new string[] {""} ;
         H004D11_n5FEIDDocSerie = new bool[] {false} ;
         H004D11_A6FEIDDocNro = new int[1] ;
         H004D11_n6FEIDDocNro = new bool[] {false} ;
         H004D11_A4FEIDDocTipoCFE = new short[1] ;
         H004D11_n4FEIDDocTipoCFE = new bool[] {false} ;
         H004D11_A27FERECDocRecep = new string[] {""} ;
         H004D11_n27FERECDocRecep = new bool[] {false} ;
         H004D11_A25FERECTipoDocRecep = new short[1] ;
         H004D11_n25FERECTipoDocRecep = new bool[] {false} ;
         H004D11_A26FERECCodPaisRecep = new string[] {""} ;
         H004D11_n26FERECCodPaisRecep = new bool[] {false} ;
         H004D11_A29FERECDirRecep = new string[] {""} ;
         H004D11_n29FERECDirRecep = new bool[] {false} ;
         H004D11_A28FERECRznSocRecep = new string[] {""} ;
         H004D11_n28FERECRznSocRecep = new bool[] {false} ;
         H004D11_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
         H004D11_n102FECabTmstFirma = new bool[] {false} ;
         H004D11_A231FEHash = new string[] {""} ;
         H004D11_n231FEHash = new bool[] {false} ;
         H004D11_A49FETOTMntTotRetenido = new decimal[1] ;
         H004D11_n49FETOTMntTotRetenido = new bool[] {false} ;
         H004D11_A48FETOTMntTotal = new decimal[1] ;
         H004D11_n48FETOTMntTotal = new bool[] {false} ;
         H004D11_A55FETOTMntPagar = new decimal[1] ;
         H004D11_n55FETOTMntPagar = new bool[] {false} ;
         H004D11_A14FEEMIRUCEmisor = new long[1] ;
         H004D11_n14FEEMIRUCEmisor = new bool[] {false} ;
         H004D11_A107FECAENA = new long[1] ;
         H004D11_n107FECAENA = new bool[] {false} ;
         H004D11_A106FECAEHnro = new int[1] ;
         H004D11_n106FECAEHnro = new bool[] {false} ;
         H004D11_A105FECAEDnro = new int[1] ;
         H004D11_n105FECAEDnro = new bool[] {false} ;
         // The receiver scalar fields and the signature timestamp start empty, alongside their
         // buffers.
         A27FERECDocRecep = "";
         A26FERECCodPaisRecep = "";
         A29FERECDirRecep = "";
         A28FERECRznSocRecep = "";
         A102FECabTmstFirma = DateTime.MinValue;
         // AV11FEIDDocSerie is a variable separate from A5FEIDDocSerie. Assigning one does not
         // change the other.
         AV11FEIDDocSerie = "";
         // H004D12 returns the three key columns and FEEMITelefono, with no null flag for the
         // phone.
         H004D12_A1EmpresaId = new long[1] ;
         H004D12_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H004D12_A3FECabId = new long[1] ;
         H004D12_A18FEEMITelefono = new string[] {""} ;
         A18FEEMITelefono = "";
         // AV14TIPO, the signature timestamp variable, the hash and the QR URL variable start
         // empty before any of them is filled.
         AV14TIPO = "";
         AV5FECabTmstFirma = DateTime.MinValue;
         AV25FEHash = "";
         AV20qr_url = "";
         // GXt_char1 to GXt_char3 are scratch strings. AV19data, AV18AbsolutePath and AV17ErrDes
         // are reset with them.
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         AV19data = "";
         AV18AbsolutePath = "";
         // GxCbb is created with the page context, like the grids.
         GxCbb = new SdtGxCbb(context);
         AV17ErrDes = "";
         // AV38Qr_GXI pairs with AV12QR in the same way that AV34Imprimir_GXI pairs with
         // AV28Imprimir.
         AV38Qr_GXI = "";
         // H004D13 holds the reference rows. After the same three key columns used by the other
         // detail groups come REFRazonRef, REFNroCFERef and REFSerie, each with a null flag, and
         // then REFNroLinRef without one.
         H004D13_A1EmpresaId = new long[1] ;
         H004D13_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         H004D13_A3FECabId = new long[1] ;
         H004D13_A100REFRazonRef = new string[] {""} ;
         H004D13_n100REFRazonRef = new bool[] {false} ;
         H004D13_A99REFNroCFERef = new int[1] ;
         H004D13_n99REFNroCFERef = new bool[] {false} ;
         H004D13_A98REFSerie = new string[] {""} ;
         H004D13_n98REFSerie = new bool[] {false} ;
         H004D13_A95REFNroLinRef = new short[1] ;
         A100REFRazonRef = "";
         A98REFSerie = "";
         // The styling strings and each grid's line class start empty. Each grid also gets one
         // GXWebColumn object here.
         sStyleString = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         subGrid3_Linesclass = "";
         Grid3Column = new GXWebColumn();
         subGrid2_Linesclass = "";
         Grid2Column = new GXWebColumn();
         ClassString = "";
         StyleString = "";
         // There is one Jsonclick string per text block label, and all of them start empty.
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         TempTags = "";
         lblTextblockconstancia_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblockserie_Jsonclick = "";
         lblTextblock22_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock21_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock23_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         lblTextblock26_Jsonclick = "";
         lblTextblock25_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblocknombre_Jsonclick = "";
         lblTextblockdomicilio_Jsonclick = "";
         lblTextblockreceptor_Jsonclick = "";
         lblTextblockreceptor1_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock24_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         // sCtrlA1EmpresaId, sCtrlA2FEFechaAlta and sCtrlA3FECabId start empty. Their names follow
         // the three key columns used by the detail statements.
         sCtrlA1EmpresaId = "";
         sCtrlA2FEFechaAlta = "";
         sCtrlA3FECabId = "";
         // One GXWebRow per grid is created here, in the order Grid1Row, Grid3Row, Grid2Row, with
         // ROClassString reset between them.
         Grid1Row = new GXWebRow();
         ROClassString = "";
         Grid3Row = new GXWebRow();
         Grid2Row = new GXWebRow();
         // pr_default ties the statement definitions in aceptarcomprobante__default to the buffers
         // above. The outer array holds twelve groups, one per statement from H004D2 to H004D13 in
         // that order. Within each group the arrays run column by column, and each nullable value
         // is directly followed by its flag. The groups and arrays are matched by position, so
         // adding, removing or reordering one here without the same change in the statement
         // definitions shifts every later column onto the wrong buffer.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.aceptarcomprobante__default(),
            new Object[][] {
                new Object[] {
               H004D2_A310FEFacturaEsExterna, H004D2_n310FEFacturaEsExterna, H004D2_A15FEEMIRznSoc, H004D2_n15FEEMIRznSoc, H004D2_A22FEEMIDomFiscal, H004D2_n22FEEMIDomFiscal, H004D2_A14FEEMIRUCEmisor, H004D2_n14FEEMIRUCEmisor, H004D2_A4FEIDDocTipoCFE, H004D2_n4FEIDDocTipoCFE,
               H004D2_A5FEIDDocSerie, H004D2_n5FEIDDocSerie, H004D2_A6FEIDDocNro, H004D2_n6FEIDDocNro, H004D2_A12FEIDDocFmaPago, H004D2_n12FEIDDocFmaPago, H004D2_A13FEIDDocFchVenc, H004D2_n13FEIDDocFchVenc, H004D2_A7FEIDDocFchEmis, H004D2_n7FEIDDocFchEmis,
               H004D2_A34FETOTTpoMoneda, H004D2_n34FETOTTpoMoneda, H004D2_A36FETOTMntNoGrv, H004D2_n36FETOTMntNoGrv, H004D2_A41FETOTMntNetoIVATasaBasica, H004D2_n41FETOTMntNetoIVATasaBasica, H004D2_A46FETOTMntIVATasaBasica, H004D2_n46FETOTMntIVATasaBasica, H004D2_A40FETOTMntNetoIvaTasaMin, H004D2_n40FETOTMntNetoIvaTasaMin,
               H004D2_A45FETOTMntIVATasaMin, H004D2_n45FETOTMntIVATasaMin, H004D2_A37FETOTMntExpoyAsim, H004D2_n37FETOTMntExpoyAsim, H004D2_A39FETOTMntIVaenSusp, H004D2_n39FETOTMntIVaenSusp, H004D2_A48FETOTMntTotal, H004D2_n48FETOTMntTotal, H004D2_A49FETOTMntTotRetenido, H004D2_n49FETOTMntTotRetenido,
               H004D2_A433FETOTMntTotCredFisc, H004D2_n433FETOTMntTotCredFisc, H004D2_A54FETOTMontoNF, H004D2_n54FETOTMontoNF, H004D2_A55FETOTMntPagar, H004D2_n55FETOTMntPagar, H004D2_A231FEHash, H004D2_n231FEHash, H004D2_A109FECAEFVD, H004D2_n109FECAEFVD,
               H004D2_A179FEAdenda, H004D2_n179FEAdenda
               }
               , new Object[] {
               H004D3_A310FEFacturaEsExterna, H004D3_n310FEFacturaEsExterna, H004D3_A231FEHash, H004D3_n231FEHash, H004D3_A259FEQRLink, H004D3_n259FEQRLink
               }
               , new Object[] {
               H004D4_A310FEFacturaEsExterna, H004D4_n310FEFacturaEsExterna
               }
               , new Object[] {
               H004D5_A1EmpresaId, H004D5_A2FEFechaAlta, H004D5_A3FECabId, H004D5_A310FEFacturaEsExterna, H004D5_n310FEFacturaEsExterna, H004D5_A15FEEMIRznSoc, H004D5_n15FEEMIRznSoc, H004D5_A22FEEMIDomFiscal, H004D5_n22FEEMIDomFiscal, H004D5_A14FEEMIRUCEmisor,
               H004D5_n14FEEMIRUCEmisor, H004D5_A4FEIDDocTipoCFE, H004D5_n4FEIDDocTipoCFE, H004D5_A5FEIDDocSerie, H004D5_n5FEIDDocSerie, H004D5_A6FEIDDocNro, H004D5_n6FEIDDocNro, H004D5_A12FEIDDocFmaPago, H004D5_n12FEIDDocFmaPago, H004D5_A13FEIDDocFchVenc,
               H004D5_n13FEIDDocFchVenc, H004D5_A7FEIDDocFchEmis, H004D5_n7FEIDDocFchEmis, H004D5_A34FETOTTpoMoneda, H004D5_n34FETOTTpoMoneda, H004D5_A36FETOTMntNoGrv, H004D5_n36FETOTMntNoGrv, H004D5_A41FETOTMntNetoIVATasaBasica, H004D5_n41FETOTMntNetoIVATasaBasica, H004D5_A46FETOTMntIVATasaBasica,
               H004D5_n46FETOTMntIVATasaBasica, H004D5_A40FETOTMntNetoIvaTasaMin, H004D5_n40FETOTMntNetoIvaTasaMin, H004D5_A45FETOTMntIVATasaMin, H004D5_n45FETOTMntIVATasaMin, H004D5_A37FETOTMntExpoyAsim, H004D5_n37FETOTMntExpoyAsim, H004D5_A39FETOTMntIVaenSusp, H004D5_n39FETOTMntIVaenSusp, H004D5_A48FETOTMntTotal,
               H004D5_n48FETOTMntTotal, H004D5_A49FETOTMntTotRetenido, H004D5_n49FETOTMntTotRetenido, H004D5_A433FETOTMntTotCredFisc, H004D5_n433FETOTMntTotCredFisc, H004D5_A54FETOTMontoNF, H004D5_n54FETOTMontoNF, H004D5_A55FETOTMntPagar, H004D5_n55FETOTMntPagar, H004D5_A231FEHash,
               H004D5_n231FEHash, H004D5_A109FECAEFVD, H004D5_n109FECAEFVD, H004D5_A179FEAdenda, H004D5_n179FEAdenda, H004D5_A78DETMontoItem, H004D5_n78DETMontoItem, H004D5_A65DETPrecioUnitario, H004D5_n65DETPrecioUnitario, H004D5_A64DETUniMed,
               H004D5_n64DETUniMed, H004D5_A63DETCantidad, H004D5_n63DETCantidad, H004D5_A61DETNomItem, H004D5_n61DETNomItem, H004D5_A56DETNroLinDet
               }
               , new Object[] {
               H004D6_A56DETNroLinDet, H004D6_A168DetRetPercId, H004D6_A1EmpresaId, H004D6_A2FEFechaAlta, H004D6_A3FECabId, H004D6_A310FEFacturaEsExterna, H004D6_n310FEFacturaEsExterna, H004D6_A77DETValRetPerc, H004D6_n77DETValRetPerc, H004D6_A75DETTasa,
               H004D6_n75DETTasa, H004D6_A76DETMntSujetoaRet, H004D6_n76DETMntSujetoaRet, H004D6_A74DETCodRet, H004D6_n74DETCodRet
               }
               , new Object[] {
               H004D7_A1EmpresaId, H004D7_A2FEFechaAlta, H004D7_A3FECabId, H004D7_A310FEFacturaEsExterna, H004D7_n310FEFacturaEsExterna, H004D7_A88DRGValorDR, H004D7_n88DRGValorDR, H004D7_A84DRGTpoMovDR, H004D7_n84DRGTpoMovDR, H004D7_A85DRGTpoDR,
               H004D7_n85DRGTpoDR, H004D7_A89DRGIndFactDR, H004D7_n89DRGIndFactDR, H004D7_A87DRGGlosaDR, H004D7_n87DRGGlosaDR, H004D7_A86DRGCodDR, H004D7_n86DRGCodDR, H004D7_A83DRGNroLinDR, H004D7_A231FEHash, H004D7_n231FEHash,
               H004D7_A259FEQRLink, H004D7_n259FEQRLink
               }
               , new Object[] {
               H004D8_A310FEFacturaEsExterna, H004D8_n310FEFacturaEsExterna, H004D8_A15FEEMIRznSoc, H004D8_n15FEEMIRznSoc, H004D8_A22FEEMIDomFiscal, H004D8_n22FEEMIDomFiscal, H004D8_A14FEEMIRUCEmisor, H004D8_n14FEEMIRUCEmisor, H004D8_A4FEIDDocTipoCFE, H004D8_n4FEIDDocTipoCFE,
               H004D8_A5FEIDDocSerie, H004D8_n5FEIDDocSerie, H004D8_A6FEIDDocNro, H004D8_n6FEIDDocNro, H004D8_A12FEIDDocFmaPago, H004D8_n12FEIDDocFmaPago, H004D8_A13FEIDDocFchVenc, H004D8_n13FEIDDocFchVenc, H004D8_A7FEIDDocFchEmis, H004D8_n7FEIDDocFchEmis,
               H004D8_A34FETOTTpoMoneda, H004D8_n34FETOTTpoMoneda, H004D8_A36FETOTMntNoGrv, H004D8_n36FETOTMntNoGrv, H004D8_A41FETOTMntNetoIVATasaBasica, H004D8_n41FETOTMntNetoIVATasaBasica, H004D8_A46FETOTMntIVATasaBasica, H004D8_n46FETOTMntIVATasaBasica, H004D8_A40FETOTMntNetoIvaTasaMin, H004D8_n40FETOTMntNetoIvaTasaMin,
               H004D8_A45FETOTMntIVATasaMin, H004D8_n45FETOTMntIVATasaMin, H004D8_A37FETOTMntExpoyAsim, H004D8_n37FETOTMntExpoyAsim, H004D8_A39FETOTMntIVaenSusp, H004D8_n39FETOTMntIVaenSusp, H004D8_A48FETOTMntTotal, H004D8_n48FETOTMntTotal, H004D8_A49FETOTMntTotRetenido, H004D8_n49FETOTMntTotRetenido,
               H004D8_A433FETOTMntTotCredFisc, H004D8_n433FETOTMntTotCredFisc, H004D8_A54FETOTMontoNF, H004D8_n54FETOTMontoNF, H004D8_A55FETOTMntPagar, H004D8_n55FETOTMntPagar, H004D8_A231FEHash, H004D8_n231FEHash, H004D8_A109FECAEFVD, H004D8_n109FECAEFVD,
               H004D8_A179FEAdenda, H004D8_n179FEAdenda
               }
               , new Object[] {
               H004D9_A310FEFacturaEsExterna, H004D9_n310FEFacturaEsExterna, H004D9_A231FEHash, H004D9_n231FEHash, H004D9_A259FEQRLink, H004D9_n259FEQRLink
               }
               , new Object[] {
               H004D10_A310FEFacturaEsExterna, H004D10_n310FEFacturaEsExterna
               }
               , new Object[] {
               H004D11_A1EmpresaId, H004D11_A2FEFechaAlta, H004D11_A3FECabId, H004D11_A5FEIDDocSerie, H004D11_n5FEIDDocSerie, H004D11_A6FEIDDocNro, H004D11_n6FEIDDocNro, H004D11_A4FEIDDocTipoCFE, H004D11_n4FEIDDocTipoCFE, H004D11_A27FERECDocRecep,
               H004D11_n27FERECDocRecep, H004D11_A25FERECTipoDocRecep, H004D11_n25FERECTipoDocRecep, H004D11_A26FERECCodPaisRecep, H004D11_n26FERECCodPaisRecep, H004D11_A29FERECDirRecep, H004D11_n29FERECDirRecep, H004D11_A28FERECRznSocRecep, H004D11_n28FERECRznSocRecep, H004D11_A102FECabTmstFirma,
               H004D11_n102FECabTmstFirma, H004D11_A231FEHash, H004D11_n231FEHash, H004D11_A49FETOTMntTotRetenido, H004D11_n49FETOTMntTotRetenido, H004D11_A48FETOTMntTotal, H004D11_n48FETOTMntTotal, H004D11_A55FETOTMntPagar, H004D11_n55FETOTMntPagar, H004D11_A14FEEMIRUCEmisor,
               H004D11_n14FEEMIRUCEmisor, H004D11_A107FECAENA, H004D11_n107FECAENA, H004D11_A106FECAEHnro, H004D11_n106FECAEHnro, H004D11_A105FECAEDnro, H004D11_n105FECAEDnro
               }
               , new Object[] {
               H004D12_A1EmpresaId, H004D12_A2FEFechaAlta, H004D12_A3FECabId, H004D12_A18FEEMITelefono
               }
               , new Object[] {
               H004D13_A1EmpresaId, H004D13_A2FEFechaAlta, H004D13_A3FECabId, H004D13_A100REFRazonRef, H004D13_n100REFRazonRef, H004D13_A99REFNroCFERef, H004D13_n99REFNroCFERef, H004D13_A98REFSerie, H004D13_n98REFSerie, H004D13_A95REFNroLinRef
               }
            }
         );
         // AV37Pgmname holds the program's own name, "AceptarComprobante", and is set only after
         // the provider exists.
         AV37Pgmname = "AceptarComprobante";
         /* GeneXus formulas. */
         AV37Pgmname = "AceptarComprobante";
         // Enabled set to 0 makes the phone field read-only. AV10FEEMITelefono is then displayed
         // but cannot be edited. The DGI resolution field is treated the same way two lines below.
         edtavFeemitelefono_Enabled = 0;
         // context.Gx_err is set to 0, so the page starts with no error code left over in its
         // context.
         context.Gx_err = 0;
         edtavResolucion_dgi_Enabled = 0;
      }

   }

}
