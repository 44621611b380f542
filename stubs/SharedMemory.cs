// Stand-in for the host diagnostic program's shared memory area, which is not part of this module.
// It reads the sharedMemory element of the host file that SVI_01_HOST names (see README).
using System;
using System.Text;
using System.Xml;

namespace CS_MODULE
{
    /// <summary>
    /// ソフトウェア品番情報
    /// </summary>
    public struct SOFTWARE_INFO_SVI_01
    {
        /// <summary>
        /// ソフトウェア品番
        /// </summary>
        public byte[] bySoftwareNum;

        /// <summary>
        /// ソフトウェア品番サイズ
        /// </summary>
        public ushort unSoftwareSize;

        /// <summary>
        /// 書込みフラグ
        /// </summary>
        public byte byWriteFlg;
    }

    /// <summary>
    /// ECU情報
    /// </summary>
    public struct ECU_DATA_SVI_01
    {
        /// <summary>
        /// ECU ID
        /// </summary>
        public ushort unEcuId;

        /// <summary>
        /// プロトコルID
        /// </summary>
        public ushort unProtocolID;

        /// <summary>
        /// ECU品番
        /// </summary>
        public byte[] byEcuPartNum;

        /// <summary>
        /// ECU品番サイズ
        /// </summary>
        public ushort unEcuPartSize;

        /// <summary>
        /// ハードウェア品番
        /// </summary>
        public byte[] byHWPartNum;

        /// <summary>
        /// ハードウェア品番サイズ
        /// </summary>
        public ushort unHWPartSize;

        /// <summary>
        /// アドレス種別
        /// </summary>
        public ushort unAddressType;

        /// <summary>
        /// 診断アドレス
        /// </summary>
        public byte[] byDiagAddressNum;

        /// <summary>
        /// 診断アドレスサイズ
        /// </summary>
        public ushort unDiagAddressSize;

        /// <summary>
        /// ECUシリアル番号
        /// </summary>
        public byte[] byEcuSerialNum;

        /// <summary>
        /// ECUシリアル番号サイズ
        /// </summary>
        public ushort unEcuSerialSize;

        /// <summary>
        /// cBESTデータ
        /// </summary>
        public byte[] bycBESTDataNum;

        /// <summary>
        /// cBESTデータサイズ
        /// </summary>
        public ushort uncBESTDataSize;

        /// <summary>
        /// ソフトウェア品番数
        /// </summary>
        public ushort unSoftwareNumTotal;

        /// <summary>
        /// 取得後のソフトウェア品番数
        /// </summary>
        public ushort unAfterSoftwareNumTotal;

        /// <summary>
        /// ソフトウェア品番情報
        /// </summary>
        public SOFTWARE_INFO_SVI_01[] stSoftwareInfo;
    }

    /// <summary>
    /// ホストの共有メモリ（スタンドイン）
    /// </summary>
    public class SharedMemory
    {
        #region 変数宣言

        /// <summary>
        /// 共有メモリ（ホストファイルのsharedMemory要素）
        /// </summary>
        private XmlElement m_clsSharedMemory;

        #endregion

        #region Public Method

        /// <summary>
        /// 共有メモリのマップ
        /// </summary>
        /// <returns>true:成功 false:ホストファイル又はsharedMemory要素が無い</returns>
        public bool MapSharedMemory()
        {
            XmlDocument clsHostDocument = ClsBroker.LoadHostFile();
            m_clsSharedMemory = (clsHostDocument == null) ? null : (XmlElement)clsHostDocument.SelectSingleNode("host/sharedMemory");
            return m_clsSharedMemory != null;
        }

        /// <summary>
        /// 共有メモリのアンマップ
        /// </summary>
        public void UnmapSharedMemory()
        {
            m_clsSharedMemory = null;
        }

        /// <summary>
        /// XML作成データの取得
        /// </summary>
        /// <param name="o_unEcuGroupNum">ECUグループ数</param>
        /// <param name="o_byVinNo">VIN（17バイト、空白埋め）</param>
        /// <param name="o_bySwinChgV514">SWIN（20バイト、空白埋め、無い場合は0埋め）</param>
        /// <param name="o_bySwinChgV552">SWIN（20バイト、空白埋め、無い場合は0埋め）</param>
        public void read_xmldata_SVI01(out ushort o_unEcuGroupNum, out byte[] o_byVinNo, out byte[] o_bySwinChgV514, out byte[] o_bySwinChgV552)
        {
            o_unEcuGroupNum = (ushort)m_clsSharedMemory.SelectNodes("ecuGroup").Count;
            o_byVinNo = Encoding.ASCII.GetBytes(m_clsSharedMemory.GetAttribute("vinNo").PadRight(17));
            o_bySwinChgV514 = GetSwin(m_clsSharedMemory.GetAttribute("swinChgV514"));
            o_bySwinChgV552 = GetSwin(m_clsSharedMemory.GetAttribute("swinChgV552"));
        }

        /// <summary>
        /// ECUグループのECU数の取得
        /// </summary>
        /// <param name="unPos">グループ先頭のECU位置</param>
        /// <returns>ECU数（グループ先頭でない位置は0）</returns>
        public ushort read_SUEcuPartNum_SVI01(ushort unPos)
        {
            int nGroupStartPos = 0;
            foreach (XmlNode clsGroup in m_clsSharedMemory.SelectNodes("ecuGroup"))
            {
                int nEcuNum = clsGroup.SelectNodes("ecu").Count;
                if (nGroupStartPos == unPos)
                {
                    return (ushort)nEcuNum;
                }
                nGroupStartPos += nEcuNum;
            }
            return 0;
        }

        /// <summary>
        /// ECU情報の取得
        /// </summary>
        /// <param name="unPos">ECU位置（全グループを通した文書順）</param>
        /// <param name="o_unNextPos">次のECU位置</param>
        /// <returns>ECU情報</returns>
        public ECU_DATA_SVI_01 read_EcuInfo_SVI01(ushort unPos, out ushort o_unNextPos)
        {
            XmlElement clsEcu = (XmlElement)m_clsSharedMemory.SelectNodes("ecuGroup/ecu")[unPos];
            XmlNodeList clsSoftwares = clsEcu.SelectNodes("software");
            ECU_DATA_SVI_01 stEcuInfo = new ECU_DATA_SVI_01();

            stEcuInfo.unEcuId = GetNumber(clsEcu.GetAttribute("ecuId"));
            stEcuInfo.unProtocolID = GetNumber(clsEcu.GetAttribute("protocolId"));
            stEcuInfo.byEcuPartNum = Encoding.ASCII.GetBytes(clsEcu.GetAttribute("ecuPartNum"));
            stEcuInfo.unEcuPartSize = (ushort)stEcuInfo.byEcuPartNum.Length;
            stEcuInfo.byHWPartNum = Encoding.ASCII.GetBytes(clsEcu.GetAttribute("hwPartNum"));
            stEcuInfo.unHWPartSize = (ushort)stEcuInfo.byHWPartNum.Length;
            stEcuInfo.unAddressType = ushort.Parse(clsEcu.GetAttribute("addressType"));
            stEcuInfo.byDiagAddressNum = Encoding.ASCII.GetBytes(clsEcu.GetAttribute("diagAddress"));
            stEcuInfo.unDiagAddressSize = (ushort)stEcuInfo.byDiagAddressNum.Length;
            stEcuInfo.byEcuSerialNum = Encoding.ASCII.GetBytes(clsEcu.GetAttribute("serialNum"));
            stEcuInfo.unEcuSerialSize = (ushort)stEcuInfo.byEcuSerialNum.Length;

            // cBestData is hex text: two characters a byte.
            string strCBestData = clsEcu.GetAttribute("cBestData");
            stEcuInfo.bycBESTDataNum = new byte[strCBestData.Length / 2];
            for (int i = 0; i < stEcuInfo.bycBESTDataNum.Length; i++)
            {
                stEcuInfo.bycBESTDataNum[i] = Convert.ToByte(strCBestData.Substring(i * 2, 2), 16);
            }
            stEcuInfo.uncBESTDataSize = (ushort)stEcuInfo.bycBESTDataNum.Length;

            stEcuInfo.unSoftwareNumTotal = ushort.Parse(clsEcu.GetAttribute("softwareNumTotal"));
            stEcuInfo.unAfterSoftwareNumTotal = (ushort)clsSoftwares.Count;
            stEcuInfo.stSoftwareInfo = new SOFTWARE_INFO_SVI_01[clsSoftwares.Count];
            for (int i = 0; i < clsSoftwares.Count; i++)
            {
                XmlElement clsSoftware = (XmlElement)clsSoftwares[i];
                stEcuInfo.stSoftwareInfo[i].bySoftwareNum = Encoding.ASCII.GetBytes(clsSoftware.GetAttribute("num"));
                stEcuInfo.stSoftwareInfo[i].unSoftwareSize = (ushort)stEcuInfo.stSoftwareInfo[i].bySoftwareNum.Length;
                stEcuInfo.stSoftwareInfo[i].byWriteFlg = byte.Parse(clsSoftware.GetAttribute("writeFlg"));
            }

            o_unNextPos = (ushort)(unPos + 1);
            return stEcuInfo;
        }

        /// <summary>
        /// 照合結果の取得
        /// </summary>
        /// <returns>照合結果</returns>
        public uint read_matchstatus_SVI01()
        {
            return uint.Parse(m_clsSharedMemory.GetAttribute("matchStatus"));
        }

        /// <summary>
        /// Ads通信結果の取得
        /// </summary>
        /// <returns>Ads通信結果</returns>
        public uint read_AdsSWINRet_SVI01()
        {
            return uint.Parse(m_clsSharedMemory.GetAttribute("adsSwinRet"));
        }

        #endregion

        #region Private Method

        /// <summary>
        /// SWINの20バイト配列を作成
        /// </summary>
        /// <param name="strSwin">SWIN</param>
        /// <returns>空白埋めのSWIN、空の場合は0埋め</returns>
        private static byte[] GetSwin(string strSwin)
        {
            return (strSwin.Length == 0) ? new byte[20] : Encoding.ASCII.GetBytes(strSwin.PadRight(20));
        }

        /// <summary>
        /// 数値の取得（0xで始まる場合は16進数）
        /// </summary>
        /// <param name="strNumber">数値テキスト</param>
        /// <returns>数値</returns>
        private static ushort GetNumber(string strNumber)
        {
            return Convert.ToUInt16(strNumber, strNumber.StartsWith("0x") ? 16 : 10);
        }

        #endregion
    }
}
