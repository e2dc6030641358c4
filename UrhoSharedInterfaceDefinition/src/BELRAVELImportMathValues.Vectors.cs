#pragma warning disable CS8019

	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Drawing;
	using global::System.Runtime.CompilerServices;
	using global::System.Numerics;
	using global::EngineCommon;
	using global::CodeGenerator;
	using global::BELRAVEL.Extension;
	// コードジェネレータが出力するLitJsonに対する警告を避けるためにスコープに入れる
	using global::LitJson;
namespace LitJson.Generated
{
	using global::CodeGenerator;
	using global::EngineCommon;
	using global::LitJson;
	using global::System;
	using global::System.Collections.Generic;
	using global::UrhoSharedInterfaceDefinition;
}
// @generated

namespace UrhoSharedInterfaceDefinition
{
	/// <summary>
	/// 外部インポート関数クラス
	/// </summary>
	internal partial class BELRAVELImportMathValues
	{
#region Vector2
		/// <summary>
		/// Vector2 Create Vector2型を作る
		/// </summary>
		[CppBind( Expression = "Vector2($0, $1)" )]
		public static Vector2 Vector2_Create( float x,float y )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref x );
				stack.Push( ref y );
				stack.Call( Vector2_Create_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Add Vector2型でのadd演算を行う
		/// </summary>
		[CppBind( Expression = "$0 + $1" )]
		public static Vector2 Vector2_Add( Vector2 value,Vector2 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector2_Add_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Negate Vector2型での符号を反転
		/// </summary>
		[CppBind( Expression = "-$0" )]
		public static Vector2 Vector2_Negate( Vector2 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector2_Negate_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Subtract Vector2型での引き算を行う
		/// </summary>
		[CppBind( Expression = "$0 - $1" )]
		public static Vector2 Vector2_Subtract( Vector2 value,Vector2 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector2_Subtract_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 MultiplyScalar Vector2型でのスカラー倍
		/// </summary>
		[CppBind( Expression = "$0 * $1" )]
		public static Vector2 Vector2_MultiplyScalar( Vector2 value,float scalar )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref scalar );
				stack.Call( Vector2_MultiplyScalar_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Multiply Vector2型での積
		/// </summary>
		[CppBind( Expression = "$0 * $1" )]
		public static Vector2 Vector2_Multiply( Vector2 value,Vector2 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector2_Multiply_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 DivideScalar Vector2型でのスカラー割り
		/// </summary>
		[CppBind( Expression = "$0 / $1" )]
		public static Vector2 Vector2_DivideScalar( Vector2 value,float scalar )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref scalar );
				stack.Call( Vector2_DivideScalar_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Divide Vector2型での割り
		/// </summary>
		[CppBind( Expression = "$0 / $1" )]
		public static Vector2 Vector2_Divide( Vector2 value,Vector2 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector2_Divide_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Normalize Vector2型での正規化を行う
		/// </summary>
		[CppBind( Expression = "([&]() { auto result = $0; result.Normalize(); return result; })()" )]
		public static Vector2 Vector2_Normalize( Vector2 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector2_Normalize_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Length Vector2型での長さを取得する
		/// </summary>
		[CppBind( Expression = "$0.Length()" )]
		public static float Vector2_Length( Vector2 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector2_Length_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 LengthSquared Vector2型での距離を二乗したものを取得する
		/// </summary>
		[CppBind( Expression = "$0.LengthSquared()" )]
		public static float Vector2_LengthSquared( Vector2 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector2_LengthSquared_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 DotProduct Vector2型での内積を取得する
		/// </summary>
		[CppBind( Expression = "$0.DotProduct($1)" )]
		public static float Vector2_DotProduct( Vector2 value,Vector2 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector2_DotProduct_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 AbsDotProduct Vector2型でのそれぞれの成分同士で絶対値をとってから内積を取得する
		/// </summary>
		[CppBind( Expression = "$0.AbsDotProduct($1)" )]
		public static float Vector2_AbsDotProduct( Vector2 value,Vector2 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector2_AbsDotProduct_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 ProjectOntoAxis Vector2型で指定した軸への射影を取得する
		/// </summary>
		[CppBind( Expression = "$0.ProjectOntoAxis($1)" )]
		public static float Vector2_ProjectOntoAxis( Vector2 value,Vector2 axis )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref axis );
				stack.Call( Vector2_ProjectOntoAxis_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Angle Vector2型での角度を取得する
		/// </summary>
		[CppBind( Expression = "$0.Angle($1)" )]
		public static float Vector2_Angle( Vector2 value,Vector2 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector2_Angle_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Abs Vector2型での成分ごとに絶対値をとる
		/// </summary>
		[CppBind( Expression = "$0.Abs()" )]
		public static Vector2 Vector2_Abs( Vector2 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector2_Abs_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Lerp Vector2型での線形補間した座標値を取得する
		/// </summary>
		[CppBind( Expression = "$0.Lerp($1, $2)" )]
		public static Vector2 Vector2_Lerp( Vector2 value,Vector2 other,float t )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Push( ref t );
				stack.Call( Vector2_Lerp_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Equals Vector2型での等値判定を行う
		/// </summary>
		[CppBind( Expression = "$0.Equals($1)" )]
		public static bool Vector2_Equals( Vector2 value,Vector2 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector2_Equals_Import, fp );
				bool __ret = false;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 IsNaN Vector2型でのNaN値判定を行う
		/// </summary>
		[CppBind( Expression = "$0.IsNaN()" )]
		public static bool Vector2_IsNaN( Vector2 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector2_IsNaN_Import, fp );
				bool __ret = false;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Normalized Vector2型での正規化した値を取得する
		/// </summary>
		[CppBind( Expression = "$0.Normalized()" )]
		public static Vector2 Vector2_Normalized( Vector2 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector2_Normalized_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 ToString Vector2型での文字列表現を取得する
		/// </summary>
		[CppBind( Expression = "$0.ToString()" )]
		public static UTF8String Vector2_ToString( Vector2 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector2_ToString_Import, fp );
				UTF8String __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Zero Vector2型でのzero定数を取得する
		/// </summary>
		[CppBind( Expression = "Vector2::ZERO" )]
		public static Vector2 Vector2_Zero(  )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Call( Vector2_Zero_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Left Vector2型でのleft定数を取得する
		/// </summary>
		[CppBind( Expression = "Vector2::LEFT" )]
		public static Vector2 Vector2_Left(  )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Call( Vector2_Left_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Right Vector2型でのright定数を取得する
		/// </summary>
		[CppBind( Expression = "Vector2::RIGHT" )]
		public static Vector2 Vector2_Right(  )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Call( Vector2_Right_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Up Vector2型でのup定数を取得する
		/// </summary>
		[CppBind( Expression = "Vector2::UP" )]
		public static Vector2 Vector2_Up(  )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Call( Vector2_Up_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 Down Vector2型でのdown定数を取得する
		/// </summary>
		[CppBind( Expression = "Vector2::DOWN" )]
		public static Vector2 Vector2_Down(  )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Call( Vector2_Down_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector2 One Vector2型でのサイズ方向の定数を取得する
		/// </summary>
		[CppBind( Expression = "Vector2::ONE" )]
		public static Vector2 Vector2_One(  )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Call( Vector2_One_Import, fp );
				Vector2 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}
#endregion
#region Vector3
		/// <summary>
		/// Vector3 Create Vector3型を作る
		/// </summary>
		[CppBind( Expression = "Vector3($0, $1, $2)" )]
		public static Vector3 Vector3_Create( float x,float y,float z )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref x );
				stack.Push( ref y );
				stack.Push( ref z );
				stack.Call( Vector3_Create_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Add Vector3型でのadd演算を行う
		/// </summary>
		[CppBind( Expression = "$0 + $1" )]
		public static Vector3 Vector3_Add( Vector3 value,Vector3 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector3_Add_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Negate Vector3型での符号を反転
		/// </summary>
		[CppBind( Expression = "-$0" )]
		public static Vector3 Vector3_Negate( Vector3 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector3_Negate_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Subtract Vector3型での引き算を行う
		/// </summary>
		[CppBind( Expression = "$0 - $1" )]
		public static Vector3 Vector3_Subtract( Vector3 value,Vector3 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector3_Subtract_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 MultiplyScalar Vector3型でのスカラー倍
		/// </summary>
		[CppBind( Expression = "$0 * $1" )]
		public static Vector3 Vector3_MultiplyScalar( Vector3 value,float scalar )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref scalar );
				stack.Call( Vector3_MultiplyScalar_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Multiply Vector3型での積
		/// </summary>
		[CppBind( Expression = "$0 * $1" )]
		public static Vector3 Vector3_Multiply( Vector3 value,Vector3 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector3_Multiply_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 DivideScalar Vector3型でのスカラー割り
		/// </summary>
		[CppBind( Expression = "$0 / $1" )]
		public static Vector3 Vector3_DivideScalar( Vector3 value,float scalar )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref scalar );
				stack.Call( Vector3_DivideScalar_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Divide Vector3型での割り
		/// </summary>
		[CppBind( Expression = "$0 / $1" )]
		public static Vector3 Vector3_Divide( Vector3 value,Vector3 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector3_Divide_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Normalize Vector3型での正規化を行う
		/// </summary>
		[CppBind( Expression = "([&]() { auto result = $0; result.Normalize(); return result; })()" )]
		public static Vector3 Vector3_Normalize( Vector3 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector3_Normalize_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Length Vector3型での長さを取得する
		/// </summary>
		[CppBind( Expression = "$0.Length()" )]
		public static float Vector3_Length( Vector3 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector3_Length_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 LengthSquared Vector3型での距離を二乗したものを取得する
		/// </summary>
		[CppBind( Expression = "$0.LengthSquared()" )]
		public static float Vector3_LengthSquared( Vector3 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector3_LengthSquared_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 DotProduct Vector3型での内積を取得する
		/// </summary>
		[CppBind( Expression = "$0.DotProduct($1)" )]
		public static float Vector3_DotProduct( Vector3 value,Vector3 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector3_DotProduct_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 AbsDotProduct Vector3型での絶対値取得して内積を取得する
		/// </summary>
		[CppBind( Expression = "$0.AbsDotProduct($1)" )]
		public static float Vector3_AbsDotProduct( Vector3 value,Vector3 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector3_AbsDotProduct_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 ProjectOntoAxis Vector3型で指定した軸への射影を取得する
		/// </summary>
		[CppBind( Expression = "$0.ProjectOntoAxis($1)" )]
		public static float Vector3_ProjectOntoAxis( Vector3 value,Vector3 axis )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref axis );
				stack.Call( Vector3_ProjectOntoAxis_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 CrossProduct Vector3型での外積ベクトルを取得する
		/// </summary>
		[CppBind( Expression = "$0.CrossProduct($1)" )]
		public static Vector3 Vector3_CrossProduct( Vector3 value,Vector3 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector3_CrossProduct_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 ProjectOntoPlane Vector3型で指定した平面への射影した座標を取得する
		/// </summary>
		[CppBind( Expression = "$0.ProjectOntoPlane($1, $2)" )]
		public static Vector3 Vector3_ProjectOntoPlane( Vector3 value,Vector3 origin,Vector3 normal )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref origin );
				stack.Push( ref normal );
				stack.Call( Vector3_ProjectOntoPlane_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 ProjectOntoLine Vector3型で指定した直線へ射影した座標を取得する
		/// </summary>
		[CppBind( Expression = "$0.ProjectOntoLine($1, $2, $3)" )]
		public static Vector3 Vector3_ProjectOntoLine( Vector3 value,Vector3 from,Vector3 to,bool clamped )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref from );
				stack.Push( ref to );
				stack.Push( ref clamped );
				stack.Call( Vector3_ProjectOntoLine_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 DistanceToPoint Vector3型で指定した座標との距離を取得する
		/// </summary>
		[CppBind( Expression = "$0.DistanceToPoint($1)" )]
		public static float Vector3_DistanceToPoint( Vector3 value,Vector3 point )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref point );
				stack.Call( Vector3_DistanceToPoint_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 DistanceToPlane Vector3型で指定した平面との距離を取得する
		/// </summary>
		[CppBind( Expression = "$0.DistanceToPlane($1, $2)" )]
		public static float Vector3_DistanceToPlane( Vector3 value,Vector3 origin,Vector3 normal )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref origin );
				stack.Push( ref normal );
				stack.Call( Vector3_DistanceToPlane_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Orthogonalize Vector3型で正規直交化したベクトルを取得する
		/// </summary>
		[CppBind( Expression = "$0.Orthogonalize($1)" )]
		public static Vector3 Vector3_Orthogonalize( Vector3 value,Vector3 axis )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref axis );
				stack.Call( Vector3_Orthogonalize_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Abs Vector3型での成分ごとに絶対値を取得する
		/// </summary>
		[CppBind( Expression = "$0.Abs()" )]
		public static Vector3 Vector3_Abs( Vector3 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector3_Abs_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Lerp Vector3型で線形補間した値を取得する
		/// </summary>
		[CppBind( Expression = "$0.Lerp($1, $2)" )]
		public static Vector3 Vector3_Lerp( Vector3 value,Vector3 other,float t )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Push( ref t );
				stack.Call( Vector3_Lerp_Import, fp );
				Vector3 __ret;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Equals Vector3型での等値判定を行う
		/// </summary>
		[CppBind( Expression = "$0.Equals($1)" )]
		public static bool Vector3_Equals( Vector3 value,Vector3 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector3_Equals_Import, fp );
				bool __ret = false;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 IsNaN Vector3型でのNaN値判定を行う
		/// </summary>
		[CppBind( Expression = "$0.IsNaN()" )]
		public static bool Vector3_IsNaN( Vector3 value )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Call( Vector3_IsNaN_Import, fp );
				bool __ret = false;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}

		/// <summary>
		/// Vector3 Angle Vector3型での角度を取得する
		/// </summary>
		[CppBind( Expression = "$0.Angle($1)" )]
		public static float Vector3_Angle( Vector3 value,Vector3 other )
		{
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int fp = stack.Top;
			try
			{
				stack.Push( ref value );
				stack.Push( ref other );
				stack.Call( Vector3_Angle_Import, fp );
				float __ret = 0;
				stack.Pop( out __ret, fp );
				return __ret;
			}
			finally
			{
				stack.Top = fp;
			}
		}
#endregion
	}
}
