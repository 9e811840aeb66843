/*
 * Holds a string-keyed map of AgentConfigFile messages and converts it to and from protobuf binary
 * form. WriteTo and MergeFrom(CodedInputStream) hand the stream to the library, which calls back
 * into InternalWriteTo and InternalMergeFrom. CalculateSize must agree byte for byte with what
 * InternalWriteTo emits. Tags the parser does not recognise are kept in _unknownFields and written
 * back out, so a message passed through this type keeps them. AgentRemoteConfig nests an instance
 * of this type as its config field.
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
internal sealed class AgentConfigMap : pb::IMessage<AgentConfigMap>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory builds a fresh empty instance for each parse, so parsed messages
  /// never share state.
  /// </summary>
  private static readonly pb::MessageParser<AgentConfigMap> _parser = new pb::MessageParser<AgentConfigMap>(() => new AgentConfigMap());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in, which is why every method that
  /// touches it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<AgentConfigMap> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by position in the OpampReflection file descriptor, so this index
    // must match the message's place in that list.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[33]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentConfigMap() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentConfigMap(AgentConfigMap other) : this() {
    // The map and unknown fields are copied through their own Clone calls, so adding or removing
    // entries on the copy leaves the source's map unchanged.
    configMap_ = other.configMap_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentConfigMap Clone() {
    return new AgentConfigMap(this);
  }

  /// <summary>Field number for the "config_map" field.</summary>
  public const int ConfigMapFieldNumber = 1;
  /// <summary>
  /// The codec describes one map entry. The key goes under tag 10 (field 1, wire type 2, since 1
  /// &lt;&lt; 3 | 2 = 10) with "" as its default. The value goes under tag 18 (2 &lt;&lt; 3 | 2)
  /// and is parsed with AgentConfigFile.Parser. Each whole entry goes under tag 10, the tag of
  /// config_map itself.
  /// </summary>
  private static readonly pbc::MapField<string, global::OpAmp.Proto.V1.AgentConfigFile>.Codec _map_configMap_codec
      = new pbc::MapField<string, global::OpAmp.Proto.V1.AgentConfigFile>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::OpAmp.Proto.V1.AgentConfigFile.Parser), 10);
  /// <summary>
  /// Readonly and never null; callers change the contents through ConfigMap rather than replacing
  /// the map.
  /// </summary>
  private readonly pbc::MapField<string, global::OpAmp.Proto.V1.AgentConfigFile> configMap_ = new pbc::MapField<string, global::OpAmp.Proto.V1.AgentConfigFile>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<string, global::OpAmp.Proto.V1.AgentConfigFile> ConfigMap {
    get { return configMap_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // `as` yields null for an object of any other type, and the typed overload turns that null
    // into false.
    return Equals(other as AgentConfigMap);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(AgentConfigMap other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // MapField equality compares entry by entry, by key and by value equality, not by reference.
    if (!ConfigMap.Equals(other.ConfigMap)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Hashes start at 1 and are XOR-combined; unknown fields only contribute when some were read.
    hash ^= ConfigMap.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON text for debugging; the DebuggerDisplay attribute shows the same
    // text.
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
    // Map entries are written first, each as its own tag-10 record, and any unknown fields follow
    // them.
    configMap_.WriteTo(ref output, _map_configMap_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Adds up each entry's tag, length prefix and encoded key and value; an empty map contributes
    // 0.
    size += configMap_.CalculateSize(_map_configMap_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(AgentConfigMap other) {
    if (other == null) {
      return;
    }
    // A key already present takes the value from other, and new keys are added; a null other was
    // already turned away above.
    configMap_.MergeFrom(other.configMap_);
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
    // ReadTag returns 0 at the end of the input or of the enclosing length-delimited message,
    // which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    // The low three bits of a tag hold the wire type, and 4 marks the end of a group.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Any other tag is kept as an unknown field rather than dropped. This includes field 1
          // with an unexpected wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each tag-10 record holds one entry; if a key shows up again later, its later value
          // overwrites the earlier one.
          configMap_.AddEntriesFrom(ref input, _map_configMap_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
