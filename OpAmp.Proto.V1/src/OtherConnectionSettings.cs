/*
 * Describes a connection target: an endpoint string, optional headers, a certificate, TLS and
 * proxy sub-messages, and a free-form string-to-string map of other settings. The class handles
 * protobuf encoding, decoding, equality, cloning and merging for it. Each optional field is
 * emitted only when set, while the map emits one entry record per key. InternalWriteTo and
 * CalculateSize test the same conditions in field order, so the size matches the output. In a
 * merge, a non-empty endpoint overwrites, sub-messages merge recursively, and map keys from the
 * other message replace matching keys. Unrecognised fields are preserved across a round trip.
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
internal sealed class OtherConnectionSettings : pb::IMessage<OtherConnectionSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory produces the empty instance that parsing fills.
  /// </summary>
  private static readonly pb::MessageParser<OtherConnectionSettings> _parser = new pb::MessageParser<OtherConnectionSettings>(() => new OtherConnectionSettings());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<OtherConnectionSettings> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public OtherConnectionSettings() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public OtherConnectionSettings(OtherConnectionSettings other) : this() {
    destinationEndpoint_ = other.destinationEndpoint_;
    headers_ = other.headers_ != null ? other.headers_.Clone() : null;
    certificate_ = other.certificate_ != null ? other.certificate_.Clone() : null;
    // The map is copied, so adding or removing keys on the clone does not change the original's
    // map.
    otherSettings_ = other.otherSettings_.Clone();
    tls_ = other.tls_ != null ? other.tls_.Clone() : null;
    proxy_ = other.proxy_ != null ? other.proxy_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public OtherConnectionSettings Clone() {
    return new OtherConnectionSettings(this);
  }

  /// <summary>Field number for the "destination_endpoint" field.</summary>
  public const int DestinationEndpointFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string and, through the setter check below, can never become null.
  /// </summary>
  private string destinationEndpoint_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string DestinationEndpoint {
    get { return destinationEndpoint_; }
    set {
      // Null is rejected with an exception rather than stored, so length checks elsewhere cannot
      // hit a null value.
      destinationEndpoint_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "headers" field.</summary>
  public const int HeadersFieldNumber = 2;
  private global::OpAmp.Proto.V1.Headers headers_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.Headers Headers {
    get { return headers_; }
    set {
      headers_ = value;
    }
  }

  /// <summary>Field number for the "certificate" field.</summary>
  public const int CertificateFieldNumber = 3;
  private global::OpAmp.Proto.V1.TLSCertificate certificate_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.TLSCertificate Certificate {
    get { return certificate_; }
    set {
      certificate_ = value;
    }
  }

  /// <summary>Field number for the "other_settings" field.</summary>
  public const int OtherSettingsFieldNumber = 4;
  /// <summary>
  /// Each map entry is encoded as a small message: key under tag 10, value under tag 18, and the
  /// entry itself under tag 34, which is (4 &lt;&lt; 3) | 2. Missing keys or values default to the
  /// empty string.
  /// </summary>
  private static readonly pbc::MapField<string, string>.Codec _map_otherSettings_codec
      = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForString(18, ""), 34);
  /// <summary>
  /// Readonly: callers edit entries through OtherSettings but cannot swap the map itself.
  /// </summary>
  private readonly pbc::MapField<string, string> otherSettings_ = new pbc::MapField<string, string>();
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::MapField<string, string> OtherSettings {
    get { return otherSettings_; }
  }

  /// <summary>Field number for the "tls" field.</summary>
  public const int TlsFieldNumber = 5;
  private global::OpAmp.Proto.V1.TLSConnectionSettings tls_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.TLSConnectionSettings Tls {
    get { return tls_; }
    set {
      tls_ = value;
    }
  }

  /// <summary>Field number for the "proxy" field.</summary>
  public const int ProxyFieldNumber = 6;
  private global::OpAmp.Proto.V1.ProxyConnectionSettings proxy_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.ProxyConnectionSettings Proxy {
    get { return proxy_; }
    set {
      proxy_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as OtherConnectionSettings);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(OtherConnectionSettings other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (DestinationEndpoint != other.DestinationEndpoint) return false;
    if (!object.Equals(Headers, other.Headers)) return false;
    if (!object.Equals(Certificate, other.Certificate)) return false;
    // Compares the maps key by key, so insertion order does not affect equality.
    if (!OtherSettings.Equals(other.OtherSettings)) return false;
    if (!object.Equals(Tls, other.Tls)) return false;
    if (!object.Equals(Proxy, other.Proxy)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (DestinationEndpoint.Length != 0) hash ^= DestinationEndpoint.GetHashCode();
    if (headers_ != null) hash ^= Headers.GetHashCode();
    if (certificate_ != null) hash ^= Certificate.GetHashCode();
    // The map is mixed in unconditionally, so two empty maps contribute equally and Equals and
    // GetHashCode stay consistent.
    hash ^= OtherSettings.GetHashCode();
    if (tls_ != null) hash ^= Tls.GetHashCode();
    if (proxy_ != null) hash ^= Proxy.GetHashCode();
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
    // The tag 10 is (field 1 << 3) | 2; the string is written only when non-empty.
    if (DestinationEndpoint.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(DestinationEndpoint);
    }
    if (headers_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Headers);
    }
    if (certificate_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Certificate);
    }
    // Writes one tag-34 entry record per key, placed between field 3 and field 5 to keep field
    // order; an empty map writes nothing.
    otherSettings_.WriteTo(ref output, _map_otherSettings_codec);
    if (tls_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Tls);
    }
    if (proxy_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(Proxy);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (DestinationEndpoint.Length != 0) {
      // Every tag in this message is below 128, so each one costs a single byte, hence the
      // constant 1.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DestinationEndpoint);
    }
    if (headers_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Headers);
    }
    if (certificate_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Certificate);
    }
    // Uses the same codec as the write path, so the bytes counted for map entries are the bytes
    // emitted.
    size += otherSettings_.CalculateSize(_map_otherSettings_codec);
    if (tls_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tls);
    }
    if (proxy_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Proxy);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(OtherConnectionSettings other) {
    if (other == null) {
      return;
    }
    // Only a non-empty endpoint replaces the current one, so merging an unset field never clears
    // it.
    if (other.DestinationEndpoint.Length != 0) {
      DestinationEndpoint = other.DestinationEndpoint;
    }
    if (other.headers_ != null) {
      // Creates empty Headers only when absent, then merges, so existing headers are combined with
      // the other message's.
      if (headers_ == null) {
        Headers = new global::OpAmp.Proto.V1.Headers();
      }
      Headers.MergeFrom(other.Headers);
    }
    if (other.certificate_ != null) {
      if (certificate_ == null) {
        Certificate = new global::OpAmp.Proto.V1.TLSCertificate();
      }
      Certificate.MergeFrom(other.Certificate);
    }
    // Adds the other map's entries. A key present in both takes the other message's value, while
    // keys present only here are kept.
    otherSettings_.MergeFrom(other.otherSettings_);
    if (other.tls_ != null) {
      if (tls_ == null) {
        Tls = new global::OpAmp.Proto.V1.TLSConnectionSettings();
      }
      Tls.MergeFrom(other.Tls);
    }
    if (other.proxy_ != null) {
      if (proxy_ == null) {
        Proxy = new global::OpAmp.Proto.V1.ProxyConnectionSettings();
      }
      Proxy.MergeFrom(other.Proxy);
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
    // The low three bits give the wire type, and 4 is an end-group marker that ends this message's
    // data.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // When the field repeats in the input, each read overwrites the last, so the final value
          // wins.
          DestinationEndpoint = input.ReadString();
          break;
        }
        case 18: {
          if (headers_ == null) {
            Headers = new global::OpAmp.Proto.V1.Headers();
          }
          input.ReadMessage(Headers);
          break;
        }
        case 26: {
          if (certificate_ == null) {
            Certificate = new global::OpAmp.Proto.V1.TLSCertificate();
          }
          input.ReadMessage(Certificate);
          break;
        }
        case 34: {
          // Reads one map entry per tag-34 record; a key that appears again in the input takes the
          // later value.
          otherSettings_.AddEntriesFrom(ref input, _map_otherSettings_codec);
          break;
        }
        case 42: {
          if (tls_ == null) {
            Tls = new global::OpAmp.Proto.V1.TLSConnectionSettings();
          }
          input.ReadMessage(Tls);
          break;
        }
        case 50: {
          // A repeated tag 50 merges into the proxy settings already read rather than replacing
          // them.
          if (proxy_ == null) {
            Proxy = new global::OpAmp.Proto.V1.ProxyConnectionSettings();
          }
          input.ReadMessage(Proxy);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
