using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CS_MODULE;
using Xunit;

// The module keeps its state in statics, the environment and the open forms: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SVI_01.Tests
{
    /// <summary>
    /// Plays the host: writes a host file and its network XML into a new folder, points
    /// SVI_01_HOST and COMMON_DOCUMENTS there and sets up the module as the host's menu step does.
    /// </summary>
    internal static class TestHost
    {
        public const string Vin = "JT0TEST12345";

        public const string OneEcu = "<ecuGroup><ecu ecuId='0x1dc' protocolId='0x11' ecuPartNum='8966148A10' hwPartNum='' addressType='3' diagAddress='7e0' serialNum='SN1' cBestData='0A' softwareNumTotal='1'><software num='F1' writeFlg='1'/></ecu></ecuGroup>";

        public static string Start(uint unFunction, uint unAdsStatus, uint unMatchStatus = 0, string strEcuGroups = OneEcu, string strResData = null)
        {
            string strFolder = Path.Combine(Path.GetTempPath(), "SVI_01_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            File.WriteAllText(Path.Combine(strFolder, "resData.xml"), strResData ?? ResData(true, Row("1"), Row("1"), Row("0")));
            File.WriteAllText(Path.Combine(strFolder, "host.xml"),
                "<host function='" + unFunction + "' ecuSupplyChgXml='resData.xml'><sharedMemory vinNo='" + Vin + "' swinChgV514='SWIN514A' swinChgV552=''"
                + " matchStatus='" + unMatchStatus + "' adsSwinRet='" + unAdsStatus + "'>" + strEcuGroups + "</sharedMemory></host>");
            Environment.SetEnvironmentVariable("SVI_01_HOST", Path.Combine(strFolder, "host.xml"));
            Environment.SetEnvironmentVariable("COMMON_DOCUMENTS", strFolder);
            SVI_01_CommonProcess.m_SVI_01_CP = new SVI_01_CommonProcess();
            return strFolder;
        }

        /// <summary>One improvementInfo row of the network XML.</summary>
        public static string Row(string strWired, string strNumberingType = "0", string strVersion = "1.0", string strAssyNo = "8966148A10")
        {
            return "<systemAssyNo>" + strAssyNo + "</systemAssyNo><displayVersion>" + strVersion + "</displayVersion><numberingType>" + strNumberingType
                + "</numberingType><canOTA>1</canOTA><canWired>" + strWired + "</canWired><updateFlg>1</updateFlg><comment>c</comment>";
        }

        /// <summary>The network XML: its rows, and a file to restore or none.</summary>
        public static string ResData(bool bRestoreFile, params string[] strRows)
        {
            return "<resData><systemAssyInfo>" + string.Concat(strRows.Select(strRow => "<improvementInfo>" + strRow + "</improvementInfo>"))
                + "<restoreInfo>" + Row("1") + "</restoreInfo></systemAssyInfo><ecuInfo><autonomousInfo><restoreInfo><swId/><comment/><fileName>"
                + (bRestoreFile ? "F1.bin" : "") + "</fileName><hash/><downloadFlg/></restoreInfo></autonomousInfo></ecuInfo></resData>";
        }
    }

    /// <summary>
    /// Clicks through the modal screens as a user would: each step is "screen:button caption",
    /// e.g. "012:1001". A screen out of turn, or a missing or hidden button, is recorded in Seen
    /// as "!screen" and the flow is ended (1007 on 012, the window's X elsewhere).
    /// </summary>
    internal sealed class ScreenDriver : IDisposable
    {
        private readonly Queue<string> m_steps;
        private readonly Timer m_clsTimer = new Timer();
        private bool m_bClickPending;

        public readonly List<string> Seen = new List<string>();

        /// <summary>Called with each screen in turn before its button is clicked.</summary>
        public Action<Form> Inspect = clsForm => { };

        public ScreenDriver(params string[] strSteps)
        {
            m_steps = new Queue<string>(strSteps);
            m_clsTimer.Interval = 50;
            m_clsTimer.Tick += OnTick;
            m_clsTimer.Start();
        }

        public static string TextOf(Form clsForm)
        {
            return string.Join("\n", clsForm.Controls.OfType<Label>().Select(clsLabel => clsLabel.Text));
        }

        private void OnTick(object sender, EventArgs e)
        {
            Form clsScreen = Application.OpenForms.Cast<Form>().LastOrDefault(clsForm => clsForm.Visible);
            if (clsScreen == null || m_bClickPending)
            {
                return;
            }
            string strScreen = clsScreen.GetType().Name.Replace("SVI_01_", "");
            Button clsButton = null;
            if (m_steps.Count > 0 && m_steps.Peek().StartsWith(strScreen + ":"))
            {
                clsButton = FindButton(clsScreen, m_steps.Dequeue().Substring(strScreen.Length + 1));
                Seen.Add(strScreen);
                Inspect(clsScreen);
            }
            if (clsButton == null)
            {
                Seen.Add("!" + strScreen);
                m_steps.Clear();
                clsButton = FindButton(clsScreen, "1007");
                if (clsButton == null)
                {
                    clsScreen.Close();
                    return;
                }
            }
            // Clicked from the screen's own loop, so that a screen the click opens is driven too.
            m_bClickPending = true;
            clsScreen.BeginInvoke((MethodInvoker)(() => { m_bClickPending = false; clsButton.PerformClick(); }));
        }

        private static Button FindButton(Control clsParent, string strCaption)
        {
            foreach (Control clsControl in clsParent.Controls)
            {
                Button clsButton = (clsControl as Button) ?? FindButton(clsControl, strCaption);
                if (clsButton != null && clsButton.Text == strCaption && clsButton.Visible)
                {
                    return clsButton;
                }
            }
            return null;
        }

        public void Dispose()
        {
            m_clsTimer.Dispose();
        }
    }
}
