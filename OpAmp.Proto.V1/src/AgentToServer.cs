/*
 * Holds one message of fifteen fields and converts it to and from the protobuf binary format.
 * Callers fill the public properties; WriteTo then hands off to InternalWriteTo, which writes each
 * field only when it differs from its default, and CalculateSize predicts the same byte count.
 * Parsing runs the other way, through Parser, MergeFrom(CodedInputStream) and InternalMergeFrom,
 * which dispatches on each tag. Tags that match no field are kept in _unknownFields, so they
 * survive a parse followed by a rewrite. Clone, Equals, GetHashCode, both write paths and both
 * merge paths each walk the same fifteen fields, so a field added to one must be added to all of
 * them.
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
internal sealed class AgentToServer : pb::IMessage<AgentToServer>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory yields a fresh empty instance for every parse, so parsed messages
  /// never share state through it.
  /// </summary>
  private static readonly pb::MessageParser<AgentToServer> _parser = new pb::MessageParser<AgentToServer>(() => new AgentToServer());
  /// <summary>
  /// Holds tag/value pairs read from input that match none of the cases in InternalMergeFrom. It
  /// stays null until one arrives. Writing, sizing, equality, hashing, cloning and merging all
  /// include it, so those bytes round-trip unchanged.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<AgentToServer> Parser { get { return _parser; } }

  /// <summary>
  /// Returns the first message type of the OpampReflection file descriptor. The index must match
  /// this type's position in that descriptor, or reflection-based consumers such as JsonFormatter
  /// would read the wrong schema.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[0]; }
  }

  /// <summary>
  /// Explicit interface form, so code holding only an IMessage reaches the same static descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentToServer() {
  }

  /// <summary>
  /// Makes a deep copy. Scalars and the ByteString are assigned directly, which is enough because
  /// ByteString is immutable. Each present sub-message is cloned, so later changes to the copy
  /// never reach other, and null sub-messages stay null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentToServer(AgentToServer other) : this() {
    instanceUid_ = other.instanceUid_;
    sequenceNum_ = other.sequenceNum_;
    agentDescription_ = other.agentDescription_ != null ? other.agentDescription_.Clone() : null;
    capabilities_ = other.capabilities_;
    health_ = other.health_ != null ? other.health_.Clone() : null;
    effectiveConfig_ = other.effectiveConfig_ != null ? other.effectiveConfig_.Clone() : null;
    remoteConfigStatus_ = other.remoteConfigStatus_ != null ? other.remoteConfigStatus_.Clone() : null;
    packageStatuses_ = other.packageStatuses_ != null ? other.packageStatuses_.Clone() : null;
    agentDisconnect_ = other.agentDisconnect_ != null ? other.agentDisconnect_.Clone() : null;
    flags_ = other.flags_;
    connectionSettingsRequest_ = other.connectionSettingsRequest_ != null ? other.connectionSettingsRequest_.Clone() : null;
    customCapabilities_ = other.customCapabilities_ != null ? other.customCapabilities_.Clone() : null;
    customMessage_ = other.customMessage_ != null ? other.customMessage_.Clone() : null;
    availableComponents_ = other.availableComponents_ != null ? other.availableComponents_.Clone() : null;
    connectionSettingsStatus_ = other.connectionSettingsStatus_ != null ? other.connectionSettingsStatus_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentToServer Clone() {
    return new AgentToServer(this);
  }

  /// <summary>Field number for the "instance_uid" field.</summary>
  public const int InstanceUidFieldNumber = 1;
  /// <summary>
  /// Defaults to ByteString.Empty rather than null, so readers need no null check. An empty value
  /// counts as unset, so it is neither written nor copied by MergeFrom.
  /// </summary>
  private pb::ByteString instanceUid_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString InstanceUid {
    get { return instanceUid_; }
    set {
      // A null assignment throws ArgumentNullException here; assign ByteString.Empty to clear the
      // field instead.
      instanceUid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "sequence_num" field.</summary>
  public const int SequenceNumFieldNumber = 2;
  /// <summary>
  /// Zero is the unset value: a zero is not serialized, and MergeFrom never copies a zero over a
  /// nonzero value, so a merge cannot reset this field to 0.
  /// </summary>
  private ulong sequenceNum_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong SequenceNum {
    get { return sequenceNum_; }
    set {
      sequenceNum_ = value;
    }
  }

  /// <summary>Field number for the "agent_description" field.</summary>
  public const int AgentDescriptionFieldNumber = 3;
  /// <summary>
  /// Null means absent. Reading the property never creates an instance, so callers must check for
  /// null before reading nested fields. Parsing and MergeFrom create an instance on demand.
  /// </summary>
  private global::OpAmp.Proto.V1.AgentDescription agentDescription_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.AgentDescription AgentDescription {
    get { return agentDescription_; }
    set {
      agentDescription_ = value;
    }
  }

  /// <summary>Field number for the "capabilities" field.</summary>
  public const int CapabilitiesFieldNumber = 4;
  /// <summary>
  /// Like SequenceNum, a 64-bit unsigned value whose zero counts as unset and is skipped on write
  /// and merge.
  /// </summary>
  private ulong capabilities_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong Capabilities {
    get { return capabilities_; }
    set {
      capabilities_ = value;
    }
  }

  /// <summary>Field number for the "health" field.</summary>
  public const int HealthFieldNumber = 5;
  private global::OpAmp.Proto.V1.ComponentHealth health_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.ComponentHealth Health {
    get { return health_; }
    set {
      health_ = value;
    }
  }

  /// <summary>Field number for the "effective_config" field.</summary>
  public const int EffectiveConfigFieldNumber = 6;
  private global::OpAmp.Proto.V1.EffectiveConfig effectiveConfig_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.EffectiveConfig EffectiveConfig {
    get { return effectiveConfig_; }
    set {
      effectiveConfig_ = value;
    }
  }

  /// <summary>Field number for the "remote_config_status" field.</summary>
  public const int RemoteConfigStatusFieldNumber = 7;
  private global::OpAmp.Proto.V1.RemoteConfigStatus remoteConfigStatus_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.RemoteConfigStatus RemoteConfigStatus {
    get { return remoteConfigStatus_; }
    set {
      remoteConfigStatus_ = value;
    }
  }

  /// <summary>Field number for the "package_statuses" field.</summary>
  public const int PackageStatusesFieldNumber = 8;
  private global::OpAmp.Proto.V1.PackageStatuses packageStatuses_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.PackageStatuses PackageStatuses {
    get { return packageStatuses_; }
    set {
      packageStatuses_ = value;
    }
  }

  /// <summary>Field number for the "agent_disconnect" field.</summary>
  public const int AgentDisconnectFieldNumber = 9;
  private global::OpAmp.Proto.V1.AgentDisconnect agentDisconnect_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.AgentDisconnect AgentDisconnect {
    get { return agentDisconnect_; }
    set {
      agentDisconnect_ = value;
    }
  }

  /// <summary>Field number for the "flags" field.</summary>
  public const int FlagsFieldNumber = 10;
  /// <summary>
  /// Another unsigned 64-bit value treated the same way: zero is unset, and a merge only copies a
  /// nonzero value.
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

  /// <summary>Field number for the "connection_settings_request" field.</summary>
  public const int ConnectionSettingsRequestFieldNumber = 11;
  private global::OpAmp.Proto.V1.ConnectionSettingsRequest connectionSettingsRequest_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.ConnectionSettingsRequest ConnectionSettingsRequest {
    get { return connectionSettingsRequest_; }
    set {
      connectionSettingsRequest_ = value;
    }
  }

  /// <summary>Field number for the "custom_capabilities" field.</summary>
  public const int CustomCapabilitiesFieldNumber = 12;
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
  public const int CustomMessageFieldNumber = 13;
  private global::OpAmp.Proto.V1.CustomMessage customMessage_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.CustomMessage CustomMessage {
    get { return customMessage_; }
    set {
      customMessage_ = value;
    }
  }

  /// <summary>Field number for the "available_components" field.</summary>
  public const int AvailableComponentsFieldNumber = 14;
  private global::OpAmp.Proto.V1.AvailableComponents availableComponents_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.AvailableComponents AvailableComponents {
    get { return availableComponents_; }
    set {
      availableComponents_ = value;
    }
  }

  /// <summary>Field number for the "connection_settings_status" field.</summary>
  public const int ConnectionSettingsStatusFieldNumber = 15;
  private global::OpAmp.Proto.V1.ConnectionSettingsStatus connectionSettingsStatus_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.ConnectionSettingsStatus ConnectionSettingsStatus {
    get { return connectionSettingsStatus_; }
    set {
      connectionSettingsStatus_ = value;
    }
  }

  /// <summary>
  /// Any argument that is not an AgentToServer becomes null through the as-cast, so the typed
  /// overload reports it unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as AgentToServer);
  }

  /// <summary>
  /// Value equality, field by field. Sub-messages compare through object.Equals, so two nulls match
  /// but null against an empty sub-message does not. Unknown fields must match as well.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(AgentToServer other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString's == operator compares contents, not references, so two separately read uids with
    // the same bytes are equal.
    if (InstanceUid != other.InstanceUid) return false;
    if (SequenceNum != other.SequenceNum) return false;
    if (!object.Equals(AgentDescription, other.AgentDescription)) return false;
    if (Capabilities != other.Capabilities) return false;
    if (!object.Equals(Health, other.Health)) return false;
    if (!object.Equals(EffectiveConfig, other.EffectiveConfig)) return false;
    if (!object.Equals(RemoteConfigStatus, other.RemoteConfigStatus)) return false;
    if (!object.Equals(PackageStatuses, other.PackageStatuses)) return false;
    if (!object.Equals(AgentDisconnect, other.AgentDisconnect)) return false;
    if (Flags != other.Flags) return false;
    if (!object.Equals(ConnectionSettingsRequest, other.ConnectionSettingsRequest)) return false;
    if (!object.Equals(CustomCapabilities, other.CustomCapabilities)) return false;
    if (!object.Equals(CustomMessage, other.CustomMessage)) return false;
    if (!object.Equals(AvailableComponents, other.AvailableComponents)) return false;
    if (!object.Equals(ConnectionSettingsStatus, other.ConnectionSettingsStatus)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each field that is set, skipping defaults the same way
  /// serialization does, so messages that Equals treats as equal produce the same hash.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (InstanceUid.Length != 0) hash ^= InstanceUid.GetHashCode();
    if (SequenceNum != 0UL) hash ^= SequenceNum.GetHashCode();
    if (agentDescription_ != null) hash ^= AgentDescription.GetHashCode();
    if (Capabilities != 0UL) hash ^= Capabilities.GetHashCode();
    if (health_ != null) hash ^= Health.GetHashCode();
    if (effectiveConfig_ != null) hash ^= EffectiveConfig.GetHashCode();
    if (remoteConfigStatus_ != null) hash ^= RemoteConfigStatus.GetHashCode();
    if (packageStatuses_ != null) hash ^= PackageStatuses.GetHashCode();
    if (agentDisconnect_ != null) hash ^= AgentDisconnect.GetHashCode();
    if (Flags != 0UL) hash ^= Flags.GetHashCode();
    if (connectionSettingsRequest_ != null) hash ^= ConnectionSettingsRequest.GetHashCode();
    if (customCapabilities_ != null) hash ^= CustomCapabilities.GetHashCode();
    if (customMessage_ != null) hash ^= CustomMessage.GetHashCode();
    if (availableComponents_ != null) hash ^= AvailableComponents.GetHashCode();
    if (connectionSettingsStatus_ != null) hash ^= ConnectionSettingsStatus.GetHashCode();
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

  /// <summary>
  /// Passes the stream to the library, which calls back into InternalWriteTo through
  /// IBufferMessage.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  /// <summary>
  /// Writes fields in ascending field-number order, each as a one-byte tag followed by its payload.
  /// A tag is the field number shifted left three bits, plus the wire type. Field 1,
  /// length-delimited (type 2), gives (1 &lt;&lt; 3) | 2 = 10; field 2 as a varint (type 0) gives
  /// (2 &lt;&lt; 3) | 0 = 16.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (InstanceUid.Length != 0) {
      output.WriteRawTag(10);
      output.WriteBytes(InstanceUid);
    }
    if (SequenceNum != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(SequenceNum);
    }
    if (agentDescription_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(AgentDescription);
    }
    if (Capabilities != 0UL) {
      output.WriteRawTag(32);
      output.WriteUInt64(Capabilities);
    }
    if (health_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Health);
    }
    if (effectiveConfig_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(EffectiveConfig);
    }
    if (remoteConfigStatus_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(RemoteConfigStatus);
    }
    if (packageStatuses_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(PackageStatuses);
    }
    if (agentDisconnect_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(AgentDisconnect);
    }
    // Field 10 as a varint gives (10 << 3) | 0 = 80.
    if (Flags != 0UL) {
      output.WriteRawTag(80);
      output.WriteUInt64(Flags);
    }
    if (connectionSettingsRequest_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(ConnectionSettingsRequest);
    }
    if (customCapabilities_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(CustomCapabilities);
    }
    if (customMessage_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(CustomMessage);
    }
    if (availableComponents_ != null) {
      output.WriteRawTag(114);
      output.WriteMessage(AvailableComponents);
    }
    // Field 15 is the highest here: (15 << 3) | 2 = 122, still below 128, so every tag in this
    // message fits in one varint byte.
    if (connectionSettingsStatus_ != null) {
      output.WriteRawTag(122);
      output.WriteMessage(ConnectionSettingsStatus);
    }
    // Unknown fields are written last, after every known field, in the form they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Must mirror InternalWriteTo exactly, since the size of a nested message becomes its length
  /// prefix. Each term is one tag byte plus the payload size. For example, SequenceNum = 300 needs
  /// a two-byte varint and adds 1 + 2 = 3, and a 16-byte InstanceUid adds 1 + 1 length byte + 16 =
  /// 18.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (InstanceUid.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(InstanceUid);
    }
    if (SequenceNum != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SequenceNum);
    }
    if (agentDescription_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AgentDescription);
    }
    if (Capabilities != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Capabilities);
    }
    if (health_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Health);
    }
    if (effectiveConfig_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(EffectiveConfig);
    }
    if (remoteConfigStatus_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemoteConfigStatus);
    }
    if (packageStatuses_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PackageStatuses);
    }
    if (agentDisconnect_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AgentDisconnect);
    }
    if (Flags != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Flags);
    }
    if (connectionSettingsRequest_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnectionSettingsRequest);
    }
    if (customCapabilities_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CustomCapabilities);
    }
    if (customMessage_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CustomMessage);
    }
    if (availableComponents_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AvailableComponents);
    }
    if (connectionSettingsStatus_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnectionSettingsStatus);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Overlays other onto this message. Non-default scalars and a non-empty uid replace the current
  /// values, and present sub-messages merge recursively into the existing ones. Absent or default
  /// fields in other leave this message unchanged, and a null other is ignored entirely.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(AgentToServer other) {
    if (other == null) {
      return;
    }
    if (other.InstanceUid.Length != 0) {
      InstanceUid = other.InstanceUid;
    }
    if (other.SequenceNum != 0UL) {
      SequenceNum = other.SequenceNum;
    }
    if (other.agentDescription_ != null) {
      // Allocates an empty instance before merging, because calling MergeFrom through a null
      // property would throw. The new object is then filled from other rather than sharing other's
      // instance.
      if (agentDescription_ == null) {
        AgentDescription = new global::OpAmp.Proto.V1.AgentDescription();
      }
      AgentDescription.MergeFrom(other.AgentDescription);
    }
    if (other.Capabilities != 0UL) {
      Capabilities = other.Capabilities;
    }
    if (other.health_ != null) {
      if (health_ == null) {
        Health = new global::OpAmp.Proto.V1.ComponentHealth();
      }
      Health.MergeFrom(other.Health);
    }
    if (other.effectiveConfig_ != null) {
      if (effectiveConfig_ == null) {
        EffectiveConfig = new global::OpAmp.Proto.V1.EffectiveConfig();
      }
      EffectiveConfig.MergeFrom(other.EffectiveConfig);
    }
    if (other.remoteConfigStatus_ != null) {
      if (remoteConfigStatus_ == null) {
        RemoteConfigStatus = new global::OpAmp.Proto.V1.RemoteConfigStatus();
      }
      RemoteConfigStatus.MergeFrom(other.RemoteConfigStatus);
    }
    if (other.packageStatuses_ != null) {
      if (packageStatuses_ == null) {
        PackageStatuses = new global::OpAmp.Proto.V1.PackageStatuses();
      }
      PackageStatuses.MergeFrom(other.PackageStatuses);
    }
    if (other.agentDisconnect_ != null) {
      if (agentDisconnect_ == null) {
        AgentDisconnect = new global::OpAmp.Proto.V1.AgentDisconnect();
      }
      AgentDisconnect.MergeFrom(other.AgentDisconnect);
    }
    if (other.Flags != 0UL) {
      Flags = other.Flags;
    }
    if (other.connectionSettingsRequest_ != null) {
      if (connectionSettingsRequest_ == null) {
        ConnectionSettingsRequest = new global::OpAmp.Proto.V1.ConnectionSettingsRequest();
      }
      ConnectionSettingsRequest.MergeFrom(other.ConnectionSettingsRequest);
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
    if (other.availableComponents_ != null) {
      if (availableComponents_ == null) {
        AvailableComponents = new global::OpAmp.Proto.V1.AvailableComponents();
      }
      AvailableComponents.MergeFrom(other.AvailableComponents);
    }
    if (other.connectionSettingsStatus_ != null) {
      if (connectionSettingsStatus_ == null) {
        ConnectionSettingsStatus = new global::OpAmp.Proto.V1.ConnectionSettingsStatus();
      }
      ConnectionSettingsStatus.MergeFrom(other.ConnectionSettingsStatus);
    }
    // Combines other's unknown fields with this message's and keeps the set the library returns.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Delegates to the library, which drives InternalMergeFrom. Existing values are merged into, not
  /// cleared first, so parse into a new instance to get only the stream's contents.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of input. A later occurrence of a scalar
  /// overwrites an earlier one, while repeated occurrences of a sub-message merge into one
  /// instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    // Tag & 7 extracts the wire type, and 4 is the end-group marker in the protobuf encoding.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        // Any tag not listed below is stored in _unknownFields rather than rejected. This includes
        // a known field number sent with another wire type: field 1 as a varint has tag 8, which
        // lands here.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          InstanceUid = input.ReadBytes();
          break;
        }
        case 16: {
          SequenceNum = input.ReadUInt64();
          break;
        }
        // Reuses an existing AgentDescription, so a second occurrence in the stream merges into
        // the first instead of replacing it; the other sub-message cases below work the same way.
        case 26: {
          if (agentDescription_ == null) {
            AgentDescription = new global::OpAmp.Proto.V1.AgentDescription();
          }
          input.ReadMessage(AgentDescription);
          break;
        }
        case 32: {
          Capabilities = input.ReadUInt64();
          break;
        }
        case 42: {
          if (health_ == null) {
            Health = new global::OpAmp.Proto.V1.ComponentHealth();
          }
          input.ReadMessage(Health);
          break;
        }
        case 50: {
          if (effectiveConfig_ == null) {
            EffectiveConfig = new global::OpAmp.Proto.V1.EffectiveConfig();
          }
          input.ReadMessage(EffectiveConfig);
          break;
        }
        case 58: {
          if (remoteConfigStatus_ == null) {
            RemoteConfigStatus = new global::OpAmp.Proto.V1.RemoteConfigStatus();
          }
          input.ReadMessage(RemoteConfigStatus);
          break;
        }
        case 66: {
          if (packageStatuses_ == null) {
            PackageStatuses = new global::OpAmp.Proto.V1.PackageStatuses();
          }
          input.ReadMessage(PackageStatuses);
          break;
        }
        case 74: {
          if (agentDisconnect_ == null) {
            AgentDisconnect = new global::OpAmp.Proto.V1.AgentDisconnect();
          }
          input.ReadMessage(AgentDisconnect);
          break;
        }
        case 80: {
          Flags = input.ReadUInt64();
          break;
        }
        case 90: {
          if (connectionSettingsRequest_ == null) {
            ConnectionSettingsRequest = new global::OpAmp.Proto.V1.ConnectionSettingsRequest();
          }
          input.ReadMessage(ConnectionSettingsRequest);
          break;
        }
        case 98: {
          if (customCapabilities_ == null) {
            CustomCapabilities = new global::OpAmp.Proto.V1.CustomCapabilities();
          }
          input.ReadMessage(CustomCapabilities);
          break;
        }
        case 106: {
          if (customMessage_ == null) {
            CustomMessage = new global::OpAmp.Proto.V1.CustomMessage();
          }
          input.ReadMessage(CustomMessage);
          break;
        }
        case 114: {
          if (availableComponents_ == null) {
            AvailableComponents = new global::OpAmp.Proto.V1.AvailableComponents();
          }
          input.ReadMessage(AvailableComponents);
          break;
        }
        case 122: {
          if (connectionSettingsStatus_ == null) {
            ConnectionSettingsStatus = new global::OpAmp.Proto.V1.ConnectionSettingsStatus();
          }
          input.ReadMessage(ConnectionSettingsStatus);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
