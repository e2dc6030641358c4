/*
 * Animation play settings for a model actor: handle, layer and priority, birth, stand and death
 * animation names, three playback flags and a speed.
 */
using EngineCommon;

namespace ClientCaller
{
    internal class ModelActorBracketAnimPlayParamsWasm
    {
        public int custom_handle;
        public int logic_layer;
        public int priority;
        public UTF8String birth_anim;
        public UTF8String stand_anim;
        public UTF8String death_anim;
        public bool force_on_shot;
        public bool kill_on_finish;
        public bool from_stand;
        public float speed;
    }
}
