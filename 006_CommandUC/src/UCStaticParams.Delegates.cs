/*
 * Declares the delegate signatures for the command controls' events; only the link-click handler
 * also carries a target command string.
 */
namespace CommandUC
{
    public partial class UCStaticParams
    {
        public delegate void CommandReadEventHandle(object sender);
        public delegate void CommandSendEventHandle(object sender);
        public delegate void LinkCommandClickEventHandle(object sender, string target_command);
        public delegate void UCClickEventHandle(object sender);
        public delegate void UCTopClickEventHandle(object sender);
    }
}
