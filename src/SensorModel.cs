using System;
using System.ComponentModel;

namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	/// <summary>
	/// Enum describing the sensor model.
	/// </summary>
	public enum SensorModel
	{
		/// <summary>
		/// Sensor model is unknown. May be old hardware with no model defined.
		/// </summary>
		[Description("Unknown")]
		Unknown = 0,
		
		/// <summary>
		/// Kudu sensor model. Discontinued.
		/// </summary>
		[Description("Kudu")]
		Kudu = 1,
		
		/// <summary>
		/// Cheetah sensor model. Discontinued.
		/// </summary>
		[Description("Cheetah")]
		Cheetah = 2,
		
		/// <summary>
		/// Rhino sensor model. Used in SimGCM, discontinued.
		/// </summary>
		[Description("Rhino")]
		Rhino = 3,

		/// <summary>
		/// Putt sensor model. Discontinued.
		/// </summary>
		[Description("Putt")]
		Putt = 4,

		/// <summary>
		/// Prime sensor model. Used in SimGCM, discontinued.
		/// </summary>
		[Description("Prime")]
		Prime = 5,
		
		/// <summary>
		/// X1 sensor model.
		/// </summary>
		[Description("X1")]
		X1 = 6,

		/// <summary>
		/// X2 sensor model.
		/// </summary>
		[Description("X2")]
		X2 = 7,

		/// <summary>
		/// Xi sensor model.
		/// </summary>
		[Description("Xi")]
		Xi = 8,

		/// <summary>
		/// X1TBox sensor model.
		/// </summary>
		[Description("X1TBox")]
		X1TBox = 9
	}
}
