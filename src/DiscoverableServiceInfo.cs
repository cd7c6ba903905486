namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The port and IP of a peer found by UDP discovery.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Ansi )]
	public struct DiscoverableServiceInfo
	{
		/// <summary>
		/// Port of the peer.
		/// </summary>
		public int		Port;

		/// <summary>
		/// IPv4 address of the peer.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 16 )]
		public string		IPv4Address;
	}
}
