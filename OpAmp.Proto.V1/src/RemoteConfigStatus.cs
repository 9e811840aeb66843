/*
 * Holds a hash as raw bytes, a RemoteConfigStatuses value and an error message, and converts them
 * to and from the protobuf wire format. RemoteConfigStatuses.Unset serves as the default that the
 * empty string and empty ByteString serve for the other two fields. Defaults are left out of the
 * wire output, the hash code and merges. Writing goes WriteTo → WriteRawMessage → InternalWriteTo.
 * Reading goes through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom. Tags that
 * neither path knows are kept in _unknownFields and written out again.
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
internal sealed class RemoteConfigStatus : pb::IMessage<RemoteConfigStatus>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser that builds a new, empty instance for each parse.
  /// </summary>
  private static readonly pb::MessageParser<RemoteConfigStatus> _parser = new pb::MessageParser<RemoteConfigStatus>(() => new RemoteConfigStatus());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<RemoteConfigStatus> Parser { get { return _parser; } }

  /// <summary>
  /// Looks up this message's descriptor by position in the shared file descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[26]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RemoteConfigStatus() {
  }

  /// <summary>
  /// Only the unknown-field set needs cloning. ByteString and string are immutable, and the enum is
  /// a value type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RemoteConfigStatus(RemoteConfigStatus other) : this() {
    lastRemoteConfigHash_ = other.lastRemoteConfigHash_;
    status_ = other.status_;
    errorMessage_ = other.errorMessage_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RemoteConfigStatus Clone() {
    return new RemoteConfigStatus(this);
  }

  /// <summary>Field number for the "last_remote_config_hash" field.</summary>
  public const int LastRemoteConfigHashFieldNumber = 1;
  /// <summary>
  /// Empty by default and never null, because the setter throws on null.
  /// </summary>
  private pb::ByteString lastRemoteConfigHash_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString LastRemoteConfigHash {
    get { return lastRemoteConfigHash_; }
    set {
      lastRemoteConfigHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "status" field.</summary>
  public const int StatusFieldNumber = 2;
  /// <summary>
  /// Defaults to Unset, the value that every method below treats as not set.
  /// </summary>
  private global::OpAmp.Proto.V1.RemoteConfigStatuses status_ = global::OpAmp.Proto.V1.RemoteConfigStatuses.Unset;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.RemoteConfigStatuses Status {
    get { return status_; }
    set {
      status_ = value;
    }
  }

  /// <summary>Field number for the "error_message" field.</summary>
  public const int ErrorMessageFieldNumber = 3;
  /// <summary>
  /// The empty string counts as unset, and the setter rejects null.
  /// </summary>
  private string errorMessage_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ErrorMessage {
    get { return errorMessage_; }
    set {
      errorMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as RemoteConfigStatus);
  }

  /// <summary>
  /// Enum values compare as numbers, and the ByteString and string compare by content. Unknown
  /// fields take part, so messages carrying different unrecognised data are unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(RemoteConfigStatus other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (LastRemoteConfigHash != other.LastRemoteConfigHash) return false;
    if (Status != other.Status) return false;
    if (ErrorMessage != other.ErrorMessage) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Each default is skipped. A message with all defaults and no unknown fields therefore hashes to
  /// 1, the same as a new instance, in line with Equals.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (LastRemoteConfigHash.Length != 0) hash ^= LastRemoteConfigHash.GetHashCode();
    if (Status != global::OpAmp.Proto.V1.RemoteConfigStatuses.Unset) hash ^= Status.GetHashCode();
    if (ErrorMessage.Length != 0) hash ^= ErrorMessage.GetHashCode();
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

  /// <summary>
  /// Writes the hash under tag 10. The enum goes under tag 16 (field 2, wire type 0: 2 &lt;&lt; 3 |
  /// 0) as a varint of its integer value. The error message goes under tag 26 (3 &lt;&lt; 3 | 2).
  /// Defaults are skipped throughout.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (LastRemoteConfigHash.Length != 0) {
      output.WriteRawTag(10);
      output.WriteBytes(LastRemoteConfigHash);
    }
    if (Status != global::OpAmp.Proto.V1.RemoteConfigStatuses.Unset) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Status);
    }
    if (ErrorMessage.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(ErrorMessage);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Mirrors InternalWriteTo. ComputeEnumSize gives the varint length of the enum's integer, so a
  /// value of 2 costs 1 tag byte + 1 = 2 bytes. A 16-byte hash costs 1 + 1 + 16 = 18.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (LastRemoteConfigHash.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(LastRemoteConfigHash);
    }
    if (Status != global::OpAmp.Proto.V1.RemoteConfigStatuses.Unset) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
    }
    if (ErrorMessage.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Copies each field from other only when it differs from its default. Status therefore cannot be
  /// merged back to Unset, nor the hash or message back to empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(RemoteConfigStatus other) {
    if (other == null) {
      return;
    }
    if (other.LastRemoteConfigHash.Length != 0) {
      LastRemoteConfigHash = other.LastRemoteConfigHash;
    }
    if (other.Status != global::OpAmp.Proto.V1.RemoteConfigStatuses.Unset) {
      Status = other.Status;
    }
    if (other.ErrorMessage.Length != 0) {
      ErrorMessage = other.ErrorMessage;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  /// <summary>
  /// Reads until ReadTag returns 0. For each field, the last value read wins.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    // Tag 16 is field 2 with wire type 0. The same field number sent length-delimited (tag 18)
    // falls to default and is preserved as an unknown field.
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          LastRemoteConfigHash = input.ReadBytes();
          break;
        }
        case 16: {
          // The cast does not check that the number is a declared RemoteConfigStatuses member, so
          // an undeclared value is kept in Status as its integer.
          Status = (global::OpAmp.Proto.V1.RemoteConfigStatuses) input.ReadEnum();
          break;
        }
        case 26: {
          ErrorMessage = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
