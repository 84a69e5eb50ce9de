// Stand-in for the Unity engine's legacy networking, plain: the peer's state; MasterServer records
// RegisterHost and UnregisterHost and nothing more.
namespace UnityEngine
{
	public static class Network
	{
		public static bool isServer { get; internal set; }
		public static bool isClient { get; internal set; }
		public static void Disconnect() { isServer = isClient = false; }
	}

	public static class MasterServer
	{
		public static string registeredHost;
		public static void RegisterHost(string gameType, string gameName) { registeredHost = gameType + "/" + gameName; Engine.Print("MasterServer RegisterHost " + registeredHost); }
		public static void UnregisterHost() { registeredHost = null; Engine.Print("MasterServer UnregisterHost"); }
	}
}
