using System;
using Google.Protobuf.Reflection;

namespace Proto.Remote;

/// <summary>
/// The file descriptor of Protos.proto (package remote, proto3), from which each message's
/// Descriptor, ToString() and JSON formatting and parsing read names and field numbers.
/// </summary>
public static partial class ProtosReflection
{
    private static readonly FileDescriptor descriptor;

    public static FileDescriptor Descriptor => descriptor;

    static ProtosReflection()
    {
        // The serialized FileDescriptorProto, in base64 as protoc writes it.
        byte[] descriptorData = Convert.FromBase64String(string.Concat(
            "CgxQcm90b3MucHJvdG8SBnJlbW90ZSILCglSZXNlcnZlZDAiCwoJUmVzZXJ2ZWQxIgsKCVJlc2VydmVkMiILCglSZXNl",
            "cnZlZDMiOQoPQWN0b3JQaWRSZXF1ZXN0EhIKBG5hbWUYASABKAlSBG5hbWUSEgoEa2luZBgCIAEoCVIEa2luZCJSChBB",
            "Y3RvclBpZFJlc3BvbnNlEh0KA3BpZBgBIAEoCzILLnJlbW90ZS5QSURSA3BpZBIfCgtzdGF0dXNfY29kZRgCIAEoBVIK",
            "c3RhdHVzQ29kZSK1AQoOQ29ubmVjdFJlcXVlc3QSRwoRY2xpZW50X2Nvbm5lY3Rpb24YASABKAsyGC5yZW1vdGUuQ2xp",
            "ZW50Q29ubmVjdGlvbkgAUhBjbGllbnRDb25uZWN0aW9uEkcKEXNlcnZlcl9jb25uZWN0aW9uGAIgASgLMhgucmVtb3Rl",
            "LlNlcnZlckNvbm5lY3Rpb25IAFIQc2VydmVyQ29ubmVjdGlvbkIRCg9jb25uZWN0aW9uX3R5cGUiLwoDUElEEhgKB2Fk",
            "ZHJlc3MYASABKAlSB2FkZHJlc3MSDgoCaWQYAiABKAlSAmlkIi8KEENsaWVudENvbm5lY3Rpb24SGwoJc3lzdGVtX2lk",
            "GAEgASgJUghzeXN0ZW1JZCJJChBTZXJ2ZXJDb25uZWN0aW9uEhsKCXN5c3RlbV9pZBgBIAEoCVIIc3lzdGVtSWQSGAoH",
            "YWRkcmVzcxgCIAEoCVIHYWRkcmVzc0IPqgIMUHJvdG8uUmVtb3RlYgZwcm90bzM="));
        descriptor = FileDescriptor.FromGeneratedCode(descriptorData, new FileDescriptor[] { },
            new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[]
            {
                // Messages 0 to 3 belong to the wider remote protocol and have no class here; they
                // only keep the indices below aligned with each class's Descriptor.
                null, null, null, null,
                new GeneratedClrTypeInfo(typeof(ActorPidRequest), ActorPidRequest.Parser, new[] { "Name", "Kind" }, null, null, null, null),
                new GeneratedClrTypeInfo(typeof(ActorPidResponse), ActorPidResponse.Parser, new[] { "Pid", "StatusCode" }, null, null, null, null),
                new GeneratedClrTypeInfo(typeof(ConnectRequest), ConnectRequest.Parser, new[] { "ClientConnection", "ServerConnection" }, new[] { "ConnectionType" }, null, null, null),
                new GeneratedClrTypeInfo(typeof(PID), PID.Parser, new[] { "Address", "Id" }, null, null, null, null),
                new GeneratedClrTypeInfo(typeof(ClientConnection), ClientConnection.Parser, new[] { "SystemId" }, null, null, null, null),
                new GeneratedClrTypeInfo(typeof(ServerConnection), ServerConnection.Parser, new[] { "SystemId", "Address" }, null, null, null, null)
            }));
    }
}
