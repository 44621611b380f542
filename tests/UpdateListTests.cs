/*
 * Checks the update list reached by answer 1000 on screen 012: the rows Make017ListData builds,
 * their remarks, the restricted-run count, whether export is offered and the CSV that export
 * writes. TestHost.Start takes the function, a second value, a match status, ECU data and response
 * rows built with Row and ResData. Tests either drive the screens through ScreenDriver or call the
 * list methods directly, with Make017ListData first and then get017ListData, Chk017ShowFlg or
 * CreateCSVFile. The constants are the exact remark texts the list and CSV must carry.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CS_MODULE;
using Xunit;

namespace SVI_01.Tests
{
    public class UpdateListTests
    {
        private const string Latest = "Latest information.";
        private const string OnHold = "Update on hold: a restricted unit exists.";
        private const string NotRegistered = "The vehicle may not be registered on the network.";
        private const string NoRemarks = "No change history or remarks.";

        /// <summary>
        /// Turns a ListView into one string array per item: the item text first, then its subitem
        /// texts, so a whole table can be compared with a single Assert.Equal.
        /// </summary>
        private static string[][] Rows(ListView lvwList)
        {
            return lvwList.Items.Cast<ListViewItem>().Select(clsItem => clsItem.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(clsSub => clsSub.Text).ToArray()).ToArray();
        }

        [Fact]
        public void Answer1000ShowsTheListWithItsRemarks()
        {
            // Three rows with version and assy number given; the first field is "1", "1", "0", and
            // the expected remarks come out as NoRemarks, OnHold and Latest, with the third row
            // showing No in the third column.
            TestHost.Start(2663u, 1014u, 0u, TestHost.OneEcu, TestHost.ResData(false, TestHost.Row("1", "0", "1.0", "A1"), TestHost.Row("1", "0", "1.1", "A2"), TestHost.Row("0", "0", "2.0", "A3")));
            string[][] strRows = null;
            using (ScreenDriver clsDriver = new ScreenDriver("012:1000", "003:Next", "017:Exit"))
            {
                // Keeps the rows of the first ListView on a form and keeps the earlier value when
                // a form has none, so strRows ends up holding the last list seen.
                clsDriver.Inspect = clsForm => strRows = clsForm.Controls.OfType<ListView>().Select(Rows).FirstOrDefault() ?? strRows;
                SVI_01_CommonProcess.m_SVI_01_CP.SVI_01_012Process();
                Assert.Equal(new[] { "012", "003", "017" }, clsDriver.Seen);
            }
            Assert.Equal(new[]
            {
                new[] { "1.0", "A1", "Yes", "Yes", NoRemarks },
                new[] { "1.1", "A2", "Yes", "Yes", OnHold },
                new[] { "2.0", "A3", "No", "Yes", Latest },
            }, strRows);
        }

        [Fact]
        public void ExportWritesTheCsvAndShowsWhere()
        {
            // Start returns the documents folder that the export is written under; match status is
            // 101 here.
            string strDocuments = TestHost.Start(2663u, 1014u, 101u);
            string strShown = null;
            // Export on 017 shows 002 with the file's location, and OK on 002 returns to 017.
            using (ScreenDriver clsDriver = new ScreenDriver("012:1000", "016:Next", "017:Export", "002:OK", "017:Exit"))
            {
                clsDriver.Inspect = clsForm => strShown = (clsForm is SVI_01_002) ? ScreenDriver.TextOf(clsForm) : strShown;
                SVI_01_CommonProcess.m_SVI_01_CP.SVI_01_012Process();
                Assert.Equal(new[] { "012", "016", "017", "002", "017" }, clsDriver.Seen);
            }

            // Exactly one file must lie in a folder named BlankECU anywhere below the documents
            // folder.
            string strCsv = Assert.Single(Directory.GetFiles(strDocuments, "*", SearchOption.AllDirectories), strFile => Path.GetFileName(Path.GetDirectoryName(strFile)) == "BlankECU");
            // The name is AssyLISTV_, the VIN, five spaces, an underscore and a 14-digit stamp.
            Assert.Matches("AssyLISTV_" + TestHost.Vin + " {5}_[0-9]{14}\\.csv$", strCsv);
            Assert.Contains(Path.GetFileName(strCsv), strShown);
            Assert.Contains(strDocuments, strShown);
            byte[] byCsv = File.ReadAllBytes(strCsv);
            // The file starts with the UTF-8 byte order mark; the text after it is compared with
            // line endings turned into \n.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, byCsv.Take(3));
            // Under match status 101 the rows of the restricted run (rows 0 and 1) are left out.
            Assert.Equal("Version,System Assy No.,Wired Update,OTA Update,Remarks\n" + "1.0,8966148A10,No,Yes," + Latest + "\n",
                Encoding.UTF8.GetString(byCsv, 3, byCsv.Length - 3).Replace("\r\n", "\n"));
        }

        [Fact]
        public void RestrictedRunMovesItsMarkDownAndStopsAtTheFirstUnwiredRow()
        {
            // The third row is given an empty version and assy number, and Make017ListData fills
            // them with the placeholder texts checked below.
            TestHost.Start(2663u, 1014u, 0u, TestHost.OneEcu, TestHost.ResData(false, TestHost.Row("1", "1"), TestHost.Row("1"), TestHost.Row("0", "0", "", ""), TestHost.Row("1")));
            SVI_01_CommonProcess clsCP = SVI_01_CommonProcess.m_SVI_01_CP;
            clsCP.Make017ListData();

            SVI_01_CommonProcess.SVI_01_017_LISTDATA[] stRows = clsCP.get017ListData();
            Assert.Equal(new[] { NotRegistered, OnHold, NoRemarks, Latest }, stRows.Select(stRow => stRow.strSupplement));
            // With rows marked 1, 1, 0, 1 the count is 1 and the remarks differ from the three-row
            // case above: NotRegistered first and NoRemarks on the 0 row.
            Assert.Equal(1, clsCP.getUpdateLimitCnt());
            Assert.Equal("No version", stRows[2].strVer);
            Assert.Equal("No assy number", stRows[2].strAssyNo);
        }

        [Fact]
        public void ExportIsOfferedUnlessUnder101TheRunReachesTheLastRow()
        {
            // Both rows are marked 1, so the run reaches the last row and that row's remark joins
            // Latest and OnHold with " / ".
            string strRunToEnd = TestHost.ResData(false, TestHost.Row("1"), TestHost.Row("1"));
            foreach (uint unMatchStatus in new[] { 101u, 0u })
            {
                TestHost.Start(2663u, 1014u, unMatchStatus, TestHost.OneEcu, strRunToEnd);
                SVI_01_CommonProcess.m_SVI_01_CP.Make017ListData();
                Assert.Equal(Latest + " / " + OnHold, SVI_01_CommonProcess.m_SVI_01_CP.get017ListData()[1].strSupplement);
                // For this data export is offered under match status 0 but not under 101.
                Assert.Equal(unMatchStatus != 101u, SVI_01_CommonProcess.m_SVI_01_CP.Chk017ShowFlg());
            }

            // With the default data under 101 export is offered again, so status 101 alone does
            // not hide it.
            TestHost.Start(2663u, 1014u, 101u);
            SVI_01_CommonProcess.m_SVI_01_CP.Make017ListData();
            Assert.True(SVI_01_CommonProcess.m_SVI_01_CP.Chk017ShowFlg());
        }

        [Fact]
        public void OutsideMatchStatus101TheCsvHoldsEveryRow()
        {
            string strDocuments = TestHost.Start(2663u, 1014u, 0u);
            SVI_01_CommonProcess.m_SVI_01_CP.Make017ListData();
            SVI_01_CommonProcess.m_SVI_01_CP.CreateCSVFile();

            string strCsv = Assert.Single(Directory.GetFiles(strDocuments, "*", SearchOption.AllDirectories), strFile => Path.GetFileName(Path.GetDirectoryName(strFile)) == "BlankECU");
            // Under match status 0 the default data gives a header plus three rows, whereas the
            // 101 export above kept one row.
            Assert.Equal(4, File.ReadAllLines(strCsv).Length);
        }
    }
}
