// Stand-in for the Unity engine, which is not rebuilt here: only the types and members that
// SetInternetPic and the start call. Texture2D decodes pictures with StbImageSharp; nothing is drawn.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Texture2D
	{
		public int width;
		public int height;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// Decodes a picture file's bytes and takes on the picture's size.
		/// </summary>
		public bool LoadImage(byte[] data)
		{
			StbImageSharp.ImageResult picture = StbImageSharp.ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
			width = picture.Width;
			height = picture.Height;
			return true;
		}
	}

	public class Sprite
	{
		public Texture2D texture;
		public Rect rect;
		public Vector2 pivot;

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			Sprite sprite = new Sprite();
			sprite.texture = texture;
			sprite.rect = rect;
			sprite.pivot = pivot;
			return sprite;
		}
	}
}

namespace UnityEngine.UI
{
	public class Image
	{
		public Sprite sprite;
	}
}
