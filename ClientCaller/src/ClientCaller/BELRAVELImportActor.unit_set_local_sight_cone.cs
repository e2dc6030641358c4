/*
 * Sets a unit's local sight cone by pushing the unit id and seven shape values onto the shared
 * unmanaged stack in declaration order, then reading back a bool from the native import.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_set_local_sight_cone_Import")]
        private extern static void unit_set_local_sight_cone_Import();
        /// <summary>
        /// Unit set local sight cone
        /// </summary>
        public static bool unit_set_local_sight_cone(int unitId, float directionX, float directionY, float radius, float centralAngle, float innerRadius, int directionSource, float fixedDirection)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Order matters: the import takes no parameters and sees only the stack, so
                // swapping two pushes such as radius and innerRadius would hand it each other's
                // values.
                stack.Push(ref unitId);
                stack.Push(ref directionX);
                stack.Push(ref directionY);
                stack.Push(ref radius);
                stack.Push(ref centralAngle);
                stack.Push(ref innerRadius);
                // directionSource is the only int among the float shape values.
                stack.Push(ref directionSource);
                stack.Push(ref fixedDirection);
                stack.Call(unit_set_local_sight_cone_Import, top);
                Serializer.Serializer.Deserialize(stack, out bool returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
