namespace CS_MODULE
{
    /// <summary>
    /// 009画面：its text and the white area text; Next ends the function, Back shows 012 again
    /// </summary>
    public class SVI_01_009 : SVI_01_EndFlagDlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_009() : base(4009u)
        {
            AddText(SVI_01_CommonProcess.m_SVI_01_CP.Get009WhiteAreaText());
        }
    }
}
