/*
 * Native signature that reports a new Status value with the int tag.
 */
namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	[System.Runtime.InteropServices.UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void StatusChangeCallback( int tag, Status status );
}
