/*
 * Menu layout styles: Fill is 1 and Top is 2. 0 has no name.
 */
namespace CommandUC.Comm
{
    public enum MenuStyle
    {
        Fill = 1,
        Top = 2
    }
}
