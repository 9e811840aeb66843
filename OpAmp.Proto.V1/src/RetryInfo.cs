/*
 * Holds one unsigned 64-bit count of nanoseconds as a Protocol Buffers message and converts it to
 * and from the binary wire format through the Google.Protobuf runtime. WriteTo and
 * MergeFrom(CodedInputStream) hand the work to the runtime, which calls back into InternalWriteTo
 * and InternalMergeFrom. CalculateSize must agree byte for byte with what InternalWriteTo emits.
 * Fields the reader does not recognise are kept in _unknownFields and written back after the known
 * field, so parsing and then writing preserves them. A value of zero counts as unset and is never
 * written.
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
internal sealed class RetryInfo : pb::IMessage<RetryInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared by every caller; its factory gives each parse a fresh empty instance, so
  /// parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<RetryInfo> _parser = new pb::MessageParser<RetryInfo>(() => new RetryInfo());
  /// <summary>
  /// Stays null until an unrecognised field is read or merged in; every method that touches it
  /// checks for null or passes it to a runtime helper that accepts null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<RetryInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor by its position in the file-level descriptor's list of
    // message types.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RetryInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RetryInfo(RetryInfo other) : this() {
    // Copies the number and clones the unknown-field set, so later edits to either message leave
    // the other unchanged.
    retryAfterNanoseconds_ = other.retryAfterNanoseconds_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public RetryInfo Clone() {
    return new RetryInfo(this);
  }

  /// <summary>Field number for the "retry_after_nanoseconds" field.</summary>
  public const int RetryAfterNanosecondsFieldNumber = 1;
  /// <summary>
  /// Zero serves as the unset value: InternalWriteTo and CalculateSize skip it, GetHashCode ignores
  /// it, and MergeFrom does not copy it.
  /// </summary>
  private ulong retryAfterNanoseconds_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong RetryAfterNanoseconds {
    get { return retryAfterNanoseconds_; }
    set {
      retryAfterNanoseconds_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as RetryInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(RetryInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the value first, then the unknown fields, so two messages with the same value but
    // different unrecognised data are unequal.
    if (RetryAfterNanoseconds != other.RetryAfterNanoseconds) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Only a non-zero value contributes, so an instance with value 0 and no unknown fields hashes
    // to exactly 1.
    if (RetryAfterNanoseconds != 0UL) hash ^= RetryAfterNanoseconds.GetHashCode();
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
    // Tag 8 is field 1 with wire type 0 (varint), from (1 << 3) | 0. Skipping zero means an unset
    // message writes no bytes for this field.
    if (RetryAfterNanoseconds != 0UL) {
      output.WriteRawTag(8);
      output.WriteUInt64(RetryAfterNanoseconds);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (RetryAfterNanoseconds != 0UL) {
      // One tag byte plus the varint length of the value; for example 300 needs two varint bytes,
      // giving a size of 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(RetryAfterNanoseconds);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(RetryInfo other) {
    if (other == null) {
      return;
    }
    // Only a non-zero value overwrites, so merging can never reset this field back to 0.
    if (other.RetryAfterNanoseconds != 0UL) {
      RetryAfterNanoseconds = other.RetryAfterNanoseconds;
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
    // ReadTag returns 0 at the end of the current message or input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Any other tag, including field 1 sent with a different wire type (and so a different
          // tag), is stored rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // If field 1 appears more than once, the last value read wins.
          RetryAfterNanoseconds = input.ReadUInt64();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
