namespace CS_MODULE
{
    /// <summary>
    /// 002画面：the folder and name of the exported CSV file
    /// </summary>
    public class SVI_01_002 : SVI_01_Dlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_002() : base(4003u)
        {
            AddText(SVI_01_CommonProcess.m_SVI_01_CP.getCsvFolderPath());
            AddText(SVI_01_CommonProcess.m_SVI_01_CP.getCreateCSV());
            AddCloseButton(1024u);
        }
    }
}
