/*
 * Holds two mutable static settings: the grid row limit, seeded from the shared default, and the
 * map display mode, which starts at ALL.
 */
using SharedClass.Comm;

namespace ServerPlatform.Comm
{
    public static class ConstantComm
    {
        /// <summary>
        /// 此宏定义表示DataGridView中最多显示的数据项的总数。如果DataGridView中记录
        /// 的总数超过此数值时，会进行自动地清理动作：删除前20%的记录。程序不断删除
        /// 的目的是充分的利用内存。如果环境的硬件条件比较高的话，需要设置此宏的值越大
        /// ，对于将来的对DataGridView中数据记录进行分析的操作有好处。
        /// </summary>
        public static long MAX_ITEM_COUNT = Shared_StaticParams.default_datagrid_max_rows_clear;

        public static EnmMapShowType MapShowType = EnmMapShowType.ALL;
    }
}
