-- A game script: fills the SDK's extra-data record and puts a picture into the image that the host hands it.
local record = SDK.SDKSubmitExtraDataArgs.New()
print("new record: " .. tostring(record) .. ", dataType " .. record.dataType .. ", serverName " .. tostring(record.serverName))
record.dataType = 3.9
record.serverID = 12
record.serverName = "Dawn"
record.zoneID = "z1"
record.zoneName = "East"
record.roleID = "1001"
record.roleName = "Mira"
record.roleLevel = "30"
record.guildID = "g7"
record.Vip = "2"
record.moneyNum = -3.9
record.roleCreateTime = "1700000000"
record.roleLevelUpTime = "1700003600"
print(record)
print("dataType", record.dataType, "serverID", record.serverID, "serverName", record.serverName)
print("zoneID", record.zoneID, "zoneName", record.zoneName, "roleID", record.roleID, "roleName", record.roleName)
print("roleLevel", record.roleLevel, "guildID", record.guildID, "Vip", record.Vip, "moneyNum", record.moneyNum)
print("roleCreateTime", record.roleCreateTime, "roleLevelUpTime", record.roleLevelUpTime)
print("roleLevel = 31 (a number):", pcall(function() record.roleLevel = 31 end))
print("moneyNum = 'lots':", pcall(function() record.moneyNum = "lots" end))

local loader = SetInternetPic.New()
print("loader: " .. tostring(loader))
print("SetInternetPic.New(1):", pcall(SetInternetPic.New, 1))
SetInternetPic.SetInternetPicture("example/picture.png", image)
print("missing picture:", pcall(SetInternetPic.SetInternetPicture, "example/missing.png", image))
