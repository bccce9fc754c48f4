/// <summary>
/// Names the two kinds of card the game tells apart: Permanent and Spell.
/// </summary>
public enum CardType
{
    Permanent,
    Spell
}
