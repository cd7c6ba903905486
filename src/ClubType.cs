using System;
using System.ComponentModel;

namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
    /// Enum that defines the GC2 club types
    /// </summary>
    public enum ClubType
	{
		/// <summary>
		/// Unknown club type
		/// </summary>
		[Description("Unknown")]
		Unknown = -1,

		/// <summary>
		/// Driver
		/// </summary>
		[Description("Driver")]
		Driver = 0,
		
		/// <summary>
		/// Iron - can be used for full irons up to wide wedge, and pitching wedge to sand wedge
		/// </summary>
		[Description("Iron")]
		Iron = 1,

		/// <summary>
		/// Wedge - can only be used for pitching wedge to sand wedge
		/// </summary>
		[Description("Wedge")]
        Wedge = 2,
    }
}
