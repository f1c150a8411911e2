/*
 * Five file kinds numbered 0 to 4, with Windows as the zero default.
 */
namespace SharedClass.Enums
{
    public enum FileType
    {
        Windows = 0,
        Unix = 1,
        Mac = 2,
        JCM_BIN = 3,
        JCM_XGGL = 4
    }
}
