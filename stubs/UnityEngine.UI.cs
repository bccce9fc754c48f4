// Plain stand-in for Unity's pointer events and TextMeshPro text.
namespace UnityEngine.EventSystems
{
    public interface IPointerEnterHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }

    public class PointerEventData
    {
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour
    {
        public string text;
    }
}
