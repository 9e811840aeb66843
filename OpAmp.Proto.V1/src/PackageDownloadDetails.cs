/*
 * Carries two double-precision measurements of a download in progress, a percentage and a rate in
 * bytes per second, as a protobuf message. WriteTo leads to InternalWriteTo, which writes each
 * non-zero value as a one-byte tag followed by eight fixed bytes. CalculateSize mirrors this with
 * a constant nine bytes per present field. Parsing runs through InternalMergeFrom, which keeps
 * unrecognised tags in _unknownFields for later re-serialisation. Equality and hashing compare the
 * doubles by bit pattern rather than with ==.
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
internal sealed class PackageDownloadDetails : pb::IMessage<PackageDownloadDetails>
    , pb::IBufferMessage
{
  /// <summary>
  /// Each parse starts from a fresh empty instance created by this factory.
  /// </summary>
  private static readonly pb::MessageParser<PackageDownloadDetails> _parser = new pb::MessageParser<PackageDownloadDetails>(() => new PackageDownloadDetails());
  /// <summary>
  /// Stays null until input contains a tag this type does not handle. Those fields are then kept
  /// and written back after the known ones.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PackageDownloadDetails> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Selects the descriptor by position in the reflection data's message list, so the index must
    // match this message's place there.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[30]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageDownloadDetails() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageDownloadDetails(PackageDownloadDetails other) : this() {
    // Both values are plain doubles, so copying the fields is a full copy. Only the unknown-field
    // set needs its own Clone.
    downloadPercent_ = other.downloadPercent_;
    downloadBytesPerSecond_ = other.downloadBytesPerSecond_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageDownloadDetails Clone() {
    return new PackageDownloadDetails(this);
  }

  /// <summary>Field number for the "download_percent" field.</summary>
  public const int DownloadPercentFieldNumber = 1;
  /// <summary>
  /// No range check is applied. Any double is stored as given, including negative, NaN or infinite
  /// values.
  /// </summary>
  private double downloadPercent_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double DownloadPercent {
    get { return downloadPercent_; }
    set {
      downloadPercent_ = value;
    }
  }

  /// <summary>Field number for the "download_bytes_per_second" field.</summary>
  public const int DownloadBytesPerSecondFieldNumber = 2;
  private double downloadBytesPerSecond_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double DownloadBytesPerSecond {
    get { return downloadBytesPerSecond_; }
    set {
      downloadBytesPerSecond_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PackageDownloadDetails);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PackageDownloadDetails other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The bitwise comparison treats NaN as equal to NaN, which == would not. It also treats 0.0
    // and -0.0 as different values.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DownloadPercent, other.DownloadPercent)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DownloadBytesPerSecond, other.DownloadBytesPerSecond)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Uses the same bitwise comparer as Equals, so two instances that compare equal also produce
    // the same hash.
    if (DownloadPercent != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DownloadPercent);
    if (DownloadBytesPerSecond != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DownloadBytesPerSecond);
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
    // Zero counts as unset and is not written. -0.0 also fails the != 0D test, so it is omitted as
    // well and reads back as 0.0.
    if (DownloadPercent != 0D) {
      // Tag 9 is field 1 with wire type 1, the fixed 64-bit type: (1 << 3) | 1. Tag 17 below is (2
      // << 3) | 1 for field 2.
      output.WriteRawTag(9);
      output.WriteDouble(DownloadPercent);
    }
    if (DownloadBytesPerSecond != 0D) {
      output.WriteRawTag(17);
      output.WriteDouble(DownloadBytesPerSecond);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (DownloadPercent != 0D) {
      // One byte of tag plus eight bytes for the double. With both fields set, for example, the
      // size is 18 bytes before any unknown fields.
      size += 1 + 8;
    }
    if (DownloadBytesPerSecond != 0D) {
      size += 1 + 8;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PackageDownloadDetails other) {
    if (other == null) {
      return;
    }
    // Only non-zero values are copied, so merging cannot clear a value back to zero.
    if (other.DownloadPercent != 0D) {
      DownloadPercent = other.DownloadPercent;
    }
    if (other.DownloadBytesPerSecond != 0D) {
      DownloadBytesPerSecond = other.DownloadBytesPerSecond;
    }
    // Unknown fields from both messages are combined.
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
    // The low three bits are the wire type. Type 4 closes an enclosing group, so parsing returns
    // and leaves that group to the caller.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Unhandled tags are preserved instead of failing. For example, field 1 sent as a varint
          // (tag 8) ends up here, because only tag 9 is matched.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 9: {
          // If a field appears more than once, the last value read wins.
          DownloadPercent = input.ReadDouble();
          break;
        }
        case 17: {
          DownloadBytesPerSecond = input.ReadDouble();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
