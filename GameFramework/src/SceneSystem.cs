using System.Collections.Generic;
using GameCore.BaseInterface;
using GameCore.SceneSystem.Data;
using GameCore.VisionSystem.Data;
using GameData;
using GameUI.CameraSystem.Data;

namespace GameCore.SceneSystem
{
    public sealed class Scene
    {
        private static readonly Dictionary<int, Scene> scenes = new();
        private readonly IGameLink<GameDataScene> link;

        /// <summary>
        /// Makes the scene of this data; Get finds it by the link's hash.
        /// </summary>
        public Scene(IGameLink<GameDataScene> link)
        {
            this.link = link;
            scenes[link.HashCodeLocal] = this;
        }

        /// <summary>
        /// The scene's data; null while its link does not resolve.
        /// </summary>
        public GameDataScene? Cache => link.Data;

        public static Scene? Get(int hashCodeLocal) => scenes.GetValueOrDefault(hashCodeLocal);
    }
}

namespace GameCore.SceneSystem.Data
{
    public class GameDataScene : GameDataObject<GameDataScene>
    {
        public IGameLink<GameDataCamera>? DefaultCamera { get; set; }
        public bool EnableRuntimeTerrainTextureEditing { get; set; }
        public SceneSpaceModel SpaceModel { get; set; }
        public SceneVisionConfig? Vision { get; set; }
    }

    public enum SceneSpaceModel
    {
        Space2D,
        Space3D,
    }
}

namespace GameCore.VisionSystem.Data
{
    /// <summary>
    /// The engine's vision mode and observer policy values.
    /// </summary>
    public class SceneVisionConfig
    {
        public int Mode { get; set; }
        public int ObserverPolicy { get; set; }
    }
}
