namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler for the <see cref="BELRALIO.GolfSensor.GolfSensorLocal.GolfSensorLocal.DSPDynamicParamWrittenEvent"/>.
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	/// <param name="successful">Flag indicating whether the parameter was written or not</param>
	public delegate void DSPDynamicParamWrittenHandler(GolfSensorLocal sender, bool successful);
}
