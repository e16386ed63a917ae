/// <summary>
/// Puts the picture at an address into a UI image. A plain class: SetInternetPicWrap registers
/// System.Object as its base.
/// </summary>
public class SetInternetPic
{
	/// <summary>
	/// Fetches the bytes at the address, loads them into a texture of the picture's own size and
	/// sets a sprite over the whole texture as the image's sprite before it returns.
	/// </summary>
	public static void SetInternetPicture(string address, UnityEngine.UI.Image image)
	{
		byte[] data;
		using (System.Net.WebClient client = new System.Net.WebClient())
		{
			data = client.DownloadData(address);
		}
		// LoadImage replaces the texture's size with the picture's own.
		UnityEngine.Texture2D texture = new UnityEngine.Texture2D(2, 2);
		texture.LoadImage(data);
		UnityEngine.Rect rect = new UnityEngine.Rect(0, 0, texture.width, texture.height);
		image.sprite = UnityEngine.Sprite.Create(texture, rect, new UnityEngine.Vector2(0.5f, 0.5f));
	}
}
