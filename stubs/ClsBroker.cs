// Stand-in for the host diagnostic program's broker, which is not part of this module.
// It answers from the host file that the environment variable SVI_01_HOST names (see README).
using System;
using System.IO;
using System.Xml;

namespace CS_MODULE
{
    /// <summary>
    /// ホストのブローカー（スタンドイン）
    /// </summary>
    public class ClsBroker
    {
        #region Public Method

        /// <summary>
        /// ホストから渡された機能番号を取得
        /// </summary>
        /// <returns>機能番号（host要素のfunction属性）</returns>
        public uint GetFunction()
        {
            return uint.Parse(LoadHostFile().DocumentElement.GetAttribute("function"));
        }

        /// <summary>
        /// ホストが受信したネットワークXMLのパスを取得
        /// </summary>
        /// <returns>ホストファイルのフォルダから見たecuSupplyChgXml属性のパス</returns>
        public string GetEcuSupplyChgXMLName()
        {
            string strHostPath = Path.GetFullPath(Environment.GetEnvironmentVariable("SVI_01_HOST"));
            return Path.Combine(Path.GetDirectoryName(strHostPath), LoadHostFile().DocumentElement.GetAttribute("ecuSupplyChgXml"));
        }

        /// <summary>
        /// ホストファイルの読込み
        /// </summary>
        /// <returns>ホストファイル、無い場合はnull</returns>
        public static XmlDocument LoadHostFile()
        {
            string strHostPath = Environment.GetEnvironmentVariable("SVI_01_HOST");
            if (string.IsNullOrEmpty(strHostPath) || !File.Exists(strHostPath))
            {
                return null;
            }
            XmlDocument clsHostDocument = new XmlDocument();
            clsHostDocument.XmlResolver = null;
            clsHostDocument.Load(strHostPath);
            return clsHostDocument;
        }

        #endregion
    }
}
