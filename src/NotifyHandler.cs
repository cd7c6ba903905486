namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler for simple notifications from the sensor.
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	public delegate void NotifyHandler( GolfSensorLocal sender );
}
