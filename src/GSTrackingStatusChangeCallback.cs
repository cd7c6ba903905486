/*
 * Native signature for tracking changes, where guid is an ANSI string and triggerTime is a double.
 */
namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	using System.Runtime.InteropServices;

    [UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void TrackingStatusChangeCallback( int tag, bool tracking, double triggerTime, [MarshalAs( UnmanagedType.LPStr )]string guid );
}
