namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The sensor's status with its model and running firmware application.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	public struct ExtendedStatus
	{
		/// <summary>
		/// Connection status.
		/// </summary>
		public Status		Status;

		/// <summary>
		/// Sensor model.
		/// </summary>
		public SensorModel		Model;

		/// <summary>
		/// Firmware application running on the sensor.
		/// </summary>
		public FirmwareApplication		Application;
	}
}
