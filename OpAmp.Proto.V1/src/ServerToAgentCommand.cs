/*
 * Carries a single command from server to agent as a Protocol Buffers message whose only known
 * field is a CommandType enum. Restart is the field's initial value and counts as unset: it is not
 * hashed, not written, and not copied by MergeFrom. A Restart command with no unknown fields
 * therefore serialises to zero bytes, and a reader gets Restart back only because a new instance
 * starts with it. Reading and writing go through the Google.Protobuf runtime, which calls
 * InternalMergeFrom and InternalWriteTo, and CalculateSize must match what InternalWriteTo emits.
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
internal sealed class ServerToAgentCommand : pb::IMessage<ServerToAgentCommand>
    , pb::IBufferMessage
{
  /// <summary>
  /// A shared parser whose factory gives each parse its own empty instance.
  /// </summary>
  private static readonly pb::MessageParser<ServerToAgentCommand> _parser = new pb::MessageParser<ServerToAgentCommand>(() => new ServerToAgentCommand());
  /// <summary>
  /// Remains null until an unrecognised field arrives; unknown fields are written back after Type.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ServerToAgentCommand> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Fetches this message's descriptor by its position in the file descriptor's message list.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ServerToAgentCommand() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ServerToAgentCommand(ServerToAgentCommand other) : this() {
    // The enum is copied by value and the unknown fields are cloned, so the two instances do not
    // share mutable state.
    type_ = other.type_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ServerToAgentCommand Clone() {
    return new ServerToAgentCommand(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// Initialised to Restart, the value every comparison below treats as the default.
  /// </summary>
  private global::OpAmp.Proto.V1.CommandType type_ = global::OpAmp.Proto.V1.CommandType.Restart;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.CommandType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ServerToAgentCommand);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ServerToAgentCommand other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Type is compared directly, so any differing enum value, even one the enum does not define,
    // makes the messages unequal.
    if (Type != other.Type) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // A Restart command with no unknown fields hashes to 1.
    if (Type != global::OpAmp.Proto.V1.CommandType.Restart) hash ^= Type.GetHashCode();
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
    if (Type != global::OpAmp.Proto.V1.CommandType.Restart) {
      // Tag 8 is field 1 with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteEnum((int) Type);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Type != global::OpAmp.Proto.V1.CommandType.Restart) {
      // One tag byte plus the enum's varint size; no bytes are counted for Restart.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ServerToAgentCommand other) {
    if (other == null) {
      return;
    }
    // A Restart in other cannot overwrite a different command here; for example, if this holds a
    // non-Restart type and other holds Restart, this keeps its own type.
    if (other.Type != global::OpAmp.Proto.V1.CommandType.Restart) {
      Type = other.Type;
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
    // ReadTag returns 0 at the end of the message, which ends the loop.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Tags other than 8 are kept in _unknownFields so that writing the message again
          // reproduces them.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // The cast keeps any integer, so enum numbers this enum does not define survive parsing
          // unchanged.
          Type = (global::OpAmp.Proto.V1.CommandType) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
