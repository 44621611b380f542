namespace CS_MODULE
{
    /// <summary>
    /// 020画面：Next answers 2000, Back 0
    /// </summary>
    public class SVI_01_020 : SVI_01_Dlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_020() : base(4035u)
        {
            AddNextBackButton();
        }

        /// <summary>
        /// 画面種別の取得
        /// </summary>
        /// <returns>2000:次へ 0:戻る</returns>
        public ushort getResult()
        {
            return m_bNextFlg ? (ushort)2000 : (ushort)0;
        }
    }
}
