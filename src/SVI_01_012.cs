namespace CS_MODULE
{
    /// <summary>
    /// 012画面：one button for each answer that SVI_01_012Process handles
    /// </summary>
    public class SVI_01_012 : SVI_01_Dlg
    {
        /// <summary>
        /// 画面種別
        /// </summary>
        private ushort m_unResult;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_012() : base(4010u)
        {
            // Added from the right, so the buttons read 1000 to 1007 from the left.
            foreach (ushort unAnswer in new ushort[] { 1007, 1006, 1005, 1003, 1002, 1001, 1000 })
            {
                AddButton(unAnswer.ToString(), (sender, e) => { m_unResult = unAnswer; Close(); });
            }
        }

        /// <summary>
        /// 画面種別の取得
        /// </summary>
        /// <returns>押下されたボタンの画面種別（閉じた場合は0）</returns>
        public ushort getResult()
        {
            return m_unResult;
        }
    }
}
