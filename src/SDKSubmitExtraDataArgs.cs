namespace SDK
{
	/// <summary>
	/// The extra data that the game hands the SDK about the player's role. A value type: the wrap
	/// pushes it with PushValue and writes every changed copy back with SetBack.
	/// </summary>
	public struct SDKSubmitExtraDataArgs
	{
		public int dataType;
		public int serverID;
		public string serverName;
		public string zoneID;
		public string zoneName;
		public string roleID;
		public string roleName;
		public string roleLevel;
		public string guildID;
		public string Vip;
		public int moneyNum;
		public string roleCreateTime;
		public string roleLevelUpTime;
	}
}
