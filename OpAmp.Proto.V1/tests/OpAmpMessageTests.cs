using Google.Protobuf;

namespace OpAmp.Proto.V1.Tests;

public sealed class OpAmpMessageTests
{
    [Fact]
    public void ServerToAgent_round_trips_through_protobuf_binary()
    {
        // Flags and capabilities are stored as plain ulong bit sets, so the enum values are cast
        // and OR-ed. RetryAfterNanoseconds is 5,000,000,000 ns, which is 5 s. That is above the
        // uint32 maximum of 4,294,967,295, so the value only survives the round trip if the field
        // is 64-bit.
        var message = new ServerToAgent
        {
            InstanceUid = ByteString.CopyFrom(1, 2, 3, 4),
            Flags = (ulong)ServerToAgentFlags.ReportFullState,
            Capabilities = (ulong)(ServerCapabilities.AcceptsStatus | ServerCapabilities.OffersRemoteConfig),
            RemoteConfig = new AgentRemoteConfig
            {
                ConfigHash = ByteString.CopyFromUtf8("hash"),
                Config = new AgentConfigMap
                {
                    ConfigMap = { ["collector.yaml"] = new AgentConfigFile { Body = ByteString.CopyFromUtf8("receivers: {}"), ContentType = "text/yaml" } }
                }
            },
            ConnectionSettings = new ConnectionSettingsOffers
            {
                Hash = ByteString.CopyFromUtf8("offers"),
                Opamp = new OpAMPConnectionSettings { DestinationEndpoint = "wss://127.0.0.1/v1/opamp", HeartbeatIntervalSeconds = 30 }
            },
            PackagesAvailable = new PackagesAvailable
            {
                AllPackagesHash = ByteString.CopyFromUtf8("all"),
                Packages =
                {
                    ["addon"] = new PackageAvailable
                    {
                        Type = PackageType.Addon,
                        Version = "1.2.3",
                        File = new DownloadableFile { DownloadUrl = "http://127.0.0.1/addon.tgz", ContentHash = ByteString.CopyFromUtf8("sha") }
                    }
                }
            },
            ErrorResponse = new ServerErrorResponse
            {
                Type = ServerErrorResponseType.Unavailable,
                ErrorMessage = "busy",
                RetryInfo = new RetryInfo { RetryAfterNanoseconds = 5_000_000_000 }
            }
        };

        // Assert.Equal relies on the generated Equals, which compares every field, including map
        // entries and nested messages, so any field lost in encoding fails the test.
        var decoded = ServerToAgent.Parser.ParseFrom(message.ToByteArray());

        Assert.Equal(message, decoded);
        // ErrorResponse details is a oneof. Checking the case confirms the parser set RetryInfo
        // and did not leave the oneof empty.
        Assert.Equal(ServerErrorResponse.DetailsOneofCase.RetryInfo, decoded.ErrorResponse.DetailsCase);
        Assert.Equal("1.2.3", decoded.PackagesAvailable.Packages["addon"].Version);
    }

    [Fact]
    public void AgentToServer_with_every_kind_of_AnyValue_round_trips()
    {
        // A negative IntValue and bytes 0 and 255 cover the edges of signed and raw byte encoding.
        var message = new AgentToServer
        {
            InstanceUid = ByteString.CopyFrom(9, 8, 7),
            SequenceNum = 42,
            Capabilities = (ulong)AgentCapabilities.ReportsStatus,
            Health = new ComponentHealth { Healthy = true, Status = "running" },
            AgentDescription = new AgentDescription
            {
                IdentifyingAttributes =
                {
                    Attribute("service.name", new AnyValue { StringValue = "agent" }),
                    Attribute("enabled", new AnyValue { BoolValue = true }),
                    Attribute("pid", new AnyValue { IntValue = -17 }),
                    Attribute("load", new AnyValue { DoubleValue = 0.75 }),
                    Attribute("bytes", new AnyValue { BytesValue = ByteString.CopyFrom(0, 255) })
                },
                NonIdentifyingAttributes =
                {
                    Attribute("tags", new AnyValue { ArrayValue = new ArrayValue { Values = { new AnyValue { StringValue = "a" }, new AnyValue { IntValue = 2 } } } }),
                    Attribute("host", new AnyValue { KvlistValue = new KeyValueList { Values = { Attribute("os", new AnyValue { StringValue = "linux" }) } } })
                }
            }
        };

        var decoded = AgentToServer.Parser.ParseFrom(message.ToByteArray());

        Assert.Equal(message, decoded);
        // The expected order matches the insertion order, so this also checks that the repeated
        // field keeps its order and each attribute keeps its own oneof case.
        Assert.Equal(
            [AnyValue.ValueOneofCase.StringValue, AnyValue.ValueOneofCase.BoolValue, AnyValue.ValueOneofCase.IntValue, AnyValue.ValueOneofCase.DoubleValue, AnyValue.ValueOneofCase.BytesValue],
            decoded.AgentDescription.IdentifyingAttributes.Select(a => a.Value.ValueCase));
        Assert.Equal("linux", decoded.AgentDescription.NonIdentifyingAttributes[1].Value.KvlistValue.Values[0].Value.StringValue);
    }

    [Fact]
    public void Json_formatting_uses_the_descriptors_and_parses_back()
    {
        var message = new AgentToServer
        {
            SequenceNum = 7,
            AgentDescription = new AgentDescription
            {
                IdentifyingAttributes = { Attribute("service.name", new AnyValue { StringValue = "agent" }) }
            },
            RemoteConfigStatus = new RemoteConfigStatus { Status = RemoteConfigStatuses.Applied, ErrorMessage = "none" }
        };

        var json = JsonFormatter.Default.Format(message);

        // The proto3 JSON mapping writes 64-bit integers as quoted strings, so the number appears
        // as "7". This check also depends on the formatter putting a space after the colon.
        Assert.Contains("\"sequenceNum\": \"7\"", json);
        Assert.Contains("\"identifyingAttributes\"", json);
        Assert.Contains("\"stringValue\": \"agent\"", json);
        // Enum values are written by their descriptor names, and this name carries the enum
        // prefix.
        Assert.Contains("\"RemoteConfigStatuses_APPLIED\"", json);
        Assert.Equal(message, JsonParser.Default.Parse<AgentToServer>(json));
    }

    private static KeyValue Attribute(string key, AnyValue value) => new() { Key = key, Value = value };
}
