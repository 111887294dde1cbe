/*
 * Tests drive Kongreate2 and ZLock through the engine stubs. Those stubs print external calls and
 * GUI text to the console, so each assertion reads the captured console output.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class ScriptsTests
{
    StringWriter output = new StringWriter ();

    public ScriptsTests ()
    {
        // xUnit makes a new instance for each test, so each test captures into a fresh writer.
        Console.SetOut (output);
    }

    [Fact]
    public void SignInShowsTheName ()
    {
        var kongregate = new Kongreate2 ();
        kongregate.Awake ();
        // The pipe-separated sign-in data sets userId to 7, and alice is the name OnGUI later
        // prints.
        kongregate.OnKongregateAPILoaded ("7|alice|token");
        kongregate.OnGUI ();
        Assert.Equal (7, kongregate.userId);
        Assert.Contains ("initAPI('KongregateAPI', 'OnKongregateAPILoaded')", output.ToString ());
        Assert.EndsWith ("alice", output.ToString ().Trim ());
    }

    [Fact]
    public void StartSubmitsTheScoreAfterTwoSeconds ()
    {
        new Kongreate2 ().Start ();
        Assert.Empty (output.ToString ());
        // Sleeping three seconds runs past the delay, so by then the submit has printed.
        Thread.Sleep (3000);
        Assert.Equal ("kongregate.stats.submit Distance 100", output.ToString ().Trim ());
    }

    [Fact]
    public void UpdatePutsZBackToZero ()
    {
        var zLock = new ZLock ();
        zLock.transform.position = new Vector3 { z = 5 };
        zLock.Update ();
        Assert.Equal (0, zLock.transform.position.z);
    }
}
