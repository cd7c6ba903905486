/*
 * Native signature that passes tilt and roll as double-precision values alongside the tag.
 */
namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	using System.Runtime.InteropServices;

    [UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void TiltRollCallback( int tag, double tilt, double roll );
}
