namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler called when the sensor reports an error.
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	/// <param name="message">The error message</param>
	public delegate void ErrorHandler( GolfSensorLocal sender, string message );
}
