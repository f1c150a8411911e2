using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SharedClass.Models;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SharedClass.Helpers
{
    /// <summary>
    /// The report tree of 005_ServerPlatform's detail panel (MainUC_Bottom.GenerateTreeView).
    /// </summary>
    public partial class ReportHelper
    {
        /// <summary>
        /// Shows the parsed reports in tree: the header bytes (head) or text (gvmessage), a CRC-8
        /// error when crcCheckInfo says so, then one branch per report with its fields, nested objects
        /// and lists as sub-branches ("Name: value"). With live tracking (RealTimeTrackMap, TrackingData
        /// and is_real_time_track_map) the result's Tag is the report's position, as
        /// RealTimeMapOperation finds it.
        /// </summary>
        public static OperationResult GenerateTreeView(TreeView tree, List<ReportModel> list, string gvmessage, string head,
            bool isfromimport = false, string message = "", bool is_real_time_track_map = true, bool RealTimeTrackMap = false,
            string TrackingData = "", string port = "", CrcCheckModel crcCheckInfo = null)
        {
            OperationResult result = new OperationResult();
            tree.BeginUpdate();
            tree.Nodes.Clear();
            string title = !string.IsNullOrWhiteSpace(head) ? head : gvmessage;
            if (!string.IsNullOrWhiteSpace(title))
            {
                tree.Nodes.Add(title.Trim());
            }
            if (crcCheckInfo != null && !crcCheckInfo.Crc8Check)
            {
                tree.Nodes.Add(string.IsNullOrWhiteSpace(crcCheckInfo.Des) ? "CRC-8 Error" : crcCheckInfo.Des);
            }
            JArray reports = list == null ? new JArray() : JArray.FromObject(list, JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            foreach (JToken report in reports)
            {
                string type = (string)report["MessageType"];
                TreeNode node = tree.Nodes.Add(string.IsNullOrWhiteSpace(type) ? "Report" : type);
                AddTreeNodes(node, report);
                node.Expand();
            }
            tree.EndUpdate();
            if (RealTimeTrackMap && !string.IsNullOrWhiteSpace(TrackingData) && is_real_time_track_map && reports.Count > 0)
            {
                result.Tag = RealTimeMapOperation(reports.ToString(Formatting.None), is_real_time_track_map, true, RealTimeTrackMap, TrackingData).Tag;
            }
            return result;
        }

        private static void AddTreeNodes(TreeNode parent, JToken token)
        {
            if (token is JObject)
            {
                foreach (JProperty property in ((JObject)token).Properties())
                {
                    AddTreeNode(parent, property.Name, property.Value);
                }
            }
            else if (token is JArray)
            {
                int index = 0;
                foreach (JToken item in (JArray)token)
                {
                    AddTreeNode(parent, "[" + index++ + "]", item);
                }
            }
        }

        private static void AddTreeNode(TreeNode parent, string name, JToken value)
        {
            if (value is JObject || value is JArray)
            {
                AddTreeNodes(parent.Nodes.Add(name), value);
            }
            else
            {
                parent.Nodes.Add(name + ": " + value);
            }
        }
    }
}
