using UnityEngine;
using Pathfinding.Util;

namespace Pathfinding {
	/** Helper class to set references in scripts.
	 * 
	 * Gives the component a GUID that is unique among all helpers in the scene.
	 */
	[ExecuteInEditMode]
	public class UnityReferenceHelper : MonoBehaviour {
		
		[SerializeField][HideInInspector]
		private string guid;
		
		public string GetGUID () {
			return guid;
		}
		
		/** Makes sure this component has a unique GUID. */
		public void Awake () {
			// Awake also runs it, so a copied object that carries the same serialized guid gets a
			// fresh one.
			Reset ();
		}
		
		public void Reset () {
			if (guid == null || guid == string.Empty) {
				guid = Pathfinding.Util.Guid.NewGuid ().ToString ();
				Debug.Log ("Created new GUID - "+guid);
			} else {
				// On a clash only this helper takes a new GUID; the other keeps its own.
				UnityReferenceHelper[] helpers = FindObjectsOfType (typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				foreach (UnityReferenceHelper helper in helpers) {
					if (helper != this && guid == helper.guid) {
						guid = Pathfinding.Util.Guid.NewGuid ().ToString ();
						Debug.Log ("Created new GUID - "+guid);
						return;
					}
				}
			}
		}
	}
}
