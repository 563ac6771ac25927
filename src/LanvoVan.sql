-- LanvoVan CRM database (SQLite, opened through the AceOleDb stand-in in place of LanvoVan.accdb).
-- Run once by the stand-in when the data file does not exist.
-- Types read back as Access gives them (Mono.Data.Sqlite maps by declared type):
--   INTEGER PRIMARY KEY AUTOINCREMENT = AutoNumber, INT = Long, CURRENCY = Currency (decimal),
--   YESNO = Yes/No (1/0, never Null), DATETIME = Date/Time (text 'yyyy-MM-dd HH:mm:ss'),
--   TEXT COLLATE NOCASE = Text/Memo (Access compares text without case), OLEOBJECT = OLE Object (bytes).
-- The indexes are those EEDBBatch (re)builds; its DoDBUpdate* batches add their apsettings rows at start-up.

-- ------------------------------------------------------------------ master files
CREATE TABLE employees (
  empId INTEGER PRIMARY KEY AUTOINCREMENT,
  cmpId INT,
  empno TEXT COLLATE NOCASE,
  empname TEXT COLLATE NOCASE,
  empname2 TEXT COLLATE NOCASE,
  passw TEXT COLLATE NOCASE,
  isUse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 1,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE mycmp (
  cmpId INTEGER PRIMARY KEY AUTOINCREMENT,
  cmpcode TEXT COLLATE NOCASE,
  cmpname TEXT COLLATE NOCASE,
  cmpsname TEXT COLLATE NOCASE,
  vatno TEXT COLLATE NOCASE,
  zipcode TEXT COLLATE NOCASE,
  address TEXT COLLATE NOCASE,
  zipcodeshipping TEXT COLLATE NOCASE,
  addressshipping TEXT COLLATE NOCASE,
  zipcodeinvoice TEXT COLLATE NOCASE,
  addressinvoice TEXT COLLATE NOCASE,
  contact TEXT COLLATE NOCASE,
  phone TEXT COLLATE NOCASE,
  email TEXT COLLATE NOCASE,
  rptcmpname TEXT COLLATE NOCASE,
  rptphone TEXT COLLATE NOCASE,
  rptsotitle TEXT COLLATE NOCASE,
  rptsofooter TEXT COLLATE NOCASE,
  rptpotitle TEXT COLLATE NOCASE,
  rptpofooter TEXT COLLATE NOCASE,
  rptadjtitle TEXT COLLATE NOCASE,
  rptadjfooter TEXT COLLATE NOCASE,
  rptbillingtitle TEXT COLLATE NOCASE,
  rptbillingfooter TEXT COLLATE NOCASE,
  rptfonttype TEXT COLLATE NOCASE,
  rptfontsz TEXT COLLATE NOCASE,
  envtypeId INT,
  taxtype TEXT COLLATE NOCASE,          -- extra / include / zero (a taxtype code)
  remark TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE cmp (                      -- customers and suppliers
  cmpId INTEGER PRIMARY KEY AUTOINCREMENT,
  cmpcode TEXT COLLATE NOCASE,
  cmpname TEXT COLLATE NOCASE,
  cmpsname TEXT COLLATE NOCASE,
  vatno TEXT COLLATE NOCASE,
  phone TEXT COLLATE NOCASE,
  zipcode TEXT COLLATE NOCASE,
  address TEXT COLLATE NOCASE,
  zipcodeinvoice TEXT COLLATE NOCASE,
  addressinvoice TEXT COLLATE NOCASE,
  receiverinvoice TEXT COLLATE NOCASE,
  phoneinvoice TEXT COLLATE NOCASE,
  zipcodeshipping TEXT COLLATE NOCASE,
  addressshipping TEXT COLLATE NOCASE,
  receivershipping TEXT COLLATE NOCASE,
  phoneshipping TEXT COLLATE NOCASE,
  cmptypeId INT,
  salecontact TEXT COLLATE NOCASE,
  salecontactphone TEXT COLLATE NOCASE,
  fax TEXT COLLATE NOCASE,
  email TEXT COLLATE NOCASE,
  acctcontact TEXT COLLATE NOCASE,
  acctphone TEXT COLLATE NOCASE,
  paytypeId INT,
  termsId INT,
  chkoutday TEXT COLLATE NOCASE,
  remark TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME,
  tagcmp TEXT COLLATE NOCASE            -- '|tagcmpId|tagcmpId|'
);

CREATE TABLE apsettings (
  settingId INTEGER PRIMARY KEY AUTOINCREMENT,
  settingcode TEXT COLLATE NOCASE,      -- looked up lower-cased
  settingd TEXT COLLATE NOCASE,
  settingvalue TEXT COLLATE NOCASE,
  remark TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE cmptype (
  cmptypeId INTEGER PRIMARY KEY AUTOINCREMENT,
  cmptypecode TEXT COLLATE NOCASE,
  cmptyped TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE sotype (
  sotypeId INTEGER PRIMARY KEY AUTOINCREMENT,
  sotypecode TEXT COLLATE NOCASE,       -- 'wholesale' sells at sellp1
  sotyped TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE terms (
  termsId INTEGER PRIMARY KEY AUTOINCREMENT,
  termscode TEXT COLLATE NOCASE,
  termsd TEXT COLLATE NOCASE,
  isUse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 1,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE paytype (
  paytypeId INTEGER PRIMARY KEY AUTOINCREMENT,
  paytypecode TEXT COLLATE NOCASE,
  paytyped TEXT COLLATE NOCASE,
  isUse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 1,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE taxtype (
  taxtypeId INTEGER PRIMARY KEY AUTOINCREMENT,
  taxtypecode TEXT COLLATE NOCASE,      -- extra / include / zero: the SO/PO tax check boxes
  taxtyped TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE itemtype (
  itemtypeId INTEGER PRIMARY KEY AUTOINCREMENT,
  itemtypecode TEXT COLLATE NOCASE,
  itemtyped TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE adjtype (
  adjtypeId INTEGER PRIMARY KEY AUTOINCREMENT,
  adjtypecode TEXT COLLATE NOCASE,
  adjtyped TEXT COLLATE NOCASE,
  isUse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 1,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE yntype (
  yntypeId INTEGER PRIMARY KEY AUTOINCREMENT,
  yntypecode TEXT COLLATE NOCASE,
  yntyped TEXT COLLATE NOCASE,
  isuse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 1,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE enveloptype (
  envtypeId INTEGER PRIMARY KEY AUTOINCREMENT,
  envtypecode TEXT COLLATE NOCASE,      -- first letter V = vertical; H-POST1 = registered mail only
  envtyped TEXT COLLATE NOCASE,
  filename TEXT COLLATE NOCASE,         -- template in the envelop folder
  envmargin TEXT COLLATE NOCASE,        -- 'top;bottom;left;right'
  remark TEXT COLLATE NOCASE,
  orderseq INT,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE tagso (
  tagsoId INTEGER PRIMARY KEY AUTOINCREMENT,
  tagsocode TEXT COLLATE NOCASE, tagsod TEXT COLLATE NOCASE,
  subcat TEXT COLLATE NOCASE, note TEXT COLLATE NOCASE, note1 TEXT COLLATE NOCASE,
  isuse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 1,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE tagpo (
  tagpoId INTEGER PRIMARY KEY AUTOINCREMENT,
  tagpocode TEXT COLLATE NOCASE, tagpod TEXT COLLATE NOCASE,
  subcat TEXT COLLATE NOCASE, note TEXT COLLATE NOCASE, note1 TEXT COLLATE NOCASE,
  isuse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 1,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE tagcmp (
  tagcmpId INTEGER PRIMARY KEY AUTOINCREMENT,
  tagcmpcode TEXT COLLATE NOCASE, tagcmpd TEXT COLLATE NOCASE,
  subcat TEXT COLLATE NOCASE, note TEXT COLLATE NOCASE, note1 TEXT COLLATE NOCASE,
  isuse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 1,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE tagadj (
  tagadjId INTEGER PRIMARY KEY AUTOINCREMENT,
  tagadjcode TEXT COLLATE NOCASE, tagadjd TEXT COLLATE NOCASE,
  subcat TEXT COLLATE NOCASE, note TEXT COLLATE NOCASE, note1 TEXT COLLATE NOCASE,
  isuse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 1,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE items (
  barcodeId INTEGER PRIMARY KEY AUTOINCREMENT,
  barcode TEXT COLLATE NOCASE,
  itemno TEXT COLLATE NOCASE,
  itemd TEXT COLLATE NOCASE,
  itemd1 TEXT COLLATE NOCASE,
  catId INT,
  itemtypeId INT,
  costp CURRENCY,
  sellp1 CURRENCY, sellp2 CURRENCY, sellp3 CURRENCY, sellp4 CURRENCY, sellp5 CURRENCY,
  unit TEXT COLLATE NOCASE,
  isstock YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  isstopsale YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  remark TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE itemimages (
  Id INTEGER PRIMARY KEY AUTOINCREMENT,
  barcodeId INT,
  seq INT,
  image1 OLEOBJECT,
  imageSmall1 OLEOBJECT
);

-- ------------------------------------------------------------------ sales, purchases, adjustments, payments
CREATE TABLE so1 (
  soId INTEGER PRIMARY KEY AUTOINCREMENT,
  cmpId INT,
  sotypeId INT,
  refno TEXT COLLATE NOCASE,
  invoiceno TEXT COLLATE NOCASE,
  soreceiver TEXT COLLATE NOCASE,
  sophone TEXT COLLATE NOCASE,
  soaddress TEXT COLLATE NOCASE,
  agent TEXT COLLATE NOCASE,
  orderdate DATETIME,
  netamt CURRENCY,
  taxtypeId INT,
  untaxedamt CURRENCY,
  taxrate INT,
  taxamt CURRENCY,
  amt CURRENCY,
  netamtexs CURRENCY,
  taxtypeIdexs INT,
  taxamtexs CURRENCY,
  amtexs CURRENCY,
  payamt CURRENCY,
  discamt CURRENCY,
  shipamt CURRENCY,
  paydate DATETIME,
  lastpaydate DATETIME,
  remark1 TEXT COLLATE NOCASE,
  remark2 TEXT COLLATE NOCASE,
  remark3 TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME,
  tagso TEXT COLLATE NOCASE             -- '|tagsoId|...|'
);

CREATE TABLE so2 (
  so2Id INTEGER PRIMARY KEY AUTOINCREMENT,
  soId INT,
  datatype TEXT COLLATE NOCASE,         -- 'A'
  seq INT,
  barcodeId INT,
  isStock YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  qty INT,
  price CURRENCY,
  amt CURRENCY,
  lcdisc TEXT COLLATE NOCASE,
  disctypeId INT,
  remark TEXT COLLATE NOCASE,
  updatedby INT, updated DATETIME
);

CREATE TABLE po1 (
  poId INTEGER PRIMARY KEY AUTOINCREMENT,
  cmpId INT,
  agent TEXT COLLATE NOCASE,
  refno TEXT COLLATE NOCASE,
  orderdate DATETIME,
  invoiceno TEXT COLLATE NOCASE,
  netamt CURRENCY,
  taxtypeId INT,
  taxrate INT,
  taxamt CURRENCY,
  untaxedamt CURRENCY,
  amt CURRENCY,
  netamtexs CURRENCY,
  taxtypeIdexs INT,
  taxamtexs CURRENCY,
  amtexs CURRENCY,
  discamt CURRENCY,
  shipamt CURRENCY,
  payamt CURRENCY,
  paydate DATETIME,
  lastpaydate DATETIME,
  remark1 TEXT COLLATE NOCASE,
  remark2 TEXT COLLATE NOCASE,
  remark3 TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME,
  tagpo TEXT COLLATE NOCASE             -- '|tagpoId|...|'
);

CREATE TABLE po2 (
  po2Id INTEGER PRIMARY KEY AUTOINCREMENT,
  poId INT,
  datatype TEXT COLLATE NOCASE,         -- 'A'
  seq INT,
  barcodeId INT,
  isStock YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  qty INT,
  price CURRENCY,
  amt CURRENCY,
  lcdisc TEXT COLLATE NOCASE,
  disctypeId INT,
  remark TEXT COLLATE NOCASE,
  updatedby INT, updated DATETIME
);

CREATE TABLE adj1 (
  adjId INTEGER PRIMARY KEY AUTOINCREMENT,
  adjtypeId INT,
  adjdate DATETIME,
  refno TEXT COLLATE NOCASE,
  agent TEXT COLLATE NOCASE,
  keytable TEXT COLLATE NOCASE,
  keytableId INT,
  outlocationId INT,
  inlocationId INT,
  adjstatus INT,
  remark1 TEXT COLLATE NOCASE,
  remark2 TEXT COLLATE NOCASE,
  remark3 TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE adj2 (
  adj2Id INTEGER PRIMARY KEY AUTOINCREMENT,
  adjId INT,
  seq INT,
  barcodeId INT,
  isstock YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  outbinId INT,
  inbinId INT,
  qty INT,
  remark TEXT COLLATE NOCASE,
  updatedby INT, updated DATETIME
);

CREATE TABLE pay1 (
  payId INTEGER PRIMARY KEY AUTOINCREMENT,
  paydate DATETIME,
  datatype TEXT COLLATE NOCASE,         -- 'SO' / 'PO'
  cmpId INT,
  invoicedate DATETIME,
  invoiceno TEXT COLLATE NOCASE,
  keyId INT,                            -- soId / poId
  payamt CURRENCY,
  adjamt CURRENCY,
  remark TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE pay2 (
  pay2Id INTEGER PRIMARY KEY AUTOINCREMENT,
  payId INT,
  datatype TEXT COLLATE NOCASE,
  seq INT,
  invdate DATETIME,
  keyId INT,
  ntype CURRENCY,
  amt CURRENCY,
  paid CURRENCY,
  payment CURRENCY,
  updated DATETIME
);

-- ------------------------------------------------------------------ stock
CREATE TABLE stockstation (
  stationId INTEGER PRIMARY KEY AUTOINCREMENT,
  stationcode TEXT COLLATE NOCASE,
  stationd TEXT COLLATE NOCASE,
  isstopuse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE stocklocation (
  locationId INTEGER PRIMARY KEY AUTOINCREMENT,
  locationcode TEXT COLLATE NOCASE,
  locationd TEXT COLLATE NOCASE,
  stationId INT,
  isstopuse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE stockbin (
  binId INTEGER PRIMARY KEY AUTOINCREMENT,
  locationId INT,
  bincode TEXT COLLATE NOCASE,
  bind TEXT COLLATE NOCASE,
  isstopuse YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE stock (
  Id INTEGER PRIMARY KEY AUTOINCREMENT,
  barcodeId INT,
  binId INT,
  stockqty INT,
  remark TEXT COLLATE NOCASE,
  updated DATETIME
);

CREATE TABLE stocklog1 (                -- one stock update of a document
  logId INTEGER PRIMARY KEY AUTOINCREMENT,
  keyname TEXT COLLATE NOCASE,          -- so1 / po1 / adj1
  keyId INT,
  computer TEXT COLLATE NOCASE,
  created DATETIME,
  updateflag TEXT COLLATE NOCASE,       -- 'N', then 'Y'
  updated DATETIME
);

CREATE TABLE stocklog2 (                -- its lines, restored (-) and new (+)
  Id INTEGER PRIMARY KEY AUTOINCREMENT,
  logId INT,
  seq INT,
  barcodeId INT,
  binId INT,
  calcbase INT,
  qty INT,
  isstock YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  remark TEXT COLLATE NOCASE,
  updated DATETIME
);

CREATE TABLE stockbuffer (              -- quantities per bin and item while a stock update runs
  Id INTEGER PRIMARY KEY AUTOINCREMENT,
  logId INT,
  invoiceId INT,
  barcodeId INT,
  binId INT,
  qty INT,
  isstock YESNO NOT NULL ON CONFLICT REPLACE DEFAULT 0
);

-- ------------------------------------------------------------------ system
CREATE TABLE languagestring (
  Id INTEGER PRIMARY KEY AUTOINCREMENT,
  formName TEXT COLLATE NOCASE,
  resourceType TEXT COLLATE NOCASE,
  resourceName TEXT COLLATE NOCASE,
  L1 TEXT COLLATE NOCASE,               -- 中文
  L2 TEXT COLLATE NOCASE,               -- English
  L3 TEXT COLLATE NOCASE,               -- ไทย
  remark TEXT COLLATE NOCASE,
  createdby INT, created DATETIME, updatedby INT, updated DATETIME
);

CREATE TABLE updatelog (
  Id INTEGER PRIMARY KEY AUTOINCREMENT,
  fmname TEXT COLLATE NOCASE,
  logtype TEXT COLLATE NOCASE,          -- insert / update
  refno TEXT COLLATE NOCASE,
  computer TEXT COLLATE NOCASE,
  remark TEXT COLLATE NOCASE,
  createdby INT,
  created DATETIME,
  ver TEXT COLLATE NOCASE
);

-- ------------------------------------------------------------------ indexes (as EEDBBatch builds them)
CREATE INDEX items_IX01 ON items (itemno);
CREATE INDEX items_IX02 ON items (itemd);
CREATE INDEX items_IX03 ON items (itemd1);
CREATE INDEX items_IX04 ON items (barcode);
CREATE INDEX items_IX05 ON items (created);
CREATE INDEX cmp_IX01 ON cmp (cmpcode);
CREATE INDEX cmp_IX02 ON cmp (cmpname);
CREATE INDEX cmp_IX03 ON cmp (cmpsname);
CREATE INDEX cmp_IX04 ON cmp (vatno);
CREATE INDEX so1_IX01 ON so1 (cmpId);
CREATE INDEX so1_IX02 ON so1 (orderdate);
CREATE INDEX so1_IX03 ON so1 (refno);
CREATE INDEX so1_IX04 ON so1 (invoiceno);
CREATE INDEX so1_IX05 ON so1 (tagso);
CREATE INDEX so1_IX06 ON so1 (soreceiver);
CREATE INDEX so2_IX01 ON so2 (soId, so2Id);
CREATE INDEX po1_IX01 ON po1 (cmpId);
CREATE INDEX po1_IX02 ON po1 (orderdate);
CREATE INDEX po1_IX03 ON po1 (refno);
CREATE INDEX po1_IX04 ON po1 (invoiceno);
CREATE INDEX po1_IX05 ON po1 (tagpo);
CREATE INDEX po2_IX01 ON po2 (poId, po2Id);
CREATE INDEX adj1_IX01 ON adj1 (adjtypeId);
CREATE INDEX adj1_IX02 ON adj1 (adjdate);
CREATE INDEX adj1_IX03 ON adj1 (refno);
CREATE INDEX adj2_IX01 ON adj2 (adjId, adj2Id);
CREATE INDEX stock_IX01 ON stock (barcodeId);

-- ------------------------------------------------------------------ saved queries of the Access file
CREATE VIEW vPaySO AS SELECT * FROM pay1 WHERE datatype = 'SO';
CREATE VIEW vPayPO AS SELECT * FROM pay1 WHERE datatype = 'PO';
CREATE VIEW vCust AS SELECT * FROM cmp;  -- one company table holds customers and suppliers
CREATE VIEW vSupp AS SELECT * FROM cmp;
CREATE VIEW vPay AS
  SELECT p.payId, p.paydate, p.datatype, p.cmpId, p.invoicedate, p.invoiceno, p.remark,
         NULL AS cashpay, NULL AS checkpay, NULL AS less, NULL AS "offset", NULL AS evat,
         NULL AS checkpaynum, NULL AS totalpay, NULL AS actualpay, NULL AS overpay,
         d.pay2Id, d.seq, d.invdate, d.keyId, d.ntype, d.amt, d.paid, d.payment
  FROM pay1 p LEFT JOIN pay2 d ON d.payId = p.payId;

-- ------------------------------------------------------------------ rows the program starts from
INSERT INTO employees (empId, cmpId, empno, empname, passw, isUse, createdby, created)
  VALUES (1, 1, 'admin', '系統管理員', 'admin', 1, 1, '2021-06-01 00:00:00');

INSERT INTO mycmp (cmpId, cmpcode, cmpname, cmpsname, rptcmpname, envtypeId, taxtype, createdby, created)
  VALUES (1, 'MY', '我的公司', '我的公司', '我的公司', 1, 'extra', 1, '2021-06-01 00:00:00');

INSERT INTO apsettings (settingcode, settingd, settingvalue, createdby, created) VALUES
  ('DFStationCode',  '預設倉庫',   'A', 1, '2021-06-01 00:00:00'),
  ('DFLocationCode', '預設庫位',   'A', 1, '2021-06-01 00:00:00'),
  ('DFBinCode',      '預設儲位',   'A', 1, '2021-06-01 00:00:00'),
  ('TaxRate',        '營業稅率%',  '5', 1, '2021-06-01 00:00:00'),
  ('pricepoint',     '小數點位數', '0', 1, '2021-06-01 00:00:00');

INSERT INTO stockstation (stationId, stationcode, stationd) VALUES (1, 'A', '預設倉庫');
INSERT INTO stocklocation (locationId, locationcode, locationd, stationId) VALUES (1, 'A', '預設庫位', 1);
INSERT INTO stockbin (binId, locationId, bincode, bind) VALUES (1, 1, 'A', '預設儲位');

INSERT INTO taxtype (taxtypeId, taxtypecode, taxtyped) VALUES
  (1, 'extra', '外加稅'), (2, 'include', '內含稅'), (3, 'zero', '零稅率');

INSERT INTO yntype (yntypecode, yntyped) VALUES ('Y', '是'), ('N', '否');

-- reference rows that no form maintains (the terms and pay types are also kept in 我的公司)
INSERT INTO cmptype (cmptypecode, cmptyped) VALUES ('C', '客戶'), ('S', '供應商');
INSERT INTO itemtype (itemtypecode, itemtyped) VALUES ('P', '商品'), ('E', '費用');
INSERT INTO adjtype (adjtypecode, adjtyped) VALUES ('IN', '盤盈'), ('OUT', '盤虧');
INSERT INTO sotype (sotypecode, sotyped) VALUES ('wholesale', '批發'), ('retail', '零售');
INSERT INTO terms (termscode, termsd) VALUES ('M30', '月結30天');
INSERT INTO paytype (paytypecode, paytyped) VALUES ('CASH', '現金');

INSERT INTO enveloptype (envtypeId, envtypecode, envtyped, filename, envmargin, orderseq)
  VALUES (1, 'H1', '橫式信封', 'H1.xlsx', '0;0;0;0', 1);

-- messages read by Globals.EMessages.Get (FormName 'System', ResourceType 'Message'); {0} = a list
INSERT INTO languagestring (formName, resourceType, resourceName, L1, L2) VALUES
  ('System', 'Message', 'InputError',         '輸入錯誤',                   'Input error'),
  ('System', 'Message', 'ChoiceDataFirst',    '請先選擇資料',               'Please choose a record first'),
  ('System', 'Message', 'SaveFirst',          '請先存檔',                   'Please save first'),
  ('System', 'Message', 'MustInput',          '必須輸入',                   'Must be entered'),
  ('System', 'Message', 'MsgPleaseCorrect',   '請更正後再存檔',             'Please correct it and save again'),
  ('System', 'Message', 'CheckColumnSet',     '請檢查欄位設定',             'Please check the column settings'),
  ('System', 'Message', 'QueryFirst',         '請先查詢',                   'Please query first'),
  ('System', 'Message', 'NotExist',           '不存在的',                   'Not found: '),
  ('System', 'Message', 'ItemNo',             '料號',                       'Item no.'),
  ('System', 'Message', 'Company',            '客戶/供應商',                'Company'),
  ('System', 'Message', 'YorN',               '請輸入 Y 或 N',              'Please enter Y or N'),
  ('System', 'Message', 'SameExcelFileOpend', '同名的 Excel 檔已開啟，請先關閉', 'An Excel file of the same name is open; close it first'),
  ('System', 'Message', 'NoExcelPrintAuth',   '沒有匯出或列印的權限',       'No right to export or print'),
  ('System', 'Message', 'ItemDataYorN',       '第 {0} 筆請輸入 Y 或 N。',   'Line {0}: enter Y or N. '),
  ('System', 'Message', 'ItemDataMustInput',  '第 {0} 筆必須輸入。',        'Line {0}: must be entered. '),
  ('System', 'Message', 'ItemDataDuplicate',  '第 {0} 筆代碼重複。',        'Line {0}: duplicate code. '),
  ('System', 'Message', 'InputLength',        '輸入長度',                   'Input length'),
  ('System', 'Message', 'ImageMessage',       '圖檔太大',                   'The picture is too large'),
  ('System', 'Message', 'ImageFormat',        '圖檔',                       'Pictures'),
  ('System', 'Message', 'Duplicate',          '重複的',                     'Duplicate '),
  ('System', 'Message', 'DataList',           '資料清單',                   'Data list'),
  ('System', 'Message', 'Code',               '代碼',                       'code'),
  ('System', 'Message', 'tabPageData',        '資料',                       'Data'),
  ('System', 'Message', 'btnClear',           '可以回到上次查詢的資料!',    'Back to the last query'),
  ('System', 'Message', 'ZipCode',            '郵遞區號',                   'Zip code'),
  ('System', 'Message', 'Terms',              '付款條件',                   'Terms'),
  ('System', 'Message', 'SaveChangeError',    '存檔錯誤:',                  'Save error: '),
  ('System', 'Message', 'RemoveFileLink',     '要移除檔案連結嗎?',          'Remove the file link?'),
  ('System', 'Message', 'Remark',             '備註',                       'Remark'),
  ('System', 'Message', 'PayType',            '付款方式',                   'Payment type'),
  ('System', 'Message', 'Passw',               '密碼',                       'Password'),
  ('System', 'Message', 'NotyetSave',         '資料尚未存檔,',              'The data is not saved yet,'),
  ('System', 'Message', 'NoEditAuth',         '沒有修改的權限',             'No right to edit'),
  ('System', 'Message', 'NoAddNewAuth',       '沒有新增的權限',             'No right to add'),
  ('System', 'Message', 'NewLine',            'Enter 換行',                 'Enter for a new line'),
  ('System', 'Message', 'MyCmpName',          '公司名稱',                   'Company name'),
  ('System', 'Message', 'IsUse',              '使用中',                     'In use'),
  ('System', 'Message', 'ExitFunction',       '確定要離開嗎?',              'Leave anyway?'),
  ('System', 'Message', 'EmpNo',              '員工編號',                   'Employee no.'),
  ('System', 'Message', 'Date',               '日期',                       'Date'),
  ('System', 'Message', 'CmpType',            '客戶類別',                   'Company type'),
  ('System', 'Message', 'CmpSName',           '簡稱',                       'Short name'),
  ('System', 'Message', 'CmpName',            '名稱',                       'Name'),
  ('System', 'Message', 'CmpCode',            '代號',                       'Code'),
  ('System', 'Message', 'BlankBelow',         '以下空白',                   'Blank below'),
  ('System', 'Message', 'Agent',              '經手人',                     'Agent'),
  ('System', 'Message', 'Address',            '地址',                       'Address');
