namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler for the <see cref="BELRALIO.GolfSensor.GolfSensorLocal.GolfSensorLocal.SamplesDownloadedEvent"/>.
	/// Called when the samples requested by the SDK's call to <see cref="BELRALIO.GolfSensor.GolfSensorLocal.GolfSensorLocal.GetSamples"/>
	/// has been completely downloaded and saved.
	/// </summary>
	/// <param name="sender">
	/// The object that sent the callback
	/// </param>
	/// <param name="guid">
	/// A GUID for the sample that was downloaded. GUID is used as the unique identifier for a sample throughout the SDK.
	/// </param>
	public delegate void SamplesDownloadedAndSavedHandler( GolfSensorLocal sender, bool successful, string guid );
}
