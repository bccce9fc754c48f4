/// <summary>
/// Lists the kinds of effect a card can apply, one value per effect.
/// </summary>
public enum EffectType
{
    Damage,
    Heal,
    Flip,
    Freez,
    Armor,
    IncreaseDevotion
}
