/*
 * Holds a bytes hash, an optional OpAMPConnectionSettings, three optional
 * TelemetryConnectionSettings (OwnMetrics, OwnTraces, OwnLogs) and a string-keyed map of
 * OtherConnectionSettings, and converts them to and from the protocol buffer wire format. Reads
 * enter through Parser or MergeFrom(CodedInputStream) and reach InternalMergeFrom. Writes enter
 * through WriteTo, reach InternalWriteTo, and rely on CalculateSize matching what is written. A
 * null sub-message field means absent: it is skipped when writing, sizing and hashing, created on
 * demand when reading or merging, and merged field by field into an existing instance rather than
 * replaced. Unrecognised tags are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OpAmp.Proto.V1 {

#region Messages

[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
internal sealed class ConnectionSettingsOffers : pb::IMessage<ConnectionSettingsOffers>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory gives each parse a fresh, empty instance for InternalMergeFrom to
  /// fill.
  /// </summary>
  private static readonly pb::MessageParser<ConnectionSettingsOffers> _parser = new pb::MessageParser<ConnectionSettingsOffers>(() => new ConnectionSettingsOffers());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ConnectionSettingsOffers> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 16 is this message's position in the message list of the OpampReflection file
    // descriptor and has to match the order there.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConnectionSettingsOffers() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConnectionSettingsOffers(ConnectionSettingsOffers other) : this() {
    // ByteString is immutable, so the hash bytes are shared with the source. Each sub-message is
    // cloned only when present, so a null stays null in the copy.
    hash_ = other.hash_;
    opamp_ = other.opamp_ != null ? other.opamp_.Clone() : null;
    ownMetrics_ = other.ownMetrics_ != null ? other.ownMetrics_.Clone() : null;
    ownTraces_ = other.ownTraces_ != null ? other.ownTraces_.Clone() : null;
    ownLogs_ = other.ownLogs_ != null ? other.ownLogs_.Clone() : null;
    // The map is cloned, so entry changes on the copy leave the source's map unchanged.
    otherConnections_ = other.otherConnections_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConnectionSettingsOffers Clone() {
    return new ConnectionSettingsOffers(this);
  }

  /// <summary>Field number for the "hash" field.</summary>
  public const int HashFieldNumber = 1;
  /// <summary>
  /// Starts empty rather than null and the setter throws on null, so the Length checks elsewhere
  /// never meet null.
  /// </summary>
  private pb::ByteString hash_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Hash {
    get { return hash_; }
    set {
      hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "opamp" field.</summary>
  public const int OpampFieldNumber = 2;
  /// <summary>
  /// Null means the field is absent. Unlike Hash, the setter accepts null, which clears the field.
  /// </summary>
  private global::OpAmp.Proto.V1.OpAMPConnectionSettings opamp_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.OpAMPConnectionSettings Opamp {
    get { return opamp_; }
    set {
      opamp_ = value;
    }
  }

  /// <summary>Field number for the "own_metrics" field.</summary>
  public const int OwnMetricsFieldNumber = 3;
  private global::OpAmp.Proto.V1.TelemetryConnectionSettings ownMetrics_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.TelemetryConnectionSettings OwnMetrics {
    get { return ownMetrics_; }
    set {
      ownMetrics_ = value;
    }
  }

  /// <summary>Field number for the "own_traces" field.</summary>
  public const int OwnTracesFieldNumber = 4;
  private global::OpAmp.Proto.V1.TelemetryConnectionSettings ownTraces_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.TelemetryConnectionSettings OwnTraces {
    get { return ownTraces_; }
    set {
      ownTraces_ = value;
    }
  }

  /// <summary>Field number for the "own_logs" field.</summary>
  public const int OwnLogsFieldNumber = 5;
  private global::OpAmp.Proto.V1.TelemetryConnectionSettings ownLogs_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.TelemetryConnectionSettings OwnLogs {
    get { return ownLogs_; }
    set {
      ownLogs_ = value;
    }
  }

  /// <summary>Field number for the "other_connections" field.</summary>
  public const int OtherConnectionsFieldNumber = 6;
  /// <summary>
  /// Map entries are nested records with the string key under tag 10 and the
  /// OtherConnectionSettings value under tag 18. Each entry goes under tag 50, which is field 6
  /// with wire type 2.
  /// </summary>
  private static readonly pbc::MapField<string, global::OpAmp.Proto.V1.OtherConnectionSettings>.Codec _map_otherConnections_codec
      = new pbc::MapField<string, global::OpAmp.Proto.V1.OtherConnectionSettings>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::OpAmp.Proto.V1.OtherConnectionSettings.Parser), 50);
  /// <summary>
  /// The field is readonly and the property has only a getter, so callers edit entries in place and
  /// cannot replace the map.
  /// </summary>
  private readonly pbc::MapField<string, global::OpAmp.Proto.V1.OtherConnectionSettings> otherConnections_ = new pbc::MapField<string, global::OpAmp.Proto.V1.OtherConnectionSettings>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<string, global::OpAmp.Proto.V1.OtherConnectionSettings> OtherConnections {
    get { return otherConnections_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ConnectionSettingsOffers);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ConnectionSettingsOffers other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString's != compares contents rather than references.
    if (Hash != other.Hash) return false;
    // object.Equals treats two nulls as equal and a null against a set message as unequal;
    // otherwise it defers to the sub-message's own Equals.
    if (!object.Equals(Opamp, other.Opamp)) return false;
    if (!object.Equals(OwnMetrics, other.OwnMetrics)) return false;
    if (!object.Equals(OwnTraces, other.OwnTraces)) return false;
    if (!object.Equals(OwnLogs, other.OwnLogs)) return false;
    if (!OtherConnections.Equals(other.OtherConnections)) return false;
    // Unknown fields count too, so differing unrecognised wire data makes two instances unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only present or non-empty fields, so an absent sub-message adds
    // nothing, matching Equals where null equals null.
    int hash = 1;
    if (Hash.Length != 0) hash ^= Hash.GetHashCode();
    if (opamp_ != null) hash ^= Opamp.GetHashCode();
    if (ownMetrics_ != null) hash ^= OwnMetrics.GetHashCode();
    if (ownTraces_ != null) hash ^= OwnTraces.GetHashCode();
    if (ownLogs_ != null) hash ^= OwnLogs.GetHashCode();
    hash ^= OtherConnections.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // JSON text for debugging, which is also what the class's DebuggerDisplay shows.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Delegates to the buffer-based writer, which calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 10 is field 1 length-delimited. The sub-messages use tags 18, 26, 34 and 42, which are
    // fields 2 to 5, each with wire type 2.
    if (Hash.Length != 0) {
      output.WriteRawTag(10);
      output.WriteBytes(Hash);
    }
    if (opamp_ != null) {
      output.WriteRawTag(18);
      // WriteMessage puts the sub-message's length, taken from its CalculateSize, in front of its
      // fields.
      output.WriteMessage(Opamp);
    }
    if (ownMetrics_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(OwnMetrics);
    }
    if (ownTraces_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(OwnTraces);
    }
    if (ownLogs_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(OwnLogs);
    }
    // Writes one tag-50 record per entry; an empty map writes nothing.
    otherConnections_.WriteTo(ref output, _map_otherConnections_codec);
    // Unrecognised data read earlier goes out last, so it survives a read-then-write round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // The total must equal exactly the bytes InternalWriteTo emits, because an enclosing message
    // uses it as this message's length prefix.
    int size = 0;
    if (Hash.Length != 0) {
      // ComputeBytesSize counts the bytes plus their varint length prefix, so a 32-byte hash costs
      // 1 + (1 + 32) = 34 bytes.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Hash);
    }
    if (opamp_ != null) {
      // ComputeMessageSize is the sub-message's own size plus the varint prefix holding it. An
      // empty but non-null sub-message still costs 1 + 1 = 2 bytes, since presence here depends on
      // null and not on content.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Opamp);
    }
    if (ownMetrics_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(OwnMetrics);
    }
    if (ownTraces_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(OwnTraces);
    }
    if (ownLogs_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(OwnLogs);
    }
    // The map codec sizes each entry as its tag, length prefix, key and value.
    size += otherConnections_.CalculateSize(_map_otherConnections_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ConnectionSettingsOffers other) {
    // A null source is ignored rather than treated as an error.
    if (other == null) {
      return;
    }
    // Only a non-empty source hash overwrites, so a merge cannot clear Hash.
    if (other.Hash.Length != 0) {
      Hash = other.Hash;
    }
    // Sub-messages merge recursively: a missing target is first created empty, then the source's
    // non-default fields are laid over it, so fields set only on this side survive.
    if (other.opamp_ != null) {
      if (opamp_ == null) {
        Opamp = new global::OpAmp.Proto.V1.OpAMPConnectionSettings();
      }
      Opamp.MergeFrom(other.Opamp);
    }
    if (other.ownMetrics_ != null) {
      if (ownMetrics_ == null) {
        OwnMetrics = new global::OpAmp.Proto.V1.TelemetryConnectionSettings();
      }
      OwnMetrics.MergeFrom(other.OwnMetrics);
    }
    if (other.ownTraces_ != null) {
      if (ownTraces_ == null) {
        OwnTraces = new global::OpAmp.Proto.V1.TelemetryConnectionSettings();
      }
      OwnTraces.MergeFrom(other.OwnTraces);
    }
    if (other.ownLogs_ != null) {
      if (ownLogs_ == null) {
        OwnLogs = new global::OpAmp.Proto.V1.TelemetryConnectionSettings();
      }
      OwnLogs.MergeFrom(other.OwnLogs);
    }
    // Entries from other are added, and a key already present takes the other side's value instead
    // of merging the two values.
    otherConnections_.MergeFrom(other.otherConnections_);
    // Unknown fields from both sides are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Delegates to the buffer-based reader, which calls InternalMergeFrom below. Reading into a
    // non-empty message merges into it.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current nested-message limit, which ends
    // the loop.
    while ((tag = input.ReadTag()) != 0) {
    // Wire type 4 marks the end of a group, and returning here hands control back to whoever
    // opened that group.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // An unrecognised tag is stored rather than dropped. This includes a known field number
          // sent with an unexpected wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If the hash appears more than once, the later value replaces the earlier one.
          Hash = input.ReadBytes();
          break;
        }
        case 18: {
          // A repeated tag 18 merges into the sub-message already read instead of replacing it.
          // The same holds for tags 26, 34 and 42 below.
          if (opamp_ == null) {
            Opamp = new global::OpAmp.Proto.V1.OpAMPConnectionSettings();
          }
          input.ReadMessage(Opamp);
          break;
        }
        case 26: {
          if (ownMetrics_ == null) {
            OwnMetrics = new global::OpAmp.Proto.V1.TelemetryConnectionSettings();
          }
          input.ReadMessage(OwnMetrics);
          break;
        }
        case 34: {
          if (ownTraces_ == null) {
            OwnTraces = new global::OpAmp.Proto.V1.TelemetryConnectionSettings();
          }
          input.ReadMessage(OwnTraces);
          break;
        }
        case 42: {
          if (ownLogs_ == null) {
            OwnLogs = new global::OpAmp.Proto.V1.TelemetryConnectionSettings();
          }
          input.ReadMessage(OwnLogs);
          break;
        }
        case 50: {
          // Each tag-50 record carries one key/value entry, so a map of three connections arrives
          // as three records.
          otherConnections_.AddEntriesFrom(ref input, _map_otherConnections_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
