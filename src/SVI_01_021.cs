using System.Windows.Forms;

namespace CS_MODULE
{
    /// <summary>
    /// 021画面：Next opens 012 over it and answers 3000; Back opens 022 and answers 0
    /// </summary>
    public class SVI_01_021 : SVI_01_Dlg
    {
        /// <summary>
        /// 012画面処理結果
        /// </summary>
        private ushort m_un012Result;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_021() : base(4036u, 4037u, 4038u)
        {
            AddButton(m_ddb.getString(1002u), (sender, e) =>
            {
                m_un012Result = SVI_01_CommonProcess.m_SVI_01_CP.SVI_01_ShowDlg012(this);
                m_bNextFlg = true;
                Close();
            });
            AddCloseButton(1001u);
        }

        /// <summary>
        /// 画面クローズ：Back, by its button or the window's X, shows 022
        /// </summary>
        /// <param name="e"><see cref="FormClosingEventArgs" />.</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!m_bNextFlg)
            {
                SVI_01_CommonProcess.m_SVI_01_CP.SVI_01_ShowDlg022(this);
            }
        }

        /// <summary>
        /// 画面種別の取得
        /// </summary>
        /// <returns>3000:次へ 0:戻る</returns>
        public ushort getResult()
        {
            return m_bNextFlg ? (ushort)3000 : (ushort)0;
        }

        /// <summary>
        /// 012画面処理結果の取得
        /// </summary>
        /// <returns>012画面処理結果</returns>
        public ushort get012Result()
        {
            return m_un012Result;
        }
    }
}
