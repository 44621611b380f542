// Stand-in for the host diagnostic program's common functions, which are not part of this module.
// There is no host menu window here, so closing it closes the forms that are still open.
using System.Linq;
using System.Windows.Forms;

namespace CS_MODULE
{
    /// <summary>
    /// ホストの共通処理（スタンドイン）
    /// </summary>
    public class CommonFunc
    {
        #region Public Method

        /// <summary>
        /// メニュー画面をクローズする
        /// </summary>
        public void CloseMenuWindow()
        {
            // A copy, since each Close() removes the form from Application.OpenForms.
            foreach (Form clsForm in Application.OpenForms.Cast<Form>().ToArray())
            {
                clsForm.Close();
            }
        }

        #endregion
    }
}
