namespace CS_MODULE
{
    /// <summary>
    /// 008画面
    /// </summary>
    public class SVI_01_008 : SVI_01_Dlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_008() : base(4008u)
        {
            AddCloseButton(1024u);
        }
    }
}
