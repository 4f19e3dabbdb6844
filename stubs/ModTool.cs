// Stand-in for ModTool, which does not run here: just the member that the mod calls.
namespace ModTool.Interface
{
    public class ModBehaviour : UnityEngine.MonoBehaviour
    {
    }
}
