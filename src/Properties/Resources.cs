/*
 * Exposes the embedded report schema as a string, read again from the resource stream on every
 * get.
 */
using System.IO;

namespace CS_MODULE.Properties
{
    /// <summary>
    /// アセンブリに埋め込まれたリソース
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// レポートXMLのスキーマ（SVI_01_ChkXml.xsd）
        /// </summary>
        internal static string SVI_01_ChkXml
        {
            get
            {
                // If the name does not match, GetManifestResourceStream returns null and the
                // StreamReader constructor throws.
                using (StreamReader clsReader = new StreamReader(typeof(Resources).Assembly.GetManifestResourceStream("CS_MODULE.Properties.SVI_01_ChkXml.xsd")))
                {
                    return clsReader.ReadToEnd();
                }
            }
        }
    }
}
