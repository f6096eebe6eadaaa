-- Tables read by aceptarcomprobante and its procedures (PostgreSQL).
CREATE TABLE FECab (
	EmpresaId bigint NOT NULL,
	FEFechaAlta date NOT NULL,
	FECabId bigint NOT NULL,
	FEFacturaEsExterna smallint,
	FEEMIRznSoc varchar(150),
	FEEMIDomFiscal varchar(70),
	FEEMIRUCEmisor bigint,
	FEEMITelefono varchar(20),
	FEIDDocTipoCFE smallint,
	FEIDDocSerie varchar(2),
	FEIDDocNro integer,
	FEIDDocFmaPago smallint,
	FEIDDocFchVenc date,
	FEIDDocFchEmis date,
	FETOTTpoMoneda varchar(3),
	FETOTMntNoGrv numeric(18,2),
	FETOTMntNetoIVATasaBasica numeric(18,2),
	FETOTMntIVATasaBasica numeric(18,2),
	FETOTMntNetoIvaTasaMin numeric(18,2),
	FETOTMntIVATasaMin numeric(18,2),
	FETOTMntExpoyAsim numeric(18,2),
	FETOTMntIVaenSusp numeric(18,2),
	FETOTMntTotal numeric(18,2),
	FETOTMntTotRetenido numeric(18,2),
	FETOTMntTotCredFisc numeric(18,2),
	FETOTMontoNF numeric(18,2),
	FETOTMntPagar numeric(18,2),
	FEHash varchar(100),
	FEQRLink varchar(400),
	FECAEFVD date,
	FEAdenda text,
	FERECDocRecep varchar(20),
	FERECTipoDocRecep smallint,
	FERECCodPaisRecep varchar(2),
	FERECDirRecep varchar(70),
	FERECRznSocRecep varchar(150),
	FECabTmstFirma timestamp,
	FECAENA bigint,
	FECAEDnro integer,
	FECAEHnro integer,
	PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId)
);

CREATE TABLE FEDet (
	EmpresaId bigint NOT NULL,
	FEFechaAlta date NOT NULL,
	FECabId bigint NOT NULL,
	DETNroLinDet smallint NOT NULL,
	DETNomItem varchar(80),
	DETCantidad numeric(17,3),
	DETUniMed varchar(4),
	DETPrecioUnitario numeric(18,2),
	DETMontoItem numeric(18,2),
	PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet)
);

CREATE TABLE FEDetRetPerc (
	EmpresaId bigint NOT NULL,
	FEFechaAlta date NOT NULL,
	FECabId bigint NOT NULL,
	DETNroLinDet smallint NOT NULL,
	DetRetPercId smallint NOT NULL,
	DETCodRet varchar(8),
	DETMntSujetoaRet numeric(18,2),
	DETTasa numeric(7,3),
	DETValRetPerc numeric(18,2),
	PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRetPercId)
);

CREATE TABLE FEDRG (
	EmpresaId bigint NOT NULL,
	FEFechaAlta date NOT NULL,
	FECabId bigint NOT NULL,
	DRGNroLinDR smallint NOT NULL,
	DRGTpoMovDR char(1),
	DRGTpoDR smallint,
	DRGCodDR smallint,
	DRGGlosaDR varchar(50),
	DRGValorDR numeric(18,2),
	DRGIndFactDR smallint,
	PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR)
);

CREATE TABLE FERef (
	EmpresaId bigint NOT NULL,
	FEFechaAlta date NOT NULL,
	FECabId bigint NOT NULL,
	REFNroLinRef smallint NOT NULL,
	REFSerie varchar(2),
	REFNroCFERef integer,
	REFRazonRef varchar(90),
	PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, REFNroLinRef)
);

CREATE TABLE Parametros (
	ParmId varchar(40) NOT NULL,
	ParmValue varchar(256),
	PRIMARY KEY (ParmId)
);
