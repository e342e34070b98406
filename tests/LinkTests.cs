using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using modTCOM;
using Xunit;

namespace LorviRa.Tests
{
	/// <summary>
	/// A peer on this machine that speaks the links' framing: byte 181 ends a message.
	/// </summary>
	internal class Peer : IDisposable
	{
		readonly Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
		string pending = "";

		/// <summary>
		/// Connects, retrying for a few seconds while the link starts listening.
		/// </summary>
		public Peer(int port)
		{
			for (int tries = 1; ; tries++)
			{
				try
				{
					sock.Connect(modNetworking.LocalNonLoopbackIP(), port);
					return;
				}
				catch (SocketException) when (tries < 30)
				{
					Thread.Sleep(200);
				}
			}
		}

		public void SendRaw(string wire)
		{
			sock.Send(clsLink.StringToBytes(wire));
		}

		public void Send(params string[] messages)
		{
			string wire = "";
			foreach (string m in messages)
				wire += clsLink.BufferOut(m) + (char)181;
			SendRaw(wire);
		}

		/// <summary>
		/// Up to n messages, waiting at most the given seconds.
		/// </summary>
		public List<string> Receive(int n, double seconds = 6)
		{
			List<string> got = new List<string>();
			DateTime until = DateTime.Now.AddSeconds(seconds);
			byte[] buffer = new byte[1024];
			while (true)
			{
				int end;
				while (got.Count < n && (end = pending.IndexOf((char)181)) >= 0)
				{
					if (end > 0) got.Add(clsLink.BufferIn(pending.Substring(0, end)));
					pending = pending.Substring(end + 1);
				}
				if (got.Count >= n || DateTime.Now > until) return got;
				if (sock.Poll(100000, SelectMode.SelectRead))
				{
					int count = sock.Receive(buffer);
					if (count == 0) return got;
					pending += clsLink.BytesToString(buffer, count - 1);
				}
			}
		}

		public void Dispose()
		{
			sock.Close();
		}
	}

	public class LinkTests
	{
		static trdController controller;

		/// <summary>
		/// The one controller of the test run: it holds port 3250 until the run ends.
		/// </summary>
		static void StartController()
		{
			if (controller == null)
			{
				StartTests.WriteApps();
				DMachine.Load();
				controller = new trdController();
				Thread.Sleep(500);
			}
		}

		[Fact]
		public void ControllerExchangesKeysAndBouncesCounters()
		{
			StartController();
			using (Peer peer = new Peer(3250))
			{
				Assert.Equal(new[] { "Actrl" }, peer.Receive(1));
				peer.Send("Aclient");
				Assert.Equal(new[] { "Bctrl" }, peer.Receive(1));
				peer.Send("hits 41");
				Assert.Equal(new[] { "hits 42" }, peer.Receive(1));
				peer.Send("a 1", "b 2");
				Assert.Equal(new[] { "a 2", "b 3" }, peer.Receive(2));
				string wire = clsLink.BufferOut("split 7") + (char)181;
				peer.SendRaw(wire.Substring(0, 3));
				Thread.Sleep(1200);
				peer.SendRaw(wire.Substring(3));
				Assert.Equal(new[] { "split 8" }, peer.Receive(1));
				string odd = "x" + (char)180 + (char)181 + "y";
				peer.Send(odd + " 5");
				Assert.Equal(new[] { odd + " 6" }, peer.Receive(1));
				// Empty messages between markers are dropped; a message with no number gets no answer.
				peer.SendRaw("" + (char)181 + (char)181);
				peer.Send("hits", "hits many", "last 1");
				Assert.Equal(new[] { "last 2" }, peer.Receive(5, 4));
			}
		}

		[Fact]
		public void KeyExchangeBranchesOfANewPeer()
		{
			StartController();
			using (Peer first = new Peer(3250))
			using (Peer peer = new Peer(3250))
			{
				Assert.Equal(new[] { "Actrl" }, peer.Receive(1));
				// A bare "A" while the peer's key is unknown asks for the full key.
				peer.Send("A");
				Assert.Equal(new[] { "Actrl" }, peer.Receive(1));
				// A bare "B" while unknown asks again with "A".
				peer.Send("B");
				Assert.Equal(new[] { "A" }, peer.Receive(1));
				// "B" with a key stores it, and then bare "A" and "B" go unanswered.
				peer.Send("Bpeer", "A", "B");
				Assert.Empty(peer.Receive(1, 3));
			}
		}

		[Fact]
		public void CountersGoBackToTheLinkTheyCameFrom()
		{
			StartController();
			using (Peer first = new Peer(3250))
			using (Peer second = new Peer(3250))
			{
				Assert.Equal(new[] { "Actrl" }, second.Receive(1));
				second.Send("apples 7");
				Assert.Equal(new[] { "apples 8" }, second.Receive(1));
				Assert.Equal(new[] { "Actrl" }, first.Receive(2, 2));
			}
		}

		/// <summary>
		/// An idle listener slows by IntervalQuanta a tick up to IntervalLow, each tick coming at
		/// the current interval; a busy accepted link speeds up to IntervalHigh. Neither passes its
		/// bound.
		/// </summary>
		[Fact]
		public void LinksPaceThemselvesBetweenTheirBounds()
		{
			StartTests.WriteApps();
			DMachine.Load();
			clsLinker busy = new clsLinker(modNetworking.LocalNonLoopbackIP(), 3272);
			using (Peer peer = new Peer(3272))
			{
				clsLinker idle = new clsLinker(modNetworking.LocalNonLoopbackIP(), 3271);
				clsLink listener = (clsLink)idle.Links[0];
				listener.IntervalQuanta = 50;
				listener.IntervalLow = 300;
				listener.Interval = 100;
				List<int> slow = new List<int>(), fast = new List<int>();
				DateTime firstStep = DateTime.MaxValue, lastStep = DateTime.MaxValue;
				DateTime until = DateTime.Now.AddSeconds(4);
				while (DateTime.Now < until)
				{
					peer.Send("tick 1");
					if (slow.Count == 0 || slow[slow.Count - 1] != listener.Interval)
						slow.Add(listener.Interval);
					if (slow.Count == 2 && firstStep == DateTime.MaxValue) firstStep = DateTime.Now;
					if (listener.Interval == 300 && lastStep == DateTime.MaxValue) lastStep = DateTime.Now;
					int interval = busy.GetLinkCount() > 1 ? ((clsLink)busy.Links[1]).Interval : 0;
					if (interval > 0 && (fast.Count == 0 || fast[fast.Count - 1] != interval))
						fast.Add(interval);
					Thread.Sleep(10);
				}
				idle.linkClear();
				busy.linkClear();
				Assert.Equal(new[] { 100, 150, 200, 250, 300 }, slow);
				// Three ticks of 150, 200 and 250 ms; at the first interval of 500 ms they took 1500.
				Assert.InRange((lastStep - firstStep).TotalMilliseconds, 0, 1100);
				Assert.Equal(new[] { 500, 400, 300, 200, 100 }, fast);
			}
		}

		/// <summary>
		/// A listener given a new backlog still accepts; a connect link reaches the host it names
		/// and gets the greeting; an accepted link ends when its peer closes.
		/// </summary>
		[Fact]
		public void ConnectLinksReachTheNamedHostAndEndWhenThePeerCloses()
		{
			StartTests.WriteApps();
			DMachine.Load();
			clsLinker server = new clsLinker(IPAddress.Loopback, 3274, "hi");
			clsLink listener = (clsLink)server.Links[0];
			Assert.True(PluginTests.WaitFor(() => listener.State == ctlState.Run));
			listener.MaxPending = 5;
			clsLinker client = new clsLinker(IPAddress.Loopback, 3275);
			IclsLink toServer = client.Links[client.linkAdd("localhost", 3274)];
			Assert.True(PluginTests.WaitFor(() => toServer.MessagesIn.Count > 0));
			Assert.Equal("hi", toServer.MessagesIn.Dequeue());
			clsLink accepted = (clsLink)server.Links[1];
			client.linkClear();
			Assert.True(PluginTests.WaitFor(() => accepted.State == ctlState.Finish));
			server.linkClear();
		}

		[Fact]
		public void FramingEscapesTheMarkerBytes()
		{
			string message = "a" + (char)180 + "b" + (char)181 + "c" + (char)180 + (char)81;
			string wire = clsLink.BufferOut(message);
			Assert.DoesNotContain((char)181, wire);
			Assert.Equal("a" + (char)180 + (char)80 + "b" + (char)180 + (char)81 + "c" + (char)180 + (char)80 + (char)81, wire);
			Assert.Equal(message, clsLink.BufferIn(wire));
		}

		[Fact]
		public void ThreadParamsRules()
		{
			clsThreadParams p = new clsThreadParams();
			p.paramAdd("a", 1);
			p.paramAdd("b", 2);
			p.paramAdd("a", 3);
			Assert.Equal(3, p["a"].Value);
			Assert.Equal(2, p.paramGetIndex("a"));
			p[7] = new KeyValuePair<string, object>("z", 9);
			Assert.Equal("param7", p[3].Key);
			Assert.Equal(new KeyValuePair<string, object>("z", 9), p[3].Value);
			Assert.Throws<ArgumentOutOfRangeException>(() => p["missing"]);
			p["new"] = new KeyValuePair<string, object>("new", 5);
			Assert.Equal(4, p.paramGetIndex("new"));
			Assert.Equal(-1, p.paramRemove("missing"));
			Assert.Equal(1, p.paramRemove("b"));
			Assert.Equal(-1, p.paramGetIndex("b"));
		}

		class Threads : colThreader
		{
			public int RemoveByName(string name) { return Remove(name); }
		}

		[Fact]
		public void LaterThreadsLinkToTheHub()
		{
			StartTests.WriteApps();
			DMachine.Load();
			Threads threads = new Threads();
			Assert.Equal(0, threads.Add("hub", 3261));
			Thread.Sleep(300);
			Assert.Equal(1, threads.Add("spoke", 3262));
			clsThread hub = (clsThread)threads[0];
			clsThread spoke = (clsThread)threads["spoke"];
			IclsLink toHub = null;
			spoke.GetLink(1, ref toHub);
			DateTime until = DateTime.Now.AddSeconds(6);
			while (toHub.MessagesIn.Count == 0 && DateTime.Now < until)
				Thread.Sleep(100);
			Assert.Equal("ready", toHub.MessagesIn.Dequeue());
			Assert.Equal(2, hub.GetLinkCount());
			Assert.Equal(1, threads.GetIndex("spoke"));
			Assert.Equal(-1, threads.GetIndex("none"));
			Assert.Equal(-1, threads.RemoveByName("none"));
			Assert.Equal(1, threads.RemoveByName("spoke"));
			Assert.Equal(1, threads.Count());
			threads.Clear();
		}
	}
}
