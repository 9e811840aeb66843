/*
 * Carries two ordered lists of KeyValue attributes, one under field 1 and one under field 2, and
 * converts them to and from protobuf binary form. Serialization and parsing go through the
 * library, which calls back into InternalWriteTo and InternalMergeFrom. CalculateSize mirrors the
 * writer, so the two must change together. Merging appends rather than replaces. Tags the parser
 * does not know are kept in _unknownFields and written back after the known fields.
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
internal sealed class AgentDescription : pb::IMessage<AgentDescription>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; its factory returns an empty instance for each message it parses.
  /// </summary>
  private static readonly pb::MessageParser<AgentDescription> _parser = new pb::MessageParser<AgentDescription>(() => new AgentDescription());
  /// <summary>
  /// Null until an unrecognised tag is read or merged; each user of it checks for null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<AgentDescription> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Positional lookup into the OpampReflection message list; the index must match this message's
    // place there.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentDescription() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentDescription(AgentDescription other) : this() {
    // Each list is copied through its own Clone, so adding to or removing from the copy's lists
    // leaves the source's lists unchanged.
    identifyingAttributes_ = other.identifyingAttributes_.Clone();
    nonIdentifyingAttributes_ = other.nonIdentifyingAttributes_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AgentDescription Clone() {
    return new AgentDescription(this);
  }

  /// <summary>Field number for the "identifying_attributes" field.</summary>
  public const int IdentifyingAttributesFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2); every element is written as its own
  /// length-delimited KeyValue.
  /// </summary>
  private static readonly pb::FieldCodec<global::OpAmp.Proto.V1.KeyValue> _repeated_identifyingAttributes_codec
      = pb::FieldCodec.ForMessage(10, global::OpAmp.Proto.V1.KeyValue.Parser);
  /// <summary>
  /// Readonly and never null; an empty list means no identifying attributes and writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue> identifyingAttributes_ = new pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue> IdentifyingAttributes {
    get { return identifyingAttributes_; }
  }

  /// <summary>Field number for the "non_identifying_attributes" field.</summary>
  public const int NonIdentifyingAttributesFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2 = 18).
  /// </summary>
  private static readonly pb::FieldCodec<global::OpAmp.Proto.V1.KeyValue> _repeated_nonIdentifyingAttributes_codec
      = pb::FieldCodec.ForMessage(18, global::OpAmp.Proto.V1.KeyValue.Parser);
  private readonly pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue> nonIdentifyingAttributes_ = new pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue> NonIdentifyingAttributes {
    get { return nonIdentifyingAttributes_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // Objects of any other type become null through `as` and so compare unequal.
    return Equals(other as AgentDescription);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(AgentDescription other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality is element by element and order matters. Lists [a, b] and [b, a] make the two
    // messages unequal.
    if(!identifyingAttributes_.Equals(other.identifyingAttributes_)) return false;
    if(!nonIdentifyingAttributes_.Equals(other.nonIdentifyingAttributes_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Both lists are folded into the hash even when empty, since their hashes are defined for
    // empty lists too.
    hash ^= identifyingAttributes_.GetHashCode();
    hash ^= nonIdentifyingAttributes_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Produces JSON text for debugging, also shown by DebuggerDisplay.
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
    // Field 1 is written before field 2, with unknown fields last; empty lists emit no bytes.
    identifyingAttributes_.WriteTo(ref output, _repeated_identifyingAttributes_codec);
    nonIdentifyingAttributes_.WriteTo(ref output, _repeated_nonIdentifyingAttributes_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Each list reports the total of its elements' tags, length prefixes and bodies; empty lists
    // add 0.
    size += identifyingAttributes_.CalculateSize(_repeated_identifyingAttributes_codec);
    size += nonIdentifyingAttributes_.CalculateSize(_repeated_nonIdentifyingAttributes_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(AgentDescription other) {
    if (other == null) {
      return;
    }
    // Appends other's elements after the existing ones, so merging the same message twice doubles
    // both lists.
    identifyingAttributes_.Add(other.identifyingAttributes_);
    nonIdentifyingAttributes_.Add(other.nonIdentifyingAttributes_);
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
    // Loops until ReadTag returns 0 at the end of this message's bytes.
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Unrecognised tags, or known fields with an unexpected wire type, are preserved as
          // unknown fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Appends the parsed elements to the list, keeping wire order; earlier elements are not
          // cleared.
          identifyingAttributes_.AddEntriesFrom(ref input, _repeated_identifyingAttributes_codec);
          break;
        }
        case 18: {
          // Same as above for field 2; the two lists are filled independently, whatever order
          // their tags arrive in.
          nonIdentifyingAttributes_.AddEntriesFrom(ref input, _repeated_nonIdentifyingAttributes_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
