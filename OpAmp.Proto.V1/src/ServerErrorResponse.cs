/*
 * Models an error reply from a server: an enum error type, a text message, and an optional
 * RetryInfo held in a oneof called Details. The oneof is stored as an untyped object details_ plus
 * a detailsCase_ marker. The RetryInfo property and ClearDetails always update both together, and
 * every reader checks detailsCase_ before using details_. Serialization runs through the
 * Google.Protobuf runtime, which calls InternalWriteTo and InternalMergeFrom, while CalculateSize
 * mirrors the same fields in the same order. Default values (Unknown type, empty text, no details)
 * are not written, and unrecognised fields are kept in _unknownFields so they survive a round
 * trip.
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
internal sealed class ServerErrorResponse : pb::IMessage<ServerErrorResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared by all callers; its factory creates a new empty message for each parse.
  /// </summary>
  private static readonly pb::MessageParser<ServerErrorResponse> _parser = new pb::MessageParser<ServerErrorResponse>(() => new ServerErrorResponse());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ServerErrorResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ServerErrorResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ServerErrorResponse(ServerErrorResponse other) : this() {
    // The enum and the string are assigned directly; only the RetryInfo submessage is cloned, so
    // the copy owns its own instance.
    type_ = other.type_;
    errorMessage_ = other.errorMessage_;
    // When the source has no details, neither case matches and the copy keeps DetailsCase None.
    switch (other.DetailsCase) {
      case DetailsOneofCase.RetryInfo:
        RetryInfo = other.RetryInfo.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ServerErrorResponse Clone() {
    return new ServerErrorResponse(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// Unknown is the initial value and acts as unset: it is not hashed, not written, and not copied
  /// by MergeFrom.
  /// </summary>
  private global::OpAmp.Proto.V1.ServerErrorResponseType type_ = global::OpAmp.Proto.V1.ServerErrorResponseType.Unknown;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.ServerErrorResponseType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "error_message" field.</summary>
  public const int ErrorMessageFieldNumber = 2;
  /// <summary>
  /// Starts empty rather than null, and the setter throws on null, so code here can read Length
  /// without a null check.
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

  /// <summary>Field number for the "retry_info" field.</summary>
  public const int RetryInfoFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.RetryInfo RetryInfo {
    // Returns null whenever DetailsCase is not RetryInfo, so callers must test for null or check
    // DetailsCase first.
    get { return detailsCase_ == DetailsOneofCase.RetryInfo ? (global::OpAmp.Proto.V1.RetryInfo) details_ : null; }
    set {
      // Assigning null clears the oneof, setting details_ to null and the case to None, which has
      // the same effect as ClearDetails.
      details_ = value;
      detailsCase_ = value == null ? DetailsOneofCase.None : DetailsOneofCase.RetryInfo;
    }
  }

  /// <summary>
  /// Holds the active oneof member; detailsCase_ tells which type it is.
  /// </summary>
  private object details_;
  /// <summary>Enum of possible cases for the "Details" oneof.</summary>
  public enum DetailsOneofCase {
    None = 0,
    /// <summary>
    /// Each case value equals its field number, so RetryInfo is 3, matching RetryInfoFieldNumber.
    /// </summary>
    RetryInfo = 3,
  }
  private DetailsOneofCase detailsCase_ = DetailsOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DetailsOneofCase DetailsCase {
    get { return detailsCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDetails() {
    detailsCase_ = DetailsOneofCase.None;
    details_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ServerErrorResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ServerErrorResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (ErrorMessage != other.ErrorMessage) return false;
    // object.Equals handles one or both sides having no RetryInfo, where the getter returns null;
    // the case itself is compared next.
    if (!object.Equals(RetryInfo, other.RetryInfo)) return false;
    if (DetailsCase != other.DetailsCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (Type != global::OpAmp.Proto.V1.ServerErrorResponseType.Unknown) hash ^= Type.GetHashCode();
    if (ErrorMessage.Length != 0) hash ^= ErrorMessage.GetHashCode();
    // The submessage hash is mixed in only when it is set, and the case number is always XORed in
    // (3 when set, 0 otherwise), so an instance with details hashes differently from one without.
    if (detailsCase_ == DetailsOneofCase.RetryInfo) hash ^= RetryInfo.GetHashCode();
    hash ^= (int) detailsCase_;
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
    if (Type != global::OpAmp.Proto.V1.ServerErrorResponseType.Unknown) {
      // Tag 8 is field 1 as a varint; the later tags are 18 for field 2 and 26 for field 3, both
      // length-delimited (wire type 2).
      output.WriteRawTag(8);
      output.WriteEnum((int) Type);
    }
    if (ErrorMessage.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ErrorMessage);
    }
    // An empty RetryInfo is still written whenever the case is set, as tag 26 followed by a length
    // of 0, so its presence survives a round trip.
    if (detailsCase_ == DetailsOneofCase.RetryInfo) {
      output.WriteRawTag(26);
      output.WriteMessage(RetryInfo);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Type != global::OpAmp.Proto.V1.ServerErrorResponseType.Unknown) {
      // The enum is sized as the varint of its integer value, plus one tag byte.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (ErrorMessage.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
    }
    if (detailsCase_ == DetailsOneofCase.RetryInfo) {
      // ComputeMessageSize includes the length prefix, so an empty RetryInfo costs 1 + 1 = 2
      // bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RetryInfo);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ServerErrorResponse other) {
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging cannot reset Type to Unknown or the message
    // text to empty.
    if (other.Type != global::OpAmp.Proto.V1.ServerErrorResponseType.Unknown) {
      Type = other.Type;
    }
    if (other.ErrorMessage.Length != 0) {
      ErrorMessage = other.ErrorMessage;
    }
    // When other carries a RetryInfo, it is merged field by field into any RetryInfo already
    // present, not swapped in; a new one is created first if none is set.
    switch (other.DetailsCase) {
      case DetailsOneofCase.RetryInfo:
        if (RetryInfo == null) {
          RetryInfo = new global::OpAmp.Proto.V1.RetryInfo();
        }
        RetryInfo.MergeFrom(other.RetryInfo);
        break;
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
        case 8: {
          // The raw integer is cast without a range check, so an enum number this enum does not
          // define is kept as that number.
          Type = (global::OpAmp.Proto.V1.ServerErrorResponseType) input.ReadEnum();
          break;
        }
        case 18: {
          ErrorMessage = input.ReadString();
          break;
        }
        case 26: {
          // Seeds a new instance with any RetryInfo already read, so repeated occurrences of field
          // 3 merge together; assigning it at the end also sets DetailsCase.
          global::OpAmp.Proto.V1.RetryInfo subBuilder = new global::OpAmp.Proto.V1.RetryInfo();
          if (detailsCase_ == DetailsOneofCase.RetryInfo) {
            subBuilder.MergeFrom(RetryInfo);
          }
          input.ReadMessage(subBuilder);
          RetryInfo = subBuilder;
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
