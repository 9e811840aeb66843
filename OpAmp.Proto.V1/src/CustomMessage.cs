/*
 * Carries a message of two strings (capability and type) plus a byte payload, and converts it to
 * and from the protobuf wire format. WriteTo passes the message to the output stream, which calls
 * back into InternalWriteTo. CalculateSize must apply the same skip rules, or sizes recorded by
 * enclosing messages will be wrong. Parsing enters InternalMergeFrom and reads tags until the
 * input ends. An empty string or empty payload counts as absent: it is not written, not hashed and
 * never overwrites in a merge. Unhandled tags are kept as unknown fields and written back after
 * the known ones.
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
internal sealed class CustomMessage : pb::IMessage<CustomMessage>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory supplies the empty instance that parsing fills.
  /// </summary>
  private static readonly pb::MessageParser<CustomMessage> _parser = new pb::MessageParser<CustomMessage>(() => new CustomMessage());
  /// <summary>
  /// Null until an unhandled tag is read or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<CustomMessage> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Position of this message in the file descriptor's message list; it must stay in step with
    // that list for reflection and JSON output to describe this type.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[36]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CustomMessage() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CustomMessage(CustomMessage other) : this() {
    // Strings and ByteString are immutable, so copying references is enough; only the unknown
    // field set gets its own clone.
    capability_ = other.capability_;
    type_ = other.type_;
    data_ = other.data_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CustomMessage Clone() {
    return new CustomMessage(this);
  }

  /// <summary>Field number for the "capability" field.</summary>
  public const int CapabilityFieldNumber = 1;
  private string capability_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Capability {
    get { return capability_; }
    set {
      // Null throws, so both strings start as "" and later code can test Length without a null
      // check.
      capability_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 2;
  private string type_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Type {
    get { return type_; }
    set {
      type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "data" field.</summary>
  public const int DataFieldNumber = 3;
  private pb::ByteString data_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Data {
    get { return data_; }
    set {
      // Null is rejected here as well; an empty payload is treated as no payload.
      data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // Non-CustomMessage arguments become null, which the typed overload reports as unequal.
    return Equals(other as CustomMessage);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(CustomMessage other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Capability != other.Capability) return false;
    if (Type != other.Type) return false;
    // ByteString compares by content, so equal bytes in separate buffers count as equal.
    if (Data != other.Data) return false;
    // Static object.Equals treats two null sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // XOR-ing only non-empty fields into a base of 1 gives a message with every field empty the
    // hash 1.
    int hash = 1;
    if (Capability.Length != 0) hash ^= Capability.GetHashCode();
    if (Type.Length != 0) hash ^= Type.GetHashCode();
    if (Data.Length != 0) hash ^= Data.GetHashCode();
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
    if (Capability.Length != 0) {
      // 10 is (1 << 3) | 2, field 1 length-delimited.
      output.WriteRawTag(10);
      output.WriteString(Capability);
    }
    if (Type.Length != 0) {
      // 18 is (2 << 3) | 2, field 2 length-delimited.
      output.WriteRawTag(18);
      output.WriteString(Type);
    }
    if (Data.Length != 0) {
      // 26 is (3 << 3) | 2, field 3 length-delimited.
      output.WriteRawTag(26);
      output.WriteBytes(Data);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Mirrors InternalWriteTo; each added 1 is the single byte that every tag here fits in.
    int size = 0;
    if (Capability.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Capability);
    }
    if (Type.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
    }
    if (Data.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(CustomMessage other) {
    if (other == null) {
      return;
    }
    // Only non-empty values overwrite: if this holds Type "a" and the source has an empty Type and
    // a 3-byte Data, the result keeps Type "a" and takes the 3 bytes.
    if (other.Capability.Length != 0) {
      Capability = other.Capability;
    }
    if (other.Type.Length != 0) {
      Type = other.Type;
    }
    if (other.Data.Length != 0) {
      Data = other.Data;
    }
    // Keeps the unknown fields of both messages; stays null if neither has any.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Merges parsed values over the current ones instead of starting from an empty message.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 means the input is used up and ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    // The low three bits of the tag are its wire type; 4 closes an enclosing group, ending this
    // message's fields.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Any tag not matched below is stored, including a known field number sent with another
          // wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // When a field repeats in the input, each read replaces the previous value, so the last
          // one wins.
          Capability = input.ReadString();
          break;
        }
        case 18: {
          Type = input.ReadString();
          break;
        }
        case 26: {
          Data = input.ReadBytes();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
