/*
 * Cooldown data from the engine: total and current cooldown, plus extra text.
 */
using EngineCommon;

namespace ClientCaller
{
    internal class CoolDownInfo
    {
        public long total_cd_;
        public long cur_cd_;
        public UTF8String extra_;
    }
}
