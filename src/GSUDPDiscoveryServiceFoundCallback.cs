/*
 * Native signature that reports a found discoverable service, plus the discovery server's IPv4
 * address as an ANSI string.
 */
namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	using System.Runtime.InteropServices;
	
	[UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void UDPDiscoveryServiceFoundCallback( int tag, DiscoverableServiceInfo serviceInfo, [MarshalAs( UnmanagedType.LPStr )]string discoveryServerIPv4Address );
}
