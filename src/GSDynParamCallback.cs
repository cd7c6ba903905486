/*
 * Native signatures for replies to dynamic-parameter reads and writes. By default, bool marshals
 * as a 4-byte Win32 BOOL.
 */
namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	using System.Runtime.InteropServices;

	[UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void DynamicParamReadCallback( int tag, bool successful, int paramID, int intValue, double floatValue );

	[UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void DynamicParamWrittenCallback( int tag, bool successful );
}
