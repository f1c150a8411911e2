/*
 * Network transport: TCP (0, the default) or UDP.
 */
namespace CommandUC.Comm
{
    public enum Net_Type
    {
        TCP,
        UDP
    }
}
