/// <summary>
/// Each value needs a matching SoundItem in the SoundManager list.
/// </summary>
public enum SoundType
{
    Heal,
    Damage,
    Armor,
    Flip,
    Lock,
    Win,
    Devotion,
    Hover,
    Error,
    Select,
    Permanent,
    Background,
}
