namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    using System.Runtime.InteropServices;

    /// <summary>
	/// Information describing a communications device available for connection.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Ansi )]
	public struct CommsDeviceInfo
	{
		/// <summary>
		/// Device number.
		/// </summary>
		public int		DeviceNumber;
		
		/// <summary>
		/// Human-readable device name.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 80 )]
		public string		DeviceName;
	}
}
