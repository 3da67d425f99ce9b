/*
 * Three-value enumeration in the Pathfinding namespace; its default value is Sphere.
 */
namespace Pathfinding {
	public enum ColliderType {
		Sphere, Capsule, Ray
	}
}
