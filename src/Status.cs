using System.ComponentModel;

namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	/// <summary>
	/// Connection status of the sensor.
	/// </summary>
	public enum Status
	{
		/// <summary>
		/// The sensor is not connected.
		/// </summary>
		[Description("Disconnected")]
		Disconnected = 0,

		/// <summary>
		/// The sensor is connected.
		/// </summary>
		[Description("Connected")]
		Connected = 1
	}
}
