using System;
using System.Collections;
using System.IO;
using System.Xml.XPath;

namespace CS_MODULE
{
    /// <summary>
    /// Answers the screen texts: the ID to key pairs come from clsRsdAccess, the text of each key
    /// from the language file that ships beside the module (SVI_01_Language.xml).
    /// </summary>
    public class clsDdbAccess
    {
        #region 変数宣言

        /// <summary>
        /// 言語ファイル名称
        /// </summary>
        private const string LANGUAGE_FILE_NAME = "SVI_01_Language.xml";

        /// <summary>
        /// 言語テーブル（ID→テキスト）
        /// </summary>
        private Hashtable m_htLanguageTbl = new Hashtable();

        #endregion

        #region Public Method

        /// <summary>
        /// 言語テーブルの作成
        /// </summary>
        /// <param name="u4MainFuncID">メイン機能ID</param>
        /// <returns>言語テーブル作成結果</returns>
        public bool MakeLanguageTbl(UInt32 u4MainFuncID)
        {
            Hashtable htLanguageKeyTbl = new Hashtable();
            clsRsdAccess clsRsd = new clsRsdAccess();
            clsRsd.MakeLanguageKeyTbl(u4MainFuncID, ref htLanguageKeyTbl);

            XPathNavigator clsLanguage = new XPathDocument(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LANGUAGE_FILE_NAME)).CreateNavigator();
            foreach (DictionaryEntry stKey in htLanguageKeyTbl)
            {
                XPathNavigator clsText = clsLanguage.SelectSingleNode("/language/text[@key='" + stKey.Value + "']");
                if (clsText != null)
                {
                    m_htLanguageTbl[stKey.Key] = clsText.Value;
                }
            }
            return true;
        }

        /// <summary>
        /// テキストの取得
        /// </summary>
        /// <param name="u4TextID">テキストID</param>
        /// <returns>テキスト（無い場合は空文字）</returns>
        public string getString(UInt32 u4TextID)
        {
            return (string)m_htLanguageTbl[u4TextID] ?? "";
        }

        #endregion
    }
}
