// Stand-in for the game engine (UnityEngine): not the engine, only the base behaviour type the project names.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}
}
