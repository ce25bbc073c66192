// Stand-in for the Unity engine, which is not rebuilt here: only what src/ uses.
// Textures keep their size and nothing else; no pixels are decoded, nothing is drawn.
using System;
using System.Buffers.Binary;

namespace UnityEngine
{
    public class Object
    {
        private bool destroyed;

        public static void Destroy(Object obj)
        {
            if (obj != null) obj.destroyed = true;
        }

        //as in the engine, a destroyed object counts as null
        public static implicit operator bool(Object obj)
        {
            return obj != null && !obj.destroyed;
        }
    }

    public class MonoBehaviour : Object
    {
    }

    public class Texture2D : Object
    {
        private static readonly byte[] PngSignature = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };

        public int width;
        public int height;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        //takes width and height from the PNG's IHDR chunk
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24) return false;
            for (int i = 0; i < PngSignature.Length; i++)
            {
                if (data[i] != PngSignature[i]) return false;
            }
            this.width = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(16));
            this.height = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(20));
            return true;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
