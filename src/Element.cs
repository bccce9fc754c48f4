/// <summary>
/// Lists the four elements, Fire, Water, Wind and Earth, as enum values.
/// </summary>
public enum Element
{
    Fire,
    Water,
    Wind,
    Earth
}
