/*
 * Answers argument queries from the native client, passing names as UTF-8 bytes. The
 * capability-version argument is the exception: it is answered locally with "5" and never reaches
 * native code.
 */
using System.Text;
using EngineCommon;
using EngineInterface.BaseInterface;

namespace ClientInterfaceDefinition.Service;

internal class ClientArgProvider : IClientArgProvider
{
    private const string ClientCapabilityVersionArg = "belravel_client_capability_version";
    private const string ClientCapabilityVersion = "5";

    public bool HasArg(string name)
    {
        if (name == ClientCapabilityVersionArg)
            return true;
        return ClientCaller.BELRAVELImportCommon.has_arg(Encoding.UTF8.GetBytes(name));
    }

    public string GetArg(string name)
    {
        if (name == ClientCapabilityVersionArg)
            return ClientCapabilityVersion;
        return ClientCaller.BELRAVELImportCommon.get_argv(Encoding.UTF8.GetBytes(name)).ToString();
    }
}
