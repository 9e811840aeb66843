/*
 * Wraps a list of strings as a protobuf message with one repeated field and converts it to and
 * from the protobuf wire format. The list is exposed only through a getter, so callers change it
 * in place instead of replacing it. Writing, size counting and reading all pass the same string
 * codec for field 1, which keeps the three in agreement. Merging from another message or from
 * input appends to the list rather than replacing it, so the same entry can appear more than once.
 * Tags not handled here are kept as unknown fields and written back out.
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
internal sealed class CustomCapabilities : pb::IMessage<CustomCapabilities>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CustomCapabilities> _parser = new pb::MessageParser<CustomCapabilities>(() => new CustomCapabilities());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<CustomCapabilities> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[35]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CustomCapabilities() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CustomCapabilities(CustomCapabilities other) : this() {
    // The list is cloned so that adding to the copy leaves the source unchanged; the string
    // entries themselves are immutable and can be shared.
    capabilities_ = other.capabilities_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CustomCapabilities Clone() {
    return new CustomCapabilities(this);
  }

  /// <summary>Field number for the "capabilities" field.</summary>
  public const int CapabilitiesFieldNumber = 1;
  /// <summary>
  /// Codec for field 1 using tag 10, which is (1 &lt;&lt; 3) | 2 for a length-delimited value; each
  /// string is written as its own tagged entry.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_capabilities_codec
      = pb::FieldCodec.ForString(10);
  /// <summary>
  /// Readonly and created with the instance, so it is never null and no method needs a null check.
  /// </summary>
  private readonly pbc::RepeatedField<string> capabilities_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> Capabilities {
    get { return capabilities_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as CustomCapabilities);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(CustomCapabilities other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality compares entries one by one in order, so the same strings in a different order
    // make the messages unequal.
    if(!capabilities_.Equals(other.capabilities_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is mixed in even when the list is empty, unlike the default-skipping of
    // single-value fields in the other messages.
    hash ^= capabilities_.GetHashCode();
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
    // Writes one tag and length-prefixed string per entry; an empty list writes no bytes.
    capabilities_.WriteTo(ref output, _repeated_capabilities_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Counts the tag, length prefix and bytes of every entry through the same codec, so the total
    // matches what InternalWriteTo writes.
    size += capabilities_.CalculateSize(_repeated_capabilities_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(CustomCapabilities other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Appends the source's entries after the existing ones: merging a source holding [a] into [a,
    // b] gives [a, b, a].
    capabilities_.Add(other.capabilities_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Adds parsed entries to whatever the list already holds.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    // Wire type 4 closes an enclosing group; parsing of this message ends there.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Tags other than 10, including field 1 with a different wire type, are kept as unknown
          // fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each occurrence of tag 10 adds one string, so entries spread across the input are
          // gathered in the order they appear.
          capabilities_.AddEntriesFrom(ref input, _repeated_capabilities_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
