using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

// Plays the launch scene on a screen of the given width and height.
public class Program
{
    public static void Main(string[] args)
    {
        // Both arguments must be integer strings: a missing one throws IndexOutOfRangeException
        // and a non-numeric one throws FormatException.
        Screen.width = int.Parse(args[0]);
        Screen.height = int.Parse(args[1]);
        // The stub reports this name as the active scene until a queued load is activated.
        SceneManager.activeSceneName = "Launch";
        var logo = new GameObject();
        var notice = new GameObject();
        notice.SetActive(false);
        var launch = new LaunchLogic();
        // The names must match private instance fields of LaunchLogic exactly, or GetField returns
        // null and SetValue throws.
        SetField(launch, "_logo", logo);
        SetField(launch, "_advice", notice);
        SetField(launch, "nextSceneName", "Game");
        var panel = new FitScreenIPhoneX { Postion = true, offset = 60, Scale = true, size = 0.9f };
        var topBar = new TopFitScreen();
        // Each message goes to all three scripts before the next is sent, so every Awake runs
        // before any OnEnable or Start.
        foreach (var message in new[] { "Awake", "OnEnable", "Start" })
        {
            launch.SendMessage(message);
            panel.SendMessage(message);
            topBar.SendMessage(message);
        }
        // As the logo animation's end event does.
        launch.ComplemeLogoAni();
        // Printed time is frame times 0.5, so frame 4 prints 2s and frame 12 prints 6s.
        for (int frame = 1; frame <= 12; frame++)
        {
            MonoBehaviour.RunFrame(0.5f);
            Console.WriteLine($"{frame * 0.5f}s: logo {logo.activeSelf}, notice {notice.activeSelf}, scene {SceneManager.activeSceneName}");
        }
        Console.WriteLine($"{Application.targetFrameRate} fps, sleep {Screen.sleepTimeout}, panel {panel.transform.localPosition} scale {panel.transform.localScale}, top bar {topBar.transform.localPosition}");
        new RewardedAd().ShowRewardedVideo();
    }

    // As Unity's scene loading does.
    static void SetField(object script, string name, object value)
    {
        script.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
    }
}

/// <summary>
/// Init, ShowBanner and RemoveBanner do nothing here, and ShowRewardedVideo reports a reward as
/// soon as the base call returns.
/// </summary>
class RewardedAd : ZalrelixAd
{
    public override void Init()
    {
    }

    public override void ShowBanner()
    {
    }

    public override void RemoveBanner()
    {
    }

    public override void ShowRewardedVideo()
    {
        base.ShowRewardedVideo();
        VideoAdRewardSuccess();
    }
}
