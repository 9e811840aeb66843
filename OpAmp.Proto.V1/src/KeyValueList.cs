/*
 * Holds a repeated list of KeyValue entries and converts it to and from the protobuf wire format.
 * The list is a single field, number 1. Writing and size calculation both walk that list with one
 * shared codec, so the bytes written always match the size reported. Parsing reads tags until the
 * input ends. Each tag-10 record is appended to the list. Any other field is kept in an
 * unknown-field set, and that set is written back out after the list, so fields this type does not
 * know survive a read-then-write round trip.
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
internal sealed class KeyValueList : pb::IMessage<KeyValueList>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser per type; its factory returns an empty instance that the parser then fills
  /// through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<KeyValueList> _parser = new pb::MessageParser<KeyValueList>(() => new KeyValueList());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<KeyValueList> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by its position in the reflection file's message list, so
    // the index must track the declaration order there.
    get { return global::OpAmp.Proto.V1.AnyvalueReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public KeyValueList() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public KeyValueList(KeyValueList other) : this() {
    // Copies the list and the unknown fields, so adding to or removing from the copy's list does
    // not change the original's list.
    values_ = other.values_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public KeyValueList Clone() {
    return new KeyValueList(this);
  }

  /// <summary>Field number for the "values" field.</summary>
  public const int ValuesFieldNumber = 1;
  /// <summary>
  /// The tag 10 is (field 1 &lt;&lt; 3) | wire type 2, the length-delimited type, so each KeyValue
  /// is written as its own length-prefixed record.
  /// </summary>
  private static readonly pb::FieldCodec<global::OpAmp.Proto.V1.KeyValue> _repeated_values_codec
      = pb::FieldCodec.ForMessage(10, global::OpAmp.Proto.V1.KeyValue.Parser);
  /// <summary>
  /// Readonly and never null: callers change the contents through Values, but they cannot replace
  /// the list itself.
  /// </summary>
  private readonly pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue> values_ = new pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::OpAmp.Proto.V1.KeyValue> Values {
    get { return values_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as KeyValueList);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(KeyValueList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares element by element in order, so the same entries in a different order are unequal.
    if(!values_.Equals(other.values_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The list is always mixed into the hash, even when empty, which keeps the hash consistent
    // with Equals for two empty lists.
    hash ^= values_.GetHashCode();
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
    // Writes one tag-10 record per element; an empty list writes nothing, and unknown fields
    // follow.
    values_.WriteTo(ref output, _repeated_values_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Uses the same codec as InternalWriteTo, so this count equals the bytes that method emits;
    // nested writers rely on it for length prefixes.
    size += values_.CalculateSize(_repeated_values_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(KeyValueList other) {
    if (other == null) {
      return;
    }
    // Appends the other list's entries after the existing ones rather than replacing them, so
    // merging twice duplicates them.
    values_.Add(other.values_);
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
    // The low three bits of a tag hold the wire type, and 4 marks the end of a group, which ends
    // this message's data.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Fields with unrecognised tags are stored rather than dropped, and they are written
          // back by InternalWriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Every tag-10 occurrence appends, so values spread across several records in the input
          // end up in one list in the order they were read.
          values_.AddEntriesFrom(ref input, _repeated_values_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
