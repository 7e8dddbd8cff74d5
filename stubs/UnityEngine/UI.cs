// Stand-in for Unity's UI module: ball_making, covering and boxing name the namespace and use
// nothing from it.
namespace UnityEngine.UI
{
}
