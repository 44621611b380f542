/*
 * Fills a Hashtable that the caller supplies with a fixed map from boxed UInt32 ids to key-name
 * strings, 441 entries in all. clsRsdAccess.MakeLanguageKeyTbl makes every write in one straight
 * pass through the indexer, with no branches, loops, input parsing or file access, and then
 * returns true. The ids fall into four ranges: 1000–1105, 2000–2174 without 2068–2070, 3000–3124
 * without 3054–3056, and 4000–4040. The caller creates and owns the table, so it must exist before
 * the call. Later lookups have to use UInt32 keys to find these entries.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.XPath;

namespace CS_MODULE
{
    /// <summary>
    /// The class has no fields and keeps no state between calls, so every instance fills a table
    /// the same way. It is not static, so a caller creates an instance only to reach
    /// MakeLanguageKeyTbl. With no access modifier it is internal to its assembly.
    /// </summary>
    class clsRsdAccess
    {
        #region  Public Method

        /// <summary>
        /// キー情報テーブルの取得
        /// </summary>
        /// <param name="u4MainFuncID">メイン機能ID</param>
        /// <param name="htLanguageKeyTbl">キー情報テーブル</param>
        /// <returns>キー情報読取り結果</returns>
        public bool MakeLanguageKeyTbl(UInt32 u4MainFuncID,
                                       ref Hashtable htLanguageKeyTbl)
        {
            // Each key is cast to UInt32 before it goes in, so it is boxed as UInt32. Hashtable
            // matches keys with Equals, and a boxed Int32 never equals a boxed UInt32 of the same
            // value. As a result, htLanguageKeyTbl[1000] returns null, while
            // htLanguageKeyTbl[(UInt32)1000] returns "IDS_MENU_HELP". A null table makes this
            // first write throw NullReferenceException before anything is stored. Hashtable allows
            // many readers with one writer, so if other threads use the table while this method
            // runs, the caller must provide locking or use Hashtable.Synchronized.
            htLanguageKeyTbl[(UInt32)1000] = "IDS_MENU_HELP";
            // The indexer adds a key that is missing and replaces the value of a key that exists.
            // Calling this method on a table that already holds some of these ids overwrites those
            // values and leaves every other key alone; the table is never cleared first. The
            // method writes through the reference and never reassigns it, so the caller's variable
            // still points to the table it passed in. From here up to 1105, ids climb by one with
            // no gaps.
            htLanguageKeyTbl[(UInt32)1001] = "IDS_COM_BACK";
            htLanguageKeyTbl[(UInt32)1002] = "IDS_COM_NEXT";
            htLanguageKeyTbl[(UInt32)1003] = "IDS_COM_CANCEL";
            htLanguageKeyTbl[(UInt32)1004] = "IDS_COM_YES";
            htLanguageKeyTbl[(UInt32)1005] = "IDS_COM_NO";
            htLanguageKeyTbl[(UInt32)1006] = "IDS_COM_EXIT";
            htLanguageKeyTbl[(UInt32)1007] = "IDS_COM_REPLACE";
            htLanguageKeyTbl[(UInt32)1008] = "IDS_COM_REGISTER";
            htLanguageKeyTbl[(UInt32)1009] = "IDS_COM_SPACE";
            htLanguageKeyTbl[(UInt32)1010] = "IDS_COM_INFO";
            htLanguageKeyTbl[(UInt32)1011] = "IDS_COM_RETRY";
            htLanguageKeyTbl[(UInt32)1012] = "IDS_COM_TRYAGAIN";
            htLanguageKeyTbl[(UInt32)1013] = "IDS_COM_UP";
            htLanguageKeyTbl[(UInt32)1014] = "IDS_COM_LEFT";
            htLanguageKeyTbl[(UInt32)1015] = "IDS_COM_DOWN";
            htLanguageKeyTbl[(UInt32)1016] = "IDS_COM_RIGHT";
            htLanguageKeyTbl[(UInt32)1017] = "IDS_COM_FINISH";
            // Values here are plain strings stored under separate ids, so similar wording does not
            // collide. 1004 holds "IDS_COM_YES" and 1018 holds "IDS_DLG_YES", and a lookup returns
            // only the string written under that exact id.
            htLanguageKeyTbl[(UInt32)1018] = "IDS_DLG_YES";
            htLanguageKeyTbl[(UInt32)1019] = "IDS_DLG_NO";
            htLanguageKeyTbl[(UInt32)1020] = "IDS_DLG_NEXT";
            htLanguageKeyTbl[(UInt32)1021] = "IDS_DLG_NEXT_ARROW";
            htLanguageKeyTbl[(UInt32)1022] = "IDS_DLG_EXIT1";
            htLanguageKeyTbl[(UInt32)1023] = "IDS_DLG_TRYAGAIN";
            htLanguageKeyTbl[(UInt32)1024] = "IDS_DLG_OK";
            htLanguageKeyTbl[(UInt32)1025] = "IDS_DLG_EXIT2";
            htLanguageKeyTbl[(UInt32)1026] = "IDS_DLG_CANCEL";
            // A trailing digit is part of the stored string, not a variant built from another
            // entry. "IDS_DLG_CANCEL" is at 1026, "IDS_DLG_CANCEL2" at 1027 and "IDS_DLG_CANCEL3"
            // at 1056, each written once by its own statement.
            htLanguageKeyTbl[(UInt32)1027] = "IDS_DLG_CANCEL2";
            htLanguageKeyTbl[(UInt32)1028] = "IDS_DLG_INPUTTITLE";
            htLanguageKeyTbl[(UInt32)1029] = "IDS_DLG_ERRTITLE_COMMUNICATION";
            htLanguageKeyTbl[(UInt32)1030] = "IDS_DLG_ERRMSG_COMMUNICATION";
            htLanguageKeyTbl[(UInt32)1031] = "IDS_DLG_OPEN";
            htLanguageKeyTbl[(UInt32)1032] = "IDS_DLG_SAVE";
            htLanguageKeyTbl[(UInt32)1033] = "IDS_DLG_OVERWRITE";
            htLanguageKeyTbl[(UInt32)1034] = "IDS_DLG_CLEAR";
            htLanguageKeyTbl[(UInt32)1035] = "IDS_DLG_BS";
            htLanguageKeyTbl[(UInt32)1036] = "IDS_DLG_AC";
            htLanguageKeyTbl[(UInt32)1037] = "IDS_DLG_REPLACE";
            // The IDS_COM_ and IDS_DLG_ prefixes interleave across 1000–1105; for example, 1037 is
            // IDS_DLG_ and 1038 is IDS_COM_. The id does not show which prefix its value has, so
            // finding every value with one prefix means scanning the whole range.
            htLanguageKeyTbl[(UInt32)1038] = "IDS_COM_REEXECUTE";
            htLanguageKeyTbl[(UInt32)1039] = "IDS_COM_ABORT";
            htLanguageKeyTbl[(UInt32)1040] = "IDS_COM_CLEAR";
            htLanguageKeyTbl[(UInt32)1041] = "IDS_COM_NEXT2";
            htLanguageKeyTbl[(UInt32)1042] = "IDS_COM_STOP";
            htLanguageKeyTbl[(UInt32)1043] = "IDS_COM_APPLY";
            htLanguageKeyTbl[(UInt32)1044] = "IDS_DLG_ERRTITLE_INPUT";
            htLanguageKeyTbl[(UInt32)1045] = "IDS_DLG_ERRMSG_INPUT";
            htLanguageKeyTbl[(UInt32)1046] = "IDS_DLG_FIX";
            htLanguageKeyTbl[(UInt32)1047] = "IDS_DLG_BACK";
            htLanguageKeyTbl[(UInt32)1048] = "IDS_DLG_SEND";
            htLanguageKeyTbl[(UInt32)1049] = "IDS_DLG_COPY";
            htLanguageKeyTbl[(UInt32)1050] = "IDS_DLG_OK2";
            htLanguageKeyTbl[(UInt32)1051] = "IDS_DLG_TRYAGAIN2";
            htLanguageKeyTbl[(UInt32)1052] = "IDS_DLG_NEXT_ARROW2";
            htLanguageKeyTbl[(UInt32)1053] = "IDS_DLG_ADD_REGIST";
            htLanguageKeyTbl[(UInt32)1054] = "IDS_DLG_REGIST_EXIT";
            htLanguageKeyTbl[(UInt32)1055] = "IDS_COM_HYPHEN";
            htLanguageKeyTbl[(UInt32)1056] = "IDS_DLG_CANCEL3";
            htLanguageKeyTbl[(UInt32)1057] = "IDS_DLG_GRAPH_SETUP_TITLE";
            htLanguageKeyTbl[(UInt32)1058] = "IDS_DLG_SAVETITLE";
            htLanguageKeyTbl[(UInt32)1059] = "IDS_DLG_ERRMSG_TIME_INCLEMENT";
            htLanguageKeyTbl[(UInt32)1060] = "IDS_DLG_ERRMSG_VALUE_INACCURATE";
            // Ids 1061 to 1077 form an unbroken run of values that start with "IDS_DLG_GRAPH_".
            // The nearest ids on either side, 1060 and 1078, hold other prefixes, so there is no
            // free id inside this run.
            htLanguageKeyTbl[(UInt32)1061] = "IDS_DLG_GRAPH_DRAW";
            htLanguageKeyTbl[(UInt32)1062] = "IDS_DLG_GRAPH_TIME";
            htLanguageKeyTbl[(UInt32)1063] = "IDS_DLG_GRAPH_SCALE";
            htLanguageKeyTbl[(UInt32)1064] = "IDS_DLG_GRAPH_LINE";
            htLanguageKeyTbl[(UInt32)1065] = "IDS_DLG_GRAPH_INCREMENT";
            htLanguageKeyTbl[(UInt32)1066] = "IDS_DLG_GRAPH_MIN";
            htLanguageKeyTbl[(UInt32)1067] = "IDS_DLG_GRAPH_MAX";
            htLanguageKeyTbl[(UInt32)1068] = "IDS_DLG_GRAPH_COLOR";
            htLanguageKeyTbl[(UInt32)1069] = "IDS_DLG_GRAPH_STYLE";
            htLanguageKeyTbl[(UInt32)1070] = "IDS_DLG_GRAPH_THICKNESS";
            htLanguageKeyTbl[(UInt32)1071] = "IDS_DLG_GRAPH_MULTI";
            htLanguageKeyTbl[(UInt32)1072] = "IDS_DLG_GRAPH_SPLIT";
            htLanguageKeyTbl[(UInt32)1073] = "IDS_DLG_GRAPH_AUTO";
            htLanguageKeyTbl[(UInt32)1074] = "IDS_DLG_GRAPH_MANUAL";
            htLanguageKeyTbl[(UInt32)1075] = "IDS_DLG_GRAPH_SMOOTH";
            htLanguageKeyTbl[(UInt32)1076] = "IDS_DLG_GRAPH_SQUARE";
            htLanguageKeyTbl[(UInt32)1077] = "IDS_DLG_GRAPH_DOTS";
            // Ids 1078 to 1086 hold the "IDS_DLG_FILE_" values in one run. "IDS_DLG_FILE_TYPE_CSV"
            // sits apart from them at 1103, so code that walks 1078–1086 to collect these values
            // would miss it.
            htLanguageKeyTbl[(UInt32)1078] = "IDS_DLG_FILE_SAVE";
            htLanguageKeyTbl[(UInt32)1079] = "IDS_DLG_FILE_CANCEL";
            htLanguageKeyTbl[(UInt32)1080] = "IDS_DLG_FILE_PATH";
            htLanguageKeyTbl[(UInt32)1081] = "IDS_DLG_FILE_NAME";
            htLanguageKeyTbl[(UInt32)1082] = "IDS_DLG_FILE_TYPE";
            htLanguageKeyTbl[(UInt32)1083] = "IDS_DLG_FILE_SAVE_TITLE";
            htLanguageKeyTbl[(UInt32)1084] = "IDS_DLG_FILE_CONFIRM_SAVE_TITLE";
            htLanguageKeyTbl[(UInt32)1085] = "IDS_DLG_FILE_MSG_CONFIRM_SAVE";
            htLanguageKeyTbl[(UInt32)1086] = "IDS_DLG_FILE_COMBOBOX_MY_COMPUTER";
            htLanguageKeyTbl[(UInt32)1087] = "IDS_DLG_TRYAGAIN3";
            htLanguageKeyTbl[(UInt32)1088] = "IDS_DLG_TRYAGAIN4";
            htLanguageKeyTbl[(UInt32)1089] = "IDS_COM_RETRY2";
            htLanguageKeyTbl[(UInt32)1090] = "IDS_COM_VIEW";
            htLanguageKeyTbl[(UInt32)1091] = "IDS_COM_READ";
            htLanguageKeyTbl[(UInt32)1092] = "IDS_COM_WRITE";
            htLanguageKeyTbl[(UInt32)1093] = "IDS_COM_REGISTER2";
            htLanguageKeyTbl[(UInt32)1094] = "IDS_COM_DETAIL";
            htLanguageKeyTbl[(UInt32)1095] = "IDS_COM_ABORT2";
            htLanguageKeyTbl[(UInt32)1096] = "IDS_COM_START";
            htLanguageKeyTbl[(UInt32)1097] = "IDS_COM_ADJUST";
            htLanguageKeyTbl[(UInt32)1098] = "IDS_COM_CHECK";
            htLanguageKeyTbl[(UInt32)1099] = "IDS_COM_READJUST";
            htLanguageKeyTbl[(UInt32)1100] = "IDS_COM_SET";
            htLanguageKeyTbl[(UInt32)1101] = "IDS_COM_EXPORT";
            htLanguageKeyTbl[(UInt32)1102] = "IDS_COM_DETAIL2";
            htLanguageKeyTbl[(UInt32)1103] = "IDS_DLG_FILE_TYPE_CSV";
            htLanguageKeyTbl[(UInt32)1104] = "IDS_COM_SUCCESS";
            // 1105 is the highest id in the first range, and the next id written is 2000. Any new
            // entry needs an id that no statement in this method already writes. Otherwise the
            // later statement silently replaces the earlier value, because the indexer overwrites
            // instead of throwing as Hashtable.Add would.
            htLanguageKeyTbl[(UInt32)1105] = "IDS_COM_FAIL";
            // Every value written with an id from 2000 to 2174 begins with "IDS_MM_14_". In this
            // range the statements are not in numeric order of id. That makes no difference to the
            // result, because a Hashtable lookup does not depend on insertion order.
            htLanguageKeyTbl[(UInt32)2000] = "IDS_MM_14_SUBTITLE";
            htLanguageKeyTbl[(UInt32)2001] = "IDS_MM_14_DLGTITLE";
            htLanguageKeyTbl[(UInt32)2002] = "IDS_MM_14_ERRTITLE";
            // The five SELECTTEXT values with the "IDS_MM_14_GR1_01" prefix take consecutive ids,
            // so suffix n sits at 2002 + n. For example, SELECTTEXT3 traces to 2002 + 3 = 2005.
            htLanguageKeyTbl[(UInt32)2003] = "IDS_MM_14_GR1_01SELECTTEXT1";
            htLanguageKeyTbl[(UInt32)2004] = "IDS_MM_14_GR1_01SELECTTEXT2";
            htLanguageKeyTbl[(UInt32)2005] = "IDS_MM_14_GR1_01SELECTTEXT3";
            htLanguageKeyTbl[(UInt32)2006] = "IDS_MM_14_GR1_01SELECTTEXT4";
            htLanguageKeyTbl[(UInt32)2007] = "IDS_MM_14_GR1_01SELECTTEXT5";
            // Ids 2008 through 2024 follow one after another, and each value is a different
            // string.
            htLanguageKeyTbl[(UInt32)2008] = "IDS_MM_14_001_TEXT";
            htLanguageKeyTbl[(UInt32)2009] = "IDS_MM_14_001_OPERATIONTEXT";
            htLanguageKeyTbl[(UInt32)2010] = "IDS_MM_14_002_TEXT";
            htLanguageKeyTbl[(UInt32)2011] = "IDS_MM_14_003_TEXT";
            htLanguageKeyTbl[(UInt32)2012] = "IDS_MM_14_004_TEXT";
            htLanguageKeyTbl[(UInt32)2013] = "IDS_MM_14_005_WHITEAREATEXT1";
            htLanguageKeyTbl[(UInt32)2014] = "IDS_MM_14_005_WHITEAREATEXT2";
            htLanguageKeyTbl[(UInt32)2015] = "IDS_MM_14_006_TEXT1";
            htLanguageKeyTbl[(UInt32)2016] = "IDS_MM_14_006_TEXT2";
            htLanguageKeyTbl[(UInt32)2017] = "IDS_MM_14_006_TEXT3";
            htLanguageKeyTbl[(UInt32)2018] = "IDS_MM_14_006_TEXT4";
            htLanguageKeyTbl[(UInt32)2019] = "IDS_MM_14_006_TEXT5";
            htLanguageKeyTbl[(UInt32)2020] = "IDS_MM_14_006_BUTTONTEXT1";
            htLanguageKeyTbl[(UInt32)2021] = "IDS_MM_14_007_TEXT";
            htLanguageKeyTbl[(UInt32)2022] = "IDS_MM_14_008_TEXT";
            htLanguageKeyTbl[(UInt32)2023] = "IDS_MM_14_009_TEXT";
            htLanguageKeyTbl[(UInt32)2024] = "IDS_MM_14_010_TEXT";
            // Header suffix n of "IDS_MM_14_010_LISTHEADERTEXT" sits at 2024 + n, so
            // LISTHEADERTEXT1 is 2025 and LISTHEADERTEXT8 is 2032.
            htLanguageKeyTbl[(UInt32)2025] = "IDS_MM_14_010_LISTHEADERTEXT1";
            htLanguageKeyTbl[(UInt32)2026] = "IDS_MM_14_010_LISTHEADERTEXT2";
            htLanguageKeyTbl[(UInt32)2027] = "IDS_MM_14_010_LISTHEADERTEXT3";
            htLanguageKeyTbl[(UInt32)2028] = "IDS_MM_14_010_LISTHEADERTEXT4";
            htLanguageKeyTbl[(UInt32)2029] = "IDS_MM_14_010_LISTHEADERTEXT5";
            htLanguageKeyTbl[(UInt32)2030] = "IDS_MM_14_010_LISTHEADERTEXT6";
            htLanguageKeyTbl[(UInt32)2031] = "IDS_MM_14_010_LISTHEADERTEXT7";
            htLanguageKeyTbl[(UInt32)2032] = "IDS_MM_14_010_LISTHEADERTEXT8";
            // The two filter pairs take four consecutive ids. The 004 pair is at 2033–2034 and the
            // 005 pair is at 2035–2036.
            htLanguageKeyTbl[(UInt32)2033] = "IDS_MM_14_010_004LISTFILTERTEXT1";
            htLanguageKeyTbl[(UInt32)2034] = "IDS_MM_14_010_004LISTFILTERTEXT2";
            htLanguageKeyTbl[(UInt32)2035] = "IDS_MM_14_010_005LISTFILTERTEXT1";
            htLanguageKeyTbl[(UInt32)2036] = "IDS_MM_14_010_005LISTFILTERTEXT2";
            // For suffixes 1 to 17 of "IDS_MM_14_010_005LISTTEXT", the id is 2036 + n; for
            // example, LISTTEXT17 is 2036 + 17 = 2053. That rule stops at 17, as the entries from
            // 18 on show.
            htLanguageKeyTbl[(UInt32)2037] = "IDS_MM_14_010_005LISTTEXT1";
            htLanguageKeyTbl[(UInt32)2038] = "IDS_MM_14_010_005LISTTEXT2";
            htLanguageKeyTbl[(UInt32)2039] = "IDS_MM_14_010_005LISTTEXT3";
            htLanguageKeyTbl[(UInt32)2040] = "IDS_MM_14_010_005LISTTEXT4";
            htLanguageKeyTbl[(UInt32)2041] = "IDS_MM_14_010_005LISTTEXT5";
            htLanguageKeyTbl[(UInt32)2042] = "IDS_MM_14_010_005LISTTEXT6";
            htLanguageKeyTbl[(UInt32)2043] = "IDS_MM_14_010_005LISTTEXT7";
            htLanguageKeyTbl[(UInt32)2044] = "IDS_MM_14_010_005LISTTEXT8";
            htLanguageKeyTbl[(UInt32)2045] = "IDS_MM_14_010_005LISTTEXT9";
            htLanguageKeyTbl[(UInt32)2046] = "IDS_MM_14_010_005LISTTEXT10";
            htLanguageKeyTbl[(UInt32)2047] = "IDS_MM_14_010_005LISTTEXT11";
            htLanguageKeyTbl[(UInt32)2048] = "IDS_MM_14_010_005LISTTEXT12";
            htLanguageKeyTbl[(UInt32)2049] = "IDS_MM_14_010_005LISTTEXT13";
            htLanguageKeyTbl[(UInt32)2050] = "IDS_MM_14_010_005LISTTEXT14";
            htLanguageKeyTbl[(UInt32)2051] = "IDS_MM_14_010_005LISTTEXT15";
            htLanguageKeyTbl[(UInt32)2052] = "IDS_MM_14_010_005LISTTEXT16";
            htLanguageKeyTbl[(UInt32)2053] = "IDS_MM_14_010_005LISTTEXT17";
            // Suffixes 18 to 24 of the same 005 list are at 2071–2077. Ids 2054–2067, which come
            // right after 2053, hold the 006 and 007 entries written below. For these seven
            // entries the id is 2053 + n, so LISTTEXT18 is 2071 and LISTTEXT24 is 2077. The
            // statements come before the 2054 ones, but the table is the same either way.
            htLanguageKeyTbl[(UInt32)2071] = "IDS_MM_14_010_005LISTTEXT18";
            htLanguageKeyTbl[(UInt32)2072] = "IDS_MM_14_010_005LISTTEXT19";
            htLanguageKeyTbl[(UInt32)2073] = "IDS_MM_14_010_005LISTTEXT20";
            htLanguageKeyTbl[(UInt32)2074] = "IDS_MM_14_010_005LISTTEXT21";
            htLanguageKeyTbl[(UInt32)2075] = "IDS_MM_14_010_005LISTTEXT22";
            htLanguageKeyTbl[(UInt32)2076] = "IDS_MM_14_010_005LISTTEXT23";
            htLanguageKeyTbl[(UInt32)2077] = "IDS_MM_14_010_005LISTTEXT24";
            // Suffix n of "IDS_MM_14_010_006LISTTEXT" sits at 2053 + n, running from 2054 for
            // LISTTEXT1 to 2066 for LISTTEXT13.
            htLanguageKeyTbl[(UInt32)2054] = "IDS_MM_14_010_006LISTTEXT1";
            htLanguageKeyTbl[(UInt32)2055] = "IDS_MM_14_010_006LISTTEXT2";
            htLanguageKeyTbl[(UInt32)2056] = "IDS_MM_14_010_006LISTTEXT3";
            htLanguageKeyTbl[(UInt32)2057] = "IDS_MM_14_010_006LISTTEXT4";
            htLanguageKeyTbl[(UInt32)2058] = "IDS_MM_14_010_006LISTTEXT5";
            htLanguageKeyTbl[(UInt32)2059] = "IDS_MM_14_010_006LISTTEXT6";
            htLanguageKeyTbl[(UInt32)2060] = "IDS_MM_14_010_006LISTTEXT7";
            htLanguageKeyTbl[(UInt32)2061] = "IDS_MM_14_010_006LISTTEXT8";
            htLanguageKeyTbl[(UInt32)2062] = "IDS_MM_14_010_006LISTTEXT9";
            htLanguageKeyTbl[(UInt32)2063] = "IDS_MM_14_010_006LISTTEXT10";
            htLanguageKeyTbl[(UInt32)2064] = "IDS_MM_14_010_006LISTTEXT11";
            htLanguageKeyTbl[(UInt32)2065] = "IDS_MM_14_010_006LISTTEXT12";
            htLanguageKeyTbl[(UInt32)2066] = "IDS_MM_14_010_006LISTTEXT13";
            // 2067 is the only 007 entry in this list. No statement writes 2068, 2069 or 2070, so
            // looking up any of those returns null unless the caller's table already held a value
            // there.
            htLanguageKeyTbl[(UInt32)2067] = "IDS_MM_14_010_007LISTTEXT1";
            // For suffixes 1 to 11 of "IDS_MM_14_GR2_01SELECTTEXT", the id is 2077 + n, giving
            // 2078 through 2088.
            htLanguageKeyTbl[(UInt32)2078] = "IDS_MM_14_GR2_01SELECTTEXT1";
            htLanguageKeyTbl[(UInt32)2079] = "IDS_MM_14_GR2_01SELECTTEXT2";
            htLanguageKeyTbl[(UInt32)2080] = "IDS_MM_14_GR2_01SELECTTEXT3";
            htLanguageKeyTbl[(UInt32)2081] = "IDS_MM_14_GR2_01SELECTTEXT4";
            htLanguageKeyTbl[(UInt32)2082] = "IDS_MM_14_GR2_01SELECTTEXT5";
            htLanguageKeyTbl[(UInt32)2083] = "IDS_MM_14_GR2_01SELECTTEXT6";
            htLanguageKeyTbl[(UInt32)2084] = "IDS_MM_14_GR2_01SELECTTEXT7";
            htLanguageKeyTbl[(UInt32)2085] = "IDS_MM_14_GR2_01SELECTTEXT8";
            htLanguageKeyTbl[(UInt32)2086] = "IDS_MM_14_GR2_01SELECTTEXT9";
            htLanguageKeyTbl[(UInt32)2087] = "IDS_MM_14_GR2_01SELECTTEXT10";
            htLanguageKeyTbl[(UInt32)2088] = "IDS_MM_14_GR2_01SELECTTEXT11";
            // SELECTTEXT12 of the GR2 group is at 2174, the highest id in the 2000 range, not at
            // 2089, which the first GR3 entry holds. The 2077 + n rule therefore holds only up to
            // n = 11.
            htLanguageKeyTbl[(UInt32)2174] = "IDS_MM_14_GR2_01SELECTTEXT12";
            // Suffix n of the GR3 group sits at 2088 + n, from 2089 for SELECTTEXT1 to 2095 for
            // SELECTTEXT7.
            htLanguageKeyTbl[(UInt32)2089] = "IDS_MM_14_GR3_01SELECTTEXT1";
            htLanguageKeyTbl[(UInt32)2090] = "IDS_MM_14_GR3_01SELECTTEXT2";
            htLanguageKeyTbl[(UInt32)2091] = "IDS_MM_14_GR3_01SELECTTEXT3";
            htLanguageKeyTbl[(UInt32)2092] = "IDS_MM_14_GR3_01SELECTTEXT4";
            htLanguageKeyTbl[(UInt32)2093] = "IDS_MM_14_GR3_01SELECTTEXT5";
            htLanguageKeyTbl[(UInt32)2094] = "IDS_MM_14_GR3_01SELECTTEXT6";
            htLanguageKeyTbl[(UInt32)2095] = "IDS_MM_14_GR3_01SELECTTEXT7";
            // Suffix n of the GR4 group sits at 2095 + n, covering 49 entries. For example,
            // SELECTTEXT49 is 2095 + 49 = 2144.
            htLanguageKeyTbl[(UInt32)2096] = "IDS_MM_14_GR4_01SELECTTEXT1";
            htLanguageKeyTbl[(UInt32)2097] = "IDS_MM_14_GR4_01SELECTTEXT2";
            htLanguageKeyTbl[(UInt32)2098] = "IDS_MM_14_GR4_01SELECTTEXT3";
            htLanguageKeyTbl[(UInt32)2099] = "IDS_MM_14_GR4_01SELECTTEXT4";
            htLanguageKeyTbl[(UInt32)2100] = "IDS_MM_14_GR4_01SELECTTEXT5";
            htLanguageKeyTbl[(UInt32)2101] = "IDS_MM_14_GR4_01SELECTTEXT6";
            htLanguageKeyTbl[(UInt32)2102] = "IDS_MM_14_GR4_01SELECTTEXT7";
            htLanguageKeyTbl[(UInt32)2103] = "IDS_MM_14_GR4_01SELECTTEXT8";
            htLanguageKeyTbl[(UInt32)2104] = "IDS_MM_14_GR4_01SELECTTEXT9";
            htLanguageKeyTbl[(UInt32)2105] = "IDS_MM_14_GR4_01SELECTTEXT10";
            htLanguageKeyTbl[(UInt32)2106] = "IDS_MM_14_GR4_01SELECTTEXT11";
            htLanguageKeyTbl[(UInt32)2107] = "IDS_MM_14_GR4_01SELECTTEXT12";
            htLanguageKeyTbl[(UInt32)2108] = "IDS_MM_14_GR4_01SELECTTEXT13";
            htLanguageKeyTbl[(UInt32)2109] = "IDS_MM_14_GR4_01SELECTTEXT14";
            htLanguageKeyTbl[(UInt32)2110] = "IDS_MM_14_GR4_01SELECTTEXT15";
            htLanguageKeyTbl[(UInt32)2111] = "IDS_MM_14_GR4_01SELECTTEXT16";
            htLanguageKeyTbl[(UInt32)2112] = "IDS_MM_14_GR4_01SELECTTEXT17";
            htLanguageKeyTbl[(UInt32)2113] = "IDS_MM_14_GR4_01SELECTTEXT18";
            htLanguageKeyTbl[(UInt32)2114] = "IDS_MM_14_GR4_01SELECTTEXT19";
            htLanguageKeyTbl[(UInt32)2115] = "IDS_MM_14_GR4_01SELECTTEXT20";
            htLanguageKeyTbl[(UInt32)2116] = "IDS_MM_14_GR4_01SELECTTEXT21";
            htLanguageKeyTbl[(UInt32)2117] = "IDS_MM_14_GR4_01SELECTTEXT22";
            htLanguageKeyTbl[(UInt32)2118] = "IDS_MM_14_GR4_01SELECTTEXT23";
            htLanguageKeyTbl[(UInt32)2119] = "IDS_MM_14_GR4_01SELECTTEXT24";
            htLanguageKeyTbl[(UInt32)2120] = "IDS_MM_14_GR4_01SELECTTEXT25";
            htLanguageKeyTbl[(UInt32)2121] = "IDS_MM_14_GR4_01SELECTTEXT26";
            htLanguageKeyTbl[(UInt32)2122] = "IDS_MM_14_GR4_01SELECTTEXT27";
            htLanguageKeyTbl[(UInt32)2123] = "IDS_MM_14_GR4_01SELECTTEXT28";
            htLanguageKeyTbl[(UInt32)2124] = "IDS_MM_14_GR4_01SELECTTEXT29";
            htLanguageKeyTbl[(UInt32)2125] = "IDS_MM_14_GR4_01SELECTTEXT30";
            htLanguageKeyTbl[(UInt32)2126] = "IDS_MM_14_GR4_01SELECTTEXT31";
            htLanguageKeyTbl[(UInt32)2127] = "IDS_MM_14_GR4_01SELECTTEXT32";
            htLanguageKeyTbl[(UInt32)2128] = "IDS_MM_14_GR4_01SELECTTEXT33";
            htLanguageKeyTbl[(UInt32)2129] = "IDS_MM_14_GR4_01SELECTTEXT34";
            htLanguageKeyTbl[(UInt32)2130] = "IDS_MM_14_GR4_01SELECTTEXT35";
            htLanguageKeyTbl[(UInt32)2131] = "IDS_MM_14_GR4_01SELECTTEXT36";
            htLanguageKeyTbl[(UInt32)2132] = "IDS_MM_14_GR4_01SELECTTEXT37";
            htLanguageKeyTbl[(UInt32)2133] = "IDS_MM_14_GR4_01SELECTTEXT38";
            htLanguageKeyTbl[(UInt32)2134] = "IDS_MM_14_GR4_01SELECTTEXT39";
            htLanguageKeyTbl[(UInt32)2135] = "IDS_MM_14_GR4_01SELECTTEXT40";
            htLanguageKeyTbl[(UInt32)2136] = "IDS_MM_14_GR4_01SELECTTEXT41";
            htLanguageKeyTbl[(UInt32)2137] = "IDS_MM_14_GR4_01SELECTTEXT42";
            htLanguageKeyTbl[(UInt32)2138] = "IDS_MM_14_GR4_01SELECTTEXT43";
            htLanguageKeyTbl[(UInt32)2139] = "IDS_MM_14_GR4_01SELECTTEXT44";
            htLanguageKeyTbl[(UInt32)2140] = "IDS_MM_14_GR4_01SELECTTEXT45";
            htLanguageKeyTbl[(UInt32)2141] = "IDS_MM_14_GR4_01SELECTTEXT46";
            htLanguageKeyTbl[(UInt32)2142] = "IDS_MM_14_GR4_01SELECTTEXT47";
            htLanguageKeyTbl[(UInt32)2143] = "IDS_MM_14_GR4_01SELECTTEXT48";
            htLanguageKeyTbl[(UInt32)2144] = "IDS_MM_14_GR4_01SELECTTEXT49";
            // The GR5 pair takes 2145 and 2146, and GR6 has a single entry at 2147.
            htLanguageKeyTbl[(UInt32)2145] = "IDS_MM_14_GR5_01SELECTTEXT1";
            htLanguageKeyTbl[(UInt32)2146] = "IDS_MM_14_GR5_01SELECTTEXT2";
            htLanguageKeyTbl[(UInt32)2147] = "IDS_MM_14_GR6_01SELECTTEXT1";
            // WHITEAREATEXT3 to 7 are at 2148–2152, while WHITEAREATEXT1 and 2 are back at 2013
            // and 2014. One suffix family is split across the range, and no single offset from the
            // suffix gives its id.
            htLanguageKeyTbl[(UInt32)2148] = "IDS_MM_14_005_WHITEAREATEXT3";
            htLanguageKeyTbl[(UInt32)2149] = "IDS_MM_14_005_WHITEAREATEXT4";
            htLanguageKeyTbl[(UInt32)2150] = "IDS_MM_14_005_WHITEAREATEXT5";
            htLanguageKeyTbl[(UInt32)2151] = "IDS_MM_14_005_WHITEAREATEXT6";
            htLanguageKeyTbl[(UInt32)2152] = "IDS_MM_14_005_WHITEAREATEXT7";
            // The "IDS_MM_14_016_" values fill 2153–2173 in one run. The plain text is at 2153,
            // headers 1–8 at 2154–2161, the filter pair at 2162–2163, and 007 list texts 1–10 at
            // 2164–2173.
            htLanguageKeyTbl[(UInt32)2153] = "IDS_MM_14_016_TEXT";
            htLanguageKeyTbl[(UInt32)2154] = "IDS_MM_14_016_LISTHEADERTEXT1";
            htLanguageKeyTbl[(UInt32)2155] = "IDS_MM_14_016_LISTHEADERTEXT2";
            htLanguageKeyTbl[(UInt32)2156] = "IDS_MM_14_016_LISTHEADERTEXT3";
            htLanguageKeyTbl[(UInt32)2157] = "IDS_MM_14_016_LISTHEADERTEXT4";
            htLanguageKeyTbl[(UInt32)2158] = "IDS_MM_14_016_LISTHEADERTEXT5";
            htLanguageKeyTbl[(UInt32)2159] = "IDS_MM_14_016_LISTHEADERTEXT6";
            htLanguageKeyTbl[(UInt32)2160] = "IDS_MM_14_016_LISTHEADERTEXT7";
            htLanguageKeyTbl[(UInt32)2161] = "IDS_MM_14_016_LISTHEADERTEXT8";
            htLanguageKeyTbl[(UInt32)2162] = "IDS_MM_14_016_LISTFILTERTEXT1";
            htLanguageKeyTbl[(UInt32)2163] = "IDS_MM_14_016_LISTFILTERTEXT2";
            htLanguageKeyTbl[(UInt32)2164] = "IDS_MM_14_016_007LISTTEXT1";
            htLanguageKeyTbl[(UInt32)2165] = "IDS_MM_14_016_007LISTTEXT2";
            htLanguageKeyTbl[(UInt32)2166] = "IDS_MM_14_016_007LISTTEXT3";
            htLanguageKeyTbl[(UInt32)2167] = "IDS_MM_14_016_007LISTTEXT4";
            htLanguageKeyTbl[(UInt32)2168] = "IDS_MM_14_016_007LISTTEXT5";
            htLanguageKeyTbl[(UInt32)2169] = "IDS_MM_14_016_007LISTTEXT6";
            htLanguageKeyTbl[(UInt32)2170] = "IDS_MM_14_016_007LISTTEXT7";
            htLanguageKeyTbl[(UInt32)2171] = "IDS_MM_14_016_007LISTTEXT8";
            htLanguageKeyTbl[(UInt32)2172] = "IDS_MM_14_016_007LISTTEXT9";
            htLanguageKeyTbl[(UInt32)2173] = "IDS_MM_14_016_007LISTTEXT10";
            // Every value from 3000 to 3124 begins with "IDS_MM_15_". The first three suffixes
            // match those at 2000–2002 with a +1000 shift, but the shift does not hold further on.
            // "IDS_MM_14_001_TEXT" is at 2008, while "IDS_MM_15_001_TEXT" is at 3016.
            htLanguageKeyTbl[(UInt32)3000] = "IDS_MM_15_SUBTITLE";
            htLanguageKeyTbl[(UInt32)3001] = "IDS_MM_15_DLGTITLE";
            htLanguageKeyTbl[(UInt32)3002] = "IDS_MM_15_ERRTITLE";
            // Two SELECTTEXT sequences share the GR1 group. The 01 suffixes 1–6 are at 3003–3008,
            // and the 02 suffixes 1–7 continue at 3009–3015.
            htLanguageKeyTbl[(UInt32)3003] = "IDS_MM_15_GR1_01SELECTTEXT1";
            htLanguageKeyTbl[(UInt32)3004] = "IDS_MM_15_GR1_01SELECTTEXT2";
            htLanguageKeyTbl[(UInt32)3005] = "IDS_MM_15_GR1_01SELECTTEXT3";
            htLanguageKeyTbl[(UInt32)3006] = "IDS_MM_15_GR1_01SELECTTEXT4";
            htLanguageKeyTbl[(UInt32)3007] = "IDS_MM_15_GR1_01SELECTTEXT5";
            htLanguageKeyTbl[(UInt32)3008] = "IDS_MM_15_GR1_01SELECTTEXT6";
            htLanguageKeyTbl[(UInt32)3009] = "IDS_MM_15_GR1_02SELECTTEXT1";
            htLanguageKeyTbl[(UInt32)3010] = "IDS_MM_15_GR1_02SELECTTEXT2";
            htLanguageKeyTbl[(UInt32)3011] = "IDS_MM_15_GR1_02SELECTTEXT3";
            htLanguageKeyTbl[(UInt32)3012] = "IDS_MM_15_GR1_02SELECTTEXT4";
            htLanguageKeyTbl[(UInt32)3013] = "IDS_MM_15_GR1_02SELECTTEXT5";
            htLanguageKeyTbl[(UInt32)3014] = "IDS_MM_15_GR1_02SELECTTEXT6";
            htLanguageKeyTbl[(UInt32)3015] = "IDS_MM_15_GR1_02SELECTTEXT7";
            // Ids 3016 through 3034 follow one after another, and each value is written once.
            htLanguageKeyTbl[(UInt32)3016] = "IDS_MM_15_001_TEXT";
            htLanguageKeyTbl[(UInt32)3017] = "IDS_MM_15_001_OPERATIONTEXT";
            htLanguageKeyTbl[(UInt32)3018] = "IDS_MM_15_002_TEXT";
            htLanguageKeyTbl[(UInt32)3019] = "IDS_MM_15_003_TEXT";
            htLanguageKeyTbl[(UInt32)3020] = "IDS_MM_15_004_TEXT";
            htLanguageKeyTbl[(UInt32)3021] = "IDS_MM_15_005_WHITEAREATEXT1";
            htLanguageKeyTbl[(UInt32)3022] = "IDS_MM_15_005_WHITEAREATEXT2";
            htLanguageKeyTbl[(UInt32)3023] = "IDS_MM_15_005_WHITEAREATEXT3";
            htLanguageKeyTbl[(UInt32)3024] = "IDS_MM_15_005_WHITEAREATEXT4";
            htLanguageKeyTbl[(UInt32)3025] = "IDS_MM_15_006_TEXT1";
            htLanguageKeyTbl[(UInt32)3026] = "IDS_MM_15_006_TEXT2";
            htLanguageKeyTbl[(UInt32)3027] = "IDS_MM_15_006_TEXT3";
            htLanguageKeyTbl[(UInt32)3028] = "IDS_MM_15_006_TEXT4";
            htLanguageKeyTbl[(UInt32)3029] = "IDS_MM_15_006_TEXT5";
            htLanguageKeyTbl[(UInt32)3030] = "IDS_MM_15_006_BUTTONTEXT1";
            htLanguageKeyTbl[(UInt32)3031] = "IDS_MM_15_007_TEXT";
            htLanguageKeyTbl[(UInt32)3032] = "IDS_MM_15_008_TEXT";
            htLanguageKeyTbl[(UInt32)3033] = "IDS_MM_15_009_TEXT";
            htLanguageKeyTbl[(UInt32)3034] = "IDS_MM_15_010_TEXT";
            // Header suffix n of "IDS_MM_15_010_LISTHEADERTEXT" sits at 3034 + n. LISTHEADERTEXT1
            // is 3035 and LISTHEADERTEXT10 is 3044.
            htLanguageKeyTbl[(UInt32)3035] = "IDS_MM_15_010_LISTHEADERTEXT1";
            htLanguageKeyTbl[(UInt32)3036] = "IDS_MM_15_010_LISTHEADERTEXT2";
            htLanguageKeyTbl[(UInt32)3037] = "IDS_MM_15_010_LISTHEADERTEXT3";
            htLanguageKeyTbl[(UInt32)3038] = "IDS_MM_15_010_LISTHEADERTEXT4";
            htLanguageKeyTbl[(UInt32)3039] = "IDS_MM_15_010_LISTHEADERTEXT5";
            htLanguageKeyTbl[(UInt32)3040] = "IDS_MM_15_010_LISTHEADERTEXT6";
            htLanguageKeyTbl[(UInt32)3041] = "IDS_MM_15_010_LISTHEADERTEXT7";
            htLanguageKeyTbl[(UInt32)3042] = "IDS_MM_15_010_LISTHEADERTEXT8";
            htLanguageKeyTbl[(UInt32)3043] = "IDS_MM_15_010_LISTHEADERTEXT9";
            htLanguageKeyTbl[(UInt32)3044] = "IDS_MM_15_010_LISTHEADERTEXT10";
            // The 002 filter pair takes 3045–3046. The list texts after it are grouped by the
            // three-digit number in the name: 008 has three entries, 009 has two and 010 has two,
            // ending at 3053.
            htLanguageKeyTbl[(UInt32)3045] = "IDS_MM_15_010_002LISTFILTERTEXT1";
            htLanguageKeyTbl[(UInt32)3046] = "IDS_MM_15_010_002LISTFILTERTEXT2";
            htLanguageKeyTbl[(UInt32)3047] = "IDS_MM_15_010_008LISTTEXT1";
            htLanguageKeyTbl[(UInt32)3048] = "IDS_MM_15_010_008LISTTEXT2";
            htLanguageKeyTbl[(UInt32)3049] = "IDS_MM_15_010_008LISTTEXT3";
            htLanguageKeyTbl[(UInt32)3050] = "IDS_MM_15_010_009LISTTEXT1";
            htLanguageKeyTbl[(UInt32)3051] = "IDS_MM_15_010_009LISTTEXT2";
            htLanguageKeyTbl[(UInt32)3052] = "IDS_MM_15_010_010LISTTEXT1";
            htLanguageKeyTbl[(UInt32)3053] = "IDS_MM_15_010_010LISTTEXT2";
            // The next id written after 3053 is 3057. Ids 3054, 3055 and 3056 are never assigned,
            // so a lookup on them returns null unless the caller's table already held a value.
            htLanguageKeyTbl[(UInt32)3057] = "IDS_MM_15_HELPTITLE";
            htLanguageKeyTbl[(UInt32)3058] = "IDS_MM_15_HELP_TEXT";
            // The GR2 group holds four sequences in a row: 01 suffixes 1–6 at 3059–3064, 02
            // suffixes 1–6 at 3065–3070, a single 03 entry at 3071 and a single 04 entry at 3072.
            htLanguageKeyTbl[(UInt32)3059] = "IDS_MM_15_GR2_01SELECTTEXT1";
            htLanguageKeyTbl[(UInt32)3060] = "IDS_MM_15_GR2_01SELECTTEXT2";
            htLanguageKeyTbl[(UInt32)3061] = "IDS_MM_15_GR2_01SELECTTEXT3";
            htLanguageKeyTbl[(UInt32)3062] = "IDS_MM_15_GR2_01SELECTTEXT4";
            htLanguageKeyTbl[(UInt32)3063] = "IDS_MM_15_GR2_01SELECTTEXT5";
            htLanguageKeyTbl[(UInt32)3064] = "IDS_MM_15_GR2_01SELECTTEXT6";
            htLanguageKeyTbl[(UInt32)3065] = "IDS_MM_15_GR2_02SELECTTEXT1";
            htLanguageKeyTbl[(UInt32)3066] = "IDS_MM_15_GR2_02SELECTTEXT2";
            htLanguageKeyTbl[(UInt32)3067] = "IDS_MM_15_GR2_02SELECTTEXT3";
            htLanguageKeyTbl[(UInt32)3068] = "IDS_MM_15_GR2_02SELECTTEXT4";
            htLanguageKeyTbl[(UInt32)3069] = "IDS_MM_15_GR2_02SELECTTEXT5";
            htLanguageKeyTbl[(UInt32)3070] = "IDS_MM_15_GR2_02SELECTTEXT6";
            htLanguageKeyTbl[(UInt32)3071] = "IDS_MM_15_GR2_03SELECTTEXT1";
            htLanguageKeyTbl[(UInt32)3072] = "IDS_MM_15_GR2_04SELECTTEXT1";
            // The "IDS_MM_15_016_" values fill 3073–3124 with no gaps. Its headers run to suffix
            // 13, so suffix n is at 3073 + n, ending at 3086.
            htLanguageKeyTbl[(UInt32)3073] = "IDS_MM_15_016_TEXT";
            htLanguageKeyTbl[(UInt32)3074] = "IDS_MM_15_016_LISTHEADERTEXT1";
            htLanguageKeyTbl[(UInt32)3075] = "IDS_MM_15_016_LISTHEADERTEXT2";
            htLanguageKeyTbl[(UInt32)3076] = "IDS_MM_15_016_LISTHEADERTEXT3";
            htLanguageKeyTbl[(UInt32)3077] = "IDS_MM_15_016_LISTHEADERTEXT4";
            htLanguageKeyTbl[(UInt32)3078] = "IDS_MM_15_016_LISTHEADERTEXT5";
            htLanguageKeyTbl[(UInt32)3079] = "IDS_MM_15_016_LISTHEADERTEXT6";
            htLanguageKeyTbl[(UInt32)3080] = "IDS_MM_15_016_LISTHEADERTEXT7";
            htLanguageKeyTbl[(UInt32)3081] = "IDS_MM_15_016_LISTHEADERTEXT8";
            htLanguageKeyTbl[(UInt32)3082] = "IDS_MM_15_016_LISTHEADERTEXT9";
            htLanguageKeyTbl[(UInt32)3083] = "IDS_MM_15_016_LISTHEADERTEXT10";
            htLanguageKeyTbl[(UInt32)3084] = "IDS_MM_15_016_LISTHEADERTEXT11";
            htLanguageKeyTbl[(UInt32)3085] = "IDS_MM_15_016_LISTHEADERTEXT12";
            htLanguageKeyTbl[(UInt32)3086] = "IDS_MM_15_016_LISTHEADERTEXT13";
            // Five filter pairs take ten consecutive ids, with TEXT1 at the odd id and TEXT2 at
            // the even one. The 002 pair is at 3087/3088 and the 013 pair at 3095/3096.
            htLanguageKeyTbl[(UInt32)3087] = "IDS_MM_15_016_002LISTFILTERTEXT1";
            htLanguageKeyTbl[(UInt32)3088] = "IDS_MM_15_016_002LISTFILTERTEXT2";
            htLanguageKeyTbl[(UInt32)3089] = "IDS_MM_15_016_004LISTFILTERTEXT1";
            htLanguageKeyTbl[(UInt32)3090] = "IDS_MM_15_016_004LISTFILTERTEXT2";
            htLanguageKeyTbl[(UInt32)3091] = "IDS_MM_15_016_005LISTFILTERTEXT1";
            htLanguageKeyTbl[(UInt32)3092] = "IDS_MM_15_016_005LISTFILTERTEXT2";
            htLanguageKeyTbl[(UInt32)3093] = "IDS_MM_15_016_012LISTFILTERTEXT1";
            htLanguageKeyTbl[(UInt32)3094] = "IDS_MM_15_016_012LISTFILTERTEXT2";
            htLanguageKeyTbl[(UInt32)3095] = "IDS_MM_15_016_013LISTFILTERTEXT1";
            htLanguageKeyTbl[(UInt32)3096] = "IDS_MM_15_016_013LISTFILTERTEXT2";
            // The 28 list texts at 3097–3124 are grouped by the three-digit number in the name.
            // 003 has 6 entries, 006 has 4, 007 has 7, and 008, 009 and 010 have 3 each, which
            // brings the run to 3122.
            htLanguageKeyTbl[(UInt32)3097] = "IDS_MM_15_016_003LISTTEXT1";
            htLanguageKeyTbl[(UInt32)3098] = "IDS_MM_15_016_003LISTTEXT2";
            htLanguageKeyTbl[(UInt32)3099] = "IDS_MM_15_016_003LISTTEXT3";
            htLanguageKeyTbl[(UInt32)3100] = "IDS_MM_15_016_003LISTTEXT4";
            htLanguageKeyTbl[(UInt32)3101] = "IDS_MM_15_016_003LISTTEXT5";
            htLanguageKeyTbl[(UInt32)3102] = "IDS_MM_15_016_003LISTTEXT6";
            htLanguageKeyTbl[(UInt32)3103] = "IDS_MM_15_016_006LISTTEXT1";
            htLanguageKeyTbl[(UInt32)3104] = "IDS_MM_15_016_006LISTTEXT2";
            htLanguageKeyTbl[(UInt32)3105] = "IDS_MM_15_016_006LISTTEXT3";
            htLanguageKeyTbl[(UInt32)3106] = "IDS_MM_15_016_006LISTTEXT4";
            htLanguageKeyTbl[(UInt32)3107] = "IDS_MM_15_016_007LISTTEXT1";
            htLanguageKeyTbl[(UInt32)3108] = "IDS_MM_15_016_007LISTTEXT2";
            htLanguageKeyTbl[(UInt32)3109] = "IDS_MM_15_016_007LISTTEXT3";
            htLanguageKeyTbl[(UInt32)3110] = "IDS_MM_15_016_007LISTTEXT4";
            htLanguageKeyTbl[(UInt32)3111] = "IDS_MM_15_016_007LISTTEXT5";
            htLanguageKeyTbl[(UInt32)3112] = "IDS_MM_15_016_007LISTTEXT6";
            htLanguageKeyTbl[(UInt32)3113] = "IDS_MM_15_016_007LISTTEXT7";
            htLanguageKeyTbl[(UInt32)3114] = "IDS_MM_15_016_008LISTTEXT1";
            htLanguageKeyTbl[(UInt32)3115] = "IDS_MM_15_016_008LISTTEXT2";
            htLanguageKeyTbl[(UInt32)3116] = "IDS_MM_15_016_008LISTTEXT3";
            htLanguageKeyTbl[(UInt32)3117] = "IDS_MM_15_016_009LISTTEXT1";
            htLanguageKeyTbl[(UInt32)3118] = "IDS_MM_15_016_009LISTTEXT2";
            htLanguageKeyTbl[(UInt32)3119] = "IDS_MM_15_016_009LISTTEXT3";
            htLanguageKeyTbl[(UInt32)3120] = "IDS_MM_15_016_010LISTTEXT1";
            htLanguageKeyTbl[(UInt32)3121] = "IDS_MM_15_016_010LISTTEXT2";
            htLanguageKeyTbl[(UInt32)3122] = "IDS_MM_15_016_010LISTTEXT3";
            // The 011 pair at 3123–3124 closes the 3000 range. Its highest id is 3124.
            htLanguageKeyTbl[(UInt32)3123] = "IDS_MM_15_016_011LISTTEXT1";
            htLanguageKeyTbl[(UInt32)3124] = "IDS_MM_15_016_011LISTTEXT2";
            // Every value from 4000 to 4040 begins with "IDS_SVI_01_". The 41 ids run without a
            // gap and in numeric order, unlike parts of the 2000 range.
            htLanguageKeyTbl[(UInt32)4000] = "IDS_SVI_01_SUBTITLE";
            htLanguageKeyTbl[(UInt32)4001] = "IDS_SVI_01_DLGTITLE";
            htLanguageKeyTbl[(UInt32)4002] = "IDS_SVI_01_ERRTITLE";
            // The three-digit numbers inside these names skip values while the ids stay
            // consecutive, so the id cannot be worked out from the name. "IDS_SVI_01_006_TEXT"
            // lands on 4006, but "IDS_SVI_01_012_TEXT" is at 4010 and "IDS_SVI_01_017_TEXT" at
            // 4014.
            htLanguageKeyTbl[(UInt32)4003] = "IDS_SVI_01_002_TEXT";
            htLanguageKeyTbl[(UInt32)4004] = "IDS_SVI_01_003_TEXT";
            htLanguageKeyTbl[(UInt32)4005] = "IDS_SVI_01_004_TEXT";
            htLanguageKeyTbl[(UInt32)4006] = "IDS_SVI_01_006_TEXT";
            htLanguageKeyTbl[(UInt32)4007] = "IDS_SVI_01_007_TEXT";
            htLanguageKeyTbl[(UInt32)4008] = "IDS_SVI_01_008_TEXT";
            htLanguageKeyTbl[(UInt32)4009] = "IDS_SVI_01_009_TEXT";
            htLanguageKeyTbl[(UInt32)4010] = "IDS_SVI_01_012_TEXT";
            htLanguageKeyTbl[(UInt32)4011] = "IDS_SVI_01_013_TEXT";
            htLanguageKeyTbl[(UInt32)4012] = "IDS_SVI_01_015_TEXT";
            htLanguageKeyTbl[(UInt32)4013] = "IDS_SVI_01_016_TEXT";
            htLanguageKeyTbl[(UInt32)4014] = "IDS_SVI_01_017_TEXT";
            // Header suffix n of "IDS_SVI_01_017_LISTHEADERTEXT" sits at 4014 + n, giving 4015
            // through 4019.
            htLanguageKeyTbl[(UInt32)4015] = "IDS_SVI_01_017_LISTHEADERTEXT1";
            htLanguageKeyTbl[(UInt32)4016] = "IDS_SVI_01_017_LISTHEADERTEXT2";
            htLanguageKeyTbl[(UInt32)4017] = "IDS_SVI_01_017_LISTHEADERTEXT3";
            htLanguageKeyTbl[(UInt32)4018] = "IDS_SVI_01_017_LISTHEADERTEXT4";
            htLanguageKeyTbl[(UInt32)4019] = "IDS_SVI_01_017_LISTHEADERTEXT5";
            // The 13 list texts at 4020–4032 are grouped by the number before LISTTEXT: 001 and
            // 002 have one entry each, 003 and 004 have three each, and 005 has five.
            htLanguageKeyTbl[(UInt32)4020] = "IDS_SVI_01_017_001LISTTEXT1";
            htLanguageKeyTbl[(UInt32)4021] = "IDS_SVI_01_017_002LISTTEXT1";
            htLanguageKeyTbl[(UInt32)4022] = "IDS_SVI_01_017_003LISTTEXT1";
            htLanguageKeyTbl[(UInt32)4023] = "IDS_SVI_01_017_003LISTTEXT2";
            htLanguageKeyTbl[(UInt32)4024] = "IDS_SVI_01_017_003LISTTEXT3";
            htLanguageKeyTbl[(UInt32)4025] = "IDS_SVI_01_017_004LISTTEXT1";
            htLanguageKeyTbl[(UInt32)4026] = "IDS_SVI_01_017_004LISTTEXT2";
            htLanguageKeyTbl[(UInt32)4027] = "IDS_SVI_01_017_004LISTTEXT3";
            htLanguageKeyTbl[(UInt32)4028] = "IDS_SVI_01_017_005LISTTEXT1";
            htLanguageKeyTbl[(UInt32)4029] = "IDS_SVI_01_017_005LISTTEXT2";
            htLanguageKeyTbl[(UInt32)4030] = "IDS_SVI_01_017_005LISTTEXT3";
            htLanguageKeyTbl[(UInt32)4031] = "IDS_SVI_01_017_005LISTTEXT4";
            htLanguageKeyTbl[(UInt32)4032] = "IDS_SVI_01_017_005LISTTEXT5";
            // The remaining SVI values take 4033 through 4040, one statement per id, in the same
            // ascending order.
            htLanguageKeyTbl[(UInt32)4033] = "IDS_SVI_01_018_TEXT";
            htLanguageKeyTbl[(UInt32)4034] = "IDS_SVI_01_019_TEXT";
            htLanguageKeyTbl[(UInt32)4035] = "IDS_SVI_01_020_TEXT";
            htLanguageKeyTbl[(UInt32)4036] = "IDS_SVI_01_021_TEXT";
            htLanguageKeyTbl[(UInt32)4037] = "IDS_SVI_01_021_COLORTEXT2";
            htLanguageKeyTbl[(UInt32)4038] = "IDS_SVI_01_021_OPERATIONTEXT";
            htLanguageKeyTbl[(UInt32)4039] = "IDS_SVI_01_022_TEXT";
            // 4040 is the highest id written in the 4000 range. After this statement the table
            // holds all 441 entries. It also keeps any keys the caller had put in earlier that are
            // not among these ids.
            htLanguageKeyTbl[(UInt32)4040] = "IDS_SVI_01_023_TEXT";

            // The method returns true on every path that gets this far, so the result says nothing
            // about what the table contains. A failure shows up only as an exception from one of
            // the writes, such as a null table or a read-only or fixed-size Hashtable wrapper,
            // which rejects the indexer's set with NotSupportedException. Any entries written
            // before that exception stay in the table.
            return true;
        }

        #endregion
    }
}
