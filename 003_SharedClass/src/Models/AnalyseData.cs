/*
 * Holds mutable state for one report parse: an id, two StringBuilder outputs, an Analyse_State
 * starting at State_Idle, hex and ascii buffers, a GPS point list that is null until assigned, and
 * ext_analyse_data, another AnalyseData of the same shape.
 */
using System.Collections.Generic;
using System.Text;

using SharedClass.Enums;
using SharedClass.Models;

namespace SharedClass.Models
{
    public class AnalyseData
    {
        public string unique_id = string.Empty;
        public StringBuilder anaylsed_log = new StringBuilder();
        public StringBuilder analysed_ascii = new StringBuilder();

        public Analyse_State anaylse_state = Analyse_State.State_Idle;

        public string current_hex = string.Empty;	//存储没有解析完的部分
        public string original_hex = string.Empty;  //如果是hex，存储完整数据
        public string original_ascii = string.Empty; //如果是ascii，存储完整数据
        public string other_message = string.Empty;
        public List<gps_info> point_list;

        public bool multi_report;
        public string count_number = string.Empty;
        public AnalyseData ext_analyse_data; //8x组合包，parent的data与ext的数据合并
    }
}
