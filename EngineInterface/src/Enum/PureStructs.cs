using System;
using System.Diagnostics.CodeAnalysis;

namespace EngineInterface.Enum
{
}
