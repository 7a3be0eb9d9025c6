/*
 * Holds the Protocol Buffers messages for remote actor lookup and connection setup: a request
 * carrying Name and Kind strings, a response carrying a PID and a status code, and a connect
 * request whose one-of holds either a client or a server connection description. Each type writes
 * itself through WriteTo, which reaches InternalWriteTo by way of the library's buffer writer, and
 * reads through MergeFrom(CodedInputStream), which reaches InternalMergeFrom. CalculateSize must
 * predict exactly what InternalWriteTo emits. Fields at their default value (empty string, zero,
 * null) are neither written nor copied by MergeFrom, so an absent field and a default one look the
 * same. Unrecognized fields are kept in an UnknownFieldSet and written back out, and nested
 * messages are cloned deeply and merged field by field inside their owners.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace Proto.Remote;

/// <summary>
/// Request carrying two strings, Name and Kind; both start empty and an empty value is left off the
/// wire, so a request with both empty and no unknown fields has CalculateSize 0 and writes no
/// bytes.
/// </summary>
public sealed class ActorPidRequest : IMessage<ActorPidRequest>, IMessage, IEquatable<ActorPidRequest>, IDeepCloneable<ActorPidRequest>, IBufferMessage
{
    /// <summary>
    /// One parser is shared by all callers; its factory makes a fresh empty instance for each
    /// parse, so parsed messages share no state with each other.
    /// </summary>
    private static readonly MessageParser<ActorPidRequest> _parser = new MessageParser<ActorPidRequest>(() => new ActorPidRequest());
    /// <summary>
    /// Stays null until parsing or merging meets an unrecognized field; hashing, sizing and writing
    /// skip it while it is null.
    /// </summary>
    private UnknownFieldSet _unknownFields;

    /// <summary>
    /// Name is field 1; its tag 10 below is the field number shifted left three bits with wire type
    /// 2 (length-delimited): 1 &lt;&lt; 3 | 2 = 10.
    /// </summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts empty rather than null, and the setter keeps it non-null, so the Length checks in the
    /// other methods can read it directly.
    /// </summary>
    private string name_ = "";

    /// <summary>
    /// Kind is field 2, so its tag is 2 &lt;&lt; 3 | 2 = 18 in the write and parse code.
    /// </summary>
    public const int KindFieldNumber = 2;
    private string kind_ = "";

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageParser<ActorPidRequest> Parser => _parser;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => ProtosReflection.Descriptor.MessageTypes[4];

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ActorPidRequest()
    {
    }

    /// <summary>
    /// Strings are immutable, so copying the references gives an independent copy; only the
    /// unknown-field set is cloned, so the two messages do not share one set object.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ActorPidRequest(ActorPidRequest other) : this()
    {
        name_ = other.name_;
        kind_ = other.kind_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ActorPidRequest Clone() => new ActorPidRequest(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public string Name
    {
        get => name_;
        // CheckNotNull throws instead of storing null, which keeps Name non-null for the Length
        // checks in hashing, sizing, writing and merging.
        set => name_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public string Kind
    {
        get => kind_;
        set => kind_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override bool Equals(object other) => Equals(other as ActorPidRequest);

    /// <summary>
    /// Compares Name and Kind with ordinal, case-sensitive string equality, then the unknown
    /// fields, so two requests that differ only in an unrecognized field are unequal.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public bool Equals(ActorPidRequest other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (Name != other.Name) return false;
        if (Kind != other.Kind) return false;
        // The static object.Equals accepts null on either side, so two messages that never saw an
        // unknown field compare equal here.
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        // Starts at 1 and XORs in only non-default fields, in step with Equals; a request with
        // empty Name and Kind and no unknown fields hashes to 1.
        int hash = 1;
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        if (Kind.Length != 0) hash ^= Kind.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    /// <summary>
    /// Produces JSON text for logs and debugging, not the binary wire form.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    /// <summary>
    /// Writes known fields in field-number order, each only when non-empty, then appends any
    /// unknown fields unchanged, so bytes from a newer schema survive a read and write.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (Name.Length != 0)
        {
            // The one-byte tag comes first; WriteString then emits the UTF-8 byte length as a
            // varint followed by the bytes.
            output.WriteRawTag(10);
            output.WriteString(Name);
        }
        if (Kind.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(Kind);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    /// <summary>
    /// Adds one tag byte per present field plus the string's length-prefixed size; Name "ab" with
    /// Kind empty gives 1 + (1 + 2) = 4 bytes.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        if (Name.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Name);
        if (Kind.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Kind);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    /// <summary>
    /// Copies only non-empty fields from other, so merging can set but never clear a field: merging
    /// {Name "", Kind "b"} into {Name "a", Kind "c"} gives {Name "a", Kind "b"}. A null other
    /// leaves this message unchanged.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(ActorPidRequest other)
    {
        if (other == null) return;
        if (other.Name.Length != 0) Name = other.Name;
        if (other.Kind.Length != 0) Kind = other.Kind;
        // Unknown fields from both messages are combined rather than one set replacing the other.
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Fields already set on this instance survive unless the input carries a value for them.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        // ReadTag returns 0 at the end of the message or input, which ends the loop.
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 10:
                    // A repeated occurrence overwrites the earlier one, so the last Name on the
                    // wire wins.
                    Name = input.ReadString();
                    break;
                case 18:
                    Kind = input.ReadString();
                    break;
                default:
                    // Any other tag, including field 1 or 2 arriving with a different wire type,
                    // is stored as an unknown field rather than rejected.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// Response pairing a PID with an integer status code; a null Pid and a StatusCode of zero both
/// count as absent and encode to nothing.
/// </summary>
public sealed class ActorPidResponse : IMessage<ActorPidResponse>, IMessage, IEquatable<ActorPidResponse>, IDeepCloneable<ActorPidResponse>, IBufferMessage
{
    private static readonly MessageParser<ActorPidResponse> _parser = new MessageParser<ActorPidResponse>(() => new ActorPidResponse());
    private UnknownFieldSet _unknownFields;

    public const int PidFieldNumber = 1;
    /// <summary>
    /// Null means no PID; unlike the string fields, the setter below accepts null.
    /// </summary>
    private PID pid_;

    public const int StatusCodeFieldNumber = 2;
    /// <summary>
    /// StatusCode is field 2 with varint wire type 0, giving tag 2 &lt;&lt; 3 | 0 = 16.
    /// </summary>
    private int statusCode_;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageParser<ActorPidResponse> Parser => _parser;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => ProtosReflection.Descriptor.MessageTypes[5];

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ActorPidResponse()
    {
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ActorPidResponse(ActorPidResponse other) : this()
    {
        // Clones the nested PID so later changes to the copy's Pid leave the source untouched; a
        // null PID stays null.
        pid_ = other.pid_ != null ? other.pid_.Clone() : null;
        statusCode_ = other.statusCode_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ActorPidResponse Clone() => new ActorPidResponse(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public PID Pid
    {
        get => pid_;
        // Assigning null removes the PID, which is then neither written nor hashed.
        set => pid_ = value;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public int StatusCode
    {
        get => statusCode_;
        set => statusCode_ = value;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override bool Equals(object other) => Equals(other as ActorPidResponse);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public bool Equals(ActorPidResponse other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        // Static Equals treats two null PIDs as equal and otherwise compares them by value through
        // PID.Equals.
        if (!Equals(Pid, other.Pid)) return false;
        if (StatusCode != other.StatusCode) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        // A present but empty PID still changes the hash: its own hash is 1, so 1 ^ 1 = 0, against
        // 1 when Pid is null.
        if (pid_ != null) hash ^= Pid.GetHashCode();
        if (StatusCode != 0) hash ^= StatusCode.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        if (pid_ != null)
        {
            // The PID goes out as a nested message: tag 10, then its byte length as a varint, then
            // its fields.
            output.WriteRawTag(10);
            output.WriteMessage(Pid);
        }
        if (StatusCode != 0)
        {
            output.WriteRawTag(16);
            // WriteInt32 uses a plain varint, so a negative status code is sign-extended and takes
            // ten bytes.
            output.WriteInt32(StatusCode);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        // ComputeMessageSize includes the nested length prefix; an empty but present PID still
        // costs 1 + 1 = 2 bytes, and StatusCode 5 adds 1 + 1 = 2 more, for 4 in all.
        if (pid_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(Pid);
        if (StatusCode != 0) size += 1 + CodedOutputStream.ComputeInt32Size(StatusCode);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(ActorPidResponse other)
    {
        // A PID in other is merged field by field into this PID rather than replacing it; a zero
        // StatusCode in other leaves this one as it is.
        if (other == null) return;
        if (other.pid_ != null)
        {
            if (pid_ == null)
            {
                // A new PID is allocated and filled, so this message never holds other's PID
                // object and later edits to one do not reach the other.
                Pid = new PID();
            }
            Pid.MergeFrom(other.Pid);
        }
        if (other.StatusCode != 0) StatusCode = other.StatusCode;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 10:
                    // Repeated occurrences of field 1 merge into the same PID instead of replacing
                    // it, so an Address from one occurrence and an Id from a later one both end up
                    // set.
                    if (pid_ == null)
                    {
                        Pid = new PID();
                    }
                    input.ReadMessage(Pid);
                    break;
                case 16:
                    // A repeated StatusCode overwrites the earlier value, so the last one on the
                    // wire wins.
                    StatusCode = input.ReadInt32();
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// Connect request whose connection type is a one-of: at most one of ClientConnection and
/// ServerConnection is set, and connectionTypeCase_ records which.
/// </summary>
public sealed class ConnectRequest : IMessage<ConnectRequest>, IMessage, IEquatable<ConnectRequest>, IDeepCloneable<ConnectRequest>, IBufferMessage
{
    private static readonly MessageParser<ConnectRequest> _parser = new MessageParser<ConnectRequest>(() => new ConnectRequest());
    private UnknownFieldSet _unknownFields;

    public const int ClientConnectionFieldNumber = 1;
    public const int ServerConnectionFieldNumber = 2;

    /// <summary>
    /// Holds whichever case object is set, or null; the typed getters cast it according to
    /// connectionTypeCase_, so the two fields must change together.
    /// </summary>
    private object connectionType_;
    /// <summary>
    /// None means neither case is set; this is also the state of a freshly built request.
    /// </summary>
    private ConnectionTypeOneofCase connectionTypeCase_ = ConnectionTypeOneofCase.None;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageParser<ConnectRequest> Parser => _parser;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => ProtosReflection.Descriptor.MessageTypes[6];

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ConnectRequest()
    {
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ConnectRequest(ConnectRequest other) : this()
    {
        // Clones whichever case is set; with None nothing is assigned, and the copy keeps no case.
        switch (other.ConnectionTypeCase)
        {
            case ConnectionTypeOneofCase.ClientConnection:
                ClientConnection = other.ClientConnection.Clone();
                break;
            case ConnectionTypeOneofCase.ServerConnection:
                ServerConnection = other.ServerConnection.Clone();
                break;
        }
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ConnectRequest Clone() => new ConnectRequest(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ClientConnection ClientConnection
    {
        // Returns null when the other case or none is set, so a null check tells whether this case
        // is active.
        get => connectionTypeCase_ == ConnectionTypeOneofCase.ClientConnection ? (ClientConnection)connectionType_ : null;
        set
        {
            connectionType_ = value;
            // A value switches the one-of to this case and drops any ServerConnection held before;
            // null clears the one-of whatever case it held.
            connectionTypeCase_ = value == null ? ConnectionTypeOneofCase.None : ConnectionTypeOneofCase.ClientConnection;
        }
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ServerConnection ServerConnection
    {
        get => connectionTypeCase_ == ConnectionTypeOneofCase.ServerConnection ? (ServerConnection)connectionType_ : null;
        set
        {
            connectionType_ = value;
            // Mirrors the ClientConnection setter: a value here discards any ClientConnection, and
            // null clears either case.
            connectionTypeCase_ = value == null ? ConnectionTypeOneofCase.None : ConnectionTypeOneofCase.ServerConnection;
        }
    }

    /// <summary>
    /// The case values equal the field numbers of the two members, with None as zero for the unset
    /// state.
    /// </summary>
    public enum ConnectionTypeOneofCase
    {
        None = 0,
        ClientConnection = 1,
        ServerConnection = 2
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ConnectionTypeOneofCase ConnectionTypeCase => connectionTypeCase_;

    /// <summary>
    /// Resets both the discriminator and the stored object, so the request then writes no
    /// connection field.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void ClearConnectionType()
    {
        connectionTypeCase_ = ConnectionTypeOneofCase.None;
        connectionType_ = null;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override bool Equals(object other) => Equals(other as ConnectRequest);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public bool Equals(ConnectRequest other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        // Both getters are compared and then the case, so two requests match only when the same
        // case is set with equal contents; two requests with no case match apart from unknown
        // fields.
        if (!Equals(ClientConnection, other.ClientConnection)) return false;
        if (!Equals(ServerConnection, other.ServerConnection)) return false;
        if (ConnectionTypeCase != other.ConnectionTypeCase) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        int hash = 1;
        if (connectionTypeCase_ == ConnectionTypeOneofCase.ClientConnection) hash ^= ClientConnection.GetHashCode();
        if (connectionTypeCase_ == ConnectionTypeOneofCase.ServerConnection) hash ^= ServerConnection.GetHashCode();
        // Mixing in the case number keeps the two cases apart; with no case and no unknown fields
        // the hash is 1 ^ 0 = 1.
        hash ^= (int)connectionTypeCase_;
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // At most one of these two branches runs, because connectionTypeCase_ holds a single
        // value.
        if (connectionTypeCase_ == ConnectionTypeOneofCase.ClientConnection)
        {
            output.WriteRawTag(10);
            output.WriteMessage(ClientConnection);
        }
        if (connectionTypeCase_ == ConnectionTypeOneofCase.ServerConnection)
        {
            output.WriteRawTag(18);
            output.WriteMessage(ServerConnection);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    /// <summary>
    /// Counts only the set case: a ServerConnection with SystemId "s" and empty Address is 3 bytes,
    /// so the request adds 1 tag byte, 1 length byte and those 3, giving 5.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        if (connectionTypeCase_ == ConnectionTypeOneofCase.ClientConnection) size += 1 + CodedOutputStream.ComputeMessageSize(ClientConnection);
        if (connectionTypeCase_ == ConnectionTypeOneofCase.ServerConnection) size += 1 + CodedOutputStream.ComputeMessageSize(ServerConnection);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(ConnectRequest other)
    {
        if (other == null) return;
        // With the same case on both sides, the case objects are merged field by field; if other
        // holds the other case, the getter here returns null, so a fresh object is assigned, which
        // switches the case and drops what this held. None in other changes nothing.
        switch (other.ConnectionTypeCase)
        {
            case ConnectionTypeOneofCase.ClientConnection:
                if (ClientConnection == null)
                {
                    ClientConnection = new ClientConnection();
                }
                ClientConnection.MergeFrom(other.ClientConnection);
                break;
            case ConnectionTypeOneofCase.ServerConnection:
                if (ServerConnection == null)
                {
                    ServerConnection = new ServerConnection();
                }
                ServerConnection.MergeFrom(other.ServerConnection);
                break;
        }
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 10:
                {
                    // Builds a fresh object, seeds it from the current ClientConnection only when
                    // that case is active, then reads into it; repeated occurrences therefore
                    // merge, while a ClientConnection after a ServerConnection replaces it.
                    var client = new ClientConnection();
                    if (connectionTypeCase_ == ConnectionTypeOneofCase.ClientConnection)
                    {
                        client.MergeFrom(ClientConnection);
                    }
                    input.ReadMessage(client);
                    // Assigning through the setter also updates connectionTypeCase_, so the last
                    // case seen on the wire decides the result.
                    ClientConnection = client;
                    break;
                }
                case 18:
                {
                    // The same seed, read and assign order as the client case; the seed is a copy,
                    // so the ServerConnection held before parsing is not changed in place.
                    var server = new ServerConnection();
                    if (connectionTypeCase_ == ConnectionTypeOneofCase.ServerConnection)
                    {
                        server.MergeFrom(ServerConnection);
                    }
                    input.ReadMessage(server);
                    ServerConnection = server;
                    break;
                }
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// Names one actor: the Address of the node that hosts it and the actor's Id on that node.
/// </summary>
public sealed class PID : IMessage<PID>, IMessage, IEquatable<PID>, IDeepCloneable<PID>, IBufferMessage
{
    private static readonly MessageParser<PID> _parser = new MessageParser<PID>(() => new PID());
    private UnknownFieldSet _unknownFields;

    /// <summary>
    /// Address is field 1 and Id field 2, giving the tags 10 and 18 used in the write and parse
    /// code.
    /// </summary>
    public const int AddressFieldNumber = 1;
    /// <summary>
    /// Starts empty, and the setter rejects null, so Address is always a string the Length checks
    /// can read.
    /// </summary>
    private string address_ = "";

    public const int IdFieldNumber = 2;
    private string id_ = "";

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageParser<PID> Parser => _parser;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => ProtosReflection.Descriptor.MessageTypes[7];

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public PID()
    {
    }

    /// <summary>
    /// Copying the two string references gives an independent PID; only the unknown-field set needs
    /// its own clone.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public PID(PID other) : this()
    {
        address_ = other.address_;
        id_ = other.id_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public PID Clone() => new PID(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public string Address
    {
        get => address_;
        // Throws on null rather than storing it, as the Id setter does too.
        set => address_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public string Id
    {
        get => id_;
        set => id_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override bool Equals(object other) => Equals(other as PID);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public bool Equals(PID other)
    {
        // Two PIDs are equal only when Address and Id match exactly, ordinal and case-sensitive,
        // and their unknown fields match; ActorPidResponse compares its Pid this way.
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        if (Address != other.Address) return false;
        if (Id != other.Id) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        // A PID with only Address "a" set hashes to 1 ^ "a".GetHashCode(); a default PID hashes to
        // 1.
        int hash = 1;
        if (Address.Length != 0) hash ^= Address.GetHashCode();
        if (Id.Length != 0) hash ^= Id.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // An empty Address or Id is omitted, so a default PID writes nothing and reads back as two
        // empty strings.
        if (Address.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(Address);
        }
        if (Id.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(Id);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        // Address "ab" and Id "c" give (1 + 1 + 2) + (1 + 1 + 1) = 7 bytes.
        if (Address.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Address);
        if (Id.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Id);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(PID other)
    {
        // Non-empty values in other replace these; empty ones leave this PID's values, so a merge
        // cannot reset Address or Id to empty.
        if (other == null) return;
        if (other.Address.Length != 0) Address = other.Address;
        if (other.Id.Length != 0) Id = other.Id;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 10:
                    // Parsing into an existing PID keeps any field the input does not carry, which
                    // is how ActorPidResponse merges repeated Pid occurrences.
                    Address = input.ReadString();
                    break;
                case 18:
                    Id = input.ReadString();
                    break;
                default:
                    // Unrecognized tags are kept, not dropped, and are written back after Address
                    // and Id.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// The client case of ConnectRequest: a client connecting names itself by its SystemId.
/// </summary>
public sealed class ClientConnection : IMessage<ClientConnection>, IMessage, IEquatable<ClientConnection>, IDeepCloneable<ClientConnection>, IBufferMessage
{
    private static readonly MessageParser<ClientConnection> _parser = new MessageParser<ClientConnection>(() => new ClientConnection());
    private UnknownFieldSet _unknownFields;

    /// <summary>
    /// SystemId is the only known field, number 1, written with tag 10.
    /// </summary>
    public const int SystemIdFieldNumber = 1;
    /// <summary>
    /// Starts empty and the setter rejects null, so this field is never null.
    /// </summary>
    private string systemId_ = "";

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageParser<ClientConnection> Parser => _parser;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => ProtosReflection.Descriptor.MessageTypes[8];

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ClientConnection()
    {
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ClientConnection(ClientConnection other) : this()
    {
        // The string reference is shared, which is enough because strings are immutable; the
        // unknown-field set is cloned.
        systemId_ = other.systemId_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ClientConnection Clone() => new ClientConnection(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public string SystemId
    {
        get => systemId_;
        set => systemId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override bool Equals(object other) => Equals(other as ClientConnection);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public bool Equals(ClientConnection other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        // Ordinal comparison of SystemId, then the unknown fields.
        if (SystemId != other.SystemId) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        // An empty SystemId contributes nothing, so a default instance hashes to 1.
        int hash = 1;
        if (SystemId.Length != 0) hash ^= SystemId.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // An empty SystemId writes nothing, so a default ClientConnection has size 0; placed
        // inside ConnectRequest it still costs a tag and a zero length byte, 2 bytes in all.
        if (SystemId.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(SystemId);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        // SystemId "abc" gives 1 + (1 + 3) = 5 bytes.
        if (SystemId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(SystemId);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(ClientConnection other)
    {
        if (other == null) return;
        // A non-empty SystemId in other replaces this one; an empty one leaves it.
        if (other.SystemId.Length != 0) SystemId = other.SystemId;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 10:
                    // The last SystemId on the wire wins.
                    SystemId = input.ReadString();
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

/// <summary>
/// The server case of ConnectRequest: a server connecting names itself by its SystemId and the
/// Address at which it can be reached.
/// </summary>
public sealed class ServerConnection : IMessage<ServerConnection>, IMessage, IEquatable<ServerConnection>, IDeepCloneable<ServerConnection>, IBufferMessage
{
    private static readonly MessageParser<ServerConnection> _parser = new MessageParser<ServerConnection>(() => new ServerConnection());
    private UnknownFieldSet _unknownFields;

    /// <summary>
    /// SystemId is field 1 and Address field 2, tags 10 and 18, matching the ConnectRequest field
    /// numbers only by coincidence of value.
    /// </summary>
    public const int SystemIdFieldNumber = 1;
    /// <summary>
    /// Both string fields start empty and are kept non-null by their setters.
    /// </summary>
    private string systemId_ = "";

    public const int AddressFieldNumber = 2;
    private string address_ = "";

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageParser<ServerConnection> Parser => _parser;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public static MessageDescriptor Descriptor => ProtosReflection.Descriptor.MessageTypes[9];

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    MessageDescriptor IMessage.Descriptor => Descriptor;

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ServerConnection()
    {
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ServerConnection(ServerConnection other) : this()
    {
        // Copies both string references and clones only the unknown-field set.
        systemId_ = other.systemId_;
        address_ = other.address_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public ServerConnection Clone() => new ServerConnection(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public string SystemId
    {
        get => systemId_;
        set => systemId_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public string Address
    {
        get => address_;
        // Rejects null, so the Length checks in the methods below never see null.
        set => address_ = ProtoPreconditions.CheckNotNull(value, "value");
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override bool Equals(object other) => Equals(other as ServerConnection);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public bool Equals(ServerConnection other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        // Both SystemId and Address must match ordinally, then the unknown fields.
        if (SystemId != other.SystemId) return false;
        if (Address != other.Address) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        // Each non-empty string is XORed into a base of 1; with both empty and no unknown fields
        // the hash is 1.
        int hash = 1;
        if (SystemId.Length != 0) hash ^= SystemId.GetHashCode();
        if (Address.Length != 0) hash ^= Address.GetHashCode();
        if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // SystemId is written before Address, each only when non-empty, then any unknown fields.
        if (SystemId.Length != 0)
        {
            output.WriteRawTag(10);
            output.WriteString(SystemId);
        }
        if (Address.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(Address);
        }
        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        int size = 0;
        // SystemId "s" with Address "ab" gives (1 + 1 + 1) + (1 + 1 + 2) = 7 bytes.
        if (SystemId.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(SystemId);
        if (Address.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(Address);
        if (_unknownFields != null) size += _unknownFields.CalculateSize();
        return size;
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(ServerConnection other)
    {
        if (other == null) return;
        // Each field is copied only when non-empty in other, so merging cannot clear either one.
        if (other.SystemId.Length != 0) SystemId = other.SystemId;
        if (other.Address.Length != 0) Address = other.Address;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    [DebuggerNonUserCode, GeneratedCode("protoc", null)]
    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                case 10:
                    // A repeated SystemId overwrites the earlier value.
                    SystemId = input.ReadString();
                    break;
                case 18:
                    // A repeated Address overwrites the earlier value as well.
                    Address = input.ReadString();
                    break;
                default:
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}
