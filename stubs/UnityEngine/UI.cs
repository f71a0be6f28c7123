// A stand-in for Unity's UI, not Unity itself: text and images that are shown or hidden, never drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class Image : Behaviour
    {
    }
}
