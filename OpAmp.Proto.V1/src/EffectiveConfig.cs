/*
 * Defines a protocol buffer message holding one optional nested AgentConfigMap, and converts it to
 * and from the wire format. WriteTo and MergeFrom(CodedInputStream) pass the work to the stream,
 * which calls back into the explicit IBufferMessage members InternalWriteTo and InternalMergeFrom,
 * so the field logic lives only in those two. CalculateSize has to predict exactly the bytes
 * InternalWriteTo emits. Fields with unrecognised tags are kept in _unknownFields while parsing
 * and written back out, so they survive a parse-and-write round trip.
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
internal sealed class EffectiveConfig : pb::IMessage<EffectiveConfig>
    , pb::IBufferMessage
{
  /// <summary>
  /// A single parser is shared by all callers, and its factory gives each parse a fresh empty
  /// instance to fill.
  /// </summary>
  private static readonly pb::MessageParser<EffectiveConfig> _parser = new pb::MessageParser<EffectiveConfig>(() => new EffectiveConfig());
  /// <summary>
  /// Holds fields read with tags this type does not handle. It stays null until the first such
  /// field arrives, so every method checks for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<EffectiveConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by its position in the file descriptor's message list, so this index
    // has to match that list's order.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[25]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EffectiveConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EffectiveConfig(EffectiveConfig other) : this() {
    // The copy gets the nested map from AgentConfigMap.Clone instead of sharing the reference, and
    // an absent map stays null.
    configMap_ = other.configMap_ != null ? other.configMap_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public EffectiveConfig Clone() {
    return new EffectiveConfig(this);
  }

  /// <summary>Field number for the "config_map" field.</summary>
  public const int ConfigMapFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent. An absent field is not written, adds nothing to the size and
  /// does not affect the hash.
  /// </summary>
  private global::OpAmp.Proto.V1.AgentConfigMap configMap_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.AgentConfigMap ConfigMap {
    get { return configMap_; }
    set {
      // Null is accepted here and clears the field, unlike the string setters in the other
      // messages.
      configMap_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as EffectiveConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(EffectiveConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals counts two nulls as equal and null against a non-null as unequal, so an absent
    // map only matches another absent map.
    if (!object.Equals(ConfigMap, other.ConfigMap)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and XORs in each present part. An absent map contributes nothing, so
    // two empty messages hash alike, which agrees with Equals.
    if (configMap_ != null) hash ^= ConfigMap.GetHashCode();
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
    if (configMap_ != null) {
      // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
      output.WriteRawTag(10);
      // WriteMessage writes the nested message's length first and then its bytes.
      output.WriteMessage(ConfigMap);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (configMap_ != null) {
      // Tag 10 fits in one byte, and ComputeMessageSize already counts the length prefix. A map
      // that encodes to 20 bytes adds 1 + 1 + 20 = 22.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConfigMap);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(EffectiveConfig other) {
    if (other == null) {
      return;
    }
    if (other.configMap_ != null) {
      // An existing map is merged into rather than replaced, so entries already set here and
      // missing from other are kept.
      if (configMap_ == null) {
        ConfigMap = new global::OpAmp.Proto.V1.AgentConfigMap();
      }
      ConfigMap.MergeFrom(other.ConfigMap);
    }
    // The unknown fields of both messages are combined, so neither side's unrecognised data is
    // lost.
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
    // ReadTag returns 0 once this message's input is used up, and that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    // The low three bits of a tag are the wire type. Wire type 4 closes a group, so parsing of
    // this message stops there.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Unrecognised tags are stored whole, so a later write reproduces them.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If field 1 occurs more than once, each later occurrence is merged into the same
          // instance rather than replacing the earlier one.
          if (configMap_ == null) {
            ConfigMap = new global::OpAmp.Proto.V1.AgentConfigMap();
          }
          input.ReadMessage(ConfigMap);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
