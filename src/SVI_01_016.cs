namespace CS_MODULE
{
    /// <summary>
    /// 016画面：as 003, shown when the network XML has a file to restore
    /// </summary>
    public class SVI_01_016 : SVI_01_003
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_016() : base(4013u)
        {
        }
    }
}
