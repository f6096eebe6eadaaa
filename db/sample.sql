-- Sample vouchers of EmpresaId 1: e-Factura (1), e-Ticket (2), e-Resguardo (3).
INSERT INTO Parametros (ParmId, ParmValue) VALUES ('LOGS', '/tmp/');

INSERT INTO FECab (EmpresaId, FEFechaAlta, FECabId, FEFacturaEsExterna, FEEMIRznSoc, FEEMIDomFiscal, FEEMIRUCEmisor, FEEMITelefono,
	FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFmaPago, FEIDDocFchVenc, FEIDDocFchEmis, FETOTTpoMoneda,
	FETOTMntNoGrv, FETOTMntNetoIVATasaBasica, FETOTMntIVATasaBasica, FETOTMntNetoIvaTasaMin, FETOTMntIVATasaMin, FETOTMntExpoyAsim,
	FETOTMntIVaenSusp, FETOTMntTotal, FETOTMntTotRetenido, FETOTMntTotCredFisc, FETOTMontoNF, FETOTMntPagar,
	FEHash, FEQRLink, FECAEFVD, FEAdenda, FERECDocRecep, FERECTipoDocRecep, FERECCodPaisRecep, FERECDirRecep, FERECRznSocRecep,
	FECabTmstFirma, FECAENA, FECAEDnro, FECAEHnro) VALUES
(1, '2026-12-01', 1, 0, 'Comercial Montevideo S.A.', 'Av. 18 de Julio 1234, Montevideo', 210000000012, '2900 1234',
	111, 'A', 1001, 2, '2026-12-31', '2026-12-01', 'UYU',
	0.00, 5000.00, 1100.00, 800.00, 80.00, 0.00,
	0.00, 6980.00, 0.00, 0.00, 20.00, 7000.00,
	'aB3+xY/9kQ==', 'https://www.efactura.dgi.gub.uy/consultaQR/cfe?210000000012,111,A,1001,7000.00,01%2F12%2F2026,aB3%2BxY%2F9kQ%3D%3D',
	'2028-06-30', 'Pago a 30 días. Gracias por su compra.', '215000000018', 2, 'UY', 'Av. Italia 3456, Montevideo', 'Distribuidora del Este S.A.',
	'2026-12-01 10:15:30', 90260012345, 1, 100000),
(1, '2026-12-01', 2, 0, 'Comercial Montevideo S.A.', 'Av. 18 de Julio 1234, Montevideo', 210000000012, '2900 1234',
	101, 'A', 5001, 1, '2026-12-01', '2026-12-01', 'UYU',
	0.00, 1020.00, 224.40, 0.00, 0.00, 0.00,
	0.00, 1244.40, 0.00, 0.00, 0.00, 1244.40,
	'Qm9x+7Lp2w==', 'https://www.efactura.dgi.gub.uy/consultaQR/cfe?210000000012,101,A,5001,1244.40,01%2F12%2F2026,Qm9x%2B7Lp2w%3D%3D',
	'2028-06-30', 'Consumo final.', '12345672', 3, 'UY', 'Bvar. Artigas 1550, Montevideo', 'Juan Pérez',
	'2026-12-01 11:02:10', 90260012346, 1, 200000),
(1, '2026-12-01', 3, 0, 'Comercial Montevideo S.A.', 'Av. 18 de Julio 1234, Montevideo', 210000000012, '2900 1234',
	182, 'A', 301, 1, '2026-12-01', '2026-12-01', 'UYU',
	0.00, 0.00, 0.00, 0.00, 0.00, 0.00,
	0.00, 0.00, 1300.00, 0.00, 0.00, 0.00,
	'Zr8/Tn4cVg==', 'https://www.efactura.dgi.gub.uy/consultaQR/cfe?210000000012,182,A,301,1300.00,01%2F12%2F2026,Zr8%2FTn4cVg%3D%3D',
	'2028-06-30', 'Retenciones de IVA e IRPF, noviembre 2026.', '217654320011', 2, 'UY', 'Ruta 5 km 30, Canelones', 'Transportes Rivera Ltda.',
	'2026-12-01 15:40:00', 90260012347, 1, 50000);

INSERT INTO FEDet (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETNomItem, DETCantidad, DETUniMed, DETPrecioUnitario, DETMontoItem) VALUES
(1, '2026-12-01', 1, 1, 'Servicio de consultoría', 2.000, 'HS', 1500.00, 3000.00),
(1, '2026-12-01', 1, 2, 'Papel A4 resma 500 hojas', 10.000, 'UN', 250.00, 2500.00),
(1, '2026-12-01', 1, 3, 'Libro técnico de contabilidad', 1.000, 'UN', 800.00, 800.00),
(1, '2026-12-01', 2, 1, 'Almuerzo ejecutivo', 2.000, 'UN', 450.00, 900.00),
(1, '2026-12-01', 2, 2, 'Agua mineral 500 ml', 2.000, 'UN', 60.00, 120.00);

INSERT INTO FEDRG (EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR, DRGTpoMovDR, DRGTpoDR, DRGCodDR, DRGGlosaDR, DRGValorDR, DRGIndFactDR) VALUES
(1, '2026-12-01', 1, 1, 'D', 1, 1, 'Descuento por pronto pago', 500.00, 3);

INSERT INTO FERef (EmpresaId, FEFechaAlta, FECabId, REFNroLinRef, REFSerie, REFNroCFERef, REFRazonRef) VALUES
(1, '2026-12-01', 1, 1, 'A', 987, 'Según orden de compra 4567');

INSERT INTO FEDetRetPerc (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRetPercId, DETCodRet, DETMntSujetoaRet, DETTasa, DETValRetPerc) VALUES
(1, '2026-12-01', 3, 1, 1, '2183114', 10000.00, 7.000, 700.00),
(1, '2026-12-01', 3, 2, 1, '2183115', 5000.00, 12.000, 600.00);
