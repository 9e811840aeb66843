/*
 * Reports the state of one package as a protobuf message. Its fields are a name, the version and
 * hash the agent has, the version and hash the server offered, a PackageStatusEnum status, an
 * error message and an optional nested PackageDownloadDetails. InternalWriteTo writes each field
 * only when it differs from its initial value (an empty string, an empty ByteString, Installed, or
 * null), and CalculateSize applies the same tests so the computed length matches the bytes
 * written. Parsing enters through Parser or MergeFrom(CodedInputStream) and is handled by
 * InternalMergeFrom. That method assigns fields by tag, merges repeated download details into one
 * instance, and keeps unrecognised fields for re-serialisation. MergeFrom(PackageStatus) copies
 * only non-default values and merges the nested details recursively.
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
internal sealed class PackageStatus : pb::IMessage<PackageStatus>
    , pb::IBufferMessage
{
  /// <summary>
  /// Each parse starts from a new empty instance made by this factory.
  /// </summary>
  private static readonly pb::MessageParser<PackageStatus> _parser = new pb::MessageParser<PackageStatus>(() => new PackageStatus());
  /// <summary>
  /// Stays null until parsing meets a tag this type does not handle. Those fields are then carried
  /// along and written after the known ones.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PackageStatus> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up the descriptor by position in the reflection data's message list. The index must
    // track this message's place in that list.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[29]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageStatus() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageStatus(PackageStatus other) : this() {
    name_ = other.name_;
    agentHasVersion_ = other.agentHasVersion_;
    agentHasHash_ = other.agentHasHash_;
    serverOfferedVersion_ = other.serverOfferedVersion_;
    serverOfferedHash_ = other.serverOfferedHash_;
    status_ = other.status_;
    errorMessage_ = other.errorMessage_;
    // Only the nested details need a deep clone. The strings, ByteStrings and enum value are
    // immutable and can be shared between copies.
    downloadDetails_ = other.downloadDetails_ != null ? other.downloadDetails_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageStatus Clone() {
    return new PackageStatus(this);
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 1;
  /// <summary>
  /// Every string field starts as "" rather than null, so the Length checks in the write, size,
  /// hash and merge code never meet a null.
  /// </summary>
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Name {
    get { return name_; }
    set {
      // The setter throws ArgumentNullException on null. Clearing the field means assigning "".
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "agent_has_version" field.</summary>
  public const int AgentHasVersionFieldNumber = 2;
  private string agentHasVersion_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string AgentHasVersion {
    get { return agentHasVersion_; }
    set {
      agentHasVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "agent_has_hash" field.</summary>
  public const int AgentHasHashFieldNumber = 3;
  /// <summary>
  /// Starts empty, and an empty hash is treated as absent on the wire.
  /// </summary>
  private pb::ByteString agentHasHash_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString AgentHasHash {
    get { return agentHasHash_; }
    set {
      agentHasHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "server_offered_version" field.</summary>
  public const int ServerOfferedVersionFieldNumber = 4;
  private string serverOfferedVersion_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ServerOfferedVersion {
    get { return serverOfferedVersion_; }
    set {
      serverOfferedVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "server_offered_hash" field.</summary>
  public const int ServerOfferedHashFieldNumber = 5;
  private pb::ByteString serverOfferedHash_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString ServerOfferedHash {
    get { return serverOfferedHash_; }
    set {
      serverOfferedHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "status" field.</summary>
  public const int StatusFieldNumber = 6;
  /// <summary>
  /// Installed is the initial value and doubles as unset. A status of Installed is therefore never
  /// written, and it reads back the same as a missing field.
  /// </summary>
  private global::OpAmp.Proto.V1.PackageStatusEnum status_ = global::OpAmp.Proto.V1.PackageStatusEnum.Installed;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.PackageStatusEnum Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }

  /// <summary>Field number for the "error_message" field.</summary>
  public const int ErrorMessageFieldNumber = 7;
  private string errorMessage_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ErrorMessage {
    get { return errorMessage_; }
    set {
      errorMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "download_details" field.</summary>
  public const int DownloadDetailsFieldNumber = 8;
  /// <summary>
  /// Null means no download details are present. This is the only field that can be null.
  /// </summary>
  private global::OpAmp.Proto.V1.PackageDownloadDetails downloadDetails_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.PackageDownloadDetails DownloadDetails {
    get { return downloadDetails_; }
    set {
      downloadDetails_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PackageStatus);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PackageStatus other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String != compares contents ordinally, so "1.0" and "1.0" built separately are equal.
    if (Name != other.Name) return false;
    if (AgentHasVersion != other.AgentHasVersion) return false;
    // ByteString comparison is by byte contents.
    if (AgentHasHash != other.AgentHasHash) return false;
    if (ServerOfferedVersion != other.ServerOfferedVersion) return false;
    if (ServerOfferedHash != other.ServerOfferedHash) return false;
    if (Status != other.Status) return false;
    if (ErrorMessage != other.ErrorMessage) return false;
    // Two null details compare equal. Otherwise the nested message's Equals decides.
    if (!object.Equals(DownloadDetails, other.DownloadDetails)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Each field at its unset value is skipped, so a message with every field unset and no unknown
    // fields hashes to 1.
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (AgentHasVersion.Length != 0) hash ^= AgentHasVersion.GetHashCode();
    if (AgentHasHash.Length != 0) hash ^= AgentHasHash.GetHashCode();
    if (ServerOfferedVersion.Length != 0) hash ^= ServerOfferedVersion.GetHashCode();
    if (ServerOfferedHash.Length != 0) hash ^= ServerOfferedHash.GetHashCode();
    if (Status != global::OpAmp.Proto.V1.PackageStatusEnum.Installed) hash ^= Status.GetHashCode();
    if (ErrorMessage.Length != 0) hash ^= ErrorMessage.GetHashCode();
    if (downloadDetails_ != null) hash ^= DownloadDetails.GetHashCode();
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
    if (Name.Length != 0) {
      // Tag 10 is field 1 with wire type 2 (length-delimited), (1 << 3) | 2. Tags 18, 26, 34 and
      // 42 follow the same pattern for fields 2 to 5, and 58 and 66 below cover fields 7 and 8.
      output.WriteRawTag(10);
      output.WriteString(Name);
    }
    if (AgentHasVersion.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(AgentHasVersion);
    }
    if (AgentHasHash.Length != 0) {
      output.WriteRawTag(26);
      output.WriteBytes(AgentHasHash);
    }
    if (ServerOfferedVersion.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(ServerOfferedVersion);
    }
    if (ServerOfferedHash.Length != 0) {
      output.WriteRawTag(42);
      output.WriteBytes(ServerOfferedHash);
    }
    if (Status != global::OpAmp.Proto.V1.PackageStatusEnum.Installed) {
      // Tag 48 is (6 << 3) | 0: field 6 sent as a varint, which is how the enum's integer value is
      // encoded.
      output.WriteRawTag(48);
      output.WriteEnum((int) Status);
    }
    if (ErrorMessage.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(ErrorMessage);
    }
    if (downloadDetails_ != null) {
      output.WriteRawTag(66);
      // A nested message is written as its length followed by its own bytes, which gives the
      // reader the boundary for ReadMessage.
      output.WriteMessage(DownloadDetails);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended last, after the known fields in field-number order.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Name.Length != 0) {
      // Each term is one tag byte plus the encoded value, with its length prefix where one
      // applies. The tests must match InternalWriteTo one for one, or the output length will
      // disagree with CalculateSize.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (AgentHasVersion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AgentHasVersion);
    }
    if (AgentHasHash.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(AgentHasHash);
    }
    if (ServerOfferedVersion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerOfferedVersion);
    }
    if (ServerOfferedHash.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ServerOfferedHash);
    }
    if (Status != global::OpAmp.Proto.V1.PackageStatusEnum.Installed) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
    }
    if (ErrorMessage.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
    }
    if (downloadDetails_ != null) {
      // ComputeMessageSize includes the nested message's length prefix as well as its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DownloadDetails);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PackageStatus other) {
    if (other == null) {
      return;
    }
    // Only values that differ from the initial state are copied, so a merge cannot blank out a
    // name, version, hash or error message already present.
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.AgentHasVersion.Length != 0) {
      AgentHasVersion = other.AgentHasVersion;
    }
    if (other.AgentHasHash.Length != 0) {
      AgentHasHash = other.AgentHasHash;
    }
    if (other.ServerOfferedVersion.Length != 0) {
      ServerOfferedVersion = other.ServerOfferedVersion;
    }
    if (other.ServerOfferedHash.Length != 0) {
      ServerOfferedHash = other.ServerOfferedHash;
    }
    // Because Installed is the unset value, merging a source whose status is Installed leaves the
    // current status unchanged.
    if (other.Status != global::OpAmp.Proto.V1.PackageStatusEnum.Installed) {
      Status = other.Status;
    }
    if (other.ErrorMessage.Length != 0) {
      ErrorMessage = other.ErrorMessage;
    }
    if (other.downloadDetails_ != null) {
      // Existing details are merged into field by field. Missing ones are created first so there
      // is a target to merge into.
      if (downloadDetails_ == null) {
        DownloadDetails = new global::OpAmp.Proto.V1.PackageDownloadDetails();
      }
      DownloadDetails.MergeFrom(other.DownloadDetails);
    }
    // Unknown fields from both messages are combined.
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
    // The low three bits are the wire type. Type 4 ends an enclosing group, so parsing returns and
    // lets the caller continue.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Tags not listed below, including a known field number arriving with an unexpected wire
          // type, are kept as unknown fields rather than rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          Name = input.ReadString();
          break;
        }
        case 18: {
          AgentHasVersion = input.ReadString();
          break;
        }
        case 26: {
          AgentHasHash = input.ReadBytes();
          break;
        }
        case 34: {
          ServerOfferedVersion = input.ReadString();
          break;
        }
        case 42: {
          ServerOfferedHash = input.ReadBytes();
          break;
        }
        case 48: {
          // The enum number is cast without checking, so values that PackageStatusEnum does not
          // define are stored as they are.
          Status = (global::OpAmp.Proto.V1.PackageStatusEnum) input.ReadEnum();
          break;
        }
        case 58: {
          // For repeated scalar fields, the last value read replaces earlier ones.
          ErrorMessage = input.ReadString();
          break;
        }
        case 66: {
          if (downloadDetails_ == null) {
            // Repeated occurrences of field 8 merge into the same PackageDownloadDetails rather
            // than replacing it.
            DownloadDetails = new global::OpAmp.Proto.V1.PackageDownloadDetails();
          }
          input.ReadMessage(DownloadDetails);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
