using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace BELRALIO.GolfSensor.GolfSensorLocal.Tests
{
	/// <summary>
	/// The device side of the stand-in driver (stubs/GolfSensorDriver.c), acting as the sensor.
	/// </summary>
	internal static class StandIn
	{
		[DllImport( "GolfSensorDriver" )] public static extern void StandIn_Shot( int deviceNumber, GolfSensorResult result );
		[DllImport( "GolfSensorDriver" )] public static extern void StandIn_SetTiltRoll( int deviceNumber, double tilt, double roll );
		[DllImport( "GolfSensorDriver" )] public static extern void StandIn_AddService( int port, string ipv4Address );
	}
}
