/*
 * Each test loads objects through Scene, then checks fields on the returned components and on the
 * static Instance fields.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job, through Scene as the start does.
/// </summary>
public class Tests
{
    [Fact]
    public void FirstSoundManagerStaysAndPlaysFirstEntryOfType()
    {
        SoundManager first = Scene.LoadSounds();
        SoundManager second = Scene.LoadSounds();
        // The first manager remains Instance, while the second copy ends inactive and none of its
        // items plays.
        Assert.Same(first, SoundManager.Instance);
        Assert.False(second.gameObject.activeSelf);
        Assert.Equal([SoundType.Background], first.sounds.Where(sound => sound.audioSource.isPlaying).Select(sound => sound.soundType));
        Assert.DoesNotContain(second.sounds, sound => sound.audioSource.isPlaying);

        // A second Win item is appended after the list built from the enum, so two items share
        // that type.
        first.sounds.Add(new SoundItem { audioSource = new AudioSource(), soundType = SoundType.Win });
        first.PlaySound(SoundType.Win, 1.5f);
        Assert.Equal(1.5f, first.sounds[(int)SoundType.Win].audioSource.delay);
        // Only the earlier Win item, at the index of its enum value, gets the 1.5 s delay, and the
        // appended one stays silent.
        Assert.False(first.sounds.Last().audioSource.isPlaying);
    }

    [Fact]
    public void TriggererShowsTooltipBelowCursorAndHidesIt()
    {
        TooltipTriggerer card = Scene.LoadTooltip("", "Deals 3 damage");
        Tooltip tooltip = TooltipManager.Instance.tooltip;
        card.OnPointerEnter(null);
        Assert.True(tooltip.gameObject.activeSelf);
        // An empty header turns its text object off, while the description stays on.
        Assert.False(tooltip.header.gameObject.activeSelf);
        Assert.True(tooltip.description.gameObject.activeSelf);

        Input.mousePosition = new Vector2(100, 200);
        tooltip.Update();
        // The tooltip sits 60 below the cursor in y, so 200 becomes 140 and x stays 100.
        Assert.Equal(new Vector2(100, 140), tooltip.gameObject.transform.position);
        card.OnPointerExit(null);
        Assert.False(tooltip.gameObject.activeSelf);
    }
}
