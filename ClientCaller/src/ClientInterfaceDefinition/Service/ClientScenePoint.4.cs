using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service;
public partial class ClientScenePoint : IScenePoint, IApproachableTarget;
