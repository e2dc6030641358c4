/*
 * Holds stencil-test settings for a material as a mutable value type. Material calls pass it in
 * and return it by value, so a returned instance is a copy.
 */
namespace EngineInterface.Urho3DInterface.Graphics;
/// <summary>
/// https://urho3d.io/documentation/1.7/class_urho3_d_1_1_stencil_state.html#details
/// </summary>
public struct StencilState
{

    bool stencilTest_ = false;
    CompareMode stencilCompare_ = CompareMode.Always;
    int stencilRef_ = 0;
    StencilOp passOp_ = StencilOp.Keep;
    uint stencilReadMask_ = 0;
    uint stencilWriteMask_ = 0;

    /// <summary>
    /// The empty constructor is needed because struct field initializers run only when a
    /// constructor is called. default(StencilState) and new array elements skip them and leave
    /// every field at zero.
    /// </summary>
    public StencilState()
    {
    }

    public bool StencilTest { readonly get => stencilTest_; set => stencilTest_ = value; }
    public CompareMode StencilCompare { readonly get => stencilCompare_; set => stencilCompare_ = value; }
    public int StencilRef { readonly get => stencilRef_; set { stencilRef_ = value; } }
    public StencilOp PassOp { readonly get => passOp_; set => passOp_ = value; }
    public uint StencilReadMask { readonly get => stencilReadMask_; set => stencilReadMask_ = value; }
    public uint StencilWriteMask { readonly get => stencilWriteMask_; set { stencilWriteMask_ = value; } }

    public static readonly StencilState Default = new();
}
