/*
 * Holds a URL string and an optional Headers message, and converts them to and from the protobuf
 * wire format. The URL uses the empty string for unset, while ConnectHeaders uses null. The copy
 * constructor clones the headers only when they are present, and InternalWriteTo and CalculateSize
 * skip them when null. Both MergeFrom paths create an empty Headers on demand and merge into it
 * rather than replacing it. Unrecognised fields collected in _unknownFields are written back after
 * the known ones.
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
internal sealed class ProxyConnectionSettings : pb::IMessage<ProxyConnectionSettings>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; its factory gives each parse a new, empty instance to fill.
  /// </summary>
  private static readonly pb::MessageParser<ProxyConnectionSettings> _parser = new pb::MessageParser<ProxyConnectionSettings>(() => new ProxyConnectionSettings());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ProxyConnectionSettings> Parser { get { return _parser; } }

  /// <summary>
  /// Resolves this message's descriptor by index from the shared file descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ProxyConnectionSettings() {
  }

  /// <summary>
  /// Calls Headers.Clone instead of sharing the reference, and a null stays null. The string and
  /// the unknown-field set are handled as in the other messages.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ProxyConnectionSettings(ProxyConnectionSettings other) : this() {
    url_ = other.url_;
    connectHeaders_ = other.connectHeaders_ != null ? other.connectHeaders_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ProxyConnectionSettings Clone() {
    return new ProxyConnectionSettings(this);
  }

  /// <summary>Field number for the "url" field.</summary>
  public const int UrlFieldNumber = 1;
  /// <summary>
  /// The empty string doubles as unset, and the setter refuses null.
  /// </summary>
  private string url_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Url {
    get { return url_; }
    set {
      url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "connect_headers" field.</summary>
  public const int ConnectHeadersFieldNumber = 2;
  /// <summary>
  /// Null means the field is absent. Unlike the URL setter, this setter accepts null, which clears
  /// the field.
  /// </summary>
  private global::OpAmp.Proto.V1.Headers connectHeaders_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.Headers ConnectHeaders {
    get { return connectHeaders_; }
    set {
      connectHeaders_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ProxyConnectionSettings);
  }

  /// <summary>
  /// URLs compare by value. ConnectHeaders compare through object.Equals, which treats two nulls as
  /// equal and a null against a non-null as different.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ProxyConnectionSettings other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Url != other.Url) return false;
    if (!object.Equals(ConnectHeaders, other.ConnectHeaders)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Starts at 1 and XORs in only the fields that are present, so an empty URL and absent headers
  /// leave the seed untouched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (Url.Length != 0) hash ^= Url.GetHashCode();
    if (connectHeaders_ != null) hash ^= ConnectHeaders.GetHashCode();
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
  /// The URL goes out under tag 10 (1 &lt;&lt; 3 | 2). The headers go out under tag 18 as a
  /// length-delimited nested message. Each is written only when set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Url.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Url);
    }
    if (connectHeaders_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(ConnectHeaders);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  /// <summary>
  /// ComputeMessageSize covers the nested message's length prefix and body. Headers whose own size
  /// is 30 therefore cost 1 + 1 + 30 = 32 bytes here, and a URL of "abc" costs 1 + 1 + 3 = 5.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Url.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
    }
    if (connectHeaders_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnectHeaders);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Headers merge recursively. An empty instance is created here if none exists, then other's
  /// headers are merged into it rather than replacing it. The URL is taken only when other's URL is
  /// non-empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ProxyConnectionSettings other) {
    if (other == null) {
      return;
    }
    if (other.Url.Length != 0) {
      Url = other.Url;
    }
    if (other.connectHeaders_ != null) {
      if (connectHeaders_ == null) {
        ConnectHeaders = new global::OpAmp.Proto.V1.Headers();
      }
      ConnectHeaders.MergeFrom(other.ConnectHeaders);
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
    // Reads tags until ReadTag returns 0, dispatching on the combined field number and wire type.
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
          Url = input.ReadString();
          break;
        }
        case 18: {
          // A second field 2 in the input merges into the same Headers instance instead of
          // starting a new one.
          if (connectHeaders_ == null) {
            ConnectHeaders = new global::OpAmp.Proto.V1.Headers();
          }
          input.ReadMessage(ConnectHeaders);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
