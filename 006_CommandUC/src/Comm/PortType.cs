/*
 * Port protocol: TCP (0, the default) or UDP.
 */
namespace CommandUC.Comm
{
    public enum PortType
    {
        TCP,
        UDP,
    }
}
