/*
 * Seven anchor spots for placing an image: four corners, top middle, bottom middle and center.
 */
namespace SharedClass.Enums
{
    public enum ImagePosition
    {
        LeftTop = 0,
        LeftBottom = 1,
        RightTop = 2,
        RigthBottom = 3,
        TopMiddle = 4,
        BottomMiddle = 5,
        Center = 6
    }
}
