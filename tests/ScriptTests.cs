/*
 * Runs the plugin scripts and checks the Java calls the stub prints to the captured console.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    const string Activity = "com.unity3d.player.UnityPlayer.currentActivity";

    readonly StringWriter output = new();

    public ScriptTests()
    {
        // xUnit builds a new instance per test, so each test captures into a fresh writer.
        Console.SetOut(output);
    }

    string[] Lines()
    {
        return output.ToString().TrimEnd().Split('\n');
    }

    [Fact]
    public void TCManagerHandsTheActivityToThePluginOnAndroidOnly()
    {
        new TCManager().SendMessage("Start");
        Assert.EndsWith("Runable.run(" + Activity + ")", Assert.Single(Lines()));
        Application.platform = RuntimePlatform.WindowsPlayer;
        new TCManager().SendMessage("Start");
        // The platform is static, so it is restored before other tests run.
        Application.platform = RuntimePlatform.Android;
        Assert.Single(Lines());
    }

    [Fact]
    public void CuebiqInitStartsTheSdkOnceAndOnlyWithAKey()
    {
        const string idLine = "SjIBADgOkkr5933yupGV50617092bhH=";
        File.WriteAllText("PluginKeys.txt", idLine);
        new CuebiqInit().SendMessage("Awake");
        File.WriteAllText("PluginKeys.txt", "other=other-key\n" + idLine + "test-key");
        new CuebiqInit().SendMessage("Awake");
        new CuebiqInit().SendMessage("Awake");
        GlobalEvents.DispatchEvent("StartAgeDependentPlugins");
        GlobalEvents.DispatchEvent("StartAgeDependentPlugins");
        // An empty key must print nothing, and repeated Awake and dispatch calls must still give
        // one initialize with the key after the id.
        Assert.EndsWith(".initialize(" + Activity + ", test-key)", Assert.Single(Lines()));
    }
}
