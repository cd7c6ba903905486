namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler called when data for a sample has been downloaded.
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	/// <param name="guid">The GUID for the sample whose data was downloaded</param>
	public delegate void DataDownloadedHandler( GolfSensorLocal sender, string guid );
}
