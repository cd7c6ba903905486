/*
 * Native signature that delivers an ExtendedStatus value together with the int tag.
 */
namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	using System.Runtime.InteropServices;

	[UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void ExtendedStatusCallback( int tag, ExtendedStatus status );
}
