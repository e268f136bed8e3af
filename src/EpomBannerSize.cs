/// <summary>
/// Standard mobile banner sizes. The native banner plugin receives a member's name, so each name
/// tells the size in pixels.
/// </summary>
public enum EpomBannerSize
{
    Size320x50,
    Size300x250,
    Size728x90
}
