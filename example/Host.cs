// The start: plays the engine and the page.
using System;
using System.Threading;
using UnityEngine;

public static class Host
{
    public static void Main (string[] args)
    {
        var kongregate = new Kongreate2 ();
        var zLock = new ZLock ();
        zLock.transform.position = new Vector3 { z = 5 };
        kongregate.Awake ();
        kongregate.Start ();
        // An optional first argument is passed on as the sign-in data, such as "7|alice|token".
        if (args.Length > 0)
        {
            kongregate.OnKongregateAPILoaded (args [0]);
        }
        // Waits long enough for the score submit that Start schedules to print.
        Thread.Sleep (3000);
        zLock.Update ();
        kongregate.OnGUI ();
        // Prints 0, since Update puts z back from 5.
        Console.WriteLine (zLock.transform.position.z);
    }
}
