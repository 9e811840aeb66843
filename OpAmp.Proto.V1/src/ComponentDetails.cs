/*
 * Describes one component as a list of KeyValue metadata entries plus a map of named child
 * ComponentDetails, and converts it to and from the protobuf wire format. Because the map's values
 * are ComponentDetails again, the structure nests, and both parsing and writing recurse through
 * the same Parser and codecs for each child. Reads go through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Writes go through WriteTo into
 * InternalWriteTo, whose output CalculateSize must size exactly. Unrecognised fields are kept and
 * written back after the known ones.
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
internal sealed class ComponentDetails : pb::IMessage<ComponentDetails>
    , pb::IBufferMessage
{
  /// <summary>
  /// This field must stay declared above _map_subComponentMap_codec. Static initialisers run in
  /// textual order, and that codec reads ComponentDetails.Parser, which would still be null if this
  /// line came later.
  /// </summary>
  private static readonly pb::MessageParser<ComponentDetails> _parser = new pb::MessageParser<ComponentDetails>(() => new ComponentDetails());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ComponentDetails> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Selects this message by its position in the reflection class's descriptor list, which
    // follows declaration order in the schema.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ComponentDetails() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ComponentDetails(ComponentDetails other) : this() {
    // Cloning copies each KeyValue element, so editing the copy's metadata leaves the source
    // unchanged.
    metadata_ = other.metadata_.Clone();
    // The map clone also copies each child ComponentDetails, which repeats this copy constructor
    // down the whole tree.
    subComponentMap_ = other.subComponentMap_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ComponentDetails Clone() {
    return new ComponentDetails(this);
  }

  /// <summary>Field number for the "metadata" field.</summary>
  public const int MetadataFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with the length-delimited wire type, and each KeyValue is written as its own
  /// tagged element.
  /// </summary>
  private static readonly pb::FieldCodec<global::OpAmp.Proto.V1.KeyValue> _repeated_metadata_codec
      = pb::FieldCodec.ForMessage(10, global::OpAmp.Proto.V1.KeyValue.Parser);
  /// <summary>
  /// The list is readonly and created up front, so Metadata is never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue> metadata_ = new pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue> Metadata {
    get { return metadata_; }
  }

  /// <summary>Field number for the "sub_component_map" field.</summary>
  public const int SubComponentMapFieldNumber = 2;
  /// <summary>
  /// Each map entry is a nested message with key tag 10 and value tag 18, and the final 18 places
  /// the map at outer field 2. A missing key reads as the empty string, and each child value is
  /// parsed with ComponentDetails.Parser.
  /// </summary>
  private static readonly pbc::MapField<string, global::OpAmp.Proto.V1.ComponentDetails>.Codec _map_subComponentMap_codec
      = new pbc::MapField<string, global::OpAmp.Proto.V1.ComponentDetails>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::OpAmp.Proto.V1.ComponentDetails.Parser), 18);
  /// <summary>
  /// The map is readonly and never null; children are added and removed on this instance.
  /// </summary>
  private readonly pbc::MapField<string, global::OpAmp.Proto.V1.ComponentDetails> subComponentMap_ = new pbc::MapField<string, global::OpAmp.Proto.V1.ComponentDetails>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<string, global::OpAmp.Proto.V1.ComponentDetails> SubComponentMap {
    get { return subComponentMap_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ComponentDetails);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ComponentDetails other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Metadata equality is pairwise and in order, while the map comparison below matches entries
    // by key; both recurse into child messages.
    if(!metadata_.Equals(other.metadata_)) return false;
    if (!SubComponentMap.Equals(other.SubComponentMap)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= metadata_.GetHashCode();
    // The map hash recurses into every child, so computing it walks the whole subtree.
    hash ^= SubComponentMap.GetHashCode();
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
    // Metadata is written first, then the map, then unknown fields; CalculateSize must count the
    // same pieces.
    metadata_.WriteTo(ref output, _repeated_metadata_codec);
    subComponentMap_.WriteTo(ref output, _map_subComponentMap_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // The repeated-field and map sizes include each element's tag and length prefix, which in turn
    // call the children's CalculateSize.
    size += metadata_.CalculateSize(_repeated_metadata_codec);
    size += subComponentMap_.CalculateSize(_map_subComponentMap_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ComponentDetails other) {
    if (other == null) {
      return;
    }
    // Metadata from other is appended after the existing entries, so merging twice duplicates
    // them.
    metadata_.Add(other.metadata_);
    // Child entries from other are copied in, and a key present in both maps takes other's child
    // rather than merging the two children.
    subComponentMap_.MergeFrom(other.subComponentMap_);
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
    // Low three bits equal to 4 mark an end-group tag; parsing returns and leaves it to the
    // caller.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Any tag other than 10 or 18 is kept as an unknown field rather than rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each tag-10 occurrence appends one KeyValue, in wire order.
          metadata_.AddEntriesFrom(ref input, _repeated_metadata_codec);
          break;
        }
        case 18: {
          // Each tag-18 occurrence adds one key/child entry, parsing the child as a full
          // ComponentDetails.
          subComponentMap_.AddEntriesFrom(ref input, _map_subComponentMap_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
