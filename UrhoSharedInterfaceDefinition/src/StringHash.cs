/*
 * Wraps a uint in a struct tagged for export as the C++ StringHash type, converting implicitly to
 * and from uint.
 */
using CodeGenerator;
using System;

namespace UrhoSharedInterfaceDefinition
{
	[WasmExportType(CppType = "StringHash", Include = "<Urho3D/Math/StringHash.h>")]
	internal struct StringHash
	{
		public uint value_;

        public StringHash(uint value)
        {
			this.value_ = value;
        }

        /// <summary>
        /// Both conversions pass the raw value through unchanged, so a round trip keeps it.
        /// </summary>
        public static implicit operator uint(StringHash value) { return value.value_; }
		public static implicit operator StringHash(uint value) { return new StringHash(value); }
    }
}
