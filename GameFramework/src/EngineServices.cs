namespace GameCore
{
    /// <summary>
    /// The Engine service scope: the services the engine side provides, looked up by interface.
    /// </summary>
    public static class EngineServices
    {
        private static readonly Dictionary<Type, object> services_ = new();

        public static void Register<T>(T service) where T : class => services_[typeof(T)] = service;

        public static T? Get<T>() where T : class => services_.GetValueOrDefault(typeof(T)) as T;
    }
}
