-- Schema of Config.sqlite, the settings database the program opens under
-- CommonApplicationData\AlvaTro\database (/usr/share/AlvaTro/database under Mono).
-- One row per reader setting; the program fills it from the reader.
CREATE TABLE rederdata (
  comandname TEXT PRIMARY KEY,
  type INTEGER DEFAULT 0,
  datas TEXT DEFAULT '',
  datscnt INTEGER DEFAULT 0,
  dats1 TEXT DEFAULT '',
  dats2 TEXT DEFAULT '',
  dats3 TEXT DEFAULT '',
  dats4 TEXT DEFAULT '',
  dats5 TEXT DEFAULT '',
  dats6 TEXT DEFAULT '',
  dats7 TEXT DEFAULT '',
  dats8 TEXT DEFAULT '',
  dats9 TEXT DEFAULT '',
  dats10 TEXT DEFAULT '',
  dats11 TEXT DEFAULT '',
  dats12 TEXT DEFAULT '',
  dats13 TEXT DEFAULT '',
  dats14 TEXT DEFAULT '',
  dats15 TEXT DEFAULT '',
  dats16 TEXT DEFAULT '',
  dats17 TEXT DEFAULT '',
  dats18 TEXT DEFAULT '',
  dats19 TEXT DEFAULT '',
  dats20 TEXT DEFAULT '',
  check1 BOOLEAN DEFAULT 0,
  check2 BOOLEAN DEFAULT 0
);
-- Registered readers of the connection window.
CREATE TABLE ReaderList (
  no INTEGER PRIMARY KEY,
  name TEXT,
  kisyuno INTEGER,
  ipadres TEXT,
  portnodata INTEGER,
  portnoimage INTEGER,
  conecttype INTEGER
);
-- Preferences: exactly one row.
CREATE TABLE Configdata (
  language INTEGER DEFAULT 0,
  imechk INTEGER DEFAULT 0,
  encoding INTEGER DEFAULT 0
);
INSERT INTO Configdata DEFAULT VALUES;
-- Operation log.
CREATE TABLE syoriLog (
  mode INTEGER,
  syoribi TEXT,
  data TEXT
);
-- One row per setting the reader reports in its ?ALLEX reply (the stand-in reader's defaults hold
-- the same names): the first read then marks each one as present (check1), so that a send carries
-- them all. A name without a row is added by the read without that mark (DatabeseClass.SettingsFileLoad.cs:567).
INSERT INTO rederdata (comandname) VALUES
  ('AZDIGIT'), ('AZEDIT'), ('AZFOOT'), ('AZHEAD'), ('AZMODE'), ('BR'), ('BUZ'), ('C128DIGIT'),
  ('C128EDIT'), ('C128FOOT'), ('C128HEAD'), ('C128MODE'), ('C39DIGIT'), ('C39EDIT'), ('C39FOOT'),
  ('C39HEAD'), ('C39MODE'), ('C39SS'), ('C93DIGIT'), ('C93EDIT'), ('C93FOOT'), ('C93HEAD'),
  ('C93MODE'), ('CAMFLIP'), ('CAMTX'), ('CAPINTVL'), ('CAPLIM'), ('CBCHK'), ('CBCS'), ('CBDIGIT'),
  ('CBEDIT'), ('CBFOOT'), ('CBHEAD'), ('CBMODE'), ('CBSS'), ('CCDIGIT'), ('CCEDIT'), ('CCFOOT'),
  ('CCHEAD'), ('CCLMODE'), ('CCMODE'), ('CDTX'), ('CHATT'), ('CHKBCR'), ('CMDRES'), ('CONTINTVL'),
  ('CONTMODE'), ('CONTROI'), ('CONTTX'), ('CONTVRFY'), ('CONTVTIM'), ('CTRLCHAR'), ('DBDIGIT'),
  ('DBEDIT'), ('DBFOOT'), ('DBHEAD'), ('DBMODE'), ('DELAY'), ('DMDIGIT'), ('DMEDIT'), ('DMFOOT'),
  ('DMHEAD'), ('DMMODE'), ('DOUT1'), ('DOUT2'), ('DRTX'), ('DTTX'), ('ENABLETBL'), ('FCSAREA'),
  ('FCSDIST'), ('FCSRANGE1'), ('FCSRANGE2'), ('FTPCHOST'), ('FTPCHOSTDIR'), ('FTPCMODE'),
  ('FTPCNAMEFORM'), ('FTPCPASS'), ('FTPCTXTMODE'), ('FTPCTXTNAME'), ('FTPCTXTSEPA'), ('FTPCTYPE'),
  ('FTPCUSER'), ('GONGTX'), ('GOOUTTIM'), ('GS1AI'), ('GS1GS'), ('GW1ADR'), ('HEAD'), ('IEMODE'),
  ('IMGBUF'), ('IMGSEL'), ('IP1ADR'), ('ITFDIGIT'), ('ITFEDIT'), ('ITFFOOT'), ('ITFHEAD'),
  ('ITFMODE'), ('JE13SUM'), ('JE8SUM'), ('LABELS'), ('LIGHT'), ('LINKUPTOUT'), ('MAXIMG'), ('MDLTX'),
  ('MLTCTRL'), ('MLTDTX'), ('MLTGROUP'), ('MLTHTX'), ('MLTID'), ('MLTMEMBER'), ('MLTMODE'), ('MRTX'),
  ('MULTIRSY'), ('MYNAME'), ('NAMETX'), ('NGOUTTIM'), ('OCSCRTX'), ('OCXYTX'), ('OUTFORM'),
  ('OUTTIMING'), ('PAFAIL'), ('PANUMTX'), ('PAPASS'), ('PAXYTX'), ('PDFDIGIT'), ('PDFEDIT'),
  ('PDFFOOT'), ('PDFHEAD'), ('PDFMODE'), ('PGTX'), ('PLCADR'), ('PLCDTA'), ('PLCINTVL'),
  ('PLCMCEND'), ('PLCMODE'), ('PLCPAD'), ('PLCRESLIM'), ('PLCTIM'), ('PLCTRIG'), ('PMAGLTX'),
  ('PMFAIL'), ('PMNUMTX'), ('PMPASS'), ('PMRANGLE'), ('PMRANGLESTEP'), ('PMRBINMINMAX'),
  ('PMRFEATURES'), ('PMRMODE'), ('PMRMODELNO'), ('PMRPRESET'), ('PMRPYRAMID'), ('PMRROISIZE'),
  ('PMRSCALE'), ('PMRSCALESTEP'), ('PMRTHRESHS'), ('PMRTHRESHW'), ('PMSCLTX'), ('PMSCRTX'),
  ('PMXYTX'), ('PNTX'), ('POSTX'), ('PQITEM2D'), ('PQOKTH'), ('PQTX'), ('PQTYPE2D'), ('PREFIX'),
  ('QRDIGIT'), ('QREDIT'), ('QRFOOT'), ('QRHEAD'), ('QRMODE'), ('QTTX'), ('ROIOUTFORM'), ('RTTX'),
  ('SEPA'), ('SHDCORRECTION'), ('SOFFCMD'), ('SONCMD'), ('STPDECLIM'), ('STPROISIZE'),
  ('STPSHUTTLIM'), ('SUFFIX'), ('SYMIDTX'), ('SYNCMODE'), ('TBLTX'), ('TCP1CRTIM'), ('TCP1PORT'),
  ('TCP1STOUT'), ('TCP1SVADR'), ('TERM'), ('TESTMODE'), ('TMN'), ('TOTALLIM'), ('TRPCORRECTION'),
  ('TRPROI'), ('TTTX'), ('UADIR'), ('UAFILETYPE'), ('UAMODE'), ('UATXTMODE'), ('UATXTNAME'),
  ('UATXTSEPA'), ('UJEDIGIT'), ('UJEEDIT'), ('UJEFOOT'), ('UJEHEAD'), ('UJEMODE'), ('UMUAREA'),
  ('UPCAFORM'), ('UPCANS'), ('UPCASUM'), ('UPCEFORM'), ('UPCENS'), ('UPCESUM'), ('WLANCH'),
  ('WLANEN'), ('XYTX'), ('FCSMAG'), ('RSY0MULTI');
-- Area 0, the set-up flow's working area: its settings are built from their stored fields too.
INSERT INTO rederdata (comandname) VALUES
  ('ROI0SET'), ('ROI0SIZE'), ('ROI0TOUT'), ('ROI0BINTYPE'), ('ROI0BINMINMAX'), ('ROI0BINBLOCK'), ('ROI0BLUR'),
  ('ROI0BINBLUR'), ('ROC0MODE'), ('ROC0FONT'), ('ROC0REXP'), ('ROC0SCORE'), ('ROC0ANGLE'), ('ROC0EDIT'),
  ('RPA0MODE'), ('RPA0BLOB'), ('RPA0AREA'), ('RPA0WIDTH'), ('RPA0HEIGHT'), ('RPM0MODE'), ('RPM0MODELNO'),
  ('RPM0PATTERN'), ('RPM0SCORE'), ('RPM0SCALE'), ('RPM0ANGLE');
-- The table settings are type 16 and the areas' code-reading settings (RSY) type 17: the table
-- list and the processing-area list read them by type (DatabeseClass.getTablelist,
-- getInspectionArealist), the latter with the ROI, ROC, RPA and RPM settings by name.
WITH RECURSIVE n(i) AS (SELECT 0 UNION ALL SELECT i + 1 FROM n WHERE i < 30)
INSERT INTO rederdata (comandname, type)
  SELECT 'TBL' || i || column1, 16 FROM n, (VALUES ('NAME'), ('SHUTT'), ('GAIN'), ('BLKLV'), ('TOUT'), ('FLASH'), ('IMGPROC'), ('ROINO'));
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 20)
INSERT INTO rederdata (comandname, type)
  SELECT column1 || i || column2, CASE column1 WHEN 'RSY' THEN 17 ELSE 0 END FROM n, (VALUES
    ('ROI', 'SET'), ('ROI', 'SIZE'), ('ROI', 'TOUT'), ('ROI', 'BINTYPE'), ('ROI', 'BINMINMAX'), ('ROI', 'BINBLOCK'),
    ('ROI', 'BLUR'), ('ROI', 'BINBLUR'), ('ROI', 'VERIMODE'), ('ROI', 'VERIDATA'), ('ROI', 'VERIMASK'),
    ('ROI', 'VERIROINO'), ('ROI', 'VERISTART'), ('ROI', 'VERIDSTSTART'), ('ROI', 'REPLACE1'), ('ROI', 'REPLACE2'),
    ('ROI', 'REPLACE3'), ('ROI', 'REPLACE4'), ('ROI', 'REPLACE5'),
    ('RSY', 'TYPE'), ('RSY', 'MIRROR'), ('RSY', 'DPM'), ('RSY', 'MULTI'), ('RSY', 'VERIMODE'), ('RSY', 'VERIDATA'),
    ('RSY', 'VERIMASK'), ('RSY', 'VERIROINO'), ('RSY', 'VERISTART'),
    ('ROC', 'MODE'), ('ROC', 'FONT'), ('ROC', 'REXP'), ('ROC', 'SCORE'), ('ROC', 'ANGLE'), ('ROC', 'EDIT'),
    ('RPA', 'MODE'), ('RPA', 'BLOB'), ('RPA', 'AREA'), ('RPA', 'WIDTH'), ('RPA', 'HEIGHT'), ('RPA', 'FAILRETRY'),
    ('RPM', 'MODE'), ('RPM', 'MODELNO'), ('RPM', 'PATTERN'), ('RPM', 'SCORE'), ('RPM', 'SCALE'), ('RPM', 'ANGLE'),
    ('RPM', 'OVERLAP'), ('RPM', 'FAILRETRY'),
    ('OUT', 'VRFYC'), ('OUT', 'VRFYD'), ('OUT', 'VRFYS'), ('PMRMODELNAME', ''));
-- Settings of several values: DatabeseClass.SetCOMMAND_G joins dats1..dats<datscnt>, so each
-- has its field count (as the reader reports it) before the first read sets it.
UPDATE rederdata SET datscnt = 2 WHERE comandname IN ('AZDIGIT', 'AZEDIT', 'C128DIGIT', 'C128EDIT',
  'C39DIGIT', 'C39EDIT', 'C93DIGIT', 'C93EDIT', 'CAPINTVL', 'CBDIGIT', 'CBEDIT', 'CCDIGIT', 'CCEDIT',
  'CHATT', 'CONTINTVL', 'CONTROI', 'CONTVTIM', 'DBDIGIT', 'DBEDIT', 'DELAY', 'DMDIGIT', 'DMEDIT',
  'FCSRANGE1', 'ITFDIGIT', 'ITFEDIT', 'PDFDIGIT', 'PDFEDIT', 'PMRANGLE', 'PMRBINMINMAX', 'PMRSCALE',
  'QRDIGIT', 'QREDIT', 'TOTALLIM', 'UJEDIGIT', 'UJEEDIT')
  OR comandname GLOB 'ROI*BINMINMAX' OR comandname GLOB 'ROC*EDIT' OR comandname GLOB 'RPM*SCALE'
  OR comandname GLOB 'RPM*ANGLE' OR comandname GLOB 'OUT*VRFYC';
UPDATE rederdata SET datscnt = 3 WHERE comandname GLOB 'RPA*AREA' OR comandname GLOB 'RPA*WIDTH' OR comandname GLOB 'RPA*HEIGHT';
UPDATE rederdata SET datscnt = 4 WHERE comandname IN ('FCSAREA', 'PMRPYRAMID', 'PMRROISIZE', 'STPROISIZE', 'UMUAREA')
  OR comandname GLOB 'ROI*SIZE';
UPDATE rederdata SET datscnt = 5 WHERE comandname GLOB 'TBL*FLASH' OR comandname GLOB 'TBL*IMGPROC';
UPDATE rederdata SET datscnt = 16 WHERE comandname = 'TRPROI';
