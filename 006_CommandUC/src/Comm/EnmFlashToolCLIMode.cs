/*
 * Command-line modes for the flash tool. Description gives each one's text label.
 */
namespace CommandUC.Comm
{
    using System.ComponentModel;

    public enum EnmFlashToolCLIMode
    {
        [Description("UART")]
        UART,
        [Description("USB")]
        USB,
        [Description("PackageBurn")]
        PackageBurn
    }
}
