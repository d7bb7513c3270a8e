-- EvtaDex.sql: the feed library of TelbeVan as a plain SQLite script.
-- Build: sqlite3 lib/EvtaDex.mdb < EvtaDex.sql  (an SQLite file under the .mdb name the code opens).
--
-- Tables and who reads them:
--   Headings          87 rows; row k (Fld_No = k) describes Headings_Index value k (CPackage.SQLReadHeadings).
--   Library, FeedList the 87 feed columns, in Headings order and with the same names (SELECT * copies by position).
--   Categories        the 13 feed categories in the order of enum Fd_Category_Index.
--   Tooltips          "Form:Internal_Name" -> tooltip text.
--   Sidebar           one row per sidebar key of Constants.cs (sb_*), found by MAPPED_VARIABLE.
--   Sidebar_Defaults  14 rows, read without ORDER BY, so they are inserted in the order they are shown.
--
-- Units of the feed columns are those in Headings.Fld_Unit: "% DM" of dry matter, "% AsFed" (DM itself),
-- "% CP" of crude protein, "% FA" of total fatty acids, "% NDF", "% P", "% RUP", "% Starch",
-- "%/h", "Mcal/kg" DM, "mg/kg" DM, "IU/kg" DM, "g/g" (absorption coefficients, 0-1).
-- Library composition values are typical feed-table values (published feed composition tables).
-- Fd_RUP_Base and Fd_DE_Base are the program's own estimates (CPackage.Esimate_Feed_RUP and
-- Esimate_Feed_DE as the edit form calls them; lactating-cow settings, in vitro NDF option off;
-- calf liquid feeds with the young-calf equation).
-- Numeric columns are declared DOUBLE, not REAL: both get SQLite's REAL affinity, but Mono.Data.Sqlite
-- hands REAL columns back as System.Single (7 digits) and DOUBLE columns as System.Double.

PRAGMA foreign_keys = OFF;
BEGIN TRANSACTION;

DROP TABLE IF EXISTS Headings;
DROP TABLE IF EXISTS Library;
DROP TABLE IF EXISTS FeedList;
DROP TABLE IF EXISTS Categories;
DROP TABLE IF EXISTS Tooltips;
DROP TABLE IF EXISTS Sidebar;
DROP TABLE IF EXISTS Sidebar_Defaults;

-- ---------------------------------------------------------------------------------------------
-- Headings: the column dictionary. Fld_Type "int"/"double" marks numeric columns; text columns
-- contain "string" or "cbo" (the SQL writers quote those). Fld_Name_Unit is the display text.
CREATE TABLE Headings (
    Fld_No        INTEGER NOT NULL,
    Fld_Name      TEXT    NOT NULL,
    Fld_Label     TEXT,
    Fld_Unit      TEXT,
    Fld_Type      TEXT,
    Fld_Length    INTEGER,
    Fld_Decimals  INTEGER,
    Fld_Name_Unit TEXT
);

INSERT INTO Headings VALUES (0, 'Fd_Libr', 'Feed Library', 'N/A', 'string', 50, 0, 'Feed Library');
INSERT INTO Headings VALUES (1, 'Fd_UID', 'Unique Identifier', 'N/A', 'string', 50, 0, 'UID');
INSERT INTO Headings VALUES (2, 'Fd_Index', 'Feed Index', 'N/A', 'int', 4, 0, 'Index');
INSERT INTO Headings VALUES (3, 'Fd_Name', 'Feed Name', 'N/A', 'string', 255, 0, 'Name');
INSERT INTO Headings VALUES (4, 'Fd_Category', 'Feed Category', 'N/A', 'cbo', 50, 0, 'Category');
INSERT INTO Headings VALUES (5, 'Fd_Type', 'Feed Type', 'N/A', 'string', 20, 0, 'Type');
INSERT INTO Headings VALUES (6, 'Fd_DM', 'Dry Matter', '% AsFed', 'double', 10, 2, 'DM (% AsFed)');
INSERT INTO Headings VALUES (7, 'Fd_Conc', 'Concentrate', '%', 'double', 10, 0, 'Concentrate (%)');
INSERT INTO Headings VALUES (8, 'Fd_Locked', 'Locked', 'N/A', 'int', 1, 0, 'Locked');
INSERT INTO Headings VALUES (9, 'Fd_DE_Base', 'Digestible Energy', 'Mcal/kg', 'double', 10, 3, 'DE (Mcal/kg)');
INSERT INTO Headings VALUES (10, 'Fd_ADF', 'Acid Detergent Fiber', '% DM', 'double', 10, 2, 'ADF (% DM)');
INSERT INTO Headings VALUES (11, 'Fd_NDF', 'Neutral Detergent Fiber', '% DM', 'double', 10, 2, 'NDF (% DM)');
INSERT INTO Headings VALUES (12, 'Fd_DNDF48_NDF', 'NDF Digestibility, 48 h in vitro', '% NDF', 'double', 10, 2, 'dNDF48 (% NDF)');
INSERT INTO Headings VALUES (13, 'Fd_Lg', 'Lignin', '% DM', 'double', 10, 2, 'Lignin (% DM)');
INSERT INTO Headings VALUES (14, 'Fd_CP', 'Crude Protein', '% DM', 'double', 10, 2, 'CP (% DM)');
INSERT INTO Headings VALUES (15, 'Fd_St', 'Starch', '% DM', 'double', 10, 2, 'Starch (% DM)');
INSERT INTO Headings VALUES (16, 'Fd_dcSt', 'Starch Digestibility', '% Starch', 'double', 10, 2, 'dcStarch (% Starch)');
INSERT INTO Headings VALUES (17, 'Fd_WSC', 'Water-Soluble Carbohydrates', '% DM', 'double', 10, 2, 'WSC (% DM)');
INSERT INTO Headings VALUES (18, 'Fd_CPARU', 'Protein A Fraction', '% CP', 'double', 10, 2, 'CP A (% CP)');
INSERT INTO Headings VALUES (19, 'Fd_CPBRU', 'Protein B Fraction', '% CP', 'double', 10, 2, 'CP B (% CP)');
INSERT INTO Headings VALUES (20, 'Fd_CPCRU', 'Protein C Fraction', '% CP', 'double', 10, 2, 'CP C (% CP)');
INSERT INTO Headings VALUES (21, 'Fd_dcRUP', 'RUP Digestibility', '% RUP', 'double', 10, 2, 'dRUP (% RUP)');
INSERT INTO Headings VALUES (22, 'Fd_CPs_CP', 'Soluble Protein', '% CP', 'double', 10, 2, 'Sol. CP (% CP)');
INSERT INTO Headings VALUES (23, 'Fd_KdRUP', 'B Fraction Degradation Rate', '%/h', 'double', 10, 2, 'Kd (%/h)');
INSERT INTO Headings VALUES (24, 'Fd_RUP_Base', 'Rumen-Undegradable Protein', '% CP', 'double', 10, 3, 'RUP (% CP)');
INSERT INTO Headings VALUES (25, 'Fd_NPN_CP', 'Non-Protein Nitrogen', '% CP', 'double', 10, 2, 'NPN (% CP)');
INSERT INTO Headings VALUES (26, 'Fd_NDFIP', 'Neutral Detergent Insoluble Protein', '% CP', 'double', 10, 2, 'NDICP (% CP)');
INSERT INTO Headings VALUES (27, 'Fd_ADFIP', 'Acid Detergent Insoluble Protein', '% CP', 'double', 10, 2, 'ADICP (% CP)');
INSERT INTO Headings VALUES (28, 'Fd_Arg_CP', 'Arginine', '% CP', 'double', 10, 2, 'Arg (% CP)');
INSERT INTO Headings VALUES (29, 'Fd_His_CP', 'Histidine', '% CP', 'double', 10, 2, 'His (% CP)');
INSERT INTO Headings VALUES (30, 'Fd_Ile_CP', 'Isoleucine', '% CP', 'double', 10, 2, 'Ile (% CP)');
INSERT INTO Headings VALUES (31, 'Fd_Leu_CP', 'Leucine', '% CP', 'double', 10, 2, 'Leu (% CP)');
INSERT INTO Headings VALUES (32, 'Fd_Lys_CP', 'Lysine', '% CP', 'double', 10, 2, 'Lys (% CP)');
INSERT INTO Headings VALUES (33, 'Fd_Met_CP', 'Methionine', '% CP', 'double', 10, 2, 'Met (% CP)');
INSERT INTO Headings VALUES (34, 'Fd_Phe_CP', 'Phenylalanine', '% CP', 'double', 10, 2, 'Phe (% CP)');
INSERT INTO Headings VALUES (35, 'Fd_Thr_CP', 'Threonine', '% CP', 'double', 10, 2, 'Thr (% CP)');
INSERT INTO Headings VALUES (36, 'Fd_Trp_CP', 'Tryptophan', '% CP', 'double', 10, 2, 'Trp (% CP)');
INSERT INTO Headings VALUES (37, 'Fd_Val_CP', 'Valine', '% CP', 'double', 10, 2, 'Val (% CP)');
INSERT INTO Headings VALUES (38, 'Fd_CFat', 'Crude Fat (Ether Extract)', '% DM', 'double', 10, 2, 'EE (% DM)');
INSERT INTO Headings VALUES (39, 'Fd_dcFA', 'Fatty Acid Digestibility', '% FA', 'double', 10, 2, 'dcFA (% FA)');
INSERT INTO Headings VALUES (40, 'Fd_FA', 'Total Fatty Acids', '% DM', 'double', 10, 2, 'FA (% DM)');
INSERT INTO Headings VALUES (41, 'Fd_Ash', 'Ash', '% DM', 'double', 10, 2, 'Ash (% DM)');
INSERT INTO Headings VALUES (42, 'Fd_C120_FA', 'Lauric Acid (C12:0)', '% FA', 'double', 10, 2, 'C12:0 (% FA)');
INSERT INTO Headings VALUES (43, 'Fd_C140_FA', 'Myristic Acid (C14:0)', '% FA', 'double', 10, 2, 'C14:0 (% FA)');
INSERT INTO Headings VALUES (44, 'Fd_C160_FA', 'Palmitic Acid (C16:0)', '% FA', 'double', 10, 2, 'C16:0 (% FA)');
INSERT INTO Headings VALUES (45, 'Fd_C161_FA', 'Palmitoleic Acid (C16:1)', '% FA', 'double', 10, 2, 'C16:1 (% FA)');
INSERT INTO Headings VALUES (46, 'Fd_C180_FA', 'Stearic Acid (C18:0)', '% FA', 'double', 10, 2, 'C18:0 (% FA)');
INSERT INTO Headings VALUES (47, 'Fd_C181t_FA', 'Trans C18:1 Fatty Acids', '% FA', 'double', 10, 2, 'C18:1 trans (% FA)');
INSERT INTO Headings VALUES (48, 'Fd_C181c_FA', 'Oleic Acid (C18:1 cis)', '% FA', 'double', 10, 2, 'C18:1 cis (% FA)');
INSERT INTO Headings VALUES (49, 'Fd_C182_FA', 'Linoleic Acid (C18:2)', '% FA', 'double', 10, 2, 'C18:2 (% FA)');
INSERT INTO Headings VALUES (50, 'Fd_C183_FA', 'Linolenic Acid (C18:3)', '% FA', 'double', 10, 2, 'C18:3 (% FA)');
INSERT INTO Headings VALUES (51, 'Fd_OtherFA_FA', 'Other Fatty Acids', '% FA', 'double', 10, 2, 'Other FA (% FA)');
INSERT INTO Headings VALUES (52, 'Fd_Ca', 'Calcium', '% DM', 'double', 10, 3, 'Ca (% DM)');
INSERT INTO Headings VALUES (53, 'Fd_P', 'Phosphorus', '% DM', 'double', 10, 3, 'P (% DM)');
INSERT INTO Headings VALUES (54, 'Fd_Pinorg_P', 'Inorganic Phosphorus', '% P', 'double', 10, 2, 'Inorganic P (% P)');
INSERT INTO Headings VALUES (55, 'Fd_Porg_P', 'Organic Phosphorus', '% P', 'double', 10, 2, 'Organic P (% P)');
INSERT INTO Headings VALUES (56, 'Fd_Na', 'Sodium', '% DM', 'double', 10, 3, 'Na (% DM)');
INSERT INTO Headings VALUES (57, 'Fd_Cl', 'Chlorine', '% DM', 'double', 10, 3, 'Cl (% DM)');
INSERT INTO Headings VALUES (58, 'Fd_K', 'Potassium', '% DM', 'double', 10, 3, 'K (% DM)');
INSERT INTO Headings VALUES (59, 'Fd_Mg', 'Magnesium', '% DM', 'double', 10, 3, 'Mg (% DM)');
INSERT INTO Headings VALUES (60, 'Fd_S', 'Sulfur', '% DM', 'double', 10, 3, 'S (% DM)');
INSERT INTO Headings VALUES (61, 'Fd_Cr', 'Chromium', 'mg/kg', 'double', 10, 2, 'Cr (mg/kg)');
INSERT INTO Headings VALUES (62, 'Fd_Co', 'Cobalt', 'mg/kg', 'double', 10, 2, 'Co (mg/kg)');
INSERT INTO Headings VALUES (63, 'Fd_Cu', 'Copper', 'mg/kg', 'double', 10, 2, 'Cu (mg/kg)');
INSERT INTO Headings VALUES (64, 'Fd_Fe', 'Iron', 'mg/kg', 'double', 10, 2, 'Fe (mg/kg)');
INSERT INTO Headings VALUES (65, 'Fd_I', 'Iodine', 'mg/kg', 'double', 10, 2, 'I (mg/kg)');
INSERT INTO Headings VALUES (66, 'Fd_Mn', 'Manganese', 'mg/kg', 'double', 10, 2, 'Mn (mg/kg)');
INSERT INTO Headings VALUES (67, 'Fd_Mo', 'Molybdenum', 'mg/kg', 'double', 10, 2, 'Mo (mg/kg)');
INSERT INTO Headings VALUES (68, 'Fd_Se', 'Selenium', 'mg/kg', 'double', 10, 2, 'Se (mg/kg)');
INSERT INTO Headings VALUES (69, 'Fd_Zn', 'Zinc', 'mg/kg', 'double', 10, 2, 'Zn (mg/kg)');
INSERT INTO Headings VALUES (70, 'Fd_B_Carotene', 'Beta-Carotene', 'mg/kg', 'double', 10, 2, 'B-Carotene (mg/kg)');
INSERT INTO Headings VALUES (71, 'Fd_Biotin', 'Biotin', 'mg/kg', 'double', 10, 2, 'Biotin (mg/kg)');
INSERT INTO Headings VALUES (72, 'Fd_Choline', 'Choline', 'mg/kg', 'double', 10, 1, 'Choline (mg/kg)');
INSERT INTO Headings VALUES (73, 'Fd_Niacin', 'Niacin', 'mg/kg', 'double', 10, 1, 'Niacin (mg/kg)');
INSERT INTO Headings VALUES (74, 'Fd_VitA', 'Vitamin A', 'IU/kg', 'double', 10, 0, 'Vit A (IU/kg)');
INSERT INTO Headings VALUES (75, 'Fd_VitD', 'Vitamin D', 'IU/kg', 'double', 10, 0, 'Vit D (IU/kg)');
INSERT INTO Headings VALUES (76, 'Fd_VitE', 'Vitamin E', 'IU/kg', 'double', 10, 0, 'Vit E (IU/kg)');
INSERT INTO Headings VALUES (77, 'Fd_acCa', 'Calcium Absorption Coefficient', 'g/g', 'double', 10, 4, 'Abs. Coef. Ca (g/g)');
INSERT INTO Headings VALUES (78, 'Fd_acPtot', 'Phosphorus Absorption Coefficient', 'g/g', 'double', 10, 4, 'Abs. Coef. P (g/g)');
INSERT INTO Headings VALUES (79, 'Fd_acNa', 'Sodium Absorption Coefficient', 'g/g', 'double', 10, 4, 'Abs. Coef. Na (g/g)');
INSERT INTO Headings VALUES (80, 'Fd_acCl', 'Chlorine Absorption Coefficient', 'g/g', 'double', 10, 4, 'Abs. Coef. Cl (g/g)');
INSERT INTO Headings VALUES (81, 'Fd_acK', 'Potassium Absorption Coefficient', 'g/g', 'double', 10, 4, 'Abs. Coef. K (g/g)');
INSERT INTO Headings VALUES (82, 'Fd_acCu', 'Copper Absorption Coefficient', 'g/g', 'double', 10, 4, 'Abs. Coef. Cu (g/g)');
INSERT INTO Headings VALUES (83, 'Fd_acFe', 'Iron Absorption Coefficient', 'g/g', 'double', 10, 4, 'Abs. Coef. Fe (g/g)');
INSERT INTO Headings VALUES (84, 'Fd_acMg', 'Magnesium Absorption Coefficient', 'g/g', 'double', 10, 4, 'Abs. Coef. Mg (g/g)');
INSERT INTO Headings VALUES (85, 'Fd_acMn', 'Manganese Absorption Coefficient', 'g/g', 'double', 10, 4, 'Abs. Coef. Mn (g/g)');
INSERT INTO Headings VALUES (86, 'Fd_acZn', 'Zinc Absorption Coefficient', 'g/g', 'double', 10, 4, 'Abs. Coef. Zn (g/g)');

-- ---------------------------------------------------------------------------------------------
-- Library: the feed library (system feeds have Fd_Locked = 1; feeds users save have 0).
CREATE TABLE Library (
    Fd_Libr        TEXT,                    --  0
    Fd_UID         TEXT,                    --  1
    Fd_Index       INTEGER,                 --  2
    Fd_Name        TEXT COLLATE NOCASE,     --  3
    Fd_Category    TEXT COLLATE NOCASE,     --  4
    Fd_Type        TEXT,                    --  5
    Fd_DM          DOUBLE,                  --  6 % AsFed
    Fd_Conc        DOUBLE,                  --  7 %
    Fd_Locked      INTEGER,                 --  8
    Fd_DE_Base     DOUBLE,                  --  9 Mcal/kg
    Fd_ADF         DOUBLE,                  -- 10 % DM
    Fd_NDF         DOUBLE,                  -- 11 % DM
    Fd_DNDF48_NDF  DOUBLE,                  -- 12 % NDF
    Fd_Lg          DOUBLE,                  -- 13 % DM
    Fd_CP          DOUBLE,                  -- 14 % DM
    Fd_St          DOUBLE,                  -- 15 % DM
    Fd_dcSt        DOUBLE,                  -- 16 % Starch
    Fd_WSC         DOUBLE,                  -- 17 % DM
    Fd_CPARU       DOUBLE,                  -- 18 % CP
    Fd_CPBRU       DOUBLE,                  -- 19 % CP
    Fd_CPCRU       DOUBLE,                  -- 20 % CP
    Fd_dcRUP       DOUBLE,                  -- 21 % RUP
    Fd_CPs_CP      DOUBLE,                  -- 22 % CP
    Fd_KdRUP       DOUBLE,                  -- 23 %/h
    Fd_RUP_Base    DOUBLE,                  -- 24 % CP
    Fd_NPN_CP      DOUBLE,                  -- 25 % CP
    Fd_NDFIP       DOUBLE,                  -- 26 % CP
    Fd_ADFIP       DOUBLE,                  -- 27 % CP
    Fd_Arg_CP      DOUBLE,                  -- 28 % CP
    Fd_His_CP      DOUBLE,                  -- 29 % CP
    Fd_Ile_CP      DOUBLE,                  -- 30 % CP
    Fd_Leu_CP      DOUBLE,                  -- 31 % CP
    Fd_Lys_CP      DOUBLE,                  -- 32 % CP
    Fd_Met_CP      DOUBLE,                  -- 33 % CP
    Fd_Phe_CP      DOUBLE,                  -- 34 % CP
    Fd_Thr_CP      DOUBLE,                  -- 35 % CP
    Fd_Trp_CP      DOUBLE,                  -- 36 % CP
    Fd_Val_CP      DOUBLE,                  -- 37 % CP
    Fd_CFat        DOUBLE,                  -- 38 % DM
    Fd_dcFA        DOUBLE,                  -- 39 % FA
    Fd_FA          DOUBLE,                  -- 40 % DM
    Fd_Ash         DOUBLE,                  -- 41 % DM
    Fd_C120_FA     DOUBLE,                  -- 42 % FA
    Fd_C140_FA     DOUBLE,                  -- 43 % FA
    Fd_C160_FA     DOUBLE,                  -- 44 % FA
    Fd_C161_FA     DOUBLE,                  -- 45 % FA
    Fd_C180_FA     DOUBLE,                  -- 46 % FA
    Fd_C181t_FA    DOUBLE,                  -- 47 % FA
    Fd_C181c_FA    DOUBLE,                  -- 48 % FA
    Fd_C182_FA     DOUBLE,                  -- 49 % FA
    Fd_C183_FA     DOUBLE,                  -- 50 % FA
    Fd_OtherFA_FA  DOUBLE,                  -- 51 % FA
    Fd_Ca          DOUBLE,                  -- 52 % DM
    Fd_P           DOUBLE,                  -- 53 % DM
    Fd_Pinorg_P    DOUBLE,                  -- 54 % P
    Fd_Porg_P      DOUBLE,                  -- 55 % P
    Fd_Na          DOUBLE,                  -- 56 % DM
    Fd_Cl          DOUBLE,                  -- 57 % DM
    Fd_K           DOUBLE,                  -- 58 % DM
    Fd_Mg          DOUBLE,                  -- 59 % DM
    Fd_S           DOUBLE,                  -- 60 % DM
    Fd_Cr          DOUBLE,                  -- 61 mg/kg
    Fd_Co          DOUBLE,                  -- 62 mg/kg
    Fd_Cu          DOUBLE,                  -- 63 mg/kg
    Fd_Fe          DOUBLE,                  -- 64 mg/kg
    Fd_I           DOUBLE,                  -- 65 mg/kg
    Fd_Mn          DOUBLE,                  -- 66 mg/kg
    Fd_Mo          DOUBLE,                  -- 67 mg/kg
    Fd_Se          DOUBLE,                  -- 68 mg/kg
    Fd_Zn          DOUBLE,                  -- 69 mg/kg
    Fd_B_Carotene  DOUBLE,                  -- 70 mg/kg
    Fd_Biotin      DOUBLE,                  -- 71 mg/kg
    Fd_Choline     DOUBLE,                  -- 72 mg/kg
    Fd_Niacin      DOUBLE,                  -- 73 mg/kg
    Fd_VitA        DOUBLE,                  -- 74 IU/kg
    Fd_VitD        DOUBLE,                  -- 75 IU/kg
    Fd_VitE        DOUBLE,                  -- 76 IU/kg
    Fd_acCa        DOUBLE,                  -- 77 g/g
    Fd_acPtot      DOUBLE,                  -- 78 g/g
    Fd_acNa        DOUBLE,                  -- 79 g/g
    Fd_acCl        DOUBLE,                  -- 80 g/g
    Fd_acK         DOUBLE,                  -- 81 g/g
    Fd_acCu        DOUBLE,                  -- 82 g/g
    Fd_acFe        DOUBLE,                  -- 83 g/g
    Fd_acMg        DOUBLE,                  -- 84 g/g
    Fd_acMn        DOUBLE,                  -- 85 g/g
    Fd_acZn        DOUBLE                   -- 86 g/g
);

-- ---------------------------------------------------------------------------------------------
-- FeedList: the feeds of the current ration; same columns in the same order as Library.
-- The program empties it at every start.
CREATE TABLE FeedList (
    Fd_Libr        TEXT,                    --  0
    Fd_UID         TEXT,                    --  1
    Fd_Index       INTEGER,                 --  2
    Fd_Name        TEXT COLLATE NOCASE,     --  3
    Fd_Category    TEXT COLLATE NOCASE,     --  4
    Fd_Type        TEXT,                    --  5
    Fd_DM          DOUBLE,                  --  6 % AsFed
    Fd_Conc        DOUBLE,                  --  7 %
    Fd_Locked      INTEGER,                 --  8
    Fd_DE_Base     DOUBLE,                  --  9 Mcal/kg
    Fd_ADF         DOUBLE,                  -- 10 % DM
    Fd_NDF         DOUBLE,                  -- 11 % DM
    Fd_DNDF48_NDF  DOUBLE,                  -- 12 % NDF
    Fd_Lg          DOUBLE,                  -- 13 % DM
    Fd_CP          DOUBLE,                  -- 14 % DM
    Fd_St          DOUBLE,                  -- 15 % DM
    Fd_dcSt        DOUBLE,                  -- 16 % Starch
    Fd_WSC         DOUBLE,                  -- 17 % DM
    Fd_CPARU       DOUBLE,                  -- 18 % CP
    Fd_CPBRU       DOUBLE,                  -- 19 % CP
    Fd_CPCRU       DOUBLE,                  -- 20 % CP
    Fd_dcRUP       DOUBLE,                  -- 21 % RUP
    Fd_CPs_CP      DOUBLE,                  -- 22 % CP
    Fd_KdRUP       DOUBLE,                  -- 23 %/h
    Fd_RUP_Base    DOUBLE,                  -- 24 % CP
    Fd_NPN_CP      DOUBLE,                  -- 25 % CP
    Fd_NDFIP       DOUBLE,                  -- 26 % CP
    Fd_ADFIP       DOUBLE,                  -- 27 % CP
    Fd_Arg_CP      DOUBLE,                  -- 28 % CP
    Fd_His_CP      DOUBLE,                  -- 29 % CP
    Fd_Ile_CP      DOUBLE,                  -- 30 % CP
    Fd_Leu_CP      DOUBLE,                  -- 31 % CP
    Fd_Lys_CP      DOUBLE,                  -- 32 % CP
    Fd_Met_CP      DOUBLE,                  -- 33 % CP
    Fd_Phe_CP      DOUBLE,                  -- 34 % CP
    Fd_Thr_CP      DOUBLE,                  -- 35 % CP
    Fd_Trp_CP      DOUBLE,                  -- 36 % CP
    Fd_Val_CP      DOUBLE,                  -- 37 % CP
    Fd_CFat        DOUBLE,                  -- 38 % DM
    Fd_dcFA        DOUBLE,                  -- 39 % FA
    Fd_FA          DOUBLE,                  -- 40 % DM
    Fd_Ash         DOUBLE,                  -- 41 % DM
    Fd_C120_FA     DOUBLE,                  -- 42 % FA
    Fd_C140_FA     DOUBLE,                  -- 43 % FA
    Fd_C160_FA     DOUBLE,                  -- 44 % FA
    Fd_C161_FA     DOUBLE,                  -- 45 % FA
    Fd_C180_FA     DOUBLE,                  -- 46 % FA
    Fd_C181t_FA    DOUBLE,                  -- 47 % FA
    Fd_C181c_FA    DOUBLE,                  -- 48 % FA
    Fd_C182_FA     DOUBLE,                  -- 49 % FA
    Fd_C183_FA     DOUBLE,                  -- 50 % FA
    Fd_OtherFA_FA  DOUBLE,                  -- 51 % FA
    Fd_Ca          DOUBLE,                  -- 52 % DM
    Fd_P           DOUBLE,                  -- 53 % DM
    Fd_Pinorg_P    DOUBLE,                  -- 54 % P
    Fd_Porg_P      DOUBLE,                  -- 55 % P
    Fd_Na          DOUBLE,                  -- 56 % DM
    Fd_Cl          DOUBLE,                  -- 57 % DM
    Fd_K           DOUBLE,                  -- 58 % DM
    Fd_Mg          DOUBLE,                  -- 59 % DM
    Fd_S           DOUBLE,                  -- 60 % DM
    Fd_Cr          DOUBLE,                  -- 61 mg/kg
    Fd_Co          DOUBLE,                  -- 62 mg/kg
    Fd_Cu          DOUBLE,                  -- 63 mg/kg
    Fd_Fe          DOUBLE,                  -- 64 mg/kg
    Fd_I           DOUBLE,                  -- 65 mg/kg
    Fd_Mn          DOUBLE,                  -- 66 mg/kg
    Fd_Mo          DOUBLE,                  -- 67 mg/kg
    Fd_Se          DOUBLE,                  -- 68 mg/kg
    Fd_Zn          DOUBLE,                  -- 69 mg/kg
    Fd_B_Carotene  DOUBLE,                  -- 70 mg/kg
    Fd_Biotin      DOUBLE,                  -- 71 mg/kg
    Fd_Choline     DOUBLE,                  -- 72 mg/kg
    Fd_Niacin      DOUBLE,                  -- 73 mg/kg
    Fd_VitA        DOUBLE,                  -- 74 IU/kg
    Fd_VitD        DOUBLE,                  -- 75 IU/kg
    Fd_VitE        DOUBLE,                  -- 76 IU/kg
    Fd_acCa        DOUBLE,                  -- 77 g/g
    Fd_acPtot      DOUBLE,                  -- 78 g/g
    Fd_acNa        DOUBLE,                  -- 79 g/g
    Fd_acCl        DOUBLE,                  -- 80 g/g
    Fd_acK         DOUBLE,                  -- 81 g/g
    Fd_acCu        DOUBLE,                  -- 82 g/g
    Fd_acFe        DOUBLE,                  -- 83 g/g
    Fd_acMg        DOUBLE,                  -- 84 g/g
    Fd_acMn        DOUBLE,                  -- 85 g/g
    Fd_acZn        DOUBLE                   -- 86 g/g
);

-- Library rows, one INSERT per feed; values in column order, DM basis unless the unit says otherwise.
-- 1 Corn Silage, Typical (Grain Crop Forage)
INSERT INTO Library VALUES (
  'Standard', 'STD-001', 1, 'Corn Silage, Typical', 'Grain Crop Forage', 'Forage', 35, 0, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  2.968, 25.6, 41, 58, 2.6, 8.8, 32, 90, 1.8,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  55, 33, 12, 60, 55, 4.5, 27.575, 40, 14, 8,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  1.96, 1.76, 3.45, 8.51, 2.54, 1.5, 4.08, 3.36, 0.51, 4.75,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  3.2, 73, 2.3, 4.3,  -- EE, dcFA, FA, ash
  0.3, 0.4, 17, 0.3, 2.4, 0, 20, 48, 7, 4.6,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.25, 0.24, 55, 45, 0.01, 0.29, 1.2, 0.16, 0.13,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1, 0.08, 5.5, 150, 0.15, 30, 0.8, 0.05, 24,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  15, 0.06, 450, 25, 0, 300, 25,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.3, 0.64, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 2 Wheat Straw (Grain Crop Forage)
INSERT INTO Library VALUES (
  'Standard', 'STD-002', 2, 'Wheat Straw', 'Grain Crop Forage', 'Forage', 91, 0, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  2.058, 50, 76, 35, 7.5, 4.5, 1, 80, 2,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  30, 50, 20, 45, 20, 6, 41.144, 10, 45, 20,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  3.5, 1.8, 3.7, 6.6, 3.3, 1.3, 4.3, 4, 1, 5.2,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  1.8, 73, 0.8, 7.5,  -- EE, dcFA, FA, ash
  1, 2, 30, 1.5, 4, 0, 12, 25, 15, 9.5,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.3, 0.06, 70, 30, 0.05, 0.4, 1.3, 0.1, 0.1,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1.5, 0.05, 3.5, 180, 0.1, 40, 0.8, 0.05, 12,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  2, 0.03, 250, 10, 0, 600, 10,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.3, 0.64, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 3 Alfalfa Hay, Mid-Maturity (Grass/Legume Forage)
INSERT INTO Library VALUES (
  'Standard', 'STD-003', 3, 'Alfalfa Hay, Mid-Maturity', 'Grass/Legume Forage', 'Forage', 89, 0, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  2.582, 32, 42, 45, 7, 19.5, 2, 90, 7,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  28, 62, 10, 65, 35, 9, 30.064, 15, 20, 9,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  4.4, 1.98, 4.24, 7.18, 4.98, 1.46, 4.66, 4.06, 1.53, 5.33,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  2.5, 73, 1.6, 10,  -- EE, dcFA, FA, ash
  0.5, 1, 22, 1.5, 3.5, 0, 4.5, 17, 35, 15,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  1.4, 0.28, 70, 30, 0.1, 0.5, 2.4, 0.28, 0.26,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1.5, 0.15, 8.5, 250, 0.2, 32, 1.2, 0.2, 22,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  30, 0.2, 1200, 40, 0, 1500, 40,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.3, 0.64, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 4 Alfalfa Haylage, Mid-Maturity (Grass/Legume Forage)
INSERT INTO Library VALUES (
  'Standard', 'STD-004', 4, 'Alfalfa Haylage, Mid-Maturity', 'Grass/Legume Forage', 'Forage', 40, 0, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  2.603, 33, 42, 47, 7.2, 21, 1.5, 90, 2.5,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  55, 37, 8, 60, 55, 10, 18.221, 45, 15, 8,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  3.92, 1.8, 4.33, 7.5, 4.82, 1.42, 4.84, 4.15, 1.2, 5.6,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  3.2, 73, 2, 11,  -- EE, dcFA, FA, ash
  0.5, 1, 21, 1.5, 3.5, 0, 5, 18, 32, 17.5,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  1.35, 0.32, 70, 30, 0.08, 0.55, 2.7, 0.26, 0.26,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1.5, 0.15, 9, 300, 0.2, 35, 1.2, 0.2, 25,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  40, 0.2, 1000, 40, 0, 500, 60,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.3, 0.64, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 5 Grass Hay, Cool-Season, Mid-Maturity (Grass/Legume Forage)
INSERT INTO Library VALUES (
  'Standard', 'STD-005', 5, 'Grass Hay, Cool-Season, Mid-Maturity', 'Grass/Legume Forage', 'Forage', 88, 0, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  2.483, 36, 60, 50, 5, 12, 2, 90, 10,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  30, 55, 15, 60, 30, 7, 36.18, 12, 40, 12,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  3.6, 1.7, 3.9, 7, 3.9, 1.4, 4.4, 3.8, 1.2, 5,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  2.5, 73, 1.6, 8,  -- EE, dcFA, FA, ash
  0.5, 1, 18, 2, 2, 0, 4, 14, 48, 10.5,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.55, 0.25, 70, 30, 0.03, 0.55, 2, 0.2, 0.2,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1.5, 0.1, 7, 150, 0.2, 60, 1, 0.05, 25,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  25, 0.15, 800, 30, 0, 1500, 30,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.3, 0.64, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 6 Pasture, Cool-Season Grass, Vegetative (Pasture)
INSERT INTO Library VALUES (
  'Standard', 'STD-006', 6, 'Pasture, Cool-Season Grass, Vegetative', 'Pasture', 'Forage', 20, 0, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  2.917, 26, 48, 70, 3, 22, 2.5, 90, 12,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  40, 50, 10, 70, 40, 12, 23.177, 20, 20, 6,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  5.2, 2, 4.4, 7.9, 4.9, 1.7, 5, 4.4, 1.8, 5.8,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  4.5, 73, 3, 9.5,  -- EE, dcFA, FA, ash
  0.3, 0.7, 14, 2, 1.5, 0, 3, 12, 58, 8.5,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.55, 0.38, 75, 25, 0.05, 0.7, 3, 0.22, 0.28,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1, 0.15, 9, 200, 0.3, 80, 1.2, 0.08, 30,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  150, 0.3, 1200, 60, 0, 100, 150,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.3, 0.64, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 7 Corn Grain, Ground, Dry (Energy Source)
INSERT INTO Library VALUES (
  'Standard', 'STD-007', 7, 'Corn Grain, Ground, Dry', 'Energy Source', 'Concentrate', 88, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  3.568, 3.4, 9.5, 60, 0.9, 9, 72, 91, 2,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  20, 76, 4, 90, 18, 4, 45.665, 5, 10, 4,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  4.52, 3.09, 3.63, 12.23, 2.83, 2.12, 4.95, 3.59, 0.77, 4.82,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  4, 73, 3.3, 1.5,  -- EE, dcFA, FA, ash
  0, 0.1, 13.5, 0.2, 2.2, 0, 27, 53.5, 1.5, 2,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.04, 0.3, 25, 75, 0.02, 0.06, 0.42, 0.12, 0.1,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0.5, 0.05, 3, 40, 0.05, 7, 0.4, 0.07, 24,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  2, 0.07, 600, 25, 0, 0, 15,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 8 Barley Grain, Rolled (Energy Source)
INSERT INTO Library VALUES (
  'Standard', 'STD-008', 8, 'Barley Grain, Rolled', 'Energy Source', 'Concentrate', 89, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  3.388, 7.2, 20.8, 50, 2, 12.4, 57, 93, 3,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  25, 68, 7, 85, 25, 12, 26.521, 5, 12, 5,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  5.05, 2.3, 3.57, 6.95, 3.6, 1.7, 5.1, 3.39, 1.2, 4.96,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  2.2, 73, 1.8, 2.9,  -- EE, dcFA, FA, ash
  0.2, 0.6, 22, 0.3, 1.3, 0, 14, 55, 5, 1.6,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.06, 0.39, 30, 70, 0.02, 0.13, 0.56, 0.14, 0.13,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0.5, 0.1, 5, 80, 0.05, 18, 0.5, 0.15, 35,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0.5, 0.15, 1000, 55, 0, 0, 15,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 9 Corn Distillers Grains with Solubles, Dried (By-Product/Other)
INSERT INTO Library VALUES (
  'Standard', 'STD-009', 9, 'Corn Distillers Grains with Solubles, Dried', 'By-Product/Other', 'Concentrate', 90, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  3.394, 14, 33, 65, 3.5, 30, 5, 90, 3.5,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  15, 70, 15, 80, 15, 3.5, 55.327, 3, 35, 12,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  4.18, 2.63, 3.71, 11.33, 2.8, 1.95, 4.86, 3.69, 0.73, 4.96,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  10, 73, 8.5, 5.5,  -- EE, dcFA, FA, ash
  0, 0.1, 14, 0.1, 2.3, 0.2, 25, 55, 1.6, 1.7,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.08, 0.85, 40, 60, 0.2, 0.2, 1.1, 0.32, 0.7,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1, 0.15, 6, 120, 0.1, 17, 0.8, 0.35, 60,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  2, 0.5, 2500, 75, 0, 0, 20,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 10 Soybean Hulls (By-Product/Other)
INSERT INTO Library VALUES (
  'Standard', 'STD-010', 10, 'Soybean Hulls', 'By-Product/Other', 'Concentrate', 90, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  2.743, 47, 66, 75, 2.5, 12, 1, 90, 2,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  20, 65, 15, 65, 18, 8, 39.267, 5, 40, 12,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  4.78, 2.53, 3.48, 6.09, 5.9, 1.23, 3.61, 3.47, 1, 4.3,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  2.2, 73, 1.5, 5,  -- EE, dcFA, FA, ash
  0.1, 0.5, 18, 0.3, 4.5, 0, 17, 45, 8, 6.6,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.6, 0.17, 35, 65, 0.02, 0.05, 1.3, 0.23, 0.11,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1, 0.1, 11, 350, 0.1, 12, 0.8, 0.1, 32,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0.5, 0.1, 650, 25, 0, 0, 7,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 11 Calf Starter, Texturized, 20% CP (By-Product/Other)
INSERT INTO Library VALUES (
  'Standard', 'STD-011', 11, 'Calf Starter, Texturized, 20% CP', 'By-Product/Other', 'Concentrate', 88, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  3.46, 7, 15, 60, 1.5, 22, 35, 92, 7,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  25, 65, 10, 85, 25, 8, 34.587, 5, 10, 5,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  6, 2.6, 4.3, 8.4, 5.2, 1.6, 4.8, 3.8, 1.2, 4.8,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  4, 73, 3, 7,  -- EE, dcFA, FA, ash
  0.1, 0.3, 14, 0.2, 3, 0, 24, 50, 4.5, 3.9,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  1, 0.6, 45, 55, 0.35, 0.45, 1.2, 0.3, 0.25,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0.5, 0.5, 20, 200, 0.5, 60, 0.5, 0.3, 80,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  2, 0.3, 1200, 40, 8000, 2000, 50,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 12 Soybean Meal, Solvent, 48% CP (Plant Protein)
INSERT INTO Library VALUES (
  'Standard', 'STD-012', 12, 'Soybean Meal, Solvent, 48% CP', 'Plant Protein', 'Concentrate', 89, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  4.045, 6, 9.8, 85, 0.5, 53, 2, 90, 9,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  15, 83, 2, 93, 15, 7, 35.918, 3, 8, 2,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  7.25, 2.77, 4.56, 7.72, 6.28, 1.41, 5.22, 3.94, 1.28, 4.62,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  1.5, 73, 1, 7,  -- EE, dcFA, FA, ash
  0, 0.1, 12, 0.1, 4, 0, 20, 52, 8, 3.8,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.35, 0.7, 35, 65, 0.03, 0.05, 2.3, 0.3, 0.45,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1, 0.1, 17, 150, 0.1, 40, 4, 0.3, 55,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0.2, 0.32, 3000, 30, 0, 0, 3,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 13 Canola Meal, Solvent (Plant Protein)
INSERT INTO Library VALUES (
  'Standard', 'STD-013', 13, 'Canola Meal, Solvent', 'Plant Protein', 'Concentrate', 90, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  3.151, 19, 27, 40, 8, 40, 1.5, 90, 8,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  20, 70, 10, 75, 25, 10, 32.42, 8, 20, 6,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  6.02, 2.7, 3.84, 6.86, 5.58, 1.97, 3.92, 4.33, 1.3, 4.95,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  3.5, 73, 2.5, 7.5,  -- EE, dcFA, FA, ash
  0, 0.1, 5, 0.3, 2, 0, 58, 21, 9, 4.6,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.7, 1.1, 30, 70, 0.07, 0.1, 1.35, 0.55, 0.75,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1, 0.15, 6, 200, 0.3, 55, 1.5, 1, 60,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0.5, 1, 6500, 160, 0, 0, 15,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 14 Blood Meal, Ring-Dried (Animal Protein)
INSERT INTO Library VALUES (
  'Standard', 'STD-014', 14, 'Blood Meal, Ring-Dried', 'Animal Protein', 'Concentrate', 90, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  4.302, 0, 0, 65, 0, 95, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  8, 87, 5, 80, 5, 0.8, 78.4, 2, 2, 1,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  4.47, 6.22, 1.23, 12.83, 8.98, 1.17, 6.82, 4.27, 1.55, 8.63,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  1, 73, 0.6, 2,  -- EE, dcFA, FA, ash
  0, 1.5, 25, 3, 15, 1, 30, 10, 1, 13.5,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.4, 0.3, 50, 50, 0.45, 0.3, 0.15, 0.04, 0.8,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1, 0.1, 10, 2500, 0.1, 6, 0.5, 0.7, 30,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0.1, 750, 30, 0, 0, 1,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 15 Fish Meal, Menhaden (Animal Protein)
INSERT INTO Library VALUES (
  'Standard', 'STD-015', 15, 'Fish Meal, Menhaden', 'Animal Protein', 'Concentrate', 92, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  4.018, 0, 0, 65, 0, 68, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  20, 70, 10, 90, 20, 2, 58.872, 10, 3, 2,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  5.82, 2.84, 4.11, 7.24, 7.66, 2.81, 3.99, 4.15, 1.05, 4.8,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  10.5, 73, 9, 20,  -- EE, dcFA, FA, ash
  0.1, 8, 19, 11, 3.5, 0, 11, 1.5, 1, 44.9,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  5.2, 3, 85, 15, 0.45, 0.6, 0.75, 0.16, 0.6,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  1, 0.15, 10, 500, 2, 35, 0.2, 2.2, 140,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0.2, 3300, 60, 0, 0, 10,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 16 Tallow (Fat Supplement)
INSERT INTO Library VALUES (
  'Standard', 'STD-016', 16, 'Tallow', 'Fat Supplement', 'Concentrate', 99, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  6.058, 0, 0, 65, 0, 0, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  99, 68, 90, 0,  -- EE, dcFA, FA, ash
  0.2, 3, 25, 3, 20, 2, 37, 3.5, 0.6, 5.7,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0, 0, 0, 0, 0, 10,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 17 Calcium Salts of Palm Fatty Acids (Fatty Acid Supplement)
INSERT INTO Library VALUES (
  'Standard', 'STD-017', 17, 'Calcium Salts of Palm Fatty Acids', 'Fatty Acid Supplement', 'Concentrate', 96, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  5.309, 0, 0, 65, 0, 0, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  84, 73, 82, 15,  -- EE, dcFA, FA, ash
  0.3, 1.3, 47, 0.2, 4.5, 0, 36, 9, 0.3, 1.4,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  9, 0, 0, 0, 0, 0, 0, 0.2, 0,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0, 0, 0, 0, 0, 0,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 18 Molasses, Sugarcane (Sugar/Sugar Alcohol)
INSERT INTO Library VALUES (
  'Standard', 'STD-018', 18, 'Molasses, Sugarcane', 'Sugar/Sugar Alcohol', 'Concentrate', 75, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  3.095, 0.3, 0.5, 65, 0, 5.8, 0, 0, 62,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  100, 0, 0, 0, 100, 0, 0.023, 60, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  0.6, 0.5, 1.2, 1.5, 0.9, 0.3, 0.6, 1, 0.2, 1.8,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  0.2, 73, 0.1, 13.3,  -- EE, dcFA, FA, ash
  0, 2, 40, 1, 5, 0, 15, 25, 5, 7,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  1, 0.1, 80, 20, 0.22, 2, 4, 0.42, 0.47,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0.5, 1.2, 66, 250, 2, 56, 0.5, 0.1, 20,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 1, 900, 48, 0, 0, 5,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 19 Limestone, Ground (Vitamin/Mineral)
INSERT INTO Library VALUES (
  'Standard', 'STD-019', 19, 'Limestone, Ground', 'Vitamin/Mineral', 'Concentrate', 99, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  0, 0, 0, 65, 0, 0, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  0, 0, 0, 98,  -- EE, dcFA, FA, ash
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  38, 0.02, 100, 0, 0.06, 0.03, 0.1, 0.6, 0.04,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 0, 0, 2000, 0, 300, 0, 0, 20,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0, 0, 0, 0, 0, 0,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.7, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.7, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 20 Dicalcium Phosphate (Vitamin/Mineral)
INSERT INTO Library VALUES (
  'Standard', 'STD-020', 20, 'Dicalcium Phosphate', 'Vitamin/Mineral', 'Concentrate', 97, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  0, 0, 0, 65, 0, 0, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  0, 0, 0, 92,  -- EE, dcFA, FA, ash
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  22, 19.3, 100, 0, 0.05, 0, 0.07, 0.6, 1.1,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 0, 10, 7000, 0, 300, 0, 0, 100,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0, 0, 0, 0, 0, 0,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.95, 0.75, 0.9, 0.9, 0.9, 0.04, 0.1, 0.7, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 21 Salt, Sodium Chloride (Vitamin/Mineral)
INSERT INTO Library VALUES (
  'Standard', 'STD-021', 21, 'Salt, Sodium Chloride', 'Vitamin/Mineral', 'Concentrate', 99.8, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  0, 0, 0, 65, 0, 0, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  0, 0, 0, 99.5,  -- EE, dcFA, FA, ash
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0, 0, 0, 0, 39.3, 60.7, 0, 0, 0,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0, 0, 0, 0, 0, 0,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 22 Magnesium Oxide (Vitamin/Mineral)
INSERT INTO Library VALUES (
  'Standard', 'STD-022', 22, 'Magnesium Oxide', 'Vitamin/Mineral', 'Concentrate', 98, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  0, 0, 0, 65, 0, 0, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  0, 0, 0, 98,  -- EE, dcFA, FA, ash
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  3, 0, 0, 0, 0, 0, 0, 54, 0,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 0, 0, 5000, 0, 100, 0, 0, 0,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0, 0, 0, 0, 0, 0,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.7, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 23 Trace Mineral and Vitamin Premix, Dairy (Vitamin/Mineral)
INSERT INTO Library VALUES (
  'Standard', 'STD-023', 23, 'Trace Mineral and Vitamin Premix, Dairy', 'Vitamin/Mineral', 'Concentrate', 98, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  0, 0, 0, 65, 0, 0, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  0, 0, 0, 80,  -- EE, dcFA, FA, ash
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  15, 0, 0, 0, 0, 0, 0, 3, 4.5,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 20, 1500, 1000, 80, 4000, 0, 50, 6000,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0, 0, 0, 1000000, 300000, 5000,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.7, 0.7, 0.9, 0.9, 0.9, 0.05, 0.1, 0.7, 0.012, 0.2  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 24 Sodium Bicarbonate (Additive)
INSERT INTO Library VALUES (
  'Standard', 'STD-024', 24, 'Sodium Bicarbonate', 'Additive', 'Concentrate', 99, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  0, 0, 0, 65, 0, 0, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  0, 0, 0, 63,  -- EE, dcFA, FA, ash
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0, 0, 0, 0, 27, 0, 0, 0, 0,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0, 0, 0, 0, 0, 0,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.95, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 25 Urea, Feed Grade (Additive)
INSERT INTO Library VALUES (
  'Standard', 'STD-025', 25, 'Urea, Feed Grade', 'Additive', 'Concentrate', 99, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  0, 0, 0, 65, 0, 281, 0, 0, 0,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  100, 0, 0, 0, 100, 0, 0, 100, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  0, 0, 0, 0,  -- EE, dcFA, FA, ash
  0, 0, 0, 0, 0, 0, 0, 0, 0, 0,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 0, 0, 0, 0, 0, 0, 0, 0,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0, 0, 0, 0, 0, 0,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.6, 0.7, 0.9, 0.9, 0.9, 0.04, 0.1, 0.16, 0.0075, 0.15  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 26 Whole Milk, Holstein (Calf Liquid Feed)
INSERT INTO Library VALUES (
  'Standard', 'STD-026', 26, 'Whole Milk, Holstein', 'Calf Liquid Feed', 'Concentrate', 12.5, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  5.427, 0, 0, 65, 0, 25.6, 0, 0, 37.6,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  25, 75, 0, 95, 25, 20, 14.408, 5, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  3.4, 2.7, 5.4, 9.5, 7.8, 2.6, 4.8, 4.3, 1.4, 6.3,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  29.6, 95, 27.8, 5.6,  -- EE, dcFA, FA, ash
  3.3, 11, 30, 1.8, 11, 2.5, 22, 2.8, 0.5, 15.1,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.96, 0.76, 70, 30, 0.32, 0.8, 1.2, 0.1, 0.25,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 0.01, 0.5, 4, 1.6, 0.24, 0.4, 0.16, 28,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  1, 0.16, 1100, 7, 9500, 250, 12,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.9, 0.9, 0.9, 0.9, 0.9, 0.5, 0.5, 0.7, 0.1, 0.5  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);
-- 27 Milk Replacer, 22% CP 20% Fat, All-Milk Protein (Calf Liquid Feed)
INSERT INTO Library VALUES (
  'Standard', 'STD-027', 27, 'Milk Replacer, 22% CP 20% Fat, All-Milk Protein', 'Calf Liquid Feed', 'Concentrate', 95.5, 100, 1,  -- library, UID, index, name, category, type, DM, conc., locked
  4.868, 0, 0, 65, 0, 23, 0, 0, 45,  -- DE, ADF, NDF, dNDF48, lignin, CP, starch, dcStarch, WSC
  25, 75, 0, 95, 30, 20, 14.408, 5, 0, 0,  -- CP A, B, C, dRUP, sol. CP, Kd, RUP, NPN, NDICP, ADICP
  2.6, 1.9, 6, 10.5, 8.5, 1.9, 3.4, 6, 1.7, 5.7,  -- Arg His Ile Leu Lys Met Phe Thr Trp Val (% CP)
  21, 95, 19.5, 8,  -- EE, dcFA, FA, ash
  1, 2.5, 27, 2.5, 14, 1.5, 38, 8, 0.8, 4.7,  -- C12:0 C14:0 C16:0 C16:1 C18:0 C18:1t C18:1c C18:2 C18:3 other (% FA)
  0.95, 0.75, 70, 30, 0.7, 1.6, 2.3, 0.13, 0.35,  -- Ca, P, Pinorg, Porg, Na, Cl, K, Mg, S
  0, 0.2, 10, 100, 0.8, 40, 0.2, 0.3, 80,  -- Cr Co Cu Fe I Mn Mo Se Zn (mg/kg)
  0, 0.1, 1500, 10, 44000, 11000, 220,  -- b-carotene, biotin, choline, niacin (mg/kg); vit A, D, E (IU/kg)
  0.9, 0.9, 0.9, 0.9, 0.9, 0.5, 0.5, 0.7, 0.1, 0.5  -- absorption coef. Ca P Na Cl K Cu Fe Mg Mn Zn (g/g)
);

-- ---------------------------------------------------------------------------------------------
-- Categories: the 13 names the code compares (Constants.cs FD_CATEGORY_*), in enum Fd_Category_Index order.
CREATE TABLE Categories (
    Fd_Category_Index INTEGER NOT NULL,
    Fd_Category       TEXT    NOT NULL COLLATE NOCASE
);
INSERT INTO Categories VALUES (0, 'Additive');
INSERT INTO Categories VALUES (1, 'Animal Protein');
INSERT INTO Categories VALUES (2, 'Calf Liquid Feed');
INSERT INTO Categories VALUES (3, 'Energy Source');
INSERT INTO Categories VALUES (4, 'Fat Supplement');
INSERT INTO Categories VALUES (5, 'Fatty Acid Supplement');
INSERT INTO Categories VALUES (6, 'Grain Crop Forage');
INSERT INTO Categories VALUES (7, 'Grass/Legume Forage');
INSERT INTO Categories VALUES (8, 'Pasture');
INSERT INTO Categories VALUES (9, 'By-Product/Other');
INSERT INTO Categories VALUES (10, 'Plant Protein');
INSERT INTO Categories VALUES (11, 'Sugar/Sugar Alcohol');
INSERT INTO Categories VALUES (12, 'Vitamin/Mineral');

-- ---------------------------------------------------------------------------------------------
-- Tooltips: looked up as Form + ":" + control Name (CPackage.SetToolip). A control without a row gets none.
CREATE TABLE Tooltips (
    Form          TEXT NOT NULL,
    Internal_Name TEXT NOT NULL,
    Tooltip       TEXT
);
INSERT INTO Tooltips VALUES ('FormGetFeeds', 'BtnAdd_Feeds_to_Ration', 'Adds the feeds listed in the grid to the ration.');
INSERT INTO Tooltips VALUES ('FormGetFeeds', 'BtnCancel', 'Closes this window without adding feeds to the ration.');
INSERT INTO Tooltips VALUES ('FormGetFeeds', 'CboFd_Categories', 'Shows only the library feeds of the chosen category.');
INSERT INTO Tooltips VALUES ('FormEditFeedComponents', 'BtnSave', 'Saves the changes to this feed in the ration.');
INSERT INTO Tooltips VALUES ('FormEditFeedComponents', 'BtnCancel', 'Closes this window and discards the changes.');
INSERT INTO Tooltips VALUES ('FormEditFeedComponents', 'Txt9', 'Digestible energy, calculated from the composition. Read only.');
INSERT INTO Tooltips VALUES ('FormEditFeedComponents', 'Txt24', 'Rumen-undegradable protein, calculated from the protein fractions and Kd. Read only.');

-- ---------------------------------------------------------------------------------------------
-- Sidebar: one row per sidebar key (Constants.cs sb_*). MAPPED_VARIABLE is the key, i.e. the model's name
-- for the value. Metric value = model value x SCALING; English value = metric value x CONVERSION_FACTOR.
-- VALUE_METRIC/VALUE_ENGLISH start at 0 and are meant to be filled after a model run.
CREATE TABLE Sidebar (
    NO                INTEGER NOT NULL,
    DISPLAY_NAME      TEXT    NOT NULL,
    MAPPED_VARIABLE   TEXT    NOT NULL,
    UNIT_METRIC       TEXT,
    UNIT_ENGLISH      TEXT,
    CONVERSION_FACTOR DOUBLE,
    SCALING           DOUBLE,
    VALUE_METRIC      DOUBLE,
    VALUE_ENGLISH     DOUBLE,
    DECIMALS          INTEGER,
    COMMENTS          TEXT
);
INSERT INTO Sidebar VALUES (1, 'Absorbed Arg', 'Abs_Arg_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed arginine, grams per day in both systems');
INSERT INTO Sidebar VALUES (2, 'Absorbed EAA', 'Abs_EAA_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed essential amino acids, grams per day in both systems');
INSERT INTO Sidebar VALUES (3, 'Absorbed His', 'Abs_His_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed histidine, grams per day in both systems');
INSERT INTO Sidebar VALUES (4, 'Absorbed Ile', 'Abs_Ile_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed isoleucine, grams per day in both systems');
INSERT INTO Sidebar VALUES (5, 'Absorbed Leu', 'Abs_Leu_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed leucine, grams per day in both systems');
INSERT INTO Sidebar VALUES (6, 'Absorbed Lys', 'Abs_Lys_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed lysine, grams per day in both systems');
INSERT INTO Sidebar VALUES (7, 'Absorbed Met', 'Abs_Met_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed methionine, grams per day in both systems');
INSERT INTO Sidebar VALUES (8, 'Absorbed Phe', 'Abs_Phe_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed phenylalanine, grams per day in both systems');
INSERT INTO Sidebar VALUES (9, 'Absorbed Thr', 'Abs_Thr_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed threonine, grams per day in both systems');
INSERT INTO Sidebar VALUES (10, 'Absorbed Trp', 'Abs_Trp_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed tryptophan, grams per day in both systems');
INSERT INTO Sidebar VALUES (11, 'Absorbed Val', 'Abs_Val_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Absorbed valine, grams per day in both systems');
INSERT INTO Sidebar VALUES (12, 'MP:ME Ratio', 'An_MP_ME', 'g/Mcal', 'g/Mcal', 1, 1, 0, 0, 1, 'Metabolizable protein per Mcal metabolizable energy');
INSERT INTO Sidebar VALUES (13, 'Diet DCAD', 'An_DCADmeq', 'mEq/kg', 'mEq/lb', 0.45359237, 1, 0, 0, 0, 'Dietary cation-anion difference, mEq per kg diet DM (per lb = per kg x 0.4536)');
INSERT INTO Sidebar VALUES (14, 'Diet Calcium', 'Dt_Ca', '% DM', '% DM', 1, 1, 0, 0, 2, 'Calcium, percent of diet dry matter');
INSERT INTO Sidebar VALUES (15, 'Diet Chlorine', 'Dt_Cl', '% DM', '% DM', 1, 1, 0, 0, 2, 'Chlorine, percent of diet dry matter');
INSERT INTO Sidebar VALUES (16, 'Diet CP', 'An_CP', '% DM', '% DM', 1, 1, 0, 0, 2, 'Crude protein, percent of diet dry matter');
INSERT INTO Sidebar VALUES (17, 'Diet DE', 'An_DE', 'Mcal/kg', 'Mcal/lb', 0.45359237, 1, 0, 0, 2, 'Digestible energy, Mcal per kg diet DM (per lb = per kg x 0.4536)');
INSERT INTO Sidebar VALUES (18, 'Diet Non-Protein DE', 'An_DEnp', 'Mcal/kg', 'Mcal/lb', 0.45359237, 1, 0, 0, 2, 'Digestible energy from non-protein sources, Mcal per kg diet DM (per lb = per kg x 0.4536)');
INSERT INTO Sidebar VALUES (19, 'Diet Fatty Acids', 'An_FA', '% DM', '% DM', 1, 1, 0, 0, 2, 'Total fatty acids, percent of diet dry matter');
INSERT INTO Sidebar VALUES (20, 'Diet Forage NDF', 'Dt_ForNDF', '% DM', '% DM', 1, 1, 0, 0, 2, 'NDF from forages, percent of diet dry matter');
INSERT INTO Sidebar VALUES (21, 'Diet Potassium', 'Dt_K', '% DM', '% DM', 1, 1, 0, 0, 2, 'Potassium, percent of diet dry matter');
INSERT INTO Sidebar VALUES (22, 'Diet Lignin', 'Dt_Lg', '% DM', '% DM', 1, 1, 0, 0, 2, 'Lignin, percent of diet dry matter');
INSERT INTO Sidebar VALUES (23, 'Diet ME', 'An_ME', 'Mcal/kg', 'Mcal/lb', 0.45359237, 1, 0, 0, 2, 'Metabolizable energy, Mcal per kg diet DM (per lb = per kg x 0.4536)');
INSERT INTO Sidebar VALUES (24, 'Diet Magnesium', 'Dt_Mg', '% DM', '% DM', 1, 1, 0, 0, 2, 'Magnesium, percent of diet dry matter');
INSERT INTO Sidebar VALUES (25, 'Diet MP', 'An_MP', '% DM', '% DM', 1, 1, 0, 0, 2, 'Metabolizable protein, percent of diet dry matter');
INSERT INTO Sidebar VALUES (26, 'Diet Sodium', 'Dt_Na', '% DM', '% DM', 1, 1, 0, 0, 2, 'Sodium, percent of diet dry matter');
INSERT INTO Sidebar VALUES (27, 'Diet NDF', 'An_NDF', '% DM', '% DM', 1, 1, 0, 0, 2, 'Neutral detergent fiber, percent of diet dry matter');
INSERT INTO Sidebar VALUES (28, 'Diet NEL', 'An_NE', 'Mcal/kg', 'Mcal/lb', 0.45359237, 1, 0, 0, 2, 'Net energy for lactation, Mcal per kg diet DM (per lb = per kg x 0.4536)');
INSERT INTO Sidebar VALUES (29, 'Diet Phosphorus', 'Dt_P', '% DM', '% DM', 1, 1, 0, 0, 2, 'Phosphorus, percent of diet dry matter');
INSERT INTO Sidebar VALUES (30, 'Diet Polyunsaturated FA', 'Dt_PUFA', '% DM', '% DM', 1, 1, 0, 0, 2, 'Polyunsaturated fatty acids, percent of diet dry matter');
INSERT INTO Sidebar VALUES (31, 'Diet RDP', 'An_RDP', '% DM', '% DM', 1, 1, 0, 0, 2, 'Rumen-degradable protein, percent of diet dry matter');
INSERT INTO Sidebar VALUES (32, 'Diet Residual OM', 'An_rOM', '% DM', '% DM', 1, 1, 0, 0, 2, 'Residual organic matter, percent of diet dry matter');
INSERT INTO Sidebar VALUES (33, 'Diet RUP', 'An_RUP', '% DM', '% DM', 1, 1, 0, 0, 2, 'Rumen-undegradable protein, percent of diet dry matter');
INSERT INTO Sidebar VALUES (34, 'Diet Sulfur', 'Dt_S', '% DM', '% DM', 1, 1, 0, 0, 2, 'Sulfur, percent of diet dry matter');
INSERT INTO Sidebar VALUES (35, 'Diet Starch', 'An_St', '% DM', '% DM', 1, 1, 0, 0, 2, 'Starch, percent of diet dry matter');
INSERT INTO Sidebar VALUES (36, 'Diet Unsaturated FA', 'Dt_UFA', '% DM', '% DM', 1, 1, 0, 0, 2, 'Unsaturated fatty acids, percent of diet dry matter');
INSERT INTO Sidebar VALUES (37, 'NE-Allowable Body Gain', 'Body_Gain_NEalow', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 2, 'Body weight gain allowed by net energy, kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (38, 'NE-Allowable Body + Conceptus Gain', 'An_BodConcgain_NEalow', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 2, 'Body plus conceptus gain allowed by net energy, kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (39, 'ME Available for Production', 'An_MEprod_Avail', 'Mcal/d', 'Mcal/d', 1, 1, 0, 0, 2, 'Metabolizable energy left for production, Mcal per day in both systems');
INSERT INTO Sidebar VALUES (40, 'NE:GE Ratio', 'An_NE_GE', '% GE', '% GE', 1, 100, 0, 0, 1, 'Net energy as percent of gross energy; the model gives a fraction, SCALING 100 makes it percent');
INSERT INTO Sidebar VALUES (41, '305-d RHA Milk True Protein', 'An_305RHA_MlkTP', 'kg', 'lb', 2.2046226218487757, 1, 0, 0, 0, 'Rolling herd average milk true protein per 305-d lactation, kg (lb = kg x 2.2046)');
INSERT INTO Sidebar VALUES (42, 'Manure Output', 'Man_out', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 1, 'Wet manure output, kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (43, 'ME Balance', 'An_MEbal', 'Mcal/d', 'Mcal/d', 1, 1, 0, 0, 2, 'Metabolizable energy supply minus requirement, Mcal per day in both systems');
INSERT INTO Sidebar VALUES (44, 'Methane per kg Milk', 'CH4g_Milk', 'g/kg milk', 'g/kg milk', 1, 1, 0, 0, 0, 'Enteric methane, grams per kg milk in both systems');
INSERT INTO Sidebar VALUES (45, 'MP Supply', 'An_MPIn_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Metabolizable protein supply, grams per day in both systems');
INSERT INTO Sidebar VALUES (46, 'Microbial N Flow', 'Du_MiN_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Duodenal microbial nitrogen flow, grams per day in both systems');
INSERT INTO Sidebar VALUES (47, 'MP-Allowable Milk', 'Mlk_Prod_MPalow', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 1, 'Milk allowed by metabolizable protein, kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (48, 'MP to NP Efficiency', 'K_MP_NP', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Efficiency of metabolizable protein use for net protein, ratio (g/g)');
INSERT INTO Sidebar VALUES (49, 'Arg Efficiency', 'AnNPxArgUser_AbsArg', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Net protein Arg over absorbed Arg, ratio (g/g)');
INSERT INTO Sidebar VALUES (50, 'His Efficiency', 'AnNPxHisUser_AbsHis', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Net protein His over absorbed His, ratio (g/g)');
INSERT INTO Sidebar VALUES (51, 'Ile Efficiency', 'AnNPxIleUser_AbsIle', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Net protein Ile over absorbed Ile, ratio (g/g)');
INSERT INTO Sidebar VALUES (52, 'Leu Efficiency', 'AnNPxLeuUser_AbsLeu', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Net protein Leu over absorbed Leu, ratio (g/g)');
INSERT INTO Sidebar VALUES (53, 'Lys Efficiency', 'AnNPxLysUser_AbsLys', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Net protein Lys over absorbed Lys, ratio (g/g)');
INSERT INTO Sidebar VALUES (54, 'Met Efficiency', 'AnNPxMetUser_AbsMet', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Net protein Met over absorbed Met, ratio (g/g)');
INSERT INTO Sidebar VALUES (55, 'Phe Efficiency', 'AnNPxPheUser_AbsPhe', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Net protein Phe over absorbed Phe, ratio (g/g)');
INSERT INTO Sidebar VALUES (56, 'Thr Efficiency', 'AnNPxThrUser_AbsThr', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Net protein Thr over absorbed Thr, ratio (g/g)');
INSERT INTO Sidebar VALUES (57, 'Trp Efficiency', 'AnNPxTrpUser_AbsTrp', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Net protein Trp over absorbed Trp, ratio (g/g)');
INSERT INTO Sidebar VALUES (58, 'Val Efficiency', 'AnNPxValUser_AbsVal', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Net protein Val over absorbed Val, ratio (g/g)');
INSERT INTO Sidebar VALUES (59, 'Minimum MP Supply', 'Minimum_An_MPIn_g_Trg', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Minimum metabolizable protein supply for the target, grams per day in both systems');
INSERT INTO Sidebar VALUES (60, 'NEL Balance', 'An_NELbal', 'Mcal/d', 'Mcal/d', 1, 1, 0, 0, 2, 'Net energy for lactation supply minus requirement, Mcal per day in both systems');
INSERT INTO Sidebar VALUES (61, 'MP Balance', 'An_MPBal_g_Trg', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Metabolizable protein supply minus target requirement, grams per day in both systems');
INSERT INTO Sidebar VALUES (62, 'Manure N Output', 'Man_Nout_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Manure nitrogen output, grams per day in both systems');
INSERT INTO Sidebar VALUES (63, 'NP Balance', 'An_NPBal_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Net protein balance, grams per day in both systems');
INSERT INTO Sidebar VALUES (64, 'Manure P Output', 'Man_P_out', 'g/d', 'g/d', 1, 1, 0, 0, 1, 'Manure phosphorus output, grams per day in both systems');
INSERT INTO Sidebar VALUES (65, 'Milk NP / Maximum NP', 'MlkNP_MlkNPmx', 'g/g', 'g/g', 1, 1, 0, 0, 2, 'Nutrient-allowable milk net protein over the maximum from the rolling herd average, ratio (g/g)');
INSERT INTO Sidebar VALUES (66, 'Milk Fat Yield', 'Mlk_Fat_g', 'kg/d', 'lb/d', 2.2046226218487757, 0.001, 0, 0, 2, 'Milk fat yield; the model gives g/d, SCALING 0.001 makes kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (67, 'Milk Production', 'Mlk_Prod', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 1, 'Milk production, kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (68, 'Milk True Protein Yield', 'Mlk_NP_g', 'kg/d', 'lb/d', 2.2046226218487757, 0.001, 0, 0, 2, 'Milk true (net) protein yield; the model gives g/d, SCALING 0.001 makes kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (69, 'Water Intake', 'An_WaIn', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 1, 'Drinking water intake, kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (70, 'MP-Allowable Body Gain', 'Body_Gain_MPalowTrg', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 2, 'Body weight gain allowed by metabolizable protein, kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (71, 'RDP Balance', 'An_RDPbal_g', 'g/d', 'g/d', 1, 1, 0, 0, 0, 'Rumen-degradable protein supply minus microbial requirement, grams per day in both systems');
INSERT INTO Sidebar VALUES (72, 'Body Weight Gain', 'Body_Gain', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 2, 'Body weight gain, kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (73, 'Body + Conceptus Gain', 'An_BodConcgain', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 2, 'Body plus conceptus weight gain, kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (74, 'Target Milk Production', 'Trg_MilkProd', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 1, 'Target (user-entered) milk production, kg/d (lb/d = kg/d x 2.2046)');
INSERT INTO Sidebar VALUES (75, 'Manure Volatile Solids', 'Man_VolSld', 'kg/d', 'lb/d', 2.2046226218487757, 1, 0, 0, 2, 'Manure volatile solids output, kg/d (lb/d = kg/d x 2.2046)');

-- ---------------------------------------------------------------------------------------------
-- Sidebar_Defaults: the 14 results shown by default for each animal type (values are Sidebar.DISPLAY_NAME).
-- The code reads these rows without ORDER BY and uses them by position, so keep the insert order.
CREATE TABLE Sidebar_Defaults (
    NO                 INTEGER NOT NULL,
    LACTATING_COW      TEXT,
    DRY_COW            TEXT,
    REPLACEMENT_HEIFER TEXT,
    YOUNG_CLAF         TEXT
);
INSERT INTO Sidebar_Defaults VALUES (1, 'Target Milk Production', 'Diet ME', 'Body + Conceptus Gain', 'Body Weight Gain');
INSERT INTO Sidebar_Defaults VALUES (2, 'MP-Allowable Milk', 'Diet NEL', 'NE-Allowable Body Gain', 'NE-Allowable Body Gain');
INSERT INTO Sidebar_Defaults VALUES (3, 'Diet ME', 'Diet CP', 'MP-Allowable Body Gain', 'MP-Allowable Body Gain');
INSERT INTO Sidebar_Defaults VALUES (4, 'Diet NEL', 'Diet MP', 'Diet ME', 'Diet ME');
INSERT INTO Sidebar_Defaults VALUES (5, 'Diet CP', 'Diet NDF', 'Diet CP', 'Diet CP');
INSERT INTO Sidebar_Defaults VALUES (6, 'Diet RUP', 'Diet Forage NDF', 'Diet MP', 'Diet Fatty Acids');
INSERT INTO Sidebar_Defaults VALUES (7, 'Diet NDF', 'Diet Starch', 'Diet RDP', 'Diet NDF');
INSERT INTO Sidebar_Defaults VALUES (8, 'Diet Forage NDF', 'Diet Calcium', 'Diet NDF', 'Diet Starch');
INSERT INTO Sidebar_Defaults VALUES (9, 'Diet Starch', 'Diet Phosphorus', 'Diet Forage NDF', 'MP Supply');
INSERT INTO Sidebar_Defaults VALUES (10, 'Diet Fatty Acids', 'Diet Potassium', 'Diet Starch', 'ME Balance');
INSERT INTO Sidebar_Defaults VALUES (11, 'MP Balance', 'Diet DCAD', 'Diet Calcium', 'MP Balance');
INSERT INTO Sidebar_Defaults VALUES (12, 'NEL Balance', 'Diet Magnesium', 'Diet Phosphorus', 'Diet Calcium');
INSERT INTO Sidebar_Defaults VALUES (13, 'Absorbed Lys', 'ME Balance', 'ME Balance', 'Diet Phosphorus');
INSERT INTO Sidebar_Defaults VALUES (14, 'Absorbed Met', 'MP Balance', 'MP Balance', 'Water Intake');

COMMIT;
