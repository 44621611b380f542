namespace CS_MODULE
{
    /// <summary>
    /// 019画面：the folder and name of the written vehicle report
    /// </summary>
    public class SVI_01_019 : SVI_01_Dlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_019() : base(4034u)
        {
            AddText(SVI_01_CommonProcess.m_SVI_01_CP.getFolderPath());
            AddText(SVI_01_CommonProcess.m_SVI_01_CP.getCreateXML());
            AddCloseButton(1024u);
        }
    }
}
