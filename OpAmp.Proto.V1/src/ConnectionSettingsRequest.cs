/*
 * Wraps a single optional OpAMPConnectionSettingsRequest under field 1 and converts it to and from
 * the protocol buffer wire format. Reads enter through Parser or MergeFrom(CodedInputStream),
 * which reach InternalMergeFrom, and writes enter through WriteTo, which reaches InternalWriteTo.
 * A null Opamp means the field is absent, so an instance without one writes only its unknown
 * fields. Tags the type does not recognise are held in _unknownFields and written back after the
 * known field.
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
internal sealed class ConnectionSettingsRequest : pb::IMessage<ConnectionSettingsRequest>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory gives each parse a fresh, empty instance for InternalMergeFrom to
  /// fill.
  /// </summary>
  private static readonly pb::MessageParser<ConnectionSettingsRequest> _parser = new pb::MessageParser<ConnectionSettingsRequest>(() => new ConnectionSettingsRequest());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ConnectionSettingsRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 is this message's position in the message list of the OpampReflection file
    // descriptor and has to match the order there.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConnectionSettingsRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConnectionSettingsRequest(ConnectionSettingsRequest other) : this() {
    // The sub-message is cloned only when present, so the copy and the source can be changed
    // independently and a null stays null.
    opamp_ = other.opamp_ != null ? other.opamp_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ConnectionSettingsRequest Clone() {
    return new ConnectionSettingsRequest(this);
  }

  /// <summary>Field number for the "opamp" field.</summary>
  public const int OpampFieldNumber = 1;
  /// <summary>
  /// Null means absent. The setter accepts null, which clears the field.
  /// </summary>
  private global::OpAmp.Proto.V1.OpAMPConnectionSettingsRequest opamp_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.OpAMPConnectionSettingsRequest Opamp {
    get { return opamp_; }
    set {
      opamp_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ConnectionSettingsRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ConnectionSettingsRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a null against a set message as unequal;
    // otherwise it defers to the sub-message's Equals.
    if (!object.Equals(Opamp, other.Opamp)) return false;
    // Unknown fields count too, so differing unrecognised wire data makes two instances unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the sub-message only when present, so an absent field leaves the
    // hash at 1, in line with Equals.
    int hash = 1;
    if (opamp_ != null) hash ^= Opamp.GetHashCode();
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
    // Delegates to the buffer-based writer, which calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 10 is field 1 with wire type 2, as used for a length-prefixed sub-message.
    if (opamp_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Opamp);
    }
    // Unrecognised data read earlier goes out after the known field, so it survives a
    // read-then-write round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // The total must equal exactly what InternalWriteTo emits, since an enclosing message uses it
    // as the length prefix.
    int size = 0;
    if (opamp_ != null) {
      // One tag byte plus the sub-message size and its varint prefix, so a present but empty Opamp
      // still costs 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Opamp);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ConnectionSettingsRequest other) {
    // A null source is ignored rather than treated as an error.
    if (other == null) {
      return;
    }
    // A missing target is first created empty, then the source's fields are merged into it, so
    // fields set only on this side survive.
    if (other.opamp_ != null) {
      if (opamp_ == null) {
        Opamp = new global::OpAmp.Proto.V1.OpAMPConnectionSettingsRequest();
      }
      Opamp.MergeFrom(other.Opamp);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Delegates to the buffer-based reader, which calls InternalMergeFrom below. Reading into a
    // non-empty message merges into it.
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
          // An unrecognised tag is stored rather than dropped, including field 1 arriving with a
          // wire type other than 2.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated tag 10 merges into the sub-message already read instead of replacing it.
          if (opamp_ == null) {
            Opamp = new global::OpAmp.Proto.V1.OpAMPConnectionSettingsRequest();
          }
          input.ReadMessage(Opamp);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
