namespace CS_MODULE
{
    /// <summary>
    /// 023画面
    /// </summary>
    public class SVI_01_023 : SVI_01_Dlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_023() : base(4040u)
        {
            AddCloseButton(1024u);
        }
    }
}
