/*
 * Collects vehicle and ECU data from shared memory into an XML request file that ends with a
 * SHA-256 hash of its key fields, deletes saved XML files for the same VIN, and drives the chain
 * of modal dialogs that starts at the 012 screen. SVI_01_012Process is the central loop: it either
 * writes the XML and closes the menu, or shows dialogs and branches on the result codes they
 * return. The network XML named by ClsBroker feeds both the 012 result handling and
 * Make017ListData. Make017ListData must run before Chk017ShowFlg and CreateCSVFile, because it
 * fills the static 017 list, the update-limit position and the string table they read. The dialog
 * helpers run through the static instance m_SVI_01_CP, so that instance must be assigned before
 * SVI_01_012Process runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Security.Cryptography;

namespace CS_MODULE
{
    /// <summary>
    /// ã‚¢ã‚·ã‚¹ãƒˆã‚¯ãƒ©ã‚¹
    /// </summary>
    public class SVI_01_CommonProcess : Form
    {
		#region å¤‰æ•°å®£è¨€

        /// <summary>
        /// CommonProcessã‚¢ã‚·ã‚¹ãƒˆã‚¯ãƒ©ã‚¹ç”¨å¤‰æ•°
        /// </summary>
		public static SVI_01_CommonProcess m_SVI_01_CP;

        /// <summary>
        /// 017ç”»é¢ãƒªã‚¹ãƒˆãƒ‡ãƒ¼ã‚¿æ ¼ç´å¤‰æ•°
        /// </summary>
        private static SVI_01_017_LISTDATA[] m_st017ListData;

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ¼ãƒãƒƒãƒˆãƒã‚§ãƒƒã‚¯çµæœå¤‰æ•°
        /// </summary>
        private ushort m_unFormatChkRet;

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«ä½œæˆãƒ•ãƒ©ã‚°å¤‰æ•°
        /// </summary>
        private bool m_bXmlCreateFlg;

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«ä½œæˆåç§°å¤‰æ•°
        /// </summary>
        private string m_strCreateXMLName = "";

        /// <summary>
        /// csvãƒ•ã‚¡ã‚¤ãƒ«ä½œæˆåç§°å¤‰æ•°
        /// </summary>
        private string m_strCreateCSVName = "";

        /// <summary>
        /// ã‚¨ãƒ©ãƒ¼ã‚³ãƒ¼ãƒ‰æ ¼ç´å¤‰æ•°
        /// </summary>
        private ushort m_unErrorCode;

        /// <summary>
        /// æ›´æ–°åˆ¶é™ç®‡æ‰€æ ¼ç´å¤‰æ•°
        /// </summary>
        private short m_nUpdateLimitPos;

        /// <summary>
        /// æ›´æ–°å¯æ›¸é¢ã®ä½œæˆãƒ•ãƒ©ã‚°
        /// </summary>
        private bool m_bAssyInfoFlg = true;

        /// <summary>
        /// 009ç”»é¢ã®ç™½ã„éƒ¨åˆ†ã®èª¬æ˜æ–‡
        /// </summary>
        private string m_str009WhiteAreaText = "";

        /// <summary>
        /// 012ç”»é¢å‡¦ç†ä¸­ãƒ•ãƒ©ã‚°
        /// </summary>
        private bool m_b012ScreenProcessFlg;

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«ä¸€è¦§
        /// </summary>
        private string[] m_strXmlFiles;

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«å…¨æ•°
        /// </summary>
        private ushort m_unAllFileNum;

        /// <summary>
        /// xmlå–è¾¼å¯¾è±¡ãƒ•ã‚¡ã‚¤ãƒ«
        /// </summary>
        private ushort m_unProcessingFileNum;

        /// <summary>
        ///  xmlãƒ•ã‚¡ã‚¤ãƒ«å‡¦ç†ä¸­å€¤
        /// </summary>
        private ushort m_unSetXMLFileProcess;

		/// <summary>
		/// DataBaseã‚¢ã‚¯ã‚»ã‚¹ç”¨ã‚¢ã‚·ã‚¹ãƒˆã‚¯ãƒ©ã‚¹ç”¨å¤‰æ•°
		/// </summary>
		private clsDdbAccess m_ddb;

        #endregion

        #region ãƒ¡ã‚½ãƒƒãƒ‰

        /// <summary>
        /// ãƒ•ã‚¡ã‚¤ãƒ«åç§°
        /// </summary>
        private string m_strFileName = "";

        /// <summary>
        /// ãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ«ãƒ€ãƒ‘ã‚¹
        /// </summary>
        private string m_strFolderPath = "";

        /// <summary>
        /// ãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ«ãƒ€ãƒ‘ã‚¹
        /// </summary>
        private string m_strCsvFolderPath = "";

        /// <summary>
        /// ã‚³ã‚³ãƒ‘ã‚¹ãƒ‰ã‚­ãƒ¥ãƒ¡ãƒ³ãƒˆå–å¾—IFå®£è¨€
        /// </summary>
        /// <param name="hwndOwner"></param>
        /// <param name="nFolder"></param>
        /// <param name="hToken"></param>
        /// <param name="dwFlags"></param>
        /// <param name="pszPath"></param>
        /// <returns></returns>
        [DllImport("shell32.dll", EntryPoint = "SHGetFolderPath")]
        static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, [Out] StringBuilder pszPath);

        #endregion

		#region ã‚¤ãƒ™ãƒ³ãƒˆ

		/// <summary>
		/// ã‚³ãƒ³ã‚¹ãƒˆãƒ©ã‚¯ã‚¿
		/// </summary>
		public SVI_01_CommonProcess()
		{
		}

		/// <summary>
		/// SVI_01 ãƒ¡ãƒ‹ãƒ¥ãƒ¼ç”»é¢ ãƒ­ãƒ¼ãƒ‰ã‚¤ãƒ™ãƒ³ãƒˆ
		/// </summary>
		/// <param name="sender"><see cref="Object" />.</param>
		/// <param name="e"><see cref="EventArgs" />.</param>
		private void SVI_01_Process_Load(object sender, EventArgs e)
		{
		}

        #endregion

        /// <summary>
        /// XMLãƒ•ã‚¡ã‚¤ãƒ«ã‚’ä½œæˆã™ã‚‹ã€‚
        /// </summary>
        /// <returns>XMLãƒ•ã‚¡ã‚¤ãƒ«ã®ä½œæˆãƒã‚§ãƒƒã‚¯ã‚’è¡Œã„ãªãŒã‚‰ä½œæˆã™ã‚‹ãŸã‚ã€æˆ»ã‚Šå€¤ã¯ç„¡ã—ã¨ã™ã‚‹ã€‚</returns>
        public bool SVI_01_CreateXML()
        {
            // Builds one XML document while filling a byte buffer with the same fields (trailing
            // spaces trimmed) and hashes that buffer into a final ifHash element. The file is then
            // written to the vehicle-info folder and its name is kept for getCreateXML. Returns
            // true only when the whole sequence finishes. A failed shared-memory mapping, or any
            // exception in the try block, returns false, and in that case no file may exist.
            string strSavePath = "";
            ClsBroker clsBroker = new ClsBroker();
            SharedMemory sharedMem = new SharedMemory();
            // These fixed-size buffers are only initial values; read_xmldata_SVI01 replaces all
            // three through its out parameters.
            byte[] bySVI_01_VinNo = new byte[17];
            byte[] bySwinChgV514 = new byte[20];
            byte[] bySwinChgV552 = new byte[20];
            ushort unEcuListNum = 0;
            ushort unEcuAssyArraySize = 0;
            // Read cursor into the shared-memory ECU records. read_EcuInfo_SVI01 moves it forward
            // through its out parameter, and it carries over from one ECU list to the next.
            ushort unSVI_01_ECUInfoPos = 0;
            string strTmp = "";
            string strWriteFlg = "";
            string strDiagAddress = "";
            string strAddressType = "";
            bool bEcuChkResult = true;
            // Holds the hex text of the cBEST bytes, which goes into the XML and, as ASCII, into
            // the hash.
            string CBestData = "";
            
            XmlDocument createXmlDocument = new XmlDocument();

            bool bCreateFlg = false;

            // The struct is replaced by each read_EcuInfo_SVI01 call, so this part-number buffer
            // only matters if no ECU entry is ever read.
            ECU_DATA_SVI_01 stECUInfo = new ECU_DATA_SVI_01();
            stECUInfo.byEcuPartNum = new byte[16];
            // The hash input buffer starts at 17 bytes, but the first resize sets it to exactly
            // the trimmed VIN length. After that it grows by exactly the number of bytes each
            // field adds, and k always holds the next write offset, which equals the current
            // length.
            Byte[] hashCreateData = new Byte[17];
            UInt32 k = 0;
            int i = 0;

            // Every read below depends on the mapping. When it fails, the method skips to the
            // unmap and returns false without building anything.
            if (sharedMem.MapSharedMemory())
            {
                try
                {
                    /* ãƒ¡ãƒ¢ãƒªãƒãƒƒãƒ—ãƒ•ã‚¡ã‚¤ãƒ«ã‚¢ã‚¯ã‚»ã‚¹ */
                    sharedMem.read_xmldata_SVI01(out unEcuListNum, out bySVI_01_VinNo, out bySwinChgV514, out bySwinChgV552);

                    // The root element "reqData" holds a vinNo element, one ecuInfo per kept ECU
                    // entry and, last, the ifHash element.
                    XmlElement root = createXmlDocument.CreateElement("reqData");
                    createXmlDocument.AppendChild(root);

                    XmlElement vinNo = createXmlDocument.CreateElement("vinNo");
                    // The XML gets all 17 VIN characters, padding spaces included. strTmp keeps
                    // this text for the file name, where spaces are removed.
                    strTmp = System.Text.Encoding.ASCII.GetString(bySVI_01_VinNo, 0, bySVI_01_VinNo.Length);
                    vinNo.InnerText = strTmp;
                    root.AppendChild(vinNo);
                    int j = 0;
                    // Scans back from the end past 0x20 bytes so that j ends at the last non-space
                    // byte. For "ABC" followed by 14 spaces, j becomes 2 and 3 bytes go into the
                    // hash. If every byte is a space, j ends at -1 and no bytes are added.
                    for (j = bySVI_01_VinNo.Length - 1; j >= 0; j--) { if (bySVI_01_VinNo[j] != 0x20) { break; } }
                    // At this point k is 0, so the buffer is resized to exactly j + 1 bytes and
                    // holds only the trimmed VIN.
                    Array.Resize(ref hashCreateData, (int)k + j + 1);
                    Array.Copy(bySVI_01_VinNo, 0, hashCreateData, k, j + 1);
                    k = k + (uint)j + 1;
                    
                    /* ä»£è¡¨ãƒˆãƒ¢ãƒ¼ã‚·ãƒ§ãƒ³å†…ã®ã™ã¹ã¦ã®ECUãƒªã‚¹ãƒˆã®æ•°åˆ†ç¹°ã‚Šè¿”ã™ */
                    for (i = 0; i < unEcuListNum; i++)
                    {
                        /* ECUãƒªã‚¹ãƒˆã®å„ã‚¢ãƒ¬ã‚¤æ•°ã‚’å–å¾— */
                        unEcuAssyArraySize = sharedMem.read_SUEcuPartNum_SVI01(unSVI_01_ECUInfoPos);

                        // The count for each ECU list is read at the current cursor before its
                        // entries. read_EcuInfo_SVI01 then moves the cursor past every entry it
                        // reads, so the lists are consumed one after another.
                        for (int j2 = 0; j2 < unEcuAssyArraySize; j2++)
                        {
                            /* ECUæƒ…å ±ã®å–å¾— */
                            stECUInfo = sharedMem.read_EcuInfo_SVI01(unSVI_01_ECUInfoPos, out unSVI_01_ECUInfoPos);

                            // The element is appended before the filter below runs. When the
                            // filter drops the entry, the element is removed again.
                            XmlElement ecuInfo = createXmlDocument.CreateElement("ecuInfo");
                            root.AppendChild(ecuInfo);

                            // For protocol ID 0x14, entries other than the first in their list are
                            // kept only if they carry a hardware part number or at least one
                            // non-empty software number. The first entry (j2 == 0) is always kept.
                            if ((stECUInfo.unProtocolID == 0x14) && (j2 != 0))
                            {
                                bool bKeepECU = false;
                                if (stECUInfo.unHWPartSize != 0)
                                {
                                    bKeepECU = true;
                                }
                                else
                                {
                                    // Scans the software entries up to unAfterSoftwareNumTotal.
                                    // One entry with a non-zero size is enough to keep the ECU.
                                    for (uint j3 = 0; j3 < stECUInfo.unAfterSoftwareNumTotal ; j3++)
                                    {
                                        if (stECUInfo.stSoftwareInfo[j3].unSoftwareSize != 0)
                                        {
                                            bKeepECU = true;
                                        }
                                    }
                                }
                                if (!bKeepECU)
                                {
                                    // Dropping the entry here also skips every hash contribution
                                    // below, so a dropped ECU adds nothing to the XML or the hash.
                                    root.RemoveChild(ecuInfo);
                                    continue;
                                }
                            }

                            // A zero size writes a self-closing ecuAssyNo element and adds nothing
                            // to the hash.
                            if (stECUInfo.unEcuPartSize == 0)
                            {
                                XmlElement ecuAssyNo = createXmlDocument.CreateElement("ecuAssyNo");
                                ecuAssyNo.IsEmpty = true;
                                ecuInfo.AppendChild(ecuAssyNo);
                            }
                            else
                            {
                                XmlElement ecuAssyNo = createXmlDocument.CreateElement("ecuAssyNo");
                                // The XML text uses the full reported size. Only the hash copy
                                // below is trimmed of trailing spaces.
                                ecuAssyNo.InnerText = System.Text.Encoding.ASCII.GetString(stECUInfo.byEcuPartNum, 0, stECUInfo.unEcuPartSize);
                                ecuInfo.AppendChild(ecuAssyNo);
                                for (j = stECUInfo.unEcuPartSize - 1; j >= 0; j--) { if (stECUInfo.byEcuPartNum[j] != 0x20) { break; } }
                                // Overwrites the size in the local struct copy with the trimmed
                                // length. For "12345  " (size 7) it becomes 5, and exactly those 5
                                // bytes are appended to the hash.
                                stECUInfo.unEcuPartSize = (ushort)(j + 1);
                                Array.Resize(ref hashCreateData, (int)k + stECUInfo.unEcuPartSize);
                                Array.Copy(stECUInfo.byEcuPartNum, 0, hashCreateData, k, stECUInfo.unEcuPartSize);
                                k = k + stECUInfo.unEcuPartSize;
                            }
                            // Same pattern as the part number: an empty element when the size is
                            // zero, otherwise the full text in the XML and the trimmed bytes in
                            // the hash.
                            if (stECUInfo.unHWPartSize == 0)
                            {
                                XmlElement hwPartNo = createXmlDocument.CreateElement("hwPartNo");
                                hwPartNo.IsEmpty = true;
                                ecuInfo.AppendChild(hwPartNo);
                            }
                            else
                            {
                                XmlElement hwPartNo = createXmlDocument.CreateElement("hwPartNo");
                                hwPartNo.InnerText = System.Text.Encoding.ASCII.GetString(stECUInfo.byHWPartNum, 0, stECUInfo.unHWPartSize);
                                ecuInfo.AppendChild(hwPartNo);
                                for (j = stECUInfo.unHWPartSize - 1; j >= 0; j--) { if (stECUInfo.byHWPartNum[j] != 0x20) { break; } }
                                stECUInfo.unHWPartSize = (ushort)(j + 1);
                                Array.Resize(ref hashCreateData, (int)k + stECUInfo.unHWPartSize);
                                Array.Copy(stECUInfo.byHWPartNum, 0, hashCreateData, k, stECUInfo.unHWPartSize);
                                k = k + stECUInfo.unHWPartSize;
                            }
                            XmlElement addressType = createXmlDocument.CreateElement("addressType");
                            addressType.InnerText = stECUInfo.unAddressType.ToString();
                            ecuInfo.AppendChild(addressType);
                            // The address type is written as decimal text. One byte of this same
                            // text then goes into the hash input.
                            strAddressType = stECUInfo.unAddressType.ToString();
                            Byte[] hashAdd1 = System.Text.Encoding.ASCII.GetBytes(strAddressType);
                            Array.Resize(ref hashCreateData, (int)k + 1);
                            Array.Copy(hashAdd1, 0, hashCreateData, (int)k, 1);
                            k = k + 1;                            
                            XmlElement diagAddress = createXmlDocument.CreateElement("diagAddress");
                            // The diagnostic address bytes are read as ASCII and upper-cased, so
                            // the XML and the hash both see the upper-case form.
                            strDiagAddress = System.Text.Encoding.ASCII.GetString(stECUInfo.byDiagAddressNum, 0, stECUInfo.unDiagAddressSize);
                            strDiagAddress = strDiagAddress.ToUpper();
                            diagAddress.InnerText = strDiagAddress;
                            ecuInfo.AppendChild(diagAddress);
                            // Adds unDiagAddressSize bytes taken from the upper-cased string. The
                            // string's ASCII length matches that size because it was decoded from
                            // exactly that many bytes.
                            Array.Resize(ref hashCreateData, (int)k + stECUInfo.unDiagAddressSize);
                            Byte[] hashNo1 = System.Text.Encoding.ASCII.GetBytes(strDiagAddress);
                            Array.Copy(hashNo1, 0, hashCreateData, (int)k, stECUInfo.unDiagAddressSize);
                            k = k + stECUInfo.unDiagAddressSize;

                            // The serial number appears only in the XML. No branch here adds it to
                            // the hash, so changing a serial number does not change ifHash.
                            if (stECUInfo.unEcuSerialSize == 0)
                            {
                                XmlElement serialNo = createXmlDocument.CreateElement("serialNo");
                                serialNo.IsEmpty = true;
                                ecuInfo.AppendChild(serialNo);
                            }
                            else
                            {
                                XmlElement serialNo = createXmlDocument.CreateElement("serialNo");
                                serialNo.InnerText = System.Text.Encoding.ASCII.GetString(stECUInfo.byEcuSerialNum, 0, stECUInfo.unEcuSerialSize);
                                ecuInfo.AppendChild(serialNo);
                            }
                            XmlElement swinList = createXmlDocument.CreateElement("swinList");
                            ecuInfo.AppendChild(swinList);
                            // A swin value is written only for ECU ID 0x1dc with the V514 buffer,
                            // or 0x1f2 with the V552 buffer, and only when the buffer's first byte
                            // is non-zero. Every other case gets a single empty swin element.
                            if ((stECUInfo.unEcuId == 0x1dc) && (bySwinChgV514[0] != 0x00))
                            {
                                XmlElement swin = createXmlDocument.CreateElement("swin");
                                // All 20 bytes go into the XML text, while the hash below takes
                                // them only up to the last non-space byte.
                                swin.InnerText = System.Text.Encoding.ASCII.GetString(bySwinChgV514, 0, 20);
                                swinList.AppendChild(swin);
                                // Same trailing-space scan as for the VIN, over the fixed 20-byte
                                // buffer. For "ABCDEFGH" followed by 12 spaces, j ends at 7 and 8
                                // bytes are appended.
                                for (j = 20 - 1; j >= 0; j--) { if (bySwinChgV514[j] != 0x20) { break; } }
                                Array.Resize(ref hashCreateData, (int)k + j +1);
                                Array.Copy(bySwinChgV514, 0, hashCreateData, k, j+1);
                                k = k + (uint)j + 1;
                            }
                            else if ((stECUInfo.unEcuId == 0x1f2) && (bySwinChgV552[0] != 0x00))
                            {
                                XmlElement swin = createXmlDocument.CreateElement("swin");
                                swin.InnerText = System.Text.Encoding.ASCII.GetString(bySwinChgV552, 0, 20);
                                swinList.AppendChild(swin);
                                // Mirrors the 0x1dc branch, using the V552 buffer.
                                for (j = 20 - 1; j >= 0; j--) { if (bySwinChgV552[j] != 0x20) { break; } }
                                Array.Resize(ref hashCreateData, (int)k + j + 1);
                                Array.Copy(bySwinChgV552, 0, hashCreateData, k, j + 1);
                                k = k + (uint)j + 1;
                            }
                            else
                            {
                                XmlElement swin = createXmlDocument.CreateElement("swin");
                                swin.IsEmpty = true;
                                swinList.AppendChild(swin);
                            }
                            XmlElement swNoList = createXmlDocument.CreateElement("swNoList");
                            ecuInfo.AppendChild(swNoList);
                            // Each non-empty software number adds its trimmed bytes followed by
                            // its flag text to the hash. When there is none, a single '0' is
                            // added instead. The three fallback branches below produce identical
                            // XML and hash bytes.
                            if (stECUInfo.unSoftwareNumTotal != 0)
                            {
                                // Software numbers are written only when both the total count and
                                // the after-update count are non-zero. The loop walks up to
                                // unAfterSoftwareNumTotal entries and skips entries whose size is
                                // zero.
                                if (stECUInfo.unAfterSoftwareNumTotal != 0)
                                {
                                    bEcuChkResult = true;
                                    // bEcuChkResult starts true and is cleared by the first
                                    // software number written. If it is still true after the loop,
                                    // no entry had data and the placeholder pair below is written.
                                    for (uint j4 = 0; j4 < stECUInfo.unAfterSoftwareNumTotal; j4++)
                                    {
                                        if (stECUInfo.stSoftwareInfo[j4].unSoftwareSize != 0)
                                        {
                                            // swNo and writeFlg are appended as sibling pairs
                                            // directly under swNoList, one pair per non-empty
                                            // software number, in entry order.
                                            XmlElement swNo = createXmlDocument.CreateElement("swNo");
                                            swNo.InnerText = System.Text.Encoding.ASCII.GetString(stECUInfo.stSoftwareInfo[j4].bySoftwareNum, 0, stECUInfo.stSoftwareInfo[j4].unSoftwareSize);
							                swNoList.AppendChild(swNo);
                                            // Trims trailing spaces before the number goes into
                                            // the hash. The XML text above already holds the
                                            // untrimmed value.
                                            for (j = stECUInfo.stSoftwareInfo[j4].unSoftwareSize - 1; j >= 0; j--) { if (stECUInfo.stSoftwareInfo[j4].bySoftwareNum[j] != 0x20) { break; } }
                                            stECUInfo.stSoftwareInfo[j4].unSoftwareSize = (ushort)(j + 1);
                                            Array.Resize(ref hashCreateData, (int)k + stECUInfo.stSoftwareInfo[j4].unSoftwareSize);
                                            Array.Copy(stECUInfo.stSoftwareInfo[j4].bySoftwareNum, 0, hashCreateData, k, stECUInfo.stSoftwareInfo[j4].unSoftwareSize);
                                            k = k + stECUInfo.stSoftwareInfo[j4].unSoftwareSize;
                                            XmlElement writeFlg = createXmlDocument.CreateElement("writeFlg");
                                            // Only 0x01 and 0x00 map to "1" and "0"; any other
                                            // flag byte gives empty text in the XML and the hash.
                                            switch (stECUInfo.stSoftwareInfo[j4].byWriteFlg)
                                            {
                                                case 0x01:
                                                    strWriteFlg = "1";
                                                    break;
                                                case 0x00:
                                                    strWriteFlg = "0";
                                                    break;
                                                default:
                                                    strWriteFlg = "";
                                                    break;
                                            }
                                            writeFlg.InnerText = strWriteFlg;
                                            swNoList.AppendChild(writeFlg);
                                            // The flag text adds one byte to the hash for "1" or
                                            // "0", and none when the text is empty.
                                            Byte[] hashAdd = System.Text.Encoding.ASCII.GetBytes(strWriteFlg);
                                            Array.Resize(ref hashCreateData, (int)k + hashAdd.Length);
                                            Array.Copy(hashAdd, 0, hashCreateData, (int)k, hashAdd.Length);
                                            k = k + (uint)hashAdd.Length;
                                            bEcuChkResult = false;
                                        }
                                    }
                                    // Reached when every software entry up to the after-update
                                    // count had size zero. It writes the same empty swNo plus
                                    // writeFlg "0" as the two branches below.
                                    if (bEcuChkResult == true)
                                    {
                                        XmlElement swNo = createXmlDocument.CreateElement("swNo");
                                        swNo.IsEmpty = true;
                                        swNoList.AppendChild(swNo);
                                        XmlElement writeFlg = createXmlDocument.CreateElement("writeFlg");
                                        writeFlg.InnerText = "0";
                                        swNoList.AppendChild(writeFlg);
                                        Byte[] hashAdd2 = System.Text.Encoding.ASCII.GetBytes("0");
                                        Array.Resize(ref hashCreateData, (int)k + 1);
                                        Array.Copy(hashAdd2, 0, hashCreateData, k, 1);
                                        k = k + 1;
                                    }
                                }
                                else
                                {
                                    // A non-zero total with a zero after-update count gives the
                                    // placeholder pair and a single '0' in the hash.
                                    XmlElement swNo = createXmlDocument.CreateElement("swNo");
                                    swNo.IsEmpty = true;
                                    swNoList.AppendChild(swNo);
                                    XmlElement writeFlg = createXmlDocument.CreateElement("writeFlg");
                                    writeFlg.InnerText = "0";
                                    swNoList.AppendChild(writeFlg);
                                    Byte[] hashAdd2 = System.Text.Encoding.ASCII.GetBytes("0");
                                    Array.Resize(ref hashCreateData, (int)k + 1);
                                    Array.Copy(hashAdd2, 0, hashCreateData, k, 1);
                                    k = k + 1;
                                }
                            }
                            else
                            {
                                // No software numbers at all gives the same placeholder pair and
                                // hash byte.
                                XmlElement swNo = createXmlDocument.CreateElement("swNo");
                                swNo.IsEmpty = true;
                                swNoList.AppendChild(swNo);
                                XmlElement writeFlg = createXmlDocument.CreateElement("writeFlg");
                                writeFlg.InnerText = "0";
                                swNoList.AppendChild(writeFlg);
                                Byte[] hashAdd2 = System.Text.Encoding.ASCII.GetBytes("0");
                                Array.Resize(ref hashCreateData, (int)k + 1);
                                Array.Copy(hashAdd2, 0, hashCreateData, k, 1);
                                k = k + 1;
                            }

                            // Every ecuInfo gets a cBest element, but only the first entry of each
                            // ECU list (j2 == 0) can carry cBEST data. Later entries always get an
                            // empty cBestData.
                            XmlElement cBest = createXmlDocument.CreateElement("cBest");
                            ecuInfo.AppendChild(cBest);
                            if (j2 == 0)
                            {
                                if (stECUInfo.uncBESTDataSize == 0)
                                {
                                    XmlElement cBestData = createXmlDocument.CreateElement("cBestData");
                                    cBestData.IsEmpty = true;
                                    cBest.AppendChild(cBestData);
                                }
                                else
                                {
                                    XmlElement cBestData = createXmlDocument.CreateElement("cBestData");
                                    // BitConverter gives pairs such as "0A-FF". Removing the
                                    // dashes leaves "0AFF", two upper-case hex characters per
                                    // byte.
                                    CBestData = BitConverter.ToString(stECUInfo.bycBESTDataNum);
                                    CBestData = CBestData.Replace("-", "");
                                    CBestData = CBestData.ToUpper();
                                    cBestData.InnerText = CBestData;
                                    cBest.AppendChild(cBestData);
                                    // The hash grows by two ASCII characters per cBEST byte. A
                                    // size of 3 adds 6 bytes to the buffer.
                                    Array.Resize(ref hashCreateData, (int)k + stECUInfo.uncBESTDataSize * 2);
                                    Byte[] hashBest = System.Text.Encoding.ASCII.GetBytes(CBestData);
                                    Array.Copy(hashBest, 0, hashCreateData, k, stECUInfo.uncBESTDataSize * 2);
                                    k = k + stECUInfo.uncBESTDataSize * (uint)2;
                                }
                            }
                            else
                            {
                                XmlElement cBestData = createXmlDocument.CreateElement("cBestData");
                                cBestData.IsEmpty = true;
                                cBest.AppendChild(cBestData);
                            }
                        }
                    }
                    // ã€€ãƒãƒƒã‚·ãƒ¥ محONã‚’è¨ˆç®—
                    SHA256 Sha256Data = new SHA256CryptoServiceProvider();
                    // SHA-256 runs over the concatenated buffer exactly as built. Field order and
                    // trimming therefore decide the hash, and any change to either changes ifHash.
                    Byte[] HashByte = Sha256Data.ComputeHash(hashCreateData);
                    StringBuilder result = new StringBuilder();
                    for (i = 0; i < HashByte.Length; i++)
                    {
                        // Each of the 32 hash bytes becomes two upper-case hex digits, giving a
                        // 64-character string.
                        result.AppendFormat("{0:X2}", HashByte[i]);
                    }

                    // ifHash is appended after all ecuInfo elements, so it is the last child of
                    // reqData.
                    XmlElement hash = createXmlDocument.CreateElement("ifHash");
                    hash.InnerText = result.ToString();
                    root.AppendChild(hash);

                    /* XMLå®£è¨€ éå‡ºåŠ›æ™‚ã¯å¿…é ˆ */
                    XmlDeclaration dec = createXmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
                    // Puts the declaration ahead of reqData so that it is the first node in the
                    // written document.
                    XmlElement rootElement = createXmlDocument.DocumentElement;
                    createXmlDocument.InsertBefore(dec, rootElement);

                    /* XMLãƒ•ã‚¡ã‚¤ãƒ«ä½œæˆ */
                    // ãƒ•ã‚¡ã‚¤ãƒ«åç§°ã‚’ä½œæˆã—ã¾ã™
                    strTmp = strTmp.Replace(" ", "");
                    // The name is "V_", then the VIN with all spaces removed, then a 14-digit
                    // local timestamp and ".xml". A VIN "ABC" plus padding saved at 2:05:09 PM on
                    // a given day gives "V_ABC_" followed by that day's yyyyMMdd, "140509" and
                    // ".xml".
                    m_strFileName = "V_" + strTmp + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml";
                    m_strCreateXMLName = m_strFileName;

                    // ä¿å­˜ãƒ•ã‚©ãƒ«ãƒ€ã®æŒ‡å®š
                    StringBuilder result1 = new StringBuilder(260);
                    // The returned folder path fills result1, and the fixed subfolder path is
                    // appended to it.
                    SHGetFolderPath(IntPtr.Zero, 0x802E /* CSIDL_COMMON_DOCUMENTS | CSIDL_FLAG_CREATE */, IntPtr.Zero, 0, result1);
                    strSavePath = result1.ToString();
                    strSavePath += "\\Techstream\\VehicleInfo\\";

                    // ãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ«ãƒ€ãƒ‘ã‚¹ä¿å­˜
                    m_strFolderPath = strSavePath;

                    // ä¿å­˜ã™ã‚‹ãƒ•ã‚©ãƒ«ãƒ€ã®å­˜åœ¨ãƒã‚§ãƒƒã‚¯
                    if (!Directory.Exists(strSavePath))
                    {
                        // CreateDirectory also creates any missing parent folders in the subfolder
                        // path.
                        Directory.CreateDirectory(strSavePath);
                    }

                    // ãƒ•ã‚¡ã‚¤ãƒ«ã®ãƒ•ãƒ«ãƒ‘ã‚¹ä½œæˆ
                    strSavePath += m_strFileName;
                    // æ–‡å­—ã‚³ãƒ¼ãƒ‰ã‚’æ±ºã‚ãŸãƒ•ã‚¡ã‚¤ãƒ«ã‚¹ãƒˆãƒªãƒ¼ãƒ ã‚’ä½œæˆã™ã‚‹
                    System.Text.Encoding targetEncode = new System.Text.UTF8Encoding(false);
                    // The text comes back already indented and starting with the UTF-8
                    // declaration. The writer below saves it without a byte order mark.
                    string stringXml = FormatXmlDocument(createXmlDocument);

                    // XMLãƒ•ã‚¡ã‚¤ãƒ«ä¿å­˜
                    using (var sWriter = new System.IO.StreamWriter(strSavePath, false, targetEncode))
                    {
                        sWriter.Write(stringXml);
                    }

                    // Set only after the writer has been disposed, so true means the file was
                    // fully written.
                    bCreateFlg = true;
                }
                catch
                {
                    // Any exception (shared-memory reads, XML building, path or file I/O) ends up
                    // here as false, and nothing is reported to the caller.
                    bCreateFlg = false;
                }
            }
            // Runs whether or not the mapping succeeded and after both success and failure.
            sharedMem.UnmapSharedMemory();
            return bCreateFlg;
        }
        
        /// <summary>
        /// ã‚¤ãƒ³ãƒ‡ãƒ³ãƒˆ(ã‚¿ãƒ–ã€å­è¦ç´ ä»¥ä¸‹)ä»˜ãXMLã‚’ä½œæˆã™ã‚‹
        /// </summary>
        /// <param name="xmlDocument">XmlDocument</param>
        /// <returns></returns>
        public string FormatXmlDocument(XmlDocument xmlDocument)
        {
            //UTF-8ã§å‡ºåŠ›
            MemoryStream mStream = new MemoryStream();
            // Writes the whole document, declaration included, through an XmlTextWriter that
            // indents child elements by two spaces, then reads the bytes back as a string.
            XmlTextWriter writer = new XmlTextWriter(mStream, System.Text.Encoding.UTF8);
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.Indentation = 2;
            writer.IndentChar = ' ';
            // WriteContentTo writes the document's children, so the declaration inserted earlier
            // comes out first.
            xmlDocument.WriteContentTo(writer);
            writer.Flush();
            mStream.Flush();
            // The stream must be rewound after writing, or ReadToEnd would start at the end and
            // return an empty string.
            mStream.Position = 0;
            //ãƒ•ã‚¡ã‚¤ãƒ«ä¿å­˜ç”¨ã®StreamReaderã‚’ç”¨æ„
            StreamReader sReader = new StreamReader(mStream);
            // StreamReader detects the UTF-8 byte order mark written by the UTF8 writer and leaves
            // it out of the returned string.
            String formattedXml = sReader.ReadToEnd();
            return formattedXml;
        }

        /// <summary>
        /// ãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ«ãƒ€ãƒ‘ã‚¹ã‚’å–å¾—
        /// </summary>
        public string getFolderPath()
        {
            // Returns an empty string until setFolderPath or a successful run of SVI_01_CreateXML
            // has set the folder.
            return m_strFolderPath;
        }

        /// <summary>
        /// ãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ«ãƒ€ãƒ‘ã‚¹ã‚’æ ¼ç´
        /// </summary>
        public void setFolderPath()
        {
            // ãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ«ãƒ€ãƒ‘ã‚¹
            string strSavePath = "";
            // ä¿å­˜ãƒ•ã‚©ãƒ«ãƒ€ã®æŒ‡å®š
            StringBuilder result1 = new StringBuilder(260);
            // Builds the same folder path as SVI_01_CreateXML and creates the folder if it is
            // missing. SVI_01_012Process calls this before it lists existing XML files.
            SHGetFolderPath(IntPtr.Zero, 0x802E /* CSIDL_COMMON_DOCUMENTS | CSIDL_FLAG_CREATE */, IntPtr.Zero, 0, result1);
            strSavePath = result1.ToString();
            strSavePath += "\\Techstream\\VehicleInfo\\";
            m_strFolderPath = strSavePath;
            // ãƒ•ã‚¡ã‚¤ãƒ«ä¿å­˜ã™ã‚‹ãƒ•ã‚©ãƒ«ãƒ€ã®å­˜åœ¨ãƒã‚§ãƒƒã‚¯
            if (!Directory.Exists(strSavePath))
            {
                Directory.CreateDirectory(strSavePath);
            }
        }

        /// <summary>
        /// XMLãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ¼ãƒãƒƒãƒˆãƒã‚§ãƒƒã‚¯
        /// </summary>
        /// <param name="strChkFilePath">ãƒã‚§ãƒƒã‚¯å¯¾è±¡ãƒ•ã‚¡ã‚¤ãƒ«ãƒ‘ã‚¹</param>
        /// <returns>XMLãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ¼ãƒãƒƒãƒˆãƒã‚§ãƒƒã‚¯çµæœ</returns>
        public ushort XmlFormatChk(string strChkFilePath)
        {
            // Returns 1 when the file loads and validates against the embedded XSD with no
            // error-severity events, and 2 otherwise. The field starts at 1 and only the two
            // handlers change it. An exception while reading the schema, loading the file or
            // validating returns 2 directly.
            try
            {
                //ç„¡åŠ¹ï¼ˆã‚¨ãƒ©ãƒ¼ç„¡ã—)ã§åˆæœŸåŒ–
                m_unFormatChkRet = 1;

                //ãƒªã‚½ãƒ¼ã‚¹ã‹ã‚‰èª­ã¿è¾¼ã¿
                string strXsdSchema = Properties.Resources.SVI_01_ChkXml;
                XmlSchema clsXsdSchema = null;
                XmlDocument clsXmlDoc = new XmlDocument();

                //ãƒ¡ãƒ¢ãƒªã‹ã‚‰èª­ã¿è¾¼ã¿
                using (StringReader clsStrReader = new StringReader(strXsdSchema))
                {
                    // Schema compile errors go to xsdErrorHandler and set the result to 2, but
                    // validation of the file still goes ahead.
                    clsXsdSchema = XmlSchema.Read(XmlReader.Create(clsStrReader), new ValidationEventHandler(this.xsdErrorHandler));
                }

                //é€šå¸¸ã®ç©ºç™½ä»¥å¤–ã®ç©ºç™½æ–‡å­—ã‚’å«ã‚“ã XMLè¦ç´ ãŒæ­£ã—ãæ¤œè¨¼ã•ã‚Œã‚‹ã‚ˆã† Trueã‚’è¨­å®š
                clsXmlDoc.PreserveWhitespace = true;
                // With no resolver, external resources referenced by the file are not fetched
                // while it is loaded.
                clsXmlDoc.XmlResolver = null;

                //XML Schemaè¿½åŠ 
                clsXmlDoc.Schemas.Add(clsXsdSchema);

                //XMLãƒ•ã‚¡ã‚¤ãƒ«ã‚’èª­ã¿è¾¼ã¿ã€XMLã®æ¤œè¨¼ã‚’è¡Œã†
                clsXmlDoc.Load(strChkFilePath);
                // Errors found during validation reach xmlErrorHandler as events instead of
                // exceptions, so the result is read from the field afterwards.
                clsXmlDoc.Validate(new ValidationEventHandler(this.xmlErrorHandler));

                return m_unFormatChkRet;
            }
            catch
            {
                //ä¾‹å¤–ç™ºç”Ÿã®å ´åˆã¯ æ¤œè¨¼ã‚¨ãƒ©ãƒ¼ ã‚’è¿”ã™
                return 2;
            }
        }

        /// <summary>
        /// XMLãƒ•ã‚¡ã‚¤ãƒ«ã®vinNoæ¯”è¼ƒãƒã‚§ãƒƒã‚¯
        /// </summary>
        /// <param name="strChkFilePath">ãƒã‚§ãƒƒã‚¯å¯¾è±¡ãƒ•ã‚¡ã‚¤ãƒ«ãƒ‘ã‚¹</param>
        public void XmlvinNoChk(string strChkFilePath)
        {
            // Deletes the given XML file when its first vinNo element matches the VIN in shared
            // memory character for character. Files that do not load, or that have another VIN or
            // no vinNo element, are kept. SVI_01_012Process runs this over every saved XML file
            // before writing a new one, so each VIN ends up with one file.
            ClsBroker clsBroker = new ClsBroker();
            SharedMemory sharedMem = new SharedMemory();
            byte[] bySVI_01_VinNo = new byte[17];
            byte[] bySwinChgV514 = new byte[20];
            byte[] bySwinChgV552 = new byte[20];
            ushort unEcuListNum = 0;

            XmlDocument createXmlDocument = new XmlDocument();

            if (sharedMem.MapSharedMemory())
            {
                /* ãƒ¡ãƒ¢ãƒªãƒãƒƒãƒ—ãƒ•ã‚¡ã‚¤ãƒ«ã‚¢ã‚¯ã‚»ã‚¹ */
                sharedMem.read_xmldata_SVI01(out unEcuListNum, out bySVI_01_VinNo, out bySwinChgV514, out bySwinChgV552);

                // The full 17 characters are compared, padding spaces included. This matches the
                // vinNo text SVI_01_CreateXML writes, which is also untrimmed.
                string vinNo = System.Text.Encoding.ASCII.GetString(bySVI_01_VinNo, 0, bySVI_01_VinNo.Length);

                // PreserveWhitespace keeps the padding spaces inside vinNo, which the exact
                // comparison below depends on.
                createXmlDocument.PreserveWhitespace = true;
                createXmlDocument.XmlResolver = null;
                // A file that cannot be read or loaded is kept.
                try
                {
                    createXmlDocument.Load(strChkFilePath);
                }
                catch
                {
                    // The shared memory is unmapped before this early return, since the unmap at
                    // the end of the method is skipped.
                    sharedMem.UnmapSharedMemory();
                    return;
                }

                XmlElement root = createXmlDocument.DocumentElement;
                XmlNodeList vinNoNodes = root.GetElementsByTagName("vinNo");
                // Only the first vinNo element anywhere under the root is compared, and
                // string.Compare must return 0 for the file to be removed.
                if (vinNoNodes.Count > 0 && (string.Compare(vinNoNodes.Item(0).InnerText, vinNo) == 0))
                {
                    File.Delete(strChkFilePath);
                }
            }
            // Also runs when the mapping failed, in which case nothing else in the method has
            // happened.
            sharedMem.UnmapSharedMemory();
        }

        /// <summary>
        /// XMLãƒ•ã‚¡ã‚¤ãƒ«åç§°ã‚’å–å¾—
        /// </summary>
        public string getCreateXML()
        {
            // Holds the name (without folder) of the last XML file SVI_01_CreateXML named, or ""
            // before any run.
            return m_strCreateXMLName;
        }

        /// <summary>
        /// XMLãƒ•ã‚¡ã‚¤ãƒ«æ¤œè¨¼ã‚¨ãƒ©ãƒ¼ãƒãƒ³ãƒ‰ãƒ©ï¼ˆå½¢å¼ï¼šXSDï¼‰
        /// </summary>
        /// <param name="aSender">éãƒ«ãƒ¼ãƒˆXMLè¦ç´ ã®åˆå›æ¤œè¨¼ã‚¤ãƒ™ãƒ³ãƒˆã€æ¤œè¨¼å¤±æ•—ã—ãŸå ´åˆã¯ Errorã‚¤ãƒ™ãƒ³ãƒˆ</param>
        /// <param name="e">æ¤œè¨¼ã‚¤ãƒ™ãƒ³ãƒˆæƒ…å ±</param>
        private void xsdErrorHandler(Object aSender, ValidationEventArgs e)
        {
            //WARNINGï¼ˆå½¢å¼ç•°å¸¸ï¼‰ã¯ Warningã‚¤ãƒ™ãƒ³ãƒˆ
            if (e.Severity == XmlSeverityType.Error)
            {
                // Only error-severity events during the schema read mark the check as failed.
                // Warnings leave the result at 1.
                m_unFormatChkRet = 2;
            }
            //ãã‚Œä»¥å¤–ã¯ Errorã‚¤ãƒ™ãƒ³ãƒˆ
        }

        /// <summary>
        /// XMLãƒ•ã‚¡ã‚¤ãƒ«æ¤œè¨¼ã‚¨ãƒ©ãƒ¼å‡¦ç†ï¼ˆå½¢å¼ï¼šXMLï¼‰
        /// </summary>
        /// <param name="sender">éãƒ«ãƒ¼ãƒˆXMLè¦ç´ ã®åˆå›æ¤œè¨¼ã‚¤ãƒ™ãƒ³ãƒˆã€æ¤œè¨¼å¤±æ•—ã—ãŸå ´åˆã¯ Errorã‚¤ãƒ™ãƒ³ãƒˆ</param>
        /// <param name="args">æ¤œè¨¼ã‚¤ãƒ™ãƒ³ãƒˆæƒ…å ±</param>
        private void xmlErrorHandler(object sender, ValidationEventArgs args)
        {
            //WARNINGï¼ˆå½¢å¼ç•°å¸¸ï¼‰ã¯ Warningã‚¤ãƒ™ãƒ³ãƒˆ
            if (args.Severity == XmlSeverityType.Error)
            {
                // Same rule as for the schema: only errors found while validating the file set the
                // result to 2.
                m_unFormatChkRet = 2;
            }
            //ãã‚Œä»¥å¤–ã¯ Errorã‚¤ãƒ™ãƒ³ãƒˆ

        }

        /// <summary>
        /// 009ç”»é¢ã®èª¬æ˜æ–‡ãƒ†ã‚­ã‚¹ãƒˆè¨­å®š
        /// </summary>
        public void Set009WhiteAreaText(string str009WhiteAreaText)
        {
            // Stores the description text for the 009 screen so that it can be read back with
            // Get009WhiteAreaText.
            m_str009WhiteAreaText = str009WhiteAreaText;
        }

        /// <summary>
        /// 009ç”»é¢ã®èª¬æ˜æ–‡ãƒ†ã‚­ã‚¹ãƒˆè¨­å®š
        /// </summary>
        public string Get009WhiteAreaText()
        {
            return m_str009WhiteAreaText;
        }

        /// <summary>
        /// XMLãƒ•ã‚¡ã‚¤ãƒ«ä½œæˆãƒ•ãƒ©ã‚°è¨­å®š
        /// </summary>
        /// <param name="bXmlCreateFlg">XMLãƒ•ã‚¡ã‚¤ãƒ«ä½œæˆãƒ•ãƒ©ã‚°</param>
        public void SetXmlCreateFlg(bool bXmlCreateFlg)
        {
            m_bXmlCreateFlg = bXmlCreateFlg;
        }

        /// <summary>
        /// XMLãƒ•ã‚¡ã‚¤ãƒ«ä½œæˆãƒ•ãƒ©ã‚°å–å¾—
        /// </summary>
        /// <returns>XMLãƒ•ã‚¡ã‚¤ãƒ«ä½œæˆãƒ•ãƒ©ã‚°</returns>
        public bool GetXmlCreateFlg()
        {
            return m_bXmlCreateFlg;
        }

        /// <summary>
        /// ã‚¨ãƒ©ãƒ¼ã‚³ãƒ¼ãƒ‰ã‚’ã‚»ãƒƒãƒˆ
        /// </summary>
        /// <param name="unErrorCode">ã‚¨ãƒ©ãƒ¼ã‚³ãƒ¼ãƒ‰</param>
        public void setErrorCode(ushort unErrorCode)
        {
            m_unErrorCode = unErrorCode;
        }

        /// <summary>
        /// ã‚¨ãƒ©ãƒ¼ã‚³ãƒ¼ãƒ‰ã‚’ã‚²ãƒƒãƒˆ
        /// </summary>
        /// <returns>ã‚¨ãƒ©ãƒ¼ã‚³ãƒ¼ãƒ‰</returns>
        public ushort getErrorCode()
        {
            return m_unErrorCode;
        }

        /// <summary>
        /// 002ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        public void SVI_01_ShowDlg002(SVI_01_017 clsSVI_01_017)
        {
            // Shows the 002 dialog modally, owned by the given 017 form, and disposes it when it
            // closes.
            SVI_01_002 clsSVI_01_002 = new SVI_01_002();
            clsSVI_01_002.ShowDialog(clsSVI_01_017);
            clsSVI_01_002.Dispose();
        }

        /// <summary>
        /// 012ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        /// <returns>ç”»é¢ç¨®åˆ¥</returns>
        public ushort SVI_01_ShowDlg012()
        {
            ushort unRetForm = 0;

            SVI_01_012 clsSVI_01_012 = new SVI_01_012();
            // ShowDialog blocks until the 012 dialog closes. Its result is read after that and
            // before Dispose, because the result comes from the dialog object.
            clsSVI_01_012.ShowDialog(this);

            // ç”»é¢ç¨®åˆ¥ã®å–å¾—
            unRetForm = clsSVI_01_012.getResult();
            clsSVI_01_012.Dispose();
            return unRetForm;
        }

        /// <summary>
        /// 012ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        /// <returns>ç”»é¢ç¨®åˆ¥</returns>
        public ushort SVI_01_ShowDlg012(SVI_01_021 clsSVI_01_021)
        {
            ushort unRetForm = 0;

            SVI_01_012 clsSVI_01_012 = new SVI_01_012();
            // Same as the overload above, but the 012 dialog is owned by the given 021 form.
            clsSVI_01_012.ShowDialog(clsSVI_01_021);

            // ç”»é¢ç¨®åˆ¥ã®å–å¾—
            unRetForm = clsSVI_01_012.getResult();
            clsSVI_01_012.Dispose();
            return unRetForm;
        }

        /// <summary>
        /// 006ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        /// <returns> 012ç”»é¢å‡¦ç†çµæœãƒ•ãƒ©ã‚°</returns>
        public bool SVI_01_ShowDlg006()
        {
            bool bRet = false;
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_006 clsSVI_01_006 = new SVI_01_006();
            // Shows the 006 dialog and reads its end flag before disposing it. SVI_01_012Process
            // shows the 008 dialog only when this returns true.
            clsSVI_01_006.ShowDialog(this);

            // çµ‚äº†ãƒ•ãƒ©ã‚°å–å¾—
            bRet = clsSVI_01_006.getFuncEndFlag();
            clsSVI_01_006.Dispose();
            return bRet;
        }

        /// <summary>
        /// 007ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        /// <returns> 012ç”»é¢å‡¦ç†çµæœãƒ•ãƒ©ã‚°</returns>
        public bool SVI_01_ShowDlg007()
        {
            bool bRet = false;
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_007 clsSVI_01_007 = new SVI_01_007();
            // Same pattern as SVI_01_ShowDlg006, for the 007 dialog.
            clsSVI_01_007.ShowDialog(this);

            // çµ‚äº†ãƒ•ãƒ©ã‚°å–å¾—
            bRet = clsSVI_01_007.getFuncEndFlag();
            clsSVI_01_007.Dispose();
            return bRet;
        }

        /// <summary>
        /// 008ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        public void SVI_01_ShowDlg008()
        {
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_008 clsSVI_01_008 = new SVI_01_008();
            // Shows the 008 dialog modally with this form as owner. No result is read back.
            clsSVI_01_008.ShowDialog(this);
            clsSVI_01_008.Dispose();
        }

        /// <summary>
        /// 008ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        /// <param name="clsSVI_01_020"></param>
        public void SVI_01_ShowDlg008(SVI_01_020 clsSVI_01_020)
        {
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_008 clsSVI_01_008 = new SVI_01_008();
            // Shows the 008 dialog owned by the given 020 form.
            clsSVI_01_008.ShowDialog(clsSVI_01_020);
            clsSVI_01_008.Dispose();
        }
        /// <summary>
        /// 008ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        public void SVI_01_ShowDlg008(SVI_01_021 clsSVI_01_021)
        {
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_008 clsSVI_01_008 = new SVI_01_008();
            // Shows the 008 dialog owned by the given 021 form.
            clsSVI_01_008.ShowDialog(clsSVI_01_021);
            clsSVI_01_008.Dispose();
        }
        /// <summary>
        /// 009ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        /// <returns> 009ç”»é¢å‡¦ç†çµæœãƒ•ãƒ©ã‚°</returns>
        public bool SVI_01_ShowDlg009()
        {
            bool bRet = false;
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_009 clsSVI_01_009 = new SVI_01_009();
            // Returns the 009 dialog's end flag. When it is false, SVI_01_012Process clears the
            // file-import state on this instance.
            clsSVI_01_009.ShowDialog(this);

            // çµ‚äº†ãƒ•ãƒ©ã‚°å–å¾—
            bRet = clsSVI_01_009.getFuncEndFlag();
            clsSVI_01_009.Dispose();
            return bRet;
        }

        /// <summary>
        /// 013ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        /// <returns> 013ç”»é¢å‡¦ç†çµæœãƒ•ãƒ©ã‚°</returns>
        public bool SVI_01_ShowDlg013()
        {
            bool bRet = false;
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_013 clsSVI_01_013 = new SVI_01_013();
            // Returns the 013 dialog's end flag, read before the dialog is disposed.
            clsSVI_01_013.ShowDialog(this);

            // çµ‚äº†ãƒ•ãƒ©ã‚°å–å¾—
            bRet = clsSVI_01_013.getFuncEndFlag();
            clsSVI_01_013.Dispose();
            return bRet;
        }

        /// <summary>
        /// 013ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        /// <returns> 013ç”»é¢å‡¦ç†çµæœãƒ•ãƒ©ã‚°</returns>
        public bool SVI_01_ShowDlg013(SVI_01_021 clsSVI_01_021)
        {
            bool bRet = false;
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_013 clsSVI_01_013 = new SVI_01_013();
            // Same as the overload above, with the 021 form as owner.
            clsSVI_01_013.ShowDialog(clsSVI_01_021);

            // çµ‚äº†ãƒ•ãƒ©ã‚°å–å¾—
            bRet = clsSVI_01_013.getFuncEndFlag();
            clsSVI_01_013.Dispose();
            return bRet;
        }

        /// <summary>
        /// 019ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        public void SVI_01_ShowDlg019()
        {
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_019 clsSVI_01_019 = new SVI_01_019();
            // Shows the 019 dialog. SVI_01_012Process shows it right after writing the XML and
            // before it closes the menu.
            clsSVI_01_019.ShowDialog(this);
            clsSVI_01_019.Dispose();
        }

        /// <summary>
        /// 020ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        /// <returns>ç”»é¢ç¨®åˆ¥</returns>
        public ushort SVI_01_ShowDlg020()
        {
            ushort unRetForm = 0;

            // ç”»é¢ç¨®åˆ¥ã®å–å¾—
            SVI_01_020 clsSVI_01_020 = new SVI_01_020();
            // Returns the 020 dialog's result. SVI_01_012Process goes on to the 021 dialog only
            // when this is 2000.
            clsSVI_01_020.ShowDialog(this);
            unRetForm = clsSVI_01_020.getResult();
            clsSVI_01_020.Dispose();
            return unRetForm;
        }

        /// <summary>
        /// 021ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        /// <param name="o_un021Result">021ç”»é¢å‡¦ç†çµæœ</param>
        /// <param name="o_un012Result">012ç”»é¢å‡¦ç†çµæœ</param>
        public void SVI_01_ShowDlg021(out ushort o_un021Result, out ushort o_un012Result)
        {
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_021 clsSVI_01_021 = new SVI_01_021();
            // Both results are read after the dialog closes and before Dispose. The second is a
            // 012-style code that SVI_01_012Process can dispatch on without showing the 012 dialog
            // again.
            clsSVI_01_021.ShowDialog(this);

            // çµ‚äº†ãƒ•ãƒ©ã‚°å–å¾—
            o_un021Result = clsSVI_01_021.getResult();
            o_un012Result = clsSVI_01_021.get012Result();
            clsSVI_01_021.Dispose();
        }

        /// <summary>
        /// 022ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        public void SVI_01_ShowDlg022(SVI_01_021 clsSVI_01_021)
        {
            // Shows the 022 dialog owned by the given 021 form, then disposes it.
            SVI_01_022 clsSVI_01_022 = new SVI_01_022();
            clsSVI_01_022.ShowDialog(clsSVI_01_021);
            clsSVI_01_022.Dispose();
        }

        /// <summary>
        /// 023ç”»é¢è¡¨ç¤ºå‡¦ç†
        /// </summary>
        public void SVI_01_ShowDlg023()
        {
            // ç”»é¢æƒ…å ±ã‚»ãƒƒãƒˆ
            SVI_01_023 clsSVI_01_023 = new SVI_01_023();
            // Shows the 023 dialog. SVI_01_012Process calls this for code 1007, then exits and
            // closes the menu.
            clsSVI_01_023.ShowDialog(this);
            clsSVI_01_023.Dispose();
        }

        /// <summary>
        /// 012ç”»é¢å‡¦ç†æ§‹æˆ
        /// </summary>
        public void SVI_01_012Process()
        {
            // Runs the loop for the 012 screen. For function 2663 a status is read from shared
            // memory first. Status 1014, 1015 or 1006 leads to dialogs whose result codes pick the
            // next step. Any other status writes the vehicle XML, shows 019, closes the menu and
            // returns. The loop ends when a branch sets bExitFlg, and the menu is closed
            // afterwards only if bBackFlg was set.
            ClsBroker clsBroker = new ClsBroker();
            ushort unRet = 0;
            ushort un012Result = 0;
            ushort un021Result = 0;
            ushort unRetForm = 0;
            bool bRetryflg = true;
            bool bExitFlg = false;
            bool bBackFlg = false;
            CommonFunc clsCommonFunc = new CommonFunc();
            string strNetworkXMLName = null;
            uint unFunction = 0;
            // 1006 is one of the three codes that go to the dialog path. Functions other than 2663
            // keep this default and always show the 012 dialog.
            uint unAdsStatus = 1006u;
            XmlDocument readXmlDocument = new XmlDocument();
            readXmlDocument.XmlResolver = null;
            bool bImprovementInfoCheckResult = false;
            // A restoreInfo node counts as holding data when any of these five children has
            // non-empty text.
            string[] strRestoreInfoElements = { "swId", "comment", "fileName", "hash", "downloadFlg" };
            // A systemAssyInfo node counts as holding data when any of these 14 child paths has
            // non-empty text.
            string[] strAssyInfoPaths = { "improvementInfo/systemAssyNo", "improvementInfo/displayVersion", "improvementInfo/numberingType", "improvementInfo/canOTA", "improvementInfo/canWired", "improvementInfo/updateFlg", "improvementInfo/comment",
                                     "restoreInfo/systemAssyNo", "restoreInfo/displayVersion", "restoreInfo/numberingType", "restoreInfo/canOTA", "restoreInfo/canWired", "restoreInfo/updateFlg", "restoreInfo/comment"};

            // Cleared on every run. Only the code 1000 branch can set it again, and getAssyInfoFlg
            // reports it.
            m_bAssyInfoFlg = false;
            unFunction = clsBroker.GetFunction();

            if (unFunction == 2663u)
            {
                // Adsé€šä¿¡çµæœã®å–å¾—
                SharedMemory sharedMem = new SharedMemory();
                // The status is read once, before the loop. Nothing in the loop changes it, so
                // every pass takes the same branch.
                sharedMem.MapSharedMemory();
                unAdsStatus = sharedMem.read_AdsSWINRet_SVI01();
                sharedMem.UnmapSharedMemory();
            }

            do
            {
                // Only these three statuses go to the 012 dialog path. Any other status takes the
                // XML-writing path on the first pass.
                if (unAdsStatus == 1014u
                   || unAdsStatus == 1015u
                   || unAdsStatus == 1006u)
                {	
                    /********** 012ç”»é¢è¡¨ç¤ºä¸­ã®ä¸­æ–­ã¯003ç”»é¢ã®æˆ»ã‚‹ãƒœã‚¿ãƒ³ã‹ã‚‰ï¼ˆ012ç”»é¢â†’003ç”»é¢â†’015ç”»é¢ï¼‰ **********/
                    if (bRetryflg)
                    {
                        // 012ç”»é¢ã®è¡¨ç¤º
                        unRet = SVI_01_ShowDlg012();
                    }
                    else
                    {
                        // After the 021 dialog, the 012 code it returned is handled as if the 012
                        // dialog had produced it. bRetryflg is set back so that the pass after
                        // that shows the dialog again.
                        unRet = un012Result;
                        bRetryflg = true;
                    }
                }
                else
                {
                    // ä½œæˆãƒ•ã‚¡ã‚¤ãƒ«å­˜åœ¨ãƒã‚§ãƒƒã‚¯
                    m_SVI_01_CP.setFolderPath();
                    // The folder was just set by setFolderPath, so this is the vehicle-info
                    // folder, which now exists.
                    string filepath = m_SVI_01_CP.getFolderPath();
                    // Counts the top-level .xml files. Each one is then checked and deleted when
                    // it carries the current VIN, which leaves at most the new file for that VIN.
                    ushort filecnt = (ushort)(new DirectoryInfo(filepath).GetFiles("*.xml", SearchOption.TopDirectoryOnly).Length);
                    if (filecnt > 0)
                    {
                        // ä½œæˆæ¸ˆã¿ãƒ•ã‚¡ã‚¤ãƒ«ãƒã‚§ãƒƒã‚¯
                        string[] XmlFiles = System.IO.Directory.GetFiles(filepath, "*.xml", SearchOption.TopDirectoryOnly);
                        for (ushort i = 0; i < filecnt; i++)
                        {
                            // XMLãƒ•ã‚¡ã‚¤ãƒ«ã®vinNoæ¯”è¼ƒãƒã‚§ãƒƒã‚¯
                            m_SVI_01_CP.XmlvinNoChk(XmlFiles[i]);
                        }
                    }
                    // XMLãƒ•ã‚¡ã‚¤ãƒ« ä½œæˆ
                    m_SVI_01_CP.SVI_01_CreateXML();

                    // 019ç”»é¢è¡¨ç¤º
                    m_SVI_01_CP.SVI_01_ShowDlg019();

                    // ãƒ¡ãƒ‹ãƒ¥ãƒ¼ç”»é¢ã‚’ã‚¯ãƒ­ãƒ¼ã‚ºã™ã‚‹
                    clsCommonFunc.CloseMenuWindow();

                    // Returns without looking at bBackFlg, because the menu has already been
                    // closed.
                    return;
                }

                // A code not listed below matches no case, leaves bExitFlg false, and the loop
                // shows the 012 dialog again.
                switch (unRet)
                {
                    // Always ends the loop. For function 2663 the network XML decides between the
                    // 016 and 003 dialogs, and the menu stays open. For any other function only
                    // bBackFlg is set, so the menu is closed.
                    case 1000:
                        if (clsBroker.GetFunction() == 2663u)
                        {
                            // networkXMLã®å–å¾—
                            bImprovementInfoCheckResult = false;
                            strNetworkXMLName = clsBroker.GetEcuSupplyChgXMLName();
                            // Loads the network XML file whose name ClsBroker provides. Each
                            // listed path is expected to exist under every node, because InnerText
                            // is read from the result directly.
                            readXmlDocument.Load(strNetworkXMLName);
                            System.Xml.XmlNodeList systemAssyInfo = readXmlDocument.SelectNodes("resData/systemAssyInfo");
                            foreach (System.Xml.XmlNode assyInfoNode in systemAssyInfo)
                            {
                                for (ushort i = 0; i < strAssyInfoPaths.Length; i++)
                                {
                                    // Stops at the first non-empty path. For example, a node whose
                                    // only filled child is restoreInfo/comment still sets the
                                    // flag.
                                    if (!(assyInfoNode.SelectSingleNode(strAssyInfoPaths[i]).InnerText == string.Empty))
                                    {
                                        m_bAssyInfoFlg = true;
                                        break;
                                    }
                                }
                                if (m_bAssyInfoFlg == true)
                                {
                                    // One systemAssyInfo node with data is enough, so the
                                    // remaining nodes are not checked.
                                    break;
                                }
                            }          

                            // restoreInfoè¦ç´ ã®å­ã«æˆ»ã™ãƒ•ã‚¡ã‚¤ãƒ«ã®æƒ…å ±ï¼ˆReq.æä¾›æƒ…å ±ï¼‰ãŒã‚ã‚‹å ´åˆ
                            if (m_bAssyInfoFlg)
                            {
                                // restoreæƒ…å ±åˆ¤å®š
                                System.Xml.XmlNodeList restoreInfo = readXmlDocument.SelectNodes("resData/ecuInfo/autonomousInfo/restoreInfo"); 
                                // Only checked when some assembly info was found. One restoreInfo
                                // node with any non-empty child selects the 016 dialog, and
                                // otherwise 003 is shown.
                                foreach (System.Xml.XmlNode node in restoreInfo)
                                {
                                    for (ushort i = 0; i < strRestoreInfoElements.Length; i++)
                                    {
                                        if (!(node.SelectSingleNode(strRestoreInfoElements[i]).InnerText == string.Empty)) 
                                        {
                                            bImprovementInfoCheckResult = true;
                                            break;
                                        }
                                    }
                                    if (bImprovementInfoCheckResult == true)
                                    {
                                        break;
                                    }
                                }
                                // 016ç”»é¢ã®è¡¨ç¤ºåˆ¤å®š
                                if (bImprovementInfoCheckResult)
                                {
                                    // The 016 and 003 dialogs are shown without an owner form.
                                    SVI_01_016 clsSVI_01_016 = new SVI_01_016();
                                    clsSVI_01_016.ShowDialog();
                                    clsSVI_01_016.Dispose();
                                }
                                else
                                {
                                    SVI_01_003 clsSVI_01_003 = new SVI_01_003();
                                    clsSVI_01_003.ShowDialog();
                                    clsSVI_01_003.Dispose();
                                }
                            }
                            // æä¾›æƒ…å ±ãŒãªã„å ´åˆ
                            else
                            {
                                // The flag is already false on this path, so this assignment does
                                // not change its value.
                                m_bAssyInfoFlg = false;
                                //æä¾›æƒ…å ±ãªã—åˆ¤å®š
                                SVI_01_003 clsSVI_01_003 = new SVI_01_003();
                                clsSVI_01_003.ShowDialog();
                                clsSVI_01_003.Dispose();
                            }
                        }
                        else
                        {
                            //æä¾›æƒ…å ±ãªã—åˆ¤å®š
                            bBackFlg = true;
                        }
                        // Every path through code 1000 ends the loop.
                        bExitFlg = true;
                        break;
                    // 006ç”»é¢è¡¨ç¤º
                    case 1001:
                        // The 008 dialog and the exit happen only when the 006 dialog's end flag
                        // is true. Otherwise the loop shows the 012 dialog again.
                        if (m_SVI_01_CP.SVI_01_ShowDlg006())
                        {
                            m_SVI_01_CP.SVI_01_ShowDlg008();
                            bBackFlg = true;
                            bExitFlg = true;
                        }

                        break;
                    // 007ç”»é¢è¡¨ç¤º
                    case 1002:
                        // Same flow as code 1001, with the 007 dialog.
                        if (m_SVI_01_CP.SVI_01_ShowDlg007())
                        {
                            m_SVI_01_CP.SVI_01_ShowDlg008();
                            bBackFlg = true;
                            bExitFlg = true;
                        }
                        break;
                    // 009ç”»é¢è¡¨ç¤º
                    case 1003:
                        // When the 009 dialog returns true, 008 is shown and the loop ends.
                        if (m_SVI_01_CP.SVI_01_ShowDlg009())
                        {
                            m_SVI_01_CP.SVI_01_ShowDlg008();
                            bBackFlg = true;
                            bExitFlg = true;
                        }
                        else
                        {
                            // When 009 returns false, the processing flag, both file counts and
                            // the file list on this instance are cleared before the 012 dialog
                            // appears again.
                            m_b012ScreenProcessFlg = false;
                            m_unAllFileNum = 0;
                            m_unProcessingFileNum = 0;
                            m_strXmlFiles = null;
                        }
                        break;
                    // 023ç”»é¢ã®è¡¨ç¤º
                    case 1007:
                        // Code 1007 always shows 023, then exits and closes the menu.
                        m_SVI_01_CP.SVI_01_ShowDlg023();
                        bBackFlg = true;
                        bExitFlg = true;
                        break;
                    // 013ç”»é¢ã®è¡¨ç¤º
                    case 1005:
                        // The 013 dialog ends the loop when it returns true. Otherwise the same
                        // state is cleared as for a false result from 009.
                        if (m_SVI_01_CP.SVI_01_ShowDlg013())
                        {
                            bBackFlg = true;
                            bExitFlg = true;
                        }
                        else
                        {
                            m_b012ScreenProcessFlg = false;
                            m_unAllFileNum = 0;
                            m_unProcessingFileNum = 0;
                            m_strXmlFiles = null;
                        }
                        break;
                    // 020ç”»é¢ã®è¡¨ç¤º
                    case 1006:
                        do
                        {
                            // Any 020 result other than 2000 leaves this inner loop with both
                            // flags unchanged, so the 012 dialog is shown again.
                            unRetForm = m_SVI_01_CP.SVI_01_ShowDlg020();
                            if (unRetForm != 2000)
                            {
                                break;
                            }

                            // 021ç”»é¢è¡¨ç¤º
                            m_SVI_01_CP.SVI_01_ShowDlg021(out un021Result, out un012Result);

                            // Any 021 result other than 3000 ends both loops and closes the menu.
                            if (un021Result != 3000)
                            {
                                bExitFlg = true;
                                bBackFlg = true;
                                break;
                            }
                            // For function 2711, a 012 result of 1006 shows the 020 dialog again
                            // inside this inner loop. Any other 012 result exits.
                            if (clsBroker.GetFunction() == 2711u)
                            {
                                if (un012Result == 1006)
                                {
                                    continue;
                                }
                                bExitFlg = true;
                                bBackFlg = true;
                                break;
                            }
                            // For other functions the 021 dialog's 012 result is dispatched on the
                            // next pass without showing 012. For example, 1003 leads straight to
                            // the 009 dialog.
                            bRetryflg = false;
                            break;
                        } while (true);
                        break;
                }
            } while (!bExitFlg);

            //button01ã€button02ãŠã‚ˆã³button03ã‹ã‚‰ã®å‡¦ç†æ§‹æˆå‘¼ã³å‡ºã—æ™‚ã®å®Ÿè¡Œ
            if (bBackFlg)
            {
                // ãƒ¡ãƒ‹ãƒ¥ãƒ¼ç”»é¢ã‚’ã‚¯ãƒ­ãƒ¼ã‚ºã™ã‚‹
                clsCommonFunc.CloseMenuWindow();
            }
        }

        /// <summary>
        /// 017ç”»é¢ãƒªã‚¹ãƒˆãƒ‡ãƒ¼ã‚¿ä½œæˆ
        /// </summary>
        public void Make017ListData()
        {
            // Builds one row per improvementInfo node in the network XML, using texts from the
            // language table in place of empty or coded values, and sets the supplement text of
            // each row. It also records the index of the last row kept under an update limit in
            // m_nUpdateLimitPos, or -1 when there is none. m_ddb is created here, and
            // CreateCSVFile depends on that.
            ClsBroker clsBroker = new ClsBroker();
            XmlDocument readXmlDocument = new XmlDocument();
            readXmlDocument.XmlResolver = null;

            // A new accessor is created on every call, and CreateCSVFile reads its header texts
            // through this same instance.
            m_ddb = new clsDdbAccess();
            // DBè¨€èªãƒ†ãƒ¼ãƒ–ãƒ«ä½œæˆ
            m_ddb.MakeLanguageTbl(2663u);

            string strAssyNo = null;
            string strVer = null;
            string strWiredRepro = null;
            string strOTARepro = null;
            string strNetworkXMLName = null;
            string strNumbertype = null;
            short nUpdateLimitcnt = 0;
            short nUpdateLimitPos = -1;

            strNetworkXMLName = clsBroker.GetEcuSupplyChgXMLName();
            readXmlDocument.Load(strNetworkXMLName);
            System.Xml.XmlNodeList ecuImprovementInfos = readXmlDocument.SelectNodes("resData/systemAssyInfo/improvementInfo");
            // The array is sized to the node count, and nUpdateLimitcnt serves as both the row
            // index and the limit counter. An XML with no improvementInfo nodes gives an empty
            // array and leaves the limit at -1.
            m_st017ListData = new SVI_01_017_LISTDATA[ecuImprovementInfos.Count];
            foreach (System.Xml.XmlNode node in ecuImprovementInfos)
            {
                // Each element is replaced with a new struct, so no values from an earlier call
                // carry over.
                m_st017ListData[nUpdateLimitcnt] = new SVI_01_017_LISTDATA();
                strVer = node.SelectSingleNode("displayVersion").InnerText;
                if (strVer == string.Empty)
                {
                    // An empty displayVersion shows language string 4020, and an empty
                    // systemAssyNo shows 4021.
                    m_st017ListData[nUpdateLimitcnt].strVer = m_ddb.getString(4020u);
                }
                else
                {
                    m_st017ListData[nUpdateLimitcnt].strVer = strVer;
                }
                strAssyNo = node.SelectSingleNode("systemAssyNo").InnerText;
                if (strAssyNo == string.Empty)
                {
                    m_st017ListData[nUpdateLimitcnt].strAssyNo = m_ddb.getString(4021u);
                }
                else
                {
                    m_st017ListData[nUpdateLimitcnt].strAssyNo = strAssyNo;
                }
                // æœ‰ç·šæ›¸æ›å¯èƒ½æœ‰ç„¡
                strWiredRepro = node.SelectSingleNode("canWired").InnerText;
                // Only canWired "1" sets the boolean. "0" and any other value, empty included,
                // leave it false and get different texts.
                m_st017ListData[nUpdateLimitcnt].bcanWiredFlg = false;
                switch (strWiredRepro)
                {
                    case "1":
                        m_st017ListData[nUpdateLimitcnt].strWiredRepro = m_ddb.getString(4022u);
                        m_st017ListData[nUpdateLimitcnt].bcanWiredFlg = true;
                        break;
                    case "0":
                        m_st017ListData[nUpdateLimitcnt].strWiredRepro = m_ddb.getString(4023u);
                        break;
                    default:
                        m_st017ListData[nUpdateLimitcnt].strWiredRepro = m_ddb.getString(4024u);
                        break;
                }
                // OTAæ›¸æ›å¯èƒ½æœ‰ç„¡
                strOTARepro = node.SelectSingleNode("canOTA").InnerText;
                // canOTA maps "1", "0" and anything else to strings 4025, 4026 and 4027. Unlike
                // canWired, no boolean is kept for it.
                switch (strOTARepro)
                {
                    case "1":
                        m_st017ListData[nUpdateLimitcnt].strOTARepro = m_ddb.getString(4025u);
                        break;
                    case "0":
                        m_st017ListData[nUpdateLimitcnt].strOTARepro = m_ddb.getString(4026u);
                        break;
                    default:
                        m_st017ListData[nUpdateLimitcnt].strOTARepro = m_ddb.getString(4027u);
                        break;
                }
                // æ›´æ–°åˆ¶é™åˆ¤å®š
                m_st017ListData[nUpdateLimitcnt].strSupplement = m_ddb.getString(4031u);
                // Every row starts with supplement 4031. When the first row's wired text contains
                // string 4022 and this row's canWired is "1", a run of consecutive such rows
                // starting at row 0 is marked 4029, and only the newest row in the run keeps the
                // mark. Example with canWired 1,1,0,1 (texts assumed not to contain one another):
                // row 0 gets 4029, row 1 takes it over and row 0 returns to 4031, row 3 does not
                // continue the run, and the limit position is 1.
                if ((m_st017ListData[0].strWiredRepro.Contains(m_ddb.getString(4022u))) && (strWiredRepro == "1"))
                {
                    // № åˆ¶é™å¯¾è±¡ã®ãƒ¦ãƒ‹ãƒƒãƒˆæƒ…å ±ãŒå­˜åœ¨ã™ã‚‹å ´åˆã€ç›´å‰ã®ï¼ˆåˆ¶é™å¯¾è±¡ã®ãƒ¦ãƒ‹ãƒƒãƒˆæƒ…å ±ãŒå­˜åœ¨ã—ãªã„ï¼‰ãƒªã‚¹ãƒˆã®å‚™è€ƒã®å€¤ã‚’ã€Œæ›´æ–°ä¿ç•™ã€ã«è¨­å®šã™ã‚‹
                    if (nUpdateLimitcnt - 1 != -1)
                    {
                        // The previous row still holds 4029 only if it was the newest marked row.
                        // Its own 4030 note, added by the numbering check, is kept when it moves
                        // back from the mark.
                        if (m_st017ListData[nUpdateLimitcnt - 1].strSupplement.Contains(m_ddb.getString(4029u)))
                        {
                            m_st017ListData[nUpdateLimitcnt].strSupplement = m_ddb.getString(4029u);
                            nUpdateLimitPos = nUpdateLimitcnt;

                            // 1ã¤å‰ã®è¡Œã®[å¤‰æ›´å±¥æ­´ã¨å‚™è€ƒãŒãªã„äº‹ã®é€šçŸ¥]ã‚’å…¥ãƒ¬æ›¿ãˆã‚‹
                            if (m_st017ListData[nUpdateLimitcnt - 1].strSupplement.Contains(m_ddb.getString(4030u)))
                            {
                                m_st017ListData[nUpdateLimitcnt - 1].strSupplement = m_ddb.getString(4030u);
                            }
                            else
                            {
                                m_st017ListData[nUpdateLimitcnt - 1].strSupplement = m_ddb.getString(4031u);
                            }
                        }
                    }
                    else
                    {
                        // Row 0 starts the run and sets the limit position to 0.
                        m_st017ListData[nUpdateLimitcnt].strSupplement = m_ddb.getString(4029u);
                        nUpdateLimitPos = nUpdateLimitcnt;
                    }
                }

                // The last row always gets 4028 first. If it was the newest row under the limit,
                // 4032 and 4029 are appended after it.
                if (nUpdateLimitcnt == (ecuImprovementInfos.Count - 1))
                {
                    // æœ€æ–°æƒ…å ±ãŒåˆ¶é™å¯¾è±¡ã®ãƒ¦ãƒ‹ãƒƒãƒˆï¼ˆæœ‰ç·šæ›¸æ›ã‚ã‚Šï¼‰ã®å ´åˆ ã¯
                    if (m_st017ListData[nUpdateLimitcnt].strSupplement.Contains(m_ddb.getString(4029u)))
                    {
                        m_st017ListData[nUpdateLimitcnt].strSupplement = m_ddb.getString(4028u);

                        // 1ã¤å‰ã®è¡Œã®[å¤‰æ›´å±¥æ­´ã¨å‚™è€ƒãŒãªã„äº‹ã®é€šçŸ¥]ã‚’è¿½è¨˜ã™ã‚‹
                        m_st017ListData[nUpdateLimitcnt].strSupplement += m_ddb.getString(4032u);

                        // æ›´æ–°ã®åˆ¶é™ãŒã‹ã‹ã£ã¦ã„ã‚‹ãƒ¦ãƒ‹ãƒƒãƒˆãŒå­˜åœ¨ã™ã‚‹äº‹ã®é€šçŸ¥ã‚’è¿½åŠ ã™ã‚‹
                        m_st017ListData[nUpdateLimitcnt].strSupplement += m_ddb.getString(4029u);
                    }
                    else
                    {
                        // è¦ç´„ä¸æ˜ãªãŸã‚ã€ä¸‹è¨˜å‡¦ç†ã§OK
                        m_st017ListData[nUpdateLimitcnt].strSupplement = m_ddb.getString(4028u);
                    }
                }

                //ã€€ãƒãƒ¼ã‚¸ãƒ§ãƒ³æƒ…å ±ãŒæ•°å€¤ã ã£ãŸå ´åˆ
                strNumbertype = node.SelectSingleNode("numberingType").InnerText;
                // For numberingType "1", a row that still has only the default 4031 text gets 4030
                // in its place. Any other supplement gets 4032 and 4030 appended.
                if (strNumbertype == "1")
                {
                    // ãªãŠã€ã€Œæƒ…å ±ãªã—ã€åˆã¯æ›¸æ›å¯èƒ½ãªOTAæƒ…å ±ãŒã‚ã‚‹å ´åˆ
                    if (m_st017ListData[nUpdateLimitcnt].strSupplement != m_ddb.getString(4031u))
                    {
                        m_st017ListData[nUpdateLimitcnt].strSupplement += m_ddb.getString(4032u);

                        // â€»ãƒãƒƒãƒˆç™»éŒ²ãŒãªã„è»Šä¸¡ã®å¯èƒ½æ€§ãŒã‚ã‚‹äº‹ã®æ˜è¨˜ã‚’è¿½åŠ ã™ã‚‹
                        m_st017ListData[nUpdateLimitcnt].strSupplement += m_ddb.getString(4030u);
                    }
                    else
                    {
                        m_st017ListData[nUpdateLimitcnt].strSupplement = m_ddb.getString(4030u);
                    }
                }
                // The counter moves forward after every node, so the row index follows the XML
                // node order.
                nUpdateLimitcnt++;
            }
            // æ›´æ–°åˆ¶é™ç®‡æ‰€æ ¼ç´
            m_nUpdateLimitPos = nUpdateLimitPos;
        }

        /// <summary>
        /// 017ç”»é¢ã®éš›ã®CSVæ›¸ãå‡ºã—æ¡ä»¶åˆ¤å®š
        /// </summary>
        /// <returns>true:è¡¨ç¤º false:éè¡¨ç¤º</returns>
        public bool Chk017ShowFlg()
        {
            // Returns false only when the match status in shared memory is 101 and the limit
            // position is at or past the last row. With 4 rows, a position of 3 gives false, while
            // 1 or -1 gives true. Make017ListData must have run first, since the static list is
            // read here.
            bool bRet = true;
            SharedMemory sharedMem = new SharedMemory();
            uint unMatchStatus = 0;

            /* ãƒ¡ãƒ¢ãƒªãƒãƒƒãƒ—ãƒ•ã‚¡ã‚¤ãƒ«ã‚¢ã‚¯ã‚»ã‚¹ */
            sharedMem.MapSharedMemory();

            // ã‚¨ãƒªã‚¢ãƒ¡ãƒ¢ãƒªã‹ã‚‰ç…§åˆçµæœæƒ…å ±ã‚’å–å¾—ã™ã‚‹
            unMatchStatus = sharedMem.read_matchstatus_SVI01();

            // CSVæ›¸ãå‡ºã—æ¡ä»¶
            // ï¼‘ï¼çªåˆçµæœãŒã€Œä¸ä¸€è‡´ã€ã¨ãªã£ãŸã€€ã‹ã¤
            // ï¼’ï¼æœ€æ–°ã®ã€€åˆ¶é™å¯¾è±¡ãƒ¦ãƒ‹ãƒƒãƒˆãŒå­˜åœ¨ã—ãªã„æ™‚
            // ã®å ´åˆã¯è¡¨ç¤ºã—ãªã„
            if ((unMatchStatus == 101u)
                && (m_nUpdateLimitPos >= (m_st017ListData.Length - 1)))
            {
                // An empty list also ends up here with status 101: the default position of -1 is
                // not less than 0 - 1.
                bRet = false;
            }

            /* ãƒ¡ãƒ¢ãƒªãƒãƒƒãƒ—ãƒ•ã‚¡ã‚¤ãƒ«ã‚¢ã‚¯ã‚»ã‚¹è§£æ”¾ */
            sharedMem.UnmapSharedMemory();

            return bRet;
        }

        /// <summary>
        /// 017ç”»é¢ãƒªã‚¹ãƒˆãƒ‡ãƒ¼ã‚¿CSVãƒ•ã‚¡ã‚¤ãƒ«ä½œæˆ
        /// </summary>
        public void CreateCSVFile()
        {
            // Writes the 017 rows to a timestamped CSV file in the BlankECU subfolder, under a
            // header taken from five language strings. When the match status is 101 and a limit
            // position exists, only the rows after that position are written. Make017ListData must
            // have run first, because m_ddb, the row array and the limit position all come from
            // it.
            StringBuilder sb = new StringBuilder();
            SharedMemory clsSVI_01_SharedMemory = new SharedMemory();

            // ã‚¯ãƒ©ã‚¤ã‚¢ãƒ³ãƒˆãƒ¢ãƒ¼ã‚·ãƒ§ãƒ³å–å¾—
            byte[] bySVI_01_VinNo = new byte[17];

            // ãƒãƒƒãƒ—ãƒ•ã‚¡ã‚¤ãƒ«ã‚ªãƒ¼ãƒ—ãƒ³
            clsSVI_01_SharedMemory.MapSharedMemory();
            ushort unEcuListNum = 0;
            byte[] bySwinChgV514 = new byte[20];
            byte[] bySwinChgV552 = new byte[20];
            uint unMatchStatus = 0;
            short nUpdateLimitPos = -1;

            // swinãƒ»ãƒ¡ãƒ¢ãƒªãƒ¼å€¤å–å¾—
            clsSVI_01_SharedMemory.read_xmldata_SVI01(out unEcuListNum, out bySVI_01_VinNo, out bySwinChgV514, out bySwinChgV552);

            /* VehicleModelã®æ–‡å­—åˆ—åˆ¶ä½œ */
            string vinNo = System.Text.Encoding.ASCII.GetString(bySVI_01_VinNo, 0, bySVI_01_VinNo.Length);
            // æ”¹è¡Œã®ã¿ã®å‡¦ç†ã§ã‚‚ã€è«¸æ–¹ã®å ´åˆã¯ \r\n ã®è¿½åŠ ã€‚
            string csvNewLine = Environment.NewLine;

            /* ä¸€è¦§åˆ—åã‚’è¿½è¨˜ */
            sb.Append(m_ddb.getString(4015u));
            // Fields are joined with bare commas and no quoting, so a comma inside a text would
            // start a new column.
            sb.Append(",");
            sb.Append(m_ddb.getString(4016u));
            sb.Append(",");
            sb.Append(m_ddb.getString(4017u));
            sb.Append(",");
            sb.Append(m_ddb.getString(4018u));
            sb.Append(",");
            sb.Append(m_ddb.getString(4019u));
            sb.AppendLine();

            int index = 0;

            // ã‚¨ãƒªã‚¢ãƒ¡ãƒ¢ãƒªã‹ã‚‰ç…§åˆçµæœæƒ…å ±ã‚’å–å¾—ã™ã‚‹
            unMatchStatus = clsSVI_01_SharedMemory.read_matchstatus_SVI01();

            // CSVæ›¸ãå‡ºã—æ¡ä»¶
            // ï¼‘ï¼çªåˆçµæœãŒã€Œä¸ä¸€è‡´ã€ã¨ãªã£ãŸã€€ã‹ã¤
            //ã€€ ï¼’ï¼æœ€æ–°ã®ã€€åˆ¶é™å¯¾è±¡ãƒ¦ãƒ‹ãƒƒãƒˆãŒå­˜åœ¨ã—ãªã„æ™‚
            if (unMatchStatus == 101u)
            {
                // åˆ¶é™å¯¾è±¡ç®‡æ‰€å–å¾—
                nUpdateLimitPos = m_nUpdateLimitPos;
                // Example: with status 101 and limit position 1 in a 4-row list, index starts at 2
                // and rows 2 and 3 are written. With any other status, every row from 0 is
                // written.
                if (nUpdateLimitPos != -1)
                {
                    index = nUpdateLimitPos + 1;
                }
            }

            /* ä¸€è¦§ ãƒ‡ãƒ¼ã‚¿éƒ¨ä½œæˆ */
            while (index < m_st017ListData.Length)
            {
                // Columns follow the header order: version, assembly number, wired text, OTA text,
                // supplement.
                sb.Append(m_st017ListData[index].strVer);
                sb.Append(",");
                sb.Append(m_st017ListData[index].strAssyNo);
                sb.Append(",");
                sb.Append(m_st017ListData[index].strWiredRepro);
                sb.Append(",");
                sb.Append(m_st017ListData[index].strOTARepro);
                sb.Append(",");
                sb.Append(m_st017ListData[index].strSupplement);
                sb.AppendLine();

                index++;
            }

            /* ãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ«ãƒ€ãƒ‘ã‚¹ä½œæˆ */
            StringBuilder result = new StringBuilder(260);
            SHGetFolderPath(IntPtr.Zero, 0x802E /* CSIDL_COMMON_DOCUMENTS | CSIDL_FLAG_CREATE */, IntPtr.Zero, 0, result);
            // CreateDirectory does nothing when the folder already exists, so no existence check
            // is needed first.
            m_strCsvFolderPath = result + "\\Techstream\\BlankECU\\";
            System.IO.Directory.CreateDirectory(m_strCsvFolderPath);
            // ãƒ•ã‚¡ã‚¤ãƒ«åç§°ã‚’ä½œæˆã—ã¾ã™ã€‚ï¼ˆä»•æ§˜ä¸Šã®ãƒ•ã‚¡ã‚¤ãƒ«åç§° â€»ãƒ†ã‚¹ãƒˆç”¨ï¼šæ—¥ä»˜+æ™‚é–“.csvï¼‰
            m_strCreateCSVName = "AssyLISTV_" + vinNo + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
            // UTF-8ã§ä¿å­˜ã€BOMã¤ã
            string strCsvFilePath = m_strCsvFolderPath + m_strCreateCSVName;
            // The file is saved as UTF-8 with a byte order mark. The name uses the full
            // 17-character VIN, so any padding spaces stay in the file name.
            using (var w = new System.IO.StreamWriter(strCsvFilePath, false, new UTF8Encoding(true)))
            {
                w.Write(sb.ToString());
            }
            m_strCsvFolderPath = result + csvNewLine + "\\Techstream\\BlankECU\\";

            /* ãƒ¡ãƒ¢ãƒªãƒãƒƒãƒ—ãƒ•ã‚¡ã‚¤ãƒ«ã‚¢ã‚¯ã‚»ã‚¹è§£æ”¾ */
            clsSVI_01_SharedMemory.UnmapSharedMemory();
        }

        /// <summary>
        /// ãƒ•ã‚¡ã‚¤ãƒ«ãƒ•ã‚©ãƒ«ãƒ€ãƒ‘ã‚¹ã‚’å–å¾—
        /// </summary>
        public string getCsvFolderPath()
        {
            return m_strCsvFolderPath;
        }

        /// <summary>
        /// CSVãƒ•ã‚¡ã‚¤ãƒ«åç§°ã‚’å–å¾—
        /// </summary>
        public string getCreateCSV()
        {
            return m_strCreateCSVName;
        }

        /// <summary>
        /// 017ç”»é¢ã®ãƒªã‚¹ãƒˆãƒ‡ãƒ¼ã‚¿å–å¾—
        /// </summary>
        /// <returns></returns>
        public SVI_01_017_LISTDATA[] get017ListData()
        {
            // Returns the static array itself, so changes the caller makes to its elements are
            // seen by every later reader, including CreateCSVFile.
            return m_st017ListData;
        }

        /// <summary>
        /// æ›´æ–°å¯æ›¸é¢ã®ä½œæˆãƒ•ãƒ©ã‚°å–å¾—
        /// </summary>
        /// <returns>æ›´æ–°å¯æ›¸é¢ã®ä½œæˆãƒ•ãƒ©ã‚°</returns>
        public bool getAssyInfoFlg()
        {
            // True only after code 1000 in SVI_01_012Process found a systemAssyInfo node with
            // data. It is cleared at the start of each run of that method.
            return m_bAssyInfoFlg;
        }

        /// <summary>
        /// æ›´æ–°åˆ¶é™ç®‡æ‰€ã‚’å–å¾—
        /// </summary>
        /// <returns>æ›´æ–°åˆ¶é™ç®‡æ‰€</returns>
        public short getUpdateLimitCnt()
        {
            // The index of the newest row under the update limit, or -1 when none. CreateCSVFile
            // and Chk017ShowFlg rely on this value.
            return m_nUpdateLimitPos;
        }

        /// <summary>
        /// 012ç”»é¢å‡¦ç†ãƒ•ãƒ©ã‚°è¨­å®š
        /// </summary>
        /// <param name="bProcessFlg">012ç”»é¢å‡¦ç†ãƒ•ãƒ©ã‚°</param>
        public void Set012ScreenProcessFlg(bool bProcessFlg)
        {
            // SVI_01_012Process clears this flag when the 009 or 013 dialog returns false.
            m_b012ScreenProcessFlg = bProcessFlg;
        }

        /// <summary>
        /// 012ç”»é¢å‡¦ç†ãƒ•ãƒ©ã‚°ã‚’å–å¾—ã™ã‚‹
        /// </summary>
        /// <returns>012ç”»é¢å‡¦ç†ãƒ•ãƒ©ã‚°</returns>
        public bool Get012ScreenProcessFlg()
        {
            return m_b012ScreenProcessFlg;
        }

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«ä¸€è¦§ã‚’è¨­å®šã™ã‚‹ã€‚
        /// </summary>
        /// <param name="strXmlfiles">xmlãƒ•ã‚¡ã‚¤ãƒ«ä¸€è¦§</param>
        public void SetXMLFiles(string[] strXmlfiles)
        {
            // The array is stored by reference, and SVI_01_012Process resets it to null on the
            // same paths that clear the processing flag.
            m_strXmlFiles = strXmlfiles;
        }

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«ä¸€è¦§ã‚’å–å¾—ã™ã‚‹
        /// </summary>
        /// <returns>xmlãƒ•ã‚¡ã‚¤ãƒ«ä¸€è¦§</returns>
        public string[] GetXMLFiles()
        {
            return m_strXmlFiles;
        }

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«å…¨æ•°ã‚’è¨­å®šã™ã‚‹
        /// </summary>
        /// <param name="unAllFileNum">xmlãƒ•ã‚¡ã‚¤ãƒ«å…¨æ•°</param>
        public void SetXMLAllFileNum(ushort unAllFileNum)
        {
            // Reset to 0 together with the processing file count when 009 or 013 returns false in
            // SVI_01_012Process.
            m_unAllFileNum = unAllFileNum;
        }

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«å…¨æ•°ã‚’å–å¾—ã™ã‚‹
        /// </summary>
        /// <returns>xmlãƒ•ã‚¡ã‚¤ãƒ«å…¨æ•°</returns>
        public ushort GetXMLAllFileNum()
        {
            return m_unAllFileNum;
        }

        /// <summary>
        /// xmlå–è¾¼å¯¾è±¡ãƒ•ã‚¡ã‚¤ãƒ«ã‚’è¨­å®šã™ã‚‹
        /// </summary>
        /// <param name="unProcessingFileNum">xmlå–è¾¼å¯¾è±¡ãƒ•ã‚¡ã‚¤ãƒ«</param>
        public void SetProcessingFileNum(ushort unProcessingFileNum)
        {
            // Cleared to 0 in SVI_01_012Process on the same paths as the total file count.
            m_unProcessingFileNum = unProcessingFileNum;
        }

        /// <summary>
        /// xmlå–è¾¼å¯¾è±¡ãƒ•ã‚¡ã‚¤ãƒ«ã‚’å–å¾—ã™ã‚‹
        /// </summary>
        /// <returns>xmlå–è¾¼å¯¾è±¡ãƒ•ã‚¡ã‚¤ãƒ«</returns>
        public ushort GetProcessingFileNum()
        {
            return m_unProcessingFileNum;
        }

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«å‡¦ç†ä¸­å€¤å€¤ã‚’è¨­å®šã™ã‚‹
        /// </summary>
        /// <param name="unSetXMLFileProcess">xmlãƒ•ã‚¡ã‚¤ãƒ«å‡¦ç†ä¸­å€¤</param>
        public void SetXMLFileProcess(ushort unSetXMLFileProcess)
        {
            // Stores the in-progress value exactly as given. Nothing here reads or resets it apart
            // from GetXMLFileProcess.
            m_unSetXMLFileProcess = unSetXMLFileProcess;
        }

        /// <summary>
        /// xmlãƒ•ã‚¡ã‚¤ãƒ«å‡¦ç†ä¸­å€¤ã‚’å–å¾—ã™ã‚‹
        /// </summary>
        /// <returns>xmlãƒ•ã‚¡ã‚¤ãƒ«å‡¦ç†ä¸­å€¤</returns>
        public ushort GetXMLFileProcess()
        {
            return m_unSetXMLFileProcess;
        }

        /// <summary>
        /// 017ç”»é¢ãƒªã‚¹ãƒˆãƒ‡ãƒ¼ã‚¿
        /// </summary>
        public struct SVI_01_017_LISTDATA
        {
            /// <summary>
            /// è¡¨ç¤ºVer(ã‚ã‚‹ã„ã¯ã€è»Šä¸¡ç•°å¸¸ä¸ä¸€è‡´æ™‚ã®è¡¨ç¤ºVer)
            /// </summary>
            public string strVer;

            /// <summary>
            /// ã‚·ã‚¹ãƒ†ãƒ å“æ‰ç•ª
            /// </summary>
            public string strAssyNo;

            /// <summary>
            /// æœ‰ç·šæ›¸æ›æœ‰ç„¡
            /// </summary>
            public string strWiredRepro;

            /// <summary>
            /// OTAæ›¸æ›æœ‰ç„¡
            /// </summary>
            public string strOTARepro;

            /// <summary>
            /// å‚™è€ƒ
            /// </summary>
            public string strSupplement;

            /// <summary>
            /// æœ‰ç·šæ›¸æ›æœ‰ç„¡ï¼ˆbooleanå‹ï¼‰
            /// </summary>
            public bool bcanWiredFlg;
        }

    }
}
