/*
 * Holds one package offer as a protobuf message with four fields: a PackageType, a version string,
 * a nested DownloadableFile and a hash byte string. It converts that message to and from the
 * protobuf wire format. WriteTo leads to InternalWriteTo, which writes only fields that differ
 * from their initial values, and CalculateSize has to count exactly the same fields so the
 * predicted length matches the bytes written. Parsing enters through Parser or
 * MergeFrom(CodedInputStream) and ends in InternalMergeFrom, which assigns fields by tag and keeps
 * unrecognised tags in _unknownFields so they are written back out. Clone, Equals and GetHashCode
 * cover the four fields plus those unknown fields.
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
internal sealed class PackageAvailable : pb::IMessage<PackageAvailable>
    , pb::IBufferMessage
{
  /// <summary>
  /// The parser builds each result from a fresh empty instance through this factory, so parsing
  /// never alters an existing object.
  /// </summary>
  private static readonly pb::MessageParser<PackageAvailable> _parser = new pb::MessageParser<PackageAvailable>(() => new PackageAvailable());
  /// <summary>
  /// Holds fields read from input whose tags this type does not handle. It stays null until such a
  /// field appears and is written after the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PackageAvailable> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Picks the descriptor by its position in the reflection data's message list. The index must
    // stay in step with that list, or reflection and diagnostic JSON will describe a different
    // message.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageAvailable() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageAvailable(PackageAvailable other) : this() {
    type_ = other.type_;
    version_ = other.version_;
    // The nested file is cloned so the copy and the original can be changed independently. Strings
    // and ByteString values are immutable and can be shared as they are.
    file_ = other.file_ != null ? other.file_.Clone() : null;
    hash_ = other.hash_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PackageAvailable Clone() {
    return new PackageAvailable(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// TopLevel is both the starting value and the value treated as unset: it is never written, never
  /// hashed and never merged over another value.
  /// </summary>
  private global::OpAmp.Proto.V1.PackageType type_ = global::OpAmp.Proto.V1.PackageType.TopLevel;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.PackageType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "version" field.</summary>
  public const int VersionFieldNumber = 2;
  private string version_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Version {
    get { return version_; }
    set {
      // A null value throws ArgumentNullException. An empty string is the unset state and is left
      // off the wire.
      version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "file" field.</summary>
  public const int FileFieldNumber = 3;
  private global::OpAmp.Proto.V1.DownloadableFile file_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.DownloadableFile File {
    get { return file_; }
    set {
      file_ = value;
    }
  }

  /// <summary>Field number for the "hash" field.</summary>
  public const int HashFieldNumber = 4;
  /// <summary>
  /// Starts as ByteString.Empty, so Hash is never null, and an empty value means the field is
  /// absent from the output.
  /// </summary>
  private pb::ByteString hash_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Hash {
    get { return hash_; }
    set {
      hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PackageAvailable);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PackageAvailable other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Version != other.Version) return false;
    // object.Equals treats two null files as equal and otherwise defers to the nested message's
    // own Equals.
    if (!object.Equals(File, other.File)) return false;
    // ByteString equality compares the byte contents, not the references.
    if (Hash != other.Hash) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Fields at their unset value add nothing, so an instance with every field unset and no
    // unknown fields hashes to 1.
    if (Type != global::OpAmp.Proto.V1.PackageType.TopLevel) hash ^= Type.GetHashCode();
    if (Version.Length != 0) hash ^= Version.GetHashCode();
    if (file_ != null) hash ^= File.GetHashCode();
    if (Hash.Length != 0) hash ^= Hash.GetHashCode();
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
    if (Type != global::OpAmp.Proto.V1.PackageType.TopLevel) {
      // Tag 8 is field 1 with wire type 0 (varint), (1 << 3) | 0. Tags 18, 26 and 34 below are
      // fields 2 to 4 with wire type 2 (length-delimited); for example (3 << 3) | 2 = 26.
      output.WriteRawTag(8);
      output.WriteEnum((int) Type);
    }
    if (Version.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Version);
    }
    if (file_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(File);
    }
    if (Hash.Length != 0) {
      output.WriteRawTag(34);
      output.WriteBytes(Hash);
    }
    if (_unknownFields != null) {
      // Unknown fields are appended after the known fields, which are written in field-number
      // order.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Type != global::OpAmp.Proto.V1.PackageType.TopLevel) {
      // The leading 1 is the single byte each of these tags occupies. The Compute calls add the
      // value's bytes, including the length prefix for strings, bytes and nested messages. A field
      // added to InternalWriteTo needs a matching term here.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Version.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
    }
    if (file_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(File);
    }
    if (Hash.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Hash);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PackageAvailable other) {
    if (other == null) {
      return;
    }
    if (other.Type != global::OpAmp.Proto.V1.PackageType.TopLevel) {
      // Only non-default values overwrite, so a merge can never reset a field back to TopLevel, an
      // empty string or an empty hash.
      Type = other.Type;
    }
    if (other.Version.Length != 0) {
      Version = other.Version;
    }
    if (other.file_ != null) {
      // An existing nested file is merged into field by field rather than replaced. A missing one
      // is created first so the merge has a target.
      if (file_ == null) {
        File = new global::OpAmp.Proto.V1.DownloadableFile();
      }
      File.MergeFrom(other.File);
    }
    if (other.Hash.Length != 0) {
      Hash = other.Hash;
    }
    // Unknown fields from both sides are combined, not replaced.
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
    // The low three bits hold the wire type. Type 4 marks the end of an enclosing group, so
    // parsing stops and leaves the rest of the input to the caller.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Any other tag is kept as an unknown field rather than rejected. This includes a known
          // field number that arrives with an unexpected wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          // An enum number that PackageType does not define is still cast and stored as is.
          Type = (global::OpAmp.Proto.V1.PackageType) input.ReadEnum();
          break;
        }
        case 18: {
          // When a scalar field appears more than once, the last value read wins.
          Version = input.ReadString();
          break;
        }
        case 26: {
          if (file_ == null) {
            // Repeated occurrences of field 3 merge into the same DownloadableFile instead of
            // replacing it.
            File = new global::OpAmp.Proto.V1.DownloadableFile();
          }
          input.ReadMessage(File);
          break;
        }
        case 34: {
          Hash = input.ReadBytes();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
