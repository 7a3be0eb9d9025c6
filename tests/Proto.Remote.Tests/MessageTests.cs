/*
 * Exercises the generated remote message classes through the Google.Protobuf runtime: round trips
 * through bytes and JSON, descriptor names and field numbers, proto3 default omission and
 * nested-message presence, null rejection by string setters, preservation of unknown fields, merge
 * rules, and the ConnectRequest oneof. Each test builds messages, serializes or merges them, and
 * compares results by value, so equality here covers every field, the oneof case and any unknown
 * fields.
 */
using System;
using Google.Protobuf;
using Xunit;

namespace Proto.Remote.Tests;

public class MessageTests
{
    [Fact]
    public void ActorPidRequestRoundTripsThroughBytes()
    {
        var request = new ActorPidRequest { Name = "echo", Kind = "EchoActor" };

        var parsed = ActorPidRequest.Parser.ParseFrom(request.ToByteArray());

        Assert.Equal("echo", parsed.Name);
        Assert.Equal("EchoActor", parsed.Kind);
        // Assert.Equal uses the message's value equality, so this compares every field of two
        // distinct objects, not references.
        Assert.Equal(request, parsed);
    }

    [Fact]
    public void ActorPidResponseCarriesPidAndStatusCode()
    {
        var response = new ActorPidResponse { Pid = new PID { Address = "127.0.0.1:8000", Id = "echo" }, StatusCode = 3 };

        var parsed = ActorPidResponse.Parser.ParseFrom(response.ToByteArray());

        Assert.Equal("127.0.0.1:8000", parsed.Pid.Address);
        Assert.Equal("echo", parsed.Pid.Id);
        // StatusCode is a plain int32 field, so a nonzero 3 is written and read back unchanged;
        // zero would be left off the wire but still read as 0.
        Assert.Equal(3, parsed.StatusCode);
        Assert.Equal(response, parsed);
    }

    [Fact]
    public void ConnectRequestCarriesClientOrServerConnection()
    {
        var client = new ConnectRequest { ClientConnection = new ClientConnection { SystemId = "client-1" } };
        var server = new ConnectRequest { ServerConnection = new ServerConnection { SystemId = "server-1", Address = "127.0.0.1:8090" } };

        var parsedClient = ConnectRequest.Parser.ParseFrom(client.ToByteArray());
        var parsedServer = ConnectRequest.Parser.ParseFrom(server.ToByteArray());

        // ConnectionTypeCase reports which oneof member the parsed bytes carried; each request
        // sets only one, so each parses back to that case alone.
        Assert.Equal(ConnectRequest.ConnectionTypeOneofCase.ClientConnection, parsedClient.ConnectionTypeCase);
        Assert.Equal("client-1", parsedClient.ClientConnection.SystemId);
        Assert.Equal(ConnectRequest.ConnectionTypeOneofCase.ServerConnection, parsedServer.ConnectionTypeCase);
        Assert.Equal("server-1", parsedServer.ServerConnection.SystemId);
        Assert.Equal("127.0.0.1:8090", parsedServer.ServerConnection.Address);
        Assert.Equal(client, parsedClient);
        Assert.Equal(server, parsedServer);
    }

    [Fact]
    public void MessagesAreDescribedPrintedAndParsedAsJson()
    {
        Assert.Equal("remote.ActorPidRequest", ActorPidRequest.Descriptor.FullName);
        Assert.Equal("remote.ActorPidResponse", ActorPidResponse.Descriptor.FullName);
        Assert.Equal("remote.ConnectRequest", ConnectRequest.Descriptor.FullName);
        Assert.Equal("remote.PID", PID.Descriptor.FullName);
        Assert.Equal("remote.ClientConnection", ClientConnection.Descriptor.FullName);
        Assert.Equal("remote.ServerConnection", ServerConnection.Descriptor.FullName);
        // Ties the generated field-number constants to the descriptor built from the embedded
        // file, looked up by the proto field name in snake_case.
        Assert.Equal(ActorPidResponse.StatusCodeFieldNumber, ActorPidResponse.Descriptor.FindFieldByName("status_code").FieldNumber);
        Assert.Equal(ServerConnection.AddressFieldNumber, ServerConnection.Descriptor.FindFieldByName("address").FieldNumber);

        var response = new ActorPidResponse { Pid = new PID { Address = "node1", Id = "echo" }, StatusCode = 5 };
        var connect = new ConnectRequest { ServerConnection = new ServerConnection { SystemId = "s1", Address = "node1" } };
        // ToString formats as JSON with lowerCamelCase names, so status_code appears as statusCode
        // and system_id as systemId.
        Assert.Equal("{ \"pid\": { \"address\": \"node1\", \"id\": \"echo\" }, \"statusCode\": 5 }", response.ToString());
        Assert.Equal("{ \"serverConnection\": { \"systemId\": \"s1\", \"address\": \"node1\" } }", connect.ToString());
        Assert.Equal("{ \"name\": \"echo\", \"kind\": \"EchoActor\" }", new ActorPidRequest { Name = "echo", Kind = "EchoActor" }.ToString());

        Assert.Equal(response, JsonParser.Default.Parse<ActorPidResponse>(response.ToString()));
        Assert.Equal(connect, JsonParser.Default.Parse<ConnectRequest>(JsonFormatter.Default.Format(connect)));
        // Parsing accepts the same lowerCamelCase names, and the oneof case is set by whichever
        // member the JSON names.
        var client = JsonParser.Default.Parse<ConnectRequest>("{ \"clientConnection\": { \"systemId\": \"c1\" } }");
        Assert.Equal("c1", client.ClientConnection.SystemId);
    }

    [Fact]
    public void DefaultValuesAreLeftOffTheWireButAnEmptyPidIsNot()
    {
        // Proto3 writes no scalar equal to its default, so empty strings, zero and an unset oneof
        // all serialize to zero bytes.
        Assert.Empty(new ActorPidRequest { Name = "", Kind = "" }.ToByteArray());
        Assert.Empty(new ActorPidResponse().ToByteArray());
        Assert.Empty(new ConnectRequest().ToByteArray());
        Assert.Empty(new ServerConnection().ToByteArray());

        Assert.Null(ActorPidResponse.Parser.ParseFrom(new ActorPidResponse().ToByteArray()).Pid);
        var emptyPid = new ActorPidResponse { Pid = new PID() };
        // A set nested message is written even when empty: tag 10 is field 1 with wire type 2, (1
        // << 3) | 2, followed by length 0.
        Assert.Equal(new byte[] { 10, 0 }, emptyPid.ToByteArray());
        Assert.NotNull(ActorPidResponse.Parser.ParseFrom(emptyPid.ToByteArray()).Pid);
        // Whether Pid is present takes part in equality, so an empty PID differs from no PID.
        Assert.NotEqual(new ActorPidResponse(), emptyPid);

        var negative = new ActorPidResponse { StatusCode = -1 };
        // 11 bytes: one tag byte 16 for field 2 as a varint, then ten varint bytes, because a
        // negative int32 is sign-extended to 64 bits before encoding.
        Assert.Equal(11, negative.CalculateSize());
        Assert.Equal(-1, ActorPidResponse.Parser.ParseFrom(negative.ToByteArray()).StatusCode);
    }

    [Fact]
    public void NullStringsAreRejected()
    {
        Assert.Throws<ArgumentNullException>(() => new ActorPidRequest().Name = null);
        Assert.Throws<ArgumentNullException>(() => new ActorPidRequest().Kind = null);
        Assert.Throws<ArgumentNullException>(() => new PID().Address = null);
        Assert.Throws<ArgumentNullException>(() => new PID().Id = null);
        Assert.Throws<ArgumentNullException>(() => new ClientConnection().SystemId = null);
        Assert.Throws<ArgumentNullException>(() => new ServerConnection().SystemId = null);
        Assert.Throws<ArgumentNullException>(() => new ServerConnection().Address = null);
    }

    [Fact]
    public void UnknownFieldsSurviveAReadAndRewrite()
    {
        // Field 9, length-delimited "hi", as a newer sender might add.
        byte[] extra = { 74, 2, (byte)'h', (byte)'i' };
        // Appends the unknown field after the known ones, which is the order the rewrite below
        // must reproduce byte for byte.
        byte[] Concat(IMessage message) => [.. message.ToByteArray(), .. extra];

        var request = ActorPidRequest.Parser.ParseFrom(Concat(new ActorPidRequest { Name = "a" }));
        var response = ActorPidResponse.Parser.ParseFrom(Concat(new ActorPidResponse { StatusCode = 1 }));
        // An empty ClientConnection still sets the oneof, so this message has known bytes before
        // the extra field.
        var connect = ConnectRequest.Parser.ParseFrom(Concat(new ConnectRequest { ClientConnection = new ClientConnection() }));
        var pid = PID.Parser.ParseFrom(Concat(new PID { Id = "x" }));
        var client = ClientConnection.Parser.ParseFrom(Concat(new ClientConnection { SystemId = "c" }));
        var server = ServerConnection.Parser.ParseFrom(Concat(new ServerConnection { Address = "s" }));

        Assert.Equal(Concat(new ActorPidRequest { Name = "a" }), request.ToByteArray());
        Assert.Equal(Concat(new ActorPidResponse { StatusCode = 1 }), response.ToByteArray());
        Assert.Equal(Concat(new ConnectRequest { ClientConnection = new ClientConnection() }), connect.ToByteArray());
        Assert.Equal(Concat(new PID { Id = "x" }), pid.ToByteArray());
        Assert.Equal(Concat(new ClientConnection { SystemId = "c" }), client.ToByteArray());
        Assert.Equal(Concat(new ServerConnection { Address = "s" }), server.ToByteArray());
        // Unknown fields count in equality, so the parsed PID differs from one built without them,
        // while a clone keeps them and stays equal.
        Assert.NotEqual(new PID { Id = "x" }, pid);
        Assert.Equal(pid, pid.Clone());
    }

    [Fact]
    public void MergingNeverClearsASetField()
    {
        var request = new ActorPidRequest { Name = "a", Kind = "k" };
        // Merging copies only non-default fields from the source: Kind becomes k2, while the
        // source's empty Name leaves a in place.
        request.MergeFrom(new ActorPidRequest { Kind = "k2" });
        Assert.Equal(new ActorPidRequest { Name = "a", Kind = "k2" }, request);

        var response = new ActorPidResponse { Pid = new PID { Address = "node1", Id = "a" }, StatusCode = 4 };
        // A nested message merges field by field: Id becomes b, Address node1 stays, and the
        // source's zero StatusCode leaves 4.
        response.MergeFrom(new ActorPidResponse { Pid = new PID { Id = "b" } });
        Assert.Equal(new ActorPidResponse { Pid = new PID { Address = "node1", Id = "b" }, StatusCode = 4 }, response);

        // A second occurrence of the PID on the wire merges into the first.
        byte[] twice = [.. new ActorPidResponse { Pid = new PID { Address = "node1" } }.ToByteArray(),
                        .. new ActorPidResponse { Pid = new PID { Id = "c" } }.ToByteArray()];
        // The first record sets Address node1 and the second adds Id c to the same PID.
        Assert.Equal(new PID { Address = "node1", Id = "c" }, ActorPidResponse.Parser.ParseFrom(twice).Pid);

        var client = new ClientConnection { SystemId = "c" };
        // An empty source has nothing set, so SystemId c survives.
        client.MergeFrom(new ClientConnection());
        Assert.Equal("c", client.SystemId);
    }

    [Fact]
    public void TheOneOfHoldsOneCaseAndMergesWithinIt()
    {
        var connect = new ConnectRequest { ClientConnection = new ClientConnection { SystemId = "c" } };
        // Assigning the other oneof member clears the first, so ClientConnection reads null
        // afterwards.
        connect.ServerConnection = new ServerConnection { SystemId = "s" };
        Assert.Null(connect.ClientConnection);
        Assert.Equal(ConnectRequest.ConnectionTypeOneofCase.ServerConnection, connect.ConnectionTypeCase);
        // Equality compares the case as well as the content, so a client connection with the same
        // SystemId s is not equal.
        Assert.NotEqual(new ConnectRequest { ClientConnection = new ClientConnection { SystemId = "s" } }, connect);
        // Setting the current member to null clears the oneof back to None.
        connect.ServerConnection = null;
        Assert.Equal(ConnectRequest.ConnectionTypeOneofCase.None, connect.ConnectionTypeCase);

        // Merging the same case merges fields; the other case replaces.
        var merged = new ConnectRequest { ServerConnection = new ServerConnection { SystemId = "s", Address = "node1" } };
        merged.MergeFrom(new ConnectRequest { ServerConnection = new ServerConnection { Address = "node2" } });
        Assert.Equal(new ServerConnection { SystemId = "s", Address = "node2" }, merged.ServerConnection);
        // A source in the other case replaces the whole oneof, dropping SystemId s and Address
        // node2.
        merged.MergeFrom(new ConnectRequest { ClientConnection = new ClientConnection { SystemId = "c" } });
        Assert.Equal(new ConnectRequest { ClientConnection = new ClientConnection { SystemId = "c" } }, merged);

        // On the wire: a repeated case merges, a later other case wins.
        var serverA = new ConnectRequest { ServerConnection = new ServerConnection { SystemId = "s" } }.ToByteArray();
        var serverB = new ConnectRequest { ServerConnection = new ServerConnection { Address = "node1" } }.ToByteArray();
        var client = new ConnectRequest { ClientConnection = new ClientConnection { SystemId = "c" } }.ToByteArray();
        Assert.Equal(new ServerConnection { SystemId = "s", Address = "node1" }, ConnectRequest.Parser.ParseFrom([.. serverA, .. serverB]).ServerConnection);
        // When a different case follows on the wire, the later client connection wins and the
        // server connection is discarded.
        var last = ConnectRequest.Parser.ParseFrom([.. serverA, .. client]);
        Assert.Equal(ConnectRequest.ConnectionTypeOneofCase.ClientConnection, last.ConnectionTypeCase);
        Assert.Null(last.ServerConnection);

        // A clone holds its own nested message.
        var clone = last.Clone();
        // Clone copies nested messages deeply, so changing the clone's SystemId leaves last
        // untouched.
        clone.ClientConnection.SystemId = "other";
        Assert.Equal("c", last.ClientConnection.SystemId);
    }
}
