-- The default user database of QuareTix: the tables of the product model PVDB3Context
-- (010_QuareTixDB/src/PV3/PVDB3.ssdl) and the rows the program expects in a new database.
-- GUIDs are stored as the 16 bytes of Guid.ToByteArray, as the program writes them.

CREATE TABLE [BatterieCapacityCurrentPoints] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [Current] float NULL,
  [Capacity] float NULL,
  [ProductID] uniqueidentifier NULL
);
CREATE TABLE [BatteryApplications] (
  [ID] int NOT NULL PRIMARY KEY,
  [Name] nvarchar NOT NULL,
  [Position] int NOT NULL
);
CREATE TABLE [BatteryConstructions] (
  [ID] int NOT NULL PRIMARY KEY,
  [Name] nvarchar NOT NULL,
  [Position] int NOT NULL
);
CREATE TABLE [BatteryFenceConstructions] (
  [ID] int NOT NULL PRIMARY KEY,
  [Name] nvarchar NOT NULL,
  [Position] int NOT NULL
);
CREATE TABLE [BatteryNorms] (
  [ID] int NOT NULL PRIMARY KEY,
  [Name] nvarchar NOT NULL,
  [Position] int NOT NULL
);
CREATE TABLE [BatteryTypes] (
  [ID] int NOT NULL PRIMARY KEY,
  [Name] nvarchar NOT NULL,
  [Position] int NOT NULL
);
CREATE TABLE [CertificateSet] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [Description] nvarchar NOT NULL,
  [UpdatedAt] datetime NOT NULL
);
CREATE TABLE [CompanySet] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [IsUserDefined] bit NULL,
  [Version] int NULL,
  [Name] nvarchar NOT NULL,
  [Description] nvarchar NULL,
  [UpdatedAt] datetime NOT NULL,
  [CreatedAt] datetime NOT NULL,
  [ShortName] nvarchar NULL,
  [Webseite] nvarchar NULL,
  [UpdatedBy] nvarchar NULL,
  [CreatedBy] nvarchar NOT NULL
);
CREATE TABLE [CountrySet] (
  [ID] int NOT NULL PRIMARY KEY,
  [Name] nvarchar NULL,
  [UpdatedAt] datetime NOT NULL,
  [IsoCode] nvarchar NULL,
  [IsoCode2] nvarchar NULL
);
CREATE TABLE [DBVersion] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [Version] int NOT NULL,
  [UpdatedAt] datetime NOT NULL
);
CREATE TABLE [ExclusiveAvailableProductSet] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [UpdatedAt] datetime NOT NULL,
  [Userdefined] bit NOT NULL,
  [CountryID] int NULL,
  [ProductID] uniqueidentifier NULL
);
CREATE TABLE [Fuels] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [PrimaryEnergyUnitsID] int NOT NULL,
  [Name] nvarchar NOT NULL,
  [UpdatedAt] datetime NOT NULL,
  [CreatedAt] datetime NOT NULL,
  [Position] int NULL,
  [IsUserDefined] bit NULL,
  [UpdatedBy] nvarchar NULL,
  [CreatedBy] nvarchar NOT NULL
);
CREATE TABLE [GeneratorFuelConsumptions] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [ProductID] uniqueidentifier NOT NULL,
  [Proz] float NULL,
  [FuelAmount] float NULL
);
CREATE TABLE [InvBiDirectEfficiencyPoints] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [ProductID] uniqueidentifier NOT NULL,
  [EtaX] float NULL,
  [EtaY] float NULL
);
CREATE TABLE [InvEfficiencyPointSet] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [EtaX] float NULL,
  [EtaY] float NULL,
  [ProductID] uniqueidentifier NULL
);
CREATE TABLE [InvMPPs] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [MaxCurrentPerMPP_Tracker] float NULL,
  [MaxPowerPerMPP_Tracker] float NULL,
  [U_MPP_Min] float NULL,
  [U_MPP_Max] float NULL,
  [Postion] int NULL,
  [ProductID] uniqueidentifier NULL
);
CREATE TABLE [LocalizedCompanyNameSet] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [Name] nvarchar NOT NULL,
  [UpdatedAt] datetime NOT NULL,
  [CompanyID] uniqueidentifier NULL,
  [CountryID] int NULL
);
CREATE TABLE [LocalizedProductNameSet] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [Name] nvarchar NOT NULL,
  [UpdatedAt] datetime NOT NULL,
  [CountryID] int NULL,
  [ProductID] uniqueidentifier NULL
);
CREATE TABLE [NotAvailableProductSet] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [UpdatedAt] datetime NOT NULL,
  [Userdefined] bit NOT NULL,
  [CountryID] int NULL,
  [ProductID] uniqueidentifier NULL
);
CREATE TABLE [PrimaryEnergyUnits] (
  [ID] int NOT NULL PRIMARY KEY,
  [Name] nvarchar NOT NULL,
  [Position] int NULL
);
CREATE TABLE [ProductCertificateSet] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [UpdatedAt] datetime NOT NULL,
  [CertificateID] uniqueidentifier NULL,
  [ProductID] uniqueidentifier NULL
);
CREATE TABLE [Products] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [Version] int NULL,
  [Name] nvarchar NOT NULL,
  [CreatedBy] nvarchar NULL,
  [CreatedAt] datetime NOT NULL,
  [UpdatedBy] nvarchar NULL,
  [UpdatedAt] datetime NOT NULL,
  [IsUserDefined] bit NULL,
  [ShortName] nvarchar NULL,
  [Discontinued] bit NULL,
  [IsCorrupted] bit NULL,
  [Graphic] varbinary NULL,
  [Description] nvarchar NULL,
  [CompanyID] uniqueidentifier NULL,
  [ProductTypeID] uniqueidentifier NULL
);
CREATE TABLE [Products_Generator] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [AC_RatedVoltage] float NULL,
  [AC_RatedPower] float NULL,
  [AC_MaxPower] float NULL,
  [AC_RatedCurrent] float NULL,
  [NumberOfPhases] int NULL,
  [FuelsID] uniqueidentifier NULL
);
CREATE TABLE [Products_PVBattery] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [RatedCapacity] float NULL,
  [ChargeEfficiency] float NULL,
  [DischargeEfficiency] float NULL,
  [Selfdischarge] float NULL,
  [RatedVoltage] float NULL,
  [InternalResistance] float NULL,
  [Length] float NULL,
  [Width] float NULL,
  [Height] float NULL,
  [Weight] float NULL,
  [HeatCapacity] float NULL,
  [EmissionCoefficient] float NULL,
  [ConvectionCoefficient] float NULL,
  [LifeCycles] float NULL,
  [NumberOfCellsSerie] float NULL,
  [NumberOfCellsParallel] float NULL,
  [BatteryApplicationsID] int NULL,
  [BatteryConstructionsID] int NULL,
  [BatteryFenceConstructionsID] int NULL,
  [BatteryNormsID] int NULL,
  [BatteryTypesID] int NULL
);
CREATE TABLE [Products_PVInvBidirectional] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [AC_RatedVoltage] float NULL,
  [AC_RatedPower_25C] float NULL,
  [AC_MaxGenCurrent] float NULL,
  [Batt_MaxInputVoltage] float NULL,
  [Batt_MinInputVoltage] float NULL,
  [Batt_RatedInputVoltage] float NULL,
  [Batt_MaxCurrent] float NULL,
  [Consumption_WithoutLast] float NULL,
  [Consumption_Standby] float NULL,
  [AC_30MinPower] float NULL,
  [AC_60MinPower] float NULL,
  [RecoveryTime] float NULL
);
CREATE TABLE [Products_PVInvCalviVeln] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [DC_PowerRating] float NULL,
  [MaxDC_Power] float NULL,
  [AC_PowerRating] float NULL,
  [MaxAC_Power] float NULL,
  [FeedInFrom] float NULL,
  [StandbyConsumption] float NULL,
  [NightConsumption] float NULL,
  [MatchingEtaMPP20] float NULL,
  [MatchingEtaMPP100] float NULL,
  [MaxInputVoltageDC] float NULL,
  [MaxCurrentDC] float NULL,
  [NominalVoltageDC] float NULL,
  [EtaEU] float NULL,
  [EtaCEC] float NULL,
  [NumberOfPhases] int NULL,
  [WithTransformer] bit NULL,
  [ChangeOfEtaDependentOnVoltage] float NULL,
  [DC_InputCount] float NULL,
  [MinWireCrossSectionDC] float NULL,
  [MaxWireCrossSectionDC] float NULL,
  [DC_IsolationSwitch] bit NULL,
  [IP_ProtectionClass] nvarchar NULL,
  [MinWireCrossSectionAC] float NULL,
  [MaxWireCrossSectionAC] float NULL,
  [ParalellOperating] int NULL
);
CREATE TABLE [Products_PVModule] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [SpecifiedOutputPower] float NULL,
  [ModuleEfficiency] float NULL,
  [Height] float NULL,
  [Width] float NULL,
  [DepthOfPanel] float NULL,
  [WidthOfFrame] float NULL,
  [ShortCircuitCurrent] float NULL,
  [OpenCircuitVoltage] float NULL,
  [VoltageCoefficient] float NULL,
  [CurrentCoefficient] float NULL,
  [MPP_Voltage] float NULL,
  [MPP_Current] float NULL,
  [MaxSysVoltage] float NULL,
  [AlphaAbsorption] float NULL,
  [EpsilonEmisson] float NULL,
  [Weight] float NULL,
  [ModCap] float NULL,
  [IAM] float NULL,
  [OutputpowerCoefficient] float NULL,
  [Uoc2] float NULL,
  [Isc2] float NULL,
  [Umpp2] float NULL,
  [Impp2] float NULL,
  [G2] float NULL,
  [StandardPartLoadOperation] bit NULL,
  [NegTolerance] float NULL,
  [PosTolerance] float NULL,
  [OnlyTransformerInverter] bit NULL,
  [IncreaseU0] float NULL,
  [CellCount] int NULL,
  [DiodeCount] int NULL,
  [StandardCellConnection] bit NULL,
  [Framed] bit NULL,
  [HorizontalMounting] bit NULL,
  [RedEff200] float NULL,
  [PV_CellTypeID] int NULL
);
CREATE TABLE [ProductTypeSet] (
  [ID] uniqueidentifier NOT NULL PRIMARY KEY,
  [Name] nvarchar NOT NULL
);
CREATE TABLE [PV_CellTypeSet] (
  [ID] int NOT NULL PRIMARY KEY,
  [CellType] nvarchar NOT NULL,
  [Position] int NOT NULL
);
INSERT INTO [DBVersion] ([ID], [Version], [UpdatedAt]) VALUES (X'4E1D2B6D519A3A4C8F0E3C6E1F2A7B90', 30, '2010-01-01 00:00:00');
INSERT INTO [ProductTypeSet] ([ID], [Name]) VALUES (X'2FCD1C447E400845829E5C88B57C7685', 'PV module');
INSERT INTO [ProductTypeSet] ([ID], [Name]) VALUES (X'57FC9CE42721424194C5142D554DF494', 'Inverter');
INSERT INTO [ProductTypeSet] ([ID], [Name]) VALUES (X'6815D524AC8D9748937667E2F05E278F', 'Battery');
INSERT INTO [ProductTypeSet] ([ID], [Name]) VALUES (X'043C3DB2C70EB1488E3D5B6161F8E22A', 'Generator');
INSERT INTO [ProductTypeSet] ([ID], [Name]) VALUES (X'426A75731A8931468F1AF9567BE721CE', 'Battery inverter');
INSERT INTO [CompanySet] ([ID], [IsUserDefined], [Version], [Name], [UpdatedAt], [CreatedAt], [CreatedBy]) VALUES (X'9D5010096AB0D04F879D5F421867F16D', 0, 1, 'EMPTY_COMPANY', '2010-01-01 00:00:00', '2010-01-01 00:00:00', 'QuareTix');
INSERT INTO [CertificateSet] ([ID], [Description], [UpdatedAt]) VALUES (X'50797192D7BC1C4C970BFAC2AF063635', 'CEC', '2010-01-01 00:00:00');
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (0, 'Si monocrystalline', 0);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (1, 'Si polycrystalline', 1);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (2, 'Si amorphous', 2);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (3, 'Other', 3);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (4, 'EFG', 4);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (5, 'Apex', 5);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (6, 'Ribbon', 6);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (7, 'HIT', 7);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (8, 'CIS', 8);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (9, 'CdTe', 9);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (10, 'Triple a-Si', 10);
INSERT INTO [PV_CellTypeSet] ([ID], [CellType], [Position]) VALUES (11, 'Microcrystalline', 11);
INSERT INTO [PrimaryEnergyUnits] ([ID], [Name], [Position]) VALUES (1, 'l', 1);
INSERT INTO [Fuels] ([ID], [PrimaryEnergyUnitsID], [Name], [UpdatedAt], [CreatedAt], [Position], [IsUserDefined], [CreatedBy]) VALUES (X'7CEBFCFA1A15CB45A9C1EA95565B0C42', 1, 'Diesel', '2010-01-01 00:00:00', '2010-01-01 00:00:00', 1, 0, 'QuareTix');
INSERT INTO [BatteryApplications] ([ID], [Name], [Position]) VALUES (1, 'Off-grid', 1);
INSERT INTO [BatteryApplications] ([ID], [Name], [Position]) VALUES (2, 'Grid-connected', 2);
INSERT INTO [BatteryConstructions] ([ID], [Name], [Position]) VALUES (1, 'Block', 1);
INSERT INTO [BatteryConstructions] ([ID], [Name], [Position]) VALUES (2, 'Single cell', 2);
INSERT INTO [BatteryFenceConstructions] ([ID], [Name], [Position]) VALUES (1, 'Pasted plate', 1);
INSERT INTO [BatteryFenceConstructions] ([ID], [Name], [Position]) VALUES (2, 'Tubular plate', 2);
INSERT INTO [BatteryTypes] ([ID], [Name], [Position]) VALUES (1, 'Lead acid', 1);
INSERT INTO [BatteryTypes] ([ID], [Name], [Position]) VALUES (2, 'Lithium ion', 2);
INSERT INTO [BatteryNorms] ([ID], [Name], [Position]) VALUES (1, 'DIN', 1);
INSERT INTO [BatteryNorms] ([ID], [Name], [Position]) VALUES (2, 'IEC', 2);
