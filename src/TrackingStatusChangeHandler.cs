namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler for the GolfSensor.TrackingStatusChange event.
	/// </summary>
	/// <param name="sender">
	/// The object that sent the callback
	/// </param>
	/// <param name="tracking">
	/// Flag indicating whether the sensor is actively tracking
	/// </param>
	/// <param name="triggerTime">
	/// The time the event occured, in seconds since the SDK started.
	/// </param>
	/// <param name="guid">
	/// The GUID for the sample triggered by the event. This value will be NULL if tracking is FALSE.
	/// </param>
	public delegate void TrackingStatusChangeHandler( GolfSensorLocal sender, bool tracking, double triggerTime, string guid );
}
