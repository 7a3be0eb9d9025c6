/*
 * Builds an ActorPidRequest, ActorPidResponse and ConnectRequest from the NAME, KIND and ADDRESS
 * arguments and round-trips each through bytes with Print; fewer than three arguments print the
 * usage line and exit with code 1.
 */
using System;
using Google.Protobuf;
using Proto.Remote;

if (args.Length < 3)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- NAME KIND ADDRESS");
    return 1;
}

string name = args[0], kind = args[1], address = args[2];

Print(new ActorPidRequest { Name = name, Kind = kind }, ActorPidRequest.Parser);
Print(new ActorPidResponse { Pid = new PID { Address = address, Id = name } }, ActorPidResponse.Parser);
Print(new ConnectRequest { ServerConnection = new ServerConnection { Address = address } }, ConnectRequest.Parser);
return 0;

// Writes the message to bytes, parses them back and prints what was parsed.
static void Print<T>(T message, MessageParser<T> parser) where T : IMessage<T>
{
    byte[] bytes = message.ToByteArray();
    T parsed = parser.ParseFrom(bytes);
    // The interpolation calls the parsed message's ToString, which renders it as JSON.
    Console.WriteLine($"{typeof(T).Name} ({bytes.Length} bytes): {parsed}");
}
