/*
 * Holds the program's fixed values in one static class. These are ready-made RTF fragments and
 * control words for building report documents, folder and file name parts that join into paths,
 * and editor executable and display names with their indexes. They also include control type
 * names, model variable names grouped by a prefix per calculation area and per report table,
 * option lists with their item counts, numeric and text sentinels, table column names and unit
 * labels. There is no logic and no mutable state here. Many groups repeat one string under several
 * member names, so members with equal values act as the same key.
 */
namespace TelbeVan
{
    /// <summary>
    /// Every member is a const, so C# copies its value into each assembly that reads it when that
    /// assembly is compiled. After a value here changes, an assembly built against the old value
    /// keeps the old literal until it is rebuilt. The class is static, so it cannot be instantiated
    /// and every member is read as Constants.Name.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Each of the ten Trg_ members at the top holds exactly its own member name as its value.
        /// One exists for each of nine three-letter codes from His to Val, plus Trg_MP_NP, so a
        /// lookup keyed by one of them uses the same text as the identifier.
        /// </summary>
        public const string Trg_AbsHis_NPHis = "Trg_AbsHis_NPHis";
        public const string Trg_AbsIle_NPIle = "Trg_AbsIle_NPIle";
        public const string Trg_AbsLeu_NPLeu = "Trg_AbsLeu_NPLeu";
        public const string Trg_AbsLys_NPLys = "Trg_AbsLys_NPLys";
        public const string Trg_AbsMet_NPMet = "Trg_AbsMet_NPMet";
        public const string Trg_AbsPhe_NPPhe = "Trg_AbsPhe_NPPhe";
        public const string Trg_AbsThr_NPThr = "Trg_AbsThr_NPThr";
        public const string Trg_AbsTrp_NPTrp = "Trg_AbsTrp_NPTrp";
        public const string Trg_AbsVal_NPVal = "Trg_AbsVal_NPVal";
        /// <summary>
        /// Trg_MP_NP does not follow the Trg_AbsXxx_NPXxx shape of the nine members above it, but
        /// it keeps the rule that value and member name are identical.
        /// </summary>
        public const string Trg_MP_NP = "Trg_MP_NP";

        /// <summary>
        /// intDefault_Font_Size is in points, while RTF writes sizes in half-points. An 11 here
        /// corresponds to RTF_FONT_SIZE_11, whose control word is \fs22 (11 × 2 = 22), and the
        /// page-number footer in RTF_HEAD5 uses the same \fs22.
        /// </summary>
        public const int intDefault_Font_Size = 11;

        /// <summary>
        /// The four border codes run from 0 to 3, and TOP_BOTTOM equals TOP plus BOTTOM, so the
        /// values also read as two bit flags: 1 | 2 = 3. A test such as (code &amp;
        /// RTF_BORDER_BOTTOM) != 0 is true for both 2 and 3, while NONE has neither bit set.
        /// </summary>
        public const int RTF_BORDER_NONE = 0;
        public const int RTF_BORDER_TOP = 1;
        public const int RTF_BORDER_BOTTOM = 2;
        /// <summary>
        /// TOP_BOTTOM is the only code with both bits set. A further single border code given the
        /// value 3 would collide with it; the next free single bit is 4.
        /// </summary>
        public const int RTF_BORDER_TOP_BOTTOM = 3;

        // RTF code constants
        public const string RTF_VERTICAL_ALLIGNMENT_TOP = "Top";
        /// <summary>
        /// Top, Center and Bottom are display names for vertical cell alignment. Each pairs by
        /// position with a code in the *_CODE group below: Top with clvertalt, Center with
        /// clvertalc and Bottom with clvertalb.
        /// </summary>
        public const string RTF_VERTICAL_ALLIGNMENT_CENTER = "Center";
        public const string RTF_VERTICAL_ALLIGNMENT_BOTTOM = "Bottom";

        /// <summary>
        /// These are RTF cell vertical alignment control words stored without a leading backslash,
        /// unlike RTF_BOLD and the other ready-made codes further down. The backslash, and a
        /// delimiter after the word, therefore have to be added wherever one of them is written
        /// into a document.
        /// </summary>
        public const string RTF_VERTICAL_ALLIGNMENT_TOP_CODE = "clvertalt";
        public const string RTF_VERTICAL_ALLIGNMENT_CENTER_CODE = "clvertalc";
        public const string RTF_VERTICAL_ALLIGNMENT_BOTTOM_CODE = "clvertalb";

        /// <summary>
        /// The horizontal display names reuse the text Center from the vertical group, so
        /// RTF_VERTICAL_ALLIGNMENT_CENTER and RTF_HORIZONTALL_ALLIGNMENT_CENTER are equal strings.
        /// A comparison on the text alone cannot tell which axis a value came from; the caller has
        /// to know which group it is matching against.
        /// </summary>
        public const string RTF_HORIZONTALL_ALLIGNMENT_LEFT = "Left";
        public const string RTF_HORIZONTALL_ALLIGNMENT_CENTER = "Center";
        public const string RTF_HORIZONTALL_ALLIGNMENT_RIGHT = "Right";

        /// <summary>
        /// ql, qc and qr are the RTF paragraph alignment words for left, centred and right text,
        /// and they also lack the backslash. They pair by position with Left, Center and Right
        /// above. qc is the same word RTF_HEAD5 uses to centre the page number.
        /// </summary>
        public const string RTF_HORIZONTALL_ALLIGNMENT_LEFT_CODE = "ql";
        public const string RTF_HORIZONTALL_ALLIGNMENT_CENTER_CODE = "qc";
        public const string RTF_HORIZONTALL_ALLIGNMENT_RIGHT_CODE = "qr";

        /// <summary>
        /// The braces make this a self-contained group. \pard resets paragraph formatting and \par
        /// emits one empty paragraph. Because RTF scopes formatting to the enclosing group, the
        /// reset stops at the closing brace and does not carry into text that follows.
        /// </summary>
        public const string RTF_PARD_PAR = @"{\pard\par}";

        /// <summary>
        /// Opening header: it starts the RTF document, declares ANSI code page 1252, makes font 0
        /// the default and defines font 0 in the font table. It opens three braces and closes two,
        /// so the outer document group stays open. A document built from the headers is complete
        /// only once RTF_TAIL closes that group.
        /// </summary>
        public const string RTF_HEAD1 = @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang1033{\fonttbl{\f0\fnil\fcharset0 Calibri;}}";
        public const string RTF_HEAD2 = @"{\*\generator Riched20 10.0.17134}\viewkind4\uc1";
        /// <summary>
        /// Body paragraph defaults: \pard resets formatting, and \li180 and \ri180 indent both
        /// sides by 180 twips, an eighth of an inch at 1440 twips per inch. \f0 picks the font
        /// defined in RTF_HEAD1, and \fs18 sets 9 points, the same size as RTF_FONT_SIZE_09.
        /// </summary>
        public const string RTF_HEAD3 = @"\pard\li180\ri180\f0\fs18\lang1033";
        /// <summary>
        /// Page setup in twips: 15840 by 12240 is 11 by 8.5 inches, and \landscape marks the
        /// orientation. \margl1440 gives a one-inch left margin and \margb1800 a 1.25-inch bottom
        /// margin (1800 / 1440 = 1.25).
        /// </summary>
        public const string RTF_HEAD4 = @"\paperw15840\paperh12240\margl1440\mrgr1440\mrgt1800\margb1800\landscape";
        /// <summary>
        /// Defines the footer as its own group. \qc centres it, \plain clears character formatting
        /// left over from the body, and \f0\fs22 gives 11-point text in the default font. {\chpgn}
        /// is replaced by the current page number on each page, so every page shows its own number.
        /// </summary>
        public const string RTF_HEAD5 = @"{\footer \pard\qc\plain\f0\fs22{\chpgn}\par}";
        /// <summary>
        /// Closes the document group left open by RTF_HEAD1. It belongs after all body text and
        /// appears exactly once; anything appended after it lies outside the document.
        /// </summary>
        public const string RTF_TAIL = "}";

        /// <summary>
        /// \par ends a paragraph and \page starts a new page. Unlike RTF_BOLD and its neighbours,
        /// these carry no trailing space, so the next piece of text must begin with a space, a
        /// backslash or a brace. For example, RTF_NEW_LINE + "Diet" gives \parDiet, which a reader
        /// takes as one unknown control word.
        /// </summary>
        public const string RTF_NEW_LINE = @"\par";
        public const string RTF_NEW_PAGE = @"\page";

        /// <summary>
        /// Each formatting code ends with a space, the RTF delimiter that ends a control word and
        /// is not printed, so text can follow directly. RTF_BOLD + "Total" gives \b Total, which
        /// shows as Total in bold.
        /// </summary>
        public const string RTF_UNDER_LINE = @"\ul ";
        public const string RTF_BOLD = @"\b ";
        public const string RTF_ITALIC = @"\i ";

        /// <summary>
        /// The *0 forms switch the matching attribute off, so bold, underline and italic run from
        /// an opening code to its closing one: RTF_BOLD + "x" + RTF_END_BOLD bolds only x. If the
        /// closing code is left out, the attribute continues until the enclosing group ends.
        /// </summary>
        public const string RTF_END_UNDER_LINE = @"\ul0 ";
        public const string RTF_END_BOLD = @"\b0 ";
        public const string RTF_END_ITALIC = @"\i0 ";

        /// <summary>
        /// RTF gives font size in half-points, so the member suffix is the point size and the
        /// control word carries twice that: _09 writes \fs18 and _12 writes \fs24. Like the bold
        /// codes, each ends with a delimiting space so text can follow at once.
        /// </summary>
        public const string RTF_FONT_SIZE_09 = @"\fs18 ";
        public const string RTF_FONT_SIZE_10 = @"\fs20 ";
        public const string RTF_FONT_SIZE_11 = @"\fs22 ";
        public const string RTF_FONT_SIZE_12 = @"\fs24 ";
        public const string RTF_FONT_SIZE_13 = @"\fs26 ";
        /// <summary>
        /// _14 writes \fs28 (14 × 2). Only whole sizes from 9 to 14 points have members here; any
        /// other size needs its own \fsN with N equal to twice the point size.
        /// </summary>
        public const string RTF_FONT_SIZE_14 = @"\fs28 ";

        // filename constants
        public const string FILESYS_FEED_LIBRARY_FOLDER = "lib";
        /// <summary>
        /// The folder names here are bare single names with no separators and no root, so each
        /// forms a path only once joined to a base directory. All of them are lower case.
        /// </summary>
        public const string FILESYS_BACKUP_FOLDER = "backup";
        /// <summary>
        /// The backup base name and extension are kept apart: FILESYS_BACKUP_FILENAME +
        /// FILESYS_BACKUP_EXTENSION gives "Library.mdb", which has the same .mdb extension as
        /// FILESYS_FEED_LIBRARY_NAME below.
        /// </summary>
        public const string FILESYS_BACKUP_FILENAME = "Library";
        public const string FILESYS_BACKUP_EXTENSION = ".mdb";
        public const string FILESYS_HTML_FOLDER = "html";
        public const string FILESYS_OUTPUT_FOLDER = "output";
        public const string FILESYS_RESEARCH_FOLDER = "research";
        public const string FILESYS_SETUP_FOLDER = "setup";
        public const string FILESYS_SIMULATION_FOLDER = "simulations";
        public const string FILESYS_XLS_FOLDER = "xls";

        /// <summary>
        /// Unlike most file names in this class, these two already include their extension, so they
        /// are used whole rather than joined with a separate extension member.
        /// </summary>
        public const string FILESYS_FEED_LIBRARY_NAME = "EvtaDex.mdb";
        public const string FILESYS_HTML_NAME = "default.html";

        /// <summary>
        /// There are five sidebar base names: one for each of the four ANIMAL_TYPE_ entries below,
        /// plus Sidebar_Unknown. Each takes FILESYS_SIDEBAR_FILENAME_EXTENSION, so
        /// "Sidebar_Dry_Cow" + ".XML" gives "Sidebar_Dry_Cow.XML".
        /// </summary>
        public const string FILESYS_SIDEBAR_DRY_COW_FILENAME_WITHOUT_EXTENSION = "Sidebar_Dry_Cow";
        public const string FILESYS_SIDEBAR_LACTATING_COW_FILENAME_WITHOUT_EXTENSION = "Sidebar_Lactating_Cow";
        public const string FILESYS_SIDEBAR_REPLACEMENT_HEIFER_FILENAME_WITHOUT_EXTENSION = "Sidebar_Replacement_Heifer";
        public const string FILESYS_SIDEBAR_UNKNOWN_FILENAME_WITHOUT_EXTENSION = "Sidebar_Unknown";
        public const string FILESYS_SIDEBAR_YOUNG_CALF_FILENAME_WITHOUT_EXTENSION = "Sidebar_Young_Calf";

        /// <summary>
        /// The three simulation base names contain spaces and take the .nd8 extension, giving
        /// "Batch Simulation.nd8", "LastOne Simulation.nd8" and "Untitled Simulation.nd8". Paths
        /// built from them need quoting wherever they are passed as command-line arguments.
        /// </summary>
        public const string FILESYS_SIMULATION_FILENAME_BATCH = "Batch Simulation";
        public const string FILESYS_SIMULATION_FILENAME_DEFAULT = "LastOne Simulation";
        public const string FILESYS_SIMULATION_FILENAME_UNTITLED = "Untitled Simulation";

        /// <summary>
        /// Every extension member in this class begins with the dot, so a base name and its
        /// extension join by plain concatenation with no separator added.
        /// </summary>
        public const string FILESYS_RTF_FILENAME_EXTENSION = ".rtf";
        public const string FILESYS_SIDEBAR_FILENAME_EXTENSION = ".XML";
        public const string FILESYS_SIMULATION_FILENAME_EXTENSION = ".nd8";
        public const string FILESYS_TEXT_FILENAME_EXTENSION = ".txt";

        /// <summary>
        /// The feeds, ration and ration-user tables share the .sys extension and differ only in
        /// base name, for example "DataTable_Feeds.sys" and "DataTable_Ration_User.sys". Each pair
        /// keeps its own extension member, so one can change without touching the others.
        /// </summary>
        public const string FILESYS_DATA_TABLE_FEEDS_FILENAME_EXTENSION = ".sys";
        public const string FILESYS_DATA_TABLE_FEEDS_WITHOUT_EXTENSION = "DataTable_Feeds";

        public const string FILESYS_DATA_TABLE_RATION_FILENAME_EXTENSION = ".sys";
        public const string FILESYS_DATA_TABLE_RATION_WITHOUT_EXTENSION = "DataTable_Ration";

        public const string FILESYS_DATA_TABLE_RATION_USER_FILENAME_EXTENSION = ".sys";
        public const string FILESYS_DATA_TABLE_RATION_USER_WITHOUT_EXTENSION = "DataTable_Ration_User";

        /// <summary>
        /// The debug base name and extension join to "debug.rtf", the same .rtf text as
        /// FILESYS_RTF_FILENAME_EXTENSION and FILESYS_REPORT_FILENAME_EXTENSION.
        /// </summary>
        public const string FILESYS_DEBUG_FILENAME_EXTENSION = ".rtf";
        public const string FILESYS_DEBUG_FILENAME_WITHOUT_EXTENSION = "debug";

        /// <summary>
        /// These join to "DataTable_FeedComponentNames.sys", and the GridFeeds pair below joins to
        /// "GridFeeds_Con.sys". Both use the same .sys extension as the DataTable_ files above.
        /// </summary>
        public const string FILESYS_FEEDCOMPONENTSNAMES_FILENAME_EXTENSION = ".sys";
        public const string FILESYS_FEEDCOMPONENTSNAMES_FILENAME_WITHOUT_EXTENSION = "DataTable_FeedComponentNames";

        public const string FILESYS_GRIDFEEDS_CON_FILENAMEEXTENSION = ".sys";
        public const string FILESYS_GRIDFEEDS_CON_WITHOUT_EXTENSION = "GridFeeds_Con";

        /// <summary>
        /// The infusion and efficiency tables use a lower-case .xml, while the sidebar files use an
        /// upper-case .XML. The strings differ, so code comparing extensions as text needs a
        /// case-insensitive comparison to treat the two alike.
        /// </summary>
        public const string FILESYS_INFUSION_FILENAME_EXTENSION = ".xml";
        public const string FILESYS_INFUSION_FILENAME_WITHOUT_EXTENSION = "DataTable_Infusion";

        public const string FILESYS_EFFICIENCY_FILENAME_EXTENSION = ".xml";
        public const string FILESYS_EFFICIENCY_FILENAME_WITHOUT_EXTENSION = "DataTable_Efficiency";

        /// <summary>
        /// The input pair joins to "DataTable_Input.sys" and the _User pair to
        /// "DataTable_Input_User.sys", the same _User suffix pattern as the ration pair above.
        /// </summary>
        public const string FILESYS_INPUT_FILENAME_EXTENSION = ".sys";
        public const string FILESYS_INPUT_FILENAME_WITHOUT_EXTENSION = "DataTable_Input";

        public const string FILESYS_INPUT_USER_FILENAME_EXTENSION = ".sys";
        public const string FILESYS_INPUT_USER_FILENAME_WITHOUT_EXTENSION = "DataTable_Input_User";

        /// <summary>
        /// The report base name and extension join to "report.rtf", the same extension as the debug
        /// file, so the two differ only in base name.
        /// </summary>
        public const string FILESYS_REPORT_FILENAME_EXTENSION = ".rtf";
        public const string FILESYS_REPORT_FILENAME_WITHOUT_EXTENSION = "report";

        public const string FILESYS_RESEARCH_FLAG_FILENAME_EXTENSION = ".txt";
        public const string FILESYS_RESEARCH_FLAG_FILENAME_WITHOUT_EXTENSION = "Reserach_Module_On";

        /// <summary>
        /// The setup pair joins to "Setup.txt", using the same .txt text as
        /// FILESYS_TEXT_FILENAME_EXTENSION.
        /// </summary>
        public const string FILESYS_SETUP_FILENAME_EXTENSION = ".txt";
        public const string FILESYS_SETUP_FILENAME_WITHOUT_EXTENSION = "Setup";

        /// <summary>
        /// This pair joins to "Feeds.xls", the only spreadsheet file name in the class; it shares
        /// its extension text with the FILESYS_XLS_FOLDER name, minus the dot.
        /// </summary>
        public const string FILESYS_XLS_FEEDS_FILENAME_EXTENSION = ".xls";
        public const string FILESYS_XLS_FEEDS_WITHOUT_EXTENSION = "Feeds";

        // text editor constants
        public const string EDITOR_RTF_EXE_WORDPAD = "wordpad.exe";
        /// <summary>
        /// The three RTF editor executables line up by position with the display names below and
        /// with TEXT_EDITOR_INDEX_ values 1, 2 and 3, in the same order. Their file names use
        /// differing letter case among themselves, so an ordinal text match must use them exactly
        /// as written.
        /// </summary>
        public const string EDITOR_RTF_EXE_WINWORD = "winword.exe";
        public const string EDITOR_RTF_EXE_TEXTMAKER = "TextMaker.exe";

        /// <summary>
        /// The spreadsheet list starts with an "N/A" entry that is textually equal to
        /// EDITOR_XLS_DISPLAY_NAME_NONE, VALUE_NA, VALUE_NOT_APPLICABLE and FD_UNIT_N_PER_A. A
        /// value of "N/A" alone cannot show which of these it came from.
        /// </summary>
        public const string EDITOR_XLS_EXE_NONE = "N/A";
        public const string EDITOR_XLS_EXE_EXCEL = "Excel.exe";
        public const string EDITOR_XLS_EXE_PLANMAKER = "PlanMaker.exe";

        /// <summary>
        /// These are the display names for the same three editors, in the same order as the
        /// executables above. Positions 1, 2 and 3 match TEXT_EDITOR_INDEX_WORDPAD, _WINWORD and
        /// _TEXTMAKER.
        /// </summary>
        public const string EDITOR_RTF_DISPLAY_NAME_WORDPAD = "Wordpad";
        public const string EDITOR_RTF_DISPLAY_NAME_WINWORD = "Word";
        public const string EDITOR_RTF_DISPLAY_NAME_TEXTMAKER = "TextMaker";

        /// <summary>
        /// The spreadsheet display names mirror the spreadsheet executables entry for entry, with
        /// "N/A" first for the no-editor case.
        /// </summary>
        public const string EDITOR_XLS_DISPLAY_NAME_NONE = "N/A";
        public const string EDITOR_XLS_DISPLAY_NAME_EXCEL = "Excel";
        public const string EDITOR_XLS_DISPLAY_NAME_PLANMAKER = "PlanMaker";

        /// <summary>
        /// Editor indexes start at 1, not 0, so 1 must be subtracted to reach a zero-based position
        /// in an array or list. Index 1 matches the first executable and display name, and index 3
        /// the last.
        /// </summary>
        public const int TEXT_EDITOR_INDEX_WORDPAD = 1;
        public const int TEXT_EDITOR_INDEX_WINWORD = 2;
        public const int TEXT_EDITOR_INDEX_TEXTMAKER = 3;

        /// <summary>
        /// MIN and MAX bound the valid indexes inclusively and equal the first and last index
        /// above. A value outside 1 to 3, such as 0 or 4, names no editor.
        /// </summary>
        public const int TEXT_EDITOR_INDEX_MIN = 1;
        public const int TEXT_EDITOR_INDEX_MAX = 3;

        // control names
        public const string CONTROL_BUTTON = "Button";
        /// <summary>
        /// Each string equals the simple class name of a standard desktop form control, so it can
        /// be compared with a control's type name to pick out controls of that kind. Letter case
        /// must match exactly for an ordinal comparison to succeed.
        /// </summary>
        public const string CONTROL_CHECKBOX = "CheckBox";
        public const string CONTROL_COMBOBOX = "ComboBox";
        public const string CONTROL_GROUPBOX = "GroupBox";
        public const string CONTROL_LABEL = "Label";
        public const string CONTROL_RADIOBUTTON = "RadioButton";
        public const string CONTROL_RICHTEXTBOX = "RichTextBox";
        public const string CONTROL_TEXTBOX = "TextBox";
        /// <summary>
        /// DataGridView is the last of the nine control names. The eight before it are in
        /// alphabetical order and this one is appended after them.
        /// </summary>
        public const string CONTROL_DATAGRIDVIEW = "DataGridView";

        // Parameter name constants
        public const string i_data_frame_Inf_Acet_g = "Inf_Acet_g";
        /// <summary>
        /// The i_data_frame_ members hold column names that begin with Inf_. Each value is the
        /// member name with i_data_frame_ removed, so i_data_frame_Inf_Lys_g gives "Inf_Lys_g".
        /// Most values end in _g, but Inf_Art, Inf_Rum, Inf_SI and Inf_Location do not.
        /// </summary>
        public const string i_data_frame_Inf_ADF_g = "Inf_ADF_g";
        public const string i_data_frame_Inf_Arg_g = "Inf_Arg_g";
        public const string i_data_frame_Inf_Art = "Inf_Art";
        public const string i_data_frame_Inf_Ash_g = "Inf_Ash_g";
        public const string i_data_frame_Inf_Butr_g = "Inf_Butr_g";
        public const string i_data_frame_Inf_CP_g = "Inf_CP_g";
        public const string i_data_frame_Inf_CPARum_CP = "Inf_CPARum_CP";
        public const string i_data_frame_Inf_CPBRum_CP = "Inf_CPBRum_CP";
        public const string i_data_frame_Inf_CPCRum_CP = "Inf_CPCRum_CP";
        /// <summary>
        /// Inf_dcFA, Inf_dcRUP, Inf_KdCPB and Inf_ttdcSt also lack the _g suffix and keep their
        /// mixed-case spelling exactly, which matters whenever they serve as case-sensitive keys.
        /// </summary>
        public const string i_data_frame_Inf_dcFA = "Inf_dcFA";
        public const string i_data_frame_Inf_dcRUP = "Inf_dcRUP";
        public const string i_data_frame_Inf_DM_g = "Inf_DM_g";
        public const string i_data_frame_Inf_EE_g = "Inf_EE_g";
        public const string i_data_frame_Inf_FA_g = "Inf_FA_g";
        public const string i_data_frame_Inf_Glc_g = "Inf_Glc_g";
        public const string i_data_frame_Inf_His_g = "Inf_His_g";
        public const string i_data_frame_Inf_Ile_g = "Inf_Ile_g";
        public const string i_data_frame_Inf_KdCPB = "Inf_KdCPB";
        public const string i_data_frame_Inf_Leu_g = "Inf_Leu_g";
        public const string i_data_frame_Inf_Lys_g = "Inf_Lys_g";
        public const string i_data_frame_Inf_Met_g = "Inf_Met_g";
        public const string i_data_frame_Inf_NDF_g = "Inf_NDF_g";
        public const string i_data_frame_Inf_NPNCP_g = "Inf_NPNCP_g";
        public const string i_data_frame_Inf_Phe_g = "Inf_Phe_g";
        public const string i_data_frame_Inf_Prop_g = "Inf_Prop_g";
        public const string i_data_frame_Inf_Rum = "Inf_Rum";
        public const string i_data_frame_Inf_SI = "Inf_SI";
        public const string i_data_frame_Inf_St_g = "Inf_St_g";
        public const string i_data_frame_Inf_Thr_g = "Inf_Thr_g";
        public const string i_data_frame_Inf_Trp_g = "Inf_Trp_g";
        public const string i_data_frame_Inf_ttdcSt = "Inf_ttdcSt";
        public const string i_data_frame_Inf_Val_g = "Inf_Val_g";
        public const string i_data_frame_Inf_VFA_g = "Inf_VFA_g";
        /// <summary>
        /// Inf_Location is the last column name of this group and is a string. The
        /// INFUSION_LOCATION_ members further down are doubles from 1.0 to 8.0, not strings.
        /// </summary>
        public const string i_data_frame_Inf_Location = "Inf_Location";

        /// <summary>
        /// The f_Imb_ values are bare three-letter codes, ten of them from Arg to Val. Prefixing
        /// "Imb_" gives the matching imb_ value: "Imb_" + f_Imb_Lys = "Imb_Lys", which equals
        /// imb_Imb_Lys. imb_Imb_EAA has no f_Imb_ partner.
        /// </summary>
        public const string f_Imb_Arg = "Arg";
        public const string f_Imb_His = "His";
        public const string f_Imb_Ile = "Ile";
        public const string f_Imb_Leu = "Leu";
        public const string f_Imb_Lys = "Lys";
        public const string f_Imb_Met = "Met";
        public const string f_Imb_Phe = "Phe";
        public const string f_Imb_Thr = "Thr";
        public const string f_Imb_Trp = "Trp";
        public const string f_Imb_Val = "Val";

        /// <summary>
        /// Each an_ member repeats its value after the an_ prefix. The values mix An_, Env_ and
        /// Trg_ names with DietID, so the prefix marks the group, not the start of the stored text.
        /// </summary>
        public const string an_An_AgeDay = "An_AgeDay";
        public const string an_An_Breed = "An_Breed";
        public const string an_An_GestDay = "An_GestDay";
        public const string an_An_LactDay = "An_LactDay";
        public const string an_An_Parity_rl = "An_Parity_rl";
        public const string an_An_StatePhys = "An_StatePhys";
        /// <summary>
        /// an_DietID is one of many members across these groups whose value is "DietID". Because
        /// the strings are equal, dmi_DietID, dt_DietID, dig_DietID and the rest work
        /// interchangeably as that key.
        /// </summary>
        public const string an_DietID = "DietID";
        public const string an_Env_DistParlor = "Env_DistParlor";
        public const string an_Env_TempCurr = "Env_TempCurr";
        public const string an_Env_Topo = "Env_Topo";
        public const string an_Env_TripsParlor = "Env_TripsParlor";
        public const string an_Trg_BWgain = "Trg_BWgain";
        public const string an_Trg_FrmGain = "Trg_FrmGain";
        public const string an_Trg_MilkFatp = "Trg_MilkFatp";
        public const string an_Trg_MilkLacp = "Trg_MilkLacp";
        /// <summary>
        /// Target names here recur elsewhere: an_Trg_MilkProd, rpt02_Trg_MilkProd,
        /// rpt061_Trg_MilkProd, sb_TRG_MILKPROD and Tbl1_2_Trg_MilkProd all hold "Trg_MilkProd".
        /// an_Trg_Mlk_Fat_g ("Trg_Mlk_Fat_g") and rpt02_Trg_Mlk_Fat ("Trg_Mlk_Fat") are different
        /// keys.
        /// </summary>
        public const string an_Trg_MilkProd = "Trg_MilkProd";
        public const string an_Trg_MilkTPp = "Trg_MilkTPp";
        public const string an_Trg_Mlk_Fat_g = "Trg_Mlk_Fat_g";
        public const string an_Trg_Mlk_NP_g = "Trg_Mlk_NP_g";
        public const string an_Trg_NEmilk_Milk = "Trg_NEmilk_Milk";
        public const string an_Trg_NEmilkOut = "Trg_NEmilkOut";
        public const string an_Trg_RsrvGain = "Trg_RsrvGain";

        /// <summary>
        /// Each dmi_ value repeats the member name after dmi_. The Dt_DMIn_ names are told apart
        /// only by suffix: Calf1, ClfFor, ClfLiq, ClfStrt, DryCow1 with _Close and _FarOff,
        /// DryCow2, Heif_H1, Heif_H2, Heif_HJ1, Heif_HJ2, Lact1 and Lact2.
        /// </summary>
        public const string dmi_An_DMIn_BW = "An_DMIn_BW";
        public const string dmi_An_DMIn_MBW = "An_DMIn_MBW";
        public const string dmi_An_DMIn = "An_DMIn";
        public const string dmi_An_NDFIn_BW = "An_NDFIn_BW";
        public const string dmi_An_WaIn = "An_WaIn";
        public const string dmi_DietID = "DietID";
        /// <summary>
        /// DMIn_eqn is one of several names ending in _eqn, with others in dig_, micr_, mlk_ and
        /// bod_. Like every member here it is just a name string; no value for it is stored in this
        /// class.
        /// </summary>
        public const string dmi_DMIn_eqn = "DMIn_eqn";
        public const string dmi_Dt_DMIn_Calf1 = "Dt_DMIn_Calf1";
        public const string dmi_Dt_DMIn_ClfFor = "Dt_DMIn_ClfFor";
        public const string dmi_Dt_DMIn_ClfLiq = "Dt_DMIn_ClfLiq";
        public const string dmi_Dt_DMIn_ClfStrt = "Dt_DMIn_ClfStrt";
        public const string dmi_Dt_DMIn_DryCow1 = "Dt_DMIn_DryCow1";
        public const string dmi_Dt_DMIn_DryCow1_Close = "Dt_DMIn_DryCow1_Close";
        public const string dmi_Dt_DMIn_DryCow1_FarOff = "Dt_DMIn_DryCow1_FarOff";
        public const string dmi_Dt_DMIn_DryCow2 = "Dt_DMIn_DryCow2";
        public const string dmi_Dt_DMIn_Heif_H1 = "Dt_DMIn_Heif_H1";
        public const string dmi_Dt_DMIn_Heif_H2 = "Dt_DMIn_Heif_H2";
        public const string dmi_Dt_DMIn_Heif_HJ1 = "Dt_DMIn_Heif_HJ1";
        public const string dmi_Dt_DMIn_Heif_HJ2 = "Dt_DMIn_Heif_HJ2";
        public const string dmi_Dt_DMIn_Lact1 = "Dt_DMIn_Lact1";
        public const string dmi_Dt_DMIn_Lact2 = "Dt_DMIn_Lact2";
        public const string dmi_Dt_DMInSum = "Dt_DMInSum";
        public const string dmi_Fd_DMInp_Sum = "Fd_DMInp_Sum";
        public const string dmi_Trg_Dt_DMIn = "Trg_Dt_DMIn";

        /// <summary>
        /// In the dt_ group, many names come as a pair, Dt_X and Dt_XIn, such as Dt_ADF with
        /// Dt_ADFIn and Dt_Ash with Dt_AshIn. The three-letter codes from Arg to Val appear only in
        /// the In form, as Dt_ArgIn through Dt_ValIn.
        /// </summary>
        public const string dt_DietID = "DietID";
        public const string dt_Dt_ADF = "Dt_ADF";
        public const string dt_Dt_ADFIn = "Dt_ADFIn";
        public const string dt_Dt_AFIn = "Dt_AFIn";
        public const string dt_Dt_ArgIn = "Dt_ArgIn";
        public const string dt_Dt_Ash = "Dt_Ash";
        public const string dt_Dt_AshIn = "Dt_AshIn";
        /// <summary>
        /// C120 through C183 each come as a pair, Dt_Cnnn and Dt_CnnnIn, with C181 split into c and
        /// t variants. That gives nine pairs, the same nine that the dig_ group repeats with Dig
        /// inserted.
        /// </summary>
        public const string dt_Dt_C120 = "Dt_C120";
        public const string dt_Dt_C120In = "Dt_C120In";
        public const string dt_Dt_C140 = "Dt_C140";
        public const string dt_Dt_C140In = "Dt_C140In";
        public const string dt_Dt_C160 = "Dt_C160";
        public const string dt_Dt_C160In = "Dt_C160In";
        public const string dt_Dt_C161 = "Dt_C161";
        public const string dt_Dt_C161In = "Dt_C161In";
        public const string dt_Dt_C180 = "Dt_C180";
        public const string dt_Dt_C180In = "Dt_C180In";
        public const string dt_Dt_C181c = "Dt_C181c";
        public const string dt_Dt_C181cIn = "Dt_C181cIn";
        public const string dt_Dt_C181t = "Dt_C181t";
        public const string dt_Dt_C181tIn = "Dt_C181tIn";
        public const string dt_Dt_C182 = "Dt_C182";
        public const string dt_Dt_C182In = "Dt_C182In";
        public const string dt_Dt_C183 = "Dt_C183";
        public const string dt_Dt_C183In = "Dt_C183In";
        public const string dt_Dt_CFat = "Dt_CFat";
        public const string dt_Dt_CFatIn = "Dt_CFatIn";
        public const string dt_Dt_Conc = "Dt_Conc";
        public const string dt_Dt_ConcIn = "Dt_ConcIn";
        public const string dt_Dt_CP = "Dt_CP";
        /// <summary>
        /// Dt_CPA, Dt_CPB and Dt_CPC each have three members: the base name, a _CP form and an In
        /// form, for example Dt_CPA, Dt_CPA_CP and Dt_CPAIn.
        /// </summary>
        public const string dt_Dt_CPA = "Dt_CPA";
        public const string dt_Dt_CPA_CP = "Dt_CPA_CP";
        public const string dt_Dt_CPAIn = "Dt_CPAIn";
        public const string dt_Dt_CPB = "Dt_CPB";
        public const string dt_Dt_CPB_CP = "Dt_CPB_CP";
        public const string dt_Dt_CPBIn = "Dt_CPBIn";
        public const string dt_Dt_CPC = "Dt_CPC";
        public const string dt_Dt_CPC_CP = "Dt_CPC_CP";
        public const string dt_Dt_CPCIn = "Dt_CPCIn";
        public const string dt_Dt_CPIn = "Dt_CPIn";
        public const string dt_Dt_DMIn = "Dt_DMIn";
        public const string dt_Dt_FA = "Dt_FA";
        public const string dt_Dt_FAhydr = "Dt_FAhydr";
        public const string dt_Dt_FAhydrIn = "Dt_FAhydrIn";
        public const string dt_Dt_FAIn = "Dt_FAIn";
        public const string dt_Dt_For = "Dt_For";
        public const string dt_Dt_ForDry = "Dt_ForDry";
        public const string dt_Dt_ForDryIn = "Dt_ForDryIn";
        public const string dt_Dt_ForIn = "Dt_ForIn";
        /// <summary>
        /// Dt_ForNDF has four forms here: Dt_ForNDF, Dt_ForNDF_NDF, Dt_ForNDFIn and Dt_ForNDFIn_BW.
        /// The _BW suffix also appears on Dt_NDFIn_BW, and dmi_ has An_NDFIn_BW.
        /// </summary>
        public const string dt_Dt_ForNDF = "Dt_ForNDF";
        public const string dt_Dt_ForNDF_NDF = "Dt_ForNDF_NDF";
        public const string dt_Dt_ForNDFIn = "Dt_ForNDFIn";
        public const string dt_Dt_ForNDFIn_BW = "Dt_ForNDFIn_BW";
        public const string dt_Dt_ForWet = "Dt_ForWet";
        public const string dt_Dt_ForWetIn = "Dt_ForWetIn";
        public const string dt_Dt_HisIn = "Dt_HisIn";
        public const string dt_Dt_IleIn = "Dt_IleIn";
        public const string dt_Dt_LeuIn = "Dt_LeuIn";
        public const string dt_Dt_Lg = "Dt_Lg";
        public const string dt_Dt_Lg_NDF = "Dt_Lg_NDF";
        public const string dt_Dt_LgIn = "Dt_LgIn";
        public const string dt_Dt_LysIn = "Dt_LysIn";
        public const string dt_Dt_MetIn = "Dt_MetIn";
        public const string dt_Dt_MUFAIn = "Dt_MUFAIn";
        public const string dt_Dt_NDF = "Dt_NDF";
        public const string dt_Dt_NDFIn = "Dt_NDFIn";
        public const string dt_Dt_NDFIn_BW = "Dt_NDFIn_BW";
        public const string dt_Dt_NDFnf = "Dt_NDFnf";
        public const string dt_Dt_NDFnfIn = "Dt_NDFnfIn";
        public const string dt_Dt_NFC = "Dt_NFC";
        public const string dt_Dt_NFCIn = "Dt_NFCIn";
        /// <summary>
        /// Dt_NPN, Dt_NPNCP, Dt_NPNCPIn, Dt_NPNDMIn and Dt_NPNIn differ by only a few letters. A
        /// mistyped key can therefore still match one of the other members instead of failing.
        /// </summary>
        public const string dt_Dt_NPN = "Dt_NPN";
        public const string dt_Dt_NPNCP = "Dt_NPNCP";
        public const string dt_Dt_NPNCPIn = "Dt_NPNCPIn";
        public const string dt_Dt_NPNDMIn = "Dt_NPNDMIn";
        public const string dt_Dt_NPNIn = "Dt_NPNIn";
        public const string dt_Dt_OM = "Dt_OM";
        public const string dt_Dt_OMIn = "Dt_OMIn";
        public const string dt_Dt_OtherFA = "Dt_OtherFA";
        public const string dt_Dt_OtherFAIn = "Dt_OtherFAIn";
        public const string dt_Dt_PastIn = "Dt_PastIn";
        public const string dt_Dt_PastSupplIn = "Dt_PastSupplIn";
        public const string dt_Dt_PheIn = "Dt_PheIn";
        public const string dt_Dt_PUFAIn = "Dt_PUFAIn";
        public const string dt_Dt_rOM = "Dt_rOM";
        public const string dt_Dt_rOMIn = "Dt_rOMIn";
        public const string dt_Dt_SatFAIn = "Dt_SatFAIn";
        public const string dt_Dt_St = "Dt_St";
        public const string dt_Dt_StIn = "Dt_StIn";
        public const string dt_Dt_ThrIn = "Dt_ThrIn";
        public const string dt_Dt_TP = "Dt_TP";
        public const string dt_Dt_TPIn = "Dt_TPIn";
        public const string dt_Dt_TrpIn = "Dt_TrpIn";
        public const string dt_Dt_UFAIn = "Dt_UFAIn";
        public const string dt_Dt_ValIn = "Dt_ValIn";
        public const string dt_Dt_WSC = "Dt_WSC";
        public const string dt_Dt_WSCIn = "Dt_WSCIn";

        /// <summary>
        /// Each dig_ value repeats the member name after dig_. The group mixes An_, Dt_, Du_, Fe_,
        /// Rum_ and TT_ names with the names RUP_eqn and Use_DNDF_IV; Use_DNDF_IV is also held by
        /// Tbl1_1_Use_DNDF_IV.
        /// </summary>
        public const string dig_An_DigCPaIn = "An_DigCPaIn";
        public const string dig_An_DigCPtIn = "An_DigCPtIn";
        public const string dig_An_DigFA = "An_DigFA";
        public const string dig_An_DigFAIn = "An_DigFAIn";
        public const string dig_An_DigNDF = "An_DigNDF";
        public const string dig_An_DigNDFIn = "An_DigNDFIn";
        public const string dig_An_DigOMa = "An_DigOMa";
        public const string dig_An_DigOMaIn = "An_DigOMaIn";
        public const string dig_An_DigOMt = "An_DigOMt";
        public const string dig_An_DigOMtIn = "An_DigOMtIn";
        public const string dig_An_DigrOMa = "An_DigrOMa";
        public const string dig_An_DigrOMaIn = "An_DigrOMaIn";
        public const string dig_An_DigrOMt = "An_DigrOMt";
        public const string dig_An_DigrOMtIn = "An_DigrOMtIn";
        public const string dig_An_DigSt = "An_DigSt";
        public const string dig_An_DigStIn = "An_DigStIn";
        public const string dig_An_DigTPaIn = "An_DigTPaIn";
        public const string dig_An_DigTPtIn = "An_DigTPtIn";
        public const string dig_An_RDP = "An_RDP";
        public const string dig_An_RDPIn = "An_RDPIn";
        public const string dig_An_RUP = "An_RUP";
        public const string dig_An_RUPIn = "An_RUPIn";
        public const string dig_DietID = "DietID";
        /// <summary>
        /// Dt_XRUPIn exists for each of the ten codes from Arg to Val. They are spread
        /// alphabetically through the group, from dig_Dt_ArgRUPIn to dig_Dt_ValRUPIn, and Tbl6_4_
        /// repeats all ten values.
        /// </summary>
        public const string dig_Dt_ArgRUPIn = "Dt_ArgRUPIn";
        /// <summary>
        /// Dt_DigC120In through Dt_DigC183In mirror the Dt_CnnnIn names of the dt_ group with Dig
        /// inserted, so Dt_C160In corresponds to Dt_DigC160In.
        /// </summary>
        public const string dig_Dt_DigC120In = "Dt_DigC120In";
        public const string dig_Dt_DigC140In = "Dt_DigC140In";
        public const string dig_Dt_DigC160In = "Dt_DigC160In";
        public const string dig_Dt_DigC161In = "Dt_DigC161In";
        public const string dig_Dt_DigC180In = "Dt_DigC180In";
        public const string dig_Dt_DigC181cIn = "Dt_DigC181cIn";
        public const string dig_Dt_DigC181tIn = "Dt_DigC181tIn";
        public const string dig_Dt_DigC182In = "Dt_DigC182In";
        public const string dig_Dt_DigC183In = "Dt_DigC183In";
        public const string dig_Dt_DigCPaIn = "Dt_DigCPaIn";
        public const string dig_Dt_DigCPt = "Dt_DigCPt";
        public const string dig_Dt_DigCPtIn = "Dt_DigCPtIn";
        public const string dig_Dt_DigFAIn = "Dt_DigFAIn";
        public const string dig_Dt_DigMUFAIn = "Dt_DigMUFAIn";
        public const string dig_Dt_DigNDF = "Dt_DigNDF";
        public const string dig_Dt_DigNDFIn = "Dt_DigNDFIn";
        public const string dig_Dt_DigNDFnfIn = "Dt_DigNDFnfIn";
        public const string dig_Dt_DigOMa = "Dt_DigOMa";
        public const string dig_Dt_DigOMaIn = "Dt_DigOMaIn";
        public const string dig_Dt_DigOMt = "Dt_DigOMt";
        public const string dig_Dt_DigOMtIn = "Dt_DigOMtIn";
        public const string dig_Dt_DigOtherFAIn = "Dt_DigOtherFAIn";
        public const string dig_Dt_DigPUFAIn = "Dt_DigPUFAIn";
        public const string dig_Dt_DigrOMa = "Dt_DigrOMa";
        public const string dig_Dt_DigrOMaIn = "Dt_DigrOMaIn";
        public const string dig_Dt_DigrOMt = "Dt_DigrOMt";
        public const string dig_Dt_DigrOMtIn = "Dt_DigrOMtIn";
        public const string dig_Dt_DigSatFAIn = "Dt_DigSatFAIn";
        public const string dig_Dt_DigStIn = "Dt_DigStIn";
        public const string dig_Dt_DigStIn_Base = "Dt_DigStIn_Base";
        public const string dig_Dt_DigTPaIn = "Dt_DigTPaIn";
        public const string dig_Dt_DigTPtIn = "Dt_DigTPtIn";
        public const string dig_Dt_DigUFAIn = "Dt_DigUFAIn";
        public const string dig_Dt_DigWSCIn = "Dt_DigWSCIn";
        public const string dig_Dt_Fe_RUPout = "Dt_Fe_RUPout";
        public const string dig_Dt_HisRUPIn = "Dt_HisRUPIn";
        /// <summary>
        /// Each of the ten codes has two names here, Dt_IdXIn and Dt_IdXRUPIn. Dt_idRUPIn among
        /// them starts with a lower-case id, so an exact-case lookup treats it as distinct from the
        /// Id forms.
        /// </summary>
        public const string dig_Dt_IdArgIn = "Dt_IdArgIn";
        public const string dig_Dt_IdArgRUPIn = "Dt_IdArgRUPIn";
        public const string dig_Dt_IdHisIn = "Dt_IdHisIn";
        public const string dig_Dt_IdHisRUPIn = "Dt_IdHisRUPIn";
        public const string dig_Dt_IdIleIn = "Dt_IdIleIn";
        public const string dig_Dt_IdIleRUPIn = "Dt_IdIleRUPIn";
        public const string dig_Dt_IdLeuIn = "Dt_IdLeuIn";
        public const string dig_Dt_IdLeuRUPIn = "Dt_IdLeuRUPIn";
        public const string dig_Dt_IdLysIn = "Dt_IdLysIn";
        public const string dig_Dt_IdLysRUPIn = "Dt_IdLysRUPIn";
        public const string dig_Dt_IdMetIn = "Dt_IdMetIn";
        public const string dig_Dt_IdMetRUPIn = "Dt_IdMetRUPIn";
        public const string dig_Dt_IdPheIn = "Dt_IdPheIn";
        public const string dig_Dt_IdPheRUPIn = "Dt_IdPheRUPIn";
        public const string dig_Dt_idRUPIn = "Dt_idRUPIn";
        public const string dig_Dt_IdThrIn = "Dt_IdThrIn";
        public const string dig_Dt_IdThrRUPIn = "Dt_IdThrRUPIn";
        public const string dig_Dt_IdTrpIn = "Dt_IdTrpIn";
        public const string dig_Dt_IdTrpRUPIn = "Dt_IdTrpRUPIn";
        public const string dig_Dt_IdValIn = "Dt_IdValIn";
        public const string dig_Dt_IdValRUPIn = "Dt_IdValRUPIn";
        public const string dig_Dt_IleRUPIn = "Dt_IleRUPIn";
        public const string dig_Dt_LeuRUPIn = "Dt_LeuRUPIn";
        public const string dig_Dt_LysRUPIn = "Dt_LysRUPIn";
        public const string dig_Dt_MetRUPIn = "Dt_MetRUPIn";
        public const string dig_Dt_PheRUPIn = "Dt_PheRUPIn";
        public const string dig_Dt_RDP = "Dt_RDP";
        public const string dig_Dt_RDP_CP = "Dt_RDP_CP";
        public const string dig_Dt_RDPIn = "Dt_RDPIn";
        public const string dig_Dt_RUP = "Dt_RUP";
        public const string dig_Dt_RUP_CP = "Dt_RUP_CP";
        public const string dig_Dt_RUPBIn = "Dt_RUPBIn";
        public const string dig_Dt_RUPIn = "Dt_RUPIn";
        public const string dig_Dt_RUPIn_dt = "Dt_RUPIn_dt";
        public const string dig_Dt_ThrRUPIn = "Dt_ThrRUPIn";
        public const string dig_Dt_TrpRUPIn = "Dt_TrpRUPIn";
        public const string dig_Dt_ValRUPIn = "Dt_ValRUPIn";
        /// <summary>
        /// Du_ names come in threes for each of the ten codes: Du_X, Du_X24h and Du_XEndP, such as
        /// Du_Lys, Du_Lys24h and Du_LysEndP. The Tbl6_4_ group repeats all thirty values.
        /// </summary>
        public const string dig_Du_Arg = "Du_Arg";
        public const string dig_Du_Arg24h = "Du_Arg24h";
        public const string dig_Du_ArgEndP = "Du_ArgEndP";
        public const string dig_Du_EndCP_g = "Du_EndCP_g";
        public const string dig_Du_EndN_g = "Du_EndN_g";
        public const string dig_Du_His = "Du_His";
        public const string dig_Du_His24h = "Du_His24h";
        public const string dig_Du_HisEndP = "Du_HisEndP";
        public const string dig_Du_Ile = "Du_Ile";
        public const string dig_Du_Ile24h = "Du_Ile24h";
        public const string dig_Du_IleEndP = "Du_IleEndP";
        public const string dig_Du_Leu = "Du_Leu";
        public const string dig_Du_Leu24h = "Du_Leu24h";
        public const string dig_Du_LeuEndP = "Du_LeuEndP";
        public const string dig_Du_Lys = "Du_Lys";
        public const string dig_Du_Lys24h = "Du_Lys24h";
        public const string dig_Du_LysEndP = "Du_LysEndP";
        public const string dig_Du_Met = "Du_Met";
        public const string dig_Du_Met24h = "Du_Met24h";
        public const string dig_Du_MetEndP = "Du_MetEndP";
        public const string dig_Du_NAN_g = "Du_NAN_g";
        public const string dig_Du_NANMN_g = "Du_NANMN_g";
        public const string dig_Du_NDFPas = "Du_NDFPas";
        public const string dig_Du_Phe = "Du_Phe";
        public const string dig_Du_Phe24h = "Du_Phe24h";
        public const string dig_Du_PheEndP = "Du_PheEndP";
        public const string dig_Du_StPas = "Du_StPas";
        public const string dig_Du_Thr = "Du_Thr";
        public const string dig_Du_Thr24h = "Du_Thr24h";
        public const string dig_Du_ThrEndP = "Du_ThrEndP";
        public const string dig_Du_Trp = "Du_Trp";
        public const string dig_Du_Trp24h = "Du_Trp24h";
        public const string dig_Du_TrpEndP = "Du_TrpEndP";
        public const string dig_Du_Val = "Du_Val";
        public const string dig_Du_Val24h = "Du_Val24h";
        public const string dig_Du_ValEndP = "Du_ValEndP";
        /// <summary>
        /// Several Fe_ names come in a plain form and an end form: Fe_CP with Fe_CPend, Fe_N with
        /// Fe_Nend and Fe_rOM with Fe_rOMend. Fe_NDF likewise has the Fe_NDFnf variant.
        /// </summary>
        public const string dig_Fe_CP = "Fe_CP";
        public const string dig_Fe_CPend = "Fe_CPend";
        public const string dig_Fe_FA = "Fe_FA";
        public const string dig_Fe_MiTP = "Fe_MiTP";
        public const string dig_Fe_N = "Fe_N";
        public const string dig_Fe_NDF = "Fe_NDF";
        public const string dig_Fe_NDFnf = "Fe_NDFnf";
        public const string dig_Fe_Nend = "Fe_Nend";
        public const string dig_Fe_OM = "Fe_OM";
        public const string dig_Fe_rOM = "Fe_rOM";
        public const string dig_Fe_rOMend = "Fe_rOMend";
        public const string dig_Fe_RumMiCP = "Fe_RumMiCP";
        public const string dig_Fe_RUP = "Fe_RUP";
        public const string dig_Fe_St = "Fe_St";
        /// <summary>
        /// TT_dcNDF and TT_dcSt each have a _Base twin, as does Dt_DigStIn with Dt_DigStIn_Base.
        /// The base and suffixed forms are separate keys.
        /// </summary>
        public const string dig_Rum_dcNDF = "Rum_dcNDF";
        public const string dig_Rum_dcSt = "Rum_dcSt";
        public const string dig_Rum_DigNDFIn = "Rum_DigNDFIn";
        public const string dig_Rum_DigNDFnfIn = "Rum_DigNDFnfIn";
        public const string dig_Rum_DigStIn = "Rum_DigStIn";
        public const string dig_RUP_eqn = "RUP_eqn";
        public const string dig_TT_dcAnCPa = "TT_dcAnCPa";
        public const string dig_TT_dcAnTPt = "TT_dcAnTPt";
        public const string dig_TT_dcDtFA = "TT_dcDtFA";
        public const string dig_TT_dcNDF = "TT_dcNDF";
        public const string dig_TT_dcNDF_Base = "TT_dcNDF_Base";
        public const string dig_TT_dcOMa = "TT_dcOMa";
        public const string dig_TT_dcOMt = "TT_dcOMt";
        public const string dig_TT_dcrOMa = "TT_dcrOMa";
        public const string dig_TT_dcrOMt = "TT_dcrOMt";
        public const string dig_TT_dcSt = "TT_dcSt";
        public const string dig_TT_dcSt_Base = "TT_dcSt_Base";
        public const string dig_Use_DNDF_IV = "Use_DNDF_IV";

        /// <summary>
        /// An_ and Dt_ energy names run in parallel: An_DE with Dt_DE, and An_DECPIn, An_DEFAIn,
        /// An_DEIn, An_DENDFIn, An_DENPNCPIn, An_DErOMIn, An_DEStIn and An_DETPIn each with a Dt_
        /// twin of the same ending.
        /// </summary>
        public const string enrg_An_DE = "An_DE";
        public const string enrg_An_DECPIn = "An_DECPIn";
        public const string enrg_An_DEFAIn = "An_DEFAIn";
        public const string enrg_An_DEidRUPIn = "An_DEidRUPIn";
        public const string enrg_An_DEIn = "An_DEIn";
        public const string enrg_An_DEInp = "An_DEInp";
        public const string enrg_An_DENDFIn = "An_DENDFIn";
        public const string enrg_An_DENPNCPIn = "An_DENPNCPIn";
        public const string enrg_An_DERDTPIn = "An_DERDTPIn";
        public const string enrg_An_DErOMIn = "An_DErOMIn";
        public const string enrg_An_DEStIn = "An_DEStIn";
        public const string enrg_An_DETPIn = "An_DETPIn";
        public const string enrg_An_GasEOut = "An_GasEOut";
        public const string enrg_An_ME = "An_ME";
        public const string enrg_An_MEavail_Milk = "An_MEavail_Milk";
        public const string enrg_An_MEbal = "An_MEbal";
        public const string enrg_An_MEIn = "An_MEIn";
        public const string enrg_An_MEIn_ClfDry = "An_MEIn_ClfDry";
        public const string enrg_An_MEprod_Avail = "An_MEprod_Avail";
        public const string enrg_An_NE = "An_NE";
        public const string enrg_An_NEbal = "An_NEbal";
        public const string enrg_An_NEIn = "An_NEIn";
        public const string enrg_An_NEprod_Avail = "An_NEprod_Avail";
        public const string enrg_DietID = "DietID";
        public const string enrg_Dt_DE = "Dt_DE";
        public const string enrg_Dt_DECPIn = "Dt_DECPIn";
        public const string enrg_Dt_DEFAIn = "Dt_DEFAIn";
        public const string enrg_Dt_DEIn = "Dt_DEIn";
        /// <summary>
        /// Dt_DEIn_base_ClfDry and Dt_DEIn_base_ClfLiq use a lower-case base, unlike the _Base
        /// suffix in the dig_ and rpt043_ names. Compared as exact text, the two spellings are
        /// different keys.
        /// </summary>
        public const string enrg_Dt_DEIn_base_ClfDry = "Dt_DEIn_base_ClfDry";
        public const string enrg_Dt_DEIn_base_ClfLiq = "Dt_DEIn_base_ClfLiq";
        public const string enrg_Dt_DEIn_ClfLiq = "Dt_DEIn_ClfLiq";
        public const string enrg_Dt_DENDFIn = "Dt_DENDFIn";
        public const string enrg_Dt_DENPNCPIn = "Dt_DENPNCPIn";
        public const string enrg_Dt_DErOMIn = "Dt_DErOMIn";
        public const string enrg_Dt_DEStIn = "Dt_DEStIn";
        public const string enrg_Dt_DETPIn = "Dt_DETPIn";
        public const string enrg_Dt_GEIn = "Dt_GEIn";
        public const string enrg_Dt_MEIn_ClfLiq = "Dt_MEIn_ClfLiq";
        public const string enrg_Dt_TDN = "Dt_TDN";
        public const string enrg_Dt_TDNIn = "Dt_TDNIn";
        /// <summary>
        /// The Fe_DE… names end in end, while Mlk_MEout, Mlk_NEout and Ur_DEout end in out.
        /// Mlk_NEout is also held by Tbl4_2_Mlk_NEout.
        /// </summary>
        public const string enrg_Fe_DEMiCPend = "Fe_DEMiCPend";
        public const string enrg_Fe_DERDPend = "Fe_DERDPend";
        public const string enrg_Fe_DERUPend = "Fe_DERUPend";
        public const string enrg_Mlk_MEout = "Mlk_MEout";
        public const string enrg_Mlk_NEout = "Mlk_NEout";
        public const string enrg_MlkNE_Milk = "MlkNE_Milk";
        public const string enrg_Ur_DEout = "Ur_DEout";

        /// <summary>
        /// The micr_ group has Du_XMic and Du_IdXMic for each of the ten codes, twenty names in
        /// all, and Tbl6_4_ repeats them. Du_idMiCP_g and Du_idMiTP_g use a lower-case id.
        /// </summary>
        public const string micr_DietID = "DietID";
        public const string micr_Du_ArgMic = "Du_ArgMic";
        public const string micr_Du_HisMic = "Du_HisMic";
        public const string micr_Du_IdArgMic = "Du_IdArgMic";
        public const string micr_Du_IdHisMic = "Du_IdHisMic";
        public const string micr_Du_IdIleMic = "Du_IdIleMic";
        public const string micr_Du_IdLeuMic = "Du_IdLeuMic";
        public const string micr_Du_IdLysMic = "Du_IdLysMic";
        public const string micr_Du_IdMetMic = "Du_IdMetMic";
        public const string micr_Du_idMiCP_g = "Du_idMiCP_g";
        public const string micr_Du_idMiTP_g = "Du_idMiTP_g";
        public const string micr_Du_IdPheMic = "Du_IdPheMic";
        public const string micr_Du_IdThrMic = "Du_IdThrMic";
        public const string micr_Du_IdTrpMic = "Du_IdTrpMic";
        public const string micr_Du_IdValMic = "Du_IdValMic";
        public const string micr_Du_IleMic = "Du_IleMic";
        public const string micr_Du_LeuMic = "Du_LeuMic";
        public const string micr_Du_LysMic = "Du_LysMic";
        public const string micr_Du_MetMic = "Du_MetMic";
        public const string micr_Du_MiCP_g = "Du_MiCP_g";
        public const string micr_Du_MiN_g = "Du_MiN_g";
        /// <summary>
        /// Four Du_MiN_ variants sit next to Du_MiN_g, told apart by their suffixes. sb_DU_MIN_G
        /// holds the same "Du_MiN_g" as micr_Du_MiN_g.
        /// </summary>
        public const string micr_Du_MiN_NRC2001_g = "Du_MiN_NRC2001_g";
        public const string micr_Du_MiN_NRC2021_g = "Du_MiN_NRC2021_g";
        public const string micr_Du_MiN_VTln_g = "Du_MiN_VTln_g";
        public const string micr_Du_MiN_VTnln_g = "Du_MiN_VTnln_g";
        public const string micr_Du_MiTP_g = "Du_MiTP_g";
        public const string micr_Du_PheMic = "Du_PheMic";
        public const string micr_Du_ThrMic = "Du_ThrMic";
        public const string micr_Du_TrpMic = "Du_TrpMic";
        public const string micr_Du_ValMic = "Du_ValMic";
        public const string micr_MiN_eqn = "MiN_eqn";
        public const string micr_RDPIn_MiNmax = "RDPIn_MiNmax";

        /// <summary>
        /// The abs_ names come in threes for each of the ten codes: Abs_X_DEI, Abs_X_g and
        /// Abs_X_MPp. The _g members reappear with identical values in rpt063_, sb_, Tbl6_3_ and
        /// Tbl6_4_.
        /// </summary>
        public const string abs_Abs_Arg_DEI = "Abs_Arg_DEI";
        public const string abs_Abs_Arg_g = "Abs_Arg_g";
        public const string abs_Abs_Arg_MPp = "Abs_Arg_MPp";
        /// <summary>
        /// Abs_EAA_g, Abs_EAA2_g, Abs_EAA2_HILKM_g, Abs_EAA2_RHILKM_g and Abs_EAA2b_g differ only
        /// in their suffix letters, so the exact string decides which one a lookup returns. Tbl6_3_
        /// uses Abs_EAA2b_g.
        /// </summary>
        public const string abs_Abs_EAA_g = "Abs_EAA_g";
        public const string abs_Abs_EAA2_g = "Abs_EAA2_g";
        public const string abs_Abs_EAA2_HILKM_g = "Abs_EAA2_HILKM_g";
        public const string abs_Abs_EAA2_RHILKM_g = "Abs_EAA2_RHILKM_g";
        public const string abs_Abs_EAA2b_g = "Abs_EAA2b_g";
        public const string abs_Abs_His_DEI = "Abs_His_DEI";
        public const string abs_Abs_His_g = "Abs_His_g";
        public const string abs_Abs_His_MPp = "Abs_His_MPp";
        public const string abs_Abs_Ile_DEI = "Abs_Ile_DEI";
        public const string abs_Abs_Ile_g = "Abs_Ile_g";
        public const string abs_Abs_Ile_MPp = "Abs_Ile_MPp";
        public const string abs_Abs_Leu_DEI = "Abs_Leu_DEI";
        public const string abs_Abs_Leu_g = "Abs_Leu_g";
        public const string abs_Abs_Leu_MPp = "Abs_Leu_MPp";
        public const string abs_Abs_Lys_DEI = "Abs_Lys_DEI";
        public const string abs_Abs_Lys_g = "Abs_Lys_g";
        public const string abs_Abs_Lys_MPp = "Abs_Lys_MPp";
        public const string abs_Abs_Met_DEI = "Abs_Met_DEI";
        public const string abs_Abs_Met_g = "Abs_Met_g";
        public const string abs_Abs_Met_MPp = "Abs_Met_MPp";
        /// <summary>
        /// Abs_neAA_g and Abs_OthAA_g are separate totals. rpt063_ lists both, while Tbl6_3_ lists
        /// only Abs_OthAA_g.
        /// </summary>
        public const string abs_Abs_neAA_g = "Abs_neAA_g";
        public const string abs_Abs_OthAA_g = "Abs_OthAA_g";
        public const string abs_Abs_Phe_DEI = "Abs_Phe_DEI";
        public const string abs_Abs_Phe_g = "Abs_Phe_g";
        public const string abs_Abs_Phe_MPp = "Abs_Phe_MPp";
        public const string abs_Abs_Thr_DEI = "Abs_Thr_DEI";
        public const string abs_Abs_Thr_g = "Abs_Thr_g";
        public const string abs_Abs_Thr_MPp = "Abs_Thr_MPp";
        public const string abs_Abs_Trp_DEI = "Abs_Trp_DEI";
        public const string abs_Abs_Trp_g = "Abs_Trp_g";
        public const string abs_Abs_Trp_MPp = "Abs_Trp_MPp";
        public const string abs_Abs_Val_DEI = "Abs_Val_DEI";
        public const string abs_Abs_Val_g = "Abs_Val_g";
        public const string abs_Abs_Val_MPp = "Abs_Val_MPp";
        public const string abs_DietID = "DietID";

        /// <summary>
        /// The inf_ group has Inf_XRUPIn and Inf_IdXIn for each of the ten codes, plus totals such
        /// as Inf_CPIn. The i_data_frame_ column names use _g instead, so there the name is
        /// Inf_Lys_g and here it is Inf_LysIn or Inf_LysRUPIn.
        /// </summary>
        public const string inf_DietID = "DietID";
        public const string inf_Fe_InfCP = "Fe_InfCP";
        public const string inf_Inf_AcetIn = "Inf_AcetIn";
        public const string inf_Inf_ADFIn = "Inf_ADFIn";
        public const string inf_Inf_ArgRUPIn = "Inf_ArgRUPIn";
        public const string inf_Inf_AshIn = "Inf_AshIn";
        public const string inf_Inf_ButrIn = "Inf_ButrIn";
        public const string inf_Inf_CPIn = "Inf_CPIn";
        /// <summary>
        /// Inf_DEAcetIn, Inf_DEButrIn and Inf_DEPropIn pair by ending with Inf_AcetIn, Inf_ButrIn
        /// and Inf_PropIn further down. Inf_VFAIn sits last in the list.
        /// </summary>
        public const string inf_Inf_DEAcetIn = "Inf_DEAcetIn";
        public const string inf_Inf_DEButrIn = "Inf_DEButrIn";
        public const string inf_Inf_DEPropIn = "Inf_DEPropIn";
        public const string inf_Inf_DMIn = "Inf_DMIn";
        public const string inf_Inf_FAIn = "Inf_FAIn";
        public const string inf_Inf_GlcIn = "Inf_GlcIn";
        public const string inf_Inf_HisRUPIn = "Inf_HisRUPIn";
        public const string inf_Inf_IdArgIn = "Inf_IdArgIn";
        public const string inf_Inf_IdHisIn = "Inf_IdHisIn";
        public const string inf_Inf_IdIleIn = "Inf_IdIleIn";
        public const string inf_Inf_IdLeuIn = "Inf_IdLeuIn";
        public const string inf_Inf_IdLysIn = "Inf_IdLysIn";
        public const string inf_Inf_IdMetIn = "Inf_IdMetIn";
        public const string inf_Inf_IdPheIn = "Inf_IdPheIn";
        public const string inf_Inf_IdThrIn = "Inf_IdThrIn";
        public const string inf_Inf_IdTrpIn = "Inf_IdTrpIn";
        public const string inf_Inf_IdValIn = "Inf_IdValIn";
        public const string inf_Inf_IleRUPIn = "Inf_IleRUPIn";
        public const string inf_Inf_LeuRUPIn = "Inf_LeuRUPIn";
        public const string inf_Inf_LysRUPIn = "Inf_LysRUPIn";
        public const string inf_Inf_MetRUPIn = "Inf_MetRUPIn";
        public const string inf_Inf_NDFIn = "Inf_NDFIn";
        public const string inf_Inf_NPNCPIn = "Inf_NPNCPIn";
        public const string inf_Inf_PheRUPIn = "Inf_PheRUPIn";
        public const string inf_Inf_PropIn = "Inf_PropIn";
        public const string inf_Inf_StIn = "Inf_StIn";
        public const string inf_Inf_ThrRUPIn = "Inf_ThrRUPIn";
        public const string inf_Inf_TrpRUPIn = "Inf_TrpRUPIn";
        public const string inf_Inf_ValRUPIn = "Inf_ValRUPIn";
        public const string inf_Inf_VFAIn = "Inf_VFAIn";
        /// <summary>
        /// InfArt_, InfRum_ and InfSI_ join a location word to Inf without an underscore, unlike
        /// the Inf_ names. InfRum_ has CP, RDP and RUP forms, and InfSI_ has CP and idCP forms.
        /// </summary>
        public const string inf_InfArt_TPIn = "InfArt_TPIn";
        public const string inf_InfRum_CPIn = "InfRum_CPIn";
        public const string inf_InfRum_RDPIn = "InfRum_RDPIn";
        public const string inf_InfRum_RUPIn = "InfRum_RUPIn";
        public const string inf_InfSI_CPIn = "InfSI_CPIn";
        public const string inf_InfSI_idCPIn = "InfSI_idCPIn";

        /// <summary>
        /// An_MPIn appears both plain and as An_MPIn_g. The ratios An_MPIn_MEIn and An_MPuse_MEuse
        /// are also held by eff_, Tbl1_3_ and Tbl6_2_ members with identical text.
        /// </summary>
        public const string mp_An_CPIn_g = "An_CPIn_g";
        public const string mp_An_MP = "An_MP";
        public const string mp_An_MPBal_g = "An_MPBal_g";
        public const string mp_An_MPIn = "An_MPIn";
        public const string mp_An_MPIn_g = "An_MPIn_g";
        public const string mp_An_MPIn_MEIn = "An_MPIn_MEIn";
        public const string mp_An_MPuse_g = "An_MPuse_g";
        public const string mp_An_MPuse_g_Trg = "An_MPuse_g_Trg";
        public const string mp_An_MPuse_MEuse = "An_MPuse_MEuse";
        public const string mp_An_NPBal_g = "An_NPBal_g";
        public const string mp_An_NPuse_g = "An_NPuse_g";
        public const string mp_An_NPxprt_g = "An_NPxprt_g";
        /// <summary>
        /// Body_MPUse_g_Trg and Gest_MPUse_g_Trg carry a _Trg suffix, while Mlk_MPUse_g and
        /// Scrf_MPUse_g do not. Tbl6_2_ adds _Trg forms for several of these.
        /// </summary>
        public const string mp_Body_MPUse_g_Trg = "Body_MPUse_g_Trg";
        public const string mp_DietID = "DietID";
        public const string mp_Dt_MP = "Dt_MP";
        public const string mp_Dt_MPIn = "Dt_MPIn";
        public const string mp_Fe_MPendUse_g = "Fe_MPendUse_g";
        public const string mp_Gest_MPUse_g_Trg = "Gest_MPUse_g_Trg";
        public const string mp_Mlk_MPUse_g = "Mlk_MPUse_g";
        public const string mp_Scrf_MPUse_g = "Scrf_MPUse_g";
        public const string mp_Ur_MPendUse_g = "Ur_MPendUse_g";

        /// <summary>
        /// The main_ group holds a Bal and a Use name for each of the ten codes, such as
        /// An_LysBal_g and An_LysUse_g. Tbl6_5_ repeats the Use names.
        /// </summary>
        public const string main_An_ArgBal_g = "An_ArgBal_g";
        public const string main_An_ArgUse_g = "An_ArgUse_g";
        public const string main_An_HisBal_g = "An_HisBal_g";
        public const string main_An_HisUse_g = "An_HisUse_g";
        public const string main_An_IleBal_g = "An_IleBal_g";
        public const string main_An_IleUse_g = "An_IleUse_g";
        public const string main_An_LeuBal_g = "An_LeuBal_g";
        public const string main_An_LeuUse_g = "An_LeuUse_g";
        public const string main_An_LysBal_g = "An_LysBal_g";
        public const string main_An_LysUse_g = "An_LysUse_g";
        public const string main_An_MEmUse = "An_MEmUse";
        public const string main_An_MetBal_g = "An_MetBal_g";
        public const string main_An_MetUse_g = "An_MetUse_g";
        /// <summary>
        /// An_NEm_Act_Graze, An_NEm_Act_Parlor and the three An_NEmUse_ names (Act, Env, NS) differ
        /// by suffix. Tbl4_2_ holds the same three An_NEmUse_ values.
        /// </summary>
        public const string main_An_NEm_Act_Graze = "An_NEm_Act_Graze";
        public const string main_An_NEm_Act_Parlor = "An_NEm_Act_Parlor";
        public const string main_An_NEmUse = "An_NEmUse";
        public const string main_An_NEmUse_Act = "An_NEmUse_Act";
        public const string main_An_NEmUse_Env = "An_NEmUse_Env";
        public const string main_An_NEmUse_NS = "An_NEmUse_NS";
        public const string main_An_NPm_Use = "An_NPm_Use";
        public const string main_An_PheBal_g = "An_PheBal_g";
        public const string main_An_PheUse_g = "An_PheUse_g";
        public const string main_An_ThrBal_g = "An_ThrBal_g";
        public const string main_An_ThrUse_g = "An_ThrUse_g";
        public const string main_An_TrpBal_g = "An_TrpBal_g";
        public const string main_An_TrpUse_g = "An_TrpUse_g";
        public const string main_An_ValBal_g = "An_ValBal_g";
        public const string main_An_ValUse_g = "An_ValUse_g";
        public const string main_DietID = "DietID";
        /// <summary>
        /// Fe_XMet_g exists for each of the ten codes, and Fe_NPend_g sits among them. Tbl6_5_
        /// repeats the ten Fe_XMet_g values.
        /// </summary>
        public const string main_Fe_ArgMet_g = "Fe_ArgMet_g";
        public const string main_Fe_HisMet_g = "Fe_HisMet_g";
        public const string main_Fe_IleMet_g = "Fe_IleMet_g";
        public const string main_Fe_LeuMet_g = "Fe_LeuMet_g";
        public const string main_Fe_LysMet_g = "Fe_LysMet_g";
        public const string main_Fe_MetMet_g = "Fe_MetMet_g";
        public const string main_Fe_NPend_g = "Fe_NPend_g";
        public const string main_Fe_PheMet_g = "Fe_PheMet_g";
        public const string main_Fe_ThrMet_g = "Fe_ThrMet_g";
        public const string main_Fe_TrpMet_g = "Fe_TrpMet_g";
        public const string main_Fe_ValMet_g = "Fe_ValMet_g";
        /// <summary>
        /// Scrf_X_g exists for each of the ten codes plus Scrf_NP_g. rpt062_ and Tbl6_2_ also hold
        /// Scrf_NP_g.
        /// </summary>
        public const string main_Scrf_Arg_g = "Scrf_Arg_g";
        public const string main_Scrf_His_g = "Scrf_His_g";
        public const string main_Scrf_Ile_g = "Scrf_Ile_g";
        public const string main_Scrf_Leu_g = "Scrf_Leu_g";
        public const string main_Scrf_Lys_g = "Scrf_Lys_g";
        public const string main_Scrf_Met_g = "Scrf_Met_g";
        public const string main_Scrf_NP_g = "Scrf_NP_g";
        public const string main_Scrf_Phe_g = "Scrf_Phe_g";
        public const string main_Scrf_Thr_g = "Scrf_Thr_g";
        public const string main_Scrf_Trp_g = "Scrf_Trp_g";
        public const string main_Scrf_Val_g = "Scrf_Val_g";
        /// <summary>
        /// Ur_XEnd_g exists for each of the ten codes, plus Ur_EAAEnd_g and Ur_NPend_g. Ur_NPend_g
        /// is written with a lower-case end, so it differs in case from the pattern of the others.
        /// </summary>
        public const string main_Ur_ArgEnd_g = "Ur_ArgEnd_g";
        public const string main_Ur_EAAEnd_g = "Ur_EAAEnd_g";
        public const string main_Ur_HisEnd_g = "Ur_HisEnd_g";
        public const string main_Ur_IleEnd_g = "Ur_IleEnd_g";
        public const string main_Ur_LeuEnd_g = "Ur_LeuEnd_g";
        public const string main_Ur_LysEnd_g = "Ur_LysEnd_g";
        public const string main_Ur_MetEnd_g = "Ur_MetEnd_g";
        public const string main_Ur_NPend_g = "Ur_NPend_g";
        public const string main_Ur_PheEnd_g = "Ur_PheEnd_g";
        public const string main_Ur_ThrEnd_g = "Ur_ThrEnd_g";
        public const string main_Ur_TrpEnd_g = "Ur_TrpEnd_g";
        public const string main_Ur_ValEnd_g = "Ur_ValEnd_g";

        /// <summary>
        /// Besides Gest_X_g for the ten codes, this group pairs weights with gains: Fet_Wt with
        /// Fet_BWgain, GrUter_Wt with GrUter_BWgain, and Uter_Wt with Uter_BWgain.
        /// </summary>
        public const string gest_An_PostPartDay = "An_PostPartDay";
        public const string gest_An_Preg = "An_Preg";
        public const string gest_An_PrePartDay = "An_PrePartDay";
        public const string gest_An_PrePartWkDurat = "An_PrePartWkDurat";
        public const string gest_Conc_BWgain = "Conc_BWgain";
        public const string gest_DietID = "DietID";
        public const string gest_Fet_BWbrth = "Fet_BWbrth";
        public const string gest_Fet_BWgain = "Fet_BWgain";
        public const string gest_Fet_Wt = "Fet_Wt";
        public const string gest_Gest_Arg_g = "Gest_Arg_g";
        public const string gest_Gest_His_g = "Gest_His_g";
        public const string gest_Gest_Ile_g = "Gest_Ile_g";
        public const string gest_Gest_Leu_g = "Gest_Leu_g";
        public const string gest_Gest_Lys_g = "Gest_Lys_g";
        public const string gest_Gest_Met_g = "Gest_Met_g";
        public const string gest_Gest_MEuse = "Gest_MEuse";
        public const string gest_Gest_NPuse_g = "Gest_NPuse_g";
        public const string gest_Gest_Phe_g = "Gest_Phe_g";
        public const string gest_Gest_Thr_g = "Gest_Thr_g";
        public const string gest_Gest_Trp_g = "Gest_Trp_g";
        public const string gest_Gest_Val_g = "Gest_Val_g";
        public const string gest_GrUter_BWgain = "GrUter_BWgain";
        public const string gest_GrUter_Wt = "GrUter_Wt";
        public const string gest_Uter_BWgain = "Uter_BWgain";
        public const string gest_Uter_Wt = "Uter_Wt";

        /// <summary>
        /// The mlk_ group holds Mlk_X_g for the ten codes, plus Mlk_Fat_g and Mlk_NP_g. Four names
        /// end in _eqn: mFat_eqn, mLac_eqn, mProd_eqn and mPrt_eqn.
        /// </summary>
        public const string mlk_An_305RHA_MlkTP = "An_305RHA_MlkTP";
        public const string mlk_DietID = "DietID";
        public const string mlk_f_mPrt_max = "f_mPrt_max";
        public const string mlk_mFat_eqn = "mFat_eqn";
        public const string mlk_mLac_eqn = "mLac_eqn";
        public const string mlk_Mlk_Arg_g = "Mlk_Arg_g";
        public const string mlk_Mlk_Fat_g = "Mlk_Fat_g";
        public const string mlk_Mlk_His_g = "Mlk_His_g";
        public const string mlk_Mlk_Ile_g = "Mlk_Ile_g";
        public const string mlk_Mlk_Leu_g = "Mlk_Leu_g";
        public const string mlk_Mlk_Lys_g = "Mlk_Lys_g";
        public const string mlk_Mlk_Met_g = "Mlk_Met_g";
        public const string mlk_Mlk_NP_g = "Mlk_NP_g";
        /// <summary>
        /// Mlk_NP_MPalow_Trg_g, Mlk_Prod_MPalow and Mlk_Prod_NEalow recur in rpt02_, rpt063_, sb_
        /// and Tbl1_3_ with the same text.
        /// </summary>
        public const string mlk_Mlk_NP_MPalow_Trg_g = "Mlk_NP_MPalow_Trg_g";
        public const string mlk_Mlk_NPmx = "Mlk_NPmx";
        public const string mlk_Mlk_Phe_g = "Mlk_Phe_g";
        public const string mlk_Mlk_Prod = "Mlk_Prod";
        public const string mlk_Mlk_Prod_MPalow = "Mlk_Prod_MPalow";
        public const string mlk_Mlk_Prod_NEalow = "Mlk_Prod_NEalow";
        public const string mlk_Mlk_Thr_g = "Mlk_Thr_g";
        public const string mlk_Mlk_Trp_g = "Mlk_Trp_g";
        public const string mlk_Mlk_Val_g = "Mlk_Val_g";
        public const string mlk_MlkFat_Milk = "MlkFat_Milk";
        public const string mlk_MlkNP_Milk = "MlkNP_Milk";
        public const string mlk_MlkNP_MlkNPmx = "MlkNP_MlkNPmx";
        public const string mlk_mProd_eqn = "mProd_eqn";
        public const string mlk_mPrt_eqn = "mPrt_eqn";

        public const string bod_An_BCS = "An_BCS";
        public const string bod_An_BodConcgain = "An_BodConcgain";
        public const string bod_An_BW = "An_BW";
        public const string bod_An_BW_empty = "An_BW_empty";
        public const string bod_An_BWnp3 = "An_BWnp3";
        public const string bod_An_BWnp3_empty = "An_BWnp3_empty";
        public const string bod_An_Days_BCSdelta1 = "An_Days_BCSdelta1";
        public const string bod_An_GutFill_BW = "An_GutFill_BW";
        public const string bod_An_MBW = "An_MBW";
        public const string bod_An_MPavail_Gain_Trg = "An_MPavail_Gain_Trg";
        public const string bod_An_REgain = "An_REgain";
        public const string bod_Body_ArgGain_g = "Body_ArgGain_g";
        public const string bod_Body_AshGain = "Body_AshGain";
        public const string bod_Body_Fatgain = "Body_Fatgain";
        public const string bod_Body_Gain = "Body_Gain";
        public const string bod_Body_Gain_empty = "Body_Gain_empty";
        public const string bod_Body_Gain_MPalowTrg = "Body_Gain_MPalowTrg";
        public const string bod_Body_Gain_NEalow = "Body_Gain_NEalow";
        public const string bod_Body_HisGain_g = "Body_HisGain_g";
        public const string bod_Body_IleGain_g = "Body_IleGain_g";
        public const string bod_Body_LeuGain_g = "Body_LeuGain_g";
        public const string bod_Body_LysGain_g = "Body_LysGain_g";
        public const string bod_Body_MetGain_g = "Body_MetGain_g";
        public const string bod_Body_NonFatGain = "Body_NonFatGain";
        public const string bod_Body_NPgain = "Body_NPgain";
        public const string bod_Body_NPgain_g = "Body_NPgain_g";
        public const string bod_Body_NPgain_MPalowTrg_g = "Body_NPgain_MPalowTrg_g";
        public const string bod_Body_PheGain_g = "Body_PheGain_g";
        public const string bod_Body_ThrGain_g = "Body_ThrGain_g";
        public const string bod_Body_TrpGain_g = "Body_TrpGain_g";
        public const string bod_Body_ValGain_g = "Body_ValGain_g";
        public const string bod_Body_Wat_EBW = "Body_Wat_EBW";
        public const string bod_Body_WatGain = "Body_WatGain";
        public const string bod_DietID = "DietID";
        /// <summary>
        /// Frm_ and Rsrv_ run in parallel with the same endings: Fatgain, Gain, Gain_empty, NEgain
        /// and NPgain, plus FrmGain_eqn and RsrvGain_eqn.
        /// </summary>
        public const string bod_Frm_Fatgain = "Frm_Fatgain";
        public const string bod_Frm_Gain = "Frm_Gain";
        public const string bod_Frm_Gain_empty = "Frm_Gain_empty";
        public const string bod_Frm_NEgain = "Frm_NEgain";
        public const string bod_Frm_NPgain = "Frm_NPgain";
        public const string bod_FrmGain_eqn = "FrmGain_eqn";
        public const string bod_Rsrv_Fatgain = "Rsrv_Fatgain";
        public const string bod_Rsrv_Gain = "Rsrv_Gain";
        public const string bod_Rsrv_Gain_empty = "Rsrv_Gain_empty";
        public const string bod_Rsrv_NEgain = "Rsrv_NEgain";
        public const string bod_Rsrv_NPgain = "Rsrv_NPgain";
        public const string bod_RsrvGain_eqn = "RsrvGain_eqn";

        /// <summary>
        /// The MV_Abs_ names cover ten codes: Ca, Cl, Cu, Fe, K, Mg, Mn, Na, P and Zn. This is the
        /// same set used by the excr_ Man_X_out names and the rpt082_ XProd_ ratios.
        /// </summary>
        public const string MV_Abs_CaIn = "Abs_CaIn";
        public const string MV_Abs_ClIn = "Abs_ClIn";
        public const string MV_Abs_CuIn = "Abs_CuIn";
        public const string MV_Abs_FeIn = "Abs_FeIn";
        public const string MV_Abs_KIn = "Abs_KIn";
        public const string MV_Abs_MgIn = "Abs_MgIn";
        public const string MV_Abs_MnIn = "Abs_MnIn";
        public const string MV_Abs_NaIn = "Abs_NaIn";
        public const string MV_Abs_PIn = "Abs_PIn";
        public const string MV_Abs_ZnIn = "Abs_ZnIn";
        /// <summary>
        /// _bal and _req pairs exist for seventeen codes: Ca, Cl, Co, Cu, Fe, I, K, Mg, Mn, Na, P,
        /// S, Se, VitA, VitD, VitE and Zn. An_DCADmeq sits among them without a pair.
        /// </summary>
        public const string MV_An_Ca_bal = "An_Ca_bal";
        public const string MV_An_Ca_req = "An_Ca_req";
        public const string MV_An_Cl_bal = "An_Cl_bal";
        public const string MV_An_Cl_req = "An_Cl_req";
        public const string MV_An_Co_bal = "An_Co_bal";
        public const string MV_An_Co_req = "An_Co_req";
        public const string MV_An_Cu_bal = "An_Cu_bal";
        public const string MV_An_Cu_req = "An_Cu_req";
        public const string MV_An_DCADmeq = "An_DCADmeq";
        public const string MV_An_Fe_bal = "An_Fe_bal";
        public const string MV_An_Fe_req = "An_Fe_req";
        public const string MV_An_I_bal = "An_I_bal";
        public const string MV_An_I_req = "An_I_req";
        public const string MV_An_K_bal = "An_K_bal";
        public const string MV_An_K_req = "An_K_req";
        public const string MV_An_Mg_bal = "An_Mg_bal";
        public const string MV_An_Mg_req = "An_Mg_req";
        public const string MV_An_Mn_bal = "An_Mn_bal";
        public const string MV_An_Mn_req = "An_Mn_req";
        public const string MV_An_Na_bal = "An_Na_bal";
        public const string MV_An_Na_req = "An_Na_req";
        public const string MV_An_P_bal = "An_P_bal";
        public const string MV_An_P_req = "An_P_req";
        public const string MV_An_S_bal = "An_S_bal";
        public const string MV_An_S_req = "An_S_req";
        public const string MV_An_Se_bal = "An_Se_bal";
        public const string MV_An_Se_req = "An_Se_req";
        public const string MV_An_VitA_bal = "An_VitA_bal";
        public const string MV_An_VitA_req = "An_VitA_req";
        public const string MV_An_VitD_bal = "An_VitD_bal";
        public const string MV_An_VitD_req = "An_VitD_req";
        public const string MV_An_VitE_bal = "An_VitE_bal";
        public const string MV_An_VitE_req = "An_VitE_req";
        public const string MV_An_Zn_bal = "An_Zn_bal";
        public const string MV_An_Zn_req = "An_Zn_req";
        public const string MV_DietID = "DietID";
        /// <summary>
        /// Most names here come as Dt_X with Dt_XIn, such as Dt_Zn and Dt_ZnIn. Dt_P is further
        /// split into Dt_Pinorg and Dt_Porg, each with its own In form.
        /// </summary>
        public const string MV_Dt_B_Carotene = "Dt_B_Carotene";
        public const string MV_Dt_B_CaroteneIn = "Dt_B_CaroteneIn";
        public const string MV_Dt_Biotin = "Dt_Biotin";
        public const string MV_Dt_BiotinIn = "Dt_BiotinIn";
        public const string MV_Dt_Ca = "Dt_Ca";
        public const string MV_Dt_CaIn = "Dt_CaIn";
        public const string MV_Dt_Choline = "Dt_Choline";
        public const string MV_Dt_CholineIn = "Dt_CholineIn";
        public const string MV_Dt_Cl = "Dt_Cl";
        public const string MV_Dt_ClIn = "Dt_ClIn";
        public const string MV_Dt_Co = "Dt_Co";
        public const string MV_Dt_CoIn = "Dt_CoIn";
        public const string MV_Dt_Cr = "Dt_Cr";
        public const string MV_Dt_CrIn = "Dt_CrIn";
        public const string MV_Dt_Cu = "Dt_Cu";
        public const string MV_Dt_CuIn = "Dt_CuIn";
        public const string MV_Dt_Fe = "Dt_Fe";
        public const string MV_Dt_FeIn = "Dt_FeIn";
        public const string MV_Dt_I = "Dt_I";
        public const string MV_Dt_IIn = "Dt_IIn";
        public const string MV_Dt_K = "Dt_K";
        public const string MV_Dt_KIn = "Dt_KIn";
        public const string MV_Dt_Mg = "Dt_Mg";
        public const string MV_Dt_MgIn = "Dt_MgIn";
        public const string MV_Dt_Mn = "Dt_Mn";
        public const string MV_Dt_MnIn = "Dt_MnIn";
        public const string MV_Dt_Mo = "Dt_Mo";
        public const string MV_Dt_MoIn = "Dt_MoIn";
        public const string MV_Dt_Na = "Dt_Na";
        public const string MV_Dt_NaIn = "Dt_NaIn";
        public const string MV_Dt_Niacin = "Dt_Niacin";
        public const string MV_Dt_NiacinIn = "Dt_NiacinIn";
        public const string MV_Dt_P = "Dt_P";
        public const string MV_Dt_PIn = "Dt_PIn";
        public const string MV_Dt_Pinorg = "Dt_Pinorg";
        public const string MV_Dt_PinorgIn = "Dt_PinorgIn";
        public const string MV_Dt_Porg = "Dt_Porg";
        public const string MV_Dt_PorgIn = "Dt_PorgIn";
        public const string MV_Dt_S = "Dt_S";
        public const string MV_Dt_Se = "Dt_Se";
        public const string MV_Dt_SeIn = "Dt_SeIn";
        public const string MV_Dt_SIn = "Dt_SIn";
        public const string MV_Dt_VitA = "Dt_VitA";
        public const string MV_Dt_VitAIn = "Dt_VitAIn";
        public const string MV_Dt_VitD = "Dt_VitD";
        public const string MV_Dt_VitDIn = "Dt_VitDIn";
        public const string MV_Dt_VitE = "Dt_VitE";
        public const string MV_Dt_VitEIn = "Dt_VitEIn";
        public const string MV_Dt_Zn = "Dt_Zn";
        public const string MV_Dt_ZnIn = "Dt_ZnIn";
        /// <summary>
        /// Fe_X_m and Ur_X_m exist here for K, Mg and P. rpt071_ and Tbl7_1_ add Fe_Ca_m, Fe_Cl_m
        /// and Fe_Na_m.
        /// </summary>
        public const string MV_Fe_K_m = "Fe_K_m";
        public const string MV_Fe_Mg_m = "Fe_Mg_m";
        public const string MV_Fe_P_m = "Fe_P_m";
        public const string MV_Ur_K_m = "Ur_K_m";
        public const string MV_Ur_Mg_m = "Ur_Mg_m";
        public const string MV_Ur_P_m = "Ur_P_m";

        public const string excr_An_Wa_Insens = "An_Wa_Insens";
        public const string excr_CH4L_Milk = "CH4L_Milk";
        public const string excr_CH4out_L = "CH4out_L";
        public const string excr_DietID = "DietID";
        public const string excr_Dt_GasE_IPCC2 = "Dt_GasE_IPCC2";
        public const string excr_GasE_DEIn = "GasE_DEIn";
        /// <summary>
        /// Man_X_out covers the same ten codes as the MV_Abs_ group. It is followed by totals such
        /// as Man_MacMin_out, Man_MicMin_out, Man_Min_out_g, Man_Nout_g and Man_out.
        /// </summary>
        public const string excr_Man_Ca_out = "Man_Ca_out";
        public const string excr_Man_Cl_out = "Man_Cl_out";
        public const string excr_Man_Cu_out = "Man_Cu_out";
        public const string excr_Man_Fe_out = "Man_Fe_out";
        public const string excr_Man_K_out = "Man_K_out";
        public const string excr_Man_MacMin_out = "Man_MacMin_out";
        public const string excr_Man_Mg_out = "Man_Mg_out";
        public const string excr_Man_MicMin_out = "Man_MicMin_out";
        public const string excr_Man_Min_out_g = "Man_Min_out_g";
        public const string excr_Man_Mn_out = "Man_Mn_out";
        public const string excr_Man_Na_out = "Man_Na_out";
        public const string excr_Man_Nout_g = "Man_Nout_g";
        public const string excr_Man_out = "Man_out";
        public const string excr_Man_P_out = "Man_P_out";
        public const string excr_Man_VolSld = "Man_VolSld";
        public const string excr_Man_Wa_out = "Man_Wa_out";
        public const string excr_Man_Zn_out = "Man_Zn_out";
        /// <summary>
        /// The _Milk names ManN_Milk, ManWa_Milk, VolSlds_Milk, WaIn_Milk and CH4L_Milk live here.
        /// All of these except ManN_Milk recur in rpt081_ and Tbl8_1_.
        /// </summary>
        public const string excr_ManN_Milk = "ManN_Milk";
        public const string excr_ManWa_Milk = "ManWa_Milk";
        public const string excr_Ur_Nend_g = "Ur_Nend_g";
        public const string excr_Ur_Nend_sum_g = "Ur_Nend_sum_g";
        public const string excr_Ur_Nout_CPcatab = "Ur_Nout_CPcatab";
        public const string excr_Ur_Nout_g = "Ur_Nout_g";
        public const string excr_VolSlds_Milk = "VolSlds_Milk";
        public const string excr_WaIn_Milk = "WaIn_Milk";

        public const string eff_An_DE_GE = "An_DE_GE";
        public const string eff_An_ME_DE = "An_ME_DE";
        public const string eff_An_MP_CP = "An_MP_CP";
        public const string eff_An_MP_NP = "An_MP_NP";
        public const string eff_An_MPIn_MEIn = "An_MPIn_MEIn";
        public const string eff_An_MPuse_MEuse = "An_MPuse_MEuse";
        public const string eff_An_NE_DE = "An_NE_DE";
        public const string eff_An_NE_ME = "An_NE_ME";
        public const string eff_An_NEmlk_GE = "An_NEmlk_GE";
        public const string eff_An_NEprod_GE = "An_NEprod_GE";
        public const string eff_An_NPprod_MPIn = "An_NPprod_MPIn";
        /// <summary>
        /// AnXUse_AbsX exists for each of the ten codes plus AnEAAUse_AbsEAA. Each name joins two
        /// terms with an underscore.
        /// </summary>
        public const string eff_AnArgUse_AbsArg = "AnArgUse_AbsArg";
        public const string eff_AnEAAUse_AbsEAA = "AnEAAUse_AbsEAA";
        public const string eff_AnHisUse_AbsHis = "AnHisUse_AbsHis";
        public const string eff_AnIleUse_AbsIle = "AnIleUse_AbsIle";
        public const string eff_AnLeuUse_AbsLeu = "AnLeuUse_AbsLeu";
        public const string eff_AnLysUse_AbsLys = "AnLysUse_AbsLys";
        public const string eff_AnMetUse_AbsMet = "AnMetUse_AbsMet";
        public const string eff_AnPheUse_AbsPhe = "AnPheUse_AbsPhe";
        public const string eff_AnThrUse_AbsThr = "AnThrUse_AbsThr";
        public const string eff_AnTrpUse_AbsTrp = "AnTrpUse_AbsTrp";
        public const string eff_AnValUse_AbsVal = "AnValUse_AbsVal";
        public const string eff_DietID = "DietID";
        /// <summary>
        /// Three ten-member sets follow in the same order from Arg to Val: DtXRUP_DtX, DuX_DtX and
        /// IdX_DtX, such as DtLysRUP_DtLys, DuLys_DtLys and IdLys_DtLys.
        /// </summary>
        public const string eff_DtArgRUP_DtArg = "DtArgRUP_DtArg";
        public const string eff_DtHisRUP_DtHis = "DtHisRUP_DtHis";
        public const string eff_DtIleRUP_DtIle = "DtIleRUP_DtIle";
        public const string eff_DtLeuRUP_DtLeu = "DtLeuRUP_DtLeu";
        public const string eff_DtLysRUP_DtLys = "DtLysRUP_DtLys";
        public const string eff_DtMetRUP_DtMet = "DtMetRUP_DtMet";
        public const string eff_DtPheRUP_DtPhe = "DtPheRUP_DtPhe";
        public const string eff_DtThrRUP_DtThr = "DtThrRUP_DtThr";
        public const string eff_DtTrpRUP_DtTrp = "DtTrpRUP_DtTrp";
        public const string eff_DtValRUP_DtVal = "DtValRUP_DtVal";
        public const string eff_DuArg_DtArg = "DuArg_DtArg";
        public const string eff_DuHis_DtHis = "DuHis_DtHis";
        public const string eff_DuIle_DtIle = "DuIle_DtIle";
        public const string eff_DuLeu_DtLeu = "DuLeu_DtLeu";
        public const string eff_DuLys_DtLys = "DuLys_DtLys";
        public const string eff_DuMet_DtMet = "DuMet_DtMet";
        public const string eff_DuPhe_DtPhe = "DuPhe_DtPhe";
        public const string eff_DuThr_DtThr = "DuThr_DtThr";
        public const string eff_DuTrp_DtTrp = "DuTrp_DtTrp";
        public const string eff_DuVal_DtVal = "DuVal_DtVal";
        public const string eff_IdArg_DtArg = "IdArg_DtArg";
        public const string eff_IdHis_DtHis = "IdHis_DtHis";
        public const string eff_IdIle_DtIle = "IdIle_DtIle";
        public const string eff_IdLeu_DtLeu = "IdLeu_DtLeu";
        public const string eff_IdLys_DtLys = "IdLys_DtLys";
        public const string eff_IdMet_DtMet = "IdMet_DtMet";
        public const string eff_IdPhe_DtPhe = "IdPhe_DtPhe";
        public const string eff_IdThr_DtThr = "IdThr_DtThr";
        public const string eff_IdTrp_DtTrp = "IdTrp_DtTrp";
        public const string eff_IdVal_DtVal = "IdVal_DtVal";
        /// <summary>
        /// eff_Km_ME_NE_Clf and oth_Km_ME_NE_Clf hold the same "Km_ME_NE_Clf". Kl_MP_NP has a _Trg
        /// twin.
        /// </summary>
        public const string eff_Kg_ME_NE = "Kg_ME_NE";
        public const string eff_Kl_MP_NP = "Kl_MP_NP";
        public const string eff_Kl_MP_NP_Trg = "Kl_MP_NP_Trg";
        public const string eff_Km_ME_NE = "Km_ME_NE";
        public const string eff_Km_ME_NE_Clf = "Km_ME_NE_Clf";
        /// <summary>
        /// MlkX_AbsX and MlkX_DtX alternate for each of the ten codes, twenty names in all.
        /// MlkNP_AnCP and MlkNP_AnMP sit in the middle of them alphabetically.
        /// </summary>
        public const string eff_MlkArg_AbsArg = "MlkArg_AbsArg";
        public const string eff_MlkArg_DtArg = "MlkArg_DtArg";
        public const string eff_MlkHis_AbsHis = "MlkHis_AbsHis";
        public const string eff_MlkHis_DtHis = "MlkHis_DtHis";
        public const string eff_MlkIle_AbsIle = "MlkIle_AbsIle";
        public const string eff_MlkIle_DtIle = "MlkIle_DtIle";
        public const string eff_MlkLeu_AbsLeu = "MlkLeu_AbsLeu";
        public const string eff_MlkLeu_DtLeu = "MlkLeu_DtLeu";
        public const string eff_MlkLys_AbsLys = "MlkLys_AbsLys";
        public const string eff_MlkLys_DtLys = "MlkLys_DtLys";
        public const string eff_MlkMet_AbsMet = "MlkMet_AbsMet";
        public const string eff_MlkMet_DtMet = "MlkMet_DtMet";
        public const string eff_MlkNP_AnCP = "MlkNP_AnCP";
        public const string eff_MlkNP_AnMP = "MlkNP_AnMP";
        public const string eff_MlkPhe_AbsPhe = "MlkPhe_AbsPhe";
        public const string eff_MlkPhe_DtPhe = "MlkPhe_DtPhe";
        public const string eff_MlkThr_AbsThr = "MlkThr_AbsThr";
        public const string eff_MlkThr_DtThr = "MlkThr_DtThr";
        public const string eff_MlkTrp_AbsTrp = "MlkTrp_AbsTrp";
        public const string eff_MlkTrp_DtTrp = "MlkTrp_DtTrp";
        public const string eff_MlkVal_AbsVal = "MlkVal_AbsVal";
        public const string eff_MlkVal_DtVal = "MlkVal_DtVal";
        /// <summary>
        /// Xprt_NP_MP_Trg is also held by Tbl6_2_Xprt_NP_MP_Trg, and Tbl6_2_ additionally has the
        /// plain Xprt_NP_MP.
        /// </summary>
        public const string eff_Xprt_NP_MP_Trg = "Xprt_NP_MP_Trg";

        /// <summary>
        /// Apart from DietID, the imb_ group has eleven names. Ten of them are "Imb_" followed by
        /// an f_Imb_ value, and Imb_EAA is the extra one.
        /// </summary>
        public const string imb_DietID = "DietID";
        public const string imb_Imb_Arg = "Imb_Arg";
        public const string imb_Imb_EAA = "Imb_EAA";
        public const string imb_Imb_His = "Imb_His";
        public const string imb_Imb_Ile = "Imb_Ile";
        public const string imb_Imb_Leu = "Imb_Leu";
        public const string imb_Imb_Lys = "Imb_Lys";
        public const string imb_Imb_Met = "Imb_Met";
        public const string imb_Imb_Phe = "Imb_Phe";
        public const string imb_Imb_Thr = "Imb_Thr";
        public const string imb_Imb_Trp = "Imb_Trp";
        public const string imb_Imb_Val = "Imb_Val";

        /// <summary>
        /// Several oth_ values repeat other groups: An_MEIn_ClfDry matches enrg_, Dt_MEIn_ClfLiq
        /// matches enrg_, Env_TempCurr matches an_, and Km_ME_NE_Clf matches eff_.
        /// </summary>
        public const string oth_An_ME_ClfDry = "An_ME_ClfDry";
        public const string oth_An_MEIn_ClfDry = "An_MEIn_ClfDry";
        public const string oth_DietID = "DietID";
        public const string oth_Dt_ME_ClfLiq = "Dt_ME_ClfLiq";
        public const string oth_Dt_MEIn_ClfLiq = "Dt_MEIn_ClfLiq";
        public const string oth_Env_TempCurr = "Env_TempCurr";
        public const string oth_Km_ME_NE_Clf = "Km_ME_NE_Clf";

        /// <summary>
        /// The rpt02_ names repeat values from the calculation groups, such as An_DCADmeq from MV_
        /// and Mlk_Prod_MPalow from mlk_. Tbl2_1_ holds most of the same diet names.
        /// </summary>
        public const string rpt02_An_CP = "An_CP";
        public const string rpt02_An_DCADmeq = "An_DCADmeq";
        public const string rpt02_An_DMIn = "An_DMIn";
        public const string rpt02_An_DMIn_BW = "An_DMIn_BW";
        public const string rpt02_An_FA = "An_FA";
        public const string rpt02_An_idRUP = "An_idRUP";
        public const string rpt02_An_ME = "An_ME";
        public const string rpt02_An_NDF = "An_NDF";
        public const string rpt02_An_NE = "An_NE";
        public const string rpt02_An_RDP = "An_RDP";
        public const string rpt02_An_rOM = "An_rOM";
        public const string rpt02_An_St = "An_St";
        public const string rpt02_Dt_ADF = "Dt_ADF";
        public const string rpt02_Dt_Ash = "Dt_Ash";
        public const string rpt02_Dt_Ca = "Dt_Ca";
        public const string rpt02_Dt_Cl = "Dt_Cl";
        public const string rpt02_Dt_For = "Dt_For";
        public const string rpt02_Dt_ForNDF = "Dt_ForNDF";
        public const string rpt02_Dt_Mg = "Dt_Mg";
        public const string rpt02_Dt_Na = "Dt_Na";
        public const string rpt02_Dt_P = "Dt_P";
        public const string rpt02_Dt_S = "Dt_S";
        public const string rpt02_Kt_K = "Kt_K";
        public const string rpt02_Mlk_Prod_MPalow = "Mlk_Prod_MPalow";
        public const string rpt02_Mlk_Prod_NEalow = "Mlk_Prod_NEalow";
        public const string rpt02_Trg_MilkProd = "Trg_MilkProd";
        public const string rpt02_Trg_Mlk_Fat = "Trg_Mlk_Fat";
        public const string rpt02_Trg_Mlk_NP = "Trg_Mlk_NP";

        /// <summary>
        /// rpt042_An_MEmUse equals main_An_MEmUse, rpt042_Frm_NEgain equals bod_Frm_NEgain, and
        /// rpt042_Gest_MEuse equals gest_Gest_MEuse.
        /// </summary>
        public const string rpt042_An_DEIn = "An_DEIn";
        public const string rpt042_An_MEIn = "An_MEIn";
        public const string rpt042_An_MEm_Act = "An_MEm_Act";
        public const string rpt042_An_MEmUse = "An_MEmUse";
        public const string rpt042_An_NEIn = "An_NEIn";
        public const string rpt042_An_NEm_Act = "An_NEm_Act";
        public const string rpt042_An_NEm_DE = "An_NEm_DE";
        public const string rpt042_An_NEmUse = "An_NEmUse";
        public const string rpt042_Frm_MEgain = "Frm_MEgain";
        public const string rpt042_Frm_NE_DE = "Frm_NE_DE";
        public const string rpt042_Frm_NEgain = "Frm_NEgain";
        public const string rpt042_Gest_MEuse = "Gest_MEuse";
        public const string rpt042_Gest_NE_DE = "Gest_NE_DE";
        public const string rpt042_Gest_NEuse = "Gest_NEuse";
        public const string rpt042_Kg_ME_RE = "Kg_ME_RE";
        public const string rpt042_Kl_ME_NE = "Kl_ME_NE";
        public const string rpt042_Km_ME_NE = "Km_ME_NE\u00A0";
        public const string rpt042_Km_ME_NEact = "Km_ME_NEact\u00A0";
        public const string rpt042_Ky_ME_NE = "Ky_ME_NE";
        public const string rpt042_Rsrv_MEgain = "Rsrv_MEgain";
        public const string rpt042_Rsrv_NE_DE = "Rsrv_NE_DE";
        public const string rpt042_Rsrv_NEgain = "Rsrv_NEgain";
        public const string rpt042_Trg_Mlk_MEout = "Trg_Mlk_MEout";
        public const string rpt042_Trg_Mlk_NEout = "Trg_Mlk_NEout";
        public const string rpt042_Trg_NEmilk_DEIn = "Trg_NEmilk_DEIn";

        /// <summary>
        /// The rpt043_ names include three _Base totals (An_DigNDFIn_Base, An_DigOMtIn_Base and
        /// An_DigStIn_Base) and three TT_ _Base names. The En_ names here also appear in Tbl4_3_,
        /// except En_NPNCP.
        /// </summary>
        public const string rpt043_An_DEFAIn = "An_DEFAIn";
        public const string rpt043_An_DEidRUPIn = "An_DEidRUPIn";
        public const string rpt043_An_DEIn = "An_DEIn";
        public const string rpt043_An_DENDFIn = "An_DENDFIn";
        public const string rpt043_An_DENPNCPIn = "An_DENPNCPIn";
        public const string rpt043_An_DERDTPIn = "An_DERDTPIn";
        public const string rpt043_An_DErOMIn = "An_DErOMIn";
        public const string rpt043_An_DEStIn = "An_DEStIn";
        public const string rpt043_An_DigFAIn = "An_DigFAIn";
        public const string rpt043_An_DigNDFIn = "An_DigNDFIn";
        public const string rpt043_An_DigNDFIn_Base = "An_DigNDFIn_Base";
        public const string rpt043_An_DigOMaIn = "An_DigOMaIn";
        public const string rpt043_An_DigOMtIn = "An_DigOMtIn";
        public const string rpt043_An_DigOMtIn_Base = "An_DigOMtIn_Base";
        public const string rpt043_An_DigrOMIn = "An_DigrOMIn";
        public const string rpt043_An_DigStIn = "An_DigStIn";
        public const string rpt043_An_DigStIn_Base = "An_DigStIn_Base";
        public const string rpt043_An_FAIn = "An_FAIn";
        public const string rpt043_An_idRUPIn = "An_idRUPIn";
        public const string rpt043_An_NDFIn = "An_NDFIn";
        public const string rpt043_An_OMIn = "An_OMIn";
        public const string rpt043_An_RDNPNCPIn = "An_RDNPNCPIn";
        public const string rpt043_An_RDPIn = "An_RDPIn";
        public const string rpt043_An_rOMIn = "An_rOMIn";
        public const string rpt043_An_RUPIn = "An_RUPIn";
        public const string rpt043_An_StIn = "An_StIn";
        public const string rpt043_cs_HundredPct = "cs_HundredPct";
        public const string rpt043_En_CP = "En_CP";
        public const string rpt043_En_FA = "En_FA";
        public const string rpt043_En_NDF = "En_NDF";
        public const string rpt043_En_NPNCP = "En_NPNCP";
        public const string rpt043_En_OM = "En_OM";
        public const string rpt043_En_rOM = "En_rOM";
        public const string rpt043_En_St = "En_St";
        public const string rpt043_Fe_OM_end = "Fe_OM_end";
        public const string rpt043_Fe_rOMend = "Fe_rOMend";
        public const string rpt043_SI_dcAnRUP = "SI_dcAnRUP";
        public const string rpt043_TT_dcFA = "TT_dcFA";
        public const string rpt043_TT_dcNDF_Base = "TT_dcNDF_Base";
        public const string rpt043_TT_dcOMt_Base = "TT_dcOMt_Base";
        public const string rpt043_TT_dcrOMt = "TT_dcrOMt";
        public const string rpt043_TT_dcSt_Base = "TT_dcSt_Base";

        public const string rpt043_Missing = "rpt043_Missing";
        public const string rpt043_Formula = "rpt043_Missing";

        /// <summary>
        /// Every rpt044_ value also appears in the Tbl4_1_ group, which adds An_GE, An_GEIn and
        /// cs_Blank.
        /// </summary>
        public const string rpt044_An_DE = "An_DE";
        public const string rpt044_An_DE_GE = "An_DE_GE";
        public const string rpt044_An_DEIn = "An_DEIn";
        public const string rpt044_An_GasEOut = "An_GasEOut";
        public const string rpt044_An_ME = "An_ME";
        public const string rpt044_An_ME_DE = "An_ME_DE";
        public const string rpt044_An_ME_GE = "An_ME_GE";
        public const string rpt044_An_MEIn = "An_MEIn";
        public const string rpt044_An_NE = "An_NE";
        public const string rpt044_An_NE_DE = "An_NE_DE";
        public const string rpt044_An_NE_GE = "An_NE_GE";
        public const string rpt044_An_NE_ME = "An_NE_ME";
        public const string rpt044_An_NEIn = "An_NEIn";
        public const string rpt044_cs_HundredPct = "cs_HundredPct";
        public const string rpt044_GasE_DEIn = "GasE_DEIn";
        public const string rpt044_GasE_DMIn = "GasE_DMIn";
        public const string rpt044_GasE_GEIn = "GasE_GEIn";
        public const string rpt044_Ur_DEout = "Ur_DEout";
        public const string rpt044_UrDE_DEIn = "UrDE_DEIn";
        public const string rpt044_UrDE_DMIn = "UrDE_DMIn";
        public const string rpt044_UrDE_GEIn = "UrDE_GEIn";

        /// <summary>
        /// rpt061_Trg_Mlk_NP holds "Trg_Mlk_NP", the same as rpt02_Trg_Mlk_NP and
        /// Tbl1_2_Trg_Mlk_NP. It differs from the _g form "Trg_Mlk_NP_g" used in an_, rpt062_ and
        /// rpt063_.
        /// </summary>
        public const string rpt061_An_305RHA_MlkTP = "An_305RHA_MlkTP";
        public const string rpt061_An_GestDay = "An_GestDay";
        public const string rpt061_An_MPIn = "An_MPIn";
        public const string rpt061_An_RUPIn = "An_RUPIn";
        public const string rpt061_Du_MiCP = "Du_MiCP";
        public const string rpt061_Rum_DigNDFIn = "Rum_DigNDFIn";
        public const string rpt061_Rum_DigStIn = "Rum_DigStIn";
        public const string rpt061_Trg_FrmGain = "Trg_FrmGain";
        public const string rpt061_Trg_MilkProd = "Trg_MilkProd";
        public const string rpt061_Trg_Mlk_NP = "Trg_Mlk_NP";
        public const string rpt061_Trg_RsrvGain = "Trg_RsrvGain";

        /// <summary>
        /// rpt062_ has Frm_NPgain_g, Gest_NPgain_g and Rsrv_NPgain_g, as does Tbl6_2_.
        /// bod_Frm_NPgain and bod_Rsrv_NPgain lack _g, so they are different keys.
        /// </summary>
        public const string rpt062_An_MPIn_g = "An_MPIn_g";
        public const string rpt062_Fe_NPend_g = "Fe_NPend_g";
        public const string rpt062_Frm_NPgain_g = "Frm_NPgain_g";
        public const string rpt062_Gest_NPgain_g = "Gest_NPgain_g";
        public const string rpt062_Rsrv_NPgain_g = "Rsrv_NPgain_g";
        public const string rpt062_Scrf_NP_g = "Scrf_NP_g";
        public const string rpt062_Trg_Mlk_NP_g = "Trg_Mlk_NP_g";
        public const string rpt062_Ur_NPend_g = "Ur_NPend_g";

        public const string rpt063_Abs_Arg_g = "Abs_Arg_g";
        public const string rpt063_Abs_EAA_g = "Abs_EAA_g";
        public const string rpt063_Abs_His_g = "Abs_His_g";
        public const string rpt063_Abs_Ile_g = "Abs_Ile_g";
        public const string rpt063_Abs_Leu_g = "Abs_Leu_g";
        public const string rpt063_Abs_Lys_g = "Abs_Lys_g";
        public const string rpt063_Abs_Met_g = "Abs_Met_g";
        public const string rpt063_Abs_neAA_g = "Abs_neAA_g";
        public const string rpt063_Abs_OthAA_g = "Abs_OthAA_g";
        public const string rpt063_Abs_Phe_g = "Abs_Phe_g";
        public const string rpt063_Abs_Thr_g = "Abs_Thr_g";
        public const string rpt063_Abs_Trp_g = "Abs_Trp_g";
        public const string rpt063_Abs_Val_g = "Abs_Val_g";
        public const string rpt063_An_DEInp = "An_DEInp";
        public const string rpt063_An_MPIn_g = "An_MPIn_g";
        public const string rpt063_An_MPuse_g_Trg = "An_MPuse_g_Trg";
        /// <summary>
        /// The AnNPXt_AbsX names cover each of the ten codes plus EAA. The MlkNP_AbsX names further
        /// down cover the same ten plus EAA, NEAA and OthAA.
        /// </summary>
        public const string rpt063_AnNPArgt_AbsArg = "AnNPArgt_AbsArg";
        public const string rpt063_AnNPEAAt_AbsEAA = "AnNPEAAt_AbsEAA";
        public const string rpt063_AnNPHist_AbsHis = "AnNPHist_AbsHis";
        public const string rpt063_AnNPIlet_AbsIle = "AnNPIlet_AbsIle";
        public const string rpt063_AnNPLeut_AbsLeu = "AnNPLeut_AbsLeu";
        public const string rpt063_AnNPLyst_AbsLys = "AnNPLyst_AbsLys";
        public const string rpt063_AnNPMett_AbsMet = "AnNPMett_AbsMet";
        public const string rpt063_AnNPPhet_AbsPhe = "AnNPPhet_AbsPhe";
        public const string rpt063_AnNPThrt_AbsThr = "AnNPThrt_AbsThr";
        public const string rpt063_AnNPTrpt_AbsTrp = "AnNPTrpt_AbsTrp";
        public const string rpt063_AnNPValt_AbsVal = "AnNPVat_AbsVal";
        /// <summary>
        /// rpt063_cs_NA and rpt063_cs_Blank share their text with the cs_NA and cs_Blank members of
        /// the Tbl groups.
        /// </summary>
        public const string rpt063_cs_NA = "cs_NA";
        public const string rpt063_cs_Blank = "cs_Blank";
        public const string rpt063_Kt_MP_NP = "Kt_MP_NP";
        public const string rpt063_Kt_MP_NP_Trg = "Kt_MP_NP_Trg";
        public const string rpt063_Mlk_NP_g = "Mlk_NP_g";
        public const string rpt063_Mlk_NP_MPalow_Trg_g = "Mlk_NP_MPalow_Trg_g";
        public const string rpt063_MlkNP_AbsArg = "MlkNP_AbsArg";
        public const string rpt063_MlkNP_AbsEAA = "MlkNP_AbsEAA";
        public const string rpt063_MlkNP_AbsHis = "MlkNP_AbsHis";
        public const string rpt063_MlkNP_AbsIle = "MlkNP_AbsIle";
        public const string rpt063_MlkNP_AbsLeu = "MlkNP_AbsLeu";
        public const string rpt063_MlkNP_AbsLys = "MlkNP_AbsLys";
        public const string rpt063_MlkNP_AbsMet = "MlkNP_AbsMet";
        public const string rpt063_MlkNP_AbsNEAA = "MlkNP_AbsNEAA";
        public const string rpt063_MlkNP_AbsOthAA = "MlkNP_AbsOthAA";
        public const string rpt063_MlkNP_AbsPhe = "MlkNP_AbsPhe";
        public const string rpt063_MlkNP_AbsThr = "MlkNP_AbsThr";
        public const string rpt063_MlkNP_AbsTrp = "MlkNP_AbsTrp";
        public const string rpt063_MlkNP_AbsVal = "MlkNP_AbsVal";
        public const string rpt063_MlkNP_DEInp = "MlkNP_DEInp";
        public const string rpt063_mPrt_k_DEInp = "mPrt_k_DEInp";
        public const string rpt063_tmp_mPrt_Int = "tmp_mPrt_Int";
        /// <summary>
        /// Trg_AbsX_g covers nine codes from His to Val plus EAA. Tbl6_4_ repeats the nine.
        /// </summary>
        public const string rpt063_Trg_AbsEAA_g = "Trg_AbsEAA_g";
        public const string rpt063_Trg_AbsHis_g = "Trg_AbsHis_g";
        public const string rpt063_Trg_AbsIle_g = "Trg_AbsIle_g";
        public const string rpt063_Trg_AbsLeu_g = "Trg_AbsLeu_g";
        public const string rpt063_Trg_AbsLys_g = "Trg_AbsLys_g";
        public const string rpt063_Trg_AbsMet_g = "Trg_AbsMet_g";
        public const string rpt063_Trg_AbsPhe_g = "Trg_AbsPhe_g";
        public const string rpt063_Trg_AbsThr_g = "Trg_AbsThr_g";
        public const string rpt063_Trg_AbsTrp_g = "Trg_AbsTrp_g";
        public const string rpt063_Trg_AbsVal_g = "Trg_AbsVal_g";
        public const string rpt063_Trg_AnNP_AnMP = "Trg_AnNP_AnMP";
        /// <summary>
        /// Trg_Mlk_X_g covers all ten codes plus EAA and NP, and Tbl6_5_ repeats the ten.
        /// </summary>
        public const string rpt063_Trg_Mlk_Arg_g = "Trg_Mlk_Arg_g";
        public const string rpt063_Trg_Mlk_EAA_g = "Trg_Mlk_EAA_g";
        public const string rpt063_Trg_Mlk_His_g = "Trg_Mlk_His_g";
        public const string rpt063_Trg_Mlk_Ile_g = "Trg_Mlk_Ile_g";
        public const string rpt063_Trg_Mlk_Leu_g = "Trg_Mlk_Leu_g";
        public const string rpt063_Trg_Mlk_Lys_g = "Trg_Mlk_Lys_g";
        public const string rpt063_Trg_Mlk_Met_g = "Trg_Mlk_Met_g";
        public const string rpt063_Trg_Mlk_NP_g = "Trg_Mlk_NP_g";
        public const string rpt063_Trg_Mlk_Phe_g = "Trg_Mlk_Phe_g";
        public const string rpt063_Trg_Mlk_Thr_g = "Trg_Mlk_Thr_g";
        public const string rpt063_Trg_Mlk_Trp_g = "Trg_Mlk_Trp_g";
        public const string rpt063_Trg_Mlk_Val_g = "Trg_Mlk_Val_g";
        /// <summary>
        /// Trg_NPX_AbsX covers each of the ten codes from Arg to Val.
        /// </summary>
        public const string rpt063_Trg_NPArg_AbsArg = "Trg_NPArg_AbsArg";
        public const string rpt063_Trg_NPHis_AbsHis = "Trg_NPHis_AbsHis";
        public const string rpt063_Trg_NPIle_AbsIle = "Trg_NPIle_AbsIle";
        public const string rpt063_Trg_NPLeu_AbsLeu = "Trg_NPLeu_AbsLeu";
        public const string rpt063_Trg_NPLys_AbsLys = "Trg_NPLys_AbsLys";
        public const string rpt063_Trg_NPMet_AbsMet = "Trg_NPMet_AbsMet";
        public const string rpt063_Trg_NPPhe_AbsPhe = "Trg_NPPhe_AbsPhe";
        public const string rpt063_Trg_NPThr_AbsThr = "Trg_NPThr_AbsThr";
        public const string rpt063_Trg_NPTrp_AbsTrp = "Trg_NPTrp_AbsTrp";
        public const string rpt063_Trg_NPVal_AbsVal = "Trg_NPVal_AbsVal";

        /// <summary>
        /// Abs_XIn and Dt_acX each cover the same fourteen codes: Ca, Cl, Co, Cu, Fe, I, K, Mg, Mn,
        /// Na, P, S, Se and Zn. rpt082_ has Dt_XIn for the same fourteen.
        /// </summary>
        public const string rpt071_Abs_CaIn = "Abs_CaIn";
        public const string rpt071_Abs_ClIn = "Abs_ClIn";
        public const string rpt071_Abs_CoIn = "Abs_CoIn";
        public const string rpt071_Abs_CuIn = "Abs_CuIn";
        public const string rpt071_Abs_FeIn = "Abs_FeIn";
        public const string rpt071_Abs_IIn = "Abs_IIn";
        public const string rpt071_Abs_KIn = "Abs_KIn";
        public const string rpt071_Abs_MgIn = "Abs_MgIn";
        public const string rpt071_Abs_MnIn = "Abs_MnIn";
        public const string rpt071_Abs_NaIn = "Abs_NaIn";
        public const string rpt071_Abs_PIn = "Abs_PIn";
        public const string rpt071_Abs_SeIn = "Abs_SeIn";
        public const string rpt071_Abs_SIn = "Abs_SIn";
        public const string rpt071_Abs_ZnIn = "Abs_ZnIn";
        /// <summary>
        /// Besides _bal and _req, some codes carry _g, _l and _y forms. An _m form appears only for
        /// Cu, Fe, Mn, S and Zn.
        /// </summary>
        public const string rpt071_An_Ca_bal = "An_Ca_bal";
        public const string rpt071_An_Ca_g = "An_Ca_g";
        public const string rpt071_An_Ca_l = "An_Ca_l";
        public const string rpt071_An_Ca_req = "An_Ca_req";
        public const string rpt071_An_Ca_y = "An_Ca_y";
        public const string rpt071_An_Cl_bal = "An_Cl_bal";
        public const string rpt071_An_Cl_g = "An_Cl_g";
        public const string rpt071_An_Cl_l = "An_Cl_l";
        public const string rpt071_An_Cl_req = "An_Cl_req";
        public const string rpt071_An_Cl_y = "An_Cl_y";
        public const string rpt071_An_Co_bal = "An_Co_bal";
        public const string rpt071_An_Co_req = "An_Co_req";
        public const string rpt071_An_Cu_bal = "An_Cu_bal";
        public const string rpt071_An_Cu_g = "An_Cu_g";
        public const string rpt071_An_Cu_l = "An_Cu_l";
        public const string rpt071_An_Cu_m = "An_Cu_m";
        public const string rpt071_An_Cu_req = "An_Cu_req";
        public const string rpt071_An_Cu_y = "An_Cu_y";
        public const string rpt071_An_Fe_bal = "An_Fe_bal";
        public const string rpt071_An_Fe_g = "An_Fe_g";
        public const string rpt071_An_Fe_l = "An_Fe_l";
        public const string rpt071_An_Fe_m = "An_Fe_m";
        public const string rpt071_An_Fe_req = "An_Fe_req";
        public const string rpt071_An_Fe_y = "An_Fe_y";
        public const string rpt071_An_I_bal = "An_I_bal";
        public const string rpt071_An_I_req = "An_I_req";
        public const string rpt071_An_K_bal = "An_K_bal";
        public const string rpt071_An_K_g = "An_K_g";
        public const string rpt071_An_K_l = "An_K_l";
        public const string rpt071_An_K_req = "An_K_req";
        public const string rpt071_An_K_y = "An_K_y";
        public const string rpt071_An_Mg_bal = "An_Mg_bal";
        public const string rpt071_An_Mg_g = "An_Mg_g";
        public const string rpt071_An_Mg_l = "An_Mg_l";
        public const string rpt071_An_Mg_req = "An_Mg_req";
        public const string rpt071_An_Mg_y = "An_Mg_y";
        public const string rpt071_An_Mn_bal = "An_Mn_bal";
        public const string rpt071_An_Mn_g = "An_Mn_g";
        public const string rpt071_An_Mn_l = "An_Mn_l";
        public const string rpt071_An_Mn_m = "An_Mn_m";
        public const string rpt071_An_Mn_req = "An_Mn_req";
        public const string rpt071_An_Mn_y = "An_Mn_y";
        public const string rpt071_An_Na_bal = "An_Na_bal";
        public const string rpt071_An_Na_g = "An_Na_g";
        public const string rpt071_An_Na_l = "An_Na_l";
        public const string rpt071_An_Na_req = "An_Na_req";
        public const string rpt071_An_Na_y = "An_Na_y";
        public const string rpt071_An_P_bal = "An_P_bal";
        public const string rpt071_An_P_g = "An_P_g";
        public const string rpt071_An_P_l = "An_P_l";
        public const string rpt071_An_P_req = "An_P_req";
        public const string rpt071_An_P_y = "An_P_y";
        public const string rpt071_An_S_bal = "An_S_bal";
        public const string rpt071_An_S_m = "An_S_m";
        public const string rpt071_An_S_req = "An_S_req";
        public const string rpt071_An_Se_bal = "An_Se_bal";
        public const string rpt071_An_Se_req = "An_Se_req";
        public const string rpt071_An_VitA_bal = "An_VitA_bal";
        public const string rpt071_An_VitA_req = "An_VitA_req";
        public const string rpt071_An_VitD_bal = "An_VitD_bal";
        public const string rpt071_An_VitD_req = "An_VitD_req";
        public const string rpt071_An_VitE_bal = "An_VitE_bal";
        public const string rpt071_An_VitE_req = "An_VitE_req";
        public const string rpt071_An_Zn_bal = "An_Zn_bal";
        public const string rpt071_An_Zn_g = "An_Zn_g";
        public const string rpt071_An_Zn_l = "An_Zn_l";
        public const string rpt071_An_Zn_m = "An_Zn_m";
        public const string rpt071_An_Zn_req = "An_Zn_req";
        public const string rpt071_An_Zn_y = "An_Zn_y";
        public const string rpt071_Dt_acCa = "Dt_acCa";
        public const string rpt071_Dt_acCl = "Dt_acCl";
        public const string rpt071_Dt_acCo = "Dt_acCo";
        public const string rpt071_Dt_acCu = "Dt_acCu";
        public const string rpt071_Dt_acFe = "Dt_acFe";
        public const string rpt071_Dt_acI = "Dt_acI";
        public const string rpt071_Dt_acK = "Dt_acK";
        public const string rpt071_Dt_acMg = "Dt_acMg";
        public const string rpt071_Dt_acMn = "Dt_acMn";
        public const string rpt071_Dt_acNa = "Dt_acNa";
        public const string rpt071_Dt_acP = "Dt_acP";
        public const string rpt071_Dt_acS = "Dt_acS";
        public const string rpt071_Dt_acSe = "Dt_acSe";
        public const string rpt071_Dt_acZn = "Dt_acZn";
        public const string rpt071_Dt_Ca = "Dt_Ca";
        public const string rpt071_Dt_CaIn = "Dt_CaIn";
        public const string rpt071_Dt_Cl = "Dt_Cl";
        public const string rpt071_Dt_ClIn = "Dt_ClIn";
        public const string rpt071_Dt_Co = "Dt_Co";
        public const string rpt071_Dt_CoIn = "Dt_CoIn";
        public const string rpt071_Dt_Cu = "Dt_Cu";
        public const string rpt071_Dt_CuIn = "Dt_CuIn";
        public const string rpt071_Dt_Fe = "Dt_Fe";
        public const string rpt071_Dt_FeIn = "Dt_FeIn";
        public const string rpt071_Dt_I = "Dt_I";
        public const string rpt071_Dt_IIn = "Dt_IIn";
        public const string rpt071_Dt_K = "Dt_K";
        public const string rpt071_Dt_KIn = "Dt_KIn";
        public const string rpt071_Dt_Mg = "Dt_Mg";
        public const string rpt071_Dt_MgIn = "Dt_MgIn";
        public const string rpt071_Dt_Mn = "Dt_Mn";
        public const string rpt071_Dt_MnIn = "Dt_MnIn";
        public const string rpt071_Dt_Na = "Dt_Na";
        public const string rpt071_Dt_NaIn = "Dt_NaIn";
        public const string rpt071_Dt_P = "Dt_P";
        public const string rpt071_Dt_PIn = "Dt_PIn";
        public const string rpt071_Dt_S = "Dt_S";
        public const string rpt071_Dt_Se = "Dt_Se";
        public const string rpt071_Dt_SeIn = "Dt_SeIn";
        public const string rpt071_Dt_SIn = "Dt_SIn";
        public const string rpt071_Dt_VitA = "Dt_VitA";
        public const string rpt071_Dt_VitAIn = "Dt_VitAIn";
        public const string rpt071_Dt_VitD = "Dt_VitD";
        public const string rpt071_Dt_VitDIn = "Dt_VitDIn";
        public const string rpt071_Dt_VitE = "Dt_VitE";
        public const string rpt071_Dt_VitEIn = "Dt_VitEIn";
        public const string rpt071_Dt_Zn = "Dt_Zn";
        public const string rpt071_Dt_ZnIn = "Dt_ZnIn";
        /// <summary>
        /// rpt071_ has Fe_X_m for six codes (Ca, Cl, K, Mg, Na, P) and Ur_X_m for three (K, Mg, P).
        /// Tbl7_1_ lists the same nine names.
        /// </summary>
        public const string rpt071_Fe_Ca_m = "Fe_Ca_m";
        public const string rpt071_Fe_Cl_m = "Fe_Cl_m";
        public const string rpt071_Fe_K_m = "Fe_K_m";
        public const string rpt071_Fe_Mg_m = "Fe_Mg_m";
        public const string rpt071_Fe_Na_m = "Fe_Na_m";
        public const string rpt071_Fe_P_m = "Fe_P_m";
        public const string rpt071_Ur_K_m = "Ur_K_m";
        public const string rpt071_Ur_Mg_m = "Ur_Mg_m";
        public const string rpt071_Ur_P_m = "Ur_P_m";

        /// <summary>
        /// Every rpt081_ value also appears in Tbl8_1_, which adds Man_Milk and Man_Wa_out.
        /// </summary>
        public const string rpt081_An_WaIn = "An_WaIn";
        public const string rpt081_CH4g_Milk = "CH4g_Milk";
        public const string rpt081_CH4L_Milk = "CH4L_Milk";
        public const string rpt081_CH4out_g = "CH4out_g";
        public const string rpt081_CH4out_L = "CH4out_L";
        public const string rpt081_Man_out = "Man_out";
        public const string rpt081_Man_VolSld = "Man_VolSld";
        public const string rpt081_ManWa_Milk = "ManWa_Milk";
        public const string rpt081_VolSlds_Milk = "VolSlds_Milk";
        public const string rpt081_WaIn_Milk = "WaIn_Milk";

        public const string rpt082_Abs_CaIn = "Abs_CaIn";
        public const string rpt082_Abs_ClIn = "Abs_ClIn";
        public const string rpt082_Abs_CuIn = "Abs_CuIn";
        public const string rpt082_Abs_FeIn = "Abs_FeIn";
        public const string rpt082_Abs_KIn = "Abs_KIn";
        public const string rpt082_Abs_MgIn = "Abs_MgIn";
        public const string rpt082_Abs_MnIn = "Abs_MnIn";
        public const string rpt082_Abs_NaIn = "Abs_NaIn";
        public const string rpt082_Abs_PIn = "Abs_PIn";
        public const string rpt082_Abs_SIn = "Abs_SIn";
        public const string rpt082_Abs_ZnIn = "Abs_ZnIn";
        public const string rpt082_An_Ca_prod = "An_Ca_prod";
        public const string rpt082_An_Cl_prod = "An_Cl_prod";
        public const string rpt082_An_Cu_prod = "An_Cu_prod";
        /// <summary>
        /// The rpt082_ nitrogen names are An_DigNtIn_g, An_NIn_g, An_Nprod_g, An_Nprod_DigNIn and
        /// An_Nprod_NIn. Man_Nout_g below equals excr_Man_Nout_g and sb_MAN_NOUT_G.
        /// </summary>
        public const string rpt082_An_DigNtIn_g = "An_DigNtIn_g";
        public const string rpt082_An_Fe_prod = "An_Fe_prod";
        public const string rpt082_An_K_prod = "An_K_prod";
        public const string rpt082_An_Mg_prod = "An_Mg_prod";
        public const string rpt082_An_Mn_prod = "An_Mn_prod";
        public const string rpt082_An_Na_prod = "An_Na_prod";
        public const string rpt082_An_NIn_g = "An_NIn_g";
        public const string rpt082_An_Nprod_DigNIn = "An_Nprod_DigNIn";
        public const string rpt082_An_Nprod_g = "An_Nprod_g";
        public const string rpt082_An_Nprod_NIn = "An_Nprod_NIn";
        public const string rpt082_An_P_prod = "An_P_prod";
        public const string rpt082_An_Zn_prod = "An_Zn_prod";
        /// <summary>
        /// XProd_XAbs and XProd_XIn exist for the same ten codes as Man_X_out, twenty names in all.
        /// rpt082_An_X_prod covers that same set of ten.
        /// </summary>
        public const string rpt082_CaProd_CaAbs = "CaProd_CaAbs";
        public const string rpt082_CaProd_CaIn = "CaProd_CaIn";
        public const string rpt082_ClProd_ClAbs = "ClProd_ClAbs";
        public const string rpt082_ClProd_ClIn = "ClProd_ClIn";
        public const string rpt082_CuProd_CuAbs = "CuProd_CuAbs";
        public const string rpt082_CuProd_CuIn = "CuProd_CuIn";
        /// <summary>
        /// rpt082_Dt_XIn covers the same fourteen codes as rpt071_Dt_XIn, with identical text.
        /// </summary>
        public const string rpt082_Dt_CaIn = "Dt_CaIn";
        public const string rpt082_Dt_ClIn = "Dt_ClIn";
        public const string rpt082_Dt_CoIn = "Dt_CoIn";
        public const string rpt082_Dt_CuIn = "Dt_CuIn";
        public const string rpt082_Dt_FeIn = "Dt_FeIn";
        public const string rpt082_Dt_IIn = "Dt_IIn";
        public const string rpt082_Dt_KIn = "Dt_KIn";
        public const string rpt082_Dt_MgIn = "Dt_MgIn";
        public const string rpt082_Dt_MnIn = "Dt_MnIn";
        public const string rpt082_Dt_NaIn = "Dt_NaIn";
        public const string rpt082_Dt_PIn = "Dt_PIn";
        public const string rpt082_Dt_SeIn = "Dt_SeIn";
        public const string rpt082_Dt_SIn = "Dt_SIn";
        public const string rpt082_Dt_ZnIn = "Dt_ZnIn";
        public const string rpt082_FeProd_FeAbs = "FeProd_FeAbs";
        public const string rpt082_FeProd_FeIn = "FeProd_FeIn";
        public const string rpt082_KProd_KAbs = "KProd_KAbs";
        public const string rpt082_KProd_KIn = "KProd_KIn";
        public const string rpt082_Man_Ca_out = "Man_Ca_out";
        public const string rpt082_Man_Cl_out = "Man_Cl_out";
        public const string rpt082_Man_Cu_out = "Man_Cu_out";
        public const string rpt082_Man_Fe_out = "Man_Fe_out";
        public const string rpt082_Man_K_out = "Man_K_out";
        public const string rpt082_Man_Mg_out = "Man_Mg_out";
        public const string rpt082_Man_Mn_out = "Man_Mn_out";
        public const string rpt082_Man_Na_out = "Man_Na_out";
        public const string rpt082_Man_Nout_g = "Man_Nout_g";
        public const string rpt082_Man_P_out = "Man_P_out";
        public const string rpt082_Man_Zn_out = "Man_Zn_out";
        public const string rpt082_MgProd_MgAbs = "MgProd_MgAbs";
        public const string rpt082_MgProd_MgIn = "MgProd_MgIn";
        public const string rpt082_MnProd_MnAbs = "MnProd_MnAbs";
        public const string rpt082_MnProd_MnIn = "MnProd_MnIn";
        public const string rpt082_NaProd_NaAbs = "NaProd_NaAbs";
        public const string rpt082_NaProd_NaIn = "NaProd_NaIn";
        public const string rpt082_PProd_PAbs = "PProd_PAbs";
        public const string rpt082_PProd_PIn = "PProd_PIn";
        public const string rpt082_ZnProd_ZnAbs = "ZnProd_ZnAbs";
        public const string rpt082_ZnProd_ZnIn = "ZnProd_ZnIn";

        /// <summary>
        /// The sb_ member names are upper case but their values are mixed case, so sb_DT_CA holds
        /// "Dt_Ca". The value, not the member name, is what any lookup compares.
        /// </summary>
        public const string sb_ABS_ARG_G = "Abs_Arg_g";
        public const string sb_ABS_EAA_G = "Abs_EAA_g";
        public const string sb_ABS_HIS_G = "Abs_His_g";
        public const string sb_ABS_ILE_G = "Abs_Ile_g";
        public const string sb_ABS_LEU_G = "Abs_Leu_g";
        public const string sb_ABS_LYS_G = "Abs_Lys_g";
        public const string sb_ABS_MET_G = "Abs_Met_g";
        public const string sb_ABS_PHE_G = "Abs_Phe_g";
        public const string sb_ABS_THR_G = "Abs_Thr_g";
        public const string sb_ABS_TRP_G = "Abs_Trp_g";
        public const string sb_ABS_VAL_G = "Abs_Val_g";
        /// <summary>
        /// sb_AN_MP_ME, sb_AN_DENP, sb_AN_NE_GE and sb_AN_NELBAL hold their own names.
        /// sb_AN_NE_GE's "An_NE_GE" is also held by rpt044_ and Tbl4_1_.
        /// </summary>
        public const string sb_AN_MP_ME = "An_MP_ME";
        public const string sb_AN_DCADMEQ = "An_DCADmeq";
        public const string sb_DT_CA  = "Dt_Ca";
        public const string sb_DT_CL  = "Dt_Cl";
        public const string sb_AN_CP = "An_CP";
        public const string sb_AN_DE = "An_DE";
        public const string sb_AN_DENP = "An_DEnp";
        public const string sb_AN_FA = "An_FA";
        public const string sb_DT_FORNDF = "Dt_ForNDF";
        public const string sb_DT_K = "Dt_K";
        public const string sb_DT_LG = "Dt_Lg";
        public const string sb_AN_ME = "An_ME";
        public const string sb_DT_MG = "Dt_Mg";
        public const string sb_AN_MP = "An_MP";
        public const string sb_DT_NA = "Dt_Na";
        public const string sb_AN_NDF = "An_NDF";
        public const string sb_AN_NE = "An_NE";
        public const string sb_DT_P = "Dt_P";
        public const string sb_DT_PUFA = "Dt_PUFA";
        public const string sb_AN_RDP = "An_RDP";
        public const string sb_AN_ROM = "An_rOM";
        public const string sb_AN_RUP = "An_RUP";
        public const string sb_DT_S = "Dt_S";
        public const string sb_AN_ST = "An_St";
        public const string sb_DT_UFA = "Dt_UFA";
        public const string sb_BODY_GAIN_NEALOW = "Body_Gain_NEalow";
        /// <summary>
        /// sb_AN_BODCONCGAIN_NEALOW holds "An_BodConcgain_NEalow", which is a different key from
        /// sb_AN_BODCONCGAIN's "An_BodConcgain" further down.
        /// </summary>
        public const string sb_AN_BODCONCGAIN_NEALOW = "An_BodConcgain_NEalow";
        public const string sb_AN_MEPROD_AVAIL = "An_MEprod_Avail";
        public const string sb_AN_NE_GE = "An_NE_GE";
        public const string sb_AN_305RHA_MLKTP = "An_305RHA_MlkTP";
        public const string sb_MAN_OUT = "Man_out";
        public const string sb_AN_MEBAL = "An_MEbal";
        public const string sb_CH4G_MILK = "CH4g_Milk";
        public const string sb_An_MPIn_g = "An_MPIn_g";
        public const string sb_DU_MIN_G = "Du_MiN_g";
        public const string sb_MLK_PROD_MPALOW = "Mlk_Prod_MPalow";
        public const string sb_K_MP_NP = "K_MP_NP";
        /// <summary>
        /// AnNPxXUser_AbsX covers each of the ten codes, and Tbl6_5_ repeats all ten values.
        /// </summary>
        public const string sb_ANNPXARGUSER_ABSARG = "AnNPxArgUser_AbsArg";
        public const string sb_ANNPXHISUSER_ABSHIS = "AnNPxHisUser_AbsHis";
        public const string sb_ANNPXILEUSER_ABSILE = "AnNPxIleUser_AbsIle";
        public const string sb_ANNPXLEUUSER_ABSLEU = "AnNPxLeuUser_AbsLeu";
        public const string sb_ANNPXLYSUSER_ABSLYS = "AnNPxLysUser_AbsLys";
        public const string sb_ANNPXMETUSER_ABSMET = "AnNPxMetUser_AbsMet";
        public const string sb_ANNPXPHEUSER_ABSPHE = "AnNPxPheUser_AbsPhe";
        public const string sb_ANNPXTHRUSER_ABSTHR = "AnNPxThrUser_AbsThr";
        public const string sb_ANNPXTRPUSER_ABSTRP = "AnNPxTrpUser_AbsTrp";
        public const string sb_ANNPXVALUSER_ABSVAL = "AnNPxValUser_AbsVal";
        /// <summary>
        /// This member has no sb_ prefix. Its value "An_MPIn_g" equals sb_An_MPIn_g, mp_An_MPIn_g
        /// and the rpt062_, rpt063_ and Tbl6_2_ members of that name, so any of them can stand in.
        /// </summary>
        public const string An_MPIn_g = "An_MPIn_g";
        public const string sb_Minimum_An_MPIn_g_Trg = "Minimum_An_MPIn_g_Trg";
        public const string sb_AN_NELBAL = "An_NELbal";
        /// <summary>
        /// sb_An_MPBAL_G_TRG equals Tbl6_2_An_MPBal_g_Trg. sb_AN_NPBAL_G's "An_NPBal_g" equals
        /// mp_An_NPBal_g.
        /// </summary>
        public const string sb_An_MPBAL_G_TRG = "An_MPBal_g_Trg";
        public const string sb_MAN_NOUT_G = "Man_Nout_g";
        public const string sb_AN_NPBAL_G = "An_NPBal_g";
        public const string sb_MAN_P_OUT = "Man_P_out";
        public const string sb_MLKNP_MLKNPMX = "MlkNP_MlkNPmx";
        public const string sb_MLK_FAT_G = "Mlk_Fat_g";
        public const string sb_MLK_PROD = "Mlk_Prod";
        public const string sb_MLK_NP_G = "Mlk_NP_g";
        public const string sb_AN_WAIN = "An_WaIn";
        public const string sb_BODY_GAIN_MPALOWTRG = "Body_Gain_MPalowTrg";
        public const string sb_AN_RDPBAL_G = "An_RDPbal_g";
        public const string sb_BODY_GAIN = "Body_Gain";
        public const string sb_AN_BODCONCGAIN = "An_BodConcgain";
        public const string sb_TRG_MILKPROD = "Trg_MilkProd";
        /// <summary>
        /// sb_MAN_VOLSOLD holds "Man_VolSld", the same as excr_Man_VolSld, rpt081_Man_VolSld and
        /// Tbl8_1_Man_VolSld.
        /// </summary>
        public const string sb_MAN_VOLSOLD = "Man_VolSld";

        public const double NotUsedDouble = 0.0;

        //////////////////////////////
        // some constants
        //////////////////////////////
        public const double INFUSION_LOCATION_ABOMASUM = 1.0;
        /// <summary>
        /// The infusion location codes are doubles from 1.0 to 8.0, numbered in the alphabetical
        /// order of their names. Small whole numbers are exact in double, so == against them is
        /// exact: a stored 8.0 equals INFUSION_LOCATION_RUMEN. DUODENAL (4.0) and DUODENUM (5.0)
        /// are separate codes.
        /// </summary>
        public const double INFUSION_LOCATION_ARTERIAL = 2.0;
        public const double INFUSION_LOCATION_BLOOD = 3.0;
        public const double INFUSION_LOCATION_DUODENAL = 4.0;
        public const double INFUSION_LOCATION_DUODENUM = 5.0;
        public const double INFUSION_LOCATION_ILIAC_ARTERY = 6.0;
        public const double INFUSION_LOCATION_JUGULAR = 7.0;
        public const double INFUSION_LOCATION_RUMEN = 8.0;

        /// <summary>
        /// The basis labels are upper case. DIET_BASIS_CURRENT and DIET_SYSTEM_CURRENT are both
        /// "CURRENT", so that text alone does not say which setting it belongs to.
        /// </summary>
        public const string DIET_BASIS_DM = "DRY MATTER";
        public const string DIET_BASIS_AF = "AS FED";
        public const string DIET_BASIS_CURRENT = "CURRENT";

        /// <summary>
        /// METRIC and ENGLISH name the two unit systems. The unit labels further down mostly come
        /// as metric and English pairs, such as kg with lb.
        /// </summary>
        public const string DIET_SYSTEM_METRIC = "METRIC";
        public const string DIET_SYSTEM_ENGLISH = "ENGLISH";
        public const string DIET_SYSTEM_CURRENT = "CURRENT";

        /// <summary>
        /// Both DIET_TOTAL_ members hold their own names as values, so the key text equals the
        /// identifier.
        /// </summary>
        public const string DIET_TOTAL_AMT = "DIET_TOTAL_AMT";
        public const string DIET_TOTAL_PCT = "DIET_TOTAL_PCT";

        /// <summary>
        /// The sign encodes the side: -1 is left, 0 is centre and +1 is right. Only LEFT is
        /// negative and only RIGHT is positive, so a test of value &lt; 0 or value &gt; 0 picks out
        /// one side.
        /// </summary>
        public const int JUSTIFIED_LEFT = -1;
        public const int JUSTIFIED_RIGHT = 1;
        public const int JUSTIFIED_CENTER = 0;

        /// <summary>
        /// INDENT is two spaces, so joining it n times gives 2n spaces; three copies give six.
        /// </summary>
        public const string INDENT = "  ";

        // In vitro NDF 48 items list
        public const int INVITRO_NDF48_COUNT = 3;
        /// <summary>
        /// INVITRO_NDF48_COUNT equals the three option strings that follow. Adding or removing an
        /// option means changing the count to keep the two in step.
        /// </summary>
        public const string INVITRO_NDF48_DO_NOT_USE = "Do not use";
        public const string INVITRO_NDF48_USE_FOR_FORAGES = "Use for forages";
        public const string INVITRO_NDF48_USE_FOR_ALL = "Use for all";

        // Monensin items list
        public const int MONENSIN_COUNT = 2;
        /// <summary>
        /// MONENSIN_COUNT of 2 matches Yes and NO. MONENSIN_YES equals VAL_YES, but MONENSIN_NO
        /// ("NO") is not equal to VAL_NO ("No") under an ordinal comparison.
        /// </summary>
        public const string MONENSIN_YES = "Yes";
        public const string MONENSIN_NO = "NO";

        // Discount ME items list
        public const int DISCOUNT_ME_COUNT = 2;
        /// <summary>
        /// The Discount ME list holds the same two strings as the monensin list, and its count of 2
        /// matches them.
        /// </summary>
        public const string DISCOUNT_ME_YES = "Yes";
        public const string DISCOUNT_ME_NO = "NO";

        // Is Milk Replacer items list
        public const int MILK_REPLACER_COUNT = 2;
        /// <summary>
        /// The milk replacer list repeats the Yes and NO pair again, with its count of 2.
        /// </summary>
        public const string MILK_REPLACER_YES = "Yes";
        public const string MILK_REPLACER_NO = "NO";

        /// <summary>
        /// FD_NAME_ALL is a separate "all" entry for feed names, alongside FD_CATEGORY_ALL and
        /// FD_TYPE_ALL.
        /// </summary>
        public const string FD_NAME_ALL = "All Feed Names";

        /// <summary>
        /// FD_CATEGORY_COUNT of 13 counts the thirteen category strings that follow and not
        /// FD_CATEGORY_ALL. FD_TYPE_COUNT of 3, by contrast, does include FD_TYPE_ALL among its
        /// three strings.
        /// </summary>
        public const int FD_CATEGORY_COUNT = 13;
        public const string FD_CATEGORY_ADDITIVES = "Additive";
        public const string FD_CATEGORY_ANIMAL_PROTEINS = "Animal Protein";
        public const string FD_CATEGORY_CALF_LIQUID_FEEDS_AND_DAIRY_BASED_FEEDS = "Calf Liquid Feed";
        public const string FD_CATEGORY_ENERGY_FEEDS = "Energy Source";
        public const string FD_CATEGORY_FAT_SUPPLEMENTS = "Fat Supplement";
        public const string FD_CATEGORY_FATTY_ACID_SUPPLEMENTS = "Fatty Acid Supplement";
        public const string FD_CATEGORY_GRAIN_CROP_FORAGES = "Grain Crop Forage";
        public const string FD_CATEGORY_GRASS_LEGUME_FORAGES = "Grass/Legume Forage";
        public const string FD_CATEGORY_PASTURES = "Pasture";
        public const string FD_CATEGORY_PLANT_BY_PRODUCTS = "By-Product/Other";
        public const string FD_CATEGORY_PLANT_PROTEINS = "Plant Protein";
        public const string FD_CATEGORY_STARCH_SUGAR_ALCOHOLS = "Sugar/Sugar Alcohol";
        public const string FD_CATEGORY_VITAMIN_MINERALS = "Vitamin/Mineral";
        public const string FD_CATEGORY_ALL = "All Feed Categories";

        /// <summary>
        /// FEED_PRICE_UNIT is 3, and six unit strings follow: three metric ones (kg, cwt, metric
        /// ton) and three English ones (lb, cwt, English ton). The 3 therefore matches the size of
        /// each system's list.
        /// </summary>
        public const int FEED_PRICE_UNIT = 3;
        public const string FEED_PRICE_UNIT_DOLLAR_PER_KG = "$/kg as fed";
        public const string FEED_PRICE_UNIT_DOLLAR_PER_METRIC_CWT = "$/cwt as fed";
        public const string FEED_PRICE_UNIT_DOLLAR_PER_METRIC_TON = "$/Metric ton as fed";
        public const string FEED_PRICE_UNIT_DOLLAR_PER_LB = "$/lb as fed";
        /// <summary>
        /// The METRIC_CWT and ENGLISH_CWT members are both "$/cwt as fed". A selected text of
        /// "$/cwt as fed" cannot identify its system, so the system has to come from elsewhere.
        /// </summary>
        public const string FEED_PRICE_UNIT_DOLLAR_PER_ENGLISH_CWT = "$/cwt as fed";
        public const string FEED_PRICE_UNIT_DOLLAR_PER_ENGLISH_TON = "$/English ton as fed";

        /// <summary>
        /// The three feed type strings include the "All Feed Types" entry, matching FD_TYPE_COUNT.
        /// </summary>
        public const int FD_TYPE_COUNT = 3;
        public const string FD_TYPE_ALL = "All Feed Types";
        public const string FD_TYPE_CONCENTRATE = "Concentrate";
        public const string FD_TYPE_FORAGE = "Forage";

        /// <summary>
        /// BREED_COUNT of 6 matches the six breed strings. Two of them contain a space, Brown Swiss
        /// and Milking Shorthorn.
        /// </summary>
        public const int BREED_COUNT = 6;
        public const string BREED_AYRSHIRE = "Ayrshire";
        public const string BREED_BROWN_SWISS = "Brown Swiss";
        public const string BREED_GUERNSEY = "Guernsey";
        public const string BREED_HOLSTEIN = "Holstein";
        public const string BREED_JERSEY = "Jersey";
        public const string BREED_MILKING_SHORTHORN = "Milking Shorthorn";

        /// <summary>
        /// The four animal types follow the same order as the Sidebar_Defaults columns further
        /// down: lactating cow, dry cow, replacement heifer and young calf.
        /// </summary>
        public const int ANIMAL_TYPE_COUNT = 4;
        public const string ANIMAL_TYPE_LACTATING_COW = "Lactating Cow";
        public const string ANIMAL_TYPE_DRY_COW = "Dry Cow";
        public const string ANIMAL_TYPE_REPLACEMENT_HEIFER = "Replacement Heifer";
        public const string ANIMAL_TYPE_YOUNG_CALF = "Young Calf";

        /// <summary>
        /// TOPOGRAPHY_COUNT of 3 matches the three topography strings that follow.
        /// </summary>
        public const int TOPOGRAPHY_COUNT = 3;
        public const string TOPOGRAPHY_MILD = "Mild";
        public const string TOPOGRAPHY_MODERATE = "Moderate";
        public const string TOPOGRAPHY_SEVERE = " Severe";

        /// <summary>
        /// VALUE_NOT_APPLICABLE and VALUE_NA are the same "N/A". VALUE_QUESTION_MARK is "??".
        /// STRING_ and DOUBLE_ members below share their name endings.
        /// </summary>
        public const string VALUE_NOT_APPLICABLE = "N/A";
        public const string VALUE_NA = "N/A";
        public const string VALUE_BLANK = "";
        public const string VALUE_QUESTION_MARK = "??";

        /// <summary>
        /// The STRING_ sentinels are the digit text of the DOUBLE_ sentinels: parsing "-9999" gives
        /// -9999.0, which equals DOUBLE_NA. Likewise STRING_BLANK parses to DOUBLE_BLANK and
        /// STRING_QUESTION_MARK to DOUBLE_QUESTION_MARK.
        /// </summary>
        public const string STRING_NA = "-9999";
        public const string STRING_BLANK = "-1111";
        public const string STRING_QUESTION_MARK = "-2222";

        /// <summary>
        /// The sentinels are negative whole numbers that are exact in double, so == tests against
        /// them are exact. DOUBLE_ZERO sits among them as a plain 0.0.
        /// </summary>
        public const double DOUBLE_BLANK = -1111.0;
        public const double DOUBLE_ZERO = 0.0;
        public const double DOUBLE_NA = -9999.0;
        /// <summary>
        /// NA0, NA00 and NA000 equal DOUBLE_NA times 10, 100 and 1000: -9999 × 10 = -99990, × 100 =
        /// -999900 and × 1000 = -9999000. Each product is exact in double arithmetic.
        /// </summary>
        public const double DOUBLE_NA0 = -99990.0;
        public const double DOUBLE_NA00 = -999900.0;
        public const double DOUBLE_NA000 = -9999000.0;
        /// <summary>
        /// DOUBLE_QUESTION_MARK (-2222) is distinct from the other sentinels. Every sentinel except
        /// DOUBLE_ZERO is at or below -1111, so none of them equals zero or any positive value.
        /// </summary>
        public const double DOUBLE_QUESTION_MARK = -2222.0;

        ///////////////////////////
        // specific strings
        ///////////////////////////
        public const string WORD_ALL = "All";
        /// <summary>
        /// These are lower case. bool.Parse accepts them because it ignores case, but
        /// bool.ToString() returns "True" and "False", so comparing them with that output needs a
        /// case-insensitive comparison.
        /// </summary>
        public const string WORD_TRUE = "true";
        public const string WORD_FALSE = "false";
        /// <summary>
        /// The words are upper case, so the text they are matched against must be upper-cased or
        /// compared without regard to case. "MILK" is contained in "SKIM MILK", so a contains-test
        /// for WORD_MILK_UPPER also matches skim milk text.
        /// </summary>
        public const string WORD_MILK_UPPER = "MILK";
        public const string WORD_SKIM_MILK_UPPER = "SKIM MILK";
        public const string WORD_CASEIN_UPPER = "CASEIN";

////////////////////////////////
// Tables not associated with SideBar
////////////////////////////////
        public const string DataTable_Ration_UNIT = "Unit";
        /// <summary>
        /// These are the ration table column names. The amount and percent columns come as DM and
        /// AF pairs. DataTable_Ration_NO, DataTable_Sidebar_NO and DataTable_Sidebar_Defaults_NO
        /// all hold "NO".
        /// </summary>
        public const string DataTable_Ration_NO = "NO";
        public const string DataTable_Ration_FD_NAME = "Fd_Name";
        public const string DataTable_Ration_FD_DM = "Fd_Dm";
        public const string DataTable_Ration_FD_AMOUNT_DM = "Fd_Amount_DM";
        public const string DataTable_Ration_FD_PERCENT_DM = "Fd_Percent_DM";
        public const string DataTable_Ration_FD_AMOUNT_AF = "Fd_Amount_AF";
        public const string DataTable_Ration_FD_PERCENT_AF = "Fd_Percent_AF";
        public const string DataTable_Ration_FD_PRICE = "Fd_Price";

////////////////////////////////
// Tables associated with SideBar
////////////////////////////////
        public const string DataTable_Sidebar_NO = "NO";
        /// <summary>
        /// The sidebar table has one column for a variable name (MAPPED_VARIABLE), metric and
        /// English unit and value columns side by side, and CONVERSION_FACTOR, SCALING, DECIMALS
        /// and COMMENTS columns.
        /// </summary>
        public const string DataTable_Sidebar_DISPLAY_NAME = "DISPLAY_NAME";
        public const string DataTable_Sidebar_MAPPED_VARIABLE = "MAPPED_VARIABLE";
        public const string DataTable_Sidebar_UNIT_METRIC = "UNIT_METRIC";
        public const string DataTable_Sidebar_UNIT_ENGLISH = "UNIT_ENGLISH";
        public const string DataTable_Sidebar_CONVERSION_FACTOR = "CONVERSION_FACTOR";
        public const string DataTable_Sidebar_SCALING = "SCALING";
        public const string DataTable_Sidebar_VALUE_METRIC = "VALUE_METRIC";
        public const string DataTable_Sidebar_VALUE_ENGLISH = "VALUE_ENGLISH";
        public const string DataTable_Sidebar_DECIMALS = "DECIMALS";
        public const string DataTable_Sidebar_COMMENTS = "COMMENTS";

        /// <summary>
        /// The defaults table has NO plus one column per animal type, in the same order as the
        /// ANIMAL_TYPE_ strings.
        /// </summary>
        public const string DataTable_Sidebar_Defaults_NO = "NO";
        public const string DataTable_Sidebar_Defaults_LACTATING_COW = "LACTATING_COW";
        public const string DataTable_Sidebar_Defaults_DRY_COW = "DRY_COW";
        public const string DataTable_Sidebar_Defaults_REPLACEMENT_HEIFER = "REPLACEMENT_HEIFER";
        public const string DataTable_Sidebar_Defaults_YOUNG_CLAF = "YOUNG_CLAF";

        /// <summary>
        /// The two factors are reciprocals: 1 / 0.951 = 1.0515247108307046. Converting one way and
        /// back returns the start value up to rounding, so 30 × 0.951 = 28.53, and 28.53 ×
        /// 1.0515247… ≈ 30.0.
        /// </summary>
        public const double CONVERSION_FACTOR_MILK_CRUDE_PROTEIN_TO_MILK_TRUE_PROTEIN = 0.951;
        /// <summary>
        /// This is the reciprocal of the factor above written out in full. If 0.951 changes, this
        /// number has to be recomputed as 1 divided by the new value so the round trip still holds.
        /// </summary>
        public const double CONVERSION_FACTOR_MILK_TRUE_PROTEIN_TO_MILK_CRUDE_PROTEIN = 1.0515247108307046;
        /////////////////////////////////////////////////////////////////
        //  Strings associated with units
        /////////////////////////////////////////////////////////////////
        public const string VAL_YES = "Yes";
        /// <summary>
        /// VAL_YES matches the Yes used in the option lists above. VAL_NO is mixed-case "No",
        /// unlike their upper-case "NO".
        /// </summary>
        public const string VAL_NO = "No";
        /// <summary>
        /// These pieces can be joined into labels: UNIT_MCAL + UNIT_PER_D gives "Mcal/d", and
        /// UNIT_PERCENT_OF + " " + UNIT_DE gives "% of DE". UNIT_G_PER_G_DIGCHO starts with its own
        /// space so it can follow a number directly.
        /// </summary>
        public const string UNIT_MCAL = "Mcal";
        public const string UNIT_PER_D = "/d";
        public const string UNIT_PERCENT_OF = "% of";

        public const string UNIT_GE = "GE";
        public const string UNIT_DE = "DE";
        public const string UNIT_ME = "ME";
        public const string UNIT_G_PER_G_DIGCHO = " g/g DigCHO";

        /// <summary>
        /// The units come largely in metric and English pairs: deg C with deg F, kg with lb, km
        /// with mile, L with gal, and per-kg with per-lb forms of mg, IU and Mcal.
        /// </summary>
        public const string UNIT_DAYS = "days";
        public const string UNIT_DEG_C = "deg C";
        public const string UNIT_DEG_F = "deg F";
        public const string UNIT_DEGREE_C = "degree C";
        public const string UNIT_DEGREE_F = "degree F";
        public const string UNIT_FT = "ft";
        public const string UNIT_IU_PER_KG = "IU/kg";
        public const string UNIT_IU_PER_LB = "IU/lb";
        public const string UNIT_KG = "kg";
        public const string UNIT_D = "d";
        /// <summary>
        /// UNIT_PCT and UNIT_PERCENT are both "%", the same text as FD_UNIT_PCT, so any of them
        /// matches a "%" label.
        /// </summary>
        public const string UNIT_PCT = "%";
        public const string UNIT_KG_PER_305_D = "kg/305 d";
        public const string UNIT_KG_PER_D = "kg/d";
        /// <summary>
        /// UNIT_KG_PER_D ("kg/d") and UNIT_KG_PER_DAY ("kg/day") are different text despite similar
        /// names, and the same holds for the lb pair. UNIT_PER_D and UNIT_PER_DAY, however, are
        /// both "/d".
        /// </summary>
        public const string UNIT_KG_PER_DAY = "kg/day";
        public const string UNIT_GRAM_PER_D = "g/d";
        public const string UNIT_KM = "km";
        public const string UNIT_LB = "lb";
        public const string UNIT_LB_PER_305_D = "lb/305 d";
        public const string UNIT_LB_PER_D = "lb/d";
        public const string UNIT_LB_PER_DAY = "lb/day";
        public const string UNIT_L_PER_D = "L/d";
        public const string UNIT_GAL_PER_D = "gal/d";
        public const string UNIT_L_PER_KG = "L/kg";
        public const string UNIT_GAL_PER_LB = "gal/lb";
        public const string UNIT_M = "m";
        public const string UNIT_MCAL_PER_KG = "Mcal/kg";
        public const string UNIT_MCAL_PER_LB = "Mcal/lb";
        public const string UNIT_MG_PER_KG = "mg/kg";
        public const string UNIT_MG_PER_LB = "mg/lb";
        public const string UNIT_MG_PER_D = "mg/d";
        public const string UNIT_MG_PER_MG = "mg/mg";
        public const string UNIT_MILE = "mile";
        public const string UNIT_PERCENT = "%";
        public const string UNIT_PERCENT_BODY_WEIGHT = "% BW";
        public const string UNIT_KG_TO_KG = "kg/kg";
        public const string UNIT_LB_TO_LB = "lb/lb";
        public const string UNIT_PER_KG = "/kg";
        public const string UNIT_PER_LB = "/lb";
        public const string UNIT_CURRENCY = "$";
        public const string UNIT_PER_DAY = "/d";
        public const string UNIT_G_PER_MCAL = "g/Mcal";
        /// <summary>
        /// The per-milk units pair metric with English: L H2O/kg with Gal H2O/lb, kg/kg with lb/lb,
        /// and L CH4/kg with Gal CH4/lb. "g CH4/kg Milk" has no English partner here.
        /// </summary>
        public const string UNIT_L_H2O_PER_KG_MILK = "L H2O/kg Milk";
        public const string UNIT_GAL_H2O_PER_LB_MILK = "Gal H2O/lb Milk";
        public const string UNIT_KG_PER_KG_MILK = "kg/kg Milk";
        public const string UNIT_LB_PER_LB_MILK = "lb/lb Milk";
        public const string UNIT_G_CH4_PER_KG_MILK = "g CH4/kg Milk";
        public const string UNIT_L_CH4_PER_KG_MILK = "L CH4/kg Milk";
        public const string UNIT_GAL_CH4_PER_LB_MILK = "Gal CH4/lb Milk";

        /// <summary>
        /// The FD_UNIT_ labels parallel the UNIT_ labels above, with extra forms for feed data such
        /// as "% DM", "% CP", "%/h" and the mEq pair.
        /// </summary>
        public const string FD_UNIT_CURRENCY = "$";
        public const string FD_UNIT_CURRENCY_PER_DAY = "$/d";
        public const string FD_UNIT_CURRENCY_PER_ENGLISH_TON = "$/ton AF";
        public const string FD_UNIT_CURRENCY_PER_HEAD = "$/head";
        /// <summary>
        /// The METRIC_TON and ENGLISH_TON currency labels are both "$/ton AF", so this label alone
        /// cannot tell the two systems apart.
        /// </summary>
        public const string FD_UNIT_CURRENCY_PER_METRIC_TON = "$/ton AF";
        public const string FD_UNIT_G_PER_G = "g/g";
        public const string FD_UNIT_IU_PER_KG = "IU/kg";
        public const string FD_UNIT_IU_PER_LB = "IU/lb";
        public const string FD_UNIT_IU_PER_D = "IU/d";
        public const string FD_UNIT_KG = "kg";
        public const string FD_UNIT_KG_PER_D = "kg/d";
        public const string FD_UNIT_KG_PER_LACT = "kg/Lact";
        public const string FD_UNIT_LB = "lb";
        public const string FD_UNIT_LB_PER_D = "lb/d";
        public const string FD_UNIT_LB_PER_LACT = "lb/Lact";
        public const string FD_UNIT_MCAL = "Mcal";
        public const string FD_UNIT_MCAL_PER_D = "Mcal/d";
        public const string FD_UNIT_MCAL_PER_KG = "Mcal/kg";
        public const string FD_UNIT_MCAL_PER_LB = "Mcal/lb";
        public const string FD_UNIT_MEQ_PER_KG = "mEq/kg";
        public const string FD_UNIT_MEQ_PER_LB = "mEq/lb";
        public const string FD_UNIT_MG_PER_KG = "mg/kg";
        public const string FD_UNIT_MG_PER_LB = "mg/lb";
        public const string FD_UNIT_N_PER_A = "N/A";
        public const string FD_UNIT_PCT = "%";
        public const string FD_UNIT_PCT_AS_FED = "% As Fed";
        public const string FD_UNIT_PCT_CP = "% CP";
        public const string FD_UNIT_PCT_DM = "% DM";
        public const string FD_UNIT_PCT_FA = "% FA";
        public const string FD_UNIT_PCT_FAT = "% Fat";
        public const string FD_UNIT_PCT_NDF = "% NDF";
        public const string FD_UNIT_PCT_P = "% P";
        public const string FD_UNIT_PCT_PER_H = "%/h";
        public const string FD_UNIT_PCT_RUP = "% RUP";
        public const string FD_UNIT_PCT_STARCH = "% Starch";
        public const string FD_UNIT_PER_DAY = "/d";
        public const string FD_UNIT_PER_HEAD = "/head";
        public const string FD_UNIT_PER_KG = "/kg";
        public const string FD_UNIT_PER_LB = "/lb";

        /// <summary>
        /// The PARAM_ members are key strings. Some values start with PARAM_ and others do not,
        /// such as DT_DRY_MATTER_PCT, so the stored value must be used as written rather than
        /// rebuilt from the member name.
        /// </summary>
        public const string PARAM_DT_DRY_MATTER_PCT = "DT_DRY_MATTER_PCT";
        public const string PARAM_DT_FORAGE_PCT = "DT_FORAGE_PCT";
        public const string PARAM_ME_CONC = "PARAM_ME_CONC";
        public const string PARAM_MP_CONC = "PARAM_MP_CONC";
        public const string PARAM_NEL_CONC = "PARAM_NEL_CONC";
        public const string PARAM_RDP_CONC = "PARAM_RDP_CONC";
        public const string PARAM_DCAD_CONC = "PARAM_DCAD_CONC";
        public const string PARAM_COST_PER_TON = "PARAM_COST_PER_TON";
        public const string PARAM_COST_PER_HEAD = "PARAM_COST_PER_HEAD";
        public const string PARAM_FORAGGE_NDF_CONC = "PARAM_FORAGGE_NDF_CONC";
        public const string PARAM_ADF_NDF = "ARAM_ADF/NDF";
        public const string PARAM_ROM_CONC = "PARAM_ROM_CONC";

        /// <summary>
        /// The metric and English price notes differ only in the ton unit they name. Both state
        /// that the diet cost is per day.
        /// </summary>
        public const string FD_UNIT_PRICE_TXT_METRIC = "Feed prices are in $/Metric ton as fed, but the Diet Cost is in $/day";

        public const string FD_UNIT_PRICE_TXT_ENGLISH = "Feed Prices are in $/Short ton as fed, but the Diet Cost is in $/day";
        /////////////////////////////////////
        ///  Variable names used by the report tables
        /////////////////////////////////////
        public const string Tbl1_1_An_StatePhys = "An_StatePhys";
        /// <summary>
        /// Several Tbl1_1_ values repeat an_ values, including An_AgeDay, An_Breed, An_GestDay,
        /// An_LactDay, An_StatePhys and the Env_ names.
        /// </summary>
        public const string Tbl1_1_An_Breed = "An_Breed";
        public const string Tbl1_1_An_BW = "An_BW";
        public const string Tbl1_1_Fet_BWbrth = "Fet_BWbrth";
        public const string Tbl1_1_An_BW_mature = "An_BW_mature";
        public const string Tbl1_1_An_AgeDay = "An_AgeDay";
        public const string Tbl1_1_An_BCS = "An_BCS";
        public const string Tbl1_1_An_Parity_rl = "An_Parity_rl ";
        public const string Tbl1_1_An_LactDay = "An_LactDay";
        public const string Tbl1_1_An_AgeConcept1st = "An_AgeConcept1st";
        public const string Tbl1_1_An_GestDay = "An_GestDay";
        public const string Tbl1_1_Env_TempCurr = "Env_TempCurr";
        public const string Tbl1_1_Use_DNDF_IV = "Use_DNDF_IV";
        public const string Tbl1_1_Monensin_eqn = "Monensin_eqn";
        public const string Tbl1_1_An_Grazing = "An_Grazing";
        public const string Tbl1_1_Env_Topo = "Env_Topo";
        public const string Tbl1_1_Env_DistParlor = "Env_DistParlor";
        public const string Tbl1_1_Env_TripsParlor = "Env_TripsParlor";
        /// <summary>
        /// Tbl1_2_ repeats the milk and gain targets from an_ and rpt061_. GrUter_BWgain matches
        /// gest_GrUter_BWgain and An_BodConcgain matches bod_An_BodConcgain.
        /// </summary>
        public const string Tbl1_2_Trg_MilkProd = "Trg_MilkProd";
        public const string Tbl1_2_Trg_MilkProd_EPcor = "Trg_MilkProd_EPcor";
        public const string Tbl1_2_Trg_MilkFatp = "Trg_MilkFatp";
        public const string Tbl1_2_Trg_MilkTPp = "Trg_MilkTPp";
        public const string Tbl1_2_Trg_MilkLacp = "Trg_MilkLacp";
        public const string Tbl1_2_Trg_Mlk_Fat = "Trg_Mlk_Fat";
        public const string Tbl1_2_Trg_Mlk_NP = "Trg_Mlk_NP";
        public const string Tbl1_2_Trg_Mlk_Lac = "Trg_Mlk_Lac";
        public const string Tbl1_2_Trg_FrmGain = "Trg_FrmGain";
        public const string Tbl1_2_Trg_RsrvGain = "Trg_RsrvGain";
        public const string Tbl1_2_GrUter_BWgain = "GrUter_BWgain";
        public const string Tbl1_2_An_BodConcgain = "An_BodConcgain";
        /// <summary>
        /// Tbl1_3_ pairs NE and MP allowances: Body_Gain_NEalow with Body_Gain_MPalowTrg, and
        /// Mlk_Prod_NEalow with Mlk_Prod_MPalow. Mlk_Prod_NEalow also has an _EPcor form.
        /// </summary>
        public const string Tbl1_3_An_DMIn = "An_DMIn";
        public const string Tbl1_3_An_DMIn_BW_Pct = "An_DMIn_BW_Pct";
        public const string Tbl1_3_An_MPIn_MEIn = "An_MPIn_MEIn";
        public const string Tbl1_3_An_MPuse_MEuse = "An_MPuse_MEuse";
        public const string Tbl1_3_Body_Gain_NEalow = "Body_Gain_NEalow";
        public const string Tbl1_3_Body_Gain_MPalowTrg = "Body_Gain_MPalowTrg";
        public const string Tbl1_3_Mlk_Prod_NEalow = "Mlk_Prod_NEalow";
        public const string Tbl1_3_Mlk_Prod_MPalow = "Mlk_Prod_MPalow";
        public const string Tbl1_3_Mlk_Prod_NEalow_EPcor = "Mlk_Prod_NEalow_EPcor";
        public const string Tbl1_3_Mlk_EPcorNEalow_DMIn = "Mlk_EPcorNEalow_DMIn";
        public const string Tbl1_3_An_Days_BCSdelta1 = "An_Days_BCSdelta1";
        public const string Tbl1_3_Mlk_Prod = "Mlk_Prod";
        public const string Tbl1_3_Mlk_Fat = "Mlk_Fat";
        public const string Tbl1_3_Mlk_NP = "Mlk_NP";
        public const string Tbl1_3_An_305RHA_MlkTP = "An_305RHA_MlkTP";
        public const string Tbl1_3_MlkNP_MlkNPmx = "MlkNP_MlkNPmx";
        /// <summary>
        /// Tbl2_1_ shares most of its diet names with rpt02_, such as An_CP, An_ME, Dt_Ca and
        /// An_DCADmeq. It also adds Dt_DM, DigRUP, An_ADF, ADF_NDF, Dt_WSC and An_Ash.
        /// </summary>
        public const string Tbl2_1_Dt_DM = "Dt_DM";
        public const string Tbl2_1_Dt_For = "Dt_For";
        public const string Tbl2_1_An_CP = "An_CP";
        public const string Tbl2_1_An_ME = "An_ME";
        public const string Tbl2_1_An_NE = "An_NE";
        public const string Tbl2_1_An_RUP = "An_RUP";
        public const string Tbl2_1_An_RDP = "An_RDP";
        public const string Tbl2_1_DigRUP = "DigRUP";
        public const string Tbl2_1_An_ADF = "An_ADF";
        public const string Tbl2_1_An_NDF = "An_NDF";
        public const string Tbl2_1_ADF_NDF = "ADF_NDF";
        public const string Tbl2_1_Dt_ForNDF = "Dt_ForNDF";
        public const string Tbl2_1_An_St = "An_St";
        public const string Tbl2_1_An_rOM = "An_rOM";
        public const string Tbl2_1_Dt_WSC = "Dt_WSC";
        public const string Tbl2_1_An_Ash = "An_Ash";
        public const string Tbl2_1_An_FA = "An_FA";
        public const string Tbl2_1_Dt_Ca = "Dt_Ca";
        public const string Tbl2_1_Dt_P = "Dt_P";
        public const string Tbl2_1_Dt_Mg = "Dt_Mg";
        public const string Tbl2_1_Dt_K = "Dt_K";
        public const string Tbl2_1_Dt_Na = "Dt_Na";
        public const string Tbl2_1_Dt_Cl = "Dt_Cl";
        public const string Tbl2_1_Dt_S = "Dt_S";
        public const string Tbl2_1_An_DCADmeq = "An_DCADmeq";
        /// <summary>
        /// Tbl4_1_ holds ratio names that join two energy terms with an underscore, such as
        /// An_DE_GE and An_NE_ME, alongside the matching intake and output totals.
        /// </summary>
        public const string Tbl4_1_An_DE = "An_DE";
        public const string Tbl4_1_An_DE_GE = "An_DE_GE";
        public const string Tbl4_1_An_DEIn = "An_DEIn";
        public const string Tbl4_1_An_GasEOut = "An_GasEOut";
        public const string Tbl4_1_An_GE = "An_GE";
        public const string Tbl4_1_An_GEIn = "An_GEIn";
        public const string Tbl4_1_An_ME = "An_ME";
        public const string Tbl4_1_An_ME_DE = "An_ME_DE";
        public const string Tbl4_1_An_ME_GE = "An_ME_GE";
        public const string Tbl4_1_An_MEIn = "An_MEIn";
        public const string Tbl4_1_An_NE = "An_NE";
        public const string Tbl4_1_An_NE_DE = "An_NE_DE";
        public const string Tbl4_1_An_NE_GE = "An_NE_GE";
        public const string Tbl4_1_An_NE_ME = "An_NE_ME";
        public const string Tbl4_1_An_NEIn = "An_NEIn";
        public const string Tbl4_1_cs_Blank = "cs_Blank";
        public const string Tbl4_1_cs_HundredPct = "cs_HundredPct";
        public const string Tbl4_1_GasE_DEIn = "GasE_DEIn";
        public const string Tbl4_1_GasE_DMIn = "GasE_DMIn";
        public const string Tbl4_1_GasE_GEIn = "GasE_GEIn";
        public const string Tbl4_1_Ur_DEout = "Ur_DEout";
        public const string Tbl4_1_UrDE_DEIn = "UrDE_DEIn";
        public const string Tbl4_1_UrDE_DMIn = "UrDE_DMIn";
        public const string Tbl4_1_UrDE_GEIn = "UrDE_GEIn";
        /// <summary>
        /// Tbl4_2_ pairs ME and NEL names with matching endings: An_MEbal with An_NELbal, An_MEuse
        /// with An_NELuse, Trg_MEbal with Trg_NELbal, and Frm_MEgain with Frm_NELgain.
        /// </summary>
        public const string Tbl4_2_An_MEbal = "An_MEbal";
        public const string Tbl4_2_An_MEgain = "An_MEgain";
        public const string Tbl4_2_An_MEmUse_Act = "An_MEmUse_Act";
        public const string Tbl4_2_An_MEmUse_Env = "An_MEmUse_Env";
        public const string Tbl4_2_An_MEmUse_NS = "An_MEmUse_NS";
        public const string Tbl4_2_An_MEuse = "An_MEuse";
        public const string Tbl4_2_An_NEgain_DE = "An_NEgain_DE";
        public const string Tbl4_2_An_NELbal = "An_NELbal";
        public const string Tbl4_2_An_NELgain = "An_NELgain";
        public const string Tbl4_2_An_NELuse = "An_NELuse";
        public const string Tbl4_2_An_NEmAct_DE = "An_NEmAct_DE";
        public const string Tbl4_2_An_NEmEnv_DE = "An_NEmEnv_DE";
        public const string Tbl4_2_An_NEmNS_DE = "An_NEmNS_DE";
        public const string Tbl4_2_An_NEmUse_Act = "An_NEmUse_Act";
        public const string Tbl4_2_An_NEmUse_Env = "An_NEmUse_Env";
        public const string Tbl4_2_An_NEmUse_NS = "An_NEmUse_NS";
        public const string Tbl4_2_cs_Blank = "cs_Blank";
        public const string Tbl4_2_Frm_MEgain = "Frm_MEgain";
        public const string Tbl4_2_Frm_NE_DE = "Frm_NE_DE";
        public const string Tbl4_2_Frm_NELgain = "Frm_NELgain";
        public const string Tbl4_2_Gest_MEuse = "Gest_MEuse";
        public const string Tbl4_2_Gest_NE_DE = "Gest_NE_DE";
        public const string Tbl4_2_Gest_NELuse = "Gest_NELuse";
        /// <summary>
        /// The K names here are Kf_ME_RE, Kg_ME_NE, Kl_ME_NE, Km_ME_NE, Kr_ME_RE and Ky_ME_NE.
        /// Tbl4_2_Kg_ME_NE equals eff_Kg_ME_NE.
        /// </summary>
        public const string Tbl4_2_Kf_ME_RE = "Kf_ME_RE";
        public const string Tbl4_2_Kg_ME_NE = "Kg_ME_NE";
        public const string Tbl4_2_Kl_ME_NE = "Kl_ME_NE";
        public const string Tbl4_2_Km_ME_NE = "Km_ME_NE";
        public const string Tbl4_2_Kr_ME_RE = "Kr_ME_RE";
        public const string Tbl4_2_Ky_ME_NE = "Ky_ME_NE";
        public const string Tbl4_2_Rsrv_MEgain = "Rsrv_MEgain";
        public const string Tbl4_2_Rsrv_NE_DE = "Rsrv_NE_DE";
        public const string Tbl4_2_Rsrv_NELgain = "Rsrv_NELgain";
        public const string Tbl4_2_Trg_MEbal = "Trg_MEbal";
        public const string Tbl4_2_Trg_MEuse = "Trg_MEuse";
        public const string Tbl4_2_Trg_Mlk_MEout = "Trg_Mlk_MEout";
        public const string Tbl4_2_Trg_Mlk_NEout = "Trg_Mlk_NEout";
        public const string Tbl4_2_Trg_NELbal = "Trg_NELbal";
        public const string Tbl4_2_Trg_NELuse = "Trg_NELuse";
        public const string Tbl4_2_Trg_NEmilk_DEIn = "Trg_NEmilk_DEIn";
        public const string Tbl4_2_Mlk_MEout = "Mlk_MEout";
        public const string Tbl4_2_Mlk_NEout = "Mlk_NEout";
        public const string Tbl4_2_Mlk_NE_DE = "Mlk_NE_DE";
        /// <summary>
        /// Tbl4_3_ lists intake totals with their Dig and DE forms, for example An_StIn, An_DigStIn
        /// and An_DEStIn, plus TT_dc names and the En_ names.
        /// </summary>
        public const string Tbl4_3_An_CPIn = "An_CPIn";
        public const string Tbl4_3_An_DECPIn = "An_DECPIn";
        public const string Tbl4_3_An_DEFAIn = "An_DEFAIn";
        public const string Tbl4_3_An_DEIn = "An_DEIn";
        public const string Tbl4_3_An_DENDFIn = "An_DENDFIn";
        public const string Tbl4_3_An_DErOMIn = "An_DErOMIn";
        public const string Tbl4_3_An_DEStIn = "An_DEStIn";
        public const string Tbl4_3_An_DigCPaIn = "An_DigCPaIn";
        public const string Tbl4_3_An_DigCPtIn = "An_DigCPtIn";
        public const string Tbl4_3_An_DigFAIn = "An_DigFAIn";
        public const string Tbl4_3_An_DigNDFIn = "An_DigNDFIn";
        public const string Tbl4_3_An_DigOMaIn = "An_DigOMaIn";
        public const string Tbl4_3_An_DigOMtIn = "An_DigOMtIn";
        public const string Tbl4_3_An_DigrOMaIn = "An_DigrOMaIn";
        public const string Tbl4_3_An_DigrOMtIn = "An_DigrOMtIn";
        public const string Tbl4_3_An_DigStIn = "An_DigStIn";
        public const string Tbl4_3_An_FAIn = "An_FAIn";
        public const string Tbl4_3_An_NDFIn = "An_NDFIn";
        public const string Tbl4_3_An_OMIn = "An_OMIn";
        public const string Tbl4_3_An_rOMIn = "An_rOMIn";
        public const string Tbl4_3_An_StIn = "An_StIn";
        public const string Tbl4_3_cs_Zero = "cs_Zero";
        public const string Tbl4_3_En_CP = "En_CP";
        public const string Tbl4_3_En_FA = "En_FA";
        public const string Tbl4_3_En_NDF = "En_NDF";
        public const string Tbl4_3_En_OM = "En_OM";
        public const string Tbl4_3_En_rOM = "En_rOM";
        public const string Tbl4_3_En_St = "En_St";
        public const string Tbl4_3_Fe_CPend = "Fe_CPend";
        public const string Tbl4_3_Fe_RumMiCP = "Fe_RumMiCP";
        public const string Tbl4_3_Fe_OM_end = "Fe_OM_end";
        public const string Tbl4_3_Fe_rOMend = "Fe_rOMend";
        /// <summary>
        /// TT_dcNDF, TT_dcOMt and TT_dcSt each have a _Base twin in this table. Tbl4_3_TT_dcAnFA
        /// differs from rpt043_TT_dcFA and eff_-side names by its extra An.
        /// </summary>
        public const string Tbl4_3_TT_dcAnFA = "TT_dcAnFA";
        public const string Tbl4_3_TT_dcDtCPa = "TT_dcDtCPa";
        public const string Tbl4_3_TT_dcDtCPt = "TT_dcDtCPt";
        public const string Tbl4_3_TT_dcNDF = "TT_dcNDF";
        public const string Tbl4_3_TT_dcNDF_Base = "TT_dcNDF_Base";
        public const string Tbl4_3_TT_dcOMa = "TT_dcOMa";
        public const string Tbl4_3_TT_dcOMt = "TT_dcOMt";
        public const string Tbl4_3_TT_dcOMt_Base = "TT_dcOMt_Base";
        public const string Tbl4_3_TT_dcrOMa = "TT_dcrOMa";
        public const string Tbl4_3_TT_dcrOMt = "TT_dcrOMt";
        public const string Tbl4_3_TT_dcSt = "TT_dcSt";
        public const string Tbl4_3_TT_dcSt_Base = "TT_dcSt_Base";
        /// <summary>
        /// Fatty acid names here come in threes: X_FA, X and XIn_g, as in Dt_C120_FA, Dt_C120 and
        /// Dt_C120In_g. Dt_C161 appears only in its _FA form.
        /// </summary>
        public const string Tbl5_1_Dt_C120_FA = "Dt_C120_FA";
        public const string Tbl5_1_Dt_C120 = "Dt_C120";
        public const string Tbl5_1_Dt_C120In_g = "Dt_C120In_g";
        public const string Tbl5_1_cs_NA = "cs_NA";
        public const string Tbl5_1_Dt_C140_FA = "Dt_C140_FA";
        public const string Tbl5_1_Dt_C140 = "Dt_C140";
        public const string Tbl5_1_Dt_C140In_g = "Dt_C140In_g";
        public const string Tbl5_1_Dt_C160_FA = "Dt_C160_FA";
        public const string Tbl5_1_Dt_C160 = "Dt_C160";
        public const string Tbl5_1_Dt_C160In_g = "Dt_C160In_g";
        public const string Tbl5_1_Dt_C161_FA = "Dt_C161_FA";
        public const string Tbl5_1_Dt_C181t_FA = "Dt_C181t_FA";
        public const string Tbl5_1_Dt_C181t = "Dt_C181t";
        public const string Tbl5_1_Dt_C181tIn_g = "Dt_C181tIn_g";
        public const string Tbl5_1_Dt_C181c_FA = "Dt_C181c_FA";
        public const string Tbl5_1_Dt_C181c = "Dt_C181c";
        public const string Tbl5_1_Dt_C181cIn_g = "Dt_C181cIn_g";
        public const string Tbl5_1_Dt_C182_FA = "Dt_C182_FA";
        public const string Tbl5_1_Dt_C182 = "Dt_C182";
        public const string Tbl5_1_Dt_C182In_g = "Dt_C182In_g";
        public const string Tbl5_1_Dt_C183_FA = "Dt_C183_FA";
        public const string Tbl5_1_Dt_C183 = "Dt_C183";
        public const string Tbl5_1_Dt_C183In_g = "Dt_C183In_g";
        public const string Tbl5_1_Dt_OtherFA_FA = "Dt_OtherFA_FA";
        public const string Tbl5_1_Dt_OtherFA = "Dt_OtherFA";
        public const string Tbl5_1_Dt_OtherFAIn_g = "Dt_OtherFAIn_g";
        public const string Tbl5_1_cs_HundredPct = "cs_HundredPct";
        public const string Tbl5_1_Dt_FA = "Dt_FA";
        public const string Tbl5_1_Dt_FAIn_g = "Dt_FAIn_g";
        public const string Tbl5_1_Dt_DigFAIn_g = "Dt_DigFAIn_g";
        public const string Tbl5_1_Dt_SatFA_FA = "Dt_SatFA_FA";
        public const string Tbl5_1_Dt_SatFA = "Dt_SatFA";
        public const string Tbl5_1_Dt_SatFAIn_g = "Dt_SatFAIn_g";
        public const string Tbl5_1_Dt_UFA_FA = "Dt_UFA_FA";
        public const string Tbl5_1_Dt_UFA = "Dt_UFA";
        public const string Tbl5_1_Dt_UFAIn_g = "Dt_UFAIn_g";
        public const string Tbl5_1_Dt_MUFA_FA = "Dt_MUFA_FA";
        public const string Tbl5_1_Dt_MUFA = "Dt_MUFA";
        public const string Tbl5_1_Dt_MUFAIn_g = "Dt_MUFAIn_g";
        public const string Tbl5_1_Dt_PUFA_FA = "Dt_PUFA_FA";
        public const string Tbl5_1_Dt_PUFA = "Dt_PUFA";
        public const string Tbl5_1_Dt_PUFAIn_g = "Dt_PUFAIn_g";
        /// <summary>
        /// Tbl6_1_ shares Rum_DigStIn, Rum_DigNDFIn, Du_MiCP, An_RUPIn and An_MPIn with rpt061_. It
        /// adds An_RDPbal_g, Du_idMiTP and An_idRUPIn.
        /// </summary>
        public const string Tbl6_1_An_DEInp = "An_DEInp";
        public const string Tbl6_1_Rum_DigStIn = "Rum_DigStIn";
        public const string Tbl6_1_Rum_DigNDFIn = "Rum_DigNDFIn";
        public const string Tbl6_1_Du_MiCP = "Du_MiCP";
        public const string Tbl6_1_An_RDPbal_g = "An_RDPbal_g";
        public const string Tbl6_1_An_RUPIn = "An_RUPIn";
        public const string Tbl6_1_An_MPIn = "An_MPIn";
        public const string Tbl6_1_Du_idMiTP = "Du_idMiTP";
        public const string Tbl6_1_An_idRUPIn = "An_idRUPIn";
        /// <summary>
        /// This value is "Body_MPUse_kg_Trg", while mp_Body_MPUse_g_Trg holds "Body_MPUse_g_Trg".
        /// The two differ by kg and g and are separate keys.
        /// </summary>
        public const string Tbl6_1_Body_MPUse_kg_Trg = "Body_MPUse_kg_Trg";
        /// <summary>
        /// Tbl6_2_ pairs plain and _Trg forms: An_MPBal_g with An_MPBal_g_Trg, An_MPuse_g with
        /// An_MPuse_g_Trg, and Mlk_MPUse_g with Mlk_MPUse_g_Trg.
        /// </summary>
        public const string Tbl6_2_An_CPIn_g = "An_CPIn_g";
        public const string Tbl6_2_An_MPBal_g = "An_MPBal_g";
        public const string Tbl6_2_An_MPBal_g_Trg = "An_MPBal_g_Trg";
        public const string Tbl6_2_An_MPIn_g = "An_MPIn_g";
        public const string Tbl6_2_An_MPIn_MEIn = "An_MPIn_MEIn";
        public const string Tbl6_2_An_MPuse_g = "An_MPuse_g";
        public const string Tbl6_2_An_MPuse_g_Trg = "An_MPuse_g_Trg";
        public const string Tbl6_2_An_MPuse_MEuse = "An_MPuse_MEuse";
        public const string Tbl6_2_An_NCPuse_g = "An_NCPuse_g";
        public const string Tbl6_2_An_NPuse_g = "An_NPuse_g";
        public const string Tbl6_2_cs_NA = "cs_NA";
        public const string Tbl6_2_Fe_CPend_g = "Fe_CPend_g";
        public const string Tbl6_2_Fe_MPendUse_g_Trg = "Fe_MPendUse_g_Trg";
        public const string Tbl6_2_Fe_NPend_g = "Fe_NPend_g";
        public const string Tbl6_2_Frm_CPgain_g = "Frm_CPgain_g";
        public const string Tbl6_2_Frm_MPUse_g_Trg = "Frm_MPUse_g_Trg";
        public const string Tbl6_2_Frm_NPgain_g = "Frm_NPgain_g";
        public const string Tbl6_2_Gest_MPUse_g_Trg = "Gest_MPUse_g_Trg";
        public const string Tbl6_2_Gest_NCPgain_g = "Gest_NCPgain_g";
        public const string Tbl6_2_Gest_NPgain_g = "Gest_NPgain_g";
        public const string Tbl6_2_Mlk_MPUse_g = "Mlk_MPUse_g";
        public const string Tbl6_2_Mlk_MPUse_g_Trg = "Mlk_MPUse_g_Trg";
        public const string Tbl6_2_Mlk_NP_g = "Mlk_NP_g";
        public const string Tbl6_2_Rsrv_CPgain_g = "Rsrv_CPgain_g";
        public const string Tbl6_2_Rsrv_MPUse_g_Trg = "Rsrv_MPUse_g_Trg";
        public const string Tbl6_2_Rsrv_NPgain_g = "Rsrv_NPgain_g";
        public const string Tbl6_2_Scrf_CP_g = "Scrf_CP_g";
        public const string Tbl6_2_Scrf_MPUse_g_Trg = "Scrf_MPUse_g_Trg";
        public const string Tbl6_2_Scrf_NP_g = "Scrf_NP_g";
        public const string Tbl6_2_Trg_Mlk_NP_g = "Trg_Mlk_NP_g";
        public const string Tbl6_2_Trg_NPuse_g = "Trg_NPuse_g";
        public const string Tbl6_2_Ur_MPendUse_g = "Ur_MPendUse_g";
        public const string Tbl6_2_Ur_NPend_g = "Ur_NPend_g";
        /// <summary>
        /// Xprt_NP_MP and Xprt_NP_MP_Trg sit side by side. The _Trg form is also held by
        /// eff_Xprt_NP_MP_Trg.
        /// </summary>
        public const string Tbl6_2_Xprt_NP_MP = "Xprt_NP_MP";
        public const string Tbl6_2_Xprt_NP_MP_Trg = "Xprt_NP_MP_Trg";
        /// <summary>
        /// Tbl6_3_ lists Abs_X_g for the ten codes plus Abs_EAA2b_g and Abs_OthAA_g, followed by
        /// the MlkNP_ and mPrt_k_ names.
        /// </summary>
        public const string Tbl6_3_Abs_Arg_g = "Abs_Arg_g";
        public const string Tbl6_3_Abs_EAA2b_g = "Abs_EAA2b_g";
        public const string Tbl6_3_Abs_His_g = "Abs_His_g";
        public const string Tbl6_3_Abs_Ile_g = "Abs_Ile_g";
        public const string Tbl6_3_Abs_Leu_g = "Abs_Leu_g";
        public const string Tbl6_3_Abs_Lys_g = "Abs_Lys_g";
        public const string Tbl6_3_Abs_Met_g = "Abs_Met_g";
        public const string Tbl6_3_Abs_OthAA_g = "Abs_OthAA_g";
        public const string Tbl6_3_Abs_Phe_g = "Abs_Phe_g";
        public const string Tbl6_3_Abs_Thr_g = "Abs_Thr_g";
        public const string Tbl6_3_Abs_Trp_g = "Abs_Trp_g";
        public const string Tbl6_3_Abs_Val_g = "Abs_Val_g";
        public const string Tbl6_3_An_BW_612 = "An_BW_612";
        public const string Tbl6_3_An_BW_612_X_mPrt_k_BW = "An_BW_612_X_mPrt_k_BW";
        public const string Tbl6_3_An_DEInp = "An_DEInp";
        public const string Tbl6_3_An_DigNDF_17_06 = "An_DigNDF_17_06";
        public const string Tbl6_3_cs_NA = "cs_NA";
        public const string Tbl6_3_Mlk_NP_g = "Mlk_NP_g";
        /// <summary>
        /// MlkNP_AbsX exists for the ten codes plus EAA and OthAA. The same ten codes and OthAA
        /// recur as mPrt_k_X further down.
        /// </summary>
        public const string Tbl6_3_MlkNP_AbsArg = "MlkNP_AbsArg";
        public const string Tbl6_3_MlkNP_AbsEAA = "MlkNP_AbsEAA";
        public const string Tbl6_3_MlkNP_AbsHis = "MlkNP_AbsHis";
        public const string Tbl6_3_MlkNP_AbsIle = "MlkNP_AbsIle";
        public const string Tbl6_3_MlkNP_AbsLeu = "MlkNP_AbsLeu";
        public const string Tbl6_3_MlkNP_AbsLys = "MlkNP_AbsLys";
        public const string Tbl6_3_MlkNP_AbsMet = "MlkNP_AbsMet";
        public const string Tbl6_3_MlkNP_AbsOthAA = "MlkNP_AbsOthAA";
        public const string Tbl6_3_MlkNP_AbsPhe = "MlkNP_AbsPhe";
        public const string Tbl6_3_MlkNP_AbsThr = "MlkNP_AbsThr";
        public const string Tbl6_3_MlkNP_AbsTrp = "MlkNP_AbsTrp";
        public const string Tbl6_3_MlkNP_AbsVal = "MlkNP_AbsVal";
        public const string Tbl6_3_MlkNP_DEInp = "MlkNP_DEInp";
        public const string Tbl6_3_MlkNP_MlkNPmx = "MlkNP_MlkNPmx";
        public const string Tbl6_3_MlkNP_NDF = "MlkNP_NDF";
        /// <summary>
        /// mPrt_k_ covers the ten codes, OthAA and EAA2, and also BW, DEInp and DigNDF. mPrt_Int
        /// completes the group.
        /// </summary>
        public const string Tbl6_3_mPrt_k_Arg = "mPrt_k_Arg";
        public const string Tbl6_3_mPrt_k_BW = "mPrt_k_BW";
        public const string Tbl6_3_mPrt_k_DEInp = "mPrt_k_DEInp";
        public const string Tbl6_3_mPrt_k_DigNDF = "mPrt_k_DigNDF";
        public const string Tbl6_3_mPrt_k_EAA2 = "mPrt_k_EAA2";
        public const string Tbl6_3_mPrt_k_His = "mPrt_k_His";
        public const string Tbl6_3_mPrt_k_Ile = "mPrt_k_Ile";
        public const string Tbl6_3_mPrt_k_Leu = "mPrt_k_Leu";
        public const string Tbl6_3_mPrt_k_Lys = "mPrt_k_Lys";
        public const string Tbl6_3_mPrt_k_Met = "mPrt_k_Met";
        public const string Tbl6_3_mPrt_k_OthAA = "mPrt_k_OthAA";
        public const string Tbl6_3_mPrt_k_Phe = "mPrt_k_Phe";
        public const string Tbl6_3_mPrt_k_Thr = "mPrt_k_Thr";
        public const string Tbl6_3_mPrt_k_Trp = "mPrt_k_Trp";
        public const string Tbl6_3_mPrt_k_Val = "mPrt_k_Val";
        public const string Tbl6_3_mPrt_Int = "mPrt_Int";
        /// <summary>
        /// Tbl6_4_ lists Abs_X_g for the ten codes, then Dt_XIn, Dt_XRUPIn and Dt_IdXRUPIn for
        /// each, matching values in the dt_ and dig_ groups.
        /// </summary>
        public const string Tbl6_4_Abs_Arg_g = "Abs_Arg_g";
        public const string Tbl6_4_Abs_His_g = "Abs_His_g";
        public const string Tbl6_4_Abs_Ile_g = "Abs_Ile_g";
        public const string Tbl6_4_Abs_Leu_g = "Abs_Leu_g";
        public const string Tbl6_4_Abs_Lys_g = "Abs_Lys_g";
        public const string Tbl6_4_Abs_Met_g = "Abs_Met_g";
        public const string Tbl6_4_Abs_Phe_g = "Abs_Phe_g";
        public const string Tbl6_4_Abs_Thr_g = "Abs_Thr_g";
        public const string Tbl6_4_Abs_Trp_g = "Abs_Trp_g";
        public const string Tbl6_4_Abs_Val_g = "Abs_Val_g";
        public const string Tbl6_4_cs_NA = "cs_NA";
        /// <summary>
        /// Dt_XIn and Dt_XRUPIn alternate for each of the ten codes here, while the ten Dt_IdXRUPIn
        /// names sit together above them.
        /// </summary>
        public const string Tbl6_4_Dt_ArgIn = "Dt_ArgIn";
        public const string Tbl6_4_Dt_ArgRUPIn = "Dt_ArgRUPIn";
        public const string Tbl6_4_Dt_HisIn = "Dt_HisIn";
        public const string Tbl6_4_Dt_HisRUPIn = "Dt_HisRUPIn";
        public const string Tbl6_4_Dt_IdArgRUPIn = "Dt_IdArgRUPIn";
        public const string Tbl6_4_Dt_IdHisRUPIn = "Dt_IdHisRUPIn";
        public const string Tbl6_4_Dt_IdIleRUPIn = "Dt_IdIleRUPIn";
        public const string Tbl6_4_Dt_IdLeuRUPIn = "Dt_IdLeuRUPIn";
        public const string Tbl6_4_Dt_IdLysRUPIn = "Dt_IdLysRUPIn";
        public const string Tbl6_4_Dt_IdMetRUPIn = "Dt_IdMetRUPIn";
        public const string Tbl6_4_Dt_IdPheRUPIn = "Dt_IdPheRUPIn";
        public const string Tbl6_4_Dt_IdThrRUPIn = "Dt_IdThrRUPIn";
        public const string Tbl6_4_Dt_IdTrpRUPIn = "Dt_IdTrpRUPIn";
        public const string Tbl6_4_Dt_IdValRUPIn = "Dt_IdValRUPIn";
        public const string Tbl6_4_Dt_IleIn = "Dt_IleIn";
        public const string Tbl6_4_Dt_IleRUPIn = "Dt_IleRUPIn";
        public const string Tbl6_4_Dt_LeuIn = "Dt_LeuIn";
        public const string Tbl6_4_Dt_LeuRUPIn = "Dt_LeuRUPIn";
        public const string Tbl6_4_Dt_LysIn = "Dt_LysIn";
        public const string Tbl6_4_Dt_LysRUPIn = "Dt_LysRUPIn";
        public const string Tbl6_4_Dt_MetIn = "Dt_MetIn";
        public const string Tbl6_4_Dt_MetRUPIn = "Dt_MetRUPIn";
        public const string Tbl6_4_Dt_PheIn = "Dt_PheIn";
        public const string Tbl6_4_Dt_PheRUPIn = "Dt_PheRUPIn";
        public const string Tbl6_4_Dt_ThrIn = "Dt_ThrIn";
        public const string Tbl6_4_Dt_ThrRUPIn = "Dt_ThrRUPIn";
        public const string Tbl6_4_Dt_TrpIn = "Dt_TrpIn";
        public const string Tbl6_4_Dt_TrpRUPIn = "Dt_TrpRUPIn";
        public const string Tbl6_4_Dt_ValIn = "Dt_ValIn";
        public const string Tbl6_4_Dt_ValRUPIn = "Dt_ValRUPIn";
        public const string Tbl6_4_Du_Arg = "Du_Arg";
        public const string Tbl6_4_Du_Arg24h = "Du_Arg24h";
        public const string Tbl6_4_Du_ArgEndP = "Du_ArgEndP";
        /// <summary>
        /// Each code has Du_X, Du_X24h, Du_XEndP and Du_XMic here, and the Du_IdXMic names form
        /// their own block.
        /// </summary>
        public const string Tbl6_4_Du_ArgMic = "Du_ArgMic";
        public const string Tbl6_4_Du_His = "Du_His";
        public const string Tbl6_4_Du_His24h = "Du_His24h";
        public const string Tbl6_4_Du_HisEndP = "Du_HisEndP";
        public const string Tbl6_4_Du_HisMic = "Du_HisMic";
        public const string Tbl6_4_Du_IdArgMic = "Du_IdArgMic";
        public const string Tbl6_4_Du_IdHisMic = "Du_IdHisMic";
        public const string Tbl6_4_Du_IdIleMic = "Du_IdIleMic";
        public const string Tbl6_4_Du_IdLeuMic = "Du_IdLeuMic";
        public const string Tbl6_4_Du_IdLysMic = "Du_IdLysMic";
        public const string Tbl6_4_Du_IdMetMic = "Du_IdMetMic";
        public const string Tbl6_4_Du_IdPheMic = "Du_IdPheMic";
        public const string Tbl6_4_Du_IdThrMic = "Du_IdThrMic";
        public const string Tbl6_4_Du_IdTrpMic = "Du_IdTrpMic";
        public const string Tbl6_4_Du_IdValMic = "Du_IdValMic";
        public const string Tbl6_4_Du_Ile = "Du_Ile";
        public const string Tbl6_4_Du_Ile24h = "Du_Ile24h";
        public const string Tbl6_4_Du_IleEndP = "Du_IleEndP";
        public const string Tbl6_4_Du_IleMic = "Du_IleMic";
        public const string Tbl6_4_Du_Leu = "Du_Leu";
        public const string Tbl6_4_Du_Leu24h = "Du_Leu24h";
        public const string Tbl6_4_Du_LeuEndP = "Du_LeuEndP";
        public const string Tbl6_4_Du_LeuMic = "Du_LeuMic";
        public const string Tbl6_4_Du_Lys = "Du_Lys";
        public const string Tbl6_4_Du_Lys24h = "Du_Lys24h";
        public const string Tbl6_4_Du_LysEndP = "Du_LysEndP";
        public const string Tbl6_4_Du_LysMic = "Du_LysMic";
        public const string Tbl6_4_Du_Met = "Du_Met";
        public const string Tbl6_4_Du_Met24h = "Du_Met24h";
        public const string Tbl6_4_Du_MetEndP = "Du_MetEndP";
        public const string Tbl6_4_Du_MetMic = "Du_MetMic";
        public const string Tbl6_4_Du_Phe = "Du_Phe";
        public const string Tbl6_4_Du_Phe24h = "Du_Phe24h";
        public const string Tbl6_4_Du_PheEndP = "Du_PheEndP";
        public const string Tbl6_4_Du_PheMic = "Du_PheMic";
        public const string Tbl6_4_Du_Thr = "Du_Thr";
        public const string Tbl6_4_Du_Thr24h = "Du_Thr24h";
        public const string Tbl6_4_Du_ThrEndP = "Du_ThrEndP";
        public const string Tbl6_4_Du_ThrMic = "Du_ThrMic";
        public const string Tbl6_4_Du_Trp = "Du_Trp";
        public const string Tbl6_4_Du_Trp24h = "Du_Trp24h";
        public const string Tbl6_4_Du_TrpEndP = "Du_TrpEndP";
        public const string Tbl6_4_Du_TrpMic = "Du_TrpMic";
        public const string Tbl6_4_Du_Val = "Du_Val";
        public const string Tbl6_4_Du_Val24h = "Du_Val24h";
        public const string Tbl6_4_Du_ValEndP = "Du_ValEndP";
        public const string Tbl6_4_Du_ValMic = "Du_ValMic";
        /// <summary>
        /// Trg_AbsX_g covers the nine codes from His to Val, the same nine as rpt063_ less its EAA
        /// entry.
        /// </summary>
        public const string Tbl6_4_Trg_AbsHis_g = "Trg_AbsHis_g";
        public const string Tbl6_4_Trg_AbsIle_g = "Trg_AbsIle_g";
        public const string Tbl6_4_Trg_AbsLeu_g = "Trg_AbsLeu_g";
        public const string Tbl6_4_Trg_AbsLys_g = "Trg_AbsLys_g";
        public const string Tbl6_4_Trg_AbsMet_g = "Trg_AbsMet_g";
        public const string Tbl6_4_Trg_AbsPhe_g = "Trg_AbsPhe_g";
        public const string Tbl6_4_Trg_AbsThr_g = "Trg_AbsThr_g";
        public const string Tbl6_4_Trg_AbsTrp_g = "Trg_AbsTrp_g";
        public const string Tbl6_4_Trg_AbsVal_g = "Trg_AbsVal_g";
        /// <summary>
        /// Tbl6_5_ holds eleven name forms for the ten codes, including Use, Gain, Gest, Mlk, Scrf,
        /// Fe_Met, Ur_End and the two AnNPx forms.
        /// </summary>
        public const string Tbl6_5_An_ArgUse_g = "An_ArgUse_g";
        public const string Tbl6_5_An_HisUse_g = "An_HisUse_g";
        public const string Tbl6_5_An_IleUse_g = "An_IleUse_g";
        public const string Tbl6_5_An_LeuUse_g = "An_LeuUse_g";
        public const string Tbl6_5_An_LysUse_g = "An_LysUse_g";
        public const string Tbl6_5_An_MetUse_g = "An_MetUse_g";
        public const string Tbl6_5_An_PheUse_g = "An_PheUse_g";
        public const string Tbl6_5_An_ThrUse_g = "An_ThrUse_g";
        public const string Tbl6_5_An_TrpUse_g = "An_TrpUse_g";
        public const string Tbl6_5_An_ValUse_g = "An_ValUse_g";
        public const string Tbl6_5_AnNPxArg_AbsArg = "AnNPxArg_AbsArg";
        public const string Tbl6_5_AnNPxArgUser_AbsArg = "AnNPxArgUser_AbsArg";
        public const string Tbl6_5_AnNPxHis_AbsHis = "AnNPxHis_AbsHis";
        public const string Tbl6_5_AnNPxHisUser_AbsHis = "AnNPxHisUser_AbsHis";
        public const string Tbl6_5_AnNPxIle_AbsIle = "AnNPxIle_AbsIle";
        public const string Tbl6_5_AnNPxIleUser_AbsIle = "AnNPxIleUser_AbsIle";
        public const string Tbl6_5_AnNPxLeu_AbsLeu = "AnNPxLeu_AbsLeu";
        public const string Tbl6_5_AnNPxLeuUser_AbsLeu = "AnNPxLeuUser_AbsLeu";
        public const string Tbl6_5_AnNPxLys_AbsLys = "AnNPxLys_AbsLys";
        public const string Tbl6_5_AnNPxLysUser_AbsLys = "AnNPxLysUser_AbsLys";
        public const string Tbl6_5_AnNPxMet_AbsMet = "AnNPxMet_AbsMet";
        public const string Tbl6_5_AnNPxMetUser_AbsMet = "AnNPxMetUser_AbsMet";
        public const string Tbl6_5_AnNPxPhe_AbsPhe = "AnNPxPhe_AbsPhe";
        public const string Tbl6_5_AnNPxPheUser_AbsPhe = "AnNPxPheUser_AbsPhe";
        public const string Tbl6_5_AnNPxThr_AbsThr = "AnNPxThr_AbsThr";
        public const string Tbl6_5_AnNPxThrUser_AbsThr = "AnNPxThrUser_AbsThr";
        public const string Tbl6_5_AnNPxTrp_AbsTrp = "AnNPxTrp_AbsTrp";
        public const string Tbl6_5_AnNPxTrpUser_AbsTrp = "AnNPxTrpUser_AbsTrp";
        public const string Tbl6_5_AnNPxVal_AbsVal = "AnNPxVal_AbsVal";
        public const string Tbl6_5_AnNPxValUser_AbsVal = "AnNPxValUser_AbsVal";
        public const string Tbl6_5_Body_ArgGain_g = "Body_ArgGain_g";
        public const string Tbl6_5_Body_HisGain_g = "Body_HisGain_g";
        public const string Tbl6_5_Body_IleGain_g = "Body_IleGain_g";
        public const string Tbl6_5_Body_LeuGain_g = "Body_LeuGain_g";
        public const string Tbl6_5_Body_LysGain_g = "Body_LysGain_g";
        public const string Tbl6_5_Body_MetGain_g = "Body_MetGain_g";
        public const string Tbl6_5_Body_PheGain_g = "Body_PheGain_g";
        public const string Tbl6_5_Body_ThrGain_g = "Body_ThrGain_g";
        public const string Tbl6_5_Body_TrpGain_g = "Body_TrpGain_g";
        public const string Tbl6_5_Body_ValGain_g = "Body_ValGain_g";
        public const string Tbl6_5_cs_NA = "cs_NA";
        public const string Tbl6_5_Fe_ArgMet_g = "Fe_ArgMet_g";
        public const string Tbl6_5_Fe_HisMet_g = "Fe_HisMet_g";
        public const string Tbl6_5_Fe_IleMet_g = "Fe_IleMet_g";
        public const string Tbl6_5_Fe_LeuMet_g = "Fe_LeuMet_g";
        public const string Tbl6_5_Fe_LysMet_g = "Fe_LysMet_g";
        public const string Tbl6_5_Fe_MetMet_g = "Fe_MetMet_g";
        public const string Tbl6_5_Fe_PheMet_g = "Fe_PheMet_g";
        public const string Tbl6_5_Fe_ThrMet_g = "Fe_ThrMet_g";
        public const string Tbl6_5_Fe_TrpMet_g = "Fe_TrpMet_g";
        public const string Tbl6_5_Fe_ValMet_g = "Fe_ValMet_g";
        public const string Tbl6_5_Gest_Arg_g = "Gest_Arg_g";
        public const string Tbl6_5_Gest_His_g = "Gest_His_g";
        public const string Tbl6_5_Gest_Ile_g = "Gest_Ile_g";
        public const string Tbl6_5_Gest_Leu_g = "Gest_Leu_g";
        public const string Tbl6_5_Gest_Lys_g = "Gest_Lys_g";
        public const string Tbl6_5_Gest_Met_g = "Gest_Met_g";
        public const string Tbl6_5_Gest_Phe_g = "Gest_Phe_g";
        public const string Tbl6_5_Gest_Thr_g = "Gest_Thr_g";
        public const string Tbl6_5_Gest_Trp_g = "Gest_Trp_g";
        public const string Tbl6_5_Gest_Val_g = "Gest_Val_g";
        public const string Tbl6_5_Mlk_Arg_g = "Mlk_Arg_g";
        public const string Tbl6_5_Mlk_His_g = "Mlk_His_g";
        public const string Tbl6_5_Mlk_Ile_g = "Mlk_Ile_g";
        public const string Tbl6_5_Mlk_Leu_g = "Mlk_Leu_g";
        public const string Tbl6_5_Mlk_Lys_g = "Mlk_Lys_g";
        public const string Tbl6_5_Mlk_Met_g = "Mlk_Met_g";
        public const string Tbl6_5_Mlk_Phe_g = "Mlk_Phe_g";
        public const string Tbl6_5_Mlk_Thr_g = "Mlk_Thr_g";
        public const string Tbl6_5_Mlk_Trp_g = "Mlk_Trp_g";
        public const string Tbl6_5_Mlk_Val_g = "Mlk_Val_g";
        public const string Tbl6_5_Scrf_Arg_g = "Scrf_Arg_g";
        public const string Tbl6_5_Scrf_His_g = "Scrf_His_g";
        public const string Tbl6_5_Scrf_Ile_g = "Scrf_Ile_g";
        public const string Tbl6_5_Scrf_Leu_g = "Scrf_Leu_g";
        public const string Tbl6_5_Scrf_Lys_g = "Scrf_Lys_g";
        public const string Tbl6_5_Scrf_Met_g = "Scrf_Met_g";
        public const string Tbl6_5_Scrf_Phe_g = "Scrf_Phe_g";
        public const string Tbl6_5_Scrf_Thr_g = "Scrf_Thr_g";
        public const string Tbl6_5_Scrf_Trp_g = "Scrf_Trp_g";
        public const string Tbl6_5_Scrf_Val_g = "Scrf_Val_g";
        /// <summary>
        /// Trg_AbsX_NPxprtX covers the nine codes from His to Val. These values differ from the
        /// top-of-class Trg_AbsX_NPX members by the xprt inside.
        /// </summary>
        public const string Tbl6_5_Trg_AbsHis_NPxprtHis = "Trg_AbsHis_NPxprtHis";
        public const string Tbl6_5_Trg_AbsIle_NPxprtIle = "Trg_AbsIle_NPxprtIle";
        public const string Tbl6_5_Trg_AbsLeu_NPxprtLeu = "Trg_AbsLeu_NPxprtLeu";
        public const string Tbl6_5_Trg_AbsLys_NPxprtLys = "Trg_AbsLys_NPxprtLys";
        public const string Tbl6_5_Trg_AbsMet_NPxprtMet = "Trg_AbsMet_NPxprtMet";
        public const string Tbl6_5_Trg_AbsPhe_NPxprtPhe = "Trg_AbsPhe_NPxprtPhe";
        public const string Tbl6_5_Trg_AbsThr_NPxprtThr = "Trg_AbsThr_NPxprtThr";
        public const string Tbl6_5_Trg_AbsTrp_NPxprtTrp = "Trg_AbsTrp_NPxprtTrp";
        public const string Tbl6_5_Trg_AbsVal_NPxprtVal = "Trg_AbsVal_NPxprtVal";
        /// <summary>
        /// Trg_XUse_g and Trg_Mlk_X_g each cover the ten codes, listed in alphabetical order so the
        /// two sets interleave.
        /// </summary>
        public const string Tbl6_5_Trg_ArgUse_g = "Trg_ArgUse_g";
        public const string Tbl6_5_Trg_HisUse_g = "Trg_HisUse_g";
        public const string Tbl6_5_Trg_IleUse_g = "Trg_IleUse_g";
        public const string Tbl6_5_Trg_LeuUse_g = "Trg_LeuUse_g";
        public const string Tbl6_5_Trg_LysUse_g = "Trg_LysUse_g";
        public const string Tbl6_5_Trg_MetUse_g = "Trg_MetUse_g";
        public const string Tbl6_5_Trg_Mlk_Arg_g = "Trg_Mlk_Arg_g";
        public const string Tbl6_5_Trg_Mlk_His_g = "Trg_Mlk_His_g";
        public const string Tbl6_5_Trg_Mlk_Ile_g = "Trg_Mlk_Ile_g";
        public const string Tbl6_5_Trg_Mlk_Leu_g = "Trg_Mlk_Leu_g";
        public const string Tbl6_5_Trg_Mlk_Lys_g = "Trg_Mlk_Lys_g";
        public const string Tbl6_5_Trg_Mlk_Met_g = "Trg_Mlk_Met_g";
        public const string Tbl6_5_Trg_Mlk_Phe_g = "Trg_Mlk_Phe_g";
        public const string Tbl6_5_Trg_Mlk_Thr_g = "Trg_Mlk_Thr_g";
        public const string Tbl6_5_Trg_Mlk_Trp_g = "Trg_Mlk_Trp_g";
        public const string Tbl6_5_Trg_Mlk_Val_g = "Trg_Mlk_Val_g";
        public const string Tbl6_5_Trg_PheUse_g = "Trg_PheUse_g";
        public const string Tbl6_5_Trg_ThrUse_g = "Trg_ThrUse_g";
        public const string Tbl6_5_Trg_TrpUse_g = "Trg_TrpUse_g";
        public const string Tbl6_5_Trg_ValUse_g = "Trg_ValUse_g";
        public const string Tbl6_5_Ur_ArgEnd_g = "Ur_ArgEnd_g";
        public const string Tbl6_5_Ur_HisEnd_g = "Ur_HisEnd_g";
        public const string Tbl6_5_Ur_IleEnd_g = "Ur_IleEnd_g";
        public const string Tbl6_5_Ur_LeuEnd_g = "Ur_LeuEnd_g";
        public const string Tbl6_5_Ur_LysEnd_g = "Ur_LysEnd_g";
        public const string Tbl6_5_Ur_MetEnd_g = "Ur_MetEnd_g";
        public const string Tbl6_5_Ur_PheEnd_g = "Ur_PheEnd_g";
        public const string Tbl6_5_Ur_ThrEnd_g = "Ur_ThrEnd_g";
        public const string Tbl6_5_Ur_TrpEnd_g = "Ur_TrpEnd_g";
        public const string Tbl6_5_Ur_ValEnd_g = "Ur_ValEnd_g";
        /// <summary>
        /// Tbl7_1_ covers seven codes: Ca, Cl, K, Mg, Na, P and S. Each has Dt_X, Dt_XIn and
        /// Dt_XReq_DMI, and six of them also have _g, _l and _y forms.
        /// </summary>
        public const string Tbl7_1_Dt_Ca = "Dt_Ca";
        public const string Tbl7_1_Abs_CaIn = "Abs_CaIn";
        public const string Tbl7_1_Abs_ClIn = "Abs_ClIn";
        public const string Tbl7_1_Abs_KIn = "Abs_KIn";
        public const string Tbl7_1_Abs_MgIn = "Abs_MgIn";
        public const string Tbl7_1_Abs_NaIn = "Abs_NaIn";
        public const string Tbl7_1_Abs_PIn = "Abs_PIn";
        public const string Tbl7_1_An_Ca_bal = "An_Ca_bal";
        public const string Tbl7_1_An_Ca_g = "An_Ca_g";
        public const string Tbl7_1_An_Ca_l = "An_Ca_l";
        public const string Tbl7_1_An_Ca_req = "An_Ca_req";
        public const string Tbl7_1_An_Ca_y = "An_Ca_y";
        public const string Tbl7_1_An_Cl_bal = "An_Cl_bal";
        public const string Tbl7_1_An_Cl_g = "An_Cl_g";
        public const string Tbl7_1_An_Cl_l = "An_Cl_l";
        public const string Tbl7_1_An_Cl_req = "An_Cl_req";
        public const string Tbl7_1_An_Cl_y = "An_Cl_y";
        public const string Tbl7_1_An_K_bal = "An_K_bal";
        public const string Tbl7_1_An_K_g = "An_K_g";
        public const string Tbl7_1_An_K_l = "An_K_l";
        public const string Tbl7_1_An_K_req = "An_K_req";
        public const string Tbl7_1_An_K_y = "An_K_y";
        public const string Tbl7_1_An_Mg_bal = "An_Mg_bal";
        public const string Tbl7_1_An_Mg_g = "An_Mg_g";
        public const string Tbl7_1_An_Mg_l = "An_Mg_l";
        public const string Tbl7_1_An_Mg_req = "An_Mg_req";
        public const string Tbl7_1_An_Mg_y = "An_Mg_y";
        public const string Tbl7_1_An_Na_bal = "An_Na_bal";
        public const string Tbl7_1_An_Na_g = "An_Na_g";
        public const string Tbl7_1_An_Na_l = "An_Na_l";
        public const string Tbl7_1_An_Na_req = "An_Na_req";
        public const string Tbl7_1_An_Na_y = "An_Na_y";
        public const string Tbl7_1_An_P_bal = "An_P_bal";
        public const string Tbl7_1_An_P_g = "An_P_g";
        public const string Tbl7_1_An_P_l = "An_P_l";
        public const string Tbl7_1_An_P_req = "An_P_req";
        public const string Tbl7_1_An_P_y = "An_P_y";
        public const string Tbl7_1_An_S_bal = "An_S_bal";
        public const string Tbl7_1_An_S_req = "An_S_req";
        public const string Tbl7_1_cs_NA = "cs_NA";
        public const string Tbl7_1_Dt_acCa = "Dt_acCa";
        public const string Tbl7_1_Dt_acCl = "Dt_acCl";
        public const string Tbl7_1_Dt_acK = "Dt_acK";
        public const string Tbl7_1_Dt_acMg = "Dt_acMg";
        public const string Tbl7_1_Dt_acNa = "Dt_acNa";
        public const string Tbl7_1_Dt_acP = "Dt_acP";
        public const string Tbl7_1_Dt_CaIn = "Dt_CaIn";
        /// <summary>
        /// The Dt_XReq_DMI names are new in the table groups: seven here, seven in Tbl7_2_ and
        /// three in Tbl7_3_.
        /// </summary>
        public const string Tbl7_1_Dt_CaReq_DMI = "Dt_CaReq_DMI";
        public const string Tbl7_1_Dt_Cl = "Dt_Cl";
        public const string Tbl7_1_Dt_ClIn = "Dt_ClIn";
        public const string Tbl7_1_Dt_ClReq_DMI = "Dt_ClReq_DMI";
        public const string Tbl7_1_Dt_K = "Dt_K";
        public const string Tbl7_1_Dt_KIn = "Dt_KIn";
        public const string Tbl7_1_Dt_KReq_DMI = "Dt_KReq_DMI";
        public const string Tbl7_1_Dt_Mg = "Dt_Mg";
        public const string Tbl7_1_Dt_MgIn = "Dt_MgIn";
        public const string Tbl7_1_Dt_MgReq_DMI = "Dt_MgReq_DMI";
        public const string Tbl7_1_Dt_Na = "Dt_Na";
        public const string Tbl7_1_Dt_NaIn = "Dt_NaIn";
        public const string Tbl7_1_Dt_NaReq_DMI = "Dt_NaReq_DMI";
        public const string Tbl7_1_Dt_P = "Dt_P";
        public const string Tbl7_1_Dt_PIn = "Dt_PIn";
        public const string Tbl7_1_Dt_PReq_DMI = "Dt_PReq_DMI";
        public const string Tbl7_1_Dt_S = "Dt_S";
        public const string Tbl7_1_Dt_SIn = "Dt_SIn";
        public const string Tbl7_1_Dt_SReq_DMI = "Dt_SReq_DMI";
        public const string Tbl7_1_Fe_Ca_m = "Fe_Ca_m";
        public const string Tbl7_1_Fe_Cl_m = "Fe_Cl_m";
        public const string Tbl7_1_Fe_K_m = "Fe_K_m";
        public const string Tbl7_1_Fe_Mg_m = "Fe_Mg_m";
        public const string Tbl7_1_Fe_Na_m = "Fe_Na_m";
        public const string Tbl7_1_Fe_P_m = "Fe_P_m";
        public const string Tbl7_1_Ur_K_m = "Ur_K_m";
        public const string Tbl7_1_Ur_Mg_m = "Ur_Mg_m";
        public const string Tbl7_1_Ur_P_m = "Ur_P_m";
        /// <summary>
        /// Tbl7_2_ covers seven codes with Req_DMI names: Co, Cu, Fe, I, Mn, Se and Zn. It adds
        /// Dt_Cr and Dt_CrIn without a Req form, and Tbl7_2_Dt_Mg holds the same "Dt_Mg" as
        /// Tbl7_1_Dt_Mg.
        /// </summary>
        public const string Tbl7_2_Dt_Se = "Dt_Se";
        public const string Tbl7_2_An_Fe_y = "An_Fe_y";
        public const string Tbl7_2_An_Mn_y = "An_Mn_y";
        public const string Tbl7_2_An_Zn_y = "An_Zn_y";
        public const string Tbl7_2_Abs_CoIn = "Abs_CoIn";
        public const string Tbl7_2_Abs_CuIn = "Abs_CuIn";
        public const string Tbl7_2_Abs_FeIn = "Abs_FeIn";
        public const string Tbl7_2_Abs_MnIn = "Abs_MnIn";
        public const string Tbl7_2_Abs_ZnIn = "Abs_ZnIn";
        public const string Tbl7_2_An_Co_bal = "An_Co_bal";
        public const string Tbl7_2_An_Co_req = "An_Co_req";
        public const string Tbl7_2_An_Cu_bal = "An_Cu_bal";
        public const string Tbl7_2_An_Cu_g = "An_Cu_g";
        public const string Tbl7_2_An_Cu_l = "An_Cu_l";
        public const string Tbl7_2_An_Cu_m = "An_Cu_m";
        public const string Tbl7_2_An_Cu_req = "An_Cu_req";
        public const string Tbl7_2_An_Cu_y = "An_Cu_y";
        public const string Tbl7_2_An_Fe_bal = "An_Fe_bal";
        public const string Tbl7_2_An_Fe_g = "An_Fe_g";
        public const string Tbl7_2_An_Fe_l = "An_Fe_l";
        public const string Tbl7_2_An_Fe_m = "An_Fe_m";
        public const string Tbl7_2_An_Fe_req = "An_Fe_req";
        public const string Tbl7_2_An_I_bal = "An_I_bal";
        public const string Tbl7_2_An_I_req = "An_I_req";
        public const string Tbl7_2_An_Mn_bal = "An_Mn_bal";
        public const string Tbl7_2_An_Mn_g = "An_Mn_g";
        public const string Tbl7_2_An_Mn_l = "An_Mn_l";
        public const string Tbl7_2_An_Mn_m = "An_Mn_m";
        public const string Tbl7_2_An_Mn_req = "An_Mn_req";
        public const string Tbl7_2_An_Se_bal = "An_Se_bal";
        public const string Tbl7_2_An_Se_req = "An_Se_req";
        public const string Tbl7_2_An_Zn_bal = "An_Zn_bal";
        public const string Tbl7_2_An_Zn_g = "An_Zn_g";
        public const string Tbl7_2_An_Zn_l = "An_Zn_l";
        public const string Tbl7_2_An_Zn_m = "An_Zn_m";
        public const string Tbl7_2_An_Zn_req = "An_Zn_req";
        public const string Tbl7_2_cs_Blank = "cs_Blank";
        public const string Tbl7_2_cs_NA = "cs_NA";
        public const string Tbl7_2_Dt_acCo = "Dt_acCo";
        public const string Tbl7_2_Dt_acCu = "Dt_acCu";
        public const string Tbl7_2_Dt_acFe = "Dt_acFe";
        public const string Tbl7_2_Dt_acMn = "Dt_acMn";
        public const string Tbl7_2_Dt_acZn = "Dt_acZn";
        public const string Tbl7_2_Dt_Co = "Dt_Co";
        public const string Tbl7_2_Dt_CoIn = "Dt_CoIn";
        public const string Tbl7_2_Dt_CoReq_DMI = "Dt_CoReq_DMI";
        public const string Tbl7_2_Dt_Cr = "Dt_Cr";
        public const string Tbl7_2_Dt_CrIn = "Dt_CrIn";
        public const string Tbl7_2_Dt_Cu = "Dt_Cu";
        public const string Tbl7_2_Dt_CuIn = "Dt_CuIn";
        public const string Tbl7_2_Dt_CuReq_DMI = "Dt_CuReq_DMI";
        public const string Tbl7_2_Dt_Fe = "Dt_Fe";
        public const string Tbl7_2_Dt_FeIn = "Dt_FeIn";
        public const string Tbl7_2_Dt_FeReq_DMI = "Dt_FeReq_DMI";
        public const string Tbl7_2_Dt_I = "Dt_I";
        public const string Tbl7_2_Dt_IIn = "Dt_IIn";
        public const string Tbl7_2_Dt_IReq_DMI = "Dt_IReq_DMI";
        public const string Tbl7_2_Dt_Mg = "Dt_Mg";
        public const string Tbl7_2_Dt_Mn = "Dt_Mn";
        public const string Tbl7_2_Dt_MnIn = "Dt_MnIn";
        public const string Tbl7_2_Dt_MnReq_DMI = "Dt_MnReq_DMI";
        public const string Tbl7_2_Dt_SeIn = "Dt_SeIn";
        public const string Tbl7_2_Dt_SeReq_DMI = "Dt_SeReq_DMI";
        public const string Tbl7_2_Dt_Zn = "Dt_Zn";
        public const string Tbl7_2_Dt_ZnIn = "Dt_ZnIn";
        public const string Tbl7_2_Dt_ZnReq_DMI = "Dt_ZnReq_DMI";
        /// <summary>
        /// Tbl7_3_ has _req and _bal for VitA, VitD and VitE, each with a Req_DMI name. B_Carotene,
        /// Biotin, Choline and Niacin have only the plain and In forms.
        /// </summary>
        public const string Tbl7_3_An_VitA_bal = "An_VitA_bal";
        public const string Tbl7_3_An_VitA_req = "An_VitA_req";
        public const string Tbl7_3_An_VitD_bal = "An_VitD_bal";
        public const string Tbl7_3_An_VitD_req = "An_VitD_req";
        public const string Tbl7_3_An_VitE_bal = "An_VitE_bal";
        public const string Tbl7_3_An_VitE_req = "An_VitE_req";
        public const string Tbl7_3_cs_NA = "cs_NA";
        public const string Tbl7_3_Dt_B_Carotene = "Dt_B_Carotene";
        public const string Tbl7_3_Dt_B_CaroteneIn = "Dt_B_CaroteneIn";
        public const string Tbl7_3_Dt_Biotin = "Dt_Biotin";
        public const string Tbl7_3_Dt_BiotinIn = "Dt_BiotinIn";
        public const string Tbl7_3_Dt_Choline = "Dt_Choline";
        public const string Tbl7_3_Dt_CholineIn = "Dt_CholineIn";
        public const string Tbl7_3_Dt_Niacin = "Dt_Niacin";
        public const string Tbl7_3_Dt_NiacinIn = "Dt_NiacinIn";
        public const string Tbl7_3_Dt_VitA = "Dt_VitA";
        public const string Tbl7_3_Dt_VitAIn = "Dt_VitAIn";
        public const string Tbl7_3_Dt_VitAReq_DMI = "Dt_VitAReq_DMI";
        public const string Tbl7_3_Dt_VitD = "Dt_VitD";
        public const string Tbl7_3_Dt_VitDIn = "Dt_VitDIn";
        public const string Tbl7_3_Dt_VitDReq_DMI = "Dt_VitDReq_DMI";
        public const string Tbl7_3_Dt_VitE = "Dt_VitE";
        public const string Tbl7_3_Dt_VitEIn = "Dt_VitEIn";
        public const string Tbl7_3_Dt_VitEReq_DMI = "Dt_VitEReq_DMI";
        /// <summary>
        /// Tbl8_1_ holds every rpt081_ value plus Man_Milk and Man_Wa_out; Man_Wa_out also matches
        /// excr_Man_Wa_out.
        /// </summary>
        public const string Tbl8_1_An_WaIn = "An_WaIn";
        public const string Tbl8_1_CH4g_Milk = "CH4g_Milk";
        public const string Tbl8_1_CH4L_Milk = "CH4L_Milk";
        public const string Tbl8_1_CH4out_g = "CH4out_g";
        public const string Tbl8_1_CH4out_L = "CH4out_L";
        public const string Tbl8_1_Man_Milk = "Man_Milk";
        public const string Tbl8_1_Man_out = "Man_out";
        public const string Tbl8_1_Man_VolSld = "Man_VolSld";
        public const string Tbl8_1_Man_Wa_out = "Man_Wa_out";
        public const string Tbl8_1_ManWa_Milk = "ManWa_Milk";
        public const string Tbl8_1_VolSlds_Milk = "VolSlds_Milk";
        public const string Tbl8_1_WaIn_Milk = "WaIn_Milk";
    }
}
