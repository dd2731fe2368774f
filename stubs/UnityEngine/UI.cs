// Stand-in for Unity's UI package, written from the calls in src/: not Unity's code.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }

    public class RawImage : Component
    {
        public Texture texture;
    }
}
