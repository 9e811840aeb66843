/*
 * Carries a string-keyed map of PackageAvailable values plus one hash held as raw bytes, and
 * converts them to and from the protobuf wire format. Output flows WriteTo → WriteRawMessage →
 * InternalWriteTo. Input flows through Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom. Both paths pass unrecognised fields through _unknownFields. An empty
 * AllPackagesHash is treated as absent when writing, sizing, hashing and merging. The map is
 * always processed and simply contributes nothing when it is empty.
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
internal sealed class PackagesAvailable : pb::IMessage<PackagesAvailable>
    , pb::IBufferMessage
{
  /// <summary>
  /// Parser built on a factory for blank instances; each parse fills a new instance through
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<PackagesAvailable> _parser = new pb::MessageParser<PackagesAvailable>(() => new PackagesAvailable());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PackagesAvailable> Parser { get { return _parser; } }

  /// <summary>
  /// Selects this message's descriptor by its position in the shared file descriptor's message
  /// list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackagesAvailable() {
  }

  /// <summary>
  /// The map gets its own copy, so the two messages can add or remove keys independently. The
  /// immutable hash is shared as is.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackagesAvailable(PackagesAvailable other) : this() {
    packages_ = other.packages_.Clone();
    allPackagesHash_ = other.allPackagesHash_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackagesAvailable Clone() {
    return new PackagesAvailable(this);
  }

  /// <summary>Field number for the "packages" field.</summary>
  public const int PackagesFieldNumber = 1;
  /// <summary>
  /// Map entries use this codec. Each entry is one length-delimited record under tag 10. The record
  /// holds the string key under tag 10 and the PackageAvailable under tag 18 (2 &lt;&lt; 3 | 2 =
  /// 18).
  /// </summary>
  private static readonly pbc::MapField<string, global::OpAmp.Proto.V1.PackageAvailable>.Codec _map_packages_codec
      = new pbc::MapField<string, global::OpAmp.Proto.V1.PackageAvailable>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::OpAmp.Proto.V1.PackageAvailable.Parser), 10);
  private readonly pbc::MapField<string, global::OpAmp.Proto.V1.PackageAvailable> packages_ = new pbc::MapField<string, global::OpAmp.Proto.V1.PackageAvailable>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<string, global::OpAmp.Proto.V1.PackageAvailable> Packages {
    get { return packages_; }
  }

  /// <summary>Field number for the "all_packages_hash" field.</summary>
  public const int AllPackagesHashFieldNumber = 2;
  /// <summary>
  /// Empty by default, not null. A Length of 0 is what every method here reads as not set.
  /// </summary>
  private pb::ByteString allPackagesHash_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString AllPackagesHash {
    get { return allPackagesHash_; }
    set {
      allPackagesHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PackagesAvailable);
  }

  /// <summary>
  /// Equality needs matching map entries, equal hash bytes and equal unknown fields. The two
  /// reference checks settle the null and same-instance cases first.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PackagesAvailable other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!Packages.Equals(other.Packages)) return false;
    if (AllPackagesHash != other.AllPackagesHash) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Seeded with 1 and combined by XOR. The hash is left out when empty, so a message holding an
  /// empty hash and a new one hash alike, just as Equals treats them alike.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= Packages.GetHashCode();
    if (AllPackagesHash.Length != 0) hash ^= AllPackagesHash.GetHashCode();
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
  /// On the wire, the map entries come first. The hash follows under tag 18 when it is non-empty,
  /// and unknown fields come last.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    packages_.WriteTo(ref output, _map_packages_codec);
    if (AllPackagesHash.Length != 0) {
      output.WriteRawTag(18);
      output.WriteBytes(AllPackagesHash);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Must add up exactly what InternalWriteTo emits. For a 20-byte hash, that is 1 tag byte + 1
  /// length byte + 20 = 22, on top of the map's size.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    size += packages_.CalculateSize(_map_packages_codec);
    if (AllPackagesHash.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(AllPackagesHash);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Entries from other are merged in by key, and duplicates are overwritten. The hash is taken
  /// only when other's hash is non-empty, so an empty one cannot erase it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PackagesAvailable other) {
    if (other == null) {
      return;
    }
    packages_.MergeFrom(other.packages_);
    if (other.AllPackagesHash.Length != 0) {
      AllPackagesHash = other.AllPackagesHash;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  /// <summary>
  /// The loop ends when ReadTag returns 0. Tag 10 adds a map entry, tag 18 replaces the hash, and
  /// any other tag is stored in _unknownFields.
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
          packages_.AddEntriesFrom(ref input, _map_packages_codec);
          break;
        }
        case 18: {
          // If field 2 appears more than once, only the last value read is kept.
          AllPackagesHash = input.ReadBytes();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
