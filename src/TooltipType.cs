/// <summary>
/// Categories of tooltip content: permanent card info or icon type info.
/// </summary>
public enum TooltipType
{
    PermanentCardInfo,
    IconTypeInfo,
}
