using System;
using GameCore.BaseInterface;
using GameCore.ClientEnvironment;
using GameCore.GameSystem.Data;
using GameData;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace GameCore
{
    public static class Game
    {
        /// <summary>
        /// The game mode being played; null until game code sets it.
        /// </summary>
        public static IGameLink<GameDataGameMode>? GameModeLink { get; set; }

        /// <summary>
        /// Writes nothing until the host sets a logger.
        /// </summary>
        public static ILogger Logger { get; set; } = NullLogger.Instance;
    }
}

namespace GameCore.GameSystem
{
    /// <summary>
    /// A class of game code with a static step that hooks it into the game.
    /// </summary>
    public interface IGameClass
    {
        static abstract void OnRegisterGameClass();
    }
}

namespace GameCore.GameSystem.Data
{
    public class GameDataGameMode : GameDataObject<GameDataGameMode>
    {
        public IGameLink<GameDataRenderConfig>? RenderConfig { get; set; }
    }
}

namespace GameCore.ClientEnvironment
{
    /// <summary>
    /// How the client renders the game's scenes.
    /// </summary>
    public class GameDataRenderConfig : GameDataObject<GameDataRenderConfig>
    {
        public bool EnableBakedShadow { get; set; }
        public float ShadowRenderDistance { get; set; }
        public float ShadowCameraOffset { get; set; }
        public int ScenePartitionDepth { get; set; }
        public float RenderDistance { get; set; }
        public bool TerrainDataEnabled { get; set; }
        public bool WeatherEffectEnabled { get; set; }
        public float TextureScale { get; set; }
        public OcclusionCullingMode OcclusionCullingMode { get; set; }
        public string? CustomRenderPath { get; set; }
        public bool ReduceFpsWhenOffscreen { get; set; }
        public float OffscreenFpsThreshold { get; set; }
    }

    /// <summary>
    /// How the camera treats what hides its target; the engine's occludingCameraClipMode_ values.
    /// </summary>
    public enum OcclusionCullingMode
    {
        Default = 0,
        /// <summary>
        /// Tests the view against the terrain with ray casts.
        /// </summary>
        TerrainRaycast = 2,
    }
}

namespace GameCore.Extension
{
    public static class LoggerExceptionExtensions
    {
        public static void LogException(this ILogger logger, Exception exception) =>
            logger.LogError(exception, "{Message}", exception.Message);
    }
}
