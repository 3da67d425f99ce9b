using System.Threading;

namespace Pathfinding.Util { 
	/** Very simple lock-free stack */
	public class LockFreeStack {
		public Path head;
		
		public LockFreeStack () {
		}
		
		public void Push (Path p) {
			// Retries if another thread moved head after p.next read it.
			do {
				p.next = head;
			} while (Interlocked.CompareExchange (ref head, p, p.next) != p.next);
		}
		
		/** Returns all paths in this stack and clears it atomically */
		public Path PopAll () {
			// Null when empty; the chain runs newest first through next.
			return Interlocked.Exchange (ref head, null);
		}
	}
}
