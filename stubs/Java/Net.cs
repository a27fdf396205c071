// Stand-in for java.net's network interfaces, answered from the device file: an interface for each
// net.<name>.mac and net.<name>.ip, and the loopback interface lo that every phone has.
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Java.Util;
using StandIn;

namespace Java.Net
{
	public sealed class NetworkInterface : Java.Lang.Object
	{
		private NetworkInterface(string name) { Name = name; }

		public static IEnumeration NetworkInterfaces => new Enumeration(new[] { "lo" }
			.Concat(Device.Keys.Where(k => k.StartsWith("net.")).Select(k => k.Split('.')[1]))
			.Distinct().Select(name => new NetworkInterface(name)));

		public string Name { get; }

		public IEnumeration InetAddresses => new Enumeration((Name == "lo" ? new[] { "127.0.0.1" } : Device.List($"net.{Name}.ip"))
			.Select(IPAddress.Parse).Select(ip => ip.AddressFamily == AddressFamily.InterNetwork ? new Inet4Address(ip) : new InetAddress(ip)));

		/// <summary>
		/// The MAC address as bytes, or null for an interface that has none.
		/// </summary>
		public byte[] GetHardwareAddress() => Device.Get($"net.{Name}.mac")?.Split(':').Select(part => System.Convert.ToByte(part, 16)).ToArray();
	}

	public class InetAddress : Java.Lang.Object
	{
		private readonly IPAddress _address;

		internal InetAddress(IPAddress address) { _address = address; }

		public string HostAddress => _address.ToString();
		public bool IsLoopbackAddress => IPAddress.IsLoopback(_address);
	}

	public sealed class Inet4Address : InetAddress
	{
		internal Inet4Address(IPAddress address) : base(address) { }
	}
}
