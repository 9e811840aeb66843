/*
 * Carries TLS connection options as a Protocol Buffers message: CA certificates as PEM text, two
 * flags, minimum and maximum version strings, and a list of cipher-suite names. The five singular
 * fields share one rule: an empty string or false counts as unset, and such values are not hashed,
 * not written and not copied by MergeFrom. The repeated CipherSuites list is instead written
 * element by element and appended to on merge. Serialization goes through the Google.Protobuf
 * runtime, which calls InternalWriteTo and InternalMergeFrom, with CalculateSize mirroring the
 * write order. Strings are stored as given; nothing here parses versions or checks suite names.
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
internal sealed class TLSConnectionSettings : pb::IMessage<TLSConnectionSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared by all callers, and each parse starts from a new empty instance.
  /// </summary>
  private static readonly pb::MessageParser<TLSConnectionSettings> _parser = new pb::MessageParser<TLSConnectionSettings>(() => new TLSConnectionSettings());
  /// <summary>
  /// Null until unrecognised data is read or merged; it is written last, after CipherSuites.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TLSConnectionSettings> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Returns this message's descriptor by its position in the file descriptor's message list.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[11]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TLSConnectionSettings() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TLSConnectionSettings(TLSConnectionSettings other) : this() {
    // Strings and bools are assigned directly; the list is cloned so that adding suites to the
    // copy does not change the original.
    caPemContents_ = other.caPemContents_;
    includeSystemCaCertsPool_ = other.includeSystemCaCertsPool_;
    insecureSkipVerify_ = other.insecureSkipVerify_;
    minVersion_ = other.minVersion_;
    maxVersion_ = other.maxVersion_;
    cipherSuites_ = other.cipherSuites_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TLSConnectionSettings Clone() {
    return new TLSConnectionSettings(this);
  }

  /// <summary>Field number for the "ca_pem_contents" field.</summary>
  public const int CaPemContentsFieldNumber = 1;
  /// <summary>
  /// Starts empty, and empty means unset; the setter throws on null.
  /// </summary>
  private string caPemContents_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string CaPemContents {
    get { return caPemContents_; }
    set {
      caPemContents_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "include_system_ca_certs_pool" field.</summary>
  public const int IncludeSystemCaCertsPoolFieldNumber = 2;
  /// <summary>
  /// False is both the initial value and the unset value, so a false flag is never written.
  /// </summary>
  private bool includeSystemCaCertsPool_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool IncludeSystemCaCertsPool {
    get { return includeSystemCaCertsPool_; }
    set {
      includeSystemCaCertsPool_ = value;
    }
  }

  /// <summary>Field number for the "insecure_skip_verify" field.</summary>
  public const int InsecureSkipVerifyFieldNumber = 3;
  private bool insecureSkipVerify_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool InsecureSkipVerify {
    get { return insecureSkipVerify_; }
    set {
      insecureSkipVerify_ = value;
    }
  }

  /// <summary>Field number for the "min_version" field.</summary>
  public const int MinVersionFieldNumber = 4;
  /// <summary>
  /// Any text is accepted, and an empty string is treated as unset.
  /// </summary>
  private string minVersion_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string MinVersion {
    get { return minVersion_; }
    set {
      minVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "max_version" field.</summary>
  public const int MaxVersionFieldNumber = 5;
  private string maxVersion_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string MaxVersion {
    get { return maxVersion_; }
    set {
      maxVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "cipher_suites" field.</summary>
  public const int CipherSuitesFieldNumber = 6;
  /// <summary>
  /// The codec tags each element with 50 (field 6, wire type 2) and is shared by writing, sizing
  /// and reading, so the three stay in agreement.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_cipherSuites_codec
      = pb::FieldCodec.ForString(50);
  /// <summary>
  /// Read-only with no setter, so callers change the contents through the list's own methods rather
  /// than replacing it.
  /// </summary>
  private readonly pbc::RepeatedField<string> cipherSuites_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<string> CipherSuites {
    get { return cipherSuites_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as TLSConnectionSettings);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TLSConnectionSettings other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CaPemContents != other.CaPemContents) return false;
    if (IncludeSystemCaCertsPool != other.IncludeSystemCaCertsPool) return false;
    if (InsecureSkipVerify != other.InsecureSkipVerify) return false;
    if (MinVersion != other.MinVersion) return false;
    if (MaxVersion != other.MaxVersion) return false;
    // RepeatedField equality compares elements in order, so the same names in a different order
    // make the messages unequal.
    if(!cipherSuites_.Equals(other.cipherSuites_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (CaPemContents.Length != 0) hash ^= CaPemContents.GetHashCode();
    // A true flag mixes in the hash of true; false flags add nothing.
    if (IncludeSystemCaCertsPool != false) hash ^= IncludeSystemCaCertsPool.GetHashCode();
    if (InsecureSkipVerify != false) hash ^= InsecureSkipVerify.GetHashCode();
    if (MinVersion.Length != 0) hash ^= MinVersion.GetHashCode();
    if (MaxVersion.Length != 0) hash ^= MaxVersion.GetHashCode();
    // The list hash is always mixed in, even when the list is empty.
    hash ^= cipherSuites_.GetHashCode();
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
    if (CaPemContents.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(CaPemContents);
    }
    if (IncludeSystemCaCertsPool != false) {
      // Tags 16 and 24 are fields 2 and 3 as varints; the string fields use 10, 34 and 42, which
      // are fields 1, 4 and 5 with wire type 2.
      output.WriteRawTag(16);
      output.WriteBool(IncludeSystemCaCertsPool);
    }
    if (InsecureSkipVerify != false) {
      output.WriteRawTag(24);
      output.WriteBool(InsecureSkipVerify);
    }
    if (MinVersion.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(MinVersion);
    }
    if (MaxVersion.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(MaxVersion);
    }
    // Each element becomes its own tag-50 entry, and an empty list writes nothing.
    cipherSuites_.WriteTo(ref output, _repeated_cipherSuites_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (CaPemContents.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CaPemContents);
    }
    if (IncludeSystemCaCertsPool != false) {
      // A bool always encodes as one varint byte, so the tag plus the value is 2 bytes.
      size += 1 + 1;
    }
    if (InsecureSkipVerify != false) {
      size += 1 + 1;
    }
    if (MinVersion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(MinVersion);
    }
    if (MaxVersion.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(MaxVersion);
    }
    // For each element, counts one tag byte, the length prefix and the UTF-8 bytes; for example,
    // two 10-character ASCII names give 2 × (1 + 1 + 10) = 24.
    size += cipherSuites_.CalculateSize(_repeated_cipherSuites_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TLSConnectionSettings other) {
    if (other == null) {
      return;
    }
    if (other.CaPemContents.Length != 0) {
      CaPemContents = other.CaPemContents;
    }
    // Only true is copied, so a merge can switch a flag on but never off.
    if (other.IncludeSystemCaCertsPool != false) {
      IncludeSystemCaCertsPool = other.IncludeSystemCaCertsPool;
    }
    if (other.InsecureSkipVerify != false) {
      InsecureSkipVerify = other.InsecureSkipVerify;
    }
    if (other.MinVersion.Length != 0) {
      MinVersion = other.MinVersion;
    }
    if (other.MaxVersion.Length != 0) {
      MaxVersion = other.MaxVersion;
    }
    // Appends rather than replaces, so merging the same settings twice lists each suite twice.
    cipherSuites_.Add(other.cipherSuites_);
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
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Unrecognised tags are kept so the message can be written back unchanged.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          CaPemContents = input.ReadString();
          break;
        }
        case 16: {
          // A repeated occurrence of a scalar field overwrites the earlier value.
          IncludeSystemCaCertsPool = input.ReadBool();
          break;
        }
        case 24: {
          InsecureSkipVerify = input.ReadBool();
          break;
        }
        case 34: {
          MinVersion = input.ReadString();
          break;
        }
        case 42: {
          MaxVersion = input.ReadString();
          break;
        }
        case 50: {
          // Adds the element from each occurrence to the current list; parsing into an instance
          // that already holds suites appends to them rather than resetting the list.
          cipherSuites_.AddEntriesFrom(ref input, _repeated_cipherSuites_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
