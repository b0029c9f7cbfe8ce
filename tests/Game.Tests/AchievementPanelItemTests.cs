/*
 * Checks the achievement row. Init fills its texts, icon, slider and status, shows the done or the
 * not-done container, and replaces the text of active labels on its canvas while hidden ones keep
 * theirs. InitInfo fills the row in full or briefly, and testtextss swaps only exact matches. Each
 * test starts from a fresh canvas field, because xunit makes a new class instance for each test.
 */
using Game.GameAchievements;
using UnityEngine;
using Xunit;

// The rows are built by the example's Scene, as the start builds them.
public class AchievementPanelItemTests
{
    readonly Transform canvas = new GameObject("Canvas").transform;

    [Fact]
    public void InitFillsTheRowThenSwapsTheActiveLabelsOnItsCanvas()
    {
        var heading = Scene.Label("Heading", "Achievments", canvas);
        var row = Scene.Row(canvas);
        var other = Scene.Label("Other", "Kill Machine", canvas);
        var hint = Scene.Label("Hint", "Kill 50 people", row.NotDoneContainer);
        var icon = new Sprite();

        row.Init(new Achievement { achievementName = "Kenny", achievementDiscription = "Die 20 times", achievementPicture = icon, achiveParams = { achiveTarget = 50, achiveCounter = 30, isDone = true } });

        Assert.Equal(("Kenny", "20次死亡", icon), (row.AchievName.text, row.AchievDescription.text, row.AchievIcon.sprite));
        // The value 30 survives the stub's clamp only if Init raised maxValue from its default of
        // 1 first; the status reads counter / target, giving 30 / 50.
        Assert.Equal((30f, false, "30 / 50"), (row.StatusSlider.value, row.StatusSlider.interactable, row.StatusText.text));
        // isDone is true, so the done container shows even though the counter, 30, is below the
        // target, 50: the flag decides, not the numbers.
        Assert.Equal((true, false), (row.DoneContrainer.gameObject.activeSelf, row.NotDoneContainer.gameObject.activeSelf));
        // The hint sits under the now hidden not-done container, and GetComponentsInChildren skips
        // inactive objects, so it keeps its English text.
        Assert.Equal(("成就", "杀戮机器", "Kill 50 people"), (heading.text, other.text, hint.text));
    }

    [Fact]
    public void InitWithAZeroTargetHidesTheSliderAndKeepsTheStatusText()
    {
        var row = Scene.Row(canvas);
        row.StatusText.text = "3 / 5";

        // The target and the counter stay 0 and isDone stays false, so the slider hides, the
        // earlier status text is not rewritten and the not-done container shows.
        row.Init(new Achievement { achievementName = "Suicide", achievementDiscription = "Die" });

        Assert.Equal((false, "3 / 5", true), (row.StatusSlider.gameObject.activeSelf, row.StatusText.text, row.NotDoneContainer.gameObject.activeSelf));
    }

    [Fact]
    public void InitInfoFillsTheRowInFullAndHidesTheStatusWhenBrief()
    {
        var row = Scene.Row(canvas);

        row.InitInfo(new AchievmentInfo { id = "TaxiDriver", description = "Drive", showFullInfo = true, targetValue = 10, currentProgress = 4, isDone = true });
        Assert.Equal(("TaxiDriver", "4 / 10", true, false), (row.AchievName.text, row.StatusText.text, row.DoneContrainer.gameObject.activeSelf, row.NotDoneContainer.gameObject.activeSelf));

        // Brief info with showFullInfo false: both containers and the slider hide, and the
        // description is shown as given.
        row.InitInfo(new AchievmentInfo { id = "Suicide", description = "Die" });
        Assert.Equal(("Suicide", "Die", false, false, false), (row.AchievName.text, row.AchievDescription.text, row.DoneContrainer.gameObject.activeSelf, row.NotDoneContainer.gameObject.activeSelf, row.StatusSlider.gameObject.activeSelf));
    }

    [Fact]
    public void TesttextssSwapsOnlyExactLabelsUnderTheGivenRoot()
    {
        var settings = new GameObject("Settings").transform;
        var quality = Scene.Label("Quality", "QUALITY", settings);
        var other = Scene.Label("Other", "Quality", settings);

        // A row under another canvas is used only for its method; the search starts from the root
        // of other, here Settings, and matches the text exactly, so the label reading Quality
        // stays.
        Scene.Row(canvas).testtextss(other.transform);

        Assert.Equal(("画质", "Quality"), (quality.text, other.text));
    }
}
