/*
 * Traffic direction, with Unknown as the zero default, then Received and Write.
 */
namespace SharedClass.Enums
{
    public enum DirectionType
    {
        Unknown,
        Received,
        Write
    }
}
