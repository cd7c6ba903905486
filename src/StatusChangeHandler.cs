namespace BELRALIO.GolfSensor.GolfSensorLocal
{
	/// <summary>
	/// Event handler for the <see cref="BELRALIO.GolfSensor.GolfSensorLocal.GolfSensorLocal.StatusChangeEvent"/>
	/// </summary>
	/// <param name="sender">The object that sent the callback</param>
	/// <param name="status">The new status received</param>
	public delegate void StatusChangeHandler(GolfSensorLocal sender,
		Status status);
}
