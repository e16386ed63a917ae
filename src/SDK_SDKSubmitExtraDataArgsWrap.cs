/// <summary>
/// Exposes the fields of SDK.SDKSubmitExtraDataArgs to Lua through ToLua. Register declares a Lua
/// class with a no-argument New, a __tostring, and a getter/setter pair for each field. Each
/// accessor is a static callback that reads the target object from stack slot 1. Getters push one
/// value and return 1; setters read the new value from slot 2, assign it, hand the object back to
/// slot 1 and return 0. dataType, serverID and moneyNum cross as Lua integers and every other field
/// as a string, and any exception becomes a Lua error naming the field.
/// </summary>
public class SDK_SDKSubmitExtraDataArgsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The null base type means no parent class is declared for this Lua class, and the
		// registrations below must sit between BeginClass and EndClass to be attached to it.
		L.BeginClass(typeof(SDK.SDKSubmitExtraDataArgs), null);
		// New does not look at any arguments Lua passes and always builds a default instance.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSDK_SDKSubmitExtraDataArgs));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under the Lua field name, so reading
		// args.dataType calls get_dataType and assigning it calls set_dataType; the Lua names
		// match the C# field names exactly, including the capital in Vip.
		L.RegVar("dataType", new LuaInterface.LuaCSFunction(get_dataType), new LuaInterface.LuaCSFunction(set_dataType));
		L.RegVar("serverID", new LuaInterface.LuaCSFunction(get_serverID), new LuaInterface.LuaCSFunction(set_serverID));
		L.RegVar("serverName", new LuaInterface.LuaCSFunction(get_serverName), new LuaInterface.LuaCSFunction(set_serverName));
		L.RegVar("zoneID", new LuaInterface.LuaCSFunction(get_zoneID), new LuaInterface.LuaCSFunction(set_zoneID));
		L.RegVar("zoneName", new LuaInterface.LuaCSFunction(get_zoneName), new LuaInterface.LuaCSFunction(set_zoneName));
		L.RegVar("roleID", new LuaInterface.LuaCSFunction(get_roleID), new LuaInterface.LuaCSFunction(set_roleID));
		L.RegVar("roleName", new LuaInterface.LuaCSFunction(get_roleName), new LuaInterface.LuaCSFunction(set_roleName));
		L.RegVar("roleLevel", new LuaInterface.LuaCSFunction(get_roleLevel), new LuaInterface.LuaCSFunction(set_roleLevel));
		L.RegVar("guildID", new LuaInterface.LuaCSFunction(get_guildID), new LuaInterface.LuaCSFunction(set_guildID));
		L.RegVar("Vip", new LuaInterface.LuaCSFunction(get_Vip), new LuaInterface.LuaCSFunction(set_Vip));
		L.RegVar("moneyNum", new LuaInterface.LuaCSFunction(get_moneyNum), new LuaInterface.LuaCSFunction(set_moneyNum));
		L.RegVar("roleCreateTime", new LuaInterface.LuaCSFunction(get_roleCreateTime), new LuaInterface.LuaCSFunction(set_roleCreateTime));
		L.RegVar("roleLevelUpTime", new LuaInterface.LuaCSFunction(get_roleLevelUpTime), new LuaInterface.LuaCSFunction(set_roleLevelUpTime));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSDK_SDKSubmitExtraDataArgs(System.IntPtr L)
	{
		// PushValue places the new instance on the Lua stack, and returning 1 tells Lua that one
		// result was produced.
		LuaInterface.ToLua.PushValue(L, new SDK.SDKSubmitExtraDataArgs());
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dataType(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass along whatever was fetched, or
		// null if nothing was, to the error helper.
		object o = null;
		 
		try
		{
			// Slot 1 holds the object the field was indexed on, which Lua passes first to the
			// accessor.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds a value of another type, this cast throws, and the catch below
			// reports it with the same field message.
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// dataType is an int, so it goes out through lua_pushinteger and Lua sees a number; a
			// stored 7 reads back as 7.
			int ret = obj.dataType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Reached when slot 1 is nil, since using a null o throws, or when it holds another
			// type; the failure is raised as a Lua error naming dataType, with o passed along.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dataType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_serverID(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			int ret = obj.serverID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index serverID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_serverName(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// serverName is a string and goes out through lua_pushstring, unlike the numeric
			// serverID just above.
			string ret = obj.serverName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index serverName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_zoneID(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string ret = obj.zoneID;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index zoneID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_zoneName(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string ret = obj.zoneName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index zoneName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_roleID(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// roleID is text, not a number, so an ID is read back exactly as it was stored, with
			// no numeric conversion.
			string ret = obj.roleID;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_roleName(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string ret = obj.roleName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_roleLevel(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// roleLevel is held as a string, so Lua code that compares levels compares strings,
			// where "10" < "9" is true, unless it converts them first.
			string ret = obj.roleLevel;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_guildID(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string ret = obj.guildID;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index guildID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Vip(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string ret = obj.Vip;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Vip on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_moneyNum(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			int ret = obj.moneyNum;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index moneyNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_roleCreateTime(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// roleCreateTime is a string, so whatever format it holds reaches Lua as is, without
			// being parsed into a number.
			string ret = obj.roleCreateTime;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleCreateTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_roleLevelUpTime(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// roleLevelUpTime crosses as a string, the same as roleCreateTime.
			string ret = obj.roleLevelUpTime;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleLevelUpTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dataType(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			// Slot 1 is the object being assigned to and slot 2 is the new value, matching how Lua
			// calls a field setter.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the cast to int then
			// truncates toward zero, so 3.9 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.dataType = arg0;
			// SetBack runs after the field write and hands the updated obj back to stack slot 1,
			// so that if Lua holds its own copy of the value, that copy picks up the change; the
			// write therefore has to come first.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			// Returning 0 means the setter leaves no results for Lua.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dataType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_serverID(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// serverID takes the same number path as dataType, with the same truncation of
			// fractional values.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.serverID = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index serverID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_serverName(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// CheckString validates slot 2 as a string before anything on obj changes, so a
			// rejected value leaves serverName as it was.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.serverName = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index serverName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_zoneID(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.zoneID = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index zoneID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_zoneName(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.zoneName = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index zoneName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_roleID(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.roleID = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_roleName(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.roleName = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_roleLevel(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// The level is stored as a string, matching the string that get_roleLevel returns.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.roleLevel = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleLevel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_guildID(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.guildID = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index guildID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Vip(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Vip = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Vip on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_moneyNum(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			// moneyNum goes through the same truncating number conversion as dataType, so 99.99
			// stores 99.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.moneyNum = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index moneyNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_roleCreateTime(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.roleCreateTime = arg0;
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleCreateTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_roleLevelUpTime(System.IntPtr L)
	{
		object o = null;
		 
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SDK.SDKSubmitExtraDataArgs obj = (SDK.SDKSubmitExtraDataArgs)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.roleLevelUpTime = arg0;
			// As in every setter here, SetBack is the last step before returning and follows the
			// field write.
			LuaInterface.ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleLevelUpTime on a nil value");
		}
	}
}
