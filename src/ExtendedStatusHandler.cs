namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler called when an extended status is received.
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	/// <param name="status">The extended status received</param>
	public delegate void ExtendedStatusHandler( GolfSensorLocal sender, ExtendedStatus status );
}
