using UnityEngine;

/// <summary>
/// Shows the scene's tooltip for each card's TooltipTriggerer.
/// </summary>
public class TooltipManager : MonoBehaviour
{
    public static TooltipManager Instance;
    public Tooltip tooltip;

    void Awake()
    {
        Instance = this;
    }

    public void Show(string header, string content)
    {
        tooltip.SetText(header, content);
        tooltip.gameObject.SetActive(true);
    }

    public void Hide()
    {
        tooltip.gameObject.SetActive(false);
    }
}
