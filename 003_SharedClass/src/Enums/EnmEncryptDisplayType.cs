/*
 * Display modes read by EncryptDisplayAttribute; Number is the zero default.
 */
namespace SharedClass.Enums
{
    public  enum EnmEncryptDisplayType
    {
        Number,
        Name,
        None
    }
}
