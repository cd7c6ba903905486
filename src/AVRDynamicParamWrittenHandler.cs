namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler for the <see cref="BELRALIO.GolfSensor.GolfSensorLocal.GolfSensorLocal.AVRDynamicParamWrittenEvent"/>.
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	/// <param name="successful">Flag indicating whether the parameter was written or not</param>
	public delegate void AVRDynamicParamWrittenHandler(GolfSensorLocal sender, bool successful);
}
