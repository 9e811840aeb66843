/*
 * Defines one protobuf message that the server sends to the agent, with eleven fields: an instance
 * id as bytes, two 64-bit integer fields, and eight optional submessages. Parsing enters through
 * MergeFrom(CodedInputStream), which reaches InternalMergeFrom; writing enters through WriteTo,
 * which reaches InternalWriteTo. CalculateSize must apply the same presence tests as
 * InternalWriteTo so that the computed length matches the bytes written. Field values follow
 * proto3 presence rules: an empty id, a zero integer or a null submessage counts as absent, and is
 * skipped when writing, hashing and merging. Unrecognised input fields are kept in _unknownFields
 * so they survive a parse and re-serialize round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OpAmp.Proto.V1 {

#region Messages

/// <summary>
/// Sent from Server to Agent.
/// </summary>
[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
internal sealed class ServerToAgent : pb::IMessage<ServerToAgent>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory lambda makes a fresh empty instance for each parse, so parsed
  /// messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<ServerToAgent> _parser = new pb::MessageParser<ServerToAgent>(() => new ServerToAgent());
  /// <summary>
  /// Stays null until parsing or merging meets a tag this class does not handle; Equals,
  /// GetHashCode, CalculateSize and InternalWriteTo each include it when it is set.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Static entry point for parsing, e.g. Parser.ParseFrom(bytes), backed by the shared parser
  /// above.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ServerToAgent> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Takes the schema entry at index 7 of the descriptor file's message list, so that list's
    // order and this index must stay in step.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Satisfies the non-generic IMessage interface by returning the same static descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ServerToAgent() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ServerToAgent(ServerToAgent other) : this() {
    // ByteString values cannot be changed once made, so the id and the unknown-field handling can
    // share data, while every submessage is cloned so that edits to the copy never reach the
    // original.
    instanceUid_ = other.instanceUid_;
    errorResponse_ = other.errorResponse_ != null ? other.errorResponse_.Clone() : null;
    remoteConfig_ = other.remoteConfig_ != null ? other.remoteConfig_.Clone() : null;
    connectionSettings_ = other.connectionSettings_ != null ? other.connectionSettings_.Clone() : null;
    packagesAvailable_ = other.packagesAvailable_ != null ? other.packagesAvailable_.Clone() : null;
    flags_ = other.flags_;
    capabilities_ = other.capabilities_;
    agentIdentification_ = other.agentIdentification_ != null ? other.agentIdentification_.Clone() : null;
    command_ = other.command_ != null ? other.command_.Clone() : null;
    customCapabilities_ = other.customCapabilities_ != null ? other.customCapabilities_.Clone() : null;
    customMessage_ = other.customMessage_ != null ? other.customMessage_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ServerToAgent Clone() {
    // Returns a deep copy built by the copy constructor.
    return new ServerToAgent(this);
  }

  /// <summary>Field number for the "instance_uid" field.</summary>
  public const int InstanceUidFieldNumber = 1;
  /// <summary>
  /// Starts as the empty ByteString rather than null, and the setter keeps it non-null, so the
  /// Length checks elsewhere can run without a null test.
  /// </summary>
  private pb::ByteString instanceUid_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString InstanceUid {
    get { return instanceUid_; }
    set {
      // Rejects null so the field can never hold null; clear it by assigning ByteString.Empty
      // instead.
      instanceUid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "error_response" field.</summary>
  public const int ErrorResponseFieldNumber = 2;
  /// <summary>
  /// Null means the field is absent on the wire; the setter accepts null, which clears the field.
  /// </summary>
  private global::OpAmp.Proto.V1.ServerErrorResponse errorResponse_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.ServerErrorResponse ErrorResponse {
    get { return errorResponse_; }
    set {
      errorResponse_ = value;
    }
  }

  /// <summary>Field number for the "remote_config" field.</summary>
  public const int RemoteConfigFieldNumber = 3;
  private global::OpAmp.Proto.V1.AgentRemoteConfig remoteConfig_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.AgentRemoteConfig RemoteConfig {
    get { return remoteConfig_; }
    set {
      remoteConfig_ = value;
    }
  }

  /// <summary>Field number for the "connection_settings" field.</summary>
  public const int ConnectionSettingsFieldNumber = 4;
  private global::OpAmp.Proto.V1.ConnectionSettingsOffers connectionSettings_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.ConnectionSettingsOffers ConnectionSettings {
    get { return connectionSettings_; }
    set {
      connectionSettings_ = value;
    }
  }

  /// <summary>Field number for the "packages_available" field.</summary>
  public const int PackagesAvailableFieldNumber = 5;
  private global::OpAmp.Proto.V1.PackagesAvailable packagesAvailable_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.PackagesAvailable PackagesAvailable {
    get { return packagesAvailable_; }
    set {
      packagesAvailable_ = value;
    }
  }

  /// <summary>Field number for the "flags" field.</summary>
  public const int FlagsFieldNumber = 6;
  /// <summary>
  /// A ulong whose value 0 counts as unset, so a zero is never written, hashed or copied by
  /// MergeFrom.
  /// </summary>
  private ulong flags_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong Flags {
    get { return flags_; }
    set {
      flags_ = value;
    }
  }

  /// <summary>Field number for the "capabilities" field.</summary>
  public const int CapabilitiesFieldNumber = 7;
  private ulong capabilities_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong Capabilities {
    get { return capabilities_; }
    set {
      capabilities_ = value;
    }
  }

  /// <summary>Field number for the "agent_identification" field.</summary>
  public const int AgentIdentificationFieldNumber = 8;
  private global::OpAmp.Proto.V1.AgentIdentification agentIdentification_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.AgentIdentification AgentIdentification {
    get { return agentIdentification_; }
    set {
      agentIdentification_ = value;
    }
  }

  /// <summary>Field number for the "command" field.</summary>
  public const int CommandFieldNumber = 9;
  private global::OpAmp.Proto.V1.ServerToAgentCommand command_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.ServerToAgentCommand Command {
    get { return command_; }
    set {
      command_ = value;
    }
  }

  /// <summary>Field number for the "custom_capabilities" field.</summary>
  public const int CustomCapabilitiesFieldNumber = 10;
  private global::OpAmp.Proto.V1.CustomCapabilities customCapabilities_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.CustomCapabilities CustomCapabilities {
    get { return customCapabilities_; }
    set {
      customCapabilities_ = value;
    }
  }

  /// <summary>Field number for the "custom_message" field.</summary>
  public const int CustomMessageFieldNumber = 11;
  private global::OpAmp.Proto.V1.CustomMessage customMessage_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.CustomMessage CustomMessage {
    get { return customMessage_; }
    set {
      customMessage_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // The as-cast yields null for any other type, and the typed Equals then returns false.
    return Equals(other as ServerToAgent);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ServerToAgent other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString's != operator compares the bytes, not the references.
    if (InstanceUid != other.InstanceUid) return false;
    // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls the
    // submessage's own Equals, so the comparison reaches down through nested messages.
    if (!object.Equals(ErrorResponse, other.ErrorResponse)) return false;
    if (!object.Equals(RemoteConfig, other.RemoteConfig)) return false;
    if (!object.Equals(ConnectionSettings, other.ConnectionSettings)) return false;
    if (!object.Equals(PackagesAvailable, other.PackagesAvailable)) return false;
    if (Flags != other.Flags) return false;
    if (Capabilities != other.Capabilities) return false;
    if (!object.Equals(AgentIdentification, other.AgentIdentification)) return false;
    if (!object.Equals(Command, other.Command)) return false;
    if (!object.Equals(CustomCapabilities, other.CustomCapabilities)) return false;
    if (!object.Equals(CustomMessage, other.CustomMessage)) return false;
    // Unknown fields count toward equality, so two messages whose known fields match but whose
    // unknown data differs are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Begins at 1 and XORs in only the fields that are present, so a field left at its default
    // adds nothing, in line with Equals treating default and unset as the same.
    int hash = 1;
    if (InstanceUid.Length != 0) hash ^= InstanceUid.GetHashCode();
    if (errorResponse_ != null) hash ^= ErrorResponse.GetHashCode();
    if (remoteConfig_ != null) hash ^= RemoteConfig.GetHashCode();
    if (connectionSettings_ != null) hash ^= ConnectionSettings.GetHashCode();
    if (packagesAvailable_ != null) hash ^= PackagesAvailable.GetHashCode();
    if (Flags != 0UL) hash ^= Flags.GetHashCode();
    if (Capabilities != 0UL) hash ^= Capabilities.GetHashCode();
    if (agentIdentification_ != null) hash ^= AgentIdentification.GetHashCode();
    if (command_ != null) hash ^= Command.GetHashCode();
    if (customCapabilities_ != null) hash ^= CustomCapabilities.GetHashCode();
    if (customMessage_ != null) hash ^= CustomMessage.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Gives the JSON diagnostic form, which the DebuggerDisplay attribute also uses.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Passes control to InternalWriteTo through WriteRawMessage, which supplies the WriteContext.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields go out in ascending field-number order, each after a tag equal to (field number << 3)
    // | wire type; for example 10 = (1 << 3) | 2 marks length-delimited bytes, and 48 = (6 << 3) |
    // 0 marks a varint.
    if (InstanceUid.Length != 0) {
      output.WriteRawTag(10);
      output.WriteBytes(InstanceUid);
    }
    if (errorResponse_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(ErrorResponse);
    }
    if (remoteConfig_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(RemoteConfig);
    }
    if (connectionSettings_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(ConnectionSettings);
    }
    if (packagesAvailable_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(PackagesAvailable);
    }
    if (Flags != 0UL) {
      output.WriteRawTag(48);
      output.WriteUInt64(Flags);
    }
    if (Capabilities != 0UL) {
      output.WriteRawTag(56);
      output.WriteUInt64(Capabilities);
    }
    if (agentIdentification_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(AgentIdentification);
    }
    if (command_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(Command);
    }
    if (customCapabilities_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(CustomCapabilities);
    }
    if (customMessage_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(CustomMessage);
    }
    // Unknown fields are written last, after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Each "1 +" counts a one-byte tag, which holds because every field number here is at most 15;
    // for example a 16-byte InstanceUid adds 1 + (1 length byte + 16) = 18.
    int size = 0;
    if (InstanceUid.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(InstanceUid);
    }
    if (errorResponse_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ErrorResponse);
    }
    if (remoteConfig_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemoteConfig);
    }
    if (connectionSettings_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnectionSettings);
    }
    if (packagesAvailable_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PackagesAvailable);
    }
    if (Flags != 0UL) {
      // A varint carries 7 bits per byte, so a Flags value of 300 takes 2 bytes and adds 3 in
      // total with its tag.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Flags);
    }
    if (Capabilities != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Capabilities);
    }
    if (agentIdentification_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AgentIdentification);
    }
    if (command_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Command);
    }
    if (customCapabilities_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CustomCapabilities);
    }
    if (customMessage_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CustomMessage);
    }
    if (_unknownFields != null) {
      // Adds the exact encoded size of the preserved unknown fields, matching what InternalWriteTo
      // writes for them.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ServerToAgent other) {
    // A null source makes the merge do nothing.
    if (other == null) {
      return;
    }
    // A scalar is overwritten only when the source holds a non-default value, so a merge can never
    // reset the id to empty or an integer to 0.
    if (other.InstanceUid.Length != 0) {
      InstanceUid = other.InstanceUid;
    }
    // A submessage is merged field by field into the existing one, and an empty one is created
    // first if needed, so values already present and not set in the source are kept.
    if (other.errorResponse_ != null) {
      if (errorResponse_ == null) {
        ErrorResponse = new global::OpAmp.Proto.V1.ServerErrorResponse();
      }
      ErrorResponse.MergeFrom(other.ErrorResponse);
    }
    if (other.remoteConfig_ != null) {
      if (remoteConfig_ == null) {
        RemoteConfig = new global::OpAmp.Proto.V1.AgentRemoteConfig();
      }
      RemoteConfig.MergeFrom(other.RemoteConfig);
    }
    if (other.connectionSettings_ != null) {
      if (connectionSettings_ == null) {
        ConnectionSettings = new global::OpAmp.Proto.V1.ConnectionSettingsOffers();
      }
      ConnectionSettings.MergeFrom(other.ConnectionSettings);
    }
    if (other.packagesAvailable_ != null) {
      if (packagesAvailable_ == null) {
        PackagesAvailable = new global::OpAmp.Proto.V1.PackagesAvailable();
      }
      PackagesAvailable.MergeFrom(other.PackagesAvailable);
    }
    if (other.Flags != 0UL) {
      Flags = other.Flags;
    }
    if (other.Capabilities != 0UL) {
      Capabilities = other.Capabilities;
    }
    if (other.agentIdentification_ != null) {
      if (agentIdentification_ == null) {
        AgentIdentification = new global::OpAmp.Proto.V1.AgentIdentification();
      }
      AgentIdentification.MergeFrom(other.AgentIdentification);
    }
    if (other.command_ != null) {
      if (command_ == null) {
        Command = new global::OpAmp.Proto.V1.ServerToAgentCommand();
      }
      Command.MergeFrom(other.Command);
    }
    if (other.customCapabilities_ != null) {
      if (customCapabilities_ == null) {
        CustomCapabilities = new global::OpAmp.Proto.V1.CustomCapabilities();
      }
      CustomCapabilities.MergeFrom(other.CustomCapabilities);
    }
    if (other.customMessage_ != null) {
      if (customMessage_ == null) {
        CustomMessage = new global::OpAmp.Proto.V1.CustomMessage();
      }
      CustomMessage.MergeFrom(other.CustomMessage);
    }
    // Combines both sets of unknown fields instead of replacing this one's.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parsing runs through InternalMergeFrom, so parsing into an instance that already holds data
    // merges into it rather than clearing it first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current length limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; returning hands control back to the caller that is
      // reading the enclosing group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Catches tags that are not handled here, including a known field number with an
            // unexpected wire type; for example tag 50 (field 6, wire type 2) is stored as unknown
            // rather than read into Flags.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the id appears more than once, the last value read wins.
            InstanceUid = input.ReadBytes();
            break;
          }
          case 18: {
            // A submessage that appears more than once, or that was already set before parsing, is
            // merged into rather than replaced.
            if (errorResponse_ == null) {
              ErrorResponse = new global::OpAmp.Proto.V1.ServerErrorResponse();
            }
            input.ReadMessage(ErrorResponse);
            break;
          }
          case 26: {
            if (remoteConfig_ == null) {
              RemoteConfig = new global::OpAmp.Proto.V1.AgentRemoteConfig();
            }
            input.ReadMessage(RemoteConfig);
            break;
          }
          case 34: {
            if (connectionSettings_ == null) {
              ConnectionSettings = new global::OpAmp.Proto.V1.ConnectionSettingsOffers();
            }
            input.ReadMessage(ConnectionSettings);
            break;
          }
          case 42: {
            if (packagesAvailable_ == null) {
              PackagesAvailable = new global::OpAmp.Proto.V1.PackagesAvailable();
            }
            input.ReadMessage(PackagesAvailable);
            break;
          }
          case 48: {
            // Read as a varint, to match the wire type 0 in tag 48; a repeated occurrence
            // overwrites the earlier value.
            Flags = input.ReadUInt64();
            break;
          }
          case 56: {
            // Same rule as Flags, under tag 56 = (7 << 3) | 0.
            Capabilities = input.ReadUInt64();
            break;
          }
          case 66: {
            if (agentIdentification_ == null) {
              AgentIdentification = new global::OpAmp.Proto.V1.AgentIdentification();
            }
            input.ReadMessage(AgentIdentification);
            break;
          }
          case 74: {
            if (command_ == null) {
              Command = new global::OpAmp.Proto.V1.ServerToAgentCommand();
            }
            input.ReadMessage(Command);
            break;
          }
          case 82: {
            if (customCapabilities_ == null) {
              CustomCapabilities = new global::OpAmp.Proto.V1.CustomCapabilities();
            }
            input.ReadMessage(CustomCapabilities);
            break;
          }
          case 90: {
            // The last known field, tag 90 = (11 << 3) | 2; as with the other submessages,
            // repeated occurrences merge into one instance.
            if (customMessage_ == null) {
              CustomMessage = new global::OpAmp.Proto.V1.CustomMessage();
            }
            input.ReadMessage(CustomMessage);
            break;
          }
      }
    }
  }
}

#endregion

}

#endregion
