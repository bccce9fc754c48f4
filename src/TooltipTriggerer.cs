/*
 * When the pointer enters, asks TooltipManager to show this object's header and description, and
 * hides the tooltip again when the pointer leaves; an EventSystem is needed to get these pointer
 * events.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class TooltipTriggerer : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
{
    public string tooltipHeader;
    public string tooltipDescription;
    public TooltipType tooltipType;

    public void OnPointerEnter(PointerEventData eventData)
    {
        TooltipManager.Instance.Show(tooltipHeader, tooltipDescription);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        TooltipManager.Instance.Hide();
    }
}
