namespace CS_MODULE
{
    /// <summary>
    /// 003画面：Next, shown only when there is update information, opens the list (017); Exit
    /// </summary>
    public class SVI_01_003 : SVI_01_Dlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SVI_01_003() : this(4004u)
        {
        }

        /// <summary>
        /// コンストラクタ（016画面と共通）
        /// </summary>
        /// <param name="unTextID">画面テキストのID</param>
        protected SVI_01_003(uint unTextID) : base(unTextID)
        {
            AddButton(m_ddb.getString(1002u), (sender, e) =>
            {
                SVI_01_017 clsSVI_01_017 = new SVI_01_017();
                clsSVI_01_017.ShowDialog(this);
                clsSVI_01_017.Dispose();
                Close();
            }).Visible = SVI_01_CommonProcess.m_SVI_01_CP.getAssyInfoFlg();
            AddCloseButton(1006u);
        }
    }
}
