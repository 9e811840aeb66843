/*
 * Holds a single value of one of seven kinds (string, bool, 64-bit integer, double, nested array,
 * key-value list or bytes) and converts it to and from protobuf binary form. All kinds share the
 * one object field value_, and valueCase_ records which kind it holds, so setting any property
 * replaces whatever kind was there before. Typed getters return their kind's default while another
 * kind is stored, so the Has* checks and ValueCase are how callers tell an unset value from a
 * stored default. Copying, parsing, writing, sizing, merging, equality and hashing all branch on
 * valueCase_.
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
internal sealed class AnyValue : pb::IMessage<AnyValue>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<AnyValue> _parser = new pb::MessageParser<AnyValue>(() => new AnyValue());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<AnyValue> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.AnyvalueReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AnyValue() {
  }

  /// <summary>
  /// Copies only the active kind. Strings, bools, numbers and ByteStrings are assigned as they are,
  /// while ArrayValue and KvlistValue are cloned so the copy owns its nested message. A case of
  /// None leaves the copy empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AnyValue(AnyValue other) : this() {
    switch (other.ValueCase) {
      case ValueOneofCase.StringValue:
        StringValue = other.StringValue;
        break;
      case ValueOneofCase.BoolValue:
        BoolValue = other.BoolValue;
        break;
      case ValueOneofCase.IntValue:
        IntValue = other.IntValue;
        break;
      case ValueOneofCase.DoubleValue:
        DoubleValue = other.DoubleValue;
        break;
      case ValueOneofCase.ArrayValue:
        ArrayValue = other.ArrayValue.Clone();
        break;
      case ValueOneofCase.KvlistValue:
        KvlistValue = other.KvlistValue.Clone();
        break;
      case ValueOneofCase.BytesValue:
        BytesValue = other.BytesValue;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public AnyValue Clone() {
    return new AnyValue(this);
  }

  /// <summary>Field number for the "string_value" field.</summary>
  public const int StringValueFieldNumber = 1;
  /// <summary>
  /// Reading while another kind is set yields "" rather than throwing. Setting stores the string
  /// and switches the case; a null value throws before either field changes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string StringValue {
    get { return HasStringValue ? (string) value_ : ""; }
    set {
      value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      valueCase_ = ValueOneofCase.StringValue;
    }
  }
  /// <summary>Gets whether the "string_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasStringValue {
    get { return valueCase_ == ValueOneofCase.StringValue; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "string_value" </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearStringValue() {
    if (HasStringValue) {
      ClearValue();
    }
  }

  /// <summary>Field number for the "bool_value" field.</summary>
  public const int BoolValueFieldNumber = 2;
  /// <summary>
  /// The getter unboxes value_ only under HasBoolValue, so an object of another kind is never cast
  /// to bool.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool BoolValue {
    get { return HasBoolValue ? (bool) value_ : false; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.BoolValue;
    }
  }
  /// <summary>Gets whether the "bool_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasBoolValue {
    get { return valueCase_ == ValueOneofCase.BoolValue; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "bool_value" </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearBoolValue() {
    if (HasBoolValue) {
      ClearValue();
    }
  }

  /// <summary>Field number for the "int_value" field.</summary>
  public const int IntValueFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public long IntValue {
    get { return HasIntValue ? (long) value_ : 0L; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.IntValue;
    }
  }
  /// <summary>Gets whether the "int_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasIntValue {
    get { return valueCase_ == ValueOneofCase.IntValue; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "int_value" </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearIntValue() {
    if (HasIntValue) {
      ClearValue();
    }
  }

  /// <summary>Field number for the "double_value" field.</summary>
  public const int DoubleValueFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double DoubleValue {
    get { return HasDoubleValue ? (double) value_ : 0D; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.DoubleValue;
    }
  }
  /// <summary>Gets whether the "double_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasDoubleValue {
    get { return valueCase_ == ValueOneofCase.DoubleValue; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "double_value" </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearDoubleValue() {
    if (HasDoubleValue) {
      ClearValue();
    }
  }

  /// <summary>Field number for the "array_value" field.</summary>
  public const int ArrayValueFieldNumber = 5;
  /// <summary>
  /// Unlike the scalar kinds, null may be assigned here; it sets the case to None and so empties
  /// the value. The getter returns null whenever another kind is active.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.ArrayValue ArrayValue {
    get { return valueCase_ == ValueOneofCase.ArrayValue ? (global::OpAmp.Proto.V1.ArrayValue) value_ : null; }
    set {
      value_ = value;
      valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ArrayValue;
    }
  }

  /// <summary>Field number for the "kvlist_value" field.</summary>
  public const int KvlistValueFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.KeyValueList KvlistValue {
    get { return valueCase_ == ValueOneofCase.KvlistValue ? (global::OpAmp.Proto.V1.KeyValueList) value_ : null; }
    set {
      value_ = value;
      valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.KvlistValue;
    }
  }

  /// <summary>Field number for the "bytes_value" field.</summary>
  public const int BytesValueFieldNumber = 7;
  /// <summary>
  /// Returns ByteString.Empty while another kind is active, and assigning null throws, as with
  /// StringValue.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString BytesValue {
    get { return HasBytesValue ? (pb::ByteString) value_ : pb::ByteString.Empty; }
    set {
      value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      valueCase_ = ValueOneofCase.BytesValue;
    }
  }
  /// <summary>Gets whether the "bytes_value" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasBytesValue {
    get { return valueCase_ == ValueOneofCase.BytesValue; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "bytes_value" </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearBytesValue() {
    if (HasBytesValue) {
      ClearValue();
    }
  }

  /// <summary>
  /// Boxed storage for whichever kind valueCase_ names. It is null exactly when the case is None,
  /// because the constructor, ClearValue and the setters keep the two fields in step.
  /// </summary>
  private object value_;
  /// <summary>Enum of possible cases for the "value" oneof.</summary>
  public enum ValueOneofCase {
    /// <summary>
    /// Each nonzero member equals the field number of its kind, for example IntValue = 3 matches
    /// IntValueFieldNumber. None (0) means nothing is stored.
    /// </summary>
    None = 0,
    StringValue = 1,
    BoolValue = 2,
    IntValue = 3,
    DoubleValue = 4,
    ArrayValue = 5,
    KvlistValue = 6,
    BytesValue = 7,
  }
  private ValueOneofCase valueCase_ = ValueOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ValueOneofCase ValueCase {
    get { return valueCase_; }
  }

  /// <summary>
  /// Resets to the empty state by dropping the case and the boxed value together, so no getter can
  /// see a stale object.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearValue() {
    valueCase_ = ValueOneofCase.None;
    value_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as AnyValue);
  }

  /// <summary>
  /// Compares every typed getter, each of which gives a default while its kind is inactive, then
  /// compares ValueCase. Without that final check, a value holding IntValue 0 would equal an empty
  /// one, since both getters return 0L.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(AnyValue other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (StringValue != other.StringValue) return false;
    if (BoolValue != other.BoolValue) return false;
    if (IntValue != other.IntValue) return false;
    // Compares the raw bit patterns of the doubles, so NaN equals NaN and 0.0 differs from -0.0,
    // unlike the == operator.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DoubleValue, other.DoubleValue)) return false;
    if (!object.Equals(ArrayValue, other.ArrayValue)) return false;
    if (!object.Equals(KvlistValue, other.KvlistValue)) return false;
    if (BytesValue != other.BytesValue) return false;
    if (ValueCase != other.ValueCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Mixes in only the active kind's hash and then the case number itself. An empty value hashes to
  /// 1 ^ 0 = 1, while a stored false gives 1 ^ 0 ^ 2 = 3 because false hashes to 0, so the two stay
  /// distinct.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (HasStringValue) hash ^= StringValue.GetHashCode();
    if (HasBoolValue) hash ^= BoolValue.GetHashCode();
    if (HasIntValue) hash ^= IntValue.GetHashCode();
    if (HasDoubleValue) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DoubleValue);
    if (valueCase_ == ValueOneofCase.ArrayValue) hash ^= ArrayValue.GetHashCode();
    if (valueCase_ == ValueOneofCase.KvlistValue) hash ^= KvlistValue.GetHashCode();
    if (HasBytesValue) hash ^= BytesValue.GetHashCode();
    hash ^= (int) valueCase_;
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

  /// <summary>
  /// At most one branch runs, because only one kind is active. Unlike plain scalar fields, a stored
  /// default such as 0 or "" is still written, so a reader learns which kind was chosen.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasStringValue) {
      output.WriteRawTag(10);
      output.WriteString(StringValue);
    }
    if (HasBoolValue) {
      output.WriteRawTag(16);
      output.WriteBool(BoolValue);
    }
    if (HasIntValue) {
      output.WriteRawTag(24);
      output.WriteInt64(IntValue);
    }
    // Tag 33 is field 4 with wire type 1, a fixed 64-bit value: (4 << 3) | 1 = 33.
    if (HasDoubleValue) {
      output.WriteRawTag(33);
      output.WriteDouble(DoubleValue);
    }
    if (valueCase_ == ValueOneofCase.ArrayValue) {
      output.WriteRawTag(42);
      output.WriteMessage(ArrayValue);
    }
    if (valueCase_ == ValueOneofCase.KvlistValue) {
      output.WriteRawTag(50);
      output.WriteMessage(KvlistValue);
    }
    if (HasBytesValue) {
      output.WriteRawTag(58);
      output.WriteBytes(BytesValue);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Mirrors InternalWriteTo. A bool costs one tag byte plus a one-byte varint, and a double costs
  /// one tag byte plus 8 fixed bytes, so a stored double always adds 9.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasStringValue) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(StringValue);
    }
    if (HasBoolValue) {
      size += 1 + 1;
    }
    if (HasIntValue) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(IntValue);
    }
    if (HasDoubleValue) {
      size += 1 + 8;
    }
    if (valueCase_ == ValueOneofCase.ArrayValue) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArrayValue);
    }
    if (valueCase_ == ValueOneofCase.KvlistValue) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(KvlistValue);
    }
    if (HasBytesValue) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(BytesValue);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Takes other's kind whenever other has one set, discarding whatever kind this value held. If
  /// both hold ArrayValue, or both hold KvlistValue, the nested messages merge instead. An other
  /// whose case is None changes only the unknown fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(AnyValue other) {
    if (other == null) {
      return;
    }
    switch (other.ValueCase) {
      case ValueOneofCase.StringValue:
        StringValue = other.StringValue;
        break;
      case ValueOneofCase.BoolValue:
        BoolValue = other.BoolValue;
        break;
      case ValueOneofCase.IntValue:
        IntValue = other.IntValue;
        break;
      case ValueOneofCase.DoubleValue:
        DoubleValue = other.DoubleValue;
        break;
      case ValueOneofCase.ArrayValue:
        // The getter returns null while this value holds another kind, so a new empty array is
        // created, and assigning it also switches the case away from the old kind.
        if (ArrayValue == null) {
          ArrayValue = new global::OpAmp.Proto.V1.ArrayValue();
        }
        ArrayValue.MergeFrom(other.ArrayValue);
        break;
      case ValueOneofCase.KvlistValue:
        if (KvlistValue == null) {
          KvlistValue = new global::OpAmp.Proto.V1.KeyValueList();
        }
        KvlistValue.MergeFrom(other.KvlistValue);
        break;
      case ValueOneofCase.BytesValue:
        BytesValue = other.BytesValue;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  /// <summary>
  /// Reads tags until 0 at the end of input. Each recognised tag sets its kind, so when several
  /// kinds appear in one stream the last one read wins.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          StringValue = input.ReadString();
          break;
        }
        case 16: {
          BoolValue = input.ReadBool();
          break;
        }
        case 24: {
          IntValue = input.ReadInt64();
          break;
        }
        case 33: {
          DoubleValue = input.ReadDouble();
          break;
        }
        // Builds into a fresh instance, seeded from the current array only when this value already
        // holds one. Repeated array fields therefore merge, while a different earlier kind is
        // replaced, and the final assignment also sets the case.
        case 42: {
          global::OpAmp.Proto.V1.ArrayValue subBuilder = new global::OpAmp.Proto.V1.ArrayValue();
          if (valueCase_ == ValueOneofCase.ArrayValue) {
            subBuilder.MergeFrom(ArrayValue);
          }
          input.ReadMessage(subBuilder);
          ArrayValue = subBuilder;
          break;
        }
        case 50: {
          global::OpAmp.Proto.V1.KeyValueList subBuilder = new global::OpAmp.Proto.V1.KeyValueList();
          if (valueCase_ == ValueOneofCase.KvlistValue) {
            subBuilder.MergeFrom(KvlistValue);
          }
          input.ReadMessage(subBuilder);
          KvlistValue = subBuilder;
          break;
        }
        case 58: {
          BytesValue = input.ReadBytes();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
