/*
 * Plain data for one achievement, passed to a row's Init; progress lives in a nested params
 * object.
 */
using UnityEngine;

namespace Game.GameAchievements
{
	public class Achievement
	{
		public string achievementName;
		public string achievementDiscription;
		public Sprite achievementPicture;
		/// <summary>
		/// Created up front so that object initializers can set its fields in place, as the example
		/// and tests do.
		/// </summary>
		public AchiveParams achiveParams = new AchiveParams();
	}

	public class AchiveParams
	{
		public int achiveTarget;
		public int achiveCounter;
		public bool isDone;
	}
}
