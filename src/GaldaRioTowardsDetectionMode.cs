using System.ComponentModel;

namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
    /// Defines the putt mode available while the sensor is detecting in GaldaRioTowards mode. Putt modes are dependent upon the firmware version.
    /// </summary>
    public enum GaldaRioTowardsDetectionMode
    {
        /// <summary>
        /// Normal GaldaRioTowards detect mode.
        /// </summary>
        [Description("Normal")]
        Normal = 0,

        /// <summary>
        /// FastPutt detect mode.
        /// </summary>
        [Description("Chip/Fast putt")]
        FastPutt = 1,

        /// <summary>
        /// MediumPutt detect mode.
        /// </summary>
        [Description("Medium putt")]
        MediumPutt = 2,

        /// <summary>
        /// SlowPutt detect mode.
        /// </summary>
        [Description("Slow putt")]
        SlowPutt = 3,

        /// <summary>
        /// Test Putt detect mode. Used in default and some Sim applications, not recommended for use when a ball is present during tracking due to the small search volume.
        /// </summary>
        [Description("Test putt")]
        TestPutt = 4
    }
}
