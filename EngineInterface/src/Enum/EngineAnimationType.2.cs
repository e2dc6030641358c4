/*
 * Built-in engine animation kinds, each pinned to an explicit integer; Normal is the zero default.
 */
using System;

namespace EngineInterface.Enum
{
    public enum EngineAnimationType
    {
        Normal             = 0,
        Birth          = 1,
        Idle           = 2,
        Move           = 3,
        Death          = 4,
        Bracket        = 6,
    }
}
