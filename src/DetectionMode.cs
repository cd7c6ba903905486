using System.ComponentModel;

namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
    /// Defines the placement mode for the sensor. Used for automatically setting up the mode-specific parameters.
    /// </summary>
    public enum DetectionMode
    {
		/// <summary>
		/// Outdoor placement mode, suitable for driver, iron and wedge in both Totalling and GaldaRioTowards modes.
		/// </summary>
		[Description("Outdoor")]
        Outdoor = 8,

		/// <summary>
		/// Indoor placement mode, suitable for driver, iron and wedge in both Totalling and GaldaRioTowards modes.
		/// </summary>
		[Description("Indoor")]
        Indoor = 9,

		/// <summary>
		/// Long indoor putt mode, suitable for putt and chip only in both GaldaRioTowards modes.
		/// </summary>
		[Description("Long Indoor")]
        MediumPutt = 11
    }
}
