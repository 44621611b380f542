namespace CS_MODULE
{
    /// <summary>
    /// 006画面：Next ends the function, Back shows 012 again
    /// </summary>
    public class SVI_01_006 : SVI_01_EndFlagDlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_006() : base(4006u)
        {
        }
    }
}
