/*
 * Carries a string-keyed map of PackageStatus values, a server-provided hash held as raw bytes,
 * and an error message, and converts them to and from the protobuf wire format. Writing runs
 * WriteTo → WriteRawMessage → InternalWriteTo. Reading runs through Parser or
 * MergeFrom(CodedInputStream), then ReadRawMessage, then InternalMergeFrom, which dispatches on
 * wire tags and keeps unrecognised fields in _unknownFields so they are written back out. An empty
 * hash or an empty error message counts as unset: it is not written, not hashed, and does not
 * overwrite a value in MergeFrom. CalculateSize applies the same conditions as InternalWriteTo, so
 * a length prefix matches the bytes that follow.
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
internal sealed class PackageStatuses : pb::IMessage<PackageStatuses>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory hands each parse a new empty instance, so every parsed message
  /// starts from defaults.
  /// </summary>
  private static readonly pb::MessageParser<PackageStatuses> _parser = new pb::MessageParser<PackageStatuses>(() => new PackageStatuses());
  /// <summary>
  /// Collects fields whose tags InternalMergeFrom does not recognise. It stays null until the first
  /// such field arrives, and its contents are written back after the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PackageStatuses> Parser { get { return _parser; } }

  /// <summary>
  /// Picks this message's entry by position from the shared file descriptor, so the index has to
  /// stay aligned with the order of messages there.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[28]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageStatuses() {
  }

  /// <summary>
  /// Used by Clone. The map is cloned so that keys added or removed on the copy do not show up in
  /// the source. The ByteString and string are immutable and can be shared as they are.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageStatuses(PackageStatuses other) : this() {
    packages_ = other.packages_.Clone();
    serverProvidedAllPackagesHash_ = other.serverProvidedAllPackagesHash_;
    errorMessage_ = other.errorMessage_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageStatuses Clone() {
    return new PackageStatuses(this);
  }

  /// <summary>Field number for the "packages" field.</summary>
  public const int PackagesFieldNumber = 1;
  /// <summary>
  /// Each map entry travels as its own record under tag 10 (field 1, wire type 2: 1 &lt;&lt; 3 | 2
  /// = 10). Inside a record, the key uses tag 10 and the PackageStatus value uses tag 18 (2
  /// &lt;&lt; 3 | 2). A record with no key reads as the empty string.
  /// </summary>
  private static readonly pbc::MapField<string, global::OpAmp.Proto.V1.PackageStatus>.Codec _map_packages_codec
      = new pbc::MapField<string, global::OpAmp.Proto.V1.PackageStatus>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForMessage(18, global::OpAmp.Proto.V1.PackageStatus.Parser), 10);
  /// <summary>
  /// The field is readonly and is never null, so callers change entries through Packages instead of
  /// swapping the map.
  /// </summary>
  private readonly pbc::MapField<string, global::OpAmp.Proto.V1.PackageStatus> packages_ = new pbc::MapField<string, global::OpAmp.Proto.V1.PackageStatus>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<string, global::OpAmp.Proto.V1.PackageStatus> Packages {
    get { return packages_; }
  }

  /// <summary>Field number for the "server_provided_all_packages_hash" field.</summary>
  public const int ServerProvidedAllPackagesHashFieldNumber = 2;
  /// <summary>
  /// Starts as ByteString.Empty rather than null, so the Length checks elsewhere need no null test.
  /// The setter rejects null through CheckNotNull.
  /// </summary>
  private pb::ByteString serverProvidedAllPackagesHash_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString ServerProvidedAllPackagesHash {
    get { return serverProvidedAllPackagesHash_; }
    set {
      serverProvidedAllPackagesHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "error_message" field.</summary>
  public const int ErrorMessageFieldNumber = 3;
  /// <summary>
  /// Follows the same rule as the hash: the empty string means unset, and the setter refuses null.
  /// </summary>
  private string errorMessage_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string ErrorMessage {
    get { return errorMessage_; }
    set {
      errorMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PackageStatuses);
  }

  /// <summary>
  /// Compares field by field. The map compares its entries, and ByteString's != compares contents.
  /// Unknown fields must match as well, so two messages that differ only in unrecognised data are
  /// unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PackageStatuses other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!Packages.Equals(other.Packages)) return false;
    if (ServerProvidedAllPackagesHash != other.ServerProvidedAllPackagesHash) return false;
    if (ErrorMessage != other.ErrorMessage) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// XORs the hash codes of non-empty fields into a seed of 1. Skipping empty values keeps the
  /// result consistent with Equals, where an empty field and a default field are equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= Packages.GetHashCode();
    if (ServerProvidedAllPackagesHash.Length != 0) hash ^= ServerProvidedAllPackagesHash.GetHashCode();
    if (ErrorMessage.Length != 0) hash ^= ErrorMessage.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Renders the message as diagnostic JSON, which the DebuggerDisplay attribute also shows in the
  /// debugger.
  /// </summary>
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
  /// Emits fields in field-number order: first the map entries, then the hash under tag 18 (field
  /// 2, length-delimited), then the error message under tag 26 (3 &lt;&lt; 3 | 2). The hash and
  /// message are written only when non-empty, and any preserved unknown fields come last.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    packages_.WriteTo(ref output, _map_packages_codec);
    if (ServerProvidedAllPackagesHash.Length != 0) {
      output.WriteRawTag(18);
      output.WriteBytes(ServerProvidedAllPackagesHash);
    }
    if (ErrorMessage.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(ErrorMessage);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// Each added 1 is the one-byte tag. ComputeBytesSize counts the length prefix plus the bytes, so
  /// a 32-byte hash costs 1 + 1 + 32 = 34. A condition changed here must change the same way in
  /// InternalWriteTo.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    size += packages_.CalculateSize(_map_packages_codec);
    if (ServerProvidedAllPackagesHash.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ServerProvidedAllPackagesHash);
    }
    if (ErrorMessage.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Null input is ignored. Map entries from other are added, and an entry with an existing key
  /// replaces the current one. Scalars are copied only when non-empty, so a merge cannot clear a
  /// value that is already set here.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PackageStatuses other) {
    if (other == null) {
      return;
    }
    packages_.MergeFrom(other.packages_);
    if (other.ServerProvidedAllPackagesHash.Length != 0) {
      ServerProvidedAllPackagesHash = other.ServerProvidedAllPackagesHash;
    }
    if (other.ErrorMessage.Length != 0) {
      ErrorMessage = other.ErrorMessage;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of input.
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
    // A tag combines a field number with a wire type, so a known field number sent with an
    // unexpected wire type falls to default and is kept as an unknown field.
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each tag-10 record adds one entry. A key seen again replaces the earlier entry, so the
          // last occurrence wins.
          packages_.AddEntriesFrom(ref input, _map_packages_codec);
          break;
        }
        case 18: {
          // A repeated field 2 overwrites rather than appends, leaving the last value read.
          ServerProvidedAllPackagesHash = input.ReadBytes();
          break;
        }
        case 26: {
          ErrorMessage = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
