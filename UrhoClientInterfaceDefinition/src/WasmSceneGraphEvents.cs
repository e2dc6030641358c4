/*
 * Re-raises scene graph lifecycle callbacks as static events: registration and unregistration of a
 * scene graph identified by an integer id, and replication and unreplication of nodes within it.
 * Each forwarder passes its arguments straight through and does nothing without subscribers.
 */
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    [WasmExport(Prefix = "BELRAVEL_SCENEGRAPH")]
    class WasmSceneGraphEvents
    {
        public static event Action<int, EngineCommon.NativePtr> OnSceneGraphRegistered;
        /// <summary>
        /// Unregistration carries only the id, so a handler that needs the scene pointer must keep
        /// it from the registration event.
        /// </summary>
        public static event Action<int> OnSceneGraphUnregistered;
        public static event Action<int, EngineCommon.NativePtr> OnNodeReplicated;
        public static event Action<int, EngineCommon.NativePtr> OnNodeUnreplicated;
        public static void on_scene_graph_registered(int sceneGraphId, EngineCommon.NativePtr scene)
        {
            OnSceneGraphRegistered?.Invoke(sceneGraphId, scene);
        }
        
        public static void on_scene_graph_unregistered(int sceneGraphId)
        {
            OnSceneGraphUnregistered?.Invoke(sceneGraphId);
        }
        public static void on_node_replicated(int sceneGraphId, EngineCommon.NativePtr node)
        {
            OnNodeReplicated?.Invoke(sceneGraphId, node);
        }
        public static void on_node_unreplicated(int sceneGraphId, EngineCommon.NativePtr node)
        {
            OnNodeUnreplicated?.Invoke(sceneGraphId, node);
        }
    }
}
