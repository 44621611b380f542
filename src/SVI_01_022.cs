namespace CS_MODULE
{
    /// <summary>
    /// 022画面
    /// </summary>
    public class SVI_01_022 : SVI_01_Dlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_022() : base(4039u)
        {
            AddCloseButton(1024u);
        }
    }
}
