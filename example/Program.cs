/// <summary>
/// The host's part of the game: binds both wraps into a Lua state, hands the script a UI image,
/// runs the Lua file named on the command line and prints what the image then shows.
/// </summary>
public class Program
{
	public static int Main(string[] args)
	{
		LuaInterface.LuaState L = new LuaInterface.LuaState();
		SDK_SDKSubmitExtraDataArgsWrap.Register(L);
		SetInternetPicWrap.Register(L);
		UnityEngine.UI.Image image = new UnityEngine.UI.Image();
		L["image"] = image;

		try
		{
			L.DoFile(args[0]);
		}
		catch (System.Exception e)
		{
			System.Console.Error.WriteLine(e.Message);
			return 1;
		}

		if (image.sprite == null)
		{
			System.Console.WriteLine("image: no picture");
		}
		else
		{
			System.Console.WriteLine("image: picture of " + image.sprite.texture.width + "x" + image.sprite.texture.height);
		}

		return 0;
	}
}
