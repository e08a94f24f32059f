using System;

namespace Dalmevan.Sauce.Internal
{
	/// <summary>
	/// The A/B test cohort used in debug / editor mode, by its index in RunningABTests.
	/// </summary>
	[Serializable]
	public class DebugForcedCohort
	{
		public int index;
	}
}
