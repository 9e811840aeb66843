/*
 * Defines a protocol buffer message holding an ordered list of Header messages as one repeated
 * field, and converts it to and from the wire format. A single static codec for tag 10 is used for
 * writing, sizing and parsing, which keeps those three consistent. Each element is written as its
 * own tag-10 record, and parsing appends one element per record, so order is kept and duplicate
 * keys are allowed. MergeFrom appends the other list instead of replacing this one, and
 * unrecognised fields are kept.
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
internal sealed class Headers : pb::IMessage<Headers>
    , pb::IBufferMessage
{
  /// <summary>
  /// A single parser is shared by all callers, and its factory gives each parse a fresh empty
  /// instance.
  /// </summary>
  private static readonly pb::MessageParser<Headers> _parser = new pb::MessageParser<Headers>(() => new Headers());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Headers> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by its position in the file descriptor's message list, so this index
    // has to match that list's order.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Headers() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Headers(Headers other) : this() {
    // The copy gets its own list instance, so adding or removing entries in one list leaves the
    // other unchanged.
    headers_ = other.headers_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Headers Clone() {
    return new Headers(this);
  }

  /// <summary>Field number for the "headers" field.</summary>
  public const int Headers_FieldNumber = 1;
  /// <summary>
  /// The codec ties field tag 10 (field 1, length-delimited) to Header.Parser. It encodes elements
  /// when writing and builds them when reading.
  /// </summary>
  private static readonly pb::FieldCodec<global::OpAmp.Proto.V1.Header> _repeated_headers_codec
      = pb::FieldCodec.ForMessage(10, global::OpAmp.Proto.V1.Header.Parser);
  /// <summary>
  /// The list is readonly and never null, and there is no setter. Callers change the contents in
  /// place through Headers_.
  /// </summary>
  private readonly pbc::RepeatedField<global::OpAmp.Proto.V1.Header> headers_ = new pbc::RepeatedField<global::OpAmp.Proto.V1.Header>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::OpAmp.Proto.V1.Header> Headers_ {
    get { return headers_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Headers);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Headers other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares element by element in order, so [a, b] and [b, a] are not
    // equal.
    if(!headers_.Equals(other.headers_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in, whether or not the list is empty, and it agrees with the
    // list's order-sensitive Equals.
    hash ^= headers_.GetHashCode();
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
    // An empty list writes nothing. Otherwise each element is written as tag 10, then its length,
    // then its bytes.
    headers_.WriteTo(ref output, _repeated_headers_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    // Each element costs one tag byte plus its length prefix plus its bytes. Two headers of 5
    // bytes each give (1 + 1 + 5) × 2 = 14.
    size += headers_.CalculateSize(_repeated_headers_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Headers other) {
    if (other == null) {
      return;
    }
    // Merging appends rather than replacing or de-duplicating. A list of 3 merged with a list of 2
    // holds 5 entries, the other message's entries last.
    headers_.Add(other.headers_);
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
    // Wire type 4 (low three bits) closes a group, so parsing stops at it.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Unrecognised tags are stored whole so they can be written back out.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each tag-10 record appends one parsed Header, so records spread through the input end
          // up in the order they were read.
          headers_.AddEntriesFrom(ref input, _repeated_headers_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
