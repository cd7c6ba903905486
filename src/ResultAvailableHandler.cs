namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler called when a result is available.
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	/// <param name="result">The result that is available</param>
	/// <param name="guid">The GUID for the sample the result belongs to</param>
	public delegate void ResultAvailableHandler( GolfSensorLocal sender, GolfSensorResult result, string guid );
}
