/// <summary>
/// Where a banner stands on screen. The native banner plugin receives a member's number.
/// </summary>
public enum EpomAdPosition
{
    Top = 0,
    Bottom = 1
}
