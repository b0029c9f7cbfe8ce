/*
 * Plain data that a row's InitInfo shows; the tests expect the progress to be hidden when
 * showFullInfo is false.
 */
using UnityEngine;

namespace Game.GameAchievements
{
	public class AchievmentInfo
	{
		public string id;
		public string description;
		public Sprite icon;
		public bool showFullInfo;
		public int targetValue;
		public int currentProgress;
		public bool isDone;
	}
}
