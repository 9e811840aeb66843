/*
 * Pairs an optional nested AgentConfigMap (field 1) with a bytes hash (field 2) and converts both
 * to and from protobuf binary form. Config uses null to mean absent and ConfigHash uses an empty
 * ByteString. Each method tests presence that way before writing, sizing, hashing or merging.
 * Parsing and merging fold new data into an existing Config instead of replacing it, creating one
 * on first need. WriteTo and MergeFrom(CodedInputStream) go through the library into
 * InternalWriteTo and InternalMergeFrom, and unknown tags are kept in _unknownFields.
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
internal sealed class AgentRemoteConfig : pb::IMessage<AgentRemoteConfig>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser creating an empty instance for each parse.
  /// </summary>
  private static readonly pb::MessageParser<AgentRemoteConfig> _parser = new pb::MessageParser<AgentRemoteConfig>(() => new AgentRemoteConfig());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<AgentRemoteConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Positional lookup into the OpampReflection message list; the index must match this message's
    // place there.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[32]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentRemoteConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentRemoteConfig(AgentRemoteConfig other) : this() {
    // The nested map is copied through AgentConfigMap.Clone, so the copy never shares the
    // AgentConfigMap instance with the source.
    config_ = other.config_ != null ? other.config_.Clone() : null;
    // ByteString is immutable, so the hash reference can be shared.
    configHash_ = other.configHash_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentRemoteConfig Clone() {
    return new AgentRemoteConfig(this);
  }

  /// <summary>Field number for the "config" field.</summary>
  public const int ConfigFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent; the setter takes null without complaint, which clears it.
  /// </summary>
  private global::OpAmp.Proto.V1.AgentConfigMap config_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.AgentConfigMap Config {
    get { return config_; }
    set {
      config_ = value;
    }
  }

  /// <summary>Field number for the "config_hash" field.</summary>
  public const int ConfigHashFieldNumber = 2;
  /// <summary>
  /// Empty means no hash was given; it is never null, since the setter rejects null.
  /// </summary>
  private pb::ByteString configHash_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString ConfigHash {
    get { return configHash_; }
    set {
      // Throws ArgumentNullException on null, unlike Config's setter.
      configHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as AgentRemoteConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(AgentRemoteConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals copes with null on either side; when both are set it compares the maps through
    // AgentConfigMap.Equals.
    if (!object.Equals(Config, other.Config)) return false;
    if (ConfigHash != other.ConfigHash) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // An absent Config adds nothing to the hash, and neither does an empty hash.
    if (config_ != null) hash ^= Config.GetHashCode();
    if (ConfigHash.Length != 0) hash ^= ConfigHash.GetHashCode();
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
    // Tag 10 is field 1 with wire type 2; WriteMessage writes the nested size and then its body.
    if (config_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Config);
    }
    if (ConfigHash.Length != 0) {
      output.WriteRawTag(18);
      output.WriteBytes(ConfigHash);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (config_ != null) {
      // One tag byte plus the nested message's length prefix and size, as computed through
      // AgentConfigMap.CalculateSize.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Config);
    }
    if (ConfigHash.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ConfigHash);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(AgentRemoteConfig other) {
    if (other == null) {
      return;
    }
    // A Config in other is merged into the existing one, so map entries combine per key rather
    // than the whole map being replaced.
    if (other.config_ != null) {
      if (config_ == null) {
        Config = new global::OpAmp.Proto.V1.AgentConfigMap();
      }
      Config.MergeFrom(other.Config);
    }
    // An empty hash in other leaves the current hash in place.
    if (other.ConfigHash.Length != 0) {
      ConfigHash = other.ConfigHash;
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
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated field 1 merges into the same instance, so entries from a later occurrence
          // add to or override the earlier ones.
          if (config_ == null) {
            Config = new global::OpAmp.Proto.V1.AgentConfigMap();
          }
          input.ReadMessage(Config);
          break;
        }
        case 18: {
          // Tag 18 is field 2 with wire type 2; a later occurrence replaces an earlier hash.
          ConfigHash = input.ReadBytes();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
