namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler for the <see cref="BELRALIO.GolfSensor.GolfSensorLocal.GolfSensorLocal.TiltRollMeasurementEvent"/>.
	/// Event called periodically when the SDK is requested to monitor the sensor's tilt and roll orientation.
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	/// <param name="tilt">The current tilt</param>
	/// <param name="roll">The current roll</param>
	public delegate void TiltRollHandler(GolfSensorLocal sender,
		double tilt, double roll);
}
