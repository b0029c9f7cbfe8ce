/*
 * Fills one achievement row in a Unity UI panel from either an Achievement or an AchievmentInfo
 * record. It sets the name, description and icon, a read-only progress slider with "current /
 * target" text, and the done and not-done containers. Init also walks every active Transform under
 * the slider's root object and swaps exact-match English label strings for Chinese ones, so it
 * changes texts outside this row too. testtextss does the same kind of swap from the root of any
 * given transform for settings, quest and stat labels, and logs each text it visits.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game.GameAchievements
{
	public class AchievementPanelItem : MonoBehaviour
	{
		public Text AchievName;
		public Text AchievDescription;
		public Image AchievIcon;
		public Slider StatusSlider;
        public Text StatusText;
		/// <summary>
		/// Both init methods show at most one of DoneContrainer and NotDoneContainer; the
		/// short-info path of InitInfo hides both.
		/// </summary>
		public RectTransform DoneContrainer;
		public RectTransform NotDoneContainer;
		// Use this for initialization
		public void Init(Achievement achievement)
		{
			// A target of 0 hides the slider and leaves StatusText unchanged. For example, target
			// 50 and counter 12 give max 50, value 12 and the text "12 / 50".
			int targetValue = achievement.achiveParams.achiveTarget;
			int currentValue = achievement.achiveParams.achiveCounter;
			StatusSlider.gameObject.SetActive(targetValue!=0);

			if (targetValue != 0)
			{

				StatusSlider.maxValue = targetValue;
				StatusSlider.value = currentValue;
			    // Turning off interaction keeps the player from dragging the progress bar.
			    StatusSlider.interactable = false;
                StatusText.text = currentValue.ToString() + " / " + targetValue.ToString() ;

			}

			AchievName.text = achievement.achievementName;
			AchievDescription.text = achievement.achievementDiscription;
			AchievIcon.sprite = achievement.achievementPicture;


			DoneContrainer.gameObject.SetActive(achievement.achiveParams.isDone);
			NotDoneContainer.gameObject.SetActive(!achievement.achiveParams.isDone);
            // This runs after the row's own texts are set, so this row's name and description are
            // swapped as well when they match a listed string.
            testtext();



		}

		public void testtext()
		{

			// This takes the top of the hierarchy rather than this row. The parameterless
			// GetComponentsInChildren skips inactive objects, so labels on hidden panels keep
			// their English text.
			Transform[] transforms = StatusSlider.transform.root.GetComponentsInChildren<Transform>();


			for (int i = 0; i < transforms.Length; i++)
			{
				// Unity's implicit bool check on the component is false when the object has no
				// Text.
				if (transforms[i].GetComponent<Text>())
				{
					Text text = transforms[i].GetComponent<Text>();

					// Each check is a separate if, not else-if, but after a swap the text is
					// Chinese, so no later English key can match it again in the same pass.
					if (text.text.Equals("Achievments"))
					{
						text.text = "成就";
					}
					if (text.text.Equals("Kill Machine"))
					{
						text.text = "杀戮机器";
					}
					if (text.text.Equals("Kill 50 people"))
					{
						text.text = "击杀50个敌人";
					}


					if (text.text.Equals("Kenny Style"))
					{
						text.text = "肯尼风格";
					}
					if (text.text.Equals("Die 20 times"))
					{
						text.text = "20次死亡";
					}


					if (text.text.Equals("Suicide"))
					{
						text.text = "自杀";
					}
					if (text.text.Equals("Die by drowning, explosion and car accident"))
					{
						text.text = "死于溺水、爆炸和车祸";
					}


					if (text.text.Equals("Where is my car, Dude?"))
					{
						text.text = "我的车在哪里，兄弟？";
					}
					if (text.text.Equals("Steal Jeep, Taxi and Van"))
					{
						text.text = "偷吉普车、出租车和厢式货车";
					}


					if (text.text.Equals("GodLike"))
					{
						text.text = "相似的";
					}
					if (text.text.Equals("Get Level 20"))
					{
						text.text = "获得20级";
					}

					if (text.text.Equals("The customer is always right"))
					{
						text.text = "顾客永远是对的";
					}
					if (text.text.Equals("Buy 10 things"))
					{
						text.text = "购买10次";
					}


					if (text.text.Equals("Submarine"))
					{
						text.text = "潜艇";
					}
					if (text.text.Equals("Drow a tank"))
					{
						text.text = "开走坦克";
					}


					if (text.text.Equals("TaxiDriver"))
					{
						text.text = "出租车司机";
					}
					if (text.text.Equals("Drive taxi for 10 minuts"))
					{
						text.text = "开出租车10分钟";
					}


					if (text.text.Equals("We all float down here"))
					{
						text.text = "我们都漂浮在这里";
					}
					if (text.text.Equals("Get all of It's balloons"))
					{
						text.text = "得到所有遇到的气球";
					}



					if (text.text.Equals("Living Without a Mask"))
					{
						text.text = "没有面具的生活";
					}
					if (text.text.Equals("Find every mask"))
					{
						text.text = "找到所有面具";
					}



					if (text.text.Equals("Art Gallery"))
					{
						text.text = "美术馆";
					}
					if (text.text.Equals("Get all the pictures"))
					{
						text.text = "获取所有画";
					}
				}
			}

		}

		/// <summary>
		/// Scans the whole hierarchy above the given transform, not just this row.
		/// </summary>
		public void testtextss(Transform transform)
		{

			Transform[] transforms = transform.root.GetComponentsInChildren<Transform>();
			// Logs how many transforms were found, then logs each Text's object name and current
			// string.
			print(transforms.Length + "=long");

			for (int i = 0; i < transforms.Length; i++)
			{
				if (transforms[i].GetComponent<Text>())
				{
					Text text = transforms[i].GetComponent<Text>();
					print(text.name+"==="+text.text);

					if (text.text.Equals("Sound"))
					{
						text.text = "音效";
					}
					if (text.text.Equals("QUALITY"))
					{
						text.text = "画质";
					}
					if (text.text.Equals("VIEW DISTENCE"))
					{
						text.text = "距离";
					}
					if (text.text.Equals("TRAFFIC DENSITY"))
					{
						text.text = "交通密度";
					}

					if (text.text.Equals("QUESTS"))
					{
						text.text = "任务";
					}
					if (text.text.Equals("YOU DON'T HAVE QUESTS"))
					{
						text.text = "你没有任务";
					}

					if (text.text.Equals("LEVEL"))
					{
						text.text = "等级";
					}
					if (text.text.Equals("SKILL POINTS:"))
					{
						text.text = "技能点数";
					}

					if (text.text.Equals("HEALTH"))
					{
						text.text = "生命值";
					}
					if (text.text.Equals("HEALTH REGEN"))
					{
						text.text = "生命恢复";
					}
					if (text.text.Equals("STAMINA"))
					{
						text.text = "耐力";
					}

					// Only an exact, case-sensitive match is replaced, so this key and
					// "Achievments" in testtext cover two different spellings.
					if (text.text.Equals("Achiev Ments"))
					{
						text.text = "成就";
					}

					if (text.text.Equals("Crowbar"))
					{
						text.text = "撬棍";
					}
					if (text.text.Equals("DAMAGE"))
					{
						text.text = "伤害";
					}

					if (text.text.Equals("Daity bonuses"))
					{
						text.text = "每日奖金";
					}



				}
			}
		}

		/// <summary>
		/// There is no translation pass here, unlike in Init.
		/// </summary>
		public void InitInfo(AchievmentInfo achievmentInfo)
		{
			// When showFullInfo is true, this fills the row the same way Init does, with the
			// AchievmentInfo id shown as the name.
			if (achievmentInfo.showFullInfo)
			{
				int targetValue = achievmentInfo.targetValue;
				int currentValue = achievmentInfo.currentProgress;
				// As in Init, a target of 0 hides the slider and leaves StatusText as it was.
				StatusSlider.gameObject.SetActive(targetValue != 0);

				if (targetValue != 0)
				{

					StatusSlider.maxValue = targetValue;
					StatusSlider.value = currentValue;
					StatusSlider.interactable = false;
					StatusText.text = currentValue.ToString() + " / " + targetValue.ToString();


				}

				AchievName.text = achievmentInfo.id;
				AchievDescription.text = achievmentInfo.description;
				AchievIcon.sprite = achievmentInfo.icon;

				DoneContrainer.gameObject.SetActive(achievmentInfo.isDone);
				NotDoneContainer.gameObject.SetActive(!achievmentInfo.isDone);
			}
			else
			{
				// The short view shows only the name, description and icon. The slider and both
				// containers are hidden whatever the progress and done state are.
				AchievName.text = achievmentInfo.id;
				AchievDescription.text = achievmentInfo.description;
				AchievIcon.sprite = achievmentInfo.icon;
				DoneContrainer.gameObject.SetActive(false);
				NotDoneContainer.gameObject.SetActive(false);
				StatusSlider.gameObject.SetActive(false);
			}

		}


	}

}
