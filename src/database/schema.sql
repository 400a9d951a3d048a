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
