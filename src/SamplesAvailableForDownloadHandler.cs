namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler called when samples are available for download.
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	/// <param name="guid">The GUID for the sample that is available</param>
	public delegate void SamplesAvailableForDownloadHandler( GolfSensorLocal sender, string guid );
}
