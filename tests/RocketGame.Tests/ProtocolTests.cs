/*
 * Round-trips two protobuf messages through bytes, then checks that they are equal and what
 * JsonFormatter prints for them. Each test first checks that the message comes from the expected
 * .proto file.
 */
using Google.Protobuf;
using Xunit;
using ZalmeNo.Internal.Proto.Stellar;

namespace RocketGame.Tests
{
	public class ProtocolTests
	{
		[Fact]
		public void EventsResponseWithAMapEntryEncodesDecodesAndPrintsAsJson()
		{
			Assert.Equal("Stellar_events.proto", StellarEventsReflection.Descriptor.Name);
			Assert.Same(StellarEventsReflection.Descriptor, PEventInternalResponse.Descriptor.File);

			var response = new PEventInternalResponse
			{
				DeviceId = 42,
				Configuration = new PEventConfiguration
				{
					Device = new PEventConfigurationAccount { Services = { [3] = new PConfigurationDeviceService { IsActive = true, Bets = { 100, 200 }, MaxWin = 500000 } } }
				}
			};
			PEventInternalResponse decoded = PEventInternalResponse.Parser.ParseFrom(response.ToByteArray());

			// Generated messages compare field by field, so equality shows that nothing was lost
			// in encoding.
			Assert.Equal(response, decoded);
			// Map keys print as strings, as do 64-bit values such as deviceId and maxWin, while
			// bets print as plain numbers.
			Assert.Equal(
				"{ \"deviceId\": \"42\", \"configuration\": { \"device\": { \"services\": { \"3\": { \"isActive\": true, \"bets\": [ 100, 200 ], \"maxWin\": \"500000\" } } } } }",
				JsonFormatter.Default.Format(decoded));
		}

		[Fact]
		public void FootballResponseWithNestedAndRepeatedMessagesEncodesDecodesAndPrintsAsJson()
		{
			Assert.Equal("Stellar_football.proto", StellarFootballReflection.Descriptor.Name);
			Assert.Same(StellarFootballReflection.Descriptor, PFootballGameResponse.Descriptor.File);

			var response = new PFootballGameResponse
			{
				Status = PFootballStatus.Ok,
				State = new PFootballState { GameState = PEventGameState.Play, Value = 250 },
				History = { 2000, 145 },
				Bots = { new PFootballBot { Id = 1, Bet = 200, Kf = 250 }, new PFootballBot { Id = 2, IsPlayer = true } }
			};
			PFootballGameResponse decoded = PFootballGameResponse.Parser.ParseFrom(response.ToByteArray());

			Assert.Equal(response, decoded);
			// Enums print by their proto names. Fields left at their default, such as the second
			// bot's bet and kf, are not printed.
			Assert.Equal(
				"{ \"status\": \"P_FOOTBALL_STATUS_OK\", \"state\": { \"gameState\": \"P_EVENT_GAME_STATE_PLAY\", \"value\": \"250\" }, " +
				"\"history\": [ \"2000\", \"145\" ], \"bots\": [ { \"id\": \"1\", \"bet\": \"200\", \"kf\": \"250\" }, { \"id\": \"2\", \"isPlayer\": true } ] }",
				JsonFormatter.Default.Format(decoded));
		}
	}
}
