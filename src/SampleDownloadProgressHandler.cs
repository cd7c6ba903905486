namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler for the <see cref="BELRALIO.GolfSensor.GolfSensorLocal.GolfSensorLocal.SampleDownloadProgressEvent"/>.
	/// </summary>
	/// <param name="sender">The object that sent the callback</param>
	/// <param name="channelPercentage">Percentage completion of the current channel being downloaded</param>
	/// <param name="currentChannelIndex">The current channel being downloaded</param>
	/// <param name="channelCount">
	/// The total number of channels that will be downloaded
	/// </param>
	/// <param name="guid">
	/// The GUID for the sample that is being downloaded.
	/// </param>
	public delegate void SampleDownloadPorgressHandler( GolfSensorLocal sender, float channelPercentage, int currentChannelIndex, int channelCount, string guid );
}
