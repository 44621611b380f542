/*
 * Checks the vehicle report: under the second Start value 1000, SVI_01_012Process writes an XML
 * report for the VIN, shows screen 019 and removes the earlier report for the same VIN. It leaves
 * files for other VINs and unreadable files in place. The first test reads the report back with
 * XPath and compares each field. It then rebuilds the hash input from the same values and compares
 * its SHA-256 hex with ifHash. The second test points SVI_01_HOST at a missing file and expects
 * SVI_01_CreateXML to return false and make no folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using CS_MODULE;
using Xunit;

namespace SVI_01.Tests
{
    public class VehicleReportTests
    {
        // Group 1: a 0x14 group whose second entry has no hardware or software number.
        // Group 2: two kept entries, the first with a flag byte that is neither 0 nor 1; the
        // second one's cBestData must not be written.
        private const string EcuGroups =
            "<ecuGroup>"
            + "<ecu ecuId='0x1dc' protocolId='0x14' ecuPartNum='8966148A10  ' hwPartNum='' addressType='3' diagAddress='7e0' serialNum='SN0001' cBestData='0A1B2C' softwareNumTotal='1'><software num='F152648A10' writeFlg='1'/></ecu>"
            + "<ecu ecuId='0x1dd' protocolId='0x14' ecuPartNum='8966148A11' hwPartNum='' addressType='3' diagAddress='7e1' serialNum='SN0002' cBestData='' softwareNumTotal='0'/>"
            + "</ecuGroup><ecuGroup>"
            + "<ecu ecuId='0x1f2' protocolId='0x11' ecuPartNum='8646048020' hwPartNum='HW01 ' addressType='1' diagAddress='7c0' serialNum='' cBestData='FF' softwareNumTotal='3'><software num='F1 ' writeFlg='0'/><software num='' writeFlg='1'/><software num='F2' writeFlg='2'/></ecu>"
            + "<ecu ecuId='700' protocolId='0x11' ecuPartNum='' hwPartNum='' addressType='12' diagAddress='7d0' serialNum='SN9' cBestData='EE' softwareNumTotal='0'/>"
            + "</ecuGroup>";

        [Fact]
        public void ProcessReplacesTheReportOfTheVinAndShows019()
        {
            string strDocuments = TestHost.Start(2663u, 1000u, 0u, EcuGroups);
            // setFolderPath runs first so getFolderPath gives the report folder; three files go
            // there: one for this VIN padded to 17 characters, one for another VIN and one that is
            // not well-formed XML.
            SVI_01_CommonProcess.m_SVI_01_CP.setFolderPath();
            string strFolder = SVI_01_CommonProcess.m_SVI_01_CP.getFolderPath();
            File.WriteAllText(Path.Combine(strFolder, "old.xml"), "<reqData><vinNo>" + TestHost.Vin.PadRight(17) + "</vinNo></reqData>");
            File.WriteAllText(Path.Combine(strFolder, "other.xml"), "<reqData><vinNo>OTHERVIN123456789</vinNo></reqData>");
            File.WriteAllText(Path.Combine(strFolder, "broken.xml"), "<reqData>");

            using (ScreenDriver clsDriver = new ScreenDriver("019:OK"))
            {
                // Every form shown must include the path returned by getCreateXML.
                clsDriver.Inspect = clsForm => Assert.Contains(SVI_01_CommonProcess.m_SVI_01_CP.getCreateXML(), ScreenDriver.TextOf(clsForm));
                SVI_01_CommonProcess.m_SVI_01_CP.SVI_01_012Process();
                Assert.Equal(new[] { "019" }, clsDriver.Seen);
            }

            string[] strFiles = Directory.GetFiles(strFolder).Select(Path.GetFileName).ToArray();
            // Three files remain because old.xml, with the same VIN, is replaced by the new V_
            // report.
            Assert.Equal(3, strFiles.Length);
            Assert.Contains("other.xml", strFiles);
            Assert.Contains("broken.xml", strFiles);
            string strReport = Assert.Single(strFiles, strFile => strFile.StartsWith("V_"));
            Assert.Matches("^V_" + TestHost.Vin + "_[0-9]{14}\\.xml$", strReport);

            XmlDocument clsReport = new XmlDocument();
            clsReport.Load(Path.Combine(strFolder, strReport));
            Func<string, string[]> Texts = strPath => clsReport.SelectNodes(strPath).Cast<XmlNode>().Select(clsNode => clsNode.InnerText).ToArray();
            Assert.Equal(new[] { TestHost.Vin.PadRight(17) }, Texts("reqData/vinNo"));
            // Group 1's second entry is left out, giving three ecuInfo entries; values keep their
            // trailing spaces in the XML.
            Assert.Equal(new[] { "8966148A10  ", "8646048020", "" }, Texts("reqData/ecuInfo/ecuAssyNo"));
            Assert.Equal(new[] { "", "HW01 ", "" }, Texts("reqData/ecuInfo/hwPartNo"));
            // The XML keeps the full address type 12, while the hash input below uses only its
            // first digit, 1.
            Assert.Equal(new[] { "3", "1", "12" }, Texts("reqData/ecuInfo/addressType"));
            // Diagnostic addresses are written in upper case, so 7e0 becomes 7E0.
            Assert.Equal(new[] { "7E0", "7C0", "7D0" }, Texts("reqData/ecuInfo/diagAddress"));
            Assert.Equal(new[] { "SN0001", "", "SN9" }, Texts("reqData/ecuInfo/serialNo"));
            // Only the first entry gets a swin, SWIN514A padded to 20 characters.
            Assert.Equal(new[] { "SWIN514A".PadRight(20), "", "" }, Texts("reqData/ecuInfo/swinList/swin"));
            Assert.Equal(new[] { "F152648A10", "F1 ", "F2", "" }, Texts("reqData/ecuInfo/swNoList/swNo"));
            // Software entries are listed across all ecuInfo entries: the empty-number entry is
            // dropped, flag 2 becomes empty, and the ECU with no software gets an empty number
            // with flag 0.
            Assert.Equal(new[] { "1", "0", "", "0" }, Texts("reqData/ecuInfo/swNoList/writeFlg"));
            Assert.Equal(new[] { "0A1B2C", "FF", "" }, Texts("reqData/ecuInfo/cBest/cBestData"));

            // The hash input: each value trimmed of trailing spaces, the first digit of the
            // address type, no flag for a byte other than 0 or 1, a '0' flag for an entry
            // without software numbers.
            string strHashInput = "JT0TEST12345" + "8966148A10" + "3" + "7E0" + "SWIN514A" + "F152648A10" + "1" + "0A1B2C"
                + "8646048020" + "HW01" + "1" + "7C0" + "F1" + "0" + "F2" + "FF"
                + "1" + "7D0" + "0";
            byte[] byHash = SHA256.Create().ComputeHash(Encoding.ASCII.GetBytes(strHashInput));
            // The expected hash is upper-case hex, two digits per byte with no separator.
            Assert.Equal(string.Concat(byHash.Select(by => by.ToString("X2"))), Texts("reqData/ifHash").Single());
        }

        [Fact]
        public void CreateXmlWritesNothingWithoutTheHostFile()
        {
            string strDocuments = TestHost.Start(2663u, 1000u);
            // The host file path is read from SVI_01_HOST, which is set after Start has run.
            Environment.SetEnvironmentVariable("SVI_01_HOST", Path.Combine(strDocuments, "missing.xml"));

            Assert.False(SVI_01_CommonProcess.m_SVI_01_CP.SVI_01_CreateXML());
            // No subfolder appears under the documents folder, so no report folder is created.
            Assert.Empty(Directory.GetDirectories(strDocuments));
        }
    }
}
