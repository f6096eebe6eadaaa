/*
 * Declares the full state of a GeneXus web component that renders one tax document record, and
 * implements IRequiresSessionState so ASP.NET gives it read and write access to the session.
 * A-prefixed fields hold attribute values for the current record. AV-prefixed fields hold working
 * variables, several of them copies of an A field with the same suffix. H004Dn arrays are
 * per-column buffers, one group per read, each filled in step with the A fields it mirrors. Three
 * grids each get the same set of paging, styling and container fields, and each on-screen control
 * gets an Internalname string, often with a Jsonclick string beside it.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Models;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class aceptarcomprobante : GXWebComponent, IRequiresSessionState
	{
		short nGotPars ;
		short GxWebError;
		short nDynComponent ;
		/// <summary>
		/// There is one short counter of this kind per grid, declared in the order Grid1, Grid3,
		/// Grid2. As short, each holds at most 32,767.
		/// </summary>
		short nRC_Grid1 ;
		/// <summary>
		/// Both codes are short values. The two GXCombobox fields below carry the same attribute
		/// names, so these codes are displayed through a combo rather than as bare numbers.
		/// </summary>
		short A4FEIDDocTipoCFE ;
		short A12FEIDDocFmaPago ;
		short nRC_Grid3 ;
		short nRC_Grid2 ;
		short initialized ;
		/// <summary>
		/// This attribute is returned by every read from H004D2 to H004D10. The reads H004D11 to
		/// H004D13 never return it.
		/// </summary>
		short A310FEFacturaEsExterna ;
		short nGXWrapped ;
		short wbEnd ;
		short wbStart ;
		short nDraw ;
		short nDoneStart ;
		/// <summary>
		/// These DRG values match the H004D7 buffer columns and the edtDRG control names one for
		/// one. DRGTpoMovDR and DRGGlosaDR are the string members of the same group.
		/// </summary>
		short A83DRGNroLinDR ;
		short A86DRGCodDR ;
		short A89DRGIndFactDR ;
		short A85DRGTpoDR ;
		/// <summary>
		/// Both the H004D5 and the H004D6 buffers return this line number. H004D6 pairs it with
		/// DetRetPercId.
		/// </summary>
		short A56DETNroLinDet ;
		short nDonePA ;
		short gxcookieaux;
		short A25FERECTipoDocRecep ;
		/// <summary>
		/// The error code is paired with the AV17ErrDes description string declared further down.
		/// </summary>
		short AV16ErrCode ;
		short A95REFNroLinRef ;
		/// <summary>
		/// This is the first of three identical appearance sets, one per grid (Grid1, Grid3,
		/// Grid2). A change to one grid's styling fields has matching fields to consider in the
		/// other two.
		/// </summary>
		short subGrid1_Backcolorstyle ;
		short subGrid1_Titlebackstyle ;
		short subGrid1_Allowselection ;
		short subGrid1_Allowhovering ;
		short subGrid1_Allowcollapsing ;
		short subGrid1_Collapsed ;
		short subGrid3_Backcolorstyle ;
		short subGrid3_Titlebackstyle ;
		short subGrid3_Allowselection ;
		short subGrid3_Allowhovering ;
		short subGrid3_Allowcollapsing ;
		short subGrid3_Collapsed ;
		short subGrid2_Backcolorstyle ;
		short subGrid2_Titlebackstyle ;
		short subGrid2_Allowselection ;
		short subGrid2_Allowhovering ;
		short subGrid2_Allowcollapsing ;
		short subGrid2_Collapsed ;
		short subGrid1_Backstyle ;
		short subGrid3_Backstyle ;
		short subGrid2_Backstyle ;
		/// <summary>
		/// Only the three AV-backed edit controls (telephone, DGI resolution, references) carry an
		/// Enabled field. That lets those three controls be switched between editable and
		/// read-only.
		/// </summary>
		int edtavFeemitelefono_Enabled ;
		int edtavResolucion_dgi_Enabled ;
		int edtavReferencias_Enabled ;
		/// <summary>
		/// The document number is an int, and its working copy AV21FEIDDocNro uses the same type,
		/// so values move between the two without conversion.
		/// </summary>
		int A6FEIDDocNro ;
		/// <summary>
		/// Each grid keeps a last-page flag plus its own first-record and current-record counters.
		/// These three values together describe where that grid's paging stands.
		/// </summary>
		int subGrid1_Islastpage ;
		int subGrid2_Islastpage ;
		int subGrid3_Islastpage ;
		int GRID1_nFirstRecordOnPage ;
		int GRID1_nCurrentRecord ;
		int GRID2_nFirstRecordOnPage ;
		int GRID2_nCurrentRecord ;
		int GRID3_nFirstRecordOnPage ;
		int GRID3_nCurrentRecord ;
		/// <summary>
		/// Both values are ints and come back from the H004D11 read together with A107FECAENA,
		/// which is a long.
		/// </summary>
		int A106FECAEHnro ;
		int A105FECAEDnro ;
		int AV21FEIDDocNro ;
		int A99REFNroCFERef ;
		int subGrid1_Visible ;
		int subGrid2_Visible ;
		int subGrid1_Titlebackcolor ;
		int subGrid1_Allbackcolor ;
		int subGrid1_Backcoloreven ;
		int subGrid1_Width ;
		int subGrid1_Selectioncolor ;
		int subGrid1_Hoveringcolor ;
		int subGrid3_Titlebackcolor ;
		int subGrid3_Allbackcolor ;
		int subGrid3_Backcoloreven ;
		int subGrid3_Selectioncolor ;
		int subGrid3_Hoveringcolor ;
		int subGrid2_Titlebackcolor ;
		int subGrid2_Allbackcolor ;
		int subGrid2_Backcoloreven ;
		int subGrid2_Selectioncolor ;
		int subGrid2_Hoveringcolor ;
		int idxLst ;
		int subGrid1_Backcolor ;
		int subGrid3_Backcolor ;
		int subGrid2_Backcolor ;
		/// <summary>
		/// These three values form the key carried by the H004D5, D6, D7, D11, D12 and D13 reads,
		/// whose buffers all begin with EmpresaId, FEFechaAlta and FECabId.
		/// </summary>
		long A1EmpresaId ;
		long A3FECabId ;
		/// <summary>
		/// These hold a second copy of two of the key values, with the same types as A1EmpresaId
		/// and A3FECabId. A2FEFechaAlta has its own copy, wcpOA2FEFechaAlta.
		/// </summary>
		long wcpOA1EmpresaId ;
		long wcpOA3FECabId ;
		/// <summary>
		/// A long is used because an int tops out at 2,147,483,647 (ten digits). A long reaches
		/// nineteen digits.
		/// </summary>
		long A14FEEMIRUCEmisor ;
		long A107FECAENA ;
		/// <summary>
		/// Amounts are decimal so they are kept in base ten. For example 0.10 plus 0.20 gives
		/// exactly 0.30, where a double would give 0.30000000000000004.
		/// </summary>
		decimal A36FETOTMntNoGrv ;
		decimal A41FETOTMntNetoIVATasaBasica ;
		decimal A46FETOTMntIVATasaBasica ;
		decimal A40FETOTMntNetoIvaTasaMin ;
		decimal A45FETOTMntIVATasaMin ;
		decimal A37FETOTMntExpoyAsim ;
		decimal A39FETOTMntIVaenSusp ;
		decimal A48FETOTMntTotal ;
		decimal A49FETOTMntTotRetenido ;
		decimal A433FETOTMntTotCredFisc ;
		decimal A54FETOTMontoNF ;
		decimal A55FETOTMntPagar ;
		decimal A88DRGValorDR ;
		decimal A76DETMntSujetoaRet ;
		decimal A75DETTasa ;
		decimal A77DETValRetPerc ;
		decimal A63DETCantidad ;
		decimal A65DETPrecioUnitario ;
		decimal A78DETMontoItem ;
		/// <summary>
		/// This decimal amount sits beside the other QR-related AV variables, AV20qr_url and
		/// AV19data.
		/// </summary>
		decimal AV24montoQR ;
		string gxfirstwebparm ;
		string gxfirstwebparm_bkp ;
		string sPrefix ;
		string sCompPrefix ;
		string sSFPrefix ;
		string AV37Pgmname ;
		/// <summary>
		/// Every displayed control has an Internalname string like these. The name links the
		/// control's value to its element in the page output, so each must stay unique within the
		/// component.
		/// </summary>
		string edtavFeemitelefono_Internalname ;
		string edtavResolucion_dgi_Internalname ;
		string edtavReferencias_Internalname ;
		string scmdbuf ;
		string sDynURL ;
		string FormProcess ;
		string GX_FocusControl ;
		string sXEvt ;
		string sEvt ;
		string EvtGridId ;
		string EvtRowId ;
		string sEvtType ;
		string edtDRGNroLinDR_Internalname ;
		string edtDRGCodDR_Internalname ;
		string edtDRGGlosaDR_Internalname ;
		string edtDRGIndFactDR_Internalname ;
		string edtDRGTpoDR_Internalname ;
		string edtDRGTpoMovDR_Internalname ;
		string edtDRGValorDR_Internalname ;
		string edtDETCodRet_Internalname ;
		string edtDETMntSujetoaRet_Internalname ;
		string edtDETTasa_Internalname ;
		string edtDETValRetPerc_Internalname ;
		string edtDETNroLinDet_Internalname ;
		/// <summary>
		/// The separation column is backed by the AV27separacion variable rather than by an
		/// attribute.
		/// </summary>
		string edtavSeparacion_Internalname ;
		string edtDETNomItem_Internalname ;
		string edtDETCantidad_Internalname ;
		string edtDETUniMed_Internalname ;
		string edtDETPrecioUnitario_Internalname ;
		string edtDETMontoItem_Internalname ;
		/// <summary>
		/// This is the string value for the separation column named by
		/// edtavSeparacion_Internalname.
		/// </summary>
		string AV27separacion ;
		string GXKey ;
		string edtFEEMIRznSoc_Internalname ;
		string edtFEEMIDomFiscal_Internalname ;
		string edtFEEMIRUCEmisor_Internalname ;
		string cmbFEIDDocTipoCFE_Internalname ;
		string edtFEIDDocSerie_Internalname ;
		string edtFEIDDocNro_Internalname ;
		string cmbFEIDDocFmaPago_Internalname ;
		string edtFEIDDocFchVenc_Internalname ;
		string edtFEIDDocFchEmis_Internalname ;
		string edtFETOTTpoMoneda_Internalname ;
		string edtFETOTMntNoGrv_Internalname ;
		string edtFETOTMntNetoIVATasaBasica_Internalname ;
		string edtFETOTMntIVATasaBasica_Internalname ;
		string edtFETOTMntNetoIvaTasaMin_Internalname ;
		string edtFETOTMntIVATasaMin_Internalname ;
		string edtFETOTMntExpoyAsim_Internalname ;
		string edtFETOTMntIVaenSusp_Internalname ;
		string edtFETOTMntTotal_Internalname ;
		string edtFETOTMntTotRetenido_Internalname ;
		string edtFETOTMntTotCredFisc_Internalname ;
		string edtFETOTMontoNF_Internalname ;
		string edtFETOTMntPagar_Internalname ;
		string imgavQr_Internalname ;
		string edtFEHash_Internalname ;
		string edtFECAEFVD_Internalname ;
		string edtFEAdenda_Internalname ;
		/// <summary>
		/// The signature timestamp has an AV copy, AV5FECabTmstFirma. Only the A field has a null
		/// flag, n102FECabTmstFirma.
		/// </summary>
		DateTime A102FECabTmstFirma ;
		DateTime AV5FECabTmstFirma ;
		DateTime A2FEFechaAlta ;
		DateTime wcpOA2FEFechaAlta ;
		DateTime A13FEIDDocFchVenc ;
		DateTime A7FEIDDocFchEmis ;
		DateTime A109FECAEFVD ;
		/// <summary>
		/// The print image has a tooltip, a link target and a link. AV29nompdf is the string
		/// declared between them.
		/// </summary>
		string imgavImprimir_Internalname ;
		string imgavImprimir_Tooltiptext ;
		string imgavImprimir_Linktarget ;
		string AV29nompdf ;
		string imgavImprimir_Link ;
		/// <summary>
		/// Only six labels carry a Caption field: receptor, receptor1, domicilio, nombre,
		/// constancia and serie. The text of other labels has no field of its own.
		/// </summary>
		string lblTextblockreceptor_Caption ;
		string lblTextblockreceptor_Internalname ;
		string lblTextblockreceptor1_Caption ;
		string lblTextblockreceptor1_Internalname ;
		string lblTextblockdomicilio_Caption ;
		string lblTextblockdomicilio_Internalname ;
		string lblTextblocknombre_Caption ;
		string lblTextblocknombre_Internalname ;
		string GXt_char1 ;
		string GXt_char2 ;
		string GXt_char3 ;
		string lblTextblockconstancia_Caption ;
		string lblTextblockconstancia_Internalname ;
		string lblTextblockserie_Caption ;
		string lblTextblockserie_Internalname ;
		string imgavQr_Link ;
		string sStyleString ;
		string tblTable1_Internalname ;
		/// <summary>
		/// Each grid has an internal name, a CSS class and a lines class. All three grids follow
		/// the same order of declaration.
		/// </summary>
		string subGrid1_Internalname ;
		string subGrid1_Class ;
		string subGrid1_Linesclass ;
		string subGrid3_Internalname ;
		string subGrid3_Class ;
		string subGrid3_Linesclass ;
		string subGrid2_Internalname ;
		string subGrid2_Class ;
		string subGrid2_Linesclass ;
		string ClassString ;
		/// <summary>
		/// Numbered text blocks come as Internalname and Jsonclick pairs. The number in the name
		/// carries no ordering that the code relies on.
		/// </summary>
		string lblTextblock8_Internalname ;
		string lblTextblock8_Jsonclick ;
		string lblTextblock9_Internalname ;
		string lblTextblock9_Jsonclick ;
		string tblTable11_Internalname ;
		string TempTags ;
		string edtavResolucion_dgi_Jsonclick ;
		string tblTable12_Internalname ;
		string lblTextblockconstancia_Jsonclick ;
		string lblTextblock7_Internalname ;
		string lblTextblock7_Jsonclick ;
		string lblTextblockserie_Jsonclick ;
		string edtFECAEFVD_Jsonclick ;
		string tblTable13_Internalname ;
		string edtFEHash_Jsonclick ;
		string lblTextblock22_Internalname ;
		string lblTextblock22_Jsonclick ;
		string tblTable9_Internalname ;
		string lblTextblock12_Internalname ;
		string lblTextblock12_Jsonclick ;
		string edtFETOTMntNoGrv_Jsonclick ;
		string lblTextblock13_Internalname ;
		string lblTextblock13_Jsonclick ;
		string edtFETOTMntNetoIVATasaBasica_Jsonclick ;
		string lblTextblock14_Internalname ;
		string lblTextblock14_Jsonclick ;
		string edtFETOTMntIVATasaBasica_Jsonclick ;
		string lblTextblock15_Internalname ;
		string lblTextblock15_Jsonclick ;
		string edtFETOTMntNetoIvaTasaMin_Jsonclick ;
		string lblTextblock21_Internalname ;
		string lblTextblock21_Jsonclick ;
		string edtFETOTMntIVATasaMin_Jsonclick ;
		string lblTextblock16_Internalname ;
		string lblTextblock16_Jsonclick ;
		string edtFETOTMntExpoyAsim_Jsonclick ;
		string lblTextblock23_Internalname ;
		string lblTextblock23_Jsonclick ;
		string edtFETOTMntIVaenSusp_Jsonclick ;
		string lblTextblock17_Internalname ;
		string lblTextblock17_Jsonclick ;
		string edtFETOTMntTotal_Jsonclick ;
		string lblTextblock26_Internalname ;
		string lblTextblock26_Jsonclick ;
		string edtFETOTMntTotRetenido_Jsonclick ;
		string lblTextblock25_Internalname ;
		string lblTextblock25_Jsonclick ;
		string edtFETOTMntTotCredFisc_Jsonclick ;
		string lblTextblock18_Internalname ;
		string lblTextblock18_Jsonclick ;
		string edtFETOTMontoNF_Jsonclick ;
		string lblTextblock19_Internalname ;
		string lblTextblock19_Jsonclick ;
		string edtFETOTMntPagar_Jsonclick ;
		string tblTable10_Internalname ;
		string lblTextblock20_Internalname ;
		string lblTextblock20_Jsonclick ;
		string tblTable2_Internalname ;
		string tblTable8_Internalname ;
		string lblTextblock10_Internalname ;
		string lblTextblock10_Jsonclick ;
		string lblTextblock11_Internalname ;
		string lblTextblock11_Jsonclick ;
		string edtFEIDDocFchEmis_Jsonclick ;
		string edtFETOTTpoMoneda_Jsonclick ;
		string tblTable7_Internalname ;
		string lblTextblocknombre_Jsonclick ;
		string lblTextblockdomicilio_Jsonclick ;
		string tblTable6_Internalname ;
		string lblTextblockreceptor_Jsonclick ;
		string lblTextblockreceptor1_Jsonclick ;
		string tblTable5_Internalname ;
		string lblTextblock3_Internalname ;
		string lblTextblock3_Jsonclick ;
		string lblTextblock4_Internalname ;
		string lblTextblock4_Jsonclick ;
		string lblTextblock5_Internalname ;
		string lblTextblock5_Jsonclick ;
		string lblTextblock6_Internalname ;
		string lblTextblock6_Jsonclick ;
		string lblTextblock24_Internalname ;
		string lblTextblock24_Jsonclick ;
		string cmbFEIDDocTipoCFE_Jsonclick ;
		string edtFEIDDocSerie_Jsonclick ;
		string edtFEIDDocNro_Jsonclick ;
		string cmbFEIDDocFmaPago_Jsonclick ;
		string edtFEIDDocFchVenc_Jsonclick ;
		string tblTable4_Internalname ;
		string lblTextblock2_Internalname ;
		string lblTextblock2_Jsonclick ;
		string edtFEEMIRUCEmisor_Jsonclick ;
		string tblTable3_Internalname ;
		string edtFEEMIRznSoc_Jsonclick ;
		string edtFEEMIDomFiscal_Jsonclick ;
		string edtavFeemitelefono_Jsonclick ;
		string lblTextblock1_Internalname ;
		string lblTextblock1_Jsonclick ;
		/// <summary>
		/// The key values also appear as strings named after A1EmpresaId, A2FEFechaAlta and
		/// A3FECabId. So the key exists as typed A fields, as wcpO copies and as these sCtrl
		/// strings.
		/// </summary>
		string sCtrlA1EmpresaId ;
		string sCtrlA2FEFechaAlta ;
		string sCtrlA3FECabId ;
		string ROClassString ;
		string edtDETNroLinDet_Jsonclick ;
		string edtavSeparacion_Jsonclick ;
		string edtDETNomItem_Jsonclick ;
		string edtDETCantidad_Jsonclick ;
		string edtDETUniMed_Jsonclick ;
		string edtDETPrecioUnitario_Jsonclick ;
		string edtDETMontoItem_Jsonclick ;
		string edtDRGNroLinDR_Jsonclick ;
		string edtDRGCodDR_Jsonclick ;
		string edtDRGGlosaDR_Jsonclick ;
		string edtDRGIndFactDR_Jsonclick ;
		string edtDRGTpoDR_Jsonclick ;
		string edtDRGTpoMovDR_Jsonclick ;
		string edtDRGValorDR_Jsonclick ;
		string edtDETCodRet_Jsonclick ;
		string edtDETMntSujetoaRet_Jsonclick ;
		string edtDETTasa_Jsonclick ;
		string edtDETValRetPerc_Jsonclick ;
		bool entryPointCalled ;
		/// <summary>
		/// In the GeneXus convention each n-prefixed bool marks that the attribute of the same name
		/// is null. The value field beside it is then not meaningful.
		/// </summary>
		bool n4FEIDDocTipoCFE ;
		bool n12FEIDDocFmaPago ;
		bool n310FEFacturaEsExterna ;
		bool n15FEEMIRznSoc ;
		bool n22FEEMIDomFiscal ;
		bool n14FEEMIRUCEmisor ;
		bool n5FEIDDocSerie ;
		bool n6FEIDDocNro ;
		bool n13FEIDDocFchVenc ;
		bool n7FEIDDocFchEmis ;
		bool n34FETOTTpoMoneda ;
		bool n36FETOTMntNoGrv ;
		bool n41FETOTMntNetoIVATasaBasica ;
		bool n46FETOTMntIVATasaBasica ;
		bool n40FETOTMntNetoIvaTasaMin ;
		bool n45FETOTMntIVATasaMin ;
		bool n37FETOTMntExpoyAsim ;
		bool n39FETOTMntIVaenSusp ;
		bool n48FETOTMntTotal ;
		bool n49FETOTMntTotRetenido ;
		bool n433FETOTMntTotCredFisc ;
		bool n54FETOTMontoNF ;
		bool n55FETOTMntPagar ;
		bool n231FEHash ;
		bool n109FECAEFVD ;
		bool n179FEAdenda ;
		bool n259FEQRLink ;
		bool wbLoad ;
		bool Rfr0gs ;
		bool wbErr ;
		bool n86DRGCodDR ;
		bool n87DRGGlosaDR ;
		bool n89DRGIndFactDR ;
		bool n85DRGTpoDR ;
		bool n84DRGTpoMovDR ;
		bool n88DRGValorDR ;
		bool n74DETCodRet ;
		bool n76DETMntSujetoaRet ;
		bool n75DETTasa ;
		bool n77DETValRetPerc ;
		bool n61DETNomItem ;
		bool n63DETCantidad ;
		bool n64DETUniMed ;
		bool n65DETPrecioUnitario ;
		bool n78DETMontoItem ;
		bool returnInSub ;
		bool n27FERECDocRecep ;
		bool n25FERECTipoDocRecep ;
		bool n26FERECCodPaisRecep ;
		bool n29FERECDirRecep ;
		bool n28FERECRznSocRecep ;
		bool n102FECabTmstFirma ;
		bool n107FECAENA ;
		bool n106FECAEHnro ;
		bool n105FECAEDnro ;
		bool n100REFRazonRef ;
		bool n99REFNroCFERef ;
		bool n98REFSerie ;
		/// <summary>
		/// The two image variables each use a plain string, a _GXI string and an IsBlob flag.
		/// AV28Imprimir pairs with AV34Imprimir_GXI, and AV12QR pairs with AV38Qr_GXI.
		/// </summary>
		bool AV28Imprimir_IsBlob ;
		bool AV12QR_IsBlob ;
		string StyleString ;
		/// <summary>
		/// String attributes of the current record. Apart from A259FEQRLink, each is also returned
		/// by one of the H004D buffers of the same name.
		/// </summary>
		string A15FEEMIRznSoc ;
		string A22FEEMIDomFiscal ;
		string A5FEIDDocSerie ;
		string A34FETOTTpoMoneda ;
		string A231FEHash ;
		string A179FEAdenda ;
		string A259FEQRLink ;
		string A87DRGGlosaDR ;
		string A84DRGTpoMovDR ;
		string A74DETCodRet ;
		string A61DETNomItem ;
		string A64DETUniMed ;
		/// <summary>
		/// The telephone, DGI resolution and references strings back the three edtav controls whose
		/// Enabled flags are declared above.
		/// </summary>
		string AV10FEEMITelefono ;
		string AV30Resolucion_DGI ;
		string AV26referencias ;
		string AV34Imprimir_GXI ;
		string A27FERECDocRecep ;
		string A26FERECCodPaisRecep ;
		string A29FERECDirRecep ;
		string A28FERECRznSocRecep ;
		string AV11FEIDDocSerie ;
		string A18FEEMITelefono ;
		string AV14TIPO ;
		string AV25FEHash ;
		/// <summary>
		/// These strings sit with AV24montoQR and the QR image variable. They are the working
		/// values of the QR group.
		/// </summary>
		string AV20qr_url ;
		string AV19data ;
		string AV18AbsolutePath ;
		string AV17ErrDes ;
		string AV38Qr_GXI ;
		string A100REFRazonRef ;
		string A98REFSerie ;
		string AV12QR ;
		string AV28Imprimir ;
		/// <summary>
		/// Each grid has one container, one row object and one column object. Grid3 is declared
		/// before Grid2 for rows and columns, which matches the order used elsewhere in the field
		/// list.
		/// </summary>
		GXWebGrid Grid1Container ;
		GXWebGrid Grid2Container ;
		GXWebGrid Grid3Container ;
		GXWebRow Grid1Row ;
		GXWebRow Grid3Row ;
		GXWebRow Grid2Row ;
		GXWebColumn Grid1Column ;
		GXWebColumn Grid3Column ;
		GXWebColumn Grid2Column ;
		GXWebForm Form ;
		/// <summary>
		/// Two data stores are declared, dsCouldAPP and dsDefault. The pr_default provider below is
		/// named after the default one.
		/// </summary>
		IGxDataStore dsCouldAPP ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// These combos are named after A4FEIDDocTipoCFE and A12FEIDDocFmaPago. They show those
		/// short codes with a text label.
		/// </summary>
		GXCombobox cmbFEIDDocTipoCFE ;
		GXCombobox cmbFEIDDocFmaPago ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// The H004D2 buffers hold one column each for the issuer, the document ID, the dates, the
		/// currency, the totals, the hash, FECAEFVD and the adenda, each with its n-flag. H004D8
		/// returns exactly the same set.
		/// </summary>
		short[] H004D2_A310FEFacturaEsExterna ;
		bool[] H004D2_n310FEFacturaEsExterna ;
		string[] H004D2_A15FEEMIRznSoc ;
		bool[] H004D2_n15FEEMIRznSoc ;
		string[] H004D2_A22FEEMIDomFiscal ;
		bool[] H004D2_n22FEEMIDomFiscal ;
		long[] H004D2_A14FEEMIRUCEmisor ;
		bool[] H004D2_n14FEEMIRUCEmisor ;
		short[] H004D2_A4FEIDDocTipoCFE ;
		bool[] H004D2_n4FEIDDocTipoCFE ;
		string[] H004D2_A5FEIDDocSerie ;
		bool[] H004D2_n5FEIDDocSerie ;
		int[] H004D2_A6FEIDDocNro ;
		bool[] H004D2_n6FEIDDocNro ;
		short[] H004D2_A12FEIDDocFmaPago ;
		bool[] H004D2_n12FEIDDocFmaPago ;
		DateTime[] H004D2_A13FEIDDocFchVenc ;
		bool[] H004D2_n13FEIDDocFchVenc ;
		DateTime[] H004D2_A7FEIDDocFchEmis ;
		bool[] H004D2_n7FEIDDocFchEmis ;
		string[] H004D2_A34FETOTTpoMoneda ;
		bool[] H004D2_n34FETOTTpoMoneda ;
		decimal[] H004D2_A36FETOTMntNoGrv ;
		bool[] H004D2_n36FETOTMntNoGrv ;
		decimal[] H004D2_A41FETOTMntNetoIVATasaBasica ;
		bool[] H004D2_n41FETOTMntNetoIVATasaBasica ;
		decimal[] H004D2_A46FETOTMntIVATasaBasica ;
		bool[] H004D2_n46FETOTMntIVATasaBasica ;
		decimal[] H004D2_A40FETOTMntNetoIvaTasaMin ;
		bool[] H004D2_n40FETOTMntNetoIvaTasaMin ;
		decimal[] H004D2_A45FETOTMntIVATasaMin ;
		bool[] H004D2_n45FETOTMntIVATasaMin ;
		decimal[] H004D2_A37FETOTMntExpoyAsim ;
		bool[] H004D2_n37FETOTMntExpoyAsim ;
		decimal[] H004D2_A39FETOTMntIVaenSusp ;
		bool[] H004D2_n39FETOTMntIVaenSusp ;
		decimal[] H004D2_A48FETOTMntTotal ;
		bool[] H004D2_n48FETOTMntTotal ;
		decimal[] H004D2_A49FETOTMntTotRetenido ;
		bool[] H004D2_n49FETOTMntTotRetenido ;
		decimal[] H004D2_A433FETOTMntTotCredFisc ;
		bool[] H004D2_n433FETOTMntTotCredFisc ;
		decimal[] H004D2_A54FETOTMontoNF ;
		bool[] H004D2_n54FETOTMontoNF ;
		decimal[] H004D2_A55FETOTMntPagar ;
		bool[] H004D2_n55FETOTMntPagar ;
		string[] H004D2_A231FEHash ;
		bool[] H004D2_n231FEHash ;
		DateTime[] H004D2_A109FECAEFVD ;
		bool[] H004D2_n109FECAEFVD ;
		string[] H004D2_A179FEAdenda ;
		bool[] H004D2_n179FEAdenda ;
		/// <summary>
		/// H004D3 returns only FacturaEsExterna, FEHash and FEQRLink. H004D9 returns the identical
		/// set.
		/// </summary>
		short[] H004D3_A310FEFacturaEsExterna ;
		bool[] H004D3_n310FEFacturaEsExterna ;
		string[] H004D3_A231FEHash ;
		bool[] H004D3_n231FEHash ;
		string[] H004D3_A259FEQRLink ;
		bool[] H004D3_n259FEQRLink ;
		/// <summary>
		/// H004D4 returns FacturaEsExterna alone, and H004D10 matches it.
		/// </summary>
		short[] H004D4_A310FEFacturaEsExterna ;
		bool[] H004D4_n310FEFacturaEsExterna ;
		/// <summary>
		/// There are two message lists, BackMsgLst and LclMsgLst.
		/// </summary>
		msglist BackMsgLst ;
		msglist LclMsgLst ;
		/// <summary>
		/// H004D5 returns the key, the same header columns as H004D2 and the item-line columns. Its
		/// line number has no null flag, so every row it returns carries one.
		/// </summary>
		long[] H004D5_A1EmpresaId ;
		DateTime[] H004D5_A2FEFechaAlta ;
		long[] H004D5_A3FECabId ;
		short[] H004D5_A310FEFacturaEsExterna ;
		bool[] H004D5_n310FEFacturaEsExterna ;
		string[] H004D5_A15FEEMIRznSoc ;
		bool[] H004D5_n15FEEMIRznSoc ;
		string[] H004D5_A22FEEMIDomFiscal ;
		bool[] H004D5_n22FEEMIDomFiscal ;
		long[] H004D5_A14FEEMIRUCEmisor ;
		bool[] H004D5_n14FEEMIRUCEmisor ;
		short[] H004D5_A4FEIDDocTipoCFE ;
		bool[] H004D5_n4FEIDDocTipoCFE ;
		string[] H004D5_A5FEIDDocSerie ;
		bool[] H004D5_n5FEIDDocSerie ;
		int[] H004D5_A6FEIDDocNro ;
		bool[] H004D5_n6FEIDDocNro ;
		short[] H004D5_A12FEIDDocFmaPago ;
		bool[] H004D5_n12FEIDDocFmaPago ;
		DateTime[] H004D5_A13FEIDDocFchVenc ;
		bool[] H004D5_n13FEIDDocFchVenc ;
		DateTime[] H004D5_A7FEIDDocFchEmis ;
		bool[] H004D5_n7FEIDDocFchEmis ;
		string[] H004D5_A34FETOTTpoMoneda ;
		bool[] H004D5_n34FETOTTpoMoneda ;
		decimal[] H004D5_A36FETOTMntNoGrv ;
		bool[] H004D5_n36FETOTMntNoGrv ;
		decimal[] H004D5_A41FETOTMntNetoIVATasaBasica ;
		bool[] H004D5_n41FETOTMntNetoIVATasaBasica ;
		decimal[] H004D5_A46FETOTMntIVATasaBasica ;
		bool[] H004D5_n46FETOTMntIVATasaBasica ;
		decimal[] H004D5_A40FETOTMntNetoIvaTasaMin ;
		bool[] H004D5_n40FETOTMntNetoIvaTasaMin ;
		decimal[] H004D5_A45FETOTMntIVATasaMin ;
		bool[] H004D5_n45FETOTMntIVATasaMin ;
		decimal[] H004D5_A37FETOTMntExpoyAsim ;
		bool[] H004D5_n37FETOTMntExpoyAsim ;
		decimal[] H004D5_A39FETOTMntIVaenSusp ;
		bool[] H004D5_n39FETOTMntIVaenSusp ;
		decimal[] H004D5_A48FETOTMntTotal ;
		bool[] H004D5_n48FETOTMntTotal ;
		decimal[] H004D5_A49FETOTMntTotRetenido ;
		bool[] H004D5_n49FETOTMntTotRetenido ;
		decimal[] H004D5_A433FETOTMntTotCredFisc ;
		bool[] H004D5_n433FETOTMntTotCredFisc ;
		decimal[] H004D5_A54FETOTMontoNF ;
		bool[] H004D5_n54FETOTMontoNF ;
		decimal[] H004D5_A55FETOTMntPagar ;
		bool[] H004D5_n55FETOTMntPagar ;
		string[] H004D5_A231FEHash ;
		bool[] H004D5_n231FEHash ;
		DateTime[] H004D5_A109FECAEFVD ;
		bool[] H004D5_n109FECAEFVD ;
		string[] H004D5_A179FEAdenda ;
		bool[] H004D5_n179FEAdenda ;
		decimal[] H004D5_A78DETMontoItem ;
		bool[] H004D5_n78DETMontoItem ;
		decimal[] H004D5_A65DETPrecioUnitario ;
		bool[] H004D5_n65DETPrecioUnitario ;
		string[] H004D5_A64DETUniMed ;
		bool[] H004D5_n64DETUniMed ;
		decimal[] H004D5_A63DETCantidad ;
		bool[] H004D5_n63DETCantidad ;
		string[] H004D5_A61DETNomItem ;
		bool[] H004D5_n61DETNomItem ;
		short[] H004D5_A56DETNroLinDet ;
		/// <summary>
		/// H004D6 returns retention rows as the item line number, DetRetPercId and the key, then
		/// the code, base, rate and value columns.
		/// </summary>
		short[] H004D6_A56DETNroLinDet ;
		short[] H004D6_A168DetRetPercId ;
		long[] H004D6_A1EmpresaId ;
		DateTime[] H004D6_A2FEFechaAlta ;
		long[] H004D6_A3FECabId ;
		short[] H004D6_A310FEFacturaEsExterna ;
		bool[] H004D6_n310FEFacturaEsExterna ;
		decimal[] H004D6_A77DETValRetPerc ;
		bool[] H004D6_n77DETValRetPerc ;
		decimal[] H004D6_A75DETTasa ;
		bool[] H004D6_n75DETTasa ;
		decimal[] H004D6_A76DETMntSujetoaRet ;
		bool[] H004D6_n76DETMntSujetoaRet ;
		string[] H004D6_A74DETCodRet ;
		bool[] H004D6_n74DETCodRet ;
		/// <summary>
		/// H004D7 returns the key, the DRG row columns, FEHash and FEQRLink. Its DRG line number
		/// has no null flag.
		/// </summary>
		long[] H004D7_A1EmpresaId ;
		DateTime[] H004D7_A2FEFechaAlta ;
		long[] H004D7_A3FECabId ;
		short[] H004D7_A310FEFacturaEsExterna ;
		bool[] H004D7_n310FEFacturaEsExterna ;
		decimal[] H004D7_A88DRGValorDR ;
		bool[] H004D7_n88DRGValorDR ;
		string[] H004D7_A84DRGTpoMovDR ;
		bool[] H004D7_n84DRGTpoMovDR ;
		short[] H004D7_A85DRGTpoDR ;
		bool[] H004D7_n85DRGTpoDR ;
		short[] H004D7_A89DRGIndFactDR ;
		bool[] H004D7_n89DRGIndFactDR ;
		string[] H004D7_A87DRGGlosaDR ;
		bool[] H004D7_n87DRGGlosaDR ;
		short[] H004D7_A86DRGCodDR ;
		bool[] H004D7_n86DRGCodDR ;
		short[] H004D7_A83DRGNroLinDR ;
		string[] H004D7_A231FEHash ;
		bool[] H004D7_n231FEHash ;
		string[] H004D7_A259FEQRLink ;
		bool[] H004D7_n259FEQRLink ;
		/// <summary>
		/// H004D8 mirrors H004D2 column for column and in the same order, so any change to one
		/// column set has a matching place in the other.
		/// </summary>
		short[] H004D8_A310FEFacturaEsExterna ;
		bool[] H004D8_n310FEFacturaEsExterna ;
		string[] H004D8_A15FEEMIRznSoc ;
		bool[] H004D8_n15FEEMIRznSoc ;
		string[] H004D8_A22FEEMIDomFiscal ;
		bool[] H004D8_n22FEEMIDomFiscal ;
		long[] H004D8_A14FEEMIRUCEmisor ;
		bool[] H004D8_n14FEEMIRUCEmisor ;
		short[] H004D8_A4FEIDDocTipoCFE ;
		bool[] H004D8_n4FEIDDocTipoCFE ;
		string[] H004D8_A5FEIDDocSerie ;
		bool[] H004D8_n5FEIDDocSerie ;
		int[] H004D8_A6FEIDDocNro ;
		bool[] H004D8_n6FEIDDocNro ;
		short[] H004D8_A12FEIDDocFmaPago ;
		bool[] H004D8_n12FEIDDocFmaPago ;
		DateTime[] H004D8_A13FEIDDocFchVenc ;
		bool[] H004D8_n13FEIDDocFchVenc ;
		DateTime[] H004D8_A7FEIDDocFchEmis ;
		bool[] H004D8_n7FEIDDocFchEmis ;
		string[] H004D8_A34FETOTTpoMoneda ;
		bool[] H004D8_n34FETOTTpoMoneda ;
		decimal[] H004D8_A36FETOTMntNoGrv ;
		bool[] H004D8_n36FETOTMntNoGrv ;
		decimal[] H004D8_A41FETOTMntNetoIVATasaBasica ;
		bool[] H004D8_n41FETOTMntNetoIVATasaBasica ;
		decimal[] H004D8_A46FETOTMntIVATasaBasica ;
		bool[] H004D8_n46FETOTMntIVATasaBasica ;
		decimal[] H004D8_A40FETOTMntNetoIvaTasaMin ;
		bool[] H004D8_n40FETOTMntNetoIvaTasaMin ;
		decimal[] H004D8_A45FETOTMntIVATasaMin ;
		bool[] H004D8_n45FETOTMntIVATasaMin ;
		decimal[] H004D8_A37FETOTMntExpoyAsim ;
		bool[] H004D8_n37FETOTMntExpoyAsim ;
		decimal[] H004D8_A39FETOTMntIVaenSusp ;
		bool[] H004D8_n39FETOTMntIVaenSusp ;
		decimal[] H004D8_A48FETOTMntTotal ;
		bool[] H004D8_n48FETOTMntTotal ;
		decimal[] H004D8_A49FETOTMntTotRetenido ;
		bool[] H004D8_n49FETOTMntTotRetenido ;
		decimal[] H004D8_A433FETOTMntTotCredFisc ;
		bool[] H004D8_n433FETOTMntTotCredFisc ;
		decimal[] H004D8_A54FETOTMontoNF ;
		bool[] H004D8_n54FETOTMontoNF ;
		decimal[] H004D8_A55FETOTMntPagar ;
		bool[] H004D8_n55FETOTMntPagar ;
		string[] H004D8_A231FEHash ;
		bool[] H004D8_n231FEHash ;
		DateTime[] H004D8_A109FECAEFVD ;
		bool[] H004D8_n109FECAEFVD ;
		string[] H004D8_A179FEAdenda ;
		bool[] H004D8_n179FEAdenda ;
		/// <summary>
		/// H004D9 has the same three columns as H004D3.
		/// </summary>
		short[] H004D9_A310FEFacturaEsExterna ;
		bool[] H004D9_n310FEFacturaEsExterna ;
		string[] H004D9_A231FEHash ;
		bool[] H004D9_n231FEHash ;
		string[] H004D9_A259FEQRLink ;
		bool[] H004D9_n259FEQRLink ;
		/// <summary>
		/// H004D10 has the same single column as H004D4.
		/// </summary>
		short[] H004D10_A310FEFacturaEsExterna ;
		bool[] H004D10_n310FEFacturaEsExterna ;
		/// <summary>
		/// H004D11 combines receiver data, the signature timestamp, the hash, three totals, the
		/// issuer RUC and the FECAE numbers, all keyed by the three key columns.
		/// </summary>
		long[] H004D11_A1EmpresaId ;
		DateTime[] H004D11_A2FEFechaAlta ;
		long[] H004D11_A3FECabId ;
		string[] H004D11_A5FEIDDocSerie ;
		bool[] H004D11_n5FEIDDocSerie ;
		int[] H004D11_A6FEIDDocNro ;
		bool[] H004D11_n6FEIDDocNro ;
		short[] H004D11_A4FEIDDocTipoCFE ;
		bool[] H004D11_n4FEIDDocTipoCFE ;
		string[] H004D11_A27FERECDocRecep ;
		bool[] H004D11_n27FERECDocRecep ;
		short[] H004D11_A25FERECTipoDocRecep ;
		bool[] H004D11_n25FERECTipoDocRecep ;
		string[] H004D11_A26FERECCodPaisRecep ;
		bool[] H004D11_n26FERECCodPaisRecep ;
		string[] H004D11_A29FERECDirRecep ;
		bool[] H004D11_n29FERECDirRecep ;
		string[] H004D11_A28FERECRznSocRecep ;
		bool[] H004D11_n28FERECRznSocRecep ;
		DateTime[] H004D11_A102FECabTmstFirma ;
		bool[] H004D11_n102FECabTmstFirma ;
		string[] H004D11_A231FEHash ;
		bool[] H004D11_n231FEHash ;
		decimal[] H004D11_A49FETOTMntTotRetenido ;
		bool[] H004D11_n49FETOTMntTotRetenido ;
		decimal[] H004D11_A48FETOTMntTotal ;
		bool[] H004D11_n48FETOTMntTotal ;
		decimal[] H004D11_A55FETOTMntPagar ;
		bool[] H004D11_n55FETOTMntPagar ;
		long[] H004D11_A14FEEMIRUCEmisor ;
		bool[] H004D11_n14FEEMIRUCEmisor ;
		long[] H004D11_A107FECAENA ;
		bool[] H004D11_n107FECAENA ;
		int[] H004D11_A106FECAEHnro ;
		bool[] H004D11_n106FECAEHnro ;
		int[] H004D11_A105FECAEDnro ;
		bool[] H004D11_n105FECAEDnro ;
		/// <summary>
		/// H004D12 returns only the issuer telephone beside the key, and has no null flag for it.
		/// </summary>
		long[] H004D12_A1EmpresaId ;
		DateTime[] H004D12_A2FEFechaAlta ;
		long[] H004D12_A3FECabId ;
		string[] H004D12_A18FEEMITelefono ;
		/// <summary>
		/// H004D13 returns reference rows: a reason, a referenced number and a series, each with a
		/// null flag. The reference line number has none.
		/// </summary>
		long[] H004D13_A1EmpresaId ;
		DateTime[] H004D13_A2FEFechaAlta ;
		long[] H004D13_A3FECabId ;
		string[] H004D13_A100REFRazonRef ;
		bool[] H004D13_n100REFRazonRef ;
		int[] H004D13_A99REFNroCFERef ;
		bool[] H004D13_n99REFNroCFERef ;
		string[] H004D13_A98REFSerie ;
		bool[] H004D13_n98REFSerie ;
		short[] H004D13_A95REFNroLinRef ;
		SdtGxCbb GxCbb ;
	}
}
