-- The fixed-asset module's database: one table for each DataTable that its DataSets write, the
-- tables and views that its queries read, and the fixed rows that the code reads. Plain SQL for
-- SQL Server's stand-in (PostgreSQL); text is citext, so it compares without regard to case.
CREATE EXTENSION IF NOT EXISTS citext;

CREATE TABLE LogMast (
  LogMastID citext,
  TblName citext,
  LogDesc citext,
  Entry integer,
  LocID citext,
  EDt timestamp,
  PRIMARY KEY (LogMastID)
);

CREATE TABLE AssetAt (
  AssetAtID citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  SlNo integer DEFAULT 0,
  LocID citext,
  EDt timestamp,
  PhID citext,
  MID citext,
  OID citext,
  UN citext,
  UCID citext,
  UC citext DEFAULT '',
  AID citext,
  AP citext DEFAULT '',
  CDt timestamp,
  SecID citext,
  TNo citext DEFAULT '',
  Name citext DEFAULT '',
  Code citext DEFAULT '',
  NomastId citext,
  PRIMARY KEY (AssetAtID)
);

CREATE TABLE AssetClass (
  AssetClassID citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  SlNo integer DEFAULT 0,
  LocID citext,
  EDt timestamp,
  PhID citext,
  MID citext,
  OID citext,
  UN citext,
  UCID citext,
  UC citext DEFAULT '',
  AID citext,
  AP citext DEFAULT '',
  CDt timestamp,
  SecID citext,
  TNo citext DEFAULT '',
  Name citext DEFAULT '',
  Type integer DEFAULT 0,
  ParentId citext DEFAULT '',
  AcActID citext DEFAULT '',
  AstDistNoMastID citext,
  AssetDepGID citext,
  AssetDepMID citext,
  AssetActType smallint DEFAULT 0,
  PRIMARY KEY (AssetClassID)
);

CREATE TABLE AssetClassAc (
  AssetClassAcID citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  SlNo integer DEFAULT 0,
  LocID citext,
  EDt timestamp,
  PhID citext,
  TNo citext DEFAULT '',
  AcMastID citext,
  AssetClassID citext,
  PRIMARY KEY (AssetClassAcID)
);

CREATE TABLE AssetDepG (
  AssetDepGID citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  SlNo integer DEFAULT 0,
  LocID citext,
  EDt timestamp,
  PhID citext,
  MID citext,
  OID citext,
  UN citext DEFAULT '',
  UCID citext,
  UC citext DEFAULT '',
  AID citext,
  AP citext DEFAULT '',
  SecID citext,
  TNo citext DEFAULT '',
  DepRate numeric(18,2) DEFAULT 0,
  DepRateForTax numeric(18,2) DEFAULT 0,
  DepGCode citext DEFAULT '',
  PRIMARY KEY (AssetDepGID)
);

CREATE TABLE AssetDepM (
  AssetDepMID citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  SlNo integer DEFAULT 0,
  LocID citext,
  EDt timestamp,
  PhID citext,
  MID citext,
  OID citext,
  UN citext DEFAULT '',
  UCID citext,
  UC citext DEFAULT '',
  AID citext,
  AP citext DEFAULT '',
  SecID citext,
  TNo citext DEFAULT '',
  DepMethodCode citext DEFAULT '',
  EligibleValCode citext DEFAULT '',
  BalRetainAmt numeric(18,2) DEFAULT 0,
  MinMonth integer DEFAULT 0,
  DepMCode citext DEFAULT '',
  PRIMARY KEY (AssetDepMID)
);

CREATE TABLE AcMast (
  AcMastId citext,
  TNO citext DEFAULT '',
  SlNo integer DEFAULT 0,
  Account citext DEFAULT '',
  Type integer DEFAULT 0,
  BalSheet integer DEFAULT 0,
  AcSuperId citext,
  AcActId citext,
  AcParentId citext,
  HasSubAc integer DEFAULT 0,
  LinkSub integer DEFAULT 0,
  Inveffect smallint DEFAULT 0,
  Pfix citext DEFAULT '',
  Vcno integer DEFAULT 0,
  Sfix citext DEFAULT '',
  PartyMastId citext,
  Name citext DEFAULT '',
  Pname citext DEFAULT '',
  DoorNo citext DEFAULT '',
  Add1 citext DEFAULT '',
  Add2 citext DEFAULT '',
  Add3 citext DEFAULT '',
  Post citext DEFAULT '',
  PinCode citext DEFAULT '',
  VillageId citext,
  AreaId citext,
  OccupationId citext,
  DesignationId citext,
  LocId citext,
  Accountk citext DEFAULT '',
  UID citext,
  UCID citext,
  isvatHead integer DEFAULT 0,
  vatClassId citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  BID citext,
  AcOpenDt timestamp,
  UN citext DEFAULT '',
  UC citext DEFAULT '',
  AP citext DEFAULT '',
  AID citext,
  EDT timestamp,
  BillToBill integer DEFAULT 0,
  QuickAdd integer DEFAULT 0,
  ShrinkType integer DEFAULT 0,
  PrintOrder numeric(18,2) DEFAULT 0,
  SecId citext,
  TinNo citext,
  CstNo citext,
  EccNo citext,
  Contactperson citext DEFAULT '',
  TaxNo citext,
  faxNo citext,
  Email citext DEFAULT '',
  mid citext,
  PartyRefType smallint DEFAULT 0,
  Prelation citext DEFAULT '',
  CasteId citext,
  MobileNo citext DEFAULT '',
  ResPhoneCode citext DEFAULT '',
  ResPhoneNo citext DEFAULT '',
  OfficePhoneCode citext DEFAULT '',
  OfficePhoneNo citext DEFAULT '',
  BirthDt timestamp,
  CategoryId citext,
  salute citext DEFAULT '',
  NoEntryType smallint DEFAULT 0,
  RefAcmastId citext,
  RefAcSubId citext,
  isFromCenter integer DEFAULT 0,
  NoLocid citext,
  sex citext DEFAULT '',
  Grade citext DEFAULT '',
  KindId citext,
  PhId citext,
  AddToParty smallint,
  IsClosed smallint DEFAULT 0,
  DrCr integer DEFAULT 0,
  Pzero citext DEFAULT '',
  BillMastId citext,
  PinMastId citext,
  PanNo citext DEFAULT '',
  NomastId citext,
  MobileCode citext DEFAULT '',
  ExtCode citext DEFAULT '',
  CDT timestamp,
  PRIMARY KEY (AcMastId)
);

CREATE TABLE AcAsset (
  AcAssetID citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  SlNo integer DEFAULT 0,
  LocID citext,
  EDt timestamp,
  PhID citext,
  TNo citext DEFAULT '',
  AcMastId citext,
  AssetMastId citext,
  AssetParentId citext,
  AQMode smallint DEFAULT 0,
  DeliDate timestamp,
  AssetClassID citext,
  GrossAmt numeric(18,2) DEFAULT 0,
  Remark citext DEFAULT '',
  AssetUnitId citext DEFAULT '',
  OpBal numeric(18,2) DEFAULT 0,
  OpFundBal numeric(18,2) DEFAULT 0,
  Qty numeric(18,2) DEFAULT 0,
  Amount numeric(18,2) DEFAULT 0,
  PurAmount numeric(18,2),
  PRIMARY KEY (AcAssetID)
);

CREATE TABLE AssetItem (
  AssetItemID citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  SlNo integer DEFAULT 0,
  LocID citext,
  EDt timestamp,
  PhID citext,
  CDt timestamp,
  SecID citext,
  TNo citext DEFAULT '',
  DistNo citext DEFAULT '',
  Dr numeric(18,2) DEFAULT 0,
  Cr numeric(18,2) DEFAULT 0,
  AcMastID citext,
  AssetAtID citext,
  NoMastID citext,
  noEntryType smallint DEFAULT 0,
  Pfix citext DEFAULT '',
  VcNo integer DEFAULT 0,
  Sfix citext DEFAULT '',
  Pzero citext,
  OpBal numeric(18,2) DEFAULT 0,
  OpFundBal numeric(18,2) DEFAULT 0,
  Amount numeric(18,2) DEFAULT 0,
  PurAmount numeric(18,2) DEFAULT 0,
  Model citext DEFAULT '',
  ChasisNo citext DEFAULT '',
  EngineNo citext DEFAULT '',
  KeyNo citext DEFAULT '',
  RegNo citext DEFAULT '',
  RegDt timestamp,
  PRIMARY KEY (AssetItemID)
);

CREATE TABLE AcExtra (
  AcextraId citext,
  AcMastId citext,
  BmrNo citext DEFAULT '',
  BmrDt timestamp,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  BID citext,
  SlNo integer DEFAULT 0,
  LocId citext,
  EDT timestamp,
  PhId citext,
  SrCitiZen smallint DEFAULT 0,
  IntroPartyId citext,
  IntroName citext DEFAULT '',
  OperateType smallint DEFAULT 0,
  CollectorAcId citext,
  CollectorSubId citext,
  OperatePartyId citext,
  OperateNos smallint DEFAULT 0,
  Staff smallint DEFAULT 0,
  AcSubBaseId citext,
  AcSubParentId citext,
  Tno citext DEFAULT '',
  ExciseNo citext DEFAULT '',
  Grade citext DEFAULT '',
  PartyMemId citext,
  FreezeType smallint DEFAULT 0,
  ActiveType smallint DEFAULT 0,
  HomeLocId citext,
  ReferPartyId citext,
  IsStndInstuYN smallint DEFAULT 0,
  Director smallint DEFAULT 0,
  DpAcParentId citext,
  DpAcmastId citext,
  PRIMARY KEY (AcextraId)
);

CREATE TABLE AcOp (
  AcOpId citext,
  AcMastId citext,
  OpAmt numeric(18,2) DEFAULT 0,
  OpCr numeric(18,2) DEFAULT 0,
  OpDr numeric(18,2) DEFAULT 0,
  OpInt numeric(18,2) DEFAULT 0,
  OpProduct numeric(18,2) DEFAULT 0,
  OpIntDt timestamp,
  OpActualInt numeric(18,2) DEFAULT 0,
  OpPaidInt numeric(18,2) DEFAULT 0,
  OpIntDiff numeric(18,2) DEFAULT 0,
  BookBeginDT timestamp,
  DivDue numeric(18,2) DEFAULT 0,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  BID citext,
  SlNo integer DEFAULT 0,
  LocId citext,
  EDT timestamp,
  PhId citext,
  LastTranDt timestamp,
  Tno citext DEFAULT '',
  OpPInt numeric(18,2) DEFAULT 0,
  OpDmd numeric(18,2) DEFAULT 0,
  PRIMARY KEY (AcOpId)
);

CREATE TABLE AcNote (
  AcNoteId citext,
  AcmastId citext,
  Note citext DEFAULT '',
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  BID citext,
  SLNO integer DEFAULT 0,
  LocId citext,
  EDT timestamp,
  PhId citext,
  Tno citext DEFAULT '',
  PRIMARY KEY (AcNoteId)
);

CREATE TABLE AcMastK (
  AcMastKId citext,
  AcMastId citext,
  PartyMastId citext,
  NameK citext DEFAULT '',
  PNameK citext DEFAULT '',
  DoorNoK citext DEFAULT '',
  Add1K citext DEFAULT '',
  Add2K citext DEFAULT '',
  Add3K citext DEFAULT '',
  PostK citext DEFAULT '',
  Lang citext DEFAULT '',
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  BID citext,
  SlNo integer DEFAULT 0,
  LocId citext,
  EDT timestamp,
  PhId citext,
  Tno citext DEFAULT '',
  SaluteK citext DEFAULT '',
  PRIMARY KEY (AcMastKId)
);

CREATE TABLE AssetMast (
  AssetMastID citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0,
  SlNo integer DEFAULT 0,
  LocID citext,
  EDt timestamp,
  PhID citext,
  MID citext,
  OID citext,
  UN citext,
  UCID citext,
  UC citext DEFAULT '',
  AID citext,
  AP citext DEFAULT '',
  CDt timestamp,
  SecID citext,
  TNo citext DEFAULT '',
  Name citext DEFAULT '',
  AssetParentId citext,
  Type integer DEFAULT 0,
  PRIMARY KEY (AssetMastID)
);

-- Locations and sections; BrPfix is the branch prefix that numbering masters may put first.
CREATE TABLE LocSec (
  LocSecId citext PRIMARY KEY,
  Name citext DEFAULT '',
  BrPfix citext DEFAULT '',
  BookBeginDt timestamp,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0
);

-- Numbering masters: AcParentId, LocId and SecId name what a master numbers (empty: any);
-- BrPfix 1 puts the location's branch prefix first, 2 the section's; NoEntryType 1 is by hand.
CREATE TABLE NoMast (
  NoMastId citext PRIMARY KEY,
  Name citext DEFAULT '',
  AcParentId citext,
  LocId citext,
  SecId citext,
  Pfix citext DEFAULT '',
  Sfix citext DEFAULT '',
  Width integer DEFAULT 0,
  LastNo integer DEFAULT 0,
  NoEntryType smallint DEFAULT 0,
  BrPfix smallint DEFAULT 0,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0
);

CREATE TABLE ConfigMast (
  ConfigId citext PRIMARY KEY,
  Name citext DEFAULT '',
  ConfigN numeric(18,2) DEFAULT 0
);

CREATE TABLE PLCodeMast (
  PLEntityID citext,
  StrCode citext,
  IntCode integer DEFAULT 0,
  PLCodeName citext DEFAULT '',
  Type integer DEFAULT 0,
  R smallint DEFAULT 0,
  PRIMARY KEY (PLEntityID, StrCode)
);

CREATE TABLE AcAct (
  AcActId citext PRIMARY KEY,
  Name citext DEFAULT '',
  AcSuperId citext,
  R smallint DEFAULT 0
);

-- The account that stands for an element (#DEP-FUND, #DEPRECIATION, #ASSETDIFFDR, #ASSETDIFFCR)
-- of an account head.
CREATE TABLE ElementAc (
  AcHeadId citext,
  ElementId citext,
  AcMastId citext,
  R smallint DEFAULT 0,
  PRIMARY KEY (AcHeadId, ElementId)
);

-- Vouchers as the host posts them: BillMast is the voucher's head, Voucher its account lines,
-- VoAssetDet its asset lines and VoAssetExtra the asset transaction type.
CREATE TABLE BillMast (
  BillMastId citext PRIMARY KEY,
  VcNo integer DEFAULT 0,
  Dt timestamp,
  LocId citext,
  VoTypeId citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0
);

CREATE TABLE Voucher (
  VoucherId citext PRIMARY KEY,
  VoMastId citext,
  BillMastId citext,
  VoTrTypeId citext,
  AcMastId citext,
  AcHeadId citext,
  AcSubId citext,
  Dr numeric(18,2) DEFAULT 0,
  Cr numeric(18,2) DEFAULT 0,
  PrefixId citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0
);

CREATE TABLE VoAssetDet (
  VoAssetDetId citext PRIMARY KEY,
  VoMastId citext,
  BillMastId citext,
  AssetItemId citext,
  AcMastId citext,
  AcHeadId citext,
  AcSubId citext,
  AssetAtID citext,
  Amount numeric(18,2) DEFAULT 0,
  Dr numeric(18,2) DEFAULT 0,
  Cr numeric(18,2) DEFAULT 0,
  DepAmount numeric(18,2) DEFAULT 0,
  DepDr numeric(18,2) DEFAULT 0,
  DepCr numeric(18,2) DEFAULT 0,
  FundAmount numeric(18,2) DEFAULT 0,
  FundDr numeric(18,2) DEFAULT 0,
  FundCr numeric(18,2) DEFAULT 0,
  DiffAmount numeric(18,2) DEFAULT 0,
  DepUpToDt timestamp,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0
);

CREATE TABLE VoAssetExtra (
  VoAssetExtraId citext PRIMARY KEY,
  VoMastId citext,
  BillMastId citext,
  AssetTrCode citext,
  R smallint DEFAULT 0,
  T smallint DEFAULT 0
);

-- Accounts: every AcMast row, the heads, and the sub-accounts (those with a parent).
CREATE VIEW AcSubAll AS SELECT * FROM AcMast;
CREATE VIEW Account AS SELECT * FROM AcMast;
CREATE VIEW AcSub AS SELECT * FROM AcMast WHERE coalesce(AcParentId, '') <> '';

-- Balances of the sub-accounts, one row a voucher line: bal is Cr - Dr.
CREATE VIEW AcSubSum AS
SELECT v.AcSubId, v.AcMastId, v.AcHeadId, b.LocId, b.Dt, v.Cr - v.Dr AS bal
FROM Voucher v JOIN BillMast b ON b.BillMastId = v.BillMastId AND b.R = 0
WHERE v.R = 0;

-- Asset classes (Type 1) with the accounts of their group, rate and method.
CREATE VIEW AssetClassAll AS
SELECT c.AssetClassID, c.Name, g.DepRate, p.PLCodeName AS DepMethod, a.AcMastID, c.LocID
FROM AssetClass c
JOIN AssetClassAc a ON a.AssetClassID = c.ParentId AND a.R = 0
LEFT JOIN AssetDepG g ON g.AssetDepGID = c.AssetDepGID
LEFT JOIN AssetDepM m ON m.AssetDepMID = c.AssetDepMID
LEFT JOIN PLCodeMast p ON p.StrCode = m.DepMethodCode AND p.PLEntityID = '#DEPMETHOD'
WHERE c.R = 0 AND c.Type = 1;

-- Live asset items with their account, head (AcParentId), location, class and rate.
CREATE VIEW AssetAll AS
SELECT i.AssetItemID, m.AcMastId, m.Account, m.Name, m.AcParentId, m.AcOpenDt, i.PurAmount,
  l.Name AS Location, c.Name AS AssetClass, g.DepRate
FROM AssetItem i
JOIN AcMast m ON m.AcMastId = i.AcMastID AND m.R = 0
LEFT JOIN AcAsset a ON a.AcMastId = m.AcMastId AND a.R = 0
LEFT JOIN AssetClass c ON c.AssetClassID = a.AssetClassID
LEFT JOIN AssetDepG g ON g.AssetDepGID = c.AssetDepGID
LEFT JOIN LocSec l ON l.LocSecId = i.LocID
WHERE i.R = 0;

-- Posted asset lines: prDr and prCr are the asset's own Dr and Cr.
CREATE VIEW AssetTran AS
SELECT d.AssetItemId, d.AcMastId, d.AcSubId, d.AcHeadId, b.Dt, b.LocId, e.AssetTrCode,
  d.Dr AS prDr, d.Cr AS prCr, d.Dr, d.Cr, d.DepDr, d.DepCr, d.FundDr, d.FundCr
FROM VoAssetDet d
JOIN BillMast b ON b.BillMastId = d.BillMastId AND b.R = 0
LEFT JOIN VoAssetExtra e ON e.BillMastId = d.BillMastId AND e.R = 0
WHERE d.R = 0;

-- Fixed rows the code reads.
INSERT INTO ConfigMast (ConfigId, Name, ConfigN) VALUES
  ('#CM409', 'Asset items: purchase amount required (1) or zero items dropped (0)', 0),
  ('#CMKNARATION', 'Narration in Kannada (1) or English (0)', 0),
  ('#CM542', 'Line remark in Kannada (1) or English (0)', 0);

INSERT INTO PLCodeMast (PLEntityID, StrCode, IntCode, PLCodeName, Type) VALUES
  ('#DEPMETHOD', 'F', 1, 'Fixed Installment', 0),
  ('#DEPMETHOD', 'R', 2, 'Written Down Value', 0),
  ('#ASSETAQMODE', '0', 0, 'Purchase', 0),
  ('#ASSETAQMODE', '1', 1, 'Transfer from other branch', 0),
  ('#ASSETTRTYPE', 'AOP', 1, 'Opening', 2),
  ('#ASSETTRTYPE', 'APR', 2, 'Purchase', 2),
  ('#ASSETTRTYPE', 'AA', 3, 'Addition', 2),
  ('#ASSETTRTYPE', 'ATIN', 4, 'Transfer In', 2),
  ('#ASSETTRTYPE', 'AS', 5, 'Sale', 2),
  ('#ASSETTRTYPE', 'ATOUT', 6, 'Transfer Out', 2),
  ('#ASSETTRTYPE', 'FT', 7, 'Fund Transfer', 2),
  ('#ASSETTRTYPE', 'AD', 8, 'Disposal', 2),
  ('#ASSETTRTYPE', 'DEP', 9, 'Depreciation', 2);
