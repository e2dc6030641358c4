/*
 * Answers argument queries for the client: one fixed name is answered locally with a constant
 * version string, and any other name is encoded as UTF-8 bytes and checked or read through the
 * host's has_arg and get_argv imports.
 */
using System.Text;
using EngineCommon;
using EngineInterface.BaseInterface;

namespace ClientInterfaceDefinition.Service;

internal class ClientArgProvider : IClientArgProvider
{
    private const string ClientCapabilityVersionArg = "belravel_client_capability_version";
    private const string ClientCapabilityVersion = "12";

    public bool HasArg(string name)
    {
        if (name == ClientCapabilityVersionArg)
            return true;
        return ClientCaller.BELRAVELImportCommon.has_arg((UTF8String)Encoding.UTF8.GetBytes(name));
    }
    public string GetArg(string name)
    {
        if (name == ClientCapabilityVersionArg)
            return ClientCapabilityVersion;
        return ClientCaller.BELRAVELImportCommon.get_argv((UTF8String)Encoding.UTF8.GetBytes(name)).ToString();
    }
}
