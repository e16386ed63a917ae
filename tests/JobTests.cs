/*
 * Checks from Lua what the two registered wraps do, each test building its own LuaState as
 * Program.Main does or calling Main itself. Scripts run through DoString or through temp files
 * written by Script. Results come back through globals read with the indexer, where Lua numbers
 * arrive as double. Failures are caught inside Lua with pcall, so their messages can be read back
 * as strings.
 */
using System.IO;
using Xunit;

/// <summary>
/// The jobs of the two wraps, run from Lua through a LuaState that registers both as the start does.
/// </summary>
public class JobTests
{
	static LuaInterface.LuaState Start()
	{
		LuaInterface.LuaState L = new LuaInterface.LuaState();
		SDK_SDKSubmitExtraDataArgsWrap.Register(L);
		SetInternetPicWrap.Register(L);
		return L;
	}

	static string Script(string chunk)
	{
		string path = Path.GetTempFileName();
		File.WriteAllText(path, chunk);
		return path;
	}

	[Fact]
	public void StartRunsAScriptThatReachesBothClassesAndFailsOnAnUncaughtError()
	{
		// Main returns 0 after a clean run and 1 once the script raises an error: assigning the
		// number 1 to the string field Vip is refused.
		Assert.Equal(0, Program.Main(new string[] { Script("assert(SDK.SDKSubmitExtraDataArgs.New and SetInternetPic.SetInternetPicture and image)") }));
		Assert.Equal(1, Program.Main(new string[] { Script("SDK.SDKSubmitExtraDataArgs.New().Vip = 1") }));
	}

	[Fact]
	public void RecordFieldsReadBackWhatTheScriptWrote()
	{
		LuaInterface.LuaState L = Start();
		L.DoString(@"
			local r = SDK.SDKSubmitExtraDataArgs.New()
			assert(r.dataType == 0 and r.moneyNum == 0 and r.serverName == nil and r.Vip == nil)
			r.dataType = 3.9
			r.serverID = 7
			r.moneyNum = -3.9
			local names = { 'serverName', 'zoneID', 'zoneName', 'roleID', 'roleName', 'roleLevel', 'guildID', 'Vip', 'roleCreateTime', 'roleLevelUpTime' }
			for i, name in ipairs(names) do r[name] = name .. i end
			for i, name in ipairs(names) do assert(r[name] == name .. i, name) end
			ints = r.dataType .. ' ' .. r.serverID .. ' ' .. r.moneyNum
			other = SDK.SDKSubmitExtraDataArgs.New().serverID
			text = tostring(r)");
		// Writes of 3.9 and -3.9 read back as 3 and -3, so the int fields keep the value truncated
		// toward zero.
		Assert.Equal("3 7 -3", L["ints"]);
		// A fresh record's serverID is 0, and it comes back as the double 0.0.
		Assert.Equal(0.0, L["other"]);
		// The struct keeps the default ToString, so tostring gives the same text whatever its
		// fields hold.
		Assert.Equal(new SDK.SDKSubmitExtraDataArgs().ToString(), L["text"]);
	}

	[Fact]
	public void RecordRefusesValuesOfTheWrongTypeAndNewIgnoresArguments()
	{
		LuaInterface.LuaState L = Start();
		L.DoString(@"
			local r = SDK.SDKSubmitExtraDataArgs.New(5, 'x')
			asString, stringError = pcall(function() r.roleLevel = 31 end)
			asNumber, numberError = pcall(function() r.moneyNum = 'lots' end)
			level, money = r.roleLevel, r.moneyNum");
		Assert.Equal(false, L["asString"]);
		Assert.Contains("string expected, got number", (string)L["stringError"]);
		Assert.Equal(false, L["asNumber"]);
		Assert.Contains("number expected, got string", (string)L["numberError"]);
		// The refused writes leave both fields at their defaults: nil for the string field and 0
		// for the int field.
		Assert.Null(L["level"]);
		Assert.Equal(0.0, L["money"]);
	}

	[Fact]
	public void PictureFromAnAddressIsPutIntoTheImage()
	{
		// An uncompressed 24-bit TGA picture, 5 by 3: its header, then black pixels.
		string path = Path.GetTempFileName();
		byte[] picture = new byte[18 + 5 * 3 * 3];
		picture[2] = 2;
		picture[12] = 5;
		picture[14] = 3;
		picture[16] = 24;
		File.WriteAllBytes(path, picture);
		LuaInterface.LuaState L = Start();
		UnityEngine.UI.Image image = new UnityEngine.UI.Image();
		L["image"] = image;
		// A file URI lets WebClient read the picture from disk, so the test needs no network.
		L.DoString("SetInternetPic.SetInternetPicture('" + new System.Uri(path).AbsoluteUri + "', image)");
		Assert.Equal(5, image.sprite.texture.width);
		Assert.Equal(3, image.sprite.texture.height);
		// The sprite's rect spans the whole 5 by 3 texture.
		Assert.Equal(5f, image.sprite.rect.width);
		Assert.Equal(3f, image.sprite.rect.height);
	}

	[Fact]
	public void ScriptMakesALoaderObject()
	{
		LuaInterface.LuaState L = Start();
		L.DoString("text = tostring(SetInternetPic.New())");
		Assert.Equal(new SetInternetPic().ToString(), L["text"]);
	}

	[Fact]
	public void PictureAndLoaderCallsRaiseErrorsThatPcallCatches()
	{
		LuaInterface.LuaState L = Start();
		L["image"] = new UnityEngine.UI.Image();
		L.DoString(@"
			local function fails(f, ...)
				local ok, message = pcall(f, ...)
				assert(not ok)
				return message
			end
			oneArgument = fails(SetInternetPic.SetInternetPicture, 'x')
			noImage = fails(SetInternetPic.SetInternetPicture, 'x', 'image')
			missing = fails(SetInternetPic.SetInternetPicture, 'no/such/picture.png', image)
			withArgument = fails(SetInternetPic.New, 1)");
		// The arguments are checked in order: first the argument count, then the image's type,
		// then the download, whose error message names the missing path.
		Assert.Contains("1 given, 2 expected", (string)L["oneArgument"]);
		Assert.Contains("UnityEngine.UI.Image expected", (string)L["noImage"]);
		Assert.Contains("picture.png", (string)L["missing"]);
		Assert.Equal("invalid arguments to ctor method: SetInternetPic.New", L["withArgument"]);
	}
}
