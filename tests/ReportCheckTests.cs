/*
 * Tests the report schema check. A report that the module writes from a host file with two ECU
 * groups (two ECUs, then one) passes XmlFormatChk with 1. A copy with an element removed, a copy
 * with two elements reordered, a non-XML file and a missing file each give 2. Each test starts its
 * own host folder through TestHost, so every report is written fresh.
 */
using System.IO;
using System.Xml;
using CS_MODULE;
using Xunit;

namespace SVI_01.Tests
{
    public class ReportCheckTests
    {
        /// <summary>
        /// The ECUs include empty part, address, serial and cBestData attributes, one ECU with no
        /// software, and ecuId and protocolId written as 0x hex.
        /// </summary>
        private const string EcuGroups =
            "<ecuGroup>"
            + "<ecu ecuId='0x1dc' protocolId='0x11' ecuPartNum='8966148A10' hwPartNum='' addressType='3' diagAddress='7e0' serialNum='SN1' cBestData='0A1B' softwareNumTotal='2'><software num='F1' writeFlg='1'/><software num='F2' writeFlg='0'/></ecu>"
            + "<ecu ecuId='0x1dd' protocolId='0x11' ecuPartNum='' hwPartNum='HW' addressType='1' diagAddress='' serialNum='' cBestData='' softwareNumTotal='0'/>"
            + "</ecuGroup><ecuGroup>"
            + "<ecu ecuId='0x1f2' protocolId='0x14' ecuPartNum='8646048020' hwPartNum='' addressType='2' diagAddress='7c0' serialNum='SN3' cBestData='FF' softwareNumTotal='1'><software num='F3' writeFlg='0'/></ecu>"
            + "</ecuGroup>";

        /// <summary>Writes a report from a host file with several ECUs and answers its path.</summary>
        private static string WriteReport()
        {
            // Function 2663, ADS status 1000 and match status 0. Start also replaces the shared
            // common process, so no state carries over from an earlier test.
            TestHost.Start(2663u, 1000u, 0u, EcuGroups);
            Assert.True(SVI_01_CommonProcess.m_SVI_01_CP.SVI_01_CreateXML());
            return SVI_01_CommonProcess.m_SVI_01_CP.getFolderPath() + SVI_01_CommonProcess.m_SVI_01_CP.getCreateXML();
        }

        [Fact]
        public void ReportThatTheModuleWroteIsValid()
        {
            string strReport = WriteReport();
            Assert.Equal(1, SVI_01_CommonProcess.m_SVI_01_CP.XmlFormatChk(strReport));
        }

        [Fact]
        public void BrokenReportsAreInvalid()
        {
            string strReport = WriteReport();
            SVI_01_CommonProcess clsCP = SVI_01_CommonProcess.m_SVI_01_CP;

            XmlDocument clsRemoved = new XmlDocument();
            clsRemoved.Load(strReport);
            // SelectSingleNode takes the first match, so only the first ECU's hwPartNo is removed.
            XmlNode clsHwPartNo = clsRemoved.SelectSingleNode("reqData/ecuInfo/hwPartNo");
            clsHwPartNo.ParentNode.RemoveChild(clsHwPartNo);
            // Each broken copy is saved under a new name, so the original report stays intact for
            // the next case.
            clsRemoved.Save(strReport + ".removed.xml");
            Assert.Equal(2, clsCP.XmlFormatChk(strReport + ".removed.xml"));

            XmlDocument clsReordered = new XmlDocument();
            clsReordered.Load(strReport);
            XmlNode clsHash = clsReordered.SelectSingleNode("reqData/ifHash");
            // Moving ifHash to just after vinNo keeps every element but breaks the order, which
            // the check must still reject.
            clsReordered.DocumentElement.InsertAfter(clsHash, clsReordered.SelectSingleNode("reqData/vinNo"));
            clsReordered.Save(strReport + ".reordered.xml");
            Assert.Equal(2, clsCP.XmlFormatChk(strReport + ".reordered.xml"));

            File.WriteAllText(strReport + ".txt", "V_JT0TEST12345 is not XML");
            Assert.Equal(2, clsCP.XmlFormatChk(strReport + ".txt"));
            // A path that was never written must give 2 rather than throw.
            Assert.Equal(2, clsCP.XmlFormatChk(strReport + ".missing.xml"));
        }
    }
}
