// A stand-in for the Unity engine, not Unity itself: mouse buttons and assets as the frame loop holds them.
namespace UnityEngine
{
    public static class Input
    {
        /// <summary>True only in the first frame after the button went down.</summary>
        public static bool GetMouseButtonDown(int button) => FrameLoop.down.Contains(button);

        /// <summary>True only in the first frame after the button came up.</summary>
        public static bool GetMouseButtonUp(int button) => FrameLoop.up.Contains(button);
    }

    public static class Resources
    {
        /// <summary>The asset stored under the path, or null for an unknown path.</summary>
        public static Object Load(string path) => FrameLoop.assets.TryGetValue(path, out GameObject asset) ? asset : null;
    }
}
