namespace BELRALIO.GolfSensor.GolfSensorLocal.Tests
{
	using System.Collections.Generic;
	using System.Threading;
	using Xunit;

	public class DeviceTests
	{
		private readonly GolfSensorLocal sensor = new GolfSensorLocal();
		private readonly List<string> events = new List<string>();

		public DeviceTests()
		{
			sensor.DSPDynamicParamReadEvent += ( s, ok, id, i, f ) => events.Add( $"dsp read {ok} {id} {i} {f}" );
			sensor.DSPDynamicParamWrittenEvent += ( s, ok ) => events.Add( $"dsp written {ok}" );
			sensor.AVRDynamicParamReadEvent += ( s, ok, id, i, f ) => events.Add( $"avr read {ok} {id} {i} {f}" );
			sensor.AVRDynamicParamWrittenEvent += ( s, ok ) => events.Add( $"avr written {ok}" );
			sensor.ErrorEvent += ( s, message ) => events.Add( "error " + message );
		}

		[Fact]
		public void ParametersAreWrittenAndReadBackApart()
		{
			sensor.Connect( 1 );
			sensor.WriteDSPDynamicParam( 40, 3, 0.5 );
			sensor.WriteAVRDynamicParam( 40, 7, 2.25 );
			sensor.ReadDSPDynamicParam( 40 );
			sensor.ReadAVRDynamicParam( 40 );
			Assert.Equal( new[] { "dsp written True", "avr written True", "dsp read True 40 3 0.5", "avr read True 40 7 2.25" }, events );
		}

		[Fact]
		public void ParameterOutOfRangeFails()
		{
			sensor.Connect( 1 );
			sensor.WriteDSPDynamicParam( 256, 1, 1 );
			sensor.ReadAVRDynamicParam( -1 );
			Assert.Equal( new[] { "dsp written False", "avr read False -1 0 0" }, events );
		}

		[Fact]
		public void RequestBeforeConnectFails()
		{
			sensor.ReadDSPDynamicParam( 1 );
			Assert.Equal( new[] { "error Not connected" }, events );
		}

		[Fact]
		public void TiltRollIsMeasuredUntilStopped()
		{
			var measurements = new List<string>();
			sensor.TiltRollMeasurementEvent += ( s, tilt, roll ) => { lock ( measurements ) measurements.Add( $"{tilt} {roll}" ); };
			sensor.Connect( 0 );
			StandIn.StandIn_SetTiltRoll( 0, 1.5, -0.25 );
			sensor.StartTiltRollMeasurement();
			Thread.Sleep( 350 );
			sensor.StopTiltRollMeasurement();
			int count = measurements.Count;
			Thread.Sleep( 250 );
			Assert.True( count >= 2 );
			Assert.Equal( count, measurements.Count );
			Assert.All( measurements, m => Assert.Equal( "1.5 -0.25", m ) );
		}

		[Fact]
		public void DiscoveryFindsEachService()
		{
			var found = new List<string>();
			sensor.UDPDiscoveryServiceFoundEvent += ( s, info, server ) => found.Add( $"{info.Port} {info.IPv4Address} {server}" );
			StandIn.StandIn_AddService( 2483, "127.0.0.2" );
			StandIn.StandIn_AddService( 2484, "127.0.0.3" );
			sensor.Connect( 0 );
			sensor.StartUDPDiscovery();
			Assert.Contains( "2483 127.0.0.2 127.0.0.1", found );
			Assert.Contains( "2484 127.0.0.3 127.0.0.1", found );
		}
	}
}
