/*
 * Builds the update list screen: a details ListView with five localized headers (IDs 4015 to
 * 4019), filled from the rows that the common process prepares, placed between the screen text and
 * the button row. The Export button writes the CSV, then opens 002 over this screen, and is
 * visible only when Chk017ShowFlg returns true.
 */
using System.Windows.Forms;

namespace CS_MODULE
{
    /// <summary>
    /// 017画面：the update list; Export, shown only when Chk017ShowFlg, writes its CSV and shows 002
    /// </summary>
    public class SVI_01_017 : SVI_01_Dlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_017() : base(4014u)
        {
            SVI_01_CommonProcess clsCP = SVI_01_CommonProcess.m_SVI_01_CP;
            ListView lvwList = new ListView();
            lvwList.View = View.Details;
            lvwList.FullRowSelect = true;
            lvwList.Dock = DockStyle.Fill;
            for (uint unHeaderID = 4015u; unHeaderID <= 4019u; unHeaderID++)
            {
                lvwList.Columns.Add(m_ddb.getString(unHeaderID));
            }

            // The rows are rebuilt each time the screen is created, before they are read.
            clsCP.Make017ListData();
            foreach (SVI_01_CommonProcess.SVI_01_017_LISTDATA stRow in clsCP.get017ListData())
            {
                lvwList.Items.Add(new ListViewItem(new string[] { stRow.strVer, stRow.strAssyNo, stRow.strWiredRepro, stRow.strOTARepro, stRow.strSupplement }));
            }
            // HeaderSize fits each column to its header text, not to the row contents.
            lvwList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            // The base docks the label to Fill; it is moved to the top so that the list can take
            // the space left over.
            m_lblText.Dock = DockStyle.Top;
            m_lblText.AutoSize = true;
            Controls.Add(lvwList);
            // The front control is docked last, so the list fills what the label and button row
            // leave.
            lvwList.BringToFront();

            // Close is added first, so it sits rightmost, with Export to its left.
            AddCloseButton(1006u);
            AddButton(m_ddb.getString(1101u), (sender, e) =>
            {
                clsCP.CreateCSVFile();
                clsCP.SVI_01_ShowDlg002(this);
            }).Visible = clsCP.Chk017ShowFlg();
        }
    }
}
