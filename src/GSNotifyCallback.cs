/*
 * Native signature for notifications that carry nothing but the int tag.
 */
namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	using System.Runtime.InteropServices;
	

	[UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void NotifyCallback( int tag );
}
