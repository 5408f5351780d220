// Stand-in for the Unity engine: components on game objects, textures read from PNG data, sprites
// and asset bundles. It renders nothing; only the members that the plug-in, the Jotunn stand-in
// and the example call are here.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public GameObject(string name)
        {
            this.name = name;
        }

        public string name;

        /// <summary>
        /// Makes the component and, as Unity does, calls its Awake if it has one.
        /// </summary>
        public MonoBehaviour AddComponent(Type componentType)
        {
            var component = (MonoBehaviour)Activator.CreateInstance(componentType, true);
            componentType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public struct Vector2
    {
        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public float x;
        public float y;
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public float x;
        public float y;
        public float width;
        public float height;
    }

    public class Texture2D
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int width { get; private set; }
        public int height { get; private set; }

        /// <summary>
        /// Takes the size from the header of PNG data. Anything that is not a PNG is refused and
        /// leaves the texture as it was.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            byte[] signature = { 137, 80, 78, 71, 13, 10, 26, 10 };
            if (data.Length < 24 || !data.AsSpan(0, 8).SequenceEqual(signature))
            {
                return false;
            }
            width = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(16));
            height = System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(20));
            return true;
        }

        /// <summary>
        /// Unity uploads the pixels to the graphics card here; the stand-in has none.
        /// </summary>
        public void Apply()
        {
        }
    }

    public class Sprite
    {
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            return new Sprite { rect = rect };
        }
    }

    /// <summary>
    /// Holds no assets: the stand-in engine cannot read Unity's bundle format.
    /// </summary>
    public class AssetBundle
    {
        public T LoadAsset<T>(string name)
        {
            return default;
        }
    }
}
