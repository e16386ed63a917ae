/// <summary>
/// Lets Lua create SetInternetPic instances and call the static SetInternetPicture with a string
/// and a UI Image, checking argument counts and types first.
/// </summary>
public class SetInternetPicWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SetInternetPic), typeof(System.Object));
		L.RegFunction("SetInternetPicture", SetInternetPicture);
		L.RegFunction("New", _CreateSetInternetPic);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSetInternetPic(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// New accepts only zero arguments; passing any argument raises an error.
			if (count == 0)
			{
				SetInternetPic obj = new SetInternetPic();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SetInternetPic.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetInternetPicture(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments are required, with the string in slot 1 and the Image in slot
			// 2; failures become Lua errors through the catch.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.UI.Image arg1 = (UnityEngine.UI.Image)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			SetInternetPic.SetInternetPicture(arg0, arg1);
			// No values are returned to Lua.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
