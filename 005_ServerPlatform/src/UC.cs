using ServerPlatform.Usercontrol;

namespace ServerPlatform
{
    /// <summary>
    /// The device panel as the older test form SinglePortServerForm uses it: a MainUC with no main form or port,
    /// handling reports without automatic replies.
    /// </summary>
    public class UC : MainUC
    {
        public UC(MySession session, string uniqueId) : base(session, uniqueId, null, "")
        {
        }

        public void Report_Handle(Report_Group report_group)
        {
            Report_Handle(report_group, false, false, false, false, report_group.Net_Type);
        }
    }
}
