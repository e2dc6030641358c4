using System.Collections.Generic;
using EngineCommon;
using GameCore.BaseInterface;

namespace GameCore.BaseInterface
{
    /// <summary>
    /// A reference to one piece of the game's data. Id is null for a link made from a hash alone.
    /// </summary>
    public interface IGameLink
    {
        string? Id { get; }
        int HashCodeLocal { get; }
    }

    /// <summary>
    /// Data is null while no data of kind T is added under this link.
    /// </summary>
    public interface IGameLink<out T> : IGameLink
    {
        T? Data { get; }
    }
}

namespace GameData
{
    /// <summary>
    /// The game's data of kind T, found by the hash of its link. Game code makes each object with
    /// its Link and adds it with Add.
    /// </summary>
    public static class GameDataCategory<T> where T : GameDataObject<T>
    {
        private static readonly Dictionary<int, T> byHash = new();

        /// <summary>
        /// Everything added, in the order it was first added.
        /// </summary>
        public static IEnumerable<T> Catalog => byHash.Values;

        /// <summary>
        /// Data added again under the same link replaces the earlier one.
        /// </summary>
        public static void Add(T data) => byHash[data.Link.HashCodeLocal] = data;

        public static IGameLink<T>? GetLinkByHashLocal(int hashCodeLocal) =>
            byHash.TryGetValue(hashCodeLocal, out T? data) ? data.Link : null;

        internal static T? Find(int hashCodeLocal) => byHash.GetValueOrDefault(hashCodeLocal);
    }

    /// <summary>
    /// Base of every kind of game data that GameDataCategory holds.
    /// </summary>
    public abstract class GameDataObject<T> where T : GameDataObject<T>
    {
        public required GameLink<T> Link { get; init; }
    }

    public sealed class GameLink<T> : IGameLink<T> where T : GameDataObject<T>
    {
        /// <summary>
        /// The hash is the djb2 hash of the id's UTF-8 bytes, the same in every run.
        /// </summary>
        public GameLink(string id) : this(id, (int)new UTF8String(id).get_hash()) { }

        public GameLink(int hashCodeLocal) : this(null, hashCodeLocal) { }

        private GameLink(string? id, int hashCodeLocal)
        {
            Id = id;
            HashCodeLocal = hashCodeLocal;
        }

        public string? Id { get; }
        public int HashCodeLocal { get; }

        /// <summary>
        /// Looked up on each read, so a link may be made before its data is added.
        /// </summary>
        public T? Data => GameDataCategory<T>.Find(HashCodeLocal);
    }
}
