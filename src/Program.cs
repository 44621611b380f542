/*
 * Starts the module: creates the shared SVI_01_CommonProcess instance, then runs the 012 screen
 * flow on it.
 */
using System;

namespace CS_MODULE
{
    /// <summary>
    /// 起動クラス
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 起動処理：ホストのメニュー処理と同じく、共通処理を作成して012画面処理構成を実行する
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Set first, because the screens read this static in their constructors.
            SVI_01_CommonProcess.m_SVI_01_CP = new SVI_01_CommonProcess();
            SVI_01_CommonProcess.m_SVI_01_CP.SVI_01_012Process();
        }
    }
}
