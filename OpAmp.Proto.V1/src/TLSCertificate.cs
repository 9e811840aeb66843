/*
 * Bundles three binary blobs (a certificate, a private key and a CA certificate) as a Protocol
 * Buffers message with fields 1 to 3, all of type bytes. Each blob is a ByteString that starts
 * empty and has a setter that rejects null. A blob counts as unset when its length is 0: empty
 * blobs are not hashed, not written and not merged. Serialization goes through the Google.Protobuf
 * runtime, which calls InternalWriteTo and InternalMergeFrom, and CalculateSize adds up the same
 * fields in the same order. The bytes are stored as given, with no parsing or checking of their
 * contents, and unrecognised fields are carried in _unknownFields.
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
internal sealed class TLSCertificate : pb::IMessage<TLSCertificate>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared by all callers, and each parse starts from a fresh empty instance.
  /// </summary>
  private static readonly pb::MessageParser<TLSCertificate> _parser = new pb::MessageParser<TLSCertificate>(() => new TLSCertificate());
  /// <summary>
  /// Null until an unrecognised field is read or merged; it is written after the three known
  /// fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TLSCertificate> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Returns this message's descriptor by its position in the file-level message list.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TLSCertificate() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TLSCertificate(TLSCertificate other) : this() {
    // ByteString is immutable in Google.Protobuf, so sharing the same instances gives a full copy;
    // only the unknown fields need cloning.
    cert_ = other.cert_;
    privateKey_ = other.privateKey_;
    caCert_ = other.caCert_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TLSCertificate Clone() {
    return new TLSCertificate(this);
  }

  /// <summary>Field number for the "cert" field.</summary>
  public const int CertFieldNumber = 1;
  /// <summary>
  /// Starts as ByteString.Empty rather than null, so Length can be read directly.
  /// </summary>
  private pb::ByteString cert_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Cert {
    get { return cert_; }
    set {
      // Null throws; to clear a blob, assign ByteString.Empty.
      cert_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "private_key" field.</summary>
  public const int PrivateKeyFieldNumber = 2;
  private pb::ByteString privateKey_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString PrivateKey {
    get { return privateKey_; }
    set {
      privateKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ca_cert" field.</summary>
  public const int CaCertFieldNumber = 3;
  private pb::ByteString caCert_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString CaCert {
    get { return caCert_; }
    set {
      caCert_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as TLSCertificate);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TLSCertificate other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // ByteString's != compares contents byte by byte, not references, so two separately read
    // copies of the same bytes are equal.
    if (Cert != other.Cert) return false;
    if (PrivateKey != other.PrivateKey) return false;
    if (CaCert != other.CaCert) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Each non-empty blob's content hash is XORed in; with all three empty and no unknown fields
    // the result is 1.
    if (Cert.Length != 0) hash ^= Cert.GetHashCode();
    if (PrivateKey.Length != 0) hash ^= PrivateKey.GetHashCode();
    if (CaCert.Length != 0) hash ^= CaCert.GetHashCode();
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
    if (Cert.Length != 0) {
      // Tags 10, 18 and 26 are fields 1, 2 and 3 with wire type 2 (length-delimited); for example
      // (1 << 3) | 2 = 10.
      output.WriteRawTag(10);
      output.WriteBytes(Cert);
    }
    if (PrivateKey.Length != 0) {
      output.WriteRawTag(18);
      output.WriteBytes(PrivateKey);
    }
    if (CaCert.Length != 0) {
      output.WriteRawTag(26);
      output.WriteBytes(CaCert);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Cert.Length != 0) {
      // ComputeBytesSize includes the varint length prefix; a 1000-byte certificate needs a 2-byte
      // prefix, so it adds 1 + 2 + 1000 = 1003.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Cert);
    }
    if (PrivateKey.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(PrivateKey);
    }
    if (CaCert.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(CaCert);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(TLSCertificate other) {
    if (other == null) {
      return;
    }
    // Only non-empty blobs replace the current ones, so merging cannot clear a blob already set
    // here.
    if (other.Cert.Length != 0) {
      Cert = other.Cert;
    }
    if (other.PrivateKey.Length != 0) {
      PrivateKey = other.PrivateKey;
    }
    if (other.CaCert.Length != 0) {
      CaCert = other.CaCert;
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
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Unrecognised tags are preserved for re-serialisation rather than skipped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If a field appears more than once, the last occurrence wins; ReadBytes never returns
          // null, so the setter's check always passes.
          Cert = input.ReadBytes();
          break;
        }
        case 18: {
          PrivateKey = input.ReadBytes();
          break;
        }
        case 26: {
          CaCert = input.ReadBytes();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
