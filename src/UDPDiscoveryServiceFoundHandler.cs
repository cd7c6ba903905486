namespace BELRALIO.GolfSensor.GolfSensorLocal
{
    /// <summary>
	/// Event handler for the <see cref="BELRALIO.GolfSensor.GolfSensorLocal.GolfSensorLocal.UDPDiscoveryServiceFoundEvent"/>.
	/// </summary>
	/// <param name="sender">The GolfSensor that sent the callback</param>
	/// <param name="serviceInfo">The port and IP of the peer</param>
	/// <param name="discoveryServerIPv4Address">The IP address of the system running the discoverable services server</param>
	public delegate void UDPDiscoveryServiceFoundHandler( GolfSensorLocal sender, DiscoverableServiceInfo serviceInfo, string discoveryServerIPv4Address );
}
