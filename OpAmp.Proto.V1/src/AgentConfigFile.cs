/*
 * Protocol Buffers message holding one agent configuration file as raw bytes plus a content-type
 * string. It follows proto3 rules: a field equal to its default, empty bytes or an empty string,
 * is left out when writing and ignored when merging. Tags it does not know are kept in
 * _unknownFields so they survive a parse and rewrite. WriteTo and MergeFrom(CodedInputStream) hand
 * off to InternalWriteTo and InternalMergeFrom, and CalculateSize must count exactly the bytes
 * InternalWriteTo emits.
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
internal sealed class AgentConfigFile : pb::IMessage<AgentConfigFile>
    , pb::IBufferMessage
{
  /// <summary>
  /// Parsing creates an empty instance and merges the input into it.
  /// </summary>
  private static readonly pb::MessageParser<AgentConfigFile> _parser = new pb::MessageParser<AgentConfigFile>(() => new AgentConfigFile());
  /// <summary>
  /// Stays null until an unknown field is read or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<AgentConfigFile> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[34]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentConfigFile() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentConfigFile(AgentConfigFile other) : this() {
    // ByteString and string are immutable, so sharing them is enough; unknown fields are cloned so
    // the copy's set is separate from the source's.
    body_ = other.body_;
    contentType_ = other.contentType_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentConfigFile Clone() {
    return new AgentConfigFile(this);
  }

  /// <summary>Field number for the "body" field.</summary>
  public const int BodyFieldNumber = 1;
  /// <summary>
  /// Starts as Empty, never null, so the Length checks below always have a value.
  /// </summary>
  private pb::ByteString body_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Body {
    get { return body_; }
    set {
      // A null value throws; assign ByteString.Empty to clear the field.
      body_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "content_type" field.</summary>
  public const int ContentTypeFieldNumber = 2;
  private string contentType_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ContentType {
    get { return contentType_; }
    set {
      // A null value throws; assign "" to clear the field.
      contentType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as AgentConfigFile);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(AgentConfigFile other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString equality compares content, not references.
    if (Body != other.Body) return false;
    if (ContentType != other.ContentType) return false;
    // Unknown fields count too, so two messages that differ only in unknown tags are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-empty field, so a default field adds nothing.
    int hash = 1;
    if (Body.Length != 0) hash ^= Body.GetHashCode();
    if (ContentType.Length != 0) hash ^= ContentType.GetHashCode();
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
    if (Body.Length != 0) {
      // 10 is (field 1 << 3) | wire type 2, the length-delimited type.
      output.WriteRawTag(10);
      output.WriteBytes(Body);
    }
    if (ContentType.Length != 0) {
      // 18 is (field 2 << 3) | wire type 2.
      output.WriteRawTag(18);
      output.WriteString(ContentType);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Body.Length != 0) {
      // One byte for the tag plus the length prefix and data; a 3-byte body counts 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Body);
    }
    if (ContentType.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ContentType);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(AgentConfigFile other) {
    // Merging null changes nothing.
    if (other == null) {
      return;
    }
    // An empty field in the source does not overwrite, so a merge cannot clear a field.
    if (other.Body.Length != 0) {
      Body = other.Body;
    }
    if (other.ContentType.Length != 0) {
      ContentType = other.ContentType;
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
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    // Wire type 4 marks the end of a group, and returning lets the enclosing reader go on.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Unrecognised tags are stored rather than dropped, so they are written back out later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If a field appears more than once, the last value read wins.
          Body = input.ReadBytes();
          break;
        }
        case 18: {
          ContentType = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
