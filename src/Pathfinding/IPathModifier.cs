using UnityEngine;
using System;
using Pathfinding;

namespace Pathfinding
{
	/** Type of ModifierData in use.
	  * Each modifier has their ModifierData assigned.
	  */
	[Flags]
	public enum ModifierData
	{
		/** No modifier data is in use. */
		None = 0,
		/** Node list modifier data is in use */
		StrictNodePath = (1 << 0),
		/** Node list modifier data is in use */
		NodePath = (1 << 1),
		/** Vector list modifier data is in use */
		StrictVectorPath = (1 << 2),
		/// <summary>
		/// Vector list modifier data is in use, non-strict form.
		/// </summary>
		VectorPath = (1 << 3),

		/** The unmodified path is in use */
		Original = (1 << 4),

		/// <summary>
		/// Either node form: StrictNodePath or NodePath, value 3.
		/// </summary>
		Nodes = (1 << 0) + (1 << 1),
		/// <summary>
		/// Either vector form: StrictVectorPath or VectorPath, value 12.
		/// </summary>
		Vector = (1 << 3) + (1 << 2),

		/** Any modifier data is in use */
		All = ~None
	}

	/** Handles modifications of paths after they have been calculated.
	  * \ingroup modifiers
	  */
	public interface IPathModifier
	{
		void PreProcess (Path p);

		void ApplyOriginal (Path p);

		/// <summary>
		/// source is a flag set, since values combine; test bits with &amp;, not ==.
		/// </summary>
		void Apply (Path p, ModifierData source);

		/** Determines when the Apply function will run in relation to the other modifiers. */
		int Priority { get; set; }

		/** Indicates which types of modifier data this modifier takes.
		  * \see ModifierData
		  */
		ModifierData input { get; }


		/** Indicates which types of modifier data this modifier gives.
		  * \see ModifierData
		  */
		ModifierData output { get; }
	}
}
