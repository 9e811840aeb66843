/*
 * Carries a map from string keys to ComponentDetails, together with an opaque byte hash, and
 * converts it to and from the protobuf wire format. Reads enter through Parser or
 * MergeFrom(CodedInputStream) and land in InternalMergeFrom. Writes go through WriteTo to
 * InternalWriteTo, and CalculateSize must size that output exactly. The hash follows proto3 rules:
 * an empty value is the default, is not written, and does not overwrite on merge. Unrecognised
 * fields are kept and written back after the known ones.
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
internal sealed class AvailableComponents : pb::IMessage<AvailableComponents>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<AvailableComponents> _parser = new pb::MessageParser<AvailableComponents>(() => new AvailableComponents());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<AvailableComponents> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Selects this message by its position in the reflection class's descriptor list, which
    // follows declaration order in the schema.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AvailableComponents() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AvailableComponents(AvailableComponents other) : this() {
    // The map clone also copies each ComponentDetails value. hash_ is an immutable ByteString, so
    // the copy shares the same instance.
    components_ = other.components_.Clone();
    hash_ = other.hash_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AvailableComponents Clone() {
    return new AvailableComponents(this);
  }

  /// <summary>Field number for the "components" field.</summary>
  public const int ComponentsFieldNumber = 1;
  /// <summary>
  /// Each map entry is encoded as a nested message, with key tag 10 (field 1) and value tag 18
  /// (field 2). The final argument 10 is the outer tag: field 1 with the length-delimited wire
  /// type. An entry that arrives without a key reads as the empty string.
  /// </summary>
  private static readonly pbc::MapField<string, global::OpAmp.Proto.V1.ComponentDetails>.Codec _map_components_codec
      = new pbc::MapField<string, global::OpAmp.Proto.V1.ComponentDetails>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::OpAmp.Proto.V1.ComponentDetails.Parser), 10);
  /// <summary>
  /// The map is readonly and created up front, so Components is never null; callers add and remove
  /// entries on this instance.
  /// </summary>
  private readonly pbc::MapField<string, global::OpAmp.Proto.V1.ComponentDetails> components_ = new pbc::MapField<string, global::OpAmp.Proto.V1.ComponentDetails>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<string, global::OpAmp.Proto.V1.ComponentDetails> Components {
    get { return components_; }
  }

  /// <summary>Field number for the "hash" field.</summary>
  public const int HashFieldNumber = 2;
  /// <summary>
  /// Starts as ByteString.Empty, the proto3 default, which InternalWriteTo skips.
  /// </summary>
  private pb::ByteString hash_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Hash {
    get { return hash_; }
    set {
      // A null value throws ArgumentNullException; assign ByteString.Empty to clear the hash
      // instead.
      hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as AvailableComponents);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(AvailableComponents other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Map equality looks up each key in the other map, so the order in which entries were inserted
    // does not matter.
    if (!Components.Equals(other.Components)) return false;
    if (Hash != other.Hash) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= Components.GetHashCode();
    // An empty hash is skipped, so the default value leaves the hash code unchanged.
    if (Hash.Length != 0) hash ^= Hash.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Writes one tag-10 entry per key, in the map's iteration order.
    components_.WriteTo(ref output, _map_components_codec);
    if (Hash.Length != 0) {
      // 18 is field 2 with wire type 2: (2 << 3) | 2.
      output.WriteRawTag(18);
      output.WriteBytes(Hash);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    size += components_.CalculateSize(_map_components_codec);
    if (Hash.Length != 0) {
      // The size is one byte for tag 18, plus the length varint, plus the bytes. A 32-byte hash
      // costs 1 + 1 + 32 = 34.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Hash);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(AvailableComponents other) {
    if (other == null) {
      return;
    }
    // Entries from other are copied in, and a key present in both maps ends up with other's value.
    components_.MergeFrom(other.components_);
    // Only a non-empty hash overwrites, so merging in a message without a hash keeps the current
    // one.
    if (other.Hash.Length != 0) {
      Hash = other.Hash;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    // Low three bits equal to 4 mark an end-group tag; parsing stops and leaves it to the
    // enclosing parser.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each tag-10 occurrence carries one key/value entry, which is added to the map.
          components_.AddEntriesFrom(ref input, _map_components_codec);
          break;
        }
        case 18: {
          // Assigns through the Hash setter, so if field 2 appears more than once, the last value
          // read wins.
          Hash = input.ReadBytes();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
