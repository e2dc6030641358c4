using EngineInterface.GoInterface;

// ATTENTION: This file has been auto generated. Any hand-made changes in this file will be overwritten during the next
// execution of the InterfaceMappingCodeGenerator!

#pragma warning disable 0108 // suppress warnings about new keyword

namespace ClientInterfaceDefinition.Service;

public partial class ClientScenePoint : IScenePoint, IApproachableTarget
{

}
