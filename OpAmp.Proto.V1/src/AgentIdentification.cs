/*
 * Carries a single bytes value, NewInstanceUid, under field 1 and converts it to and from protobuf
 * binary form. The value is never null: it starts as ByteString.Empty and the setter rejects null.
 * Empty counts as not set, so it is skipped on write, in size and in the hash, and does not
 * overwrite a value when merging. Parsing and writing go through the library into
 * InternalMergeFrom and InternalWriteTo. Unrecognised tags are kept in _unknownFields and written
 * back.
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
internal sealed class AgentIdentification : pb::IMessage<AgentIdentification>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory makes an empty instance for each parse.
  /// </summary>
  private static readonly pb::MessageParser<AgentIdentification> _parser = new pb::MessageParser<AgentIdentification>(() => new AgentIdentification());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<AgentIdentification> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[31]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentIdentification() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentIdentification(AgentIdentification other) : this() {
    // ByteString is immutable, so sharing the reference cannot let one copy change the other's
    // bytes.
    newInstanceUid_ = other.newInstanceUid_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentIdentification Clone() {
    return new AgentIdentification(this);
  }

  /// <summary>Field number for the "new_instance_uid" field.</summary>
  public const int NewInstanceUidFieldNumber = 1;
  /// <summary>
  /// Empty rather than null is the default, so readers can test Length without a null check.
  /// </summary>
  private pb::ByteString newInstanceUid_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString NewInstanceUid {
    get { return newInstanceUid_; }
    set {
      // CheckNotNull throws ArgumentNullException on null; to clear the value, assign
      // ByteString.Empty.
      newInstanceUid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as AgentIdentification);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(AgentIdentification other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString's == compares contents, so two separately built values with the same bytes are
    // equal.
    if (NewInstanceUid != other.NewInstanceUid) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Empty bytes are left out of the hash, so every unset instance hashes alike.
    if (NewInstanceUid.Length != 0) hash ^= NewInstanceUid.GetHashCode();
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
    // The library calls back into InternalWriteTo to emit the bytes.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 10 is field 1 with wire type 2; WriteBytes writes the length prefix and then the bytes.
    if (NewInstanceUid.Length != 0) {
      output.WriteRawTag(10);
      output.WriteBytes(NewInstanceUid);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (NewInstanceUid.Length != 0) {
      // The 1 is the single tag byte, and ComputeBytesSize adds the length prefix and the body.
      // For a 16-byte value that is 1 + 1 + 16 = 18 bytes.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(NewInstanceUid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(AgentIdentification other) {
    if (other == null) {
      return;
    }
    // An empty value in other does not erase a value already held here.
    if (other.NewInstanceUid.Length != 0) {
      NewInstanceUid = other.NewInstanceUid;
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
    // Low three bits are the wire type; 4 ends a group.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          // Unknown tags, or field 1 with an unexpected wire type, are kept for re-encoding.
          break;
        case 10: {
          // If field 1 appears more than once, each read replaces the last, so the final
          // occurrence wins.
          NewInstanceUid = input.ReadBytes();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
