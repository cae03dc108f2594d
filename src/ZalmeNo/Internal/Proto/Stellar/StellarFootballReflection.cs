#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalmeNo.Internal.Proto.Stellar {

  /// <summary>Holder for reflection information generated from stellar_football.proto</summary>
  public static partial class StellarFootballReflection {
    #region Descriptor
    /// <summary>
    /// Message classes and reflection code read this to get field descriptors, parsers and enum
    /// values. If the static constructor threw, every access here throws
    /// TypeInitializationException instead of returning null, so a broken descriptor surfaces on
    /// first use rather than later.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No lock is needed because the runtime finishes the static constructor before any thread
      // can observe this getter, so every reader sees the fully built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards, so all callers share
    /// one descriptor instance for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this at most once per type and blocks other threads until it completes.
    /// Reading the Descriptor properties of StellarEventsReflection and StellarCommonReflection
    /// below starts their static constructors first. This ensures imported types are resolved
    /// before this file's descriptor is built, without any explicit ordering at call sites.
    /// </summary>
    static StellarFootballReflection() {
      // string.Concat joins the pieces with nothing between them, so the line breaks are only
      // layout and the decoded bytes are the same as for one long literal. If any character is
      // altered, dropped or reordered, FromBase64String throws FormatException or yields bytes the
      // descriptor parser rejects. Either failure happens inside the type initializer and makes
      // this class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZTdGVsbGFyX2Zvb3RiYWxsLnByb3RvEhdjb20uU3RlbGxhckFwcHMuU3Rl",
            "bGxhchoUU3RlbGxhcl9ldmVudHMucHJvdG8aFFN0ZWxsYXJfY29tbW9uLnBy",
            "b3RvIt8DChRQRm9vdGJhbGxHYW1lUmVxdWVzdBINCgV0b2tlbhgBIAEoDBIL",
            "CgN0cngYAiABKAwSNAoEcGluZxgUIAEoCzImLmNvbS5TdGVsbGFyQXBwcy5T",
            "dGVsbGFyLlBGb290YmFsbFBpbmcSMgoDYmV0GBYgASgLMiUuY29tLlN0ZWxs",
            "YXJBcHBzLlN0ZWxsYXIuUEZvb3RiYWxsQmV0EjcKBnVuX2JldBgXIAEoCzIn",
            "LmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyLlBGb290YmFsbFVuQmV0EjQKBHRh",
            "a2UYGCABKAsyJi5jb20uU3RlbGxhckFwcHMuU3RlbGxhci5QRm9vdGJhbGxU",
            "YWtlEjQKBGluZm8YGSABKAsyJi5jb20uU3RlbGxhckFwcHMuU3RlbGxhci5Q",
            "Rm9vdGJhbGxJbmZvEhcKD25laWdoYm9yc19jb3VudBgyIAEoDRISCgpzdGF0",
            "ZV9pbmZvGGUgASgIEhEKCWdhbWVfaW5mbxhmIAEoCBIVCg1qYWNrcG90c19p",
            "bmZvGGcgASgIEhQKDHBsYXllcnNfaW5mbxhoIAEoCBIZChFjdXJyZW50X2Jl",
            "dHNfaW5mbxhpIAEoCBIUCgxoaXN0b3J5X2luZm8YaiABKAgivwYKFVBGb290",
            "YmFsbEdhbWVSZXNwb25zZRIQCghjdXJyZW5jeRgBIAEoCRILCgN0cngYAiAB",
            "KAwSOAoGc3RhdHVzGAMgASgOMiguY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXIu",
            "UEZvb3RiYWxsU3RhdHVzEhoKEnN0YXR1c19kZXNjcmlwdGlvbhgEIAEoCRIR",
            "CglkZXZpY2VfaWQYBSABKAQSNgoFc3RhdGUYBiABKAsyJy5jb20uU3RlbGxh",
            "ckFwcHMuU3RlbGxhci5QRm9vdGJhbGxTdGF0ZRIPCgdoaXN0b3J5GAkgAygD",
            "EjMKBGJvdHMYCiADKAsyJS5jb20uU3RlbGxhckFwcHMuU3RlbGxhci5QRm9v",
            "dGJhbGxCb3QSDAoEbmFtZRgMIAEoCRI5CghqYWNrcG90cxgNIAEoCzInLmNv",
            "bS5TdGVsbGFyQXBwcy5TdGVsbGFyLlBFdmVudEphY2twb3RzEjQKBHBpbmcY",
            "FCABKAsyJi5jb20uU3RlbGxhckFwcHMuU3RlbGxhci5QRm9vdGJhbGxQaW5n",
            "EjIKA2JldBgWIAEoCzIlLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyLlBGb290",
            "YmFsbEJldBI3CgZ1bl9iZXQYFyABKAsyJy5jb20uU3RlbGxhckFwcHMuU3Rl",
            "bGxhci5QRm9vdGJhbGxVbkJldBI0CgR0YWtlGBggASgLMiYuY29tLlN0ZWxs",
            "YXJBcHBzLlN0ZWxsYXIuUEZvb3RiYWxsVGFrZRI0CgRpbmZvGBkgASgLMiYu",
            "Y29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXIuUEZvb3RiYWxsSW5mbxJLCg1wbGF5",
            "ZXJzX2NvdW50GBogASgLMjQuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXIuUEZv",
            "b3RiYWxsVXBkYXRlUGxheWVyc0NvdW50EkMKDGN1cnJlbnRfYmV0cxgeIAEo",
            "CzItLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyLlBGb290YmFsbEN1cnJlbnRC",
            "ZXRzEjYKBWV2ZW50GCggASgLMicuY29tLlN0ZWxsYXJBcHBzLlN0ZWxsYXIu",
            "UEZvb3RiYWxsRXZlbnQiWwoRUEZvb3RiYWxsRGV2aWNlSWQSEQoJZGV2aWNl",
            "X2lkGAEgASgEEjMKCWNsaWVudF9pZBgCIAEoDjIgLmNvbS5TdGVsbGFyQXBw",
            "cy5TdGVsbGFyLlBDbGllbnQi5wEKDFBGb290YmFsbEJvdBIKCgJpZBgBIAEo",
            "BBINCgV0b2tlbhgCIAEoDBINCgVwbGFjZRgDIAEoDRIMCgRuYW1lGAQgASgJ",
            "EgsKA2JldBgFIAEoBBILCgN3aW4YBiABKAQSCgoCa2YYByABKAQSDQoFcm91",
            "bmQYCCABKAQSEgoKY3JlYXRlZF9hdBgJIAEoAxIOCgZ3aW5fYXQYCiABKAMS",
            "EQoJaXNfcGxheWVyGAsgASgIEjMKCWNsaWVudF9pZBgMIAEoDjIgLmNvbS5T",
            "dGVsbGFyQXBwcy5TdGVsbGFyLlBDbGllbnQiMwobUEZvb3RiYWxsVXBkYXRl",
            "UGxheWVyc0NvdW50EhQKDHBsYXllcl9jb3VudBgBIAEoDSK/AgoOUEZvb3Ri",
            "YWxsU3RhdGUSCgoCaWQYASABKAQSPAoKZ2FtZV9zdGF0ZRgCIAEoDjIoLmNv",
            "bS5TdGVsbGFyQXBwcy5TdGVsbGFyLlBFdmVudEdhbWVTdGF0ZRIMCgR0aWNr",
            "GAMgASgEEg0KBXZhbHVlGAQgASgEEhUKDXRpY2tfaW50ZXJ2YWwYBiABKAQS",
            "EgoKc3RhcnRfdGltZRgKIAEoAxIQCghlbmRfdGltZRgLIAEoAxIUCgxjdXJy",
            "ZW50X3RpbWUYDCABKAMSDAoEbmFtZRgNIAEoCRIRCgl1bmlxdWVfaWQYDiAB",
            "KAQSEgoKbXVsdF9hY2NlbBgPIAEoAhI+CglmcmVlc3R5bGUYECABKAsyKy5j",
            "b20uU3RlbGxhckFwcHMuU3RlbGxhci5QRm9vdGJhbGxGcmVlc3R5bGUiUAoS",
            "UEZvb3RiYWxsRnJlZXN0eWxlEhIKCnN0YXJ0X3RpbWUYCiABKAMSEAoIZW5k",
            "X3RpbWUYCyABKAMSFAoMY3VycmVudF90aW1lGAwgASgDIsIBCgxQRm9vdGJh",
            "bGxCZXQSDQoFcGxhY2UYASABKA0SCwoDYmV0GAIgASgEEgoKAmlkGAMgASgE",
            "EgsKA3dpbhgEIAEoBBIKCgJrZhgFIAEoBBI7CgZzdGF0dXMYBiABKA4yKy5j",
            "b20uU3RlbGxhckFwcHMuU3RlbGxhci5QRm9vdGJhbGxCZXRTdGF0dXMSEAoI",
            "Y3VycmVuY3kYByABKAkSEAoIc3RhdGVfaWQYCCABKAQSEAoIaXNfbHVja3kY",
            "CSABKAgiSwoUUEZvb3RiYWxsQ3VycmVudEJldHMSMwoEYmV0cxgBIAMoCzIl",
            "LmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyLlBGb290YmFsbEJldCIrCg5QRm9v",
            "dGJhbGxVbkJldBINCgVwbGFjZRgBIAEoDRIKCgJpZBgDIAEoBCJ4Cg1QRm9v",
            "dGJhbGxUYWtlEg0KBXBsYWNlGAEgASgNEgwKBHRpY2sYAiABKAQSCgoCaWQY",
            "AyABKAQSDQoFdmFsdWUYBCABKAQSCgoCa2YYBSABKAQSEAoIc3RhdGVfa2YY",
            "BiABKAQSEQoJYXV0b190YWtlGAcgASgIIv4CCg1QRm9vdGJhbGxJbmZvEgwK",
            "BGJldHMYASADKA0SDwoHdmVyc2lvbhgCIAEoBBIOCgZvbmxpbmUYAyABKA0S",
            "EwoLdmFsdWVGb3JtYXQYBCABKAkSDwoHbWVzc2FnZRgGIAMoCRISCgpzdGF0",
            "ZV9uYW1lGAggASgJEhAKCGxvZ29fdXJsGAkgASgJEhAKCGxhbmd1YWdlGAog",
            "ASgJEhQKDGRpc2FibGVfbG9nbxgLIAEoCBISCgpiYW5uZXJfdXJsGA4gASgJ",
            "EhAKCHJlZmVycmVyGA8gASgEEhcKD3Nob3dfZGlzY2xhaW1lchgQIAEoCBIz",
            "CgVmbGFncxgRIAMoCzIkLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyLlBDbGll",
            "bnRGbGFnEiAKGGlzX2xpZ2h0X2Jsb2NrX2hvbWVfcGxheRgSIAEoCBIfChdp",
            "c19oYXJkX2Jsb2NrX2hvbWVfcGxheRgTIAEoCBITCgtkZWZhdWx0X2JldBgU",
            "IAEoDSIpCg1QRm9vdGJhbGxQaW5nEgwKBHRpbWUYASABKAQSCgoCaWQYAiAB",
            "KAQiwgMKDlBGb290YmFsbEV2ZW50EgoKAmlkGAEgASgEEkUKDWJhbGFuY2Vf",
            "ZXZlbnQYAiABKAsyLi5jb20uU3RlbGxhckFwcHMuU3RlbGxhci5QRm9vdGJh",
            "bGxFdmVudEJhbGFuY2USRQoNamFja3BvdF9ldmVudBgDIAEoCzIuLmNvbS5T",
            "dGVsbGFyQXBwcy5TdGVsbGFyLlBGb290YmFsbEV2ZW50SmFja3BvdBJGCgtm",
            "aW5hbF9ib251cxgEIAEoCzIxLmNvbS5TdGVsbGFyQXBwcy5TdGVsbGFyLlBG",
            "b290YmFsbEV2ZW50RmluYWxCb251cxI5CgR0YWtlGAUgASgLMisuY29tLlN0",
            "ZWxsYXJBcHBzLlN0ZWxsYXIuUEZvb3RiYWxsRXZlbnRUYWtlEj8KB3Jlc3Rh",
            "cnQYBiABKAsyLi5jb20uU3RlbGxhckFwcHMuU3RlbGxhci5QRm9vdGJhbGxF",
            "dmVudFJlc3RhcnQSUgoRY29tbXVuaXR5X2phY2twb3QYByABKAsyNy5jb20u",
            "U3RlbGxhckFwcHMuU3RlbGxhci5QRm9vdGJhbGxFdmVudENvbW11bml0eUph",
            "Y2twb3QiiAEKHlBGb290YmFsbEV2ZW50Q29tbXVuaXR5SmFja3BvdBIRCgl0",
            "b3RhbF93aW4YASABKAMSEAoIY3VycmVuY3kYAiABKAkSQQoIamFja3BvdHMY",
            "AyADKAsyLy5jb20uU3RlbGxhckFwcHMuU3RlbGxhci5QRXZlbnRDb21tdW5p",
            "dHlKYWNrcG90IjYKFVBGb290YmFsbEV2ZW50QmFsYW5jZRINCgVwbGFjZRgB",
            "IAEoDRIOCgZhbW91bnQYAyABKAMibwoVUEZvb3RiYWxsRXZlbnRKYWNrcG90",
            "EjcKB2phY2twb3QYASABKAsyJi5jb20uU3RlbGxhckFwcHMuU3RlbGxhci5Q",
            "RXZlbnRKYWNrcG90Eg4KBmFtb3VudBgCIAEoAxINCgVwbGFjZRgDIAEoDSI5",
            "ChhQRm9vdGJhbGxFdmVudEZpbmFsQm9udXMSDQoFcGxhY2UYASABKA0SDgoG",
            "YW1vdW50GAMgASgDIkgKElBGb290YmFsbEV2ZW50VGFrZRIyCgNib3QYASAB",
            "KAsyJS5jb20uU3RlbGxhckFwcHMuU3RlbGxhci5QRm9vdGJhbGxCb3QiIwoV",
            "UEZvb3RiYWxsRXZlbnRSZXN0YXJ0EgoKAm9rGAEgASgIKuwCCg9QRm9vdGJh",
            "bGxTdGF0dXMSIQodUF9GT09UQkFMTF9TVEFUVVNfVU5TUEVDSUZJRUQQABIY",
            "ChRQX0ZPT1RCQUxMX1NUQVRVU19PSxABEhsKF1BfRk9PVEJBTExfU1RBVFVT",
            "X0VSUk9SEAISKgomUF9GT09UQkFMTF9TVEFUVVNfSU5TVUZGSUNJRU5UX0JB",
            "TEFOQ0UQAxIiCh5QX0ZPT1RCQUxMX1NUQVRVU19NT1JFX09ORV9CRVQQBBIh",
            "Ch1QX0ZPT1RCQUxMX1NUQVRVU19XUk9OR19TVEFURRAFEiUKIVBfRk9PVEJB",
            "TExfU1RBVFVTX1dST05HX0JFVF9TVEFURRAGEiUKIVBfRk9PVEJBTExfU1RB",
            "VFVTX1NUQVRFX05PVF9SRUFEWRAHEiAKHFBfRk9PVEJBTExfU1RBVFVTX0FV",
            "VEhfRVJST1IQMhIcChdQX0ZPT1RCQUxMX1NUQVRVU19FVkVOVBDHASqlAgoS",
            "UEZvb3RiYWxsQmV0U3RhdHVzEiUKIVBfRk9PVEJBTExfQkVUX1NUQVRVU19V",
            "TlNQRUNJRklFRBAAEiAKHFBfRk9PVEJBTExfQkVUX1NUQVRVU19BQ0NFUFQQ",
            "ARIgChxQX0ZPT1RCQUxMX0JFVF9TVEFUVVNfQ0FOQ0VMEAISHQoZUF9GT09U",
            "QkFMTF9CRVRfU1RBVFVTX1dJThADEh4KGlBfRk9PVEJBTExfQkVUX1NUQVRV",
            "U19MT1NFEAQSIQodUF9GT09UQkFMTF9CRVRfU1RBVFVTX0JJTExJTkcQBRIg",
            "ChxQX0ZPT1RCQUxMX0JFVF9TVEFUVVNfUkVKRUNUEAYSIAobUF9GT09UQkFM",
            "TF9CRVRfU1RBVFVTX0VSUk9SEPQDQkAKF2NvbS5TdGVsbGFyQXBwcy5TdGVs",
            "bGFyUAGqAiJTdGVsbGFyQmV0cy5JbnRlcm5hbC5Qcm90by5TdGVsbGFyYgZw",
            "cm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ZalmeNo.Internal.Proto.Stellar.StellarEventsReflection.Descriptor, global::ZalmeNo.Internal.Proto.Stellar.StellarCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballStatus), typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballBetStatus), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballGameRequest), global::ZalmeNo.Internal.Proto.Stellar.PFootballGameRequest.Parser, new[]{ "Token", "Trx", "Ping", "Bet", "UnBet", "Take", "Info", "NeighborsCount", "StateInfo", "GameInfo", "JackpotsInfo", "PlayersInfo", "CurrentBetsInfo", "HistoryInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballGameResponse), global::ZalmeNo.Internal.Proto.Stellar.PFootballGameResponse.Parser, new[]{ "Currency", "Trx", "Status", "StatusDescription", "DeviceId", "State", "History", "Bots", "Name", "Jackpots", "Ping", "Bet", "UnBet", "Take", "Info", "PlayersCount", "CurrentBets", "Event" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballDeviceId), global::ZalmeNo.Internal.Proto.Stellar.PFootballDeviceId.Parser, new[]{ "DeviceId", "ClientId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballBot), global::ZalmeNo.Internal.Proto.Stellar.PFootballBot.Parser, new[]{ "Id", "Token", "Place", "Name", "Bet", "Win", "Kf", "Round", "CreatedAt", "WinAt", "IsPlayer", "ClientId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballUpdatePlayersCount), global::ZalmeNo.Internal.Proto.Stellar.PFootballUpdatePlayersCount.Parser, new[]{ "PlayerCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballState), global::ZalmeNo.Internal.Proto.Stellar.PFootballState.Parser, new[]{ "Id", "GameState", "Tick", "Value", "TickInterval", "StartTime", "EndTime", "CurrentTime", "Name", "UniqueId", "MultAccel", "Freestyle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballFreestyle), global::ZalmeNo.Internal.Proto.Stellar.PFootballFreestyle.Parser, new[]{ "StartTime", "EndTime", "CurrentTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballBet), global::ZalmeNo.Internal.Proto.Stellar.PFootballBet.Parser, new[]{ "Place", "Bet", "Id", "Win", "Kf", "Status", "Currency", "StateId", "IsLucky" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballCurrentBets), global::ZalmeNo.Internal.Proto.Stellar.PFootballCurrentBets.Parser, new[]{ "Bets" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballUnBet), global::ZalmeNo.Internal.Proto.Stellar.PFootballUnBet.Parser, new[]{ "Place", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballTake), global::ZalmeNo.Internal.Proto.Stellar.PFootballTake.Parser, new[]{ "Place", "Tick", "Id", "Value", "Kf", "StateKf", "AutoTake" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballInfo), global::ZalmeNo.Internal.Proto.Stellar.PFootballInfo.Parser, new[]{ "Bets", "Version", "Online", "ValueFormat", "Message", "StateName", "LogoUrl", "Language", "DisableLogo", "BannerUrl", "Referrer", "ShowDisclaimer", "Flags", "IsLightBlockHomePlay", "IsHardBlockHomePlay", "DefaultBet" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballPing), global::ZalmeNo.Internal.Proto.Stellar.PFootballPing.Parser, new[]{ "Time", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballEvent), global::ZalmeNo.Internal.Proto.Stellar.PFootballEvent.Parser, new[]{ "Id", "BalanceEvent", "JackpotEvent", "FinalBonus", "Take", "Restart", "CommunityJackpot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballEventCommunityJackpot), global::ZalmeNo.Internal.Proto.Stellar.PFootballEventCommunityJackpot.Parser, new[]{ "TotalWin", "Currency", "Jackpots" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballEventBalance), global::ZalmeNo.Internal.Proto.Stellar.PFootballEventBalance.Parser, new[]{ "Place", "Amount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballEventJackpot), global::ZalmeNo.Internal.Proto.Stellar.PFootballEventJackpot.Parser, new[]{ "Jackpot", "Amount", "Place" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballEventFinalBonus), global::ZalmeNo.Internal.Proto.Stellar.PFootballEventFinalBonus.Parser, new[]{ "Place", "Amount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballEventTake), global::ZalmeNo.Internal.Proto.Stellar.PFootballEventTake.Parser, new[]{ "Bot" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalmeNo.Internal.Proto.Stellar.PFootballEventRestart), global::ZalmeNo.Internal.Proto.Stellar.PFootballEventRestart.Parser, new[]{ "Ok" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
