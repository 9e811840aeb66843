#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace OpAmp.Proto.V1 {

#region Messages

/// <summary>
/// Holds an endpoint string plus four optional sub-messages. A null sub-message means absent; it is
/// not hashed and not written.
/// </summary>
[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
internal sealed class TelemetryConnectionSettings : pb::IMessage<TelemetryConnectionSettings>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<TelemetryConnectionSettings> _parser = new pb::MessageParser<TelemetryConnectionSettings>(() => new TelemetryConnectionSettings());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<TelemetryConnectionSettings> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TelemetryConnectionSettings() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TelemetryConnectionSettings(TelemetryConnectionSettings other) : this() {
    destinationEndpoint_ = other.destinationEndpoint_;
    // Sub-messages are cloned deep, so the copy shares no mutable state with the original. A null
    // stays null.
    headers_ = other.headers_ != null ? other.headers_.Clone() : null;
    certificate_ = other.certificate_ != null ? other.certificate_.Clone() : null;
    tls_ = other.tls_ != null ? other.tls_.Clone() : null;
    proxy_ = other.proxy_ != null ? other.proxy_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public TelemetryConnectionSettings Clone() {
    return new TelemetryConnectionSettings(this);
  }

  /// <summary>Field number for the "destination_endpoint" field.</summary>
  public const int DestinationEndpointFieldNumber = 1;
  private string destinationEndpoint_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string DestinationEndpoint {
    get { return destinationEndpoint_; }
    set {
      // Null throws ArgumentNullException. Assign "" to clear.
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
      // This setter takes null, unlike DestinationEndpoint. Null removes the field from the
      // encoding; Certificate, Tls and Proxy behave the same way.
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

  /// <summary>Field number for the "tls" field.</summary>
  public const int TlsFieldNumber = 4;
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
  public const int ProxyFieldNumber = 5;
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
    return Equals(other as TelemetryConnectionSettings);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(TelemetryConnectionSettings other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (DestinationEndpoint != other.DestinationEndpoint) return false;
    // object.Equals handles null on either side. Otherwise it uses the sub-message's own Equals.
    if (!object.Equals(Headers, other.Headers)) return false;
    if (!object.Equals(Certificate, other.Certificate)) return false;
    if (!object.Equals(Tls, other.Tls)) return false;
    if (!object.Equals(Proxy, other.Proxy)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (DestinationEndpoint.Length != 0) hash ^= DestinationEndpoint.GetHashCode();
    // Only absent sub-messages are skipped. A present but empty one still adds to the hash.
    if (headers_ != null) hash ^= Headers.GetHashCode();
    if (certificate_ != null) hash ^= Certificate.GetHashCode();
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
    if (DestinationEndpoint.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(DestinationEndpoint);
    }
    // A sub-message that is present but empty is still written as a tag plus a zero length. This
    // way its presence survives a round trip.
    if (headers_ != null) {
      // Tag 18 is field 2 with wire type 2, and the sub-message follows its length prefix. Tags
      // 26, 34 and 42 are fields 3 to 5, built the same way.
      output.WriteRawTag(18);
      output.WriteMessage(Headers);
    }
    if (certificate_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Certificate);
    }
    if (tls_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(Tls);
    }
    if (proxy_ != null) {
      output.WriteRawTag(42);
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
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DestinationEndpoint);
    }
    if (headers_ != null) {
      // This is a tag byte plus the sub-message size with its length prefix. An empty Headers
      // costs 1 + 1 + 0 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Headers);
    }
    if (certificate_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Certificate);
    }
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
  public void MergeFrom(TelemetryConnectionSettings other) {
    if (other == null) {
      return;
    }
    if (other.DestinationEndpoint.Length != 0) {
      DestinationEndpoint = other.DestinationEndpoint;
    }
    if (other.headers_ != null) {
      // The target is created only when missing, then merged into. Any sub-fields here that other
      // leaves unset are kept.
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
    // Wire type 4 is an end-group tag, and it closes this message's body.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          DestinationEndpoint = input.ReadString();
          break;
        }
        case 18: {
          // A sub-message can appear several times on the wire. Each later one merges into the
          // instance built so far instead of replacing it.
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
          if (tls_ == null) {
            Tls = new global::OpAmp.Proto.V1.TLSConnectionSettings();
          }
          input.ReadMessage(Tls);
          break;
        }
        case 42: {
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
