/*
 * Exposes a native Urho3D VectorBuffer to managed code as static methods, together with handles
 * for Variant, VariantVector and VariantMap values and a few compression helpers. Each wrapper
 * follows the same steps. It records the top of the shared UnmanagedMemoryStack, pushes its
 * arguments in parameter order, and hands that start mark to a parameterless extern import. It
 * then pops any result from the same frame, and a finally block puts the top back. Native objects
 * come back as NativePtr values, and later wrappers take them as their first argument. The class
 * and member attributes describe the C++ types and includes for the CodeGenerator binding
 * attributes.
 */
using CodeGenerator;
using BELRAVEL.Extension;
using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;

namespace UrhoSharedInterfaceDefinition;

/// <summary>
/// The IncludeCode text brings in the VectorBuffer, Compression and Variant headers and opens the
/// Urho3D namespace. This is why CppType strings such as "VectorBuffer*" and "Variant*" can name
/// the C++ types without qualification. Together with the WasmImport module name below, it ties
/// every extern in this class to one import module.
/// </summary>
[CppAutoBind(IncludeCode = "#include <Urho3D/IO/VectorBuffer.h>\r\n#include <Urho3D/IO/Compression.h>\r\n#include <Urho3D/Core/Variant.h>\r\nusing namespace Urho3D;")]
[WasmImport(Module ="BELRAVELImportVectorBuffer")]
class BELRAVELImportVectorBuffer
{
    /// <summary>
    /// Creates an empty native buffer and returns its pointer. Nothing in this class frees that
    /// pointer on its own, so the caller pairs each Create result with a later VectorBuffer_Destroy
    /// call.
    /// </summary>
    [CppManual]
    [return: CppType("VectorBuffer*")]
    public static NativePtr VectorBuffer_Create()
    {
        // One stack instance serves every wrapper in this class. Each wrapper uses it as a
        // strictly bounded frame, from the recorded start up to the reset in finally.
        var stack = UnmanagedMemoryStack.Instance;
        // start is the frame's base. The same value is passed to Call and to Pop and is written
        // back in finally, so all three must use this one captured value.
        var start = stack.Top;
        try
        {
            {
                // No arguments are pushed here, so the import receives a start mark with nothing
                // placed after it. The extern is passed as a method group to Call instead of being
                // invoked directly, because it takes no parameters of its own.
                stack.Call(VectorBuffer_Create_Import, start);
                // The result is read from the same frame the import was given. A NativePtr is a
                // plain value, so it stays valid after the stack top is moved back.
                stack.Pop(out NativePtr ret, start);
                return ret;
            }
        }
        finally
        {
            // Resetting Top in finally discards this call's arguments and result even if Call or
            // Pop throws. Without it, every call would leave the stack higher, and each later
            // frame would begin further up until the stack space ran out.
            stack.Top = start;
        }
    }

    /// <summary>
    /// Builds a native buffer from managed bytes and returns its VectorBuffer* pointer. The pointer
    /// is paired with VectorBuffer_Destroy in the same way as a Create result. The extra nested
    /// braces in this body only scope statements and do not change what is pushed or popped.
    /// </summary>
    [CppManual]
    [return: CppType("VectorBuffer*")]
    public static NativePtr VectorBuffer_CreateFromBytes(byte[] data)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            {
                // Arrays go through the non-ref Push overload. Fixed-size values such as pointers
                // and numbers use Push(ref …) throughout this class.
                stack.Push(data);
                {
                    // Call gets the start captured before the push, so the import sees the array
                    // as the first item of its frame.
                    stack.Call(VectorBuffer_CreateFromBytes_Import, start);
                    stack.Pop(out NativePtr ret, start);
                    return ret;
                }
            }
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Passes the buffer pointer to the destroy import and returns nothing. The NativePtr arrives
    /// by value and the caller's variable is not cleared. After this call, that value must not be
    /// given to any other wrapper in this class.
    /// </summary>
    [CppManual]
    public static void VectorBuffer_Destroy([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            // buffer is a by-value parameter, so Push(ref buffer) refers to this method's own
            // copy, not to the caller's variable.
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_Destroy_Import, start);
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Sends a buffer pointer and a byte array to the native side. The pointer is pushed first and
    /// the bytes second, and the import reads them in that order starting from start. Swapping the
    /// two pushes would shift both arguments.
    /// </summary>
    [CppManual]
    public static void VectorBuffer_SetData([CppType("VectorBuffer*")] NativePtr buffer, byte[] data)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(data);
            // No result is popped. The finally block alone clears the two pushed items.
            stack.Call(VectorBuffer_SetData_Import, start);
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the buffer's contents as a managed byte[]. The return carries CppReturnKind.Data, as
    /// on every byte[] and UTF8String[] returning wrapper here, in contrast to the CppType pointer
    /// returns used for native objects.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.Data)]
    public static byte[] VectorBuffer_ToArray([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ToArray_Import, start);
            // The popped byte[] is a managed array, so it stays usable after finally moves Top
            // back past the frame it came from.
            stack.Pop(out byte[] ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Takes a size as a uint pushed after the pointer, and returns the bytes the import reports as
    /// a managed array marked with CppReturnKind.Data.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.Data)]
    public static byte[] VectorBuffer_ReadRaw([CppType("VectorBuffer*")] NativePtr buffer, uint size)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            // size is a uint, so a negative count cannot be expressed. Values at or above 2^31
            // keep their unsigned meaning on the native side.
            stack.Push(ref size);
            stack.Call(VectorBuffer_ReadRaw_Import, start);
            stack.Pop(out byte[] ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes raw bytes for the given buffer and returns a uint. This differs from the typed Write
    /// wrappers further down, which all return bool.
    /// </summary>
    [CppManual]
    public static unsafe uint VectorBuffer_WriteRaw([CppType("VectorBuffer*")] NativePtr buffer, byte[] data)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(data);
            stack.Call(VectorBuffer_WriteRaw_Import, start);
            // The uint result is popped before finally resets Top. Reading it after the reset
            // would find a frame that no longer belongs to this call.
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns another VectorBuffer* instead of a byte array. Unlike ReadRaw, the result is a
    /// native object pointer that later wrappers can take as their buffer argument.
    /// </summary>
    [CppManual]
    [return: CppType("VectorBuffer*")]
    public static NativePtr VectorBuffer_Read([CppType("VectorBuffer*")] NativePtr buffer, uint size)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            {
                stack.Push(ref buffer);
                // The requested size follows the buffer pointer. This two-item layout matches
                // ReadRaw's, although the result type differs.
                stack.Push(ref size);
                {
                    stack.Call(VectorBuffer_Read_Import, start);
                    stack.Pop(out NativePtr ret, start);
                    return ret;
                }
            }
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Takes two native buffer pointers: the target first, the source second. It returns a uint,
    /// like WriteRaw, rather than a bool.
    /// </summary>
    [CppManual]
    public static unsafe uint VectorBuffer_Write([CppType("VectorBuffer*")] NativePtr buffer, [CppType("VectorBuffer*")] NativePtr source)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            // source is pushed after buffer. Swapping the arguments at the call site swaps which
            // buffer the import treats as the destination.
            stack.Push(ref source);
            stack.Call(VectorBuffer_Write_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a managed byte[] from the frame, marked with CppReturnKind.Data like ToArray and
    /// ReadRaw. It takes no size argument, unlike ReadRaw.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.Data)]
    public static byte[] VectorBuffer_ReadBuffer([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadBuffer_Import, start);
            stack.Pop(out byte[] ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a byte array after the pointer and returns a bool, unlike WriteRaw, which returns a
    /// uint for a similar pair of arguments.
    /// </summary>
    [CppManual]
    public static unsafe bool VectorBuffer_WriteBuffer([CppType("VectorBuffer*")] NativePtr buffer, byte[] data)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(data);
            stack.Call(VectorBuffer_WriteBuffer_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// The first wrapper without CppManual. Its body has the same shape as the marked ones, so that
    /// attribute is the only thing that sets it apart for the binding generator.
    /// </summary>
    public static void VectorBuffer_Clear([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            // No result is popped, so the frame holds only the pointer until finally clears it.
            stack.Call(VectorBuffer_Clear_Import, start);
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// size is pushed as an unsigned 32-bit value after the pointer. Like Clear, nothing is
    /// returned.
    /// </summary>
    public static void VectorBuffer_Resize([CppType("VectorBuffer*")] NativePtr buffer, uint size)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref size);
            stack.Call(VectorBuffer_Resize_Import, start);
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// position is absolute, unlike SeekRelative's signed delta. Both wrappers return the uint the
    /// import reports.
    /// </summary>
    public static uint VectorBuffer_Seek([CppType("VectorBuffer*")] NativePtr buffer, uint position)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref position);
            stack.Call(VectorBuffer_Seek_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// delta is an int, so it can be negative. For example, -4 asks for a move four bytes back,
    /// while the result is still returned as an unsigned position.
    /// </summary>
    public static uint VectorBuffer_SeekRelative([CppType("VectorBuffer*")] NativePtr buffer, int delta)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref delta);
            stack.Call(VectorBuffer_SeekRelative_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the buffer's name as a UTF8String. Single UTF8String results pop without the
    /// CppReturnKind.Data marker that array results carry.
    /// </summary>
    public static UTF8String VectorBuffer_GetName([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_GetName_Import, start);
            stack.Pop(out UTF8String ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Takes only the pointer and returns the checksum the import reports as a uint.
    /// </summary>
    public static uint VectorBuffer_GetChecksum([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_GetChecksum_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Reports the buffer's current position. The class keeps no cursor of its own, so every
    /// position query goes back to the native side.
    /// </summary>
    public static uint VectorBuffer_GetPosition([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_GetPosition_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Same shape as GetPosition but bound to its own import. Both return uint, and nothing here
    /// ties their values together.
    /// </summary>
    public static uint VectorBuffer_Tell([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_Tell_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the size as a uint. Together with GetPosition, callers can compare position and size
    /// before reading.
    /// </summary>
    public static uint VectorBuffer_GetSize([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_GetSize_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the end-of-data flag as a bool popped from the frame. Checking it before each Read
    /// wrapper avoids reading past the data.
    /// </summary>
    public static bool VectorBuffer_IsEof([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_IsEof_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Each Read wrapper from here on pushes only the pointer and pops a value of its return type.
    /// Any advance of the read position happens on the native side.
    /// </summary>
    public static long VectorBuffer_ReadInt64([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadInt64_Import, start);
            // The popped long is taken from the frame before the reset in finally discards it.
            stack.Pop(out long ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a signed 32-bit value. ReadUInt further down reads through its own import and
    /// returns uint.
    /// </summary>
    public static int VectorBuffer_ReadInt([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadInt_Import, start);
            stack.Pop(out int ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a signed 16-bit value. ReadUShort pairs with it for the unsigned form.
    /// </summary>
    public static short VectorBuffer_ReadShort([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadShort_Import, start);
            stack.Pop(out short ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns sbyte, so a stored byte 0xFF comes back as -1 here, while ReadUByte yields 255 for
    /// the same bits.
    /// </summary>
    public static sbyte VectorBuffer_ReadByte([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadByte_Import, start);
            stack.Pop(out sbyte ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns an unsigned 64-bit value. Values above long.MaxValue fit here but would be negative
    /// through ReadInt64.
    /// </summary>
    public static ulong VectorBuffer_ReadUInt64([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadUInt64_Import, start);
            stack.Pop(out ulong ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns uint, the unsigned counterpart of ReadInt.
    /// </summary>
    public static uint VectorBuffer_ReadUInt([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadUInt_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns ushort, the unsigned counterpart of ReadShort.
    /// </summary>
    public static ushort VectorBuffer_ReadUShort([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadUShort_Import, start);
            stack.Pop(out ushort ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns byte, the unsigned counterpart of ReadByte's sbyte.
    /// </summary>
    public static byte VectorBuffer_ReadUByte([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadUByte_Import, start);
            stack.Pop(out byte ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a bool popped from the frame.
    /// </summary>
    public static bool VectorBuffer_ReadBool([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadBool_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a 32-bit float. ReadDouble reads through its own import.
    /// </summary>
    public static float VectorBuffer_ReadFloat([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadFloat_Import, start);
            stack.Pop(out float ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a 64-bit double.
    /// </summary>
    public static double VectorBuffer_ReadDouble([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadDouble_Import, start);
            stack.Pop(out double ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a whole IntRect struct from the frame in one Pop call.
    /// </summary>
    public static IntRect VectorBuffer_ReadIntRect([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadIntRect_Import, start);
            stack.Pop(out IntRect ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops an IntVector2 struct from the frame.
    /// </summary>
    public static IntVector2 VectorBuffer_ReadIntVector2([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadIntVector2_Import, start);
            stack.Pop(out IntVector2 ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops an IntVector3 struct from the frame.
    /// </summary>
    public static IntVector3 VectorBuffer_ReadIntVector3([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadIntVector3_Import, start);
            stack.Pop(out IntVector3 ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a Rect struct from the frame.
    /// </summary>
    public static Rect VectorBuffer_ReadRect([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadRect_Import, start);
            stack.Pop(out Rect ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a System.Numerics Vector2 from the frame.
    /// </summary>
    public static Vector2 VectorBuffer_ReadVector2([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadVector2_Import, start);
            stack.Pop(out Vector2 ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a System.Numerics Vector3 from the frame.
    /// </summary>
    public static Vector3 VectorBuffer_ReadVector3([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadVector3_Import, start);
            stack.Pop(out Vector3 ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// The CppBind expression wraps the native ReadMagicScale result in a Vector3 constructor in
    /// the generated C++. The managed side still pops a plain Vector3.
    /// </summary>
    [CppBind(Expression = "Vector3($this->ReadMagicScale())")]
    public static Vector3 VectorBuffer_ReadMagicScale([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadMagicScale_Import, start);
            stack.Pop(out Vector3 ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// maxAbsCoord is pushed as a float after the pointer. Pass the same value that
    /// VectorBuffer_WritePackedVector3 used for the same data, because both wrappers take it as
    /// their scale argument.
    /// </summary>
    public static Vector3 VectorBuffer_ReadPackedVector3([CppType("VectorBuffer*")] NativePtr buffer, float maxAbsCoord)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref maxAbsCoord);
            stack.Call(VectorBuffer_ReadPackedVector3_Import, start);
            stack.Pop(out Vector3 ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a System.Numerics Vector4 from the frame.
    /// </summary>
    public static Vector4 VectorBuffer_ReadVector4([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadVector4_Import, start);
            stack.Pop(out Vector4 ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a System.Numerics Quaternion from the frame.
    /// </summary>
    public static Quaternion VectorBuffer_ReadQuaternion([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadQuaternion_Import, start);
            stack.Pop(out Quaternion ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a Quaternion like ReadQuaternion but through the packed import. It pairs with
    /// WritePackedQuaternion, not with WriteQuaternion.
    /// </summary>
    public static Quaternion VectorBuffer_ReadPackedQuaternion([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadPackedQuaternion_Import, start);
            stack.Pop(out Quaternion ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a Matrix3 struct from the frame.
    /// </summary>
    public static Matrix3 VectorBuffer_ReadMatrix3([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadMatrix3_Import, start);
            stack.Pop(out Matrix3 ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a Matrix3x4 struct from the frame.
    /// </summary>
    public static Matrix3x4 VectorBuffer_ReadMatrix3x4([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadMatrix3x4_Import, start);
            stack.Pop(out Matrix3x4 ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a Matrix4 struct from the frame.
    /// </summary>
    public static Matrix4 VectorBuffer_ReadMatrix4([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadMatrix4_Import, start);
            stack.Pop(out Matrix4 ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a Color struct from the frame.
    /// </summary>
    public static Color VectorBuffer_ReadColor([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadColor_Import, start);
            stack.Pop(out Color ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pops a BoundingBox struct from the frame.
    /// </summary>
    public static BoundingBox VectorBuffer_ReadBoundingBox([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadBoundingBox_Import, start);
            stack.Pop(out BoundingBox ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a UTF8String popped from the frame. It pairs with WriteString.
    /// </summary>
    public static UTF8String VectorBuffer_ReadString([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadString_Import, start);
            stack.Pop(out UTF8String ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a UTF8String through its own import. It pairs with WriteFileID.
    /// </summary>
    public static UTF8String VectorBuffer_ReadFileID([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadFileID_Import, start);
            stack.Pop(out UTF8String ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a StringHash struct. It pairs with WriteStringHash.
    /// </summary>
    public static StringHash VectorBuffer_ReadStringHash([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadStringHash_Import, start);
            stack.Pop(out StringHash ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the value as a uint through the VLE import. It pairs with WriteVLE.
    /// </summary>
    public static uint VectorBuffer_ReadVLE([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadVLE_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a uint through the NetID import. It pairs with WriteNetID.
    /// </summary>
    public static uint VectorBuffer_ReadNetID([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadNetID_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a UTF8String through the line import. It pairs with WriteLine.
    /// </summary>
    public static UTF8String VectorBuffer_ReadLine([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadLine_Import, start);
            stack.Pop(out UTF8String ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a UTF8String like ReadString but carries CppManual and uses its own import. It pairs
    /// with WriteStringAsBuffer.
    /// </summary>
    [CppManual]
    public static UTF8String VectorBuffer_ReadStringAsBuffer([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadStringAsBuffer_Import, start);
            stack.Pop(out UTF8String ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Each Write wrapper from here on pushes the pointer first and the value second, then returns
    /// the import's bool. The result is popped before finally resets the frame.
    /// </summary>
    public static bool VectorBuffer_WriteInt64([CppType("VectorBuffer*")] NativePtr buffer, long value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            // value is a by-value parameter, so Push(ref value) refers to the local copy. The
            // caller's variable is never touched.
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteInt64_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a signed 32-bit int after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteInt([CppType("VectorBuffer*")] NativePtr buffer, int value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteInt_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a signed 16-bit short after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteShort([CppType("VectorBuffer*")] NativePtr buffer, short value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteShort_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Takes sbyte, so -1 goes out with the same bits that WriteUByte would send for 255.
    /// </summary>
    public static bool VectorBuffer_WriteByte([CppType("VectorBuffer*")] NativePtr buffer, sbyte value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteByte_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes an unsigned 64-bit value after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteUInt64([CppType("VectorBuffer*")] NativePtr buffer, ulong value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteUInt64_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes an unsigned 32-bit value after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteUInt([CppType("VectorBuffer*")] NativePtr buffer, uint value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteUInt_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes an unsigned 16-bit value after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteUShort([CppType("VectorBuffer*")] NativePtr buffer, ushort value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteUShort_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes an unsigned byte after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteUByte([CppType("VectorBuffer*")] NativePtr buffer, byte value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteUByte_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a bool after the pointer and pops the import's bool result.
    /// </summary>
    public static bool VectorBuffer_WriteBool([CppType("VectorBuffer*")] NativePtr buffer, bool value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteBool_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a 32-bit float after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteFloat([CppType("VectorBuffer*")] NativePtr buffer, float value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteFloat_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a 64-bit double after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteDouble([CppType("VectorBuffer*")] NativePtr buffer, double value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteDouble_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes the whole IntRect struct with one Push(ref …) call.
    /// </summary>
    public static bool VectorBuffer_WriteIntRect([CppType("VectorBuffer*")] NativePtr buffer, IntRect value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteIntRect_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes an IntVector2 struct after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteIntVector2([CppType("VectorBuffer*")] NativePtr buffer, IntVector2 value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteIntVector2_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes an IntVector3 struct after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteIntVector3([CppType("VectorBuffer*")] NativePtr buffer, IntVector3 value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteIntVector3_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a Rect struct after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteRect([CppType("VectorBuffer*")] NativePtr buffer, Rect value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteRect_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a System.Numerics Vector2 after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteVector2([CppType("VectorBuffer*")] NativePtr buffer, Vector2 value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteVector2_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a System.Numerics Vector3 after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteVector3([CppType("VectorBuffer*")] NativePtr buffer, Vector3 value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteVector3_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// The frame holds three items in this order: pointer, vector, maxAbsCoord. The same
    /// maxAbsCoord must be passed to ReadPackedVector3 when reading the value back.
    /// </summary>
    public static bool VectorBuffer_WritePackedVector3([CppType("VectorBuffer*")] NativePtr buffer, Vector3 value, float maxAbsCoord)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            // maxAbsCoord goes last. Moving this push ahead of value would shift both arguments in
            // the frame the import reads.
            stack.Push(ref maxAbsCoord);
            stack.Call(VectorBuffer_WritePackedVector3_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a System.Numerics Vector4 after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteVector4([CppType("VectorBuffer*")] NativePtr buffer, Vector4 value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteVector4_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a Quaternion after the pointer. It pairs with ReadQuaternion.
    /// </summary>
    public static bool VectorBuffer_WriteQuaternion([CppType("VectorBuffer*")] NativePtr buffer, Quaternion value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteQuaternion_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a Quaternion through the packed import. It pairs with ReadPackedQuaternion.
    /// </summary>
    public static bool VectorBuffer_WritePackedQuaternion([CppType("VectorBuffer*")] NativePtr buffer, Quaternion value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WritePackedQuaternion_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a Matrix3 struct after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteMatrix3([CppType("VectorBuffer*")] NativePtr buffer, Matrix3 value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteMatrix3_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a Matrix3x4 struct after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteMatrix3x4([CppType("VectorBuffer*")] NativePtr buffer, Matrix3x4 value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteMatrix3x4_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a Matrix4 struct after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteMatrix4([CppType("VectorBuffer*")] NativePtr buffer, Matrix4 value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteMatrix4_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a Color struct after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteColor([CppType("VectorBuffer*")] NativePtr buffer, Color value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteColor_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a BoundingBox struct after the pointer.
    /// </summary>
    public static bool VectorBuffer_WriteBoundingBox([CppType("VectorBuffer*")] NativePtr buffer, BoundingBox value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteBoundingBox_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// UTF8String goes through the non-ref Push overload, like the arrays, instead of Push(ref …)
    /// as the struct values do.
    /// </summary>
    public static bool VectorBuffer_WriteString([CppType("VectorBuffer*")] NativePtr buffer, UTF8String value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(value);
            stack.Call(VectorBuffer_WriteString_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a UTF8String through the FileID import. It pairs with ReadFileID.
    /// </summary>
    public static bool VectorBuffer_WriteFileID([CppType("VectorBuffer*")] NativePtr buffer, UTF8String value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(value);
            stack.Call(VectorBuffer_WriteFileID_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// StringHash is a struct here, so it is pushed by ref like the numeric values.
    /// </summary>
    public static bool VectorBuffer_WriteStringHash([CppType("VectorBuffer*")] NativePtr buffer, StringHash value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteStringHash_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a uint through the VLE import. It pairs with ReadVLE.
    /// </summary>
    public static bool VectorBuffer_WriteVLE([CppType("VectorBuffer*")] NativePtr buffer, uint value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteVLE_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a uint through the NetID import. It pairs with ReadNetID.
    /// </summary>
    public static bool VectorBuffer_WriteNetID([CppType("VectorBuffer*")] NativePtr buffer, uint value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref value);
            stack.Call(VectorBuffer_WriteNetID_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a UTF8String through the line import. It pairs with ReadLine.
    /// </summary>
    public static bool VectorBuffer_WriteLine([CppType("VectorBuffer*")] NativePtr buffer, UTF8String value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(value);
            stack.Call(VectorBuffer_WriteLine_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes a UTF8String through its own import and carries no CppManual, unlike its reading
    /// counterpart ReadStringAsBuffer.
    /// </summary>
    public static bool VectorBuffer_WriteStringAsBuffer([CppType("VectorBuffer*")] NativePtr buffer, UTF8String value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(value);
            stack.Call(VectorBuffer_WriteStringAsBuffer_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a Variant* handle, not a managed value. Inspect it with VariantHandle_GetType and
    /// VariantHandle_GetValue, then pass it to VariantHandle_Destroy, since nothing else here
    /// releases it.
    /// </summary>
    [CppManual]
    [return: CppType("Variant*")]
    public static NativePtr VectorBuffer_ReadVariant([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            {
                stack.Push(ref buffer);
                {
                    stack.Call(VectorBuffer_ReadVariant_Import, start);
                    stack.Pop(out NativePtr ret, start);
                    return ret;
                }
            }
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Like ReadVariant, but the caller supplies the type code as a uint pushed after the pointer.
    /// The result is again a Variant* handle for the VariantHandle methods.
    /// </summary>
    [CppManual]
    [return: CppType("Variant*")]
    public static NativePtr VectorBuffer_ReadVariantData([CppType("VectorBuffer*")] NativePtr buffer, uint type)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            {
                stack.Push(ref buffer);
                stack.Push(ref type);
                {
                    stack.Call(VectorBuffer_ReadVariantData_Import, start);
                    stack.Pop(out NativePtr ret, start);
                    return ret;
                }
            }
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// A variant crosses the boundary as a uint type code plus a UTF8String holding its value.
    /// Three items are pushed in that order, and the import's bool is returned.
    /// </summary>
    [CppManual]
    public static bool VectorBuffer_WriteVariant([CppType("VectorBuffer*")] NativePtr buffer, uint type, UTF8String value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref type);
            stack.Push(value);
            stack.Call(VectorBuffer_WriteVariant_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Has the same three-item frame as WriteVariant (pointer, type, value text) but uses its own
    /// import. It pairs with ReadVariantData, which takes a type code.
    /// </summary>
    [CppManual]
    public static bool VectorBuffer_WriteVariantData([CppType("VectorBuffer*")] NativePtr buffer, uint type, UTF8String value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(ref type);
            stack.Push(value);
            stack.Call(VectorBuffer_WriteVariantData_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a VariantVector* handle. Callers walk it through VariantVectorHandle_GetSize,
    /// GetType and GetValue, then call VariantVectorHandle_Destroy.
    /// </summary>
    [CppManual]
    [return: CppType("VariantVector*")]
    public static NativePtr VectorBuffer_ReadVariantVector([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            {
                stack.Push(ref buffer);
                {
                    stack.Call(VectorBuffer_ReadVariantVector_Import, start);
                    stack.Pop(out NativePtr ret, start);
                    return ret;
                }
            }
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// types and values are parallel arrays: element i of each describes the same variant. For
    /// example, types {t0, t1} with values {"a", "b"} describe two entries, so both arrays need
    /// equal lengths.
    /// </summary>
    [CppManual]
    public static unsafe bool VectorBuffer_WriteVariantVector([CppType("VectorBuffer*")] NativePtr buffer, uint[] types, UTF8String[] values)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            // types is pushed before values. The frame therefore holds pointer, type array, value
            // array in that order.
            stack.Push(types);
            stack.Push(values);
            stack.Call(VectorBuffer_WriteVariantVector_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a VariantMap* handle. Callers read it with VariantMapHandle_GetSize, GetKey, GetType
    /// and GetValue, then call VariantMapHandle_Destroy.
    /// </summary>
    [CppManual]
    [return: CppType("VariantMap*")]
    public static NativePtr VectorBuffer_ReadVariantMap([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            {
                stack.Push(ref buffer);
                {
                    stack.Call(VectorBuffer_ReadVariantMap_Import, start);
                    stack.Pop(out NativePtr ret, start);
                    return ret;
                }
            }
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// keys, types and values are three parallel arrays indexed together, with one entry per
    /// position. Keys are passed as uint values, matching what VariantMapHandle_GetKey returns.
    /// </summary>
    [CppManual]
    public static unsafe bool VectorBuffer_WriteVariantMap([CppType("VectorBuffer*")] NativePtr buffer, uint[] keys, uint[] types, UTF8String[] values)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            // The three arrays are pushed in parameter order after the pointer. Their order in the
            // frame has to match keys, types, values.
            stack.Push(keys);
            stack.Push(types);
            stack.Push(values);
            stack.Call(VectorBuffer_WriteVariantMap_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns a managed UTF8String[] marked with CppReturnKind.Data, so no handle or Destroy call
    /// is involved, unlike the variant vector read.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.Data)]
    public static UTF8String[] VectorBuffer_ReadStringVector([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Call(VectorBuffer_ReadStringVector_Import, start);
            stack.Pop(out UTF8String[] ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Pushes the whole UTF8String[] through the non-ref Push overload and returns the import's
    /// bool. It pairs with ReadStringVector.
    /// </summary>
    [CppManual]
    public static unsafe bool VectorBuffer_WriteStringVector([CppType("VectorBuffer*")] NativePtr buffer, UTF8String[] values)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref buffer);
            stack.Push(values);
            stack.Call(VectorBuffer_WriteStringVector_Import, start);
            stack.Pop(out bool ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Takes a Variant* from ReadVariant or ReadVariantData and returns its type code as a uint.
    /// This is the same kind of code the Write variant wrappers accept.
    /// </summary>
    [CppManual]
    public static uint VariantHandle_GetType([CppType("Variant*")] NativePtr value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref value);
            stack.Call(VariantHandle_GetType_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the variant's value as a UTF8String. Together with GetType, this gives the same
    /// (type, text) pair that WriteVariant takes.
    /// </summary>
    [CppManual]
    public static UTF8String VariantHandle_GetValue([CppType("Variant*")] NativePtr value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref value);
            stack.Call(VariantHandle_GetValue_Import, start);
            stack.Pop(out UTF8String ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Ends the use of a Variant* handle. The caller's NativePtr is passed by value and is not
    /// cleared, so it must not be used after this call.
    /// </summary>
    [CppManual]
    public static void VariantHandle_Destroy([CppType("Variant*")] NativePtr value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref value);
            stack.Call(VariantHandle_Destroy_Import, start);
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the entry count of a VariantVector*. The index argument of the VariantVectorHandle
    /// getters is meant to stay below this count.
    /// </summary>
    [CppManual]
    public static uint VariantVectorHandle_GetSize([CppType("VariantVector*")] NativePtr values)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref values);
            stack.Call(VariantVectorHandle_GetSize_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// index is pushed after the handle, and the type code of that entry is returned as a uint.
    /// </summary>
    [CppManual]
    public static uint VariantVectorHandle_GetType([CppType("VariantVector*")] NativePtr values, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref values);
            stack.Push(ref index);
            stack.Call(VariantVectorHandle_GetType_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the value text of the entry at index. Pairing it with GetType at the same index
    /// rebuilds one (type, value) entry.
    /// </summary>
    [CppManual]
    public static UTF8String VariantVectorHandle_GetValue([CppType("VariantVector*")] NativePtr values, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref values);
            stack.Push(ref index);
            stack.Call(VariantVectorHandle_GetValue_Import, start);
            stack.Pop(out UTF8String ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Ends the use of a VariantVector* handle obtained from ReadVariantVector. The handle must not
    /// be passed to any getter afterwards.
    /// </summary>
    [CppManual]
    public static void VariantVectorHandle_Destroy([CppType("VariantVector*")] NativePtr values)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref values);
            stack.Call(VariantVectorHandle_Destroy_Import, start);
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the entry count of a VariantMap*. The index argument of the VariantMapHandle getters
    /// is meant to stay below this count.
    /// </summary>
    [CppManual]
    public static uint VariantMapHandle_GetSize([CppType("VariantMap*")] NativePtr values)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref values);
            stack.Call(VariantMapHandle_GetSize_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// index selects an entry by position, not by key. The entry's key comes back as a uint.
    /// </summary>
    [CppManual]
    public static uint VariantMapHandle_GetKey([CppType("VariantMap*")] NativePtr values, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref values);
            stack.Push(ref index);
            stack.Call(VariantMapHandle_GetKey_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the type code of the entry at index, which pairs with GetKey and GetValue at the
    /// same index.
    /// </summary>
    [CppManual]
    public static uint VariantMapHandle_GetType([CppType("VariantMap*")] NativePtr values, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref values);
            stack.Push(ref index);
            stack.Call(VariantMapHandle_GetType_Import, start);
            stack.Pop(out uint ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Returns the value text of the entry at index. Key, type and value at one index make one map
    /// entry.
    /// </summary>
    [CppManual]
    public static UTF8String VariantMapHandle_GetValue([CppType("VariantMap*")] NativePtr values, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref values);
            stack.Push(ref index);
            stack.Call(VariantMapHandle_GetValue_Import, start);
            stack.Pop(out UTF8String ret, start);
            return ret;
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Ends the use of a VariantMap* handle from ReadVariantMap. The caller's NativePtr is not
    /// cleared, so it must not be reused.
    /// </summary>
    [CppManual]
    public static void VariantMapHandle_Destroy([CppType("VariantMap*")] NativePtr values)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            stack.Push(ref values);
            stack.Call(VariantMapHandle_Destroy_Import, start);
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Takes a buffer pointer and returns a VectorBuffer* from the compress import. Its result is a
    /// native pointer, like Create's, not managed bytes.
    /// </summary>
    [CppManual]
    [return: CppType("VectorBuffer*")]
    public static NativePtr VectorBuffer_Compress([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            {
                stack.Push(ref buffer);
                {
                    stack.Call(VectorBuffer_Compress_Import, start);
                    stack.Pop(out NativePtr ret, start);
                    return ret;
                }
            }
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Mirrors Compress: one buffer pointer goes in and a VectorBuffer* comes back from the
    /// decompress import.
    /// </summary>
    [CppManual]
    [return: CppType("VectorBuffer*")]
    public static NativePtr VectorBuffer_Decompress([CppType("VectorBuffer*")] NativePtr buffer)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            {
                stack.Push(ref buffer);
                {
                    stack.Call(VectorBuffer_Decompress_Import, start);
                    stack.Pop(out NativePtr ret, start);
                    return ret;
                }
            }
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// The only wrapper here without a buffer or handle argument. It pushes just sourceSize and
    /// returns the uint bound the import reports.
    /// </summary>
    [CppManual]
    public static uint Compression_EstimateCompressBound(uint sourceSize)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var start = stack.Top;
        try
        {
            {
                stack.Push(ref sourceSize);
                {
                    stack.Call(Compression_EstimateCompressBound_Import, start);
                    stack.Pop(out uint ret, start);
                    return ret;
                }
            }
        }
        finally
        {
            stack.Top = start;
        }
    }

    /// <summary>
    /// Every extern takes no parameters and returns void, because arguments and results travel
    /// through the UnmanagedMemoryStack frame. Adding a parameter to a wrapper changes its pushes,
    /// not the extern signature. nameof gives the class name as the library name, which matches the
    /// WasmImport module name on the class.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_Create_Import();

    /// <summary>
    /// The import for CreateFromBytes. Its array argument reaches it only through the frame.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_CreateFromBytes_Import();

    /// <summary>
    /// The import for Destroy. No result is popped for it.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_Destroy_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_SetData_Import();

    /// <summary>
    /// The import for ToArray. Its byte[] result is popped by the wrapper.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ToArray_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadRaw_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteRaw_Import();

    /// <summary>
    /// The import for the Read wrapper, which returns a VectorBuffer* rather than bytes.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_Read_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_Write_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadBuffer_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteBuffer_Import();

    /// <summary>
    /// Imports from Clear onward back the wrappers that carry no CppManual attribute.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_Clear_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_Resize_Import();

    /// <summary>
    /// The import for Seek. SeekRelative has its own import just below.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_Seek_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_SeekRelative_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_GetName_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_GetChecksum_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_GetPosition_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_Tell_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_GetSize_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_IsEof_Import();

    /// <summary>
    /// The scalar Read imports start here, one for each typed Read wrapper above, in the same
    /// order.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadInt64_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadInt_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadShort_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadByte_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadUInt64_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadUInt_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadUShort_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadUByte_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadBool_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadFloat_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadDouble_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadIntRect_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadIntVector2_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadIntVector3_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadRect_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadVector2_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadVector3_Import();

    /// <summary>
    /// The import for ReadMagicScale, whose C++ side is shaped by the CppBind expression on the
    /// wrapper.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadMagicScale_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadPackedVector3_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadVector4_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadQuaternion_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadPackedQuaternion_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadMatrix3_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadMatrix3x4_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadMatrix4_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadColor_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadBoundingBox_Import();

    /// <summary>
    /// The string-valued Read imports start here: String, FileID, StringHash, VLE, NetID, Line and
    /// StringAsBuffer.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadString_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadFileID_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadStringHash_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadVLE_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadNetID_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadLine_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadStringAsBuffer_Import();

    /// <summary>
    /// The typed Write imports start here. Each one reads a pointer followed by a value from its
    /// frame.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteInt64_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteInt_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteShort_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteByte_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteUInt64_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteUInt_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteUShort_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteUByte_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteBool_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteFloat_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteDouble_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteIntRect_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteIntVector2_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteIntVector3_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteRect_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteVector2_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteVector3_Import();

    /// <summary>
    /// The import for WritePackedVector3, the only typed Write import whose frame carries a third
    /// item, maxAbsCoord.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WritePackedVector3_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteVector4_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteQuaternion_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WritePackedQuaternion_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteMatrix3_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteMatrix3x4_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteMatrix4_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteColor_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteBoundingBox_Import();

    /// <summary>
    /// The string Write imports start here. Their UTF8String argument reaches them through the
    /// non-ref Push overload.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteString_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteFileID_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteStringHash_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteVLE_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteNetID_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteLine_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteStringAsBuffer_Import();

    /// <summary>
    /// The Variant read and write imports start here. Their handles and parallel arrays travel
    /// through the frame like every other argument.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadVariant_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadVariantData_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteVariant_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteVariantData_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadVariantVector_Import();

    /// <summary>
    /// The import for WriteVariantVector, whose frame holds the pointer and two parallel arrays.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteVariantVector_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadVariantMap_Import();

    /// <summary>
    /// The import for WriteVariantMap, whose frame holds the pointer and three parallel arrays.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteVariantMap_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_ReadStringVector_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_WriteStringVector_Import();

    /// <summary>
    /// The handle imports start here: Variant, then VariantVector, then VariantMap, each ending
    /// with its Destroy import.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantHandle_GetType_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantHandle_GetValue_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantHandle_Destroy_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantVectorHandle_GetSize_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantVectorHandle_GetType_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantVectorHandle_GetValue_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantVectorHandle_Destroy_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantMapHandle_GetSize_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantMapHandle_GetKey_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantMapHandle_GetType_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantMapHandle_GetValue_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VariantMapHandle_Destroy_Import();

    /// <summary>
    /// The compression imports start here, backing Compress, Decompress and EstimateCompressBound.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_Compress_Import();

    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void VectorBuffer_Decompress_Import();

    /// <summary>
    /// The import for EstimateCompressBound, which reads only sourceSize from its frame.
    /// </summary>
    [WasmImportLinkage]
    [DllImport(nameof(BELRAVELImportVectorBuffer))]
    private static extern void Compression_EstimateCompressBound_Import();
}
