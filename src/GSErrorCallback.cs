/*
 * StdCall signature that native code calls to report an error message as an ANSI string.
 */
namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    using System.Runtime.InteropServices;

	[UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void ErrorCallback( int tag, [MarshalAs( UnmanagedType.LPStr )]string message );
}
