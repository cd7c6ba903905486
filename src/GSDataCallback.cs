/*
 * Declares the StdCall signatures that native code calls for sample data events. Each mirrors a
 * handler delegate here, with an int tag in place of the sender, and guid arrives as an ANSI
 * null-terminated string.
 */
namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    using System.Runtime.InteropServices;

    [UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void DataDownloadedCallback( int tag, [MarshalAs( UnmanagedType.LPStr )]string guid );

	[UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void SamplesDownloadedAndSavedCallback( int tag, bool successful, [MarshalAs( UnmanagedType.LPStr )]string guid );

	[UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void DataAvailableForDownloadCallback( int tag, [MarshalAs( UnmanagedType.LPStr )]string guid );

	/// <summary>
	/// channelPercentage is a single-precision float, unlike the double values in the other
	/// callbacks.
	/// </summary>
	[UnmanagedFunctionPointer( System.Runtime.InteropServices.CallingConvention.StdCall )]
	public delegate void SampleDownloadProgressCallback( int tag, float channelPercentage, int currentChannelIndex, int channelCount, [MarshalAs( UnmanagedType.LPStr )]string guid );
}
