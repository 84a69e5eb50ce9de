// Stand-in for the Unity engine's legacy networking, plain: one server and one client over TCP;
// the connection messages and NetworkView RPCs reach the other player's process and are handled
// at the start of its next frame. MasterServer records RegisterHost and UnregisterHost and nothing
// more.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace UnityEngine
{
	public enum NetworkConnectionError { NoError = 0, CreateSocketOrThreadFailure = -1, ConnectionFailed = 15 }
	public enum NetworkDisconnection { LostConnection = 20, Disconnected = 19 }
	public enum RPCMode { Server = 0, Others = 1, OthersBuffered = 5, All = 2, AllBuffered = 6 }
	public struct NetworkPlayer { public int id; public override string ToString() { return id.ToString(); } }
	[AttributeUsage(AttributeTargets.Method)] public class RPC : Attribute { }

	public class NetworkView : Behaviour
	{
		/// <summary>Calls the method on the other player's scripts (and here too, for All).</summary>
		public void RPC(string name, RPCMode mode, params object[] args)
		{
			// Every mode sends the call to the other player, RPCMode.Server included, and buffered
			// modes keep nothing for players who join later. Arguments other than int, float and
			// bool arrive as strings.
			Network.Send("RPC " + string.Join(" ", new[] { name }.Concat(args.Select(Network.Encode))));
			if (mode == RPCMode.All || mode == RPCMode.AllBuffered) Network.Deliver(name, args);
		}
	}

	public static class Network
	{
		static TcpListener listener;
		static TcpClient peer;
		static StreamWriter writer;
		static readonly ConcurrentQueue<string> inbox = new ConcurrentQueue<string>();
		public static bool isServer { get; private set; }
		public static bool isClient { get; private set; }

		public static NetworkConnectionError InitializeServer(int connections, int listenPort, bool useNat)
		{
			try
			{
				listener = new TcpListener(IPAddress.Any, listenPort);
				listener.Start();
			}
			catch (SocketException) { return NetworkConnectionError.CreateSocketOrThreadFailure; }
			isServer = true;
			var l = listener;
			// The server accepts one client, once, and then stops accepting. The connections and
			// useNat arguments are ignored, and that player is always reported with id 1.
			new Thread(() =>
			{
				try { Attach(l.AcceptTcpClient()); inbox.Enqueue("PLAYERCONNECTED"); }
				catch (Exception) { }
			}) { IsBackground = true }.Start();
			Engine.Print("Network server on port " + listenPort);
			return NetworkConnectionError.NoError;
		}

		public static NetworkConnectionError Connect(string ip, int port)
		{
			try { Attach(new TcpClient(ip, port)); }
			catch (SocketException)
			{
				inbox.Enqueue("FAILED");
				return NetworkConnectionError.ConnectionFailed;
			}
			isClient = true;
			inbox.Enqueue("CONNECTED");
			Engine.Print("Network connected to " + ip + ":" + port);
			return NetworkConnectionError.NoError;
		}

		public static void Disconnect()
		{
			bool was = isServer || isClient;
			try { peer?.Close(); } catch (Exception) { }
			try { listener?.Stop(); } catch (Exception) { }
			peer = null; writer = null; listener = null;
			isServer = isClient = false;
			if (was) Engine.Print("Network disconnected");
		}

		static void Attach(TcpClient client)
		{
			peer = client;
			var stream = client.GetStream();
			writer = new StreamWriter(stream) { AutoFlush = true };
			var reader = new StreamReader(stream);
			new Thread(() =>
			{
				try { string line; while ((line = reader.ReadLine()) != null) inbox.Enqueue(line); }
				catch (Exception) { }
				inbox.Enqueue("CLOSED");
			}) { IsBackground = true }.Start();
		}

		internal static void Send(string line)
		{
			try { writer?.WriteLine(line); } catch (IOException) { }
		}

		internal static string Encode(object a)
		{
			string type = a is int ? "i" : a is float ? "f" : a is bool ? "b" : "s";
			return type + Uri.EscapeDataString(Convert.ToString(a, CultureInfo.InvariantCulture));
		}

		static object Decode(string s)
		{
			string v = Uri.UnescapeDataString(s.Substring(1));
			switch (s[0])
			{
				case 'i': return int.Parse(v, CultureInfo.InvariantCulture);
				case 'f': return float.Parse(v, CultureInfo.InvariantCulture);
				case 'b': return bool.Parse(v);
				default: return v;
			}
		}

		internal static void Deliver(string name, object[] args)
		{
			foreach (var b in Engine.Live().SelectMany(g => g.components).OfType<MonoBehaviour>().ToList())
				if (Engine.Method(b.GetType(), name) != null) Engine.Send(b, name, args);
		}

		static void Broadcast(string message, object arg)
		{
			foreach (var b in Engine.Live().SelectMany(g => g.components).OfType<MonoBehaviour>().ToList()) Engine.Send(b, message, arg);
		}

		/// <summary>What arrived from the other player, handled at the start of a frame.</summary>
		internal static void Poll()
		{
			string line;
			while (inbox.TryDequeue(out line))
			{
				if (line == "PLAYERCONNECTED") Broadcast("OnPlayerConnected", new NetworkPlayer { id = 1 });
				else if (line == "CONNECTED") Broadcast("OnConnectedToServer", null);
				else if (line == "FAILED") Broadcast("OnFailedToConnect", NetworkConnectionError.ConnectionFailed);
				else if (line == "CLOSED")
				{
					if (isServer) Broadcast("OnPlayerDisconnected", new NetworkPlayer { id = 1 });
					else if (isClient) { isClient = false; Broadcast("OnDisconnectedFromServer", NetworkDisconnection.LostConnection); }
				}
				else if (line.StartsWith("RPC "))
				{
					var parts = line.Substring(4).Split(' ');
					Deliver(parts[0], parts.Skip(1).Select(Decode).ToArray());
				}
			}
		}
	}

	public static class MasterServer
	{
		public static string registeredHost;
		public static void RegisterHost(string gameType, string gameName) { registeredHost = gameType + "/" + gameName; Engine.Print("MasterServer RegisterHost " + registeredHost); }
		public static void UnregisterHost() { registeredHost = null; Engine.Print("MasterServer UnregisterHost"); }
	}
}
