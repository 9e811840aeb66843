/*
 * Describes a file to download through a URL string, a content hash, a signature and an optional
 * nested Headers message, and converts it to and from the protobuf wire format. The string and
 * byte fields follow the default-as-absent rule: when empty they are not written, hashed or
 * merged. The nested message differs, since null marks it absent. Merging or parsing into a
 * message that already has headers calls MergeFrom on the existing Headers instead of replacing
 * it. Writing goes through InternalWriteTo, and CalculateSize has to match it field for field.
 * Reading goes through InternalMergeFrom. Unhandled tags are kept and written back.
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
internal sealed class DownloadableFile : pb::IMessage<DownloadableFile>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser that builds an empty instance for each parse to fill.
  /// </summary>
  private static readonly pb::MessageParser<DownloadableFile> _parser = new pb::MessageParser<DownloadableFile>(() => new DownloadableFile());
  /// <summary>
  /// Null until an unhandled tag is read or merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<DownloadableFile> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Position of this message in the file descriptor's message list; it must match for
    // reflection-based tools to describe this type.
    get { return global::OpAmp.Proto.V1.OpampReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DownloadableFile() {
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DownloadableFile(DownloadableFile other) : this() {
    // Strings and ByteStrings are immutable and shared by reference.
    downloadUrl_ = other.downloadUrl_;
    contentHash_ = other.contentHash_;
    signature_ = other.signature_;
    // The nested message gets its own instance from Clone rather than sharing the source's
    // reference; null stays null.
    headers_ = other.headers_ != null ? other.headers_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public DownloadableFile Clone() {
    return new DownloadableFile(this);
  }

  /// <summary>Field number for the "download_url" field.</summary>
  public const int DownloadUrlFieldNumber = 1;
  private string downloadUrl_ = "";
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string DownloadUrl {
    get { return downloadUrl_; }
    set {
      // Null throws, so the URL starts as "" and an empty URL means absent.
      downloadUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "content_hash" field.</summary>
  public const int ContentHashFieldNumber = 2;
  private pb::ByteString contentHash_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString ContentHash {
    get { return contentHash_; }
    set {
      // Null is rejected; the hash and signature start as ByteString.Empty, which counts as
      // absent.
      contentHash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "signature" field.</summary>
  public const int SignatureFieldNumber = 3;
  private pb::ByteString signature_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Signature {
    get { return signature_; }
    set {
      signature_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "headers" field.</summary>
  public const int HeadersFieldNumber = 4;
  /// <summary>
  /// Unlike the other fields, this one may be null, and null means the nested message is absent.
  /// </summary>
  private global::OpAmp.Proto.V1.Headers headers_;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::OpAmp.Proto.V1.Headers Headers {
    get { return headers_; }
    set {
      // No null check: assigning null removes the headers, and they are then neither written nor
      // hashed.
      headers_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    // Other types become null through the as-cast and compare unequal.
    return Equals(other as DownloadableFile);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(DownloadableFile other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (DownloadUrl != other.DownloadUrl) return false;
    // ByteString compares by content, not by reference.
    if (ContentHash != other.ContentHash) return false;
    if (Signature != other.Signature) return false;
    // object.Equals is true when both are null, false when only one is null, and otherwise defers
    // to Headers' own Equals.
    if (!object.Equals(Headers, other.Headers)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-default fields are XOR-ed into the base of 1, so an all-default message hashes to
    // 1.
    if (DownloadUrl.Length != 0) hash ^= DownloadUrl.GetHashCode();
    if (ContentHash.Length != 0) hash ^= ContentHash.GetHashCode();
    if (Signature.Length != 0) hash ^= Signature.GetHashCode();
    // Tested on the field so a null Headers is skipped instead of dereferenced.
    if (headers_ != null) hash ^= Headers.GetHashCode();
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
    if (DownloadUrl.Length != 0) {
      // 10 is (1 << 3) | 2, field 1 length-delimited.
      output.WriteRawTag(10);
      output.WriteString(DownloadUrl);
    }
    if (ContentHash.Length != 0) {
      // 18 is (2 << 3) | 2, field 2 length-delimited.
      output.WriteRawTag(18);
      output.WriteBytes(ContentHash);
    }
    if (Signature.Length != 0) {
      // 26 is (3 << 3) | 2, field 3 length-delimited.
      output.WriteRawTag(26);
      output.WriteBytes(Signature);
    }
    if (headers_ != null) {
      // 34 is (4 << 3) | 2; the nested message is written with a length prefix followed by its own
      // fields.
      output.WriteRawTag(34);
      output.WriteMessage(Headers);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Mirrors InternalWriteTo; each added 1 is a single-byte tag.
    int size = 0;
    if (DownloadUrl.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DownloadUrl);
    }
    if (ContentHash.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(ContentHash);
    }
    if (Signature.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Signature);
    }
    if (headers_ != null) {
      // ComputeMessageSize counts the nested message's length prefix together with its own
      // CalculateSize.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Headers);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(DownloadableFile other) {
    if (other == null) {
      return;
    }
    // Non-empty source values replace existing ones; empty ones leave this message's value in
    // place.
    if (other.DownloadUrl.Length != 0) {
      DownloadUrl = other.DownloadUrl;
    }
    if (other.ContentHash.Length != 0) {
      ContentHash = other.ContentHash;
    }
    if (other.Signature.Length != 0) {
      Signature = other.Signature;
    }
    // Nested headers are merged field by field instead of replaced, so values already in this
    // message's Headers can remain after the merge.
    if (other.headers_ != null) {
      // An empty Headers is created first, so this message never holds the source's Headers
      // object.
      if (headers_ == null) {
        Headers = new global::OpAmp.Proto.V1.Headers();
      }
      Headers.MergeFrom(other.Headers);
    }
    // Keeps the unknown fields of both sides; stays null if neither has any.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Parsed values are merged over the current ones; the message is not cleared first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 signals the end of the input.
    while ((tag = input.ReadTag()) != 0) {
    // Wire type 4 (the low three bits) closes an enclosing group and ends this message.
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          // Unmatched tags are stored, including known field numbers sent with another wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated field replaces the earlier value, so the last occurrence wins.
          DownloadUrl = input.ReadString();
          break;
        }
        case 18: {
          ContentHash = input.ReadBytes();
          break;
        }
        case 26: {
          Signature = input.ReadBytes();
          break;
        }
        case 34: {
          // A second tag 34 in the input merges into the Headers already read rather than
          // replacing it.
          if (headers_ == null) {
            Headers = new global::OpAmp.Proto.V1.Headers();
          }
          // Reads the length prefix, then parses that many bytes into the nested message.
          input.ReadMessage(Headers);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion
