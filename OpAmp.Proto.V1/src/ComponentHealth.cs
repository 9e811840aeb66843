/*
 * Holds one component's health report and converts it to and from the protocol buffer wire format.
 * A report carries a healthy flag, start and status times in nanoseconds, error and status text,
 * and a map of named child reports whose values are this same type, so reports can nest into a
 * tree. Reading enters through Parser or MergeFrom(CodedInputStream), which hand off to
 * InternalMergeFrom. Writing enters through WriteTo, which hands off to InternalWriteTo, and
 * CalculateSize gives the byte count a parent needs before it writes this message as a
 * length-prefixed field. Fields at their defaults (false, zero, empty string) are not written,
 * hashed or merged, and tags this type does not recognise are kept in _unknownFields and written
 * back out.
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
internal sealed class ComponentHealth : pb::IMessage<ComponentHealth>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory gives each parse a fresh, empty instance for InternalMergeFrom to
  /// fill.
  /// </summary>
  private static readonly pb::MessageParser<ComponentHealth> _parser = new pb::MessageParser<ComponentHealth>(() => new ComponentHealth());
  /// <summary>
  /// Holds wire fields whose tags match no case in InternalMergeFrom. It stays null until one is
  /// read, and it takes part in writing, sizing, equality and hashing alongside the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ComponentHealth> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 24 is this message's position in the message list of the OpampReflection file
    // descriptor, so it has to match the order there.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[24]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ComponentHealth() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ComponentHealth(ComponentHealth other) : this() {
    // Scalars and strings are assigned directly. Strings are immutable, so the copy and the source
    // cannot affect each other through them.
    healthy_ = other.healthy_;
    startTimeUnixNano_ = other.startTimeUnixNano_;
    lastError_ = other.lastError_;
    status_ = other.status_;
    statusTimeUnixNano_ = other.statusTimeUnixNano_;
    // The map is cloned rather than shared, so adding or removing entries on the copy leaves the
    // source's map unchanged.
    componentHealthMap_ = other.componentHealthMap_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ComponentHealth Clone() {
    return new ComponentHealth(this);
  }

  /// <summary>Field number for the "healthy" field.</summary>
  public const int HealthyFieldNumber = 1;
  private bool healthy_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Healthy {
    get { return healthy_; }
    set {
      healthy_ = value;
    }
  }

  /// <summary>Field number for the "start_time_unix_nano" field.</summary>
  public const int StartTimeUnixNanoFieldNumber = 2;
  /// <summary>
  /// Encoded as fixed64, which is eight bytes on the wire whatever the value. Zero counts as unset
  /// and is not written.
  /// </summary>
  private ulong startTimeUnixNano_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong StartTimeUnixNano {
    get { return startTimeUnixNano_; }
    set {
      startTimeUnixNano_ = value;
    }
  }

  /// <summary>Field number for the "last_error" field.</summary>
  public const int LastErrorFieldNumber = 3;
  /// <summary>
  /// Starts empty rather than null, so the Length checks in the write, size, hash and merge paths
  /// never meet null. The setter keeps this true by throwing on null.
  /// </summary>
  private string lastError_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string LastError {
    get { return lastError_; }
    set {
      lastError_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "status" field.</summary>
  public const int StatusFieldNumber = 4;
  private string status_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Status {
    get { return status_; }
    set {
      status_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "status_time_unix_nano" field.</summary>
  public const int StatusTimeUnixNanoFieldNumber = 5;
  private ulong statusTimeUnixNano_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong StatusTimeUnixNano {
    get { return statusTimeUnixNano_; }
    set {
      statusTimeUnixNano_ = value;
    }
  }

  /// <summary>Field number for the "component_health_map" field.</summary>
  public const int ComponentHealthMapFieldNumber = 6;
  /// <summary>
  /// Each map entry is a nested record holding the key under tag 10 (field 1, length-delimited) and
  /// the child report under tag 18 (field 2, length-delimited). The whole entry goes under tag 50,
  /// which is field 6 with wire type 2: (6 &lt;&lt; 3) | 2 = 50.
  /// </summary>
  private static readonly pbc::MapField<string, global::OpAmp.Proto.V1.ComponentHealth>.Codec _map_componentHealthMap_codec
      = new pbc::MapField<string, global::OpAmp.Proto.V1.ComponentHealth>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::OpAmp.Proto.V1.ComponentHealth.Parser), 50);
  /// <summary>
  /// The field is readonly and the property has only a getter, so callers change entries in place
  /// and cannot swap in another map.
  /// </summary>
  private readonly pbc::MapField<string, global::OpAmp.Proto.V1.ComponentHealth> componentHealthMap_ = new pbc::MapField<string, global::OpAmp.Proto.V1.ComponentHealth>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<string, global::OpAmp.Proto.V1.ComponentHealth> ComponentHealthMap {
    get { return componentHealthMap_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ComponentHealth);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ComponentHealth other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Healthy != other.Healthy) return false;
    if (StartTimeUnixNano != other.StartTimeUnixNano) return false;
    if (LastError != other.LastError) return false;
    if (Status != other.Status) return false;
    if (StatusTimeUnixNano != other.StatusTimeUnixNano) return false;
    // Map equality compares entries by key and value, so child reports are compared recursively
    // through this same method.
    if (!ComponentHealthMap.Equals(other.ComponentHealthMap)) return false;
    // Unknown fields count too, so two reports with equal known fields but different unrecognised
    // wire data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, which keeps the hash in line with Equals: a
    // field left unset and one set to its default compare equal and hash the same.
    int hash = 1;
    if (Healthy != false) hash ^= Healthy.GetHashCode();
    if (StartTimeUnixNano != 0UL) hash ^= StartTimeUnixNano.GetHashCode();
    if (LastError.Length != 0) hash ^= LastError.GetHashCode();
    if (Status.Length != 0) hash ^= Status.GetHashCode();
    if (StatusTimeUnixNano != 0UL) hash ^= StatusTimeUnixNano.GetHashCode();
    hash ^= ComponentHealthMap.GetHashCode();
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
    // Each field is preceded by its tag, computed as (field number << 3) | wire type. Here 8 is
    // field 1 as a varint, 17 is field 2 as fixed64, 26 and 34 are fields 3 and 4
    // length-delimited, and 41 is field 5 as fixed64. Fields go out in field-number order.
    if (Healthy != false) {
      output.WriteRawTag(8);
      output.WriteBool(Healthy);
    }
    if (StartTimeUnixNano != 0UL) {
      output.WriteRawTag(17);
      output.WriteFixed64(StartTimeUnixNano);
    }
    if (LastError.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(LastError);
    }
    if (Status.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Status);
    }
    if (StatusTimeUnixNano != 0UL) {
      output.WriteRawTag(41);
      output.WriteFixed64(StatusTimeUnixNano);
    }
    // Writes one tag-50 record per entry; an empty map writes nothing.
    componentHealthMap_.WriteTo(ref output, _map_componentHealthMap_codec);
    // Unknown fields are written last, so unrecognised data read earlier survives a
    // read-then-write round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // The total must equal exactly the bytes InternalWriteTo emits, because a parent writing this
    // as a nested message prefixes it with this length. Any field added to one method needs the
    // same condition in the other.
    int size = 0;
    if (Healthy != false) {
      // One tag byte plus one byte for the bool varint, which is 0 or 1.
      size += 1 + 1;
    }
    if (StartTimeUnixNano != 0UL) {
      // One tag byte plus eight fixed64 bytes, so a set start time costs 9 bytes whatever its
      // value.
      size += 1 + 8;
    }
    if (LastError.Length != 0) {
      // ComputeStringSize counts the UTF-8 bytes plus their varint length prefix, so "ok" costs 1
      // + (1 + 2) = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LastError);
    }
    if (Status.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Status);
    }
    if (StatusTimeUnixNano != 0UL) {
      size += 1 + 8;
    }
    size += componentHealthMap_.CalculateSize(_map_componentHealthMap_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ComponentHealth other) {
    // A null source is ignored rather than treated as an error.
    if (other == null) {
      return;
    }
    // Only non-default source values overwrite, so a merge cannot reset a field here back to
    // false, zero or empty.
    if (other.Healthy != false) {
      Healthy = other.Healthy;
    }
    if (other.StartTimeUnixNano != 0UL) {
      StartTimeUnixNano = other.StartTimeUnixNano;
    }
    if (other.LastError.Length != 0) {
      LastError = other.LastError;
    }
    if (other.Status.Length != 0) {
      Status = other.Status;
    }
    if (other.StatusTimeUnixNano != 0UL) {
      StatusTimeUnixNano = other.StatusTimeUnixNano;
    }
    // Entries from other are added, and a key already present takes the other side's value instead
    // of having the two child reports merged.
    componentHealthMap_.MergeFrom(other.componentHealthMap_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Delegates to the buffer-based reader, which calls InternalMergeFrom below. Reading into a
    // non-empty message merges into it rather than clearing it first.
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
          // sent with an unexpected wire type, such as field 1 arriving as tag 10.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If a scalar field appears more than once, the later value replaces the earlier one.
          Healthy = input.ReadBool();
          break;
        }
        case 17: {
          StartTimeUnixNano = input.ReadFixed64();
          break;
        }
        case 26: {
          LastError = input.ReadString();
          break;
        }
        case 34: {
          Status = input.ReadString();
          break;
        }
        case 41: {
          StatusTimeUnixNano = input.ReadFixed64();
          break;
        }
        case 50: {
          // Each tag-50 record carries a single key/value entry, so a map with three children
          // arrives as three separate records.
          componentHealthMap_.AddEntriesFrom(ref input, _map_componentHealthMap_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
