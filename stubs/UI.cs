// Stand-in for the engine's UI and event-system assemblies (UnityEngine.UI, UnityEngine.EventSystems):
// the Text the score counters write and the click handler interface; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public class PointerEventData
    {
    }
}
