-- The default user database of QuareTix: the tables of the product model PVDB3Context
-- (projects/QuareTix.DB/PV3/PVDB3.ssdl) and the rows the program expects in a new database.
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
-- The battery lookups: the ids of BatterieService's localized dictionaries (applications,
-- constructions, types, fence constructions); only the norms show their names.
INSERT INTO [BatteryApplications] ([ID], [Name], [Position]) VALUES (1, 'Car battery', 1);
INSERT INTO [BatteryApplications] ([ID], [Name], [Position]) VALUES (2, 'Solar battery', 2);
INSERT INTO [BatteryApplications] ([ID], [Name], [Position]) VALUES (3, 'Stationary, closed', 3);
INSERT INTO [BatteryConstructions] ([ID], [Name], [Position]) VALUES (1, 'Closed, electrolyte', 1);
INSERT INTO [BatteryConstructions] ([ID], [Name], [Position]) VALUES (2, 'Closed, circulation', 2);
INSERT INTO [BatteryConstructions] ([ID], [Name], [Position]) VALUES (3, 'Sealed, gel', 3);
INSERT INTO [BatteryFenceConstructions] ([ID], [Name], [Position]) VALUES (1, 'Grid plate', 1);
INSERT INTO [BatteryFenceConstructions] ([ID], [Name], [Position]) VALUES (2, 'Tubular plate', 2);
INSERT INTO [BatteryTypes] ([ID], [Name], [Position]) VALUES (1, 'Lead acid', 1);
INSERT INTO [BatteryTypes] ([ID], [Name], [Position]) VALUES (2, 'NiCd', 2);
INSERT INTO [BatteryNorms] ([ID], [Name], [Position]) VALUES (1, 'DIN', 1);
INSERT INTO [BatteryNorms] ([ID], [Name], [Position]) VALUES (2, 'IEC', 2);
-- The default products: the records the program loads by the ids of DBQuareTixDefaults (and
-- the default battery inverter of BatterieInvDb2Calc), with generic values in the units the
-- program reads (powers of modules in W, of inverters and generators in kW, efficiencies and
-- coefficients as fractions, module sizes in mm, battery sizes in m).
INSERT INTO [CertificateSet] ([ID], [Description], [UpdatedAt]) VALUES (X'A514EEE090249E429E459D62B951FD80', 'CEC', '2010-01-01 00:00:00');
INSERT INTO [CompanySet] ([ID], [IsUserDefined], [Version], [Name], [Description], [UpdatedAt], [CreatedAt], [ShortName], [CreatedBy]) VALUES (X'32DBADF86FAB9E4387755CE1D784E55B', 0, 1, 'QuareTix', '', '2010-01-01 00:00:00', '2010-01-01 00:00:00', 'QuareTix', 'QuareTix');
INSERT INTO [Products] ([ID], [Version], [Name], [CreatedBy], [CreatedAt], [UpdatedBy], [UpdatedAt], [IsUserDefined], [ShortName], [Discontinued], [IsCorrupted], [Description], [CompanyID], [ProductTypeID]) VALUES (X'156029F49FD7C94D985D6BB0F568958D', 1, 'PV module 250 W', 'QuareTix', '2010-01-01 00:00:00', 'QuareTix', '2010-01-01 00:00:00', 0, '', 0, 0, '', X'32DBADF86FAB9E4387755CE1D784E55B', X'2FCD1C447E400845829E5C88B57C7685');
INSERT INTO [Products_PVModule] ([ID], [SpecifiedOutputPower], [ModuleEfficiency], [Height], [Width], [DepthOfPanel], [WidthOfFrame], [ShortCircuitCurrent], [OpenCircuitVoltage], [VoltageCoefficient], [CurrentCoefficient], [MPP_Voltage], [MPP_Current], [MaxSysVoltage], [AlphaAbsorption], [EpsilonEmisson], [Weight], [ModCap], [IAM], [OutputpowerCoefficient], [Uoc2], [Isc2], [Umpp2], [Impp2], [G2], [StandardPartLoadOperation], [NegTolerance], [PosTolerance], [OnlyTransformerInverter], [IncreaseU0], [CellCount], [DiodeCount], [StandardCellConnection], [Framed], [HorizontalMounting], [PV_CellTypeID]) VALUES (X'156029F49FD7C94D985D6BB0F568958D', 250, 0.153, 1650, 990, 40, 35, 8.8, 37.5, -120, 4.4, 30.1, 8.3, 1000, 0.9, 0.9, 19, 879, 0.05, -0.0045, 35.8, 1.76, 29.5, 1.64, 200, 0, 0, 0.05, 0, 0.017, 60, 3, 1, 1, 0, 1);
INSERT INTO [Products] ([ID], [Version], [Name], [CreatedBy], [CreatedAt], [UpdatedBy], [UpdatedAt], [IsUserDefined], [ShortName], [Discontinued], [IsCorrupted], [Description], [CompanyID], [ProductTypeID]) VALUES (X'2B016B1E019DAA4EAF1EEFE1E78D5AB1', 1, 'Inverter 5 kW', 'QuareTix', '2010-01-01 00:00:00', 'QuareTix', '2010-01-01 00:00:00', 0, '', 0, 0, '', X'32DBADF86FAB9E4387755CE1D784E55B', X'57FC9CE42721424194C5142D554DF494');
INSERT INTO [Products_PVInvCalviVeln] ([ID], [DC_PowerRating], [MaxDC_Power], [AC_PowerRating], [MaxAC_Power], [FeedInFrom], [StandbyConsumption], [NightConsumption], [MatchingEtaMPP20], [MatchingEtaMPP100], [MaxInputVoltageDC], [MaxCurrentDC], [NominalVoltageDC], [EtaEU], [EtaCEC], [NumberOfPhases], [WithTransformer], [ChangeOfEtaDependentOnVoltage], [DC_InputCount], [MinWireCrossSectionDC], [MaxWireCrossSectionDC], [DC_IsolationSwitch], [IP_ProtectionClass], [MinWireCrossSectionAC], [MaxWireCrossSectionAC], [ParalellOperating]) VALUES (X'2B016B1E019DAA4EAF1EEFE1E78D5AB1', 5.2, 5.5, 5, 5, 0.01, 0.005, 0.0005, 0.99, 0.995, 550, 18, 360, 0.95, 0.955, 1, 0, 0, 2, 2.5, 6, 1, 'IP65', 1.5, 10, 0);
INSERT INTO [InvMPPs] ([ID], [MaxCurrentPerMPP_Tracker], [MaxPowerPerMPP_Tracker], [U_MPP_Min], [U_MPP_Max], [Postion], [ProductID]) VALUES (X'C90C7C0E9FC41A5488436B6BAEA51827', 18, 5.2, 125, 440, 0, X'2B016B1E019DAA4EAF1EEFE1E78D5AB1');
INSERT INTO [InvEfficiencyPointSet] ([ID], [EtaX], [EtaY], [ProductID]) VALUES (X'1CBFEFCB6A83CE52A1869BECB249D4B5', 5, 0.85, X'2B016B1E019DAA4EAF1EEFE1E78D5AB1');
INSERT INTO [InvEfficiencyPointSet] ([ID], [EtaX], [EtaY], [ProductID]) VALUES (X'9A6ED1F33792945A8B965811F1D28FB0', 10, 0.91, X'2B016B1E019DAA4EAF1EEFE1E78D5AB1');
INSERT INTO [InvEfficiencyPointSet] ([ID], [EtaX], [EtaY], [ProductID]) VALUES (X'3B2D5A8A703D1550A0DAD22F6986C3E4', 20, 0.94, X'2B016B1E019DAA4EAF1EEFE1E78D5AB1');
INSERT INTO [InvEfficiencyPointSet] ([ID], [EtaX], [EtaY], [ProductID]) VALUES (X'781E12C280F9A75FAF784ECB2C5CA6B7', 30, 0.955, X'2B016B1E019DAA4EAF1EEFE1E78D5AB1');
INSERT INTO [InvEfficiencyPointSet] ([ID], [EtaX], [EtaY], [ProductID]) VALUES (X'01D25200781DF151A7AE3584C7B52C77', 50, 0.96, X'2B016B1E019DAA4EAF1EEFE1E78D5AB1');
INSERT INTO [InvEfficiencyPointSet] ([ID], [EtaX], [EtaY], [ProductID]) VALUES (X'55005689DAC6985EAE61C86F60E22856', 100, 0.955, X'2B016B1E019DAA4EAF1EEFE1E78D5AB1');
INSERT INTO [Products] ([ID], [Version], [Name], [CreatedBy], [CreatedAt], [UpdatedBy], [UpdatedAt], [IsUserDefined], [ShortName], [Discontinued], [IsCorrupted], [Description], [CompanyID], [ProductTypeID]) VALUES (X'6C7F10281FDD1C4A8D652A85324D4102', 1, 'Lead acid block 12 V', 'QuareTix', '2010-01-01 00:00:00', 'QuareTix', '2010-01-01 00:00:00', 0, '', 0, 0, '', X'32DBADF86FAB9E4387755CE1D784E55B', X'6815D524AC8D9748937667E2F05E278F');
INSERT INTO [Products_PVBattery] ([ID], [RatedCapacity], [ChargeEfficiency], [DischargeEfficiency], [Selfdischarge], [RatedVoltage], [InternalResistance], [Length], [Width], [Height], [Weight], [HeatCapacity], [EmissionCoefficient], [ConvectionCoefficient], [LifeCycles], [NumberOfCellsSerie], [NumberOfCellsParallel], [BatteryApplicationsID], [BatteryConstructionsID], [BatteryFenceConstructionsID], [BatteryNormsID], [BatteryTypesID]) VALUES (X'6C7F10281FDD1C4A8D652A85324D4102', 105, 0.8, 0.9, 0.01, 2, 0.0028, 0.38, 0.205, 0.385, 74.7, -1, -1, -1, 1000, 6, 2, 2, 2, 1, 1, 1);
INSERT INTO [BatterieCapacityCurrentPoints] ([ID], [Current], [Capacity], [ProductID]) VALUES (X'A9917B643713015EA39CB696861C067F', 0.16, 20.7, X'6C7F10281FDD1C4A8D652A85324D4102');
INSERT INTO [BatterieCapacityCurrentPoints] ([ID], [Current], [Capacity], [ProductID]) VALUES (X'70AD6A29C9FD3D5481C763F207F6368A', 0.5, 41.5, X'6C7F10281FDD1C4A8D652A85324D4102');
INSERT INTO [BatterieCapacityCurrentPoints] ([ID], [Current], [Capacity], [ProductID]) VALUES (X'BB4E6F94BA64445A8B6EB9E9E642509F', 5, 93, X'6C7F10281FDD1C4A8D652A85324D4102');
INSERT INTO [BatterieCapacityCurrentPoints] ([ID], [Current], [Capacity], [ProductID]) VALUES (X'A54C24F1AAC03E56AB9B541B1B02F926', 10, 105.3, X'6C7F10281FDD1C4A8D652A85324D4102');
INSERT INTO [BatterieCapacityCurrentPoints] ([ID], [Current], [Capacity], [ProductID]) VALUES (X'033BFEA43BEE4E5F8AE7A9B3DB28C8C5', 100, 139, X'6C7F10281FDD1C4A8D652A85324D4102');
INSERT INTO [BatterieCapacityCurrentPoints] ([ID], [Current], [Capacity], [ProductID]) VALUES (X'3C20D10CAED64055A04401D3D5604475', 1000, 143.5, X'6C7F10281FDD1C4A8D652A85324D4102');
INSERT INTO [Products] ([ID], [Version], [Name], [CreatedBy], [CreatedAt], [UpdatedBy], [UpdatedAt], [IsUserDefined], [ShortName], [Discontinued], [IsCorrupted], [Description], [CompanyID], [ProductTypeID]) VALUES (X'6C7F10281FDD1C4A8D657A85324D4102', 1, 'Battery inverter 2 kW', 'QuareTix', '2010-01-01 00:00:00', 'QuareTix', '2010-01-01 00:00:00', 0, '', 0, 0, '', X'32DBADF86FAB9E4387755CE1D784E55B', X'426A75731A8931468F1AF9567BE721CE');
INSERT INTO [Products_PVInvBidirectional] ([ID], [AC_RatedVoltage], [AC_RatedPower_25C], [AC_MaxGenCurrent], [Batt_MaxInputVoltage], [Batt_MinInputVoltage], [Batt_RatedInputVoltage], [Batt_MaxCurrent], [Consumption_WithoutLast], [Consumption_Standby], [AC_30MinPower], [AC_60MinPower]) VALUES (X'6C7F10281FDD1C4A8D657A85324D4102', 230, 2000, 25, 15.6, 8.4, 12, 180, 21, 6, 2500, 2250);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'D3110A2565743B5582C7EB928DC83C3D', X'6C7F10281FDD1C4A8D657A85324D4102', 0.05, 0.801);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'241FD0D975F5D258BFEFBBAD65F9B99A', X'6C7F10281FDD1C4A8D657A85324D4102', 0.1, 0.871);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'C4630DC39C38595C87073EAA14592709', X'6C7F10281FDD1C4A8D657A85324D4102', 0.2, 0.908);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'EA76986549F3E250B994556FC180E1CB', X'6C7F10281FDD1C4A8D657A85324D4102', 0.3, 0.924);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'94433218C480AC5E9AAB6B1038258560', X'6C7F10281FDD1C4A8D657A85324D4102', 0.5, 0.93);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'5D46A6A6284D12548863A4D0F86D4BF5', X'6C7F10281FDD1C4A8D657A85324D4102', 0.75, 0.926);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'5E48D6CB9C69EC50B69CE1AED1468DE2', X'6C7F10281FDD1C4A8D657A85324D4102', 1, 0.919);
INSERT INTO [Products] ([ID], [Version], [Name], [CreatedBy], [CreatedAt], [UpdatedBy], [UpdatedAt], [IsUserDefined], [ShortName], [Discontinued], [IsCorrupted], [Description], [CompanyID], [ProductTypeID]) VALUES (X'B5164D0B52E8F54D8E90EC160AC616EC', 1, 'Battery inverter 5 kW', 'QuareTix', '2010-01-01 00:00:00', 'QuareTix', '2010-01-01 00:00:00', 0, '', 0, 0, '', X'32DBADF86FAB9E4387755CE1D784E55B', X'426A75731A8931468F1AF9567BE721CE');
INSERT INTO [Products_PVInvBidirectional] ([ID], [AC_RatedVoltage], [AC_RatedPower_25C], [AC_MaxGenCurrent], [Batt_MaxInputVoltage], [Batt_MinInputVoltage], [Batt_RatedInputVoltage], [Batt_MaxCurrent], [Consumption_WithoutLast], [Consumption_Standby], [AC_30MinPower], [AC_60MinPower]) VALUES (X'B5164D0B52E8F54D8E90EC160AC616EC', 230, 5000, 56, 63, 41, 48, 180, 25, 8, 6500, 5800);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'53AB5A56D3467150A8A6700D4A1F5189', X'B5164D0B52E8F54D8E90EC160AC616EC', 0.05, 0.875);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'0F69797833EDCB52AF6C3D952CA0E3D1', X'B5164D0B52E8F54D8E90EC160AC616EC', 0.1, 0.915);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'6119B3177943CC55B65D7D64FBA84805', X'B5164D0B52E8F54D8E90EC160AC616EC', 0.2, 0.947);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'8666B7E020D8235496F8DAEE4A8ADA27', X'B5164D0B52E8F54D8E90EC160AC616EC', 0.3, 0.95);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'D0EEC2EF58068B51B53890EC46479827', X'B5164D0B52E8F54D8E90EC160AC616EC', 0.5, 0.942);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'934B002C43BEA75EAE1ECA51CE1060F2', X'B5164D0B52E8F54D8E90EC160AC616EC', 0.75, 0.928);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'FD580BC82FB12D519BE97FE4633CD859', X'B5164D0B52E8F54D8E90EC160AC616EC', 1, 0.914);
-- A 120 V battery inverter: the automatic cluster wiring searches the US ones (at most 130 V) too.
INSERT INTO [Products] ([ID], [Version], [Name], [CreatedBy], [CreatedAt], [UpdatedBy], [UpdatedAt], [IsUserDefined], [ShortName], [Discontinued], [IsCorrupted], [Description], [CompanyID], [ProductTypeID]) VALUES (X'1473AA118F394D87A049032B4BEC4CDD', 1, 'Battery inverter 3 kW 120 V', 'QuareTix', '2010-01-01 00:00:00', 'QuareTix', '2010-01-01 00:00:00', 0, '', 0, 0, '', X'32DBADF86FAB9E4387755CE1D784E55B', X'426A75731A8931468F1AF9567BE721CE');
INSERT INTO [Products_PVInvBidirectional] ([ID], [AC_RatedVoltage], [AC_RatedPower_25C], [AC_MaxGenCurrent], [Batt_MaxInputVoltage], [Batt_MinInputVoltage], [Batt_RatedInputVoltage], [Batt_MaxCurrent], [Consumption_WithoutLast], [Consumption_Standby], [AC_30MinPower], [AC_60MinPower]) VALUES (X'1473AA118F394D87A049032B4BEC4CDD', 120, 3000, 60, 31.2, 21, 24, 180, 23, 7, 3900, 3500);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'A9ABAAB6393644879B868F743311BCEC', X'1473AA118F394D87A049032B4BEC4CDD', 0.05, 0.85);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'C9F00F58920E48E288F00EA032BE786E', X'1473AA118F394D87A049032B4BEC4CDD', 0.1, 0.9);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'3177B205375B4C478C2968D3EF8B6915', X'1473AA118F394D87A049032B4BEC4CDD', 0.2, 0.93);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'D38F0C9B36864C5BAF562EFDF2B0DB6A', X'1473AA118F394D87A049032B4BEC4CDD', 0.3, 0.94);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'3CA612008C364633910B2BB537AC5640', X'1473AA118F394D87A049032B4BEC4CDD', 0.5, 0.935);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'1715855AB5F9435AA14FC6FDE8F6A847', X'1473AA118F394D87A049032B4BEC4CDD', 0.75, 0.925);
INSERT INTO [InvBiDirectEfficiencyPoints] ([ID], [ProductID], [EtaX], [EtaY]) VALUES (X'EC5D4EB959E24A25B502AC1E3C1AFEE4', X'1473AA118F394D87A049032B4BEC4CDD', 1, 0.915);
INSERT INTO [Products] ([ID], [Version], [Name], [CreatedBy], [CreatedAt], [UpdatedBy], [UpdatedAt], [IsUserDefined], [ShortName], [Discontinued], [IsCorrupted], [Description], [CompanyID], [ProductTypeID]) VALUES (X'385EA8ACFE7B3D45B9D4D627785F261D', 1, 'Eco generator 4 kW', 'QuareTix', '2010-01-01 00:00:00', 'QuareTix', '2010-01-01 00:00:00', 0, '', 0, 0, '', X'32DBADF86FAB9E4387755CE1D784E55B', X'043C3DB2C70EB1488E3D5B6161F8E22A');
INSERT INTO [Products_Generator] ([ID], [AC_RatedVoltage], [AC_RatedPower], [AC_MaxPower], [AC_RatedCurrent], [NumberOfPhases], [FuelsID]) VALUES (X'385EA8ACFE7B3D45B9D4D627785F261D', 230, 4, 4.4, 17.4, 1, X'7CEBFCFA1A15CB45A9C1EA95565B0C42');
INSERT INTO [GeneratorFuelConsumptions] ([ID], [ProductID], [Proz], [FuelAmount]) VALUES (X'7F968235465A165CB0320B4C172A2C67', X'385EA8ACFE7B3D45B9D4D627785F261D', 25, 2.5);
INSERT INTO [GeneratorFuelConsumptions] ([ID], [ProductID], [Proz], [FuelAmount]) VALUES (X'F82B8A844A2FB554ABDAC9B7C88D2F2B', X'385EA8ACFE7B3D45B9D4D627785F261D', 50, 5);
INSERT INTO [GeneratorFuelConsumptions] ([ID], [ProductID], [Proz], [FuelAmount]) VALUES (X'B657C8FC50275D5482A96F1D5A4EFBF4', X'385EA8ACFE7B3D45B9D4D627785F261D', 75, 7.5);
INSERT INTO [GeneratorFuelConsumptions] ([ID], [ProductID], [Proz], [FuelAmount]) VALUES (X'5F1718CB77851F54BD53658727B3A617', X'385EA8ACFE7B3D45B9D4D627785F261D', 100, 12);
-- The countries of the address dialog: IsoCode as config/Countrycodes.txt, IsoCode2 for the postal
-- code search.
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (1, 'Andorra', '2010-01-01 00:00:00', 'AND', 'AD');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (2, 'Australia', '2010-01-01 00:00:00', 'AUS', 'AU');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (3, 'Austria', '2010-01-01 00:00:00', 'AUT', 'AT');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (4, 'Belgium', '2010-01-01 00:00:00', 'BEL', 'BE');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (5, 'Bulgaria', '2010-01-01 00:00:00', 'BGR', 'BG');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (6, 'Canada', '2010-01-01 00:00:00', 'CAN', 'CA');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (7, 'Switzerland', '2010-01-01 00:00:00', 'CHE', 'CH');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (8, 'Cyprus', '2010-01-01 00:00:00', 'CYP', 'CY');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (9, 'Czech Republic', '2010-01-01 00:00:00', 'CZE', 'CZ');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (10, 'Germany', '2010-01-01 00:00:00', 'DEU', 'DE');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (11, 'Denmark', '2010-01-01 00:00:00', 'DNK', 'DK');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (12, 'Spain', '2010-01-01 00:00:00', 'ESP', 'ES');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (13, 'Estonia', '2010-01-01 00:00:00', 'EST', 'EE');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (14, 'Finland', '2010-01-01 00:00:00', 'FIN', 'FI');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (15, 'France', '2010-01-01 00:00:00', 'FRA', 'FR');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (16, 'United Kingdom', '2010-01-01 00:00:00', 'GBR', 'GB');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (17, 'Greece', '2010-01-01 00:00:00', 'GRC', 'GR');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (18, 'Croatia', '2010-01-01 00:00:00', 'HRV', 'HR');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (19, 'Hungary', '2010-01-01 00:00:00', 'HUN', 'HU');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (20, 'Ireland', '2010-01-01 00:00:00', 'IRL', 'IE');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (21, 'Iceland', '2010-01-01 00:00:00', 'ISL', 'IS');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (22, 'Italy', '2010-01-01 00:00:00', 'ITA', 'IT');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (23, 'Liechtenstein', '2010-01-01 00:00:00', 'LIE', 'LI');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (24, 'Lithuania', '2010-01-01 00:00:00', 'LTU', 'LT');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (25, 'Luxembourg', '2010-01-01 00:00:00', 'LUX', 'LU');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (26, 'Latvia', '2010-01-01 00:00:00', 'LVA', 'LV');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (27, 'Monaco', '2010-01-01 00:00:00', 'MCO', 'MC');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (28, 'Malta', '2010-01-01 00:00:00', 'MLT', 'MT');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (29, 'Netherlands', '2010-01-01 00:00:00', 'NLD', 'NL');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (30, 'Norway', '2010-01-01 00:00:00', 'NOR', 'NO');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (31, 'Poland', '2010-01-01 00:00:00', 'POL', 'PL');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (32, 'Portugal', '2010-01-01 00:00:00', 'PRT', 'PT');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (33, 'Romania', '2010-01-01 00:00:00', 'ROU', 'RO');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (34, 'San Marino', '2010-01-01 00:00:00', 'SMR', 'SM');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (35, 'Slovakia', '2010-01-01 00:00:00', 'SVK', 'SK');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (36, 'Slovenia', '2010-01-01 00:00:00', 'SVN', 'SI');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (37, 'Sweden', '2010-01-01 00:00:00', 'SWE', 'SE');
INSERT INTO [CountrySet] ([ID], [Name], [UpdatedAt], [IsoCode], [IsoCode2]) VALUES (38, 'United States', '2010-01-01 00:00:00', 'USA', 'US');
