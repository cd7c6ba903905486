using System.ComponentModel;

namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
    /// Defines the operating mode of the sensor.
    /// </summary>
    public enum FirmwareApplication
    {
        /// <summary>
        /// Undefined needed to display console errors
        /// </summary>
        [Description("Undefined")]
        Undefined = 0,

        /// <summary>
        /// A direct copy of the SDK GaldaRio Towards app that uses a proper enum instead of nasty magic numbers
		/// Used in older sensors, discontinued from X2 on.
        /// </summary>
        [Description("PreAppID")]
        PreAppID = 1,

        /// <summary>
        /// The GaldaRio boot manager.
		/// Discontinued from X2 on.
        /// </summary>
        [Description("BootMan")]
        BootMan = 2,

        /// <summary>
        /// A GaldaRio running in golf mode, available are Towards and Totalling modes.
        /// </summary>
		[Description("GaldaRio")]
		GaldaRio = 3,

        /// <summary>
        /// A GaldaRio in TBox mode
        /// </summary>
        [Description("TBox")]
        TBox = 4,

        /// <summary>
        /// A GaldaRio in Tennis mode
        /// </summary>
        [Description("Tennis")]
        Tennis = 5,

        /// <summary>
        /// A GaldaRio in TennisSim mode
        /// </summary>
        [Description("TennisSim")]
        TennisSim = 6,

        /// <summary>
        /// A GaldaRio in Cricket mode
        /// </summary>
        [Description("Cricket")]
        Cricket = 7,

        /// <summary>
        /// A GaldaRio in Baseball mode
        /// </summary>
        [Description("Baseball")]
        Baseball = 8,

        /// <summary>
        /// A GaldaRio running on the tilt calibration cradle
        /// </summary>
        [Description("TiltCal")]
        TiltCal = 9,

        /// <summary>
        /// A GaldaRio in PuttCam mode
		/// Used in older sensors, discontinued from X2 on.
        /// </summary>
        [Description("PuttCam")]
        PuttCam = 10,

        /// <summary>
        /// A GaldaRio in Traffic mode
        /// </summary>
        [Description("Traffic")]
        Traffic = 11,

        /// <summary>
        /// For X1s, this is GaldaRio in Towards only mode, used in SimGCM. For X2 this is GC2 running the GaldaRio golf mode app as a step towards the real GC2.
        /// </summary>
        [Description("GaldaRioTowards")]
        GaldaRioTowards = 12,

        /// <summary>
        /// A GaldaRio in LineCall mode
        /// </summary>
        [Description("LineCall")]
        LineCall = 13,

        /// <summary>
        /// A GaldaRio in SyncHub mode
		/// Used internally for testing. Not fully developed at this stage.
        /// </summary>
        [Description("SyncHub")]
        SyncHub = 14,

        /// <summary>
        /// A GaldaRio in Tracker mode
        /// </summary>
        [Description("Tracker")]
        Tracker = 15,

        /// <summary>
        /// A GaldaRio in Military mode
        /// </summary>
        [Description("Military")]
        Military = 16,

        /// <summary>
        /// A GaldaRio in Ethernet mode
		/// Used internally for testing. At some point this will be rolled into GaldaRio and therefore have testing implemented in GaldaRio.
        /// </summary>
		[Description("Ethernet")]
		Ethernet = 17,

		/// <summary>
		/// A GaldaRio in Athletics mode.
		/// </summary>
		[Description("Athletics")]
		Athletics = 18,

		/// <summary>
		/// A GaldaRio in TBox2 mode.
		/// </summary>
		[Description("TBox2")]
		TBox2 = 19,

        /// <summary>
        /// The value is reserved for future uses
        /// </summary>
        [Description("Reserved1")]
        Reserved1 = 20,

        /// <summary>
        /// The value is reserved for future uses
        /// </summary>
        [Description("Reserved2")]
        Reserved2 = 21,

        /// <summary>
        /// The value is reserved for future uses
        /// </summary>
        [Description("Reserved3")]
        Reserved3 = 22 
    
    };

}
