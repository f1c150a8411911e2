using System;
using System.IO;
using System.Text;
using CommandUC.Comm;
using Communication;

namespace LanmeTec
{
    /// <summary>
    /// Keeps the real-time conversation with the device (what was sent and what came back) in its own file beside
    /// the MT log: &lt;log folder&gt;/&lt;yyyyMMdd&gt;/&lt;SN or Unknown&gt;[_yyyyMMddHH]_ConversionLog.txt.
    /// </summary>
    public class ConversionLogHelper
    {
        public void SaveRealtimeConversionLog(StringBuilder sb, bool isDateHour = false)
        {
            try
            {
                string logPath = Path.Combine(PublicHelpers.LogFolderName().Replace('\\', Path.DirectorySeparatorChar), DateTime.Now.ToString("yyyyMMdd"));
                Directory.CreateDirectory(logPath);
                string sn = string.Empty;
                if (StaticParams.probe_obj != null && StaticParams.probe_obj.Dic_InfoType_Value.ContainsKey(Info_Type.SN))
                {
                    sn = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.SN];
                }
                string name = (string.IsNullOrWhiteSpace(sn) ? "Unknown" : sn) + (isDateHour ? "_" + DateTime.Now.ToString("yyyyMMddHH") : "") + "_ConversionLog.txt";
                File.AppendAllText(Path.Combine(logPath, name), sb.ToString());
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }
    }
}
