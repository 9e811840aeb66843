/*
 * Defines a protocol buffer message pairing a string key with an optional nested AnyValue, and
 * converts it to and from the wire format. The key follows the string rules: it is never null, and
 * empty means absent. The value follows the message rules: null means absent, and both merging and
 * re-reading merge into an existing instance instead of replacing it. Fields with unrecognised
 * tags are kept in _unknownFields while parsing and written back out.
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
internal sealed class KeyValue : pb::IMessage<KeyValue>
    , pb::IBufferMessage
{
  /// <summary>
  /// A single parser is shared by all callers, and its factory gives each parse a fresh empty
  /// instance.
  /// </summary>
  private static readonly pb::MessageParser<KeyValue> _parser = new pb::MessageParser<KeyValue>(() => new KeyValue());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<KeyValue> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Unlike the other messages here, this descriptor comes from AnyvalueReflection. The index has
    // to match the message order there.
    get { return global::OpAmp.Proto.V1.AnyvalueReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public KeyValue() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public KeyValue(KeyValue other) : this() {
    // The immutable key string can be shared. The value is copied through AnyValue.Clone, and an
    // absent value stays null.
    key_ = other.key_;
    value_ = other.value_ != null ? other.value_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public KeyValue Clone() {
    return new KeyValue(this);
  }

  /// <summary>Field number for the "key" field.</summary>
  public const int KeyFieldNumber = 1;
  /// <summary>
  /// The empty default means that without a key, field 1 writes zero bytes.
  /// </summary>
  private string key_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Key {
    get { return key_; }
    set {
      // Null is refused here (CheckNotNull throws), which keeps the Length checks below valid.
      key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "value" field.</summary>
  public const int ValueFieldNumber = 2;
  /// <summary>
  /// Null means the value is absent: it is not written, sized or hashed.
  /// </summary>
  private global::OpAmp.Proto.V1.AnyValue value_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.AnyValue Value {
    get { return value_; }
    set {
      // Null is accepted here and clears the value, unlike the Key setter.
      value_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as KeyValue);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(KeyValue other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Key != other.Key) return false;
    // object.Equals handles null on either side, so two absent values are equal and an absent
    // value never matches a present one.
    if (!object.Equals(Value, other.Value)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Each present part is XORed into a start of 1. A KeyValue with an empty key and no value
    // hashes as 1, plus any unknown fields.
    if (Key.Length != 0) hash ^= Key.GetHashCode();
    if (value_ != null) hash ^= Value.GetHashCode();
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
    if (Key.Length != 0) {
      // Tag 10 is field 1, length-delimited: (1 << 3) | 2.
      output.WriteRawTag(10);
      output.WriteString(Key);
    }
    if (value_ != null) {
      // Tag 18 is field 2, length-delimited: (2 << 3) | 2.
      output.WriteRawTag(18);
      // WriteMessage writes the nested value's length first and then its bytes.
      output.WriteMessage(Value);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Key.Length != 0) {
      // Key "id" costs 1 tag byte + 1 length byte + 2 = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
    }
    if (value_ != null) {
      // ComputeMessageSize already includes the length prefix. A value that encodes to 6 bytes
      // adds 1 + 1 + 6 = 8.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Value);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(KeyValue other) {
    if (other == null) {
      return;
    }
    // An empty key in other does not overwrite this key, so a merge cannot clear it.
    if (other.Key.Length != 0) {
      Key = other.Key;
    }
    if (other.value_ != null) {
      // An existing value is merged into rather than replaced, so its parts missing from other are
      // kept.
      if (value_ == null) {
        Value = new global::OpAmp.Proto.V1.AnyValue();
      }
      Value.MergeFrom(other.Value);
    }
    // The unknown fields of both messages are combined.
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
    // ReadTag returns 0 when this message's input is used up, and that ends the loop.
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
          // A repeated key field overwrites, so the last occurrence wins.
          Key = input.ReadString();
          break;
        }
        case 18: {
          // A repeated value field does not reset: each later occurrence is merged into the same
          // AnyValue instance.
          if (value_ == null) {
            Value = new global::OpAmp.Proto.V1.AnyValue();
          }
          input.ReadMessage(Value);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
