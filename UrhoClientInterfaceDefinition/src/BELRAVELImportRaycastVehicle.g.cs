#pragma warning disable 1591

namespace UrhoClientInterfaceDefinition
{

	[global::CodeGenerator.WasmImportAttribute(Module = "BELRAVELImportRaycastVehicle")]
	[global::CodeGenerator.CppAutoBindAttribute(IncludeCode = "#include <Urho3D/Physics/RaycastVehicle.h>\r\nusing namespace Urho3D;")]
	internal class BELRAVELImportRaycastVehicle
	{
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_AddWheel_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_AddWheel_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_ApplyAttributes_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_ApplyAttributes_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetBrake_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetBrake_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetContactNormal_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetContactNormal_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetContactPosition_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetContactPosition_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetCoordinateSystem_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetCoordinateSystem_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetEngineForce_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetEngineForce_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetInAirRPM_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetInAirRPM_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetMaxSideSlipSpeed_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetMaxSideSlipSpeed_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetMaxSuspensionTravel_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetMaxSuspensionTravel_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetNumWheels_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetNumWheels_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetSteeringValue_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetSteeringValue_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelAxle_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelAxle_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelConnectionPoint_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelConnectionPoint_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelDampingCompression_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelDampingCompression_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelDampingRelaxation_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelDampingRelaxation_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelDirection_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelDirection_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelFrictionSlip_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelFrictionSlip_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelNode_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelNode_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelPosition_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelPosition_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelRadius_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelRadius_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelRestLength_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelRestLength_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelRollInfluence_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelRollInfluence_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelRotation_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelRotation_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelSideSlipSpeed_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelSideSlipSpeed_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelSkidInfo_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelSkidInfo_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelSkidInfoCumulative_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelSkidInfoCumulative_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_GetWheelSuspensionStiffness_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_GetWheelSuspensionStiffness_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_Init_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_Init_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_IsFrontWheel_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_IsFrontWheel_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_ResetSuspension_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_ResetSuspension_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_ResetWheels_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_ResetWheels_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetBrake_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetBrake_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetCoordinateSystem_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetCoordinateSystem_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetEngineForce_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetEngineForce_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetInAirRPM_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetInAirRPM_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetMaxSideSlipSpeed_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetMaxSideSlipSpeed_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetMaxSuspensionTravel_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetMaxSuspensionTravel_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetSteeringValue_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetSteeringValue_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelAxle_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelAxle_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelDampingCompression_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelDampingCompression_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelDampingRelaxation_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelDampingRelaxation_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelDirection_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelDirection_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelFrictionSlip_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelFrictionSlip_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelRadius_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelRadius_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelRestLength_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelRestLength_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelRollInfluence_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelRollInfluence_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelSkidInfo_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelSkidInfo_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelSkidInfoCumulative_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelSkidInfoCumulative_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_SetWheelSuspensionStiffness_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_SetWheelSuspensionStiffness_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_UpdateWheelTransform_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_UpdateWheelTransform_Import();
		
		[global::System.Runtime.InteropServices.DllImportAttribute("BELRAVELImportRaycastVehicle", EntryPoint="RaycastVehicle_WheelIsGrounded_Import")]
		[global::System.Runtime.InteropServices.WasmImportLinkageAttribute]
		private static extern void RaycastVehicle_WheelIsGrounded_Import();
		
		[global::CodeGenerator.CppManualAttribute]
		public static void RaycastVehicle_AddWheel(global::EngineCommon.NativePtr raycastVehicle, ulong wheelNode, Vector3 wheelDirection, Vector3 wheelAxle, float restLength, float wheelRadius, bool frontWheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<ulong>(ref wheelNode);
				stack.Push<Vector3>(ref wheelDirection);
				stack.Push<Vector3>(ref wheelAxle);
				stack.Push<float>(ref restLength);
				stack.Push<float>(ref wheelRadius);
				stack.Push<bool>(ref frontWheel);
				stack.Call(RaycastVehicle_AddWheel_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_ApplyAttributes(global::EngineCommon.NativePtr raycastVehicle)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Call(RaycastVehicle_ApplyAttributes_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetBrake(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetBrake_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static Vector3 RaycastVehicle_GetContactNormal(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetContactNormal_Import, saveTop);
				Vector3 returnValue = default(Vector3);
				stack.Pop<Vector3>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static Vector3 RaycastVehicle_GetContactPosition(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetContactPosition_Import, saveTop);
				Vector3 returnValue = default(Vector3);
				stack.Pop<Vector3>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static IntVector3 RaycastVehicle_GetCoordinateSystem(global::EngineCommon.NativePtr raycastVehicle)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Call(RaycastVehicle_GetCoordinateSystem_Import, saveTop);
				IntVector3 returnValue = default(IntVector3);
				stack.Pop<IntVector3>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetEngineForce(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetEngineForce_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetInAirRPM(global::EngineCommon.NativePtr raycastVehicle)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Call(RaycastVehicle_GetInAirRPM_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetMaxSideSlipSpeed(global::EngineCommon.NativePtr raycastVehicle)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Call(RaycastVehicle_GetMaxSideSlipSpeed_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetMaxSuspensionTravel(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetMaxSuspensionTravel_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static int RaycastVehicle_GetNumWheels(global::EngineCommon.NativePtr raycastVehicle)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Call(RaycastVehicle_GetNumWheels_Import, saveTop);
				int returnValue = 0;
				stack.Pop<int>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetSteeringValue(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetSteeringValue_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static Vector3 RaycastVehicle_GetWheelAxle(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelAxle_Import, saveTop);
				Vector3 returnValue = default(Vector3);
				stack.Pop<Vector3>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static Vector3 RaycastVehicle_GetWheelConnectionPoint(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelConnectionPoint_Import, saveTop);
				Vector3 returnValue = default(Vector3);
				stack.Pop<Vector3>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetWheelDampingCompression(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelDampingCompression_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetWheelDampingRelaxation(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelDampingRelaxation_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static Vector3 RaycastVehicle_GetWheelDirection(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelDirection_Import, saveTop);
				Vector3 returnValue = default(Vector3);
				stack.Pop<Vector3>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetWheelFrictionSlip(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelFrictionSlip_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		[global::CodeGenerator.CppManualAttribute]
		public static ulong RaycastVehicle_GetWheelNode(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelNode_Import, saveTop);
				ulong returnValue = 0ul;
				stack.Pop<ulong>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static Vector3 RaycastVehicle_GetWheelPosition(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelPosition_Import, saveTop);
				Vector3 returnValue = default(Vector3);
				stack.Pop<Vector3>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetWheelRadius(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelRadius_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetWheelRestLength(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelRestLength_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetWheelRollInfluence(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelRollInfluence_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static Quaternion RaycastVehicle_GetWheelRotation(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelRotation_Import, saveTop);
				Quaternion returnValue = default(Quaternion);
				stack.Pop<Quaternion>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetWheelSideSlipSpeed(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelSideSlipSpeed_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetWheelSkidInfo(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelSkidInfo_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetWheelSkidInfoCumulative(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelSkidInfoCumulative_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static float RaycastVehicle_GetWheelSuspensionStiffness(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_GetWheelSuspensionStiffness_Import, saveTop);
				float returnValue = 0F;
				stack.Pop<float>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_Init(global::EngineCommon.NativePtr raycastVehicle)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Call(RaycastVehicle_Init_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static bool RaycastVehicle_IsFrontWheel(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_IsFrontWheel_Import, saveTop);
				bool returnValue = false;
				stack.Pop<bool>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_ResetSuspension(global::EngineCommon.NativePtr raycastVehicle)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Call(RaycastVehicle_ResetSuspension_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_ResetWheels(global::EngineCommon.NativePtr raycastVehicle)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Call(RaycastVehicle_ResetWheels_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetBrake(global::EngineCommon.NativePtr raycastVehicle, int wheel, float force)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref force);
				stack.Call(RaycastVehicle_SetBrake_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetCoordinateSystem(global::EngineCommon.NativePtr raycastVehicle, IntVector3 coordinateSystem)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<IntVector3>(ref coordinateSystem);
				stack.Call(RaycastVehicle_SetCoordinateSystem_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetEngineForce(global::EngineCommon.NativePtr raycastVehicle, int wheel, float force)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref force);
				stack.Call(RaycastVehicle_SetEngineForce_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetInAirRPM(global::EngineCommon.NativePtr raycastVehicle, float rpm)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<float>(ref rpm);
				stack.Call(RaycastVehicle_SetInAirRPM_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetMaxSideSlipSpeed(global::EngineCommon.NativePtr raycastVehicle, float speed)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<float>(ref speed);
				stack.Call(RaycastVehicle_SetMaxSideSlipSpeed_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetMaxSuspensionTravel(global::EngineCommon.NativePtr raycastVehicle, int wheel, float maxSuspensionTravel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref maxSuspensionTravel);
				stack.Call(RaycastVehicle_SetMaxSuspensionTravel_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetSteeringValue(global::EngineCommon.NativePtr raycastVehicle, int wheel, float steeringValue)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref steeringValue);
				stack.Call(RaycastVehicle_SetSteeringValue_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelAxle(global::EngineCommon.NativePtr raycastVehicle, int wheel, Vector3 axle)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<Vector3>(ref axle);
				stack.Call(RaycastVehicle_SetWheelAxle_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelDampingCompression(global::EngineCommon.NativePtr raycastVehicle, int wheel, float compression)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref compression);
				stack.Call(RaycastVehicle_SetWheelDampingCompression_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelDampingRelaxation(global::EngineCommon.NativePtr raycastVehicle, int wheel, float damping)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref damping);
				stack.Call(RaycastVehicle_SetWheelDampingRelaxation_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelDirection(global::EngineCommon.NativePtr raycastVehicle, int wheel, Vector3 direction)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<Vector3>(ref direction);
				stack.Call(RaycastVehicle_SetWheelDirection_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelFrictionSlip(global::EngineCommon.NativePtr raycastVehicle, int wheel, float slip)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref slip);
				stack.Call(RaycastVehicle_SetWheelFrictionSlip_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelRadius(global::EngineCommon.NativePtr raycastVehicle, int wheel, float wheelRadius)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref wheelRadius);
				stack.Call(RaycastVehicle_SetWheelRadius_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelRestLength(global::EngineCommon.NativePtr raycastVehicle, int wheel, float length)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref length);
				stack.Call(RaycastVehicle_SetWheelRestLength_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelRollInfluence(global::EngineCommon.NativePtr raycastVehicle, int wheel, float rollInfluence)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref rollInfluence);
				stack.Call(RaycastVehicle_SetWheelRollInfluence_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelSkidInfo(global::EngineCommon.NativePtr raycastVehicle, int wheel, float factor)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref factor);
				stack.Call(RaycastVehicle_SetWheelSkidInfo_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelSkidInfoCumulative(global::EngineCommon.NativePtr raycastVehicle, int wheel, float skid)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref skid);
				stack.Call(RaycastVehicle_SetWheelSkidInfoCumulative_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_SetWheelSuspensionStiffness(global::EngineCommon.NativePtr raycastVehicle, int wheel, float stiffness)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<float>(ref stiffness);
				stack.Call(RaycastVehicle_SetWheelSuspensionStiffness_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static void RaycastVehicle_UpdateWheelTransform(global::EngineCommon.NativePtr raycastVehicle, int wheel, bool interpolated)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Push<bool>(ref interpolated);
				stack.Call(RaycastVehicle_UpdateWheelTransform_Import, saveTop);
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
		public static bool RaycastVehicle_WheelIsGrounded(global::EngineCommon.NativePtr raycastVehicle, int wheel)
		{
			global::BELRAVEL.Extension.UnmanagedMemoryStack stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int saveTop = stack.Top;
			try
			{
				stack.Push<global::EngineCommon.NativePtr>(ref raycastVehicle);
				stack.Push<int>(ref wheel);
				stack.Call(RaycastVehicle_WheelIsGrounded_Import, saveTop);
				bool returnValue = false;
				stack.Pop<bool>(out returnValue, saveTop);
				return returnValue;
			}
			finally
			{
				stack.Top = saveTop;
			}
		}
	}
}

#pragma warning restore 1591
