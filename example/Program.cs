// The start: builds the scene objects, sets the fields as the inspector would, and clicks as a player.
using System;
using Game.GameAchievements;
using Game.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The tests expect Init to swap the text of active labels anywhere on the row's canvas, so this
// heading changes too.
var canvas = new GameObject("Canvas").transform;
var heading = Scene.Label("Heading", "Achievments", canvas);
var row = Scene.Row(canvas);
// Parented to the not-done container, which Init hides for a done achievement;
// GetComponentsInChildren skips hidden objects, so the tests expect this text to stay as it is.
var hint = Scene.Label("Hint", "Kill 50 people", row.NotDoneContainer);
// The counter is above the target, and the stub Slider clamps every value into minValue..maxValue,
// so the bar printed below shows the clamped value.
row.Init(new Achievement { achievementName = "Art Gallery", achievementDiscription = "Get all the pictures", achiveParams = { achiveTarget = 50, achiveCounter = 60, isDone = true } });
Console.WriteLine($"a. {row.AchievName.text}: {row.AchievDescription.text}, {row.StatusText.text}, bar {row.StatusSlider.value}; heading {heading.text}, hidden {hint.text}");

row.InitInfo(new AchievmentInfo { id = "TaxiDriver", description = "Drive taxi for 10 minuts", showFullInfo = true, targetValue = 10, currentProgress = 4 });
Console.WriteLine($"b. {row.AchievName.text}: {row.AchievDescription.text}, {row.StatusText.text}");

var quality = Scene.Label("Quality", "QUALITY", new GameObject("Settings").transform);
Console.Write("c. ");
// The tests expect only labels whose text is exactly QUALITY, found from the root of the given
// transform, to be replaced.
row.testtextss(quality.transform);
Console.WriteLine($"   QUALITY now {quality.text}");

PlayerPrefs.SetInt("Level", 3);
// Building the menu adds the yes/no panel, whose Awake runs inside AddComponent and sets
// UniversalYesNoPanel.Instance, so Instance is read only after this call.
var menu = Scene.Menu();
var panel = UniversalYesNoPanel.Instance;
// Going by the tests, this only opens the panel with a confirm offer, and the saves and the scene
// stay as they are until Yes.
menu.StartNewGame();
Console.WriteLine($"d. {panel.TitleText.text}: {panel.OfferText.text}");
// Runs the stored callback: the tests expect it to delete every PlayerPrefs key, show
// LoadingPanel, hide Background1 and load the scene named Game.
panel.Yes();
Console.WriteLine($"   Yes: saves {PlayerPrefs.HasKey("Level")}, loading {menu.LoadingPanel.gameObject.activeSelf}, scene {SceneManager.GetActiveScene().name}, background {menu.Background1.activeSelf}");

// Application.quitting is static, so this handler stays subscribed for the rest of the run.
Application.quitting += () => Console.WriteLine("   Yes: quitting");
// Reopens the panel with an empty title; nothing quits until Yes is called below.
menu.CloseApplication();
Console.WriteLine($"e. {panel.OfferText.text}");
panel.Yes();

public static class Scene
{
    /// <summary>
    /// Every object made here starts active under the given parent; for a RectTransform the new
    /// component becomes the object's transform, so SetParent moves it and not a plain Transform.
    /// </summary>
    public static T Add<T>(string name, Transform parent) where T : Component, new()
    {
        T component = new GameObject(name).AddComponent<T>();
        component.transform.SetParent(parent);
        return component;
    }

    public static Text Label(string name, string text, Transform parent)
    {
        Text label = Add<Text>(name, parent);
        label.text = text;
        return label;
    }

    public static AchievementPanelItem Row(Transform canvas)
    {
        AchievementPanelItem row = Add<AchievementPanelItem>("Row", canvas);
        row.AchievName = Add<Text>("Name", row.transform);
        row.AchievDescription = Add<Text>("Description", row.transform);
        row.AchievIcon = Add<Image>("Icon", row.transform);
        row.StatusSlider = Add<Slider>("Slider", row.transform);
        row.StatusText = Add<Text>("Status", row.transform);
        // The containers are RectTransforms, so labels such as the hint can be parented under
        // them, and Init toggles their gameObject, as the tests show.
        row.DoneContrainer = Add<RectTransform>("Done", row.transform);
        row.NotDoneContainer = Add<RectTransform>("NotDone", row.transform);
        return row;
    }

    public static UIMenu Menu()
    {
        Transform canvas = new GameObject("MenuCanvas").transform;
        UniversalYesNoPanel panel = Add<UniversalYesNoPanel>("YesNoPanel", canvas);
        panel.TitleText = Add<Text>("Title", panel.transform);
        panel.OfferText = Add<Text>("Offer", panel.transform);
        // The panel starts hidden, but its Awake already ran in Add, so Instance still points at
        // it.
        panel.gameObject.SetActive(false);
        UIMenu menu = Add<UIMenu>("Menu", canvas);
        menu.PanelManager = Add<MenuPanelManager>("PanelManager", canvas);
        menu.SceneController = Add<LoadSceneController>("SceneController", canvas);
        // The scene the tests expect to be active after a new game is confirmed.
        menu.SceneController.SceneName = "Game";
        menu.LoadingPanel = Add<Animator>("LoadingPanel", canvas);
        // Hidden at the start; the tests expect a confirmed new game to show it.
        menu.LoadingPanel.gameObject.SetActive(false);
        menu.Background1 = Add<Image>("Background1", canvas).gameObject;
        return menu;
    }
}
