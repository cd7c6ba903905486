namespace BELRALIO.GolfSensor.GolfSensorLocal.Example
{
	using System;
	using System.Runtime.InteropServices;
	using System.Threading;

	/// <summary>
	/// One short run through every call of <see cref="GolfSensorLocal"/>, printing each event. The sensor is the
	/// stand-in driver (stubs/GolfSensorDriver.c); its StandIn_* calls act as the device.
	/// </summary>
	internal static class Program
	{
		[DllImport( "GolfSensorDriver" )] private static extern void StandIn_Shot( int deviceNumber, GolfSensorResult result );
		[DllImport( "GolfSensorDriver" )] private static extern void StandIn_SetTiltRoll( int deviceNumber, double tilt, double roll );
		[DllImport( "GolfSensorDriver" )] private static extern void StandIn_AddService( int port, string ipv4Address );

		private static string Describe( GolfSensorResult r ) =>
			$"club {r.Club}, ball speed {r.BallSpeed}, launch angle {r.LaunchAngle}, launch direction {r.LaunchDirection}, spin rate {r.SpinRate}";

		private static void Main()
		{
			var sensor = new GolfSensorLocal();
			string sample = null;
			sensor.StatusChangeEvent += ( s, status ) => Console.WriteLine( $"Status: {status}" );
			sensor.ExtendedStatusEvent += ( s, e ) => Console.WriteLine( $"Extended status: {e.Status}, model {e.Model}, application {e.Application}" );
			sensor.ErrorEvent += ( s, message ) => Console.WriteLine( $"Error: {message}" );
			sensor.DisconnectedEvent += s => Console.WriteLine( "Disconnected" );
			sensor.TrackingStatusChangeEvent += ( s, tracking, time, guid ) => Console.WriteLine( $"Tracking: {tracking} at {time:F3} s, guid {guid ?? "null"}" );
			sensor.RealtimeResultAvailableEvent += ( s, result, guid ) => Console.WriteLine( $"Realtime result: {Describe( result )}, guid {guid}" );
			sensor.ResultAvailableEvent += ( s, result, guid ) => Console.WriteLine( $"Result: {Describe( result )}, guid {guid}" );
			sensor.SamplesAvailableForDownloadEvent += ( s, guid ) => { sample = guid; Console.WriteLine( $"Samples available: {guid}" ); };
			sensor.SampleDownloadProgressEvent += ( s, percentage, channel, count, guid ) => Console.WriteLine( $"Download progress: {percentage}% of channel {channel + 1} of {count}, guid {guid}" );
			sensor.DataDownloadedEvent += ( s, guid ) => Console.WriteLine( $"Data downloaded: {guid}" );
			sensor.SamplesDownloadedEvent += ( s, successful, guid ) => Console.WriteLine( $"Samples downloaded and saved: {successful}, guid {guid}" );
			sensor.DSPDynamicParamReadEvent += ( s, ok, id, i, f ) => Console.WriteLine( $"DSP parameter read: {ok}, id {id}, int {i}, float {f}" );
			sensor.DSPDynamicParamWrittenEvent += ( s, ok ) => Console.WriteLine( $"DSP parameter written: {ok}" );
			sensor.AVRDynamicParamReadEvent += ( s, ok, id, i, f ) => Console.WriteLine( $"AVR parameter read: {ok}, id {id}, int {i}, float {f}" );
			sensor.AVRDynamicParamWrittenEvent += ( s, ok ) => Console.WriteLine( $"AVR parameter written: {ok}" );
			sensor.TiltRollMeasurementEvent += ( s, tilt, roll ) => Console.WriteLine( $"Tilt {tilt}, roll {roll}" );
			sensor.UDPDiscoveryServiceFoundEvent += ( s, info, server ) => Console.WriteLine( $"Service found: port {info.Port}, address {info.IPv4Address}, discovery server {server}" );

			foreach ( var device in GolfSensorLocal.GetCommsDevices() )
				Console.WriteLine( $"Device {device.DeviceNumber}: {device.DeviceName}" );
			Console.WriteLine( $"Connect to 0: {sensor.Connect( 0 )}" );
			Console.WriteLine( $"Connect to 7: {sensor.Connect( 7 )}" );

			StandIn_Shot( 0, new GolfSensorResult { Club = ClubType.Driver, BallSpeed = 70.2, LaunchAngle = 12.5, LaunchDirection = -1.5, SpinRate = 2650 } );
			sensor.GetSamples( sample );
			sensor.GetSamples( Guid.NewGuid().ToString() );

			sensor.WriteDSPDynamicParam( 10, 5, 1.25 );
			sensor.ReadDSPDynamicParam( 10 );
			sensor.WriteAVRDynamicParam( 10, 9, 3.75 );
			sensor.ReadAVRDynamicParam( 10 );
			sensor.ReadDSPDynamicParam( 300 );

			StandIn_SetTiltRoll( 0, 2.5, -1.25 );
			sensor.StartTiltRollMeasurement();
			Thread.Sleep( 500 );
			sensor.StopTiltRollMeasurement();

			StandIn_AddService( 2483, "127.0.0.2" );
			StandIn_AddService( 2484, "127.0.0.3" );
			sensor.StartUDPDiscovery();

			sensor.Disconnect();
		}
	}
}
