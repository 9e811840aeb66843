/*
 * Defines named integer values for agent and server flags, capabilities, package types, server
 * error kinds, commands and status codes. Each member carries through OriginalName the name that
 * protobuf reflection and JSON formatting use for it. In every enum the member worth 0 is the
 * value an unset field reads as. The flag and capability enums use distinct powers of two, so
 * several members can be ORed into one integer.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OpAmp.Proto.V1 {

#region Enums

/// <summary>
/// An unset field reads as 0, which is Unspecified. RequestInstanceUid is the only flag bit defined
/// here.
/// </summary>
internal enum AgentToServerFlags {
  [pbr::OriginalName("AgentToServerFlags_Unspecified")] Unspecified = 0,
  [pbr::OriginalName("AgentToServerFlags_RequestInstanceUid")] RequestInstanceUid = 1,
}

/// <summary>
/// The two bits can be combined: ReportFullState | ReportAvailableComponents = 1 | 2 = 3. A mask is
/// tested with (mask &amp; flag) != 0.
/// </summary>
internal enum ServerToAgentFlags {
  [pbr::OriginalName("ServerToAgentFlags_Unspecified")] Unspecified = 0,
  [pbr::OriginalName("ServerToAgentFlags_ReportFullState")] ReportFullState = 1,
  [pbr::OriginalName("ServerToAgentFlags_ReportAvailableComponents")] ReportAvailableComponents = 2,
}

/// <summary>
/// The seven bits run from 1 to 64, so all of them together come to 127. There is no [Flags]
/// attribute, so ToString on a combined value such as 5 prints the number instead of member names.
/// </summary>
internal enum ServerCapabilities {
  [pbr::OriginalName("ServerCapabilities_Unspecified")] Unspecified = 0,
  [pbr::OriginalName("ServerCapabilities_AcceptsStatus")] AcceptsStatus = 1,
  [pbr::OriginalName("ServerCapabilities_OffersRemoteConfig")] OffersRemoteConfig = 2,
  [pbr::OriginalName("ServerCapabilities_AcceptsEffectiveConfig")] AcceptsEffectiveConfig = 4,
  [pbr::OriginalName("ServerCapabilities_OffersPackages")] OffersPackages = 8,
  [pbr::OriginalName("ServerCapabilities_AcceptsPackagesStatus")] AcceptsPackagesStatus = 16,
  [pbr::OriginalName("ServerCapabilities_OffersConnectionSettings")] OffersConnectionSettings = 32,
  [pbr::OriginalName("ServerCapabilities_AcceptsConnectionSettingsRequest")] AcceptsConnectionSettingsRequest = 64,
}

/// <summary>
/// TopLevel is 0, so a package type that was never set reads as TopLevel, not as an unspecified
/// value.
/// </summary>
internal enum PackageType {
  [pbr::OriginalName("PackageType_TopLevel")] TopLevel = 0,
  [pbr::OriginalName("PackageType_Addon")] Addon = 1,
}

/// <summary>
/// Unknown is 0 and is what an error type reads as when it was not set.
/// </summary>
internal enum ServerErrorResponseType {
  [pbr::OriginalName("ServerErrorResponseType_Unknown")] Unknown = 0,
  [pbr::OriginalName("ServerErrorResponseType_BadRequest")] BadRequest = 1,
  [pbr::OriginalName("ServerErrorResponseType_Unavailable")] Unavailable = 2,
}

/// <summary>
/// Restart is the only member and is 0, so a command type that was never set is indistinguishable
/// from Restart.
/// </summary>
internal enum CommandType {
  [pbr::OriginalName("CommandType_Restart")] Restart = 0,
}

/// <summary>
/// The sixteen bits run from 1 to 32768, and all of them together come to 65535. As an example,
/// ReportsStatus | ReportsEffectiveConfig = 1 | 4 = 5.
/// </summary>
internal enum AgentCapabilities {
  [pbr::OriginalName("AgentCapabilities_Unspecified")] Unspecified = 0,
  [pbr::OriginalName("AgentCapabilities_ReportsStatus")] ReportsStatus = 1,
  [pbr::OriginalName("AgentCapabilities_AcceptsRemoteConfig")] AcceptsRemoteConfig = 2,
  [pbr::OriginalName("AgentCapabilities_ReportsEffectiveConfig")] ReportsEffectiveConfig = 4,
  [pbr::OriginalName("AgentCapabilities_AcceptsPackages")] AcceptsPackages = 8,
  [pbr::OriginalName("AgentCapabilities_ReportsPackageStatuses")] ReportsPackageStatuses = 16,
  [pbr::OriginalName("AgentCapabilities_ReportsOwnTraces")] ReportsOwnTraces = 32,
  [pbr::OriginalName("AgentCapabilities_ReportsOwnMetrics")] ReportsOwnMetrics = 64,
  [pbr::OriginalName("AgentCapabilities_ReportsOwnLogs")] ReportsOwnLogs = 128,
  [pbr::OriginalName("AgentCapabilities_AcceptsOpAMPConnectionSettings")] AcceptsOpAmpconnectionSettings = 256,
  [pbr::OriginalName("AgentCapabilities_AcceptsOtherConnectionSettings")] AcceptsOtherConnectionSettings = 512,
  [pbr::OriginalName("AgentCapabilities_AcceptsRestartCommand")] AcceptsRestartCommand = 1024,
  [pbr::OriginalName("AgentCapabilities_ReportsHealth")] ReportsHealth = 2048,
  [pbr::OriginalName("AgentCapabilities_ReportsRemoteConfig")] ReportsRemoteConfig = 4096,
  [pbr::OriginalName("AgentCapabilities_ReportsHeartbeat")] ReportsHeartbeat = 8192,
  [pbr::OriginalName("AgentCapabilities_ReportsAvailableComponents")] ReportsAvailableComponents = 16384,
  [pbr::OriginalName("AgentCapabilities_ReportsConnectionSettingsStatus")] ReportsConnectionSettingsStatus = 32768,
}

/// <summary>
/// These are sequential codes, not bits, so a field holds exactly one of them, and Unset (0) is
/// what it reads as when it was never written.
/// </summary>
internal enum ConnectionSettingsStatuses {
  [pbr::OriginalName("ConnectionSettingsStatuses_UNSET")] Unset = 0,
  [pbr::OriginalName("ConnectionSettingsStatuses_APPLIED")] Applied = 1,
  [pbr::OriginalName("ConnectionSettingsStatuses_APPLYING")] Applying = 2,
  [pbr::OriginalName("ConnectionSettingsStatuses_FAILED")] Failed = 3,
}

/// <summary>
/// As with the connection settings statuses, these are sequential codes rather than bits, with
/// Unset at 0.
/// </summary>
internal enum RemoteConfigStatuses {
  [pbr::OriginalName("RemoteConfigStatuses_UNSET")] Unset = 0,
  [pbr::OriginalName("RemoteConfigStatuses_APPLIED")] Applied = 1,
  [pbr::OriginalName("RemoteConfigStatuses_APPLYING")] Applying = 2,
  [pbr::OriginalName("RemoteConfigStatuses_FAILED")] Failed = 3,
}

/// <summary>
/// Installed is 0, so a status that was never set reads as Installed. The values are sequential
/// codes, not combinable bits.
/// </summary>
internal enum PackageStatusEnum {
  [pbr::OriginalName("PackageStatusEnum_Installed")] Installed = 0,
  [pbr::OriginalName("PackageStatusEnum_InstallPending")] InstallPending = 1,
  [pbr::OriginalName("PackageStatusEnum_Installing")] Installing = 2,
  [pbr::OriginalName("PackageStatusEnum_InstallFailed")] InstallFailed = 3,
  [pbr::OriginalName("PackageStatusEnum_Downloading")] Downloading = 4,
}

#endregion

}

#endregion
