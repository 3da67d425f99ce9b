/*
 * Interface in Pathfinding.Util requiring one parameterless method, OnEnterPool, returning
 * nothing.
 */
namespace Pathfinding.Util {
	public interface IAstarPooledObject {
		void OnEnterPool ();
	}
}
