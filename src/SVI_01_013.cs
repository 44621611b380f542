namespace CS_MODULE
{
    /// <summary>
    /// 013画面：Next ends the function, Back shows 012 again
    /// </summary>
    public class SVI_01_013 : SVI_01_EndFlagDlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_013() : base(4011u)
        {
        }
    }
}
