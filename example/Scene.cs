/*
 * Builds each scene object by hand, fills its fields, then sends Awake through SendMessage as the
 * engine would. Main expects four arguments: the tooltip header, the tooltip description, a
 * SoundType name and a delay in seconds. It plays that sound and prints the items that are
 * playing. It then loads a second sound manager and prints whether it stays on. Last, it shows the
 * tooltip, moves the cursor, runs one Update, prints the tooltip's text and position, and hides it
 * again.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;

/// <summary>
/// The start: does the engine's part, building the scene and sending its events.
/// </summary>
public static class Scene
{
    public static SoundManager LoadSounds()
    {
        GameObject gameObject = new GameObject();
        SoundManager soundManager = gameObject.AddComponent<SoundManager>();
        // One item for each SoundType value, in the order Enum.GetValues returns them (by
        // underlying value), each with a fresh AudioSource that is not playing.
        soundManager.sounds = Enum.GetValues<SoundType>().Select(soundType => new SoundItem { audioSource = new AudioSource(), soundType = soundType }).ToList();
        // Awake is sent only after sounds is assigned, so it runs with the list in place.
        gameObject.SendMessage("Awake");
        return soundManager;
    }

    public static TooltipTriggerer LoadTooltip(string header, string description)
    {
        Tooltip tooltip = new GameObject().AddComponent<Tooltip>();
        tooltip.header = new GameObject().AddComponent<TextMeshProUGUI>();
        tooltip.description = new GameObject().AddComponent<TextMeshProUGUI>();
        // The tooltip starts hidden until a pointer enters the card.
        tooltip.gameObject.SetActive(false);
        GameObject manager = new GameObject();
        manager.AddComponent<TooltipManager>().tooltip = tooltip;
        manager.SendMessage("Awake");
        TooltipTriggerer card = new GameObject().AddComponent<TooltipTriggerer>();
        card.tooltipHeader = header;
        card.tooltipDescription = description;
        return card;
    }

    public static void Main(string[] args)
    {
        SoundManager soundManager = LoadSounds();
        // Enum.Parse throws on an unknown name, and float.Parse reads the delay in the current
        // culture.
        soundManager.PlaySound(Enum.Parse<SoundType>(args[2]), float.Parse(args[3]));
        foreach (SoundItem sound in soundManager.sounds.Where(sound => sound.audioSource.isPlaying))
        {
            Console.WriteLine($"{sound.soundType} played after {sound.audioSource.delay} s");
        }
        // The tests expect this second copy's GameObject to be switched off, so this prints False.
        Console.WriteLine($"Second copy on: {LoadSounds().gameObject.activeSelf}");

        TooltipTriggerer card = LoadTooltip(args[0], args[1]);
        Tooltip tooltip = TooltipManager.Instance.tooltip;
        card.OnPointerEnter(null);
        Input.mousePosition = new Vector2(400, 300);
        // No frame loop runs, so Update is called by hand after the cursor moves.
        tooltip.Update();
        foreach (TextMeshProUGUI text in new[] { tooltip.header, tooltip.description })
        {
            Console.WriteLine(text.gameObject.activeSelf ? text.text : "(hidden)");
        }
        Console.WriteLine($"Tooltip at {tooltip.gameObject.transform.position}");
        card.OnPointerExit(null);
        Console.WriteLine($"Shown after exit: {tooltip.gameObject.activeSelf}");
    }
}
