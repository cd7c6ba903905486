/*
 * Two native signatures with identical parameters, a tag, a GolfSensorResult and an ANSI guid
 * string, kept as separate delegate types for the realtime and plain result callbacks.
 */
namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    using System.Runtime.InteropServices;

	[UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void RealtimeResultCallback( int tag, GolfSensorResult result, [MarshalAs( UnmanagedType.LPStr )]string guid );

	[UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void ResultCallback( int tag, GolfSensorResult result, [MarshalAs( UnmanagedType.LPStr )]string guid );
}
