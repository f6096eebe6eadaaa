/*
 * Sets up the internal names and starting display values of this web component's controls, and
 * releases its resources when it is done. init_default_properties builds each control's internal
 * name from sPrefix plus a fixed suffix. initialize_properties calls it first, then gives starting
 * values to click handlers, enabled flags, grid appearance, captions and image links. cleanup
 * flushes output, closes cursors and, only for the main component, closes the context's
 * connections. All three methods write to fields shared across the partial class, so the values
 * they set stay on the instance after the call.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class aceptarcomprobante : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds every internal name by putting sPrefix in front of a fixed upper-case suffix. Each
      /// name is computed once from whatever sPrefix holds at call time, so sPrefix must already be
      /// set, and changing it later leaves these names unchanged. For example, if sPrefix is
      /// "W0002", the first field becomes "W0002FEEMIRZNSOC". Two instances with different prefixes
      /// therefore give distinct names for the same control.
      /// </summary>
      protected void init_default_properties( )
      {
         // Bound attribute fields take their suffix from the attribute name alone, while
         // variable-backed controls such as vFEEMITELEFONO below keep a "v" before it, matching
         // the edtav/imgav field prefixes.
         edtFEEMIRznSoc_Internalname = sPrefix+"FEEMIRZNSOC" ;
         edtFEEMIDomFiscal_Internalname = sPrefix+"FEEMIDOMFISCAL" ;
         edtavFeemitelefono_Internalname = sPrefix+"vFEEMITELEFONO" ;
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1" ;
         tblTable3_Internalname = sPrefix+"TABLE3" ;
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2" ;
         edtFEEMIRUCEmisor_Internalname = sPrefix+"FEEMIRUCEMISOR" ;
         tblTable4_Internalname = sPrefix+"TABLE4" ;
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3" ;
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4" ;
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5" ;
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6" ;
         lblTextblock24_Internalname = sPrefix+"TEXTBLOCK24" ;
         cmbFEIDDocTipoCFE_Internalname = sPrefix+"FEIDDOCTIPOCFE" ;
         edtFEIDDocSerie_Internalname = sPrefix+"FEIDDOCSERIE" ;
         edtFEIDDocNro_Internalname = sPrefix+"FEIDDOCNRO" ;
         cmbFEIDDocFmaPago_Internalname = sPrefix+"FEIDDOCFMAPAGO" ;
         edtFEIDDocFchVenc_Internalname = sPrefix+"FEIDDOCFCHVENC" ;
         tblTable5_Internalname = sPrefix+"TABLE5" ;
         lblTextblockreceptor_Internalname = sPrefix+"TEXTBLOCKRECEPTOR" ;
         lblTextblockreceptor1_Internalname = sPrefix+"TEXTBLOCKRECEPTOR1" ;
         tblTable6_Internalname = sPrefix+"TABLE6" ;
         lblTextblocknombre_Internalname = sPrefix+"TEXTBLOCKNOMBRE" ;
         lblTextblockdomicilio_Internalname = sPrefix+"TEXTBLOCKDOMICILIO" ;
         tblTable7_Internalname = sPrefix+"TABLE7" ;
         lblTextblock10_Internalname = sPrefix+"TEXTBLOCK10" ;
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11" ;
         edtFEIDDocFchEmis_Internalname = sPrefix+"FEIDDOCFCHEMIS" ;
         edtFETOTTpoMoneda_Internalname = sPrefix+"FETOTTPOMONEDA" ;
         tblTable8_Internalname = sPrefix+"TABLE8" ;
         tblTable2_Internalname = sPrefix+"TABLE2" ;
         lblTextblock20_Internalname = sPrefix+"TEXTBLOCK20" ;
         tblTable10_Internalname = sPrefix+"TABLE10" ;
         lblTextblock12_Internalname = sPrefix+"TEXTBLOCK12" ;
         edtFETOTMntNoGrv_Internalname = sPrefix+"FETOTMNTNOGRV" ;
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13" ;
         edtFETOTMntNetoIVATasaBasica_Internalname = sPrefix+"FETOTMNTNETOIVATASABASICA" ;
         lblTextblock14_Internalname = sPrefix+"TEXTBLOCK14" ;
         edtFETOTMntIVATasaBasica_Internalname = sPrefix+"FETOTMNTIVATASABASICA" ;
         lblTextblock15_Internalname = sPrefix+"TEXTBLOCK15" ;
         edtFETOTMntNetoIvaTasaMin_Internalname = sPrefix+"FETOTMNTNETOIVATASAMIN" ;
         lblTextblock21_Internalname = sPrefix+"TEXTBLOCK21" ;
         edtFETOTMntIVATasaMin_Internalname = sPrefix+"FETOTMNTIVATASAMIN" ;
         lblTextblock16_Internalname = sPrefix+"TEXTBLOCK16" ;
         edtFETOTMntExpoyAsim_Internalname = sPrefix+"FETOTMNTEXPOYASIM" ;
         lblTextblock23_Internalname = sPrefix+"TEXTBLOCK23" ;
         edtFETOTMntIVaenSusp_Internalname = sPrefix+"FETOTMNTIVAENSUSP" ;
         lblTextblock17_Internalname = sPrefix+"TEXTBLOCK17" ;
         edtFETOTMntTotal_Internalname = sPrefix+"FETOTMNTTOTAL" ;
         lblTextblock26_Internalname = sPrefix+"TEXTBLOCK26" ;
         edtFETOTMntTotRetenido_Internalname = sPrefix+"FETOTMNTTOTRETENIDO" ;
         lblTextblock25_Internalname = sPrefix+"TEXTBLOCK25" ;
         edtFETOTMntTotCredFisc_Internalname = sPrefix+"FETOTMNTTOTCREDFISC" ;
         lblTextblock18_Internalname = sPrefix+"TEXTBLOCK18" ;
         edtFETOTMontoNF_Internalname = sPrefix+"FETOTMONTONF" ;
         lblTextblock19_Internalname = sPrefix+"TEXTBLOCK19" ;
         edtFETOTMntPagar_Internalname = sPrefix+"FETOTMNTPAGAR" ;
         tblTable9_Internalname = sPrefix+"TABLE9" ;
         // The two image variables, vQR here and vIMPRIMIR further down, are named like the other
         // controls, so their link fields set in initialize_properties refer to these prefixed
         // names.
         imgavQr_Internalname = sPrefix+"vQR" ;
         edtFEHash_Internalname = sPrefix+"FEHASH" ;
         lblTextblock22_Internalname = sPrefix+"TEXTBLOCK22" ;
         tblTable13_Internalname = sPrefix+"TABLE13" ;
         lblTextblockconstancia_Internalname = sPrefix+"TEXTBLOCKCONSTANCIA" ;
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7" ;
         lblTextblockserie_Internalname = sPrefix+"TEXTBLOCKSERIE" ;
         edtFECAEFVD_Internalname = sPrefix+"FECAEFVD" ;
         tblTable12_Internalname = sPrefix+"TABLE12" ;
         edtavResolucion_dgi_Internalname = sPrefix+"vRESOLUCION_DGI" ;
         tblTable11_Internalname = sPrefix+"TABLE11" ;
         lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8" ;
         edtavReferencias_Internalname = sPrefix+"vREFERENCIAS" ;
         lblTextblock9_Internalname = sPrefix+"TEXTBLOCK9" ;
         edtFEAdenda_Internalname = sPrefix+"FEADENDA" ;
         imgavImprimir_Internalname = sPrefix+"vIMPRIMIR" ;
         tblTable1_Internalname = sPrefix+"TABLE1" ;
         // The form itself is named with the same prefix as its controls, so its name is distinct
         // per prefix too.
         Form.Internalname = sPrefix+"FORM" ;
         // The three grids are named last and in the order 1, 3, 2; because each assignment stands
         // alone, the order has no effect on the result.
         subGrid1_Internalname = sPrefix+"GRID1" ;
         subGrid3_Internalname = sPrefix+"GRID3" ;
         subGrid2_Internalname = sPrefix+"GRID2" ;
      }

      /// <summary>
      /// Must run init_default_properties before anything else, because the remaining assignments
      /// are starting values that sit alongside the prefixed names and would otherwise be set on a
      /// component whose control names are still unset.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         // Each Jsonclick field starts as an empty string, so no client-side click script is
         // attached to a field until other code assigns one.
         edtDETValRetPerc_Jsonclick = "" ;
         edtDETTasa_Jsonclick = "" ;
         edtDETMntSujetoaRet_Jsonclick = "" ;
         edtDETCodRet_Jsonclick = "" ;
         edtDRGValorDR_Jsonclick = "" ;
         edtDRGTpoMovDR_Jsonclick = "" ;
         edtDRGTpoDR_Jsonclick = "" ;
         edtDRGIndFactDR_Jsonclick = "" ;
         edtDRGGlosaDR_Jsonclick = "" ;
         edtDRGCodDR_Jsonclick = "" ;
         edtDRGNroLinDR_Jsonclick = "" ;
         edtDETMontoItem_Jsonclick = "" ;
         edtDETPrecioUnitario_Jsonclick = "" ;
         edtDETUniMed_Jsonclick = "" ;
         edtDETCantidad_Jsonclick = "" ;
         edtDETNomItem_Jsonclick = "" ;
         edtavSeparacion_Jsonclick = "" ;
         edtDETNroLinDet_Jsonclick = "" ;
         edtavFeemitelefono_Jsonclick = "" ;
         // Enabled uses 1 for an editable control and 0 for a read-only one; this field starts
         // editable.
         edtavFeemitelefono_Enabled = 1;
         edtFEEMIDomFiscal_Jsonclick = "" ;
         edtFEEMIRznSoc_Jsonclick = "" ;
         edtFEEMIRUCEmisor_Jsonclick = "" ;
         edtFEIDDocFchVenc_Jsonclick = "" ;
         cmbFEIDDocFmaPago_Jsonclick = "" ;
         edtFEIDDocNro_Jsonclick = "" ;
         edtFEIDDocSerie_Jsonclick = "" ;
         cmbFEIDDocTipoCFE_Jsonclick = "" ;
         edtFETOTTpoMoneda_Jsonclick = "" ;
         edtFEIDDocFchEmis_Jsonclick = "" ;
         edtFETOTMntPagar_Jsonclick = "" ;
         edtFETOTMontoNF_Jsonclick = "" ;
         edtFETOTMntTotCredFisc_Jsonclick = "" ;
         edtFETOTMntTotRetenido_Jsonclick = "" ;
         edtFETOTMntTotal_Jsonclick = "" ;
         edtFETOTMntIVaenSusp_Jsonclick = "" ;
         edtFETOTMntExpoyAsim_Jsonclick = "" ;
         edtFETOTMntIVATasaMin_Jsonclick = "" ;
         edtFETOTMntNetoIvaTasaMin_Jsonclick = "" ;
         edtFETOTMntIVATasaBasica_Jsonclick = "" ;
         edtFETOTMntNetoIVATasaBasica_Jsonclick = "" ;
         edtFETOTMntNoGrv_Jsonclick = "" ;
         edtFEHash_Jsonclick = "" ;
         edtFECAEFVD_Jsonclick = "" ;
         edtavResolucion_dgi_Jsonclick = "" ;
         edtavResolucion_dgi_Enabled = 1;
         // Unlike the two other variable fields set in this method, the references field starts
         // with Enabled 0.
         edtavReferencias_Enabled = 0;
         // Grid2 and Grid3 receive the same collapsing, selection, even-row colour, class and
         // colour-style values. Only Grid1 also sets a width and a title colour.
         subGrid2_Allowcollapsing = 0;
         subGrid2_Allowselection = 0;
         // Colours are written as hexadecimal integers and assigned as given.
         subGrid2_Backcoloreven = 0xF0F8FF;
         subGrid2_Class = "WorkWith";
         subGrid2_Backcolorstyle = 3;
         subGrid2_Visible = 1;
         subGrid3_Allowcollapsing = 0;
         subGrid3_Allowselection = 0;
         subGrid3_Backcoloreven = 0xF0F8FF;
         subGrid3_Class = "WorkWith";
         subGrid3_Backcolorstyle = 3;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         // Grid1's width is set to 100, a value no other grid in this method receives.
         subGrid1_Width = 100;
         subGrid1_Backcoloreven = 0xF0F8FF;
         subGrid1_Titlebackcolor = 0x4682B4;
         subGrid1_Class = "WorkWith";
         subGrid1_Backcolorstyle = 3;
         subGrid1_Visible = 1;
         // The QR image starts with an empty link, so it has no hyperlink until one is assigned.
         imgavQr_Link = "";
         // These captions are starting texts only; any later assignment to the same caption fields
         // replaces them.
         lblTextblockserie_Caption = "Serie";
         lblTextblockconstancia_Caption = "Constancia";
         lblTextblocknombre_Caption = "Text Nombre";
         lblTextblockdomicilio_Caption = "Text Domicilio";
         lblTextblockreceptor1_Caption = "Text Receptor";
         lblTextblockreceptor_Caption = "Receptor";
         // The print image starts with an empty link, link target and tooltip.
         imgavImprimir_Link = "";
         imgavImprimir_Linktarget = "";
         imgavImprimir_Tooltiptext = "" ;
      }

      /// <summary>
      /// Releases what the component holds. The buffer is flushed before cursors and connections
      /// are closed, so pending output is written while the context is still intact.
      /// </summary>
      public void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when IsMain is true; otherwise the context's connections
         // remain open after this method returns.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
