using System;
using System.Drawing;
using System.Windows.Forms;

namespace CS_MODULE
{
    /// <summary>
    /// The layout that the SVI_01 screens share: title 4001, the screen's texts and a row of
    /// buttons. Closing a screen with the window's X does what its Back (or only) button does.
    /// </summary>
    public class SVI_01_Dlg : Form
    {
        #region 変数宣言

        /// <summary>
        /// DataBaseアクセス用アシストクラス用変数
        /// </summary>
        protected clsDdbAccess m_ddb = new clsDdbAccess();

        /// <summary>
        /// 画面テキスト
        /// </summary>
        protected Label m_lblText = new Label();

        /// <summary>
        /// ボタン欄
        /// </summary>
        private FlowLayoutPanel m_pnlButton = new FlowLayoutPanel();

        /// <summary>
        /// 次へボタン押下フラグ
        /// </summary>
        protected bool m_bNextFlg;

        #endregion

        #region イベント

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="unTextIDs">画面テキストのID</param>
        protected SVI_01_Dlg(params uint[] unTextIDs)
        {
            m_ddb.MakeLanguageTbl(2663u);
            Text = m_ddb.getString(4001u);
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(640, 280);
            m_lblText.Dock = DockStyle.Fill;
            m_lblText.Padding = new Padding(12);
            m_pnlButton.Dock = DockStyle.Bottom;
            m_pnlButton.AutoSize = true;
            m_pnlButton.FlowDirection = FlowDirection.RightToLeft;
            Controls.Add(m_lblText);
            Controls.Add(m_pnlButton);
            foreach (uint unTextID in unTextIDs)
            {
                AddText(m_ddb.getString(unTextID));
            }
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// 画面テキストに1行追加
        /// </summary>
        /// <param name="strText">テキスト</param>
        protected void AddText(string strText)
        {
            m_lblText.Text += ((m_lblText.Text.Length == 0) ? "" : Environment.NewLine) + strText;
        }

        /// <summary>
        /// ボタンの追加（右から順に並ぶ）
        /// </summary>
        /// <param name="strCaption">ボタン名称</param>
        /// <param name="clsClick">押下時の処理</param>
        /// <returns>ボタン</returns>
        protected Button AddButton(string strCaption, EventHandler clsClick)
        {
            Button clsButton = new Button();
            clsButton.Text = strCaption;
            clsButton.AutoSize = true;
            clsButton.Click += clsClick;
            m_pnlButton.Controls.Add(clsButton);
            return clsButton;
        }

        /// <summary>
        /// 画面を閉じるだけのボタンの追加
        /// </summary>
        /// <param name="unCaptionID">ボタン名称のID</param>
        protected void AddCloseButton(uint unCaptionID)
        {
            AddButton(m_ddb.getString(unCaptionID), (sender, e) => Close());
        }

        /// <summary>
        /// 次へ（m_bNextFlgを立てて閉じる）と戻る（閉じる）ボタンの追加
        /// </summary>
        protected void AddNextBackButton()
        {
            AddButton(m_ddb.getString(1002u), (sender, e) => { m_bNextFlg = true; Close(); });
            AddCloseButton(1001u);
        }

        #endregion
    }

    /// <summary>
    /// A screen whose Next ends the function (getFuncEndFlag true) and whose Back returns to 012.
    /// </summary>
    public class SVI_01_EndFlagDlg : SVI_01_Dlg
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="unTextID">画面テキストのID</param>
        protected SVI_01_EndFlagDlg(uint unTextID) : base(unTextID)
        {
            AddNextBackButton();
        }

        /// <summary>
        /// 終了フラグ取得
        /// </summary>
        /// <returns>true:次へ false:戻る</returns>
        public bool getFuncEndFlag()
        {
            return m_bNextFlg;
        }
    }
}
