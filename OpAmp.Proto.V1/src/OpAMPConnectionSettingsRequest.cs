/*
 * Wraps one optional CertificateRequest sub-message, field 1, and handles its protobuf encoding,
 * decoding, cloning and merging. The sub-message is the only known field. It is written only when
 * it is non-null, and CalculateSize tests that same condition. Both merge paths keep an existing
 * sub-message and merge into it, creating one first if it is absent. Unknown fields are stored and
 * written after the known one, so they are kept across a parse and re-serialise.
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
internal sealed class OpAMPConnectionSettingsRequest : pb::IMessage<OpAMPConnectionSettingsRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser shared by all callers; it creates empty instances for MergeFrom to fill.
  /// </summary>
  private static readonly pb::MessageParser<OpAMPConnectionSettingsRequest> _parser = new pb::MessageParser<OpAMPConnectionSettingsRequest>(() => new OpAMPConnectionSettingsRequest());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<OpAMPConnectionSettingsRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Selects this message's descriptor by its position in the reflection file's message list.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public OpAMPConnectionSettingsRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public OpAMPConnectionSettingsRequest(OpAMPConnectionSettingsRequest other) : this() {
    // Clones the nested request when present, so changing the copy's sub-message does not affect
    // the original; null stays null.
    certificateRequest_ = other.certificateRequest_ != null ? other.certificateRequest_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public OpAMPConnectionSettingsRequest Clone() {
    return new OpAMPConnectionSettingsRequest(this);
  }

  /// <summary>Field number for the "certificate_request" field.</summary>
  public const int CertificateRequestFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent: no bytes are written for it and it adds nothing to the hash.
  /// </summary>
  private global::OpAmp.Proto.V1.CertificateRequest certificateRequest_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.CertificateRequest CertificateRequest {
    get { return certificateRequest_; }
    set {
      certificateRequest_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as OpAMPConnectionSettingsRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(OpAMPConnectionSettingsRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals handles the null cases, so two instances that both lack the sub-message
    // compare equal.
    if (!object.Equals(CertificateRequest, other.CertificateRequest)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Skipped when null, which keeps the hash in line with Equals for an absent field.
    if (certificateRequest_ != null) hash ^= CertificateRequest.GetHashCode();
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
    // The tag 10 is (field 1 << 3) | 2, so the sub-message is written length-prefixed after a
    // single tag byte.
    if (certificateRequest_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(CertificateRequest);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (certificateRequest_ != null) {
      // One byte for the tag plus the sub-message's own size and its length prefix, which must
      // match what InternalWriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CertificateRequest);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(OpAMPConnectionSettingsRequest other) {
    if (other == null) {
      return;
    }
    // Merges field by field into the existing request rather than replacing it, and creates an
    // empty one only when none exists yet.
    if (other.certificateRequest_ != null) {
      if (certificateRequest_ == null) {
        CertificateRequest = new global::OpAmp.Proto.V1.CertificateRequest();
      }
      CertificateRequest.MergeFrom(other.CertificateRequest);
    }
    // Combines both sets of unknown fields, so data neither message understands is kept.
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
    // A wire type of 4 in the low three bits marks the end of a group, which ends this message's
    // data.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Stores fields with unrecognised tags, and InternalWriteTo writes them back later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A second tag-10 record in the input merges into the request already read instead of
          // discarding it.
          if (certificateRequest_ == null) {
            CertificateRequest = new global::OpAmp.Proto.V1.CertificateRequest();
          }
          input.ReadMessage(CertificateRequest);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
