namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler for the <see cref="BELRALIO.GolfSensor.GolfSensorLocal.GolfSensorLocal.AVRDynamicParamReadEvent"/>
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	/// <param name="successful">Flag indicating whether the parameter read successfully</param>
	/// <param name="paramID">The parameter ID of the parameter that was read</param>
	/// <param name="intValue">The int value of the AVR parameter that was read</param>
	/// <param name="floatValue">The float value of the AVR parameter that was read</param>
	public delegate void AVRDynamicParamReadHandler(GolfSensorLocal sender, bool successful,
		int paramID, int intValue, double floatValue);
}
