-- The firmware database lanravan3.esc in text form: the build runs it through sqlite3 to make
-- the SQLite file next to the exe (SelnoMex.csproj, target MakeDatabase); the program reads it
-- through the System.Data.OleDb replacement in stubs/OleDb.
--   Application  the database's version; a value above 0 tells the program the database is there.
--   Firmware     one row per controller type and firmware version: data1..data3 are the images as
--                Intel HEX text, flashed in that order (bootloader loader, bootloader, main
--                firmware). A main image carries the identity it makes the controller report
--                (type + version, 7 ASCII characters) at flash address 0x1FF8.
--   Defaults     the factory settings of a firmware: 64 values v0..v63 after the key and a
--                description (FormR1's defaultvalues, FormB1's DEF_ bytes, the rest 0).

CREATE TABLE Application (app_major_version INTEGER, minor_version INTEGER);
INSERT INTO Application VALUES (3, 0);

CREATE TABLE Firmware (primary_key INTEGER PRIMARY KEY, esc_type TEXT, esc_name TEXT,
	firmware_version TEXT, release_version TEXT, default_key INTEGER, data1 TEXT, data2 TEXT, data3 TEXT);

CREATE TABLE Defaults (default_key INTEGER PRIMARY KEY, description TEXT,
	v0 INTEGER, v1 INTEGER, v2 INTEGER, v3 INTEGER, v4 INTEGER, v5 INTEGER, v6 INTEGER, v7 INTEGER,
	v8 INTEGER, v9 INTEGER, v10 INTEGER, v11 INTEGER, v12 INTEGER, v13 INTEGER, v14 INTEGER, v15 INTEGER,
	v16 INTEGER, v17 INTEGER, v18 INTEGER, v19 INTEGER, v20 INTEGER, v21 INTEGER, v22 INTEGER, v23 INTEGER,
	v24 INTEGER, v25 INTEGER, v26 INTEGER, v27 INTEGER, v28 INTEGER, v29 INTEGER, v30 INTEGER, v31 INTEGER,
	v32 INTEGER, v33 INTEGER, v34 INTEGER, v35 INTEGER, v36 INTEGER, v37 INTEGER, v38 INTEGER, v39 INTEGER,
	v40 INTEGER, v41 INTEGER, v42 INTEGER, v43 INTEGER, v44 INTEGER, v45 INTEGER, v46 INTEGER, v47 INTEGER,
	v48 INTEGER, v49 INTEGER, v50 INTEGER, v51 INTEGER, v52 INTEGER, v53 INTEGER, v54 INTEGER, v55 INTEGER,
	v56 INTEGER, v57 INTEGER, v58 INTEGER, v59 INTEGER, v60 INTEGER, v61 INTEGER, v62 INTEGER, v63 INTEGER);

INSERT INTO Defaults VALUES (1, 'R2TM factory settings',
	85, 0, 99, 128, 3, 0, 0, 9, 128, 11, 204, 0, 178, 4, 2, 1,
	255, 3, 3, 8, 91, 15, 61, 85, 0, 1, 0, 1, 1, 175, 10, 253,
	11, 0, 25, 1, 44, 0, 175, 10, 253, 11, 0, 25, 1, 200, 25, 10,
	60, 192, 237, 7, 252, 241, 230, 219, 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Defaults VALUES (2, 'B1R0 factory settings',
	85, 1, 51, 51, 1, 2, 230, 0, 40, 3, 3, 0, 6, 148, 8, 248,
	11, 93, 67, 7, 252, 241, 230, 219, 0, 0, 0, 0, 0, 0, 0, 0,
	0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
	0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Defaults VALUES (3, 'B1R2 factory settings',
	85, 1, 51, 51, 1, 2, 230, 0, 40, 3, 3, 0, 6, 148, 8, 248,
	11, 93, 67, 7, 252, 241, 230, 219, 0, 0, 0, 0, 0, 0, 0, 0,
	0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
	0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Defaults VALUES (4, 'BX1T factory settings',
	85, 1, 51, 51, 1, 2, 230, 0, 40, 3, 3, 0, 6, 148, 8, 248,
	11, 93, 67, 7, 252, 241, 230, 219, 0, 0, 0, 0, 0, 0, 0, 0,
	0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
	0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);

INSERT INTO Defaults VALUES (5, 'R2TM V274 factory settings',
	85, 0, 99, 128, 3, 0, 0, 9, 128, 11, 204, 0, 178, 4, 2, 51,
	255, 3, 3, 8, 91, 15, 61, 85, 0, 1, 0, 1, 1, 175, 10, 253,
	11, 0, 25, 1, 44, 0, 175, 10, 253, 11, 0, 25, 1, 200, 25, 10,
	60, 192, 237, 7, 252, 241, 230, 219, 0, 0, 0, 0, 0, 0, 0, 0);

INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (1, 'R2TM', 'R2TM V272', '272', 'V272', 1, ':1000000053656C6E6F4D6578205232544D20666991
:10001000726D776172652056323732000000000041
:081FF8005232544D3237320021
:00000001FF');
INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (2, 'R2TM', 'R2TM V276', '276', 'V276', 1, ':1000000053656C6E6F4D6578205232544D20666991
:10001000726D77617265205632373600000000003D
:081FF8005232544D323736001D
:00000001FF');
INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (3, 'R2TM', 'R2TM V278', '278', 'V278', 1, ':1000000053656C6E6F4D6578205232544D20666991
:10001000726D77617265205632373800000000003B
:081FF8005232544D323738001B
:00000001FF');
INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (4, 'B1R0', 'B1R0 V033', '033', 'V033', 2, ':1000000053656C6E6F4D65782042315230206669C1
:10001000726D776172652056303333000000000046
:081FF800423152303033330056
:00000001FF');
INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (5, 'B1R0', 'B1R0 V042', '042', 'V042', 2, ':1000000053656C6E6F4D65782042315230206669C1
:10001000726D776172652056303432000000000046
:081FF800423152303034320056
:00000001FF');
INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (6, 'B1R2', 'B1R2 V042', '042', 'V042', 3, ':1000000053656C6E6F4D65782042315232206669BF
:10001000726D776172652056303432000000000046
:081FF800423152323034320054
:00000001FF');
INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (7, 'B1R2', 'B1R2 V044', '044', 'V044', 3, ':1000000053656C6E6F4D65782042315232206669BF
:10001000726D776172652056303434000000000044
:081FF800423152323034340052
:00000001FF');
INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (8, 'BX1T', 'BX1T V045', '045', 'V045', 4, ':1000000053656C6E6F4D6578204258315420666997
:10001000726D776172652056303435000000000043
:081FF800425831543034350029
:00000001FF');
INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (9, 'BX1T', 'BX1T V210', '210', 'V210', 4, ':1000000053656C6E6F4D6578204258315420666997
:10001000726D776172652056323130000000000049
:081FF80042583154323130002F
:00000001FF');
INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (10, 'BX1T', 'BX1T V212', '212', 'V212', 4, ':1000000053656C6E6F4D6578204258315420666997
:10001000726D776172652056323132000000000047
:081FF80042583154323132002D
:00000001FF');
INSERT INTO Firmware (primary_key, esc_type, esc_name, firmware_version, release_version, default_key, data3)
	VALUES (11, 'R2TM', 'R2TM V274', '274', 'V274', 5, ':1000000053656C6E6F4D6578205232544D20666991
:10001000726D77617265205632373400000000003F
:081FF8005232544D323734001F
:00000001FF');

-- Every firmware comes with the same bootloader loader and bootloader images.
UPDATE Firmware SET data1 = ':1010000053656C6E6F4D6578206C6F61646572001E
:00000001FF',
	data2 = ':1018000053656C6E6F4D657820626F6F746C6F619D
:10181000646572000000000000000000000000008D
:00000001FF';
