/* Statements of aceptarcomprobante: cursors H004D2..H004D13 over the voucher tables. */
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL for the component's twelve read-only cursors and copies each fetched row into
	/// the caller's typed buffers.
	/// </summary>
	public class aceptarcomprobante__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor number used by execute, getStatus, readNext and close is its position in this
		/// array. For example, the events code uses 9 for H004D11, 10 for H004D12 and 11 for
		/// H004D13.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Every statement filters on the same three keys (:p1 EmpresaId, :p2 FEFechaAlta, :p3
			// FECabId). The joins go from detail tables to FECab on all three, and the multi-row
			// cursors are ordered by their line-number columns.
			return new ICursor[] {
				new ForEachCursor("H004D2", "SELECT FEFacturaEsExterna, FEEMIRznSoc, FEEMIDomFiscal, FEEMIRUCEmisor, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFmaPago, FEIDDocFchVenc, FEIDDocFchEmis, FETOTTpoMoneda, FETOTMntNoGrv, FETOTMntNetoIVATasaBasica, FETOTMntIVATasaBasica, FETOTMntNetoIvaTasaMin, FETOTMntIVATasaMin, FETOTMntExpoyAsim, FETOTMntIVaenSusp, FETOTMntTotal, FETOTMntTotRetenido, FETOTMntTotCredFisc, FETOTMontoNF, FETOTMntPagar, FEHash, FECAEFVD, FEAdenda FROM FECab WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3"),
				new ForEachCursor("H004D3", "SELECT FEFacturaEsExterna, FEHash, FEQRLink FROM FECab WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3"),
				new ForEachCursor("H004D4", "SELECT FEFacturaEsExterna FROM FECab WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3"),
				new ForEachCursor("H004D5", "SELECT T1.EmpresaId, T1.FEFechaAlta, T1.FECabId, T2.FEFacturaEsExterna, T2.FEEMIRznSoc, T2.FEEMIDomFiscal, T2.FEEMIRUCEmisor, T2.FEIDDocTipoCFE, T2.FEIDDocSerie, T2.FEIDDocNro, T2.FEIDDocFmaPago, T2.FEIDDocFchVenc, T2.FEIDDocFchEmis, T2.FETOTTpoMoneda, T2.FETOTMntNoGrv, T2.FETOTMntNetoIVATasaBasica, T2.FETOTMntIVATasaBasica, T2.FETOTMntNetoIvaTasaMin, T2.FETOTMntIVATasaMin, T2.FETOTMntExpoyAsim, T2.FETOTMntIVaenSusp, T2.FETOTMntTotal, T2.FETOTMntTotRetenido, T2.FETOTMntTotCredFisc, T2.FETOTMontoNF, T2.FETOTMntPagar, T2.FEHash, T2.FECAEFVD, T2.FEAdenda, T1.DETMontoItem, T1.DETPrecioUnitario, T1.DETUniMed, T1.DETCantidad, T1.DETNomItem, T1.DETNroLinDet FROM (FEDet T1 INNER JOIN FECab T2 ON T2.EmpresaId = T1.EmpresaId AND T2.FEFechaAlta = T1.FEFechaAlta AND T2.FECabId = T1.FECabId) WHERE T1.EmpresaId = :p1 AND T1.FEFechaAlta = :p2 AND T1.FECabId = :p3 ORDER BY T1.DETNroLinDet"),
				new ForEachCursor("H004D6", "SELECT T1.DETNroLinDet, T1.DetRetPercId, T1.EmpresaId, T1.FEFechaAlta, T1.FECabId, T2.FEFacturaEsExterna, T1.DETValRetPerc, T1.DETTasa, T1.DETMntSujetoaRet, T1.DETCodRet FROM (FEDetRetPerc T1 INNER JOIN FECab T2 ON T2.EmpresaId = T1.EmpresaId AND T2.FEFechaAlta = T1.FEFechaAlta AND T2.FECabId = T1.FECabId) WHERE T1.EmpresaId = :p1 AND T1.FEFechaAlta = :p2 AND T1.FECabId = :p3 ORDER BY T1.DETNroLinDet, T1.DetRetPercId"),
				new ForEachCursor("H004D7", "SELECT T1.EmpresaId, T1.FEFechaAlta, T1.FECabId, T2.FEFacturaEsExterna, T1.DRGValorDR, T1.DRGTpoMovDR, T1.DRGTpoDR, T1.DRGIndFactDR, T1.DRGGlosaDR, T1.DRGCodDR, T1.DRGNroLinDR, T2.FEHash, T2.FEQRLink FROM (FEDRG T1 INNER JOIN FECab T2 ON T2.EmpresaId = T1.EmpresaId AND T2.FEFechaAlta = T1.FEFechaAlta AND T2.FECabId = T1.FECabId) WHERE T1.EmpresaId = :p1 AND T1.FEFechaAlta = :p2 AND T1.FECabId = :p3 ORDER BY T1.DRGNroLinDR"),
				new ForEachCursor("H004D8", "SELECT FEFacturaEsExterna, FEEMIRznSoc, FEEMIDomFiscal, FEEMIRUCEmisor, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFmaPago, FEIDDocFchVenc, FEIDDocFchEmis, FETOTTpoMoneda, FETOTMntNoGrv, FETOTMntNetoIVATasaBasica, FETOTMntIVATasaBasica, FETOTMntNetoIvaTasaMin, FETOTMntIVATasaMin, FETOTMntExpoyAsim, FETOTMntIVaenSusp, FETOTMntTotal, FETOTMntTotRetenido, FETOTMntTotCredFisc, FETOTMontoNF, FETOTMntPagar, FEHash, FECAEFVD, FEAdenda FROM FECab WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3"),
				new ForEachCursor("H004D9", "SELECT FEFacturaEsExterna, FEHash, FEQRLink FROM FECab WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3"),
				new ForEachCursor("H004D10", "SELECT FEFacturaEsExterna FROM FECab WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3"),
				new ForEachCursor("H004D11", "SELECT EmpresaId, FEFechaAlta, FECabId, FEIDDocSerie, FEIDDocNro, FEIDDocTipoCFE, FERECDocRecep, FERECTipoDocRecep, FERECCodPaisRecep, FERECDirRecep, FERECRznSocRecep, FECabTmstFirma, FEHash, FETOTMntTotRetenido, FETOTMntTotal, FETOTMntPagar, FEEMIRUCEmisor, FECAENA, FECAEHnro, FECAEDnro FROM FECab WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3"),
				new ForEachCursor("H004D12", "SELECT EmpresaId, FEFechaAlta, FECabId, FEEMITelefono FROM FECab WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3"),
				new ForEachCursor("H004D13", "SELECT EmpresaId, FEFechaAlta, FECabId, REFRazonRef, REFNroCFERef, REFSerie, REFNroLinRef FROM FERef WHERE EmpresaId = :p1 AND FEFechaAlta = :p2 AND FECabId = :p3 ORDER BY REFNroLinRef")
			};
		}

		/// <summary>
		/// Called once per fetched row. Every buf slot is a one-element typed array owned by the
		/// caller, and column numbers start at 1. A nullable column fills its value slot and, in
		/// the next slot, the wasNull flag from the read just made. A slot whose array type differs
		/// from the cast fails with InvalidCastException.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// The case number must match the cursor's position in getCursors. If it does not, no
			// case matches and the buffers stay as they were.
			switch ( cursor )
			{
				// H004D2 returns 26 header columns, and each is nullable, so column n goes to
				// buf[2n-2] with its flag in buf[2n-1]. For example, column 26, FEAdenda, goes to
				// buf[50] and its flag to buf[51]; it is the only column read as a long varchar.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((long[]) buf[6])[0] = rslt.getLong(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((short[]) buf[8])[0] = rslt.getShort(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getVarchar(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((int[]) buf[12])[0] = rslt.getInt(7);
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((short[]) buf[14])[0] = rslt.getShort(8);
					((bool[]) buf[15])[0] = rslt.wasNull(8);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(9);
					((bool[]) buf[17])[0] = rslt.wasNull(9);
					((DateTime[]) buf[18])[0] = rslt.getGXDate(10);
					((bool[]) buf[19])[0] = rslt.wasNull(10);
					((string[]) buf[20])[0] = rslt.getVarchar(11);
					((bool[]) buf[21])[0] = rslt.wasNull(11);
					((decimal[]) buf[22])[0] = rslt.getDecimal(12);
					((bool[]) buf[23])[0] = rslt.wasNull(12);
					((decimal[]) buf[24])[0] = rslt.getDecimal(13);
					((bool[]) buf[25])[0] = rslt.wasNull(13);
					((decimal[]) buf[26])[0] = rslt.getDecimal(14);
					((bool[]) buf[27])[0] = rslt.wasNull(14);
					((decimal[]) buf[28])[0] = rslt.getDecimal(15);
					((bool[]) buf[29])[0] = rslt.wasNull(15);
					((decimal[]) buf[30])[0] = rslt.getDecimal(16);
					((bool[]) buf[31])[0] = rslt.wasNull(16);
					((decimal[]) buf[32])[0] = rslt.getDecimal(17);
					((bool[]) buf[33])[0] = rslt.wasNull(17);
					((decimal[]) buf[34])[0] = rslt.getDecimal(18);
					((bool[]) buf[35])[0] = rslt.wasNull(18);
					((decimal[]) buf[36])[0] = rslt.getDecimal(19);
					((bool[]) buf[37])[0] = rslt.wasNull(19);
					((decimal[]) buf[38])[0] = rslt.getDecimal(20);
					((bool[]) buf[39])[0] = rslt.wasNull(20);
					((decimal[]) buf[40])[0] = rslt.getDecimal(21);
					((bool[]) buf[41])[0] = rslt.wasNull(21);
					((decimal[]) buf[42])[0] = rslt.getDecimal(22);
					((bool[]) buf[43])[0] = rslt.wasNull(22);
					((decimal[]) buf[44])[0] = rslt.getDecimal(23);
					((bool[]) buf[45])[0] = rslt.wasNull(23);
					((string[]) buf[46])[0] = rslt.getVarchar(24);
					((bool[]) buf[47])[0] = rslt.wasNull(24);
					((DateTime[]) buf[48])[0] = rslt.getGXDate(25);
					((bool[]) buf[49])[0] = rslt.wasNull(25);
					((string[]) buf[50])[0] = rslt.getLongVarchar(26);
					((bool[]) buf[51])[0] = rslt.wasNull(26);
					return;
				// H004D3 returns three columns: the external-invoice flag, the hash and the QR
				// link, each followed by its null flag in buf[0] to buf[5].
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					return;
				// H004D4 returns only the external-invoice flag, in buf[0], with its null flag in
				// buf[1].
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
				// H004D5 returns 35 columns. The three key columns take buf[0] to buf[2] with no
				// flags, which shifts the later slots: column k from 4 to 34 lands in buf[2k-5]
				// with its flag in buf[2k-4]. For example, column 34, DETNomItem, goes to buf[63]
				// and its flag to buf[64].
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((long[]) buf[9])[0] = rslt.getLong(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((short[]) buf[11])[0] = rslt.getShort(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((string[]) buf[13])[0] = rslt.getVarchar(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((int[]) buf[15])[0] = rslt.getInt(10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((short[]) buf[17])[0] = rslt.getShort(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(12);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((DateTime[]) buf[21])[0] = rslt.getGXDate(13);
					((bool[]) buf[22])[0] = rslt.wasNull(13);
					((string[]) buf[23])[0] = rslt.getVarchar(14);
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((decimal[]) buf[25])[0] = rslt.getDecimal(15);
					((bool[]) buf[26])[0] = rslt.wasNull(15);
					((decimal[]) buf[27])[0] = rslt.getDecimal(16);
					((bool[]) buf[28])[0] = rslt.wasNull(16);
					((decimal[]) buf[29])[0] = rslt.getDecimal(17);
					((bool[]) buf[30])[0] = rslt.wasNull(17);
					((decimal[]) buf[31])[0] = rslt.getDecimal(18);
					((bool[]) buf[32])[0] = rslt.wasNull(18);
					((decimal[]) buf[33])[0] = rslt.getDecimal(19);
					((bool[]) buf[34])[0] = rslt.wasNull(19);
					((decimal[]) buf[35])[0] = rslt.getDecimal(20);
					((bool[]) buf[36])[0] = rslt.wasNull(20);
					((decimal[]) buf[37])[0] = rslt.getDecimal(21);
					((bool[]) buf[38])[0] = rslt.wasNull(21);
					((decimal[]) buf[39])[0] = rslt.getDecimal(22);
					((bool[]) buf[40])[0] = rslt.wasNull(22);
					((decimal[]) buf[41])[0] = rslt.getDecimal(23);
					((bool[]) buf[42])[0] = rslt.wasNull(23);
					((decimal[]) buf[43])[0] = rslt.getDecimal(24);
					((bool[]) buf[44])[0] = rslt.wasNull(24);
					((decimal[]) buf[45])[0] = rslt.getDecimal(25);
					((bool[]) buf[46])[0] = rslt.wasNull(25);
					((decimal[]) buf[47])[0] = rslt.getDecimal(26);
					((bool[]) buf[48])[0] = rslt.wasNull(26);
					((string[]) buf[49])[0] = rslt.getVarchar(27);
					((bool[]) buf[50])[0] = rslt.wasNull(27);
					((DateTime[]) buf[51])[0] = rslt.getGXDate(28);
					((bool[]) buf[52])[0] = rslt.wasNull(28);
					((string[]) buf[53])[0] = rslt.getLongVarchar(29);
					((bool[]) buf[54])[0] = rslt.wasNull(29);
					((decimal[]) buf[55])[0] = rslt.getDecimal(30);
					((bool[]) buf[56])[0] = rslt.wasNull(30);
					((decimal[]) buf[57])[0] = rslt.getDecimal(31);
					((bool[]) buf[58])[0] = rslt.wasNull(31);
					((string[]) buf[59])[0] = rslt.getVarchar(32);
					((bool[]) buf[60])[0] = rslt.wasNull(32);
					((decimal[]) buf[61])[0] = rslt.getDecimal(33);
					((bool[]) buf[62])[0] = rslt.wasNull(33);
					((string[]) buf[63])[0] = rslt.getVarchar(34);
					((bool[]) buf[64])[0] = rslt.wasNull(34);
					((short[]) buf[65])[0] = rslt.getShort(35);
					// Column 35, DETNroLinDet, the ordering column, has no null flag and lands in
					// buf[65].
					return;
				// H004D6 puts the line number, retention id and the three keys in buf[0] to
				// buf[4], each without a null flag. The remaining five columns are paired with
				// flags from buf[5] to buf[14], ending with DETCodRet as a varchar.
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((decimal[]) buf[7])[0] = rslt.getDecimal(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((decimal[]) buf[9])[0] = rslt.getDecimal(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((decimal[]) buf[11])[0] = rslt.getDecimal(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((string[]) buf[13])[0] = rslt.getVarchar(10);
					((bool[]) buf[14])[0] = rslt.wasNull(10);
					return;
				// H004D7 puts the keys in buf[0] to buf[2] without flags. Column 6, DRGTpoMovDR,
				// is read as a one-character string. Column 11, the DRGNroLinDR ordering column,
				// has no flag and lands in buf[17], so the hash and QR link that follow take
				// buf[18] to buf[21].
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((decimal[]) buf[5])[0] = rslt.getDecimal(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 1);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((short[]) buf[9])[0] = rslt.getShort(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((short[]) buf[11])[0] = rslt.getShort(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((string[]) buf[13])[0] = rslt.getVarchar(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((short[]) buf[15])[0] = rslt.getShort(10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((short[]) buf[17])[0] = rslt.getShort(11);
					((string[]) buf[18])[0] = rslt.getVarchar(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					((string[]) buf[20])[0] = rslt.getVarchar(13);
					((bool[]) buf[21])[0] = rslt.wasNull(13);
					return;
				// H004D8 has the same SQL as H004D2, and this case fills the same 52 slots in the
				// same layout as case 0.
				case 6 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((long[]) buf[6])[0] = rslt.getLong(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((short[]) buf[8])[0] = rslt.getShort(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getVarchar(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((int[]) buf[12])[0] = rslt.getInt(7);
					((bool[]) buf[13])[0] = rslt.wasNull(7);
					((short[]) buf[14])[0] = rslt.getShort(8);
					((bool[]) buf[15])[0] = rslt.wasNull(8);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(9);
					((bool[]) buf[17])[0] = rslt.wasNull(9);
					((DateTime[]) buf[18])[0] = rslt.getGXDate(10);
					((bool[]) buf[19])[0] = rslt.wasNull(10);
					((string[]) buf[20])[0] = rslt.getVarchar(11);
					((bool[]) buf[21])[0] = rslt.wasNull(11);
					((decimal[]) buf[22])[0] = rslt.getDecimal(12);
					((bool[]) buf[23])[0] = rslt.wasNull(12);
					((decimal[]) buf[24])[0] = rslt.getDecimal(13);
					((bool[]) buf[25])[0] = rslt.wasNull(13);
					((decimal[]) buf[26])[0] = rslt.getDecimal(14);
					((bool[]) buf[27])[0] = rslt.wasNull(14);
					((decimal[]) buf[28])[0] = rslt.getDecimal(15);
					((bool[]) buf[29])[0] = rslt.wasNull(15);
					((decimal[]) buf[30])[0] = rslt.getDecimal(16);
					((bool[]) buf[31])[0] = rslt.wasNull(16);
					((decimal[]) buf[32])[0] = rslt.getDecimal(17);
					((bool[]) buf[33])[0] = rslt.wasNull(17);
					((decimal[]) buf[34])[0] = rslt.getDecimal(18);
					((bool[]) buf[35])[0] = rslt.wasNull(18);
					((decimal[]) buf[36])[0] = rslt.getDecimal(19);
					((bool[]) buf[37])[0] = rslt.wasNull(19);
					((decimal[]) buf[38])[0] = rslt.getDecimal(20);
					((bool[]) buf[39])[0] = rslt.wasNull(20);
					((decimal[]) buf[40])[0] = rslt.getDecimal(21);
					((bool[]) buf[41])[0] = rslt.wasNull(21);
					((decimal[]) buf[42])[0] = rslt.getDecimal(22);
					((bool[]) buf[43])[0] = rslt.wasNull(22);
					((decimal[]) buf[44])[0] = rslt.getDecimal(23);
					((bool[]) buf[45])[0] = rslt.wasNull(23);
					((string[]) buf[46])[0] = rslt.getVarchar(24);
					((bool[]) buf[47])[0] = rslt.wasNull(24);
					((DateTime[]) buf[48])[0] = rslt.getGXDate(25);
					((bool[]) buf[49])[0] = rslt.wasNull(25);
					((string[]) buf[50])[0] = rslt.getLongVarchar(26);
					((bool[]) buf[51])[0] = rslt.wasNull(26);
					return;
				// H004D9 has the same SQL and slot layout as H004D3.
				case 7 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					return;
				// H004D10 has the same SQL and slot layout as H004D4.
				case 8 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					return;
				// H004D11 puts the keys in buf[0] to buf[2] and pairs the other 17 columns with
				// null flags up to buf[36]. Column 12, FECabTmstFirma, is read as a date-time
				// rather than a date. Columns 17 and 18 are longs, and 19 and 20 are ints, in
				// buf[33] and buf[35].
				case 9 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((short[]) buf[7])[0] = rslt.getShort(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getVarchar(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((short[]) buf[11])[0] = rslt.getShort(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((string[]) buf[13])[0] = rslt.getVarchar(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((string[]) buf[15])[0] = rslt.getVarchar(10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((string[]) buf[17])[0] = rslt.getVarchar(11);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((DateTime[]) buf[19])[0] = rslt.getGXDateTime(12);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((string[]) buf[21])[0] = rslt.getVarchar(13);
					((bool[]) buf[22])[0] = rslt.wasNull(13);
					((decimal[]) buf[23])[0] = rslt.getDecimal(14);
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((decimal[]) buf[25])[0] = rslt.getDecimal(15);
					((bool[]) buf[26])[0] = rslt.wasNull(15);
					((decimal[]) buf[27])[0] = rslt.getDecimal(16);
					((bool[]) buf[28])[0] = rslt.wasNull(16);
					((long[]) buf[29])[0] = rslt.getLong(17);
					((bool[]) buf[30])[0] = rslt.wasNull(17);
					((long[]) buf[31])[0] = rslt.getLong(18);
					((bool[]) buf[32])[0] = rslt.wasNull(18);
					((int[]) buf[33])[0] = rslt.getInt(19);
					((bool[]) buf[34])[0] = rslt.wasNull(19);
					((int[]) buf[35])[0] = rslt.getInt(20);
					((bool[]) buf[36])[0] = rslt.wasNull(20);
					return;
				// H004D12 returns the keys and the issuer phone. The phone in buf[3] has no null
				// flag, so the caller cannot tell a null from what getVarchar returns for it.
				case 10 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					return;
				// H004D13 pairs the reason, referenced number and series with flags in buf[3] to
				// buf[8]. REFNroLinRef, the ordering column, goes to buf[9] without a flag.
				case 11 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((int[]) buf[5])[0] = rslt.getInt(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((short[]) buf[9])[0] = rslt.getShort(7);
					return;
			}
		}

		/// <summary>
		/// The cursor argument is not used: every statement takes the same three parameters in the
		/// same order.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// parms must hold a boxed long, a DateTime and a boxed long, in that order. Unboxing a
			// boxed int as long throws InvalidCastException, so callers pass the long attributes
			// as they are.
			stmt.SetParameter(1, (long)parms[0]);
			stmt.SetParameter(2, (DateTime)parms[1]);
			stmt.SetParameter(3, (long)parms[2]);
		}

	}

}
