namespace CS_MODULE
{
    /// <summary>
    /// 007画面：Next ends the function, Back shows 012 again
    /// </summary>
    public class SVI_01_007 : SVI_01_EndFlagDlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_007() : base(4007u)
        {
        }
    }
}
